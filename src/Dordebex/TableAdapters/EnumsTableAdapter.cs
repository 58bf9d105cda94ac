/*
 * Reads enum values of any type but writes only values whose type is Profile.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class EnumsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Enums";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Enums WHERE Type = @Type ORDER BY Value",
            "INSERT INTO Enums (Type, Value) VALUES ('Profile', @Value)",
            "UPDATE Enums SET Value = @Value WHERE ID = @ID AND Type = 'Profile'",
            "DELETE FROM Enums WHERE ID = @ID AND Type = 'Profile'",
        };

        public virtual dbTITANIUM.EnumsDataTable _GetDataByType(string Type) => GetData<dbTITANIUM.EnumsDataTable>(0, Type);

        /// <summary>
        /// The type is fixed to 'Profile' in the SQL, so only the value is passed.
        /// </summary>
        public virtual int _Profile_Insert(string Value) => NonQuery(1, Value);

        /// <summary>
        /// Update and Delete both also require Type = 'Profile', so an ID of another type is left
        /// untouched and the call affects no rows.
        /// </summary>
        public virtual int _Profile_Update(long ID, string Value) => NonQuery(2, Value, ID);

        public virtual int _Profile_Delete(long ID) => NonQuery(3, ID);
    }
}
