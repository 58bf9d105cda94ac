/*
 * Maps enum entries to items, locations, treatments and clinic locations with a quantity and a
 * priority; rows are inserted one at a time, read per enum and location in Priority order, and
 * deleted by their five keys.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksSystemMapTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksSystemMap";

        protected override string[] Queries => new[]
        {
            "DELETE FROM StocksSystemMap WHERE IFNULL(Enum_ID, 0) = @Enum_ID AND IFNULL(Item_ID, 0) = @Item_ID AND IFNULL(Location_ID, 0) = @Location_ID AND IFNULL(Treatment_ID, '0') = CAST(@Treatment_ID AS TEXT) AND IFNULL(ClinicLocation_ID, 0) = @ClinicLocation_ID",
            "SELECT * FROM StocksSystemMap WHERE Enum_ID = @Enum_ID AND Location_ID = @Location_ID ORDER BY Priority, ID",
            "INSERT INTO StocksSystemMap (Enum_ID, Item_ID, Location_ID, Treatment_ID, ClinicLocation_ID, Quantity, Priority) VALUES (@Enum_ID, @Item_ID, @Location_ID, @Treatment_ID, @ClinicLocation_ID, @Quantity, @Priority)",
        };

        /// <summary>
        /// Each key is compared through IFNULL, so passing 0 matches a NULL column; Treatment_ID is
        /// compared as text, so 12 matches '12'. Every row sharing all five keys is removed.
        /// </summary>
        public virtual int _Delete(long Enum_ID, long Item_ID, long Location_ID, long Treatment_ID, long ClinicLocation_ID) => NonQuery(0, Enum_ID, Item_ID, Location_ID, Treatment_ID, ClinicLocation_ID);
        public virtual dbTITANIUM.StocksSystemMapDataTable _GetByEnumLocationID(long Enum_ID, long Location_ID) => GetData<dbTITANIUM.StocksSystemMapDataTable>(1, Enum_ID, Location_ID);
        /// <summary>
        /// Unlike _Delete, this stores the values as passed, so a caller who wants a NULL column
        /// must pass it rather than 0.
        /// </summary>
        public virtual int _Insert(object Enum_ID, object Item_ID, object Location_ID, object Treatment_ID, object ClinicLocation_ID, object Quantity, object Priority) => NonQuery(2, Enum_ID, Item_ID, Location_ID, Treatment_ID, ClinicLocation_ID, Quantity, Priority);
    }
}
