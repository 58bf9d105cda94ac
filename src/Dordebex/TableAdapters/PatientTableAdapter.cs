/*
 * Finds, navigates, creates and updates patients. The smart search in query 0 builds a two-level
 * tree from SmartColumns and SmartValue. _herculePoirot2 filters active patients on one column,
 * and _GetByNavigation steps through IDs. _InsertPatient2 returns the new row, and _Update
 * rewrites one row.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Patient";

        // What a column of the smart search holds for a patient, and the heading its group shows.
        private const string SmartColumns =
            "SELECT 1 AS Pos, 'ID' AS Col, 'ID' AS Label UNION ALL SELECT 2, 'Name', 'Nome' UNION ALL SELECT 3, 'Birthday', 'Data de Nascimento' " +
            "UNION ALL SELECT 4, 'NIF', 'NIF' UNION ALL SELECT 5, 'NUtente', 'N.Utente' UNION ALL SELECT 6, 'ContactPhone', 'Telefone' " +
            "UNION ALL SELECT 7, 'Address', 'Morada' UNION ALL SELECT 8, 'PostalCode', 'Código Postal' UNION ALL SELECT 9, 'Region', 'Localidade' " +
            "UNION ALL SELECT 10, 'NRequisicao', 'N.Requisição' UNION ALL SELECT 11, 'NBenef', 'N.Beneficiário'";

        /// <summary>
        /// Maps each search column to the patient's value as text. The ID is cast, so a partial
        /// match works: Text "12" finds 12, 112 and 1203. The birthday becomes day-month-year text,
        /// and Address, PostalCode and Region come from the joined contact.
        /// </summary>
        private const string SmartValue =
            "CASE k.Col WHEN 'ID' THEN CAST(p.ID AS TEXT) WHEN 'Name' THEN p.Name WHEN 'Birthday' THEN strftime('%d-%m-%Y', p.Birthday) WHEN 'NIF' THEN p.NIF " +
            "WHEN 'NUtente' THEN p.NUtente WHEN 'ContactPhone' THEN p.ContactPhone WHEN 'Address' THEN c.Address WHEN 'PostalCode' THEN c.PostalCode " +
            "WHEN 'Region' THEN c.Region WHEN 'NBenef' THEN p.NBenef END";

        protected override string[] Queries => new[]
        {
            // The tree of the smart search: a heading row for each searched column (Node = heading,
            // ParentNode = column name) over the patients found in it (ParentNode = heading).
            "WITH k AS (" + SmartColumns + "), " +
            "found AS (SELECT k.Pos, k.Label, p.*, c.Address, c.PostalCode, c.Region FROM k JOIN Patient p " +
            "LEFT JOIN Contacts c ON c.FK_ID = p.ID AND c.Type_ID = 5 WHERE instr(@Columns, '|' || k.Col || '|') > 0 AND p.Active = 1 " +
            "AND (" + SmartValue + ") LIKE '%' || @Text || '%'), " +
            "heads AS (SELECT k.Pos, k.Col, k.Label FROM k WHERE instr(@Columns, '|' || k.Col || '|') > 0) " +
            "SELECT ROW_NUMBER() OVER (ORDER BY Pos, Sort, Name) AS ID, OriginalID, Node, ParentNode, Name, BirthdayChar, NIF, NUtente, ContactPhone, Address, " +
            "PostalCode, Region, NBenef, Active FROM (" +
            "SELECT h.Pos, 0 AS Sort, NULL AS OriginalID, h.Label AS Node, h.Col AS ParentNode, h.Label AS Name, NULL AS BirthdayChar, NULL AS NIF, " +
            "NULL AS NUtente, NULL AS ContactPhone, NULL AS Address, NULL AS PostalCode, NULL AS Region, NULL AS NBenef, 1 AS Active FROM heads h " +
            "UNION ALL SELECT f.Pos, 1, f.ID, NULL, f.Label, f.Name, strftime('%d-%m-%Y', f.Birthday), f.NIF, f.NUtente, f.ContactPhone, f.Address, " +
            "f.PostalCode, f.Region, f.NBenef, f.Active FROM found f)",
            "SELECT * FROM Patient WHERE ID = @ID",
            // The patient after or before the given one, or the first or the last one.
            "SELECT * FROM Patient WHERE ID = CASE @Action " +
            "WHEN 'next' THEN (SELECT MIN(ID) FROM Patient WHERE ID > @ID) WHEN 'previous' THEN (SELECT MAX(ID) FROM Patient WHERE ID < @ID) " +
            "WHEN 'first' THEN (SELECT MIN(ID) FROM Patient) WHEN 'last' THEN (SELECT MAX(ID) FROM Patient) ELSE @ID END",
            "SELECT * FROM Patient WHERE NUtente = @NUtente",
            "SELECT MIN(ID) FROM Patient",
            "SELECT MAX(ID) FROM Patient",
            "SELECT * FROM Patient WHERE Active = 1 AND (CASE @Column WHEN 'ID' THEN CAST(ID AS TEXT) WHEN 'NIF' THEN NIF WHEN 'NUtente' THEN NUtente " +
            "WHEN 'ContactPhone' THEN ContactPhone WHEN 'NBenef' THEN NBenef WHEN 'NumTypeIdentification' THEN NumTypeIdentification ELSE Name END) " +
            "LIKE '%' || @Text || '%' ORDER BY Name",
            "INSERT INTO Patient (Title, Name, Sex, Birthday, StandardNotes, ClinicNotes, Job, NIF, NBenef, NUtente, ContactPhone, Alerts, Staff_ID, Convencao, " +
            "CentroSaude, NBenefValidade, OtherNotes, AppointmentMotive, Afiliate, HowMeetUs, TypeIdentification, NumTypeIdentification, ExpiryTypeIdentification, " +
            "BirthCountry, NumDriveLicense, NatCountry, NatCity, NatRegion, NatPrish, Active) VALUES (@Title, @Name, @Sex, @Birthday, @StandardNotes, @ClinicNotes, " +
            "@Job, @NIF, @NBenef, @NUtente, @ContactPhone, @Alerts, @Staff_ID, @Convencao, @CentroSaude, @NBenefValidade, @OtherNotes, @AppointmentMotive, " +
            "@Afiliate, @HowMeetUs, @TypeIdentification, @NumTypeIdentification, @ExpiryTypeIdentification, @BirthCountry, @NumDriveLicense, @NatCountry, " +
            "@NatCity, @NatRegion, @NatPrish, 1); SELECT * FROM Patient WHERE ID = last_insert_rowid()",
            "UPDATE Patient SET Active = @Active, Title = @Title, Name = @Name, Sex = @Sex, Birthday = @Birthday, StandardNotes = @StandardNotes, " +
            "ClinicNotes = @ClinicNotes, Job = @Job, NIF = @NIF, NBenef = @NBenef, NUtente = @NUtente, ContactPhone = @ContactPhone, Alerts = @Alerts, " +
            "Convencao = @Convencao, CentroSaude = @CentroSaude, OtherNotes = @OtherNotes, AppointmentMotive = @AppointmentMotive, SendSms = @SendSms, " +
            "Afiliate = @Afiliate, HowMeetUs = @HowMeetUs, TypeIdentification = @TypeIdentification, NumTypeIdentification = @NumTypeIdentification, " +
            "ExpiryTypeIdentification = @ExpiryTypeIdentification, BirthCountry = @BirthCountry, NumDriveLicense = @NumDriveLicense, " +
            "NatCountry = @NatCountry, NatCity = @NatCity, NatRegion = @NatRegion, NatPrish = @NatPrish WHERE ID = @ID",
        };

        public virtual dbTITANIUM.PatientDataTable _Find_SmartPatient(string Text, string Columns) => GetData<dbTITANIUM.PatientDataTable>(0, Columns, Text);

        public virtual dbTITANIUM.PatientDataTable _GetById(long ID) => GetData<dbTITANIUM.PatientDataTable>(1, ID);

        public virtual dbTITANIUM.PatientDataTable _GetByNavigation(long ID, string Action) => GetData<dbTITANIUM.PatientDataTable>(2, Action, ID);

        public virtual dbTITANIUM.PatientDataTable _GetByNUtente(string NUtente) => GetData<dbTITANIUM.PatientDataTable>(3, NUtente);

        /// <summary>
        /// MIN(ID) over all patients, inactive ones included; the query yields NULL on an empty
        /// table.
        /// </summary>
        public virtual object _GetFirstNumber() => Scalar(4);

        /// <summary>
        /// MAX(ID) over all patients, inactive ones included; NULL on an empty table.
        /// </summary>
        public virtual object _GetLastNumber() => Scalar(5);

        /// <summary>
        /// Column picks the compared field; a null or unknown Column falls through to ELSE and
        /// compares Name. Only active patients are returned, ordered by Name. The match is a
        /// substring LIKE, case-insensitive for ASCII letters, so Text "91" finds any NIF
        /// containing 91.
        /// </summary>
        public virtual dbTITANIUM.PatientDataTable _herculePoirot2(string Column, string Text) => GetData<dbTITANIUM.PatientDataTable>(6, Column, Text);

        /// <summary>
        /// The insert always sets Active to 1 and, in the same command, selects the row at
        /// last_insert_rowid(), so the returned table holds the new patient with its generated ID.
        /// </summary>
        public virtual dbTITANIUM.PatientDataTable _InsertPatient2(object Title, object Name, object Sex, object Birthday, object StandardNotes, object ClinicNotes, object Job,
            object NIF, object NBenef, object NUtente, object ContactPhone, object Alerts, object Staff_ID, object Convencao, object CentroSaude, object NBenefValidade,
            object OtherNotes, object AppointmentMotive, object Afiliate, object HowMeetUs, object TypeIdentification, object NumTypeIdentification,
            object ExpiryTypeIdentification, object BirthCountry, object NumDriveLicense, object NatCountry, object NatCity, object NatRegion, object NatPrish) =>
            GetData<dbTITANIUM.PatientDataTable>(7, Title, Name, Sex, Birthday, StandardNotes, ClinicNotes, Job, NIF, NBenef, NUtente, ContactPhone, Alerts, Staff_ID,
                Convencao, CentroSaude, NBenefValidade, OtherNotes, AppointmentMotive, Afiliate, HowMeetUs, TypeIdentification, NumTypeIdentification,
                ExpiryTypeIdentification, BirthCountry, NumDriveLicense, NatCountry, NatCity, NatRegion, NatPrish);

        public virtual int _Update(object ID, object Active, object Title, object Name, object Sex, object Birthday, object StandardNotes, object ClinicNotes, object Job,
            object NIF, object NBenef, object NUtente, object ContactPhone, object Alerts, object Convencao, object CentroSaude, object OtherNotes,
            object AppointmentMotive, object SendSms, object Afiliate, object HowMeetUs, object TypeIdentification, object NumTypeIdentification,
            object ExpiryTypeIdentification, object BirthCountry, object NumDriveLicense, object NatCountry, object NatCity, object NatRegion, object NatPrish) =>
            NonQuery(8, Active, Title, Name, Sex, Birthday, StandardNotes, ClinicNotes, Job, NIF, NBenef, NUtente, ContactPhone, Alerts, Convencao, CentroSaude,
                OtherNotes, AppointmentMotive, SendSms, Afiliate, HowMeetUs, TypeIdentification, NumTypeIdentification, ExpiryTypeIdentification, BirthCountry,
                NumDriveLicense, NatCountry, NatCity, NatRegion, NatPrish, ID);
    }
}
