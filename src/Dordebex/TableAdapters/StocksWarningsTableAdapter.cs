/*
 * Reads stock warnings, either one by its ID or all of one location's in ID order, as typed
 * StocksWarnings tables.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksWarningsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksWarnings";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StocksWarnings WHERE ID = @ID",
            "SELECT * FROM StocksWarnings WHERE Location_ID = @Location_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.StocksWarningsDataTable _GetById(long ID) => GetData<dbTITANIUM.StocksWarningsDataTable>(0, ID);
        public virtual dbTITANIUM.StocksWarningsDataTable _GetByLocationId(long Location_ID) => GetData<dbTITANIUM.StocksWarningsDataTable>(1, Location_ID);
    }
}
