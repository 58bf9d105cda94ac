namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class SettingsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Settings";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Settings ORDER BY ID",
            // The settings as they stand for the staff member at the workstation: the user's value
            // over the workstation's over the general one. Types User and Local list only their own
            // settings (Type 2 and 3); any other type lists them all.
            "SELECT s.ID, s.Type, s.Description, COALESCE(u.Value, l.Value, s.Value) AS Value FROM Settings s " +
            "LEFT JOIN StaffSettings u ON u.Settings_ID = s.ID AND u.Staff_ID = @Staff_ID " +
            "LEFT JOIN LocalSettings l ON l.Settings_ID = s.ID AND l.Local_ID = @Local_ID " +
            "WHERE s.Type = CASE @Type WHEN 'User' THEN 2 WHEN 'Local' THEN 3 WHEN 'Workstation' THEN 3 ELSE s.Type END ORDER BY s.ID",
            "SELECT * FROM Settings WHERE Description = 'ValidationDate'",
            "UPDATE Settings SET Value = @Value WHERE Description = 'ValidationDate'",
        };

        public virtual dbTITANIUM.SettingsDataTable GetData() => GetData<dbTITANIUM.SettingsDataTable>(0);

        public virtual dbTITANIUM.SettingsDataTable _GetByType(string Type, string Staff_ID, string Local_ID) => GetData<dbTITANIUM.SettingsDataTable>(1, Staff_ID, Local_ID, Type);

        public virtual dbTITANIUM.SettingsDataTable _GetIDate() => GetData<dbTITANIUM.SettingsDataTable>(2);

        public virtual int _ChangeValidationDate(string Value) => NonQuery(3, Value);
    }
}
