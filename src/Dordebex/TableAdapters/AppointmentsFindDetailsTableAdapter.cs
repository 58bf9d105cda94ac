/*
 * Reads and inserts the detail rows of appointment searches. The list query joins each detail to
 * its AppointmentsFindHeader and applies the same day rules as the header adapter: SinceDate not
 * after the day, the day's weekday flag set, and no appointment yet made from the header.
 * Arguments go to GetData in the order their parameters first appear in each query.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsFindDetailsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsFindDetails";

        protected override string[] Queries => new[]
        {
            // The details of the open searches valid on the day for the staff listed (comma separated).
            @"SELECT d.* FROM AppointmentsFindDetails d JOIN AppointmentsFindHeader h ON h.ID = d.HeaderID
              WHERE date(IFNULL(h.SinceDate, @Day)) <= date(@Day)
                AND IFNULL(CASE strftime('%w', @Day) WHEN '0' THEN h.Sunday WHEN '1' THEN h.Monday WHEN '2' THEN h.Tuesday WHEN '3' THEN h.Wednesday
                    WHEN '4' THEN h.Thursday WHEN '5' THEN h.Friday ELSE h.Saturday END, '') NOT IN ('', '0', 'False', 'false')
                AND NOT EXISTS (SELECT 1 FROM Appointments a WHERE a.FindHeader_ID = h.ID)
                AND instr(',' || REPLACE(@StaffList, ' ', '') || ',', ',' || d.Staff_ID || ',') > 0
              ORDER BY d.HeaderID, d.ID",
            @"INSERT INTO AppointmentsFindDetails (HeaderID, Convention_ID, Speciality, Treatment_ID, Staff_ID, Duration, TreatmentCode)
              VALUES (@HeaderID, @Convention_ID, @Speciality, @Treatment_ID, @Staff_ID, @Duration, @TreatmentCode);
              SELECT * FROM AppointmentsFindDetails WHERE ID = last_insert_rowid()",
        };

        /// <summary>
        /// StaffList is matched as whole comma-separated entries after spaces are removed: "A1, B2"
        /// becomes ",A1,B2," so a detail with Staff_ID B2 matches ",B2,", while a Staff_ID of B
        /// matches nothing.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsFindDetailsDataTable _GetList(System.DateTime Day, string StaffList) => GetData<dbTITANIUM.AppointmentsFindDetailsDataTable>(0, Day, StaffList);

        public virtual dbTITANIUM.AppointmentsFindDetailsDataTable _Insert(object HeaderID, object Convention_ID, object Speciality, object Treatment_ID, object Staff_ID, object Duration, object TreatmentCode)
            => GetData<dbTITANIUM.AppointmentsFindDetailsDataTable>(1, HeaderID, Convention_ID, Speciality, Treatment_ID, Staff_ID, Duration, TreatmentCode);
    }
}
