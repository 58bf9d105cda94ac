/*
 * Returns the Observations rows whose Type and Fk_ID both equal the arguments, sorted by ID, into
 * the typed table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ObservationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Observations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Observations WHERE Type = @Type AND Fk_ID = @Fk_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.ObservationsDataTable _getByTypeAndFkID(string Type, long Fk_ID) => GetData<dbTITANIUM.ObservationsDataTable>(0, Type, Fk_ID);
    }
}
