/*
 * Reads stored prescriptions by NIF, by patient within a span, by staff member with or without a
 * span, or by token. Every list except the token lookup puts the newest RegisterDate first and
 * uses ID to break ties.
 */
using System;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PEMPrescriptionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PEMPrescriptions";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PEMPrescriptions WHERE NIF = @NIF ORDER BY RegisterDate DESC, ID DESC",
            "SELECT * FROM PEMPrescriptions WHERE PatientID = @PatientID AND date(RegisterDate) BETWEEN date(@DateIni) AND date(@DateFim) ORDER BY RegisterDate DESC, ID DESC",
            "SELECT * FROM PEMPrescriptions WHERE StaffID = @StaffID ORDER BY RegisterDate DESC, ID DESC",
            "SELECT * FROM PEMPrescriptions WHERE StaffID = @StaffID AND date(RegisterDate) BETWEEN date(@DateIni) AND date(@DateFim) ORDER BY RegisterDate DESC, ID DESC",
            "SELECT * FROM PEMPrescriptions WHERE Token = @Token ORDER BY ID",
        };

        public virtual dbTITANIUM.PEMPrescriptionsDataTable _GetByNIF(string NIF) => GetData<dbTITANIUM.PEMPrescriptionsDataTable>(0, NIF);
        /// <summary>
        /// date() strips the time on both sides, so a span that starts and ends on the same day
        /// keeps all of that day's prescriptions.
        /// </summary>
        public virtual dbTITANIUM.PEMPrescriptionsDataTable _GetByPatientID(long PatientID, DateTime DateIni, DateTime DateFim) => GetData<dbTITANIUM.PEMPrescriptionsDataTable>(1, PatientID, DateIni, DateFim);
        public virtual dbTITANIUM.PEMPrescriptionsDataTable _GetByStaffID(string StaffID) => GetData<dbTITANIUM.PEMPrescriptionsDataTable>(2, StaffID);
        /// <summary>
        /// Uses the same day-inclusive comparison as the patient query, applied to one staff
        /// member's prescriptions.
        /// </summary>
        public virtual dbTITANIUM.PEMPrescriptionsDataTable _GetByStaffIDWithDate(string StaffID, DateTime DateIni, DateTime DateFim) => GetData<dbTITANIUM.PEMPrescriptionsDataTable>(3, StaffID, DateIni, DateFim);
        /// <summary>
        /// The token lookup sorts by ID in ascending order, unlike the other lists.
        /// </summary>
        public virtual dbTITANIUM.PEMPrescriptionsDataTable _GetByToken(string Token) => GetData<dbTITANIUM.PEMPrescriptionsDataTable>(4, Token);
    }
}
