/*
 * Reads and adds the typed values a staff member has for a treatment under a convention.
 * _GetDataByStaffTreatment returns the rows of every convention for the staff and treatment pair.
 * _GetDuration4Appointment narrows them to one Convention_ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffConventionSpecialityTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffConventionSpeciality";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffConventionSpeciality WHERE Staff_ID = @Staff_ID AND Treatment_ID = @Treatment_ID",
            "SELECT * FROM StaffConventionSpeciality WHERE Staff_ID = @Staff_ID AND Treatment_ID = @Treatment_ID AND Convention_ID = @Convention_ID",
            "INSERT INTO StaffConventionSpeciality (Staff_ID, Treatment_ID, Convention_ID, TypeValue, Value) VALUES (@Staff_ID, @Treatment_ID, @Convention_ID, @TypeValue, @Value)",
        };

        public virtual dbTITANIUM.StaffConventionSpecialityDataTable _GetDataByStaffTreatment(string Staff_ID, string Treatment_ID) => GetData<dbTITANIUM.StaffConventionSpecialityDataTable>(0, Staff_ID, Treatment_ID);

        public virtual dbTITANIUM.StaffConventionSpecialityDataTable _GetDuration4Appointment(string Staff_ID, string Treatment_ID, string Convention_ID) => GetData<dbTITANIUM.StaffConventionSpecialityDataTable>(1, Staff_ID, Treatment_ID, Convention_ID);

        /// <summary>
        /// The INSERT adds a row without looking for an existing one for the same staff, treatment
        /// and convention. The values go in the order of its column list.
        /// </summary>
        public virtual int _StaffConventionSpeciality_Insert(string Staff_ID, string Treatment_ID, string Convention_ID, short TypeValue, string Value) => NonQuery(2, Staff_ID, Treatment_ID, Convention_ID, TypeValue, Value);
    }
}
