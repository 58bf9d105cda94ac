namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffSpecialityTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffSpeciality";

        // A staff member's specialities are a tree of nodes (Node_Type: Speciality, Convention, Treatment...)
        // each with a typed value, such as an appointment's duration in minutes.
        protected override string[] Queries => new[]
        {
            @"SELECT * FROM StaffSpeciality WHERE Staff_ID = @Staff_ID AND (IFNULL(@Treatment_ID, '') = '' OR Node_ID = @Treatment_ID)
                AND (IFNULL(@Speciality, '') = '' OR Speciality = @Speciality) ORDER BY ID",
            // The staff members of the speciality (and treatment, and convention) scheduled at the location on
            // one of the weekdays (1 Sunday to 7 Saturday, comma separated); an empty filter does not filter.
            @"SELECT * FROM StaffSpeciality ss
              WHERE ss.ID = (SELECT MIN(x.ID) FROM StaffSpeciality x WHERE x.Staff_ID = ss.Staff_ID
                  AND (IFNULL(@Speciality, '') = '' OR x.Speciality = @Speciality) AND (IFNULL(@Treatment_ID, '') = '' OR x.Node_ID = @Treatment_ID))
                AND EXISTS (SELECT 1 FROM StaffSchedule s WHERE s.Staff_ID = ss.Staff_ID AND s.ClinicsLocations_ID = @ClinicsLocations_ID
                  AND (IFNULL(@Weekday, '') = '' OR instr(',' || REPLACE(@Weekday, ' ', '') || ',', ',' || (strftime('%w', s.StartTime) + 1) || ',') > 0))
                AND (IFNULL(@Convencao, '') = '' OR EXISTS (SELECT 1 FROM StaffSpeciality c WHERE c.Staff_ID = ss.Staff_ID AND c.Node_Type = 'Convention' AND c.Node_ID = @Convencao))
              ORDER BY ss.Staff_ID",
            "INSERT INTO StaffSpeciality (Staff_ID, Node_ID, Node_Type, TypeValue, Value, Speciality) VALUES (@Staff_ID, @Node_ID, @Node_Type, @TypeValue, @Value, @Speciality)",
        };

        public virtual dbTITANIUM.StaffSpecialityDataTable _GetAppointmentDurationByStaffID(string Staff_ID, string Treatment_ID, string Speciality) => GetData<dbTITANIUM.StaffSpecialityDataTable>(0, Staff_ID, Treatment_ID, Speciality);

        public virtual dbTITANIUM.StaffSpecialityDataTable _GetStaffByAppointmentFilter(long ClinicsLocations_ID, string Convencao, string Weekday, string Speciality, string Treatment_ID)
            => GetData<dbTITANIUM.StaffSpecialityDataTable>(1, Speciality, Treatment_ID, ClinicsLocations_ID, Weekday, Convencao);

        public virtual int _Insert(string Staff_ID, string Node_ID, string Node_Type, short TypeValue, string Value, string Speciality) => NonQuery(2, Staff_ID, Node_ID, Node_Type, TypeValue, Value, Speciality);
    }
}
