/*
 * Reads treatments for grids, combos, by ID or by speciality, price table and doctor, and writes
 * all 21 columns at once through one INSERT and one UPDATE built from a shared column list.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class TreatmentsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The column list shared by the INSERT and UPDATE; its order is the order in which
        /// _Insert2 and _Update pass their values.
        /// </summary>
        private const string Columns = "ID, TreatmentsType_ID, Active, Definition, DefinitionFact, MedicalCode, UniversalCode, OrtoPicture, Cost, OrtoPictureExpire, MinSelectedTooth, " +
            "OdontogramFaces_ID_Before, OdontogramFaces_ID_After, ToothStatus, DiaryTemplates_ID, DiasExecucao, CentroCusto, QuickReport, IVA, ICD9_1, ICD9_2";

        protected override string TableName => "Treatments";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Treatments ORDER BY Definition",
            "SELECT * FROM Treatments WHERE ID = @ID",
            "SELECT * FROM Treatments WHERE (@JustActives = 0 OR Active = 1) ORDER BY Definition",
            // The speciality's treatments; with a convention, those it prices; a doctor with a price table of his own gets its treatments.
            @"SELECT t.* FROM Treatments t LEFT JOIN TreatmentsType tt ON tt.ID = t.TreatmentsType_ID
              WHERE IFNULL(t.Active, 1) = 1 AND (IFNULL(@Speciality, '') = '' OR tt.Speciality = @Speciality)
                AND (IFNULL(@Convencao, '') = '' OR EXISTS (SELECT 1 FROM Prices p WHERE p.Treatment_ID = t.ID AND p.Table_ID = @Convencao))
                AND (IFNULL(@Staff_ID, '') = '' OR NOT EXISTS (SELECT 1 FROM Prices p WHERE p.Staff_ID = @Staff_ID)
                     OR EXISTS (SELECT 1 FROM Prices p WHERE p.Treatment_ID = t.ID AND p.Staff_ID = @Staff_ID))
              ORDER BY t.Definition",
            "INSERT INTO Treatments (" + Columns + ") VALUES (" + Values + "); SELECT * FROM Treatments WHERE ID = @ID",
            "UPDATE Treatments SET " + string.Join(", ", System.Array.ConvertAll(Columns.Split(','), c => c.Trim() + " = @" + c.Trim())) + " WHERE ID = @ID",
        };

        private static string Values => "@" + Columns.Replace(", ", ", @");

        public virtual dbTITANIUM.TreatmentsDataTable _Get4Grid() => GetData<dbTITANIUM.TreatmentsDataTable>(0);

        public virtual dbTITANIUM.TreatmentsDataTable _GetByID(string ID) => GetData<dbTITANIUM.TreatmentsDataTable>(1, ID);

        /// <summary>
        /// False returns every treatment, true only those with Active = 1, so a NULL Active is left
        /// out here, unlike in query 3.
        /// </summary>
        public virtual dbTITANIUM.TreatmentsDataTable _GetDataBy_4Combo(bool JustActives) => GetData<dbTITANIUM.TreatmentsDataTable>(2, JustActives);

        /// <summary>
        /// A null or empty argument switches its filter off; for example, Speciality 'X' alone
        /// gives the active treatments whose type has Speciality 'X'. Treatments with no type pass
        /// only when Speciality is empty, and a staff member with no Prices rows at all sees every
        /// treatment.
        /// </summary>
        public virtual dbTITANIUM.TreatmentsDataTable _GetTreatmentsBySpeciality(string Speciality, string Convencao, string Staff_ID) =>
            GetData<dbTITANIUM.TreatmentsDataTable>(3, Speciality, Convencao, Staff_ID);

        public virtual dbTITANIUM.TreatmentsDataTable _Insert2(string ID, long? TreatmentsType_ID, bool? Active, string Definition, string DefinitionFact, string MedicalCode, string UniversalCode,
            byte[] OrtoPicture, string Cost, byte[] OrtoPictureExpire, string MinSelectedTooth, string OdontogramFaces_ID_Before, string OdontogramFaces_ID_After, string ToothStatus,
            long? DiaryTemplates_ID, string DiasExecucao, string CentroCusto, string QuickReport, string IVA, string ICD9_1, string ICD9_2) =>
            GetData<dbTITANIUM.TreatmentsDataTable>(4, ID, TreatmentsType_ID, Active, Definition, DefinitionFact, MedicalCode, UniversalCode, OrtoPicture, Cost, OrtoPictureExpire,
                MinSelectedTooth, OdontogramFaces_ID_Before, OdontogramFaces_ID_After, ToothStatus, DiaryTemplates_ID, DiasExecucao, CentroCusto, QuickReport, IVA, ICD9_1, ICD9_2);

        /// <summary>
        /// Every column is overwritten, so unchanged ones must be passed with their current values;
        /// ID both finds the row and is written back as itself.
        /// </summary>
        public virtual int _Update(string ID, long? TreatmentsType_ID, bool? Active, string Definition, string DefinitionFact, string MedicalCode, string UniversalCode,
            byte[] OrtoPicture, string Cost, byte[] OrtoPictureExpire, string MinSelectedTooth, string OdontogramFaces_ID_Before, string OdontogramFaces_ID_After, string ToothStatus,
            long? DiaryTemplates_ID, string DiasExecucao, string CentroCusto, string QuickReport, string IVA, string ICD9_1, string ICD9_2) =>
            NonQuery(5, ID, TreatmentsType_ID, Active, Definition, DefinitionFact, MedicalCode, UniversalCode, OrtoPicture, Cost, OrtoPictureExpire,
                MinSelectedTooth, OdontogramFaces_ID_Before, OdontogramFaces_ID_After, ToothStatus, DiaryTemplates_ID, DiasExecucao, CentroCusto, QuickReport, IVA, ICD9_1, ICD9_2);
    }
}
