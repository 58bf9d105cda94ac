namespace Dordebex.Data_Objects
{
    /// <summary>What the PEM module hands to each of its controls: the session, its tables and settings, the program.</summary>
    public class EntryPoints
    {
        public posObjects.logInfo LogInfo { get; set; }
        public posObjects.logIngoTables LogInfoTables { get; set; }
        public dbTITANIUM.SettingsDataTable dtSettings { get; set; }
        public long programId { get; set; }
        public object TableId { get; set; }
        public bool PrescricoesRapidas { get; set; }
    }
}
