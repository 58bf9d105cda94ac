/*
 * Loads every item type, sorted by Definition, into the typed table through the inherited helper's
 * first statement.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ItemsTypeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ItemsType";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ItemsType ORDER BY Definition",
        };

        public virtual dbTITANIUM.ItemsTypeDataTable GetData() => GetData<dbTITANIUM.ItemsTypeDataTable>(0);
    }
}
