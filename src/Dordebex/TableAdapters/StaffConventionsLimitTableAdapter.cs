/*
 * Reads the per-convention limits of one staff member and adds new ones. Limit is quoted in the
 * INSERT because LIMIT is an SQL keyword. The INSERT itself does not check for an existing row for
 * the same pair.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffConventionsLimitTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffConventionsLimit";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffConventionsLimit WHERE StaffID = @StaffID",
            "INSERT INTO StaffConventionsLimit (ConventionID, StaffID, \"Limit\") VALUES (@ConventionID, @StaffID, @Limit)",
        };

        public virtual dbTITANIUM.StaffConventionsLimitDataTable _GetByStaff(string StaffID) => GetData<dbTITANIUM.StaffConventionsLimitDataTable>(0, StaffID);

        public virtual int _Insert(object ConventionID, object StaffID, object Limit) => NonQuery(1, ConventionID, StaffID, Limit);
    }
}
