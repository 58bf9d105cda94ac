/*
 * Lists every financial entity ordered by ID through its one SELECT. The adapter declares no
 * filtered reads and no writes.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class FinancialEntitiesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "FinancialEntities";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM FinancialEntities ORDER BY ID",
        };

        public virtual dbTITANIUM.FinancialEntitiesDataTable _GetAll() => GetData<dbTITANIUM.FinancialEntitiesDataTable>(0);
    }
}
