namespace Dordebex
{
    /// <summary>
    /// The program's entities, by the numbers posObjects.contactsType gives them.
    /// </summary>
    public enum EntitiesEnum : long
    {
        Pacientes = posObjects.contactsType.Patient
    }

    /// <summary>
    /// Settings (Settings.ID, seeded in dbTITANIUM.sql) whose value "on" makes a field of the patient's
    /// record mandatory.
    /// </summary>
    public enum SettingsRegistryEnum : int
    {
        CadUtente_Nome = 1086
        , CadUtente_Sexo = 1087
        , CadPatients_DataNasc = 1088
        , CadPatients_Especie = 1089
        , CadPatients_Raca = 1090
        , CadPatients_Afiliate = 1091
        , CadPatients_Chip = 1092
    }
}
