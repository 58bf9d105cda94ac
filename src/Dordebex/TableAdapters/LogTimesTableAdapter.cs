/*
 * Appends one LogTimes row whose Date comes from the database's local clock rather than from the
 * caller.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LogTimesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LogTimes";

        protected override string[] Queries => new[]
        {
            "INSERT INTO LogTimes (ClinicsLicences_ID, Staff_ID, Operation, Date) VALUES (@ClinicsLicences_ID, @Staff_ID, @Operation, datetime('now', 'localtime'))",
        };

        /// <summary>
        /// Arguments follow the column list of the INSERT, and no date is passed.
        /// </summary>
        public virtual int _Insert(long ClinicsLicences_ID, object Staff_ID, string Operation) => NonQuery(0, ClinicsLicences_ID, Staff_ID, Operation);
    }
}
