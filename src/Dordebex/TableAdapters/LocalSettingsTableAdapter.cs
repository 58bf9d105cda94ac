/*
 * Reads per-workstation settings. One query lists each Local_ID once, and the other returns every
 * setting row of a single Local_ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LocalSettingsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LocalSettings";

        protected override string[] Queries => new[]
        {
            // One row for each workstation that has settings of its own.
            "SELECT MIN(Settings_ID) AS Settings_ID, Local_ID, NULL AS Value FROM LocalSettings GROUP BY Local_ID ORDER BY Local_ID",
            "SELECT * FROM LocalSettings WHERE Local_ID = @Local_ID",
        };

        /// <summary>
        /// The grouped rows fill the full typed settings table, so Value is always NULL here.
        /// Settings_ID is only the smallest ID among that workstation's rows.
        /// </summary>
        public virtual dbTITANIUM.LocalSettingsDataTable _GetLocalIds() => GetData<dbTITANIUM.LocalSettingsDataTable>(0);

        public virtual dbTITANIUM.LocalSettingsDataTable _GetLocalSettings(string Local_ID) => GetData<dbTITANIUM.LocalSettingsDataTable>(1, Local_ID);
    }
}
