/*
 * Counts, deletes and reads a staff member's schedule periods. Deletion works per location and
 * recurrence, and reading works per location and time interval.
 */
using System;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffScheduleTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffSchedule";

        protected override string[] Queries => new[]
        {
            "SELECT COUNT(*) FROM StaffSchedule WHERE Staff_ID = @Staff_ID",
            "DELETE FROM StaffSchedule WHERE Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND Recurrence_ID = @Recurrence_ID",
            // The periods of the staff member at the location that overlap the interval.
            "SELECT * FROM StaffSchedule WHERE Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND StartTime <= @DateEnd AND EndTime >= @DateIni ORDER BY StartTime",
        };

        public virtual object _CountById(string Staff_ID) => Scalar(0, Staff_ID);

        public virtual int _DeleteById(string Staff_ID, long ClinicsLocations_ID, long Recurrence_ID) => NonQuery(1, Staff_ID, ClinicsLocations_ID, Recurrence_ID);

        /// <summary>
        /// A period from 9:00 to 13:00 matches an interval from 12:00 to 18:00, because 9:00 &lt;=
        /// 18:00 and 13:00 &gt;= 12:00. Periods that only touch an end also match. DateEnd is
        /// passed before DateIni because it appears first in the SQL.
        /// </summary>
        public virtual dbTITANIUM.StaffScheduleDataTable _GetById(string Staff_ID, long ClinicsLocations_ID, DateTime DateIni, DateTime DateEnd) => GetData<dbTITANIUM.StaffScheduleDataTable>(2, Staff_ID, ClinicsLocations_ID, DateEnd, DateIni);
    }
}
