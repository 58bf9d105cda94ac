/*
 * Adds, lists by Type and deletes StocksSystemMapEnums rows, one row per call.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksSystemMapEnumsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksSystemMapEnums";

        protected override string[] Queries => new[]
        {
            "DELETE FROM StocksSystemMapEnums WHERE ID = @ID",
            "SELECT * FROM StocksSystemMapEnums WHERE Type = @Type ORDER BY ID",
            "INSERT INTO StocksSystemMapEnums (ID, Enum_ID, Type, Type_ID, Type_Name) VALUES (CASE WHEN @ID > 0 THEN @ID END, @Enum_ID, @Type, @Type_ID, @Type_Name)",
        };

        public virtual int _Delete(long ID) => NonQuery(0, ID);
        public virtual dbTITANIUM.StocksSystemMapEnumsDataTable _GetByType(short Type) => GetData<dbTITANIUM.StocksSystemMapEnumsDataTable>(1, Type);
        /// <summary>
        /// A positive ID is written as given; 0 or less makes the CASE yield NULL for ID. For
        /// example, 5 inserts ID 5, while 0 inserts NULL.
        /// </summary>
        public virtual int _Insert(object ID, object Enum_ID, object Type, object Type_ID, object Type_Name) => NonQuery(2, ID, Enum_ID, Type, Type_ID, Type_Name);
    }
}
