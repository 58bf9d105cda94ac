/*
 * Keeps a per-staff list of patients with no duplicate pairs. Both inserting statements add a
 * PatientID and StaffID pair only when that pair is not already stored, and removal works by
 * patient alone.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PEMBookPatientsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PEMBookPatients";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PEMBookPatients WHERE StaffID = @StaffID ORDER BY ID",
            "INSERT INTO PEMBookPatients (PatientID, StaffID) SELECT @PatientID, @StaffID WHERE NOT EXISTS (SELECT 1 FROM PEMBookPatients WHERE PatientID = @PatientID AND StaffID = @StaffID)",
            "DELETE FROM PEMBookPatients WHERE PatientID = @PatientID",
            "INSERT INTO PEMBookPatients (PatientID, StaffID) SELECT @PatientID, @StaffID WHERE NOT EXISTS (SELECT 1 FROM PEMBookPatients WHERE PatientID = @PatientID AND StaffID = @StaffID); SELECT ID FROM PEMBookPatients WHERE PatientID = @PatientID AND StaffID = @StaffID",
        };

        public virtual dbTITANIUM.PEMBookPatientsDataTable _GetByStaffID(string StaffID) => GetData<dbTITANIUM.PEMBookPatientsDataTable>(0, StaffID);
        /// <summary>
        /// For a pair that already exists, the statement inserts nothing.
        /// </summary>
        public virtual int _Insert(object PatientID, object StaffID) => NonQuery(1, PatientID, StaffID);
        /// <summary>
        /// Removes the patient from every staff member's list, not just one.
        /// </summary>
        public virtual int _Remove(long PatientID) => NonQuery(2, PatientID);
        /// <summary>
        /// Inserts the pair when it is absent, then selects its ID. The same ID therefore comes
        /// back whether the row is new or was already there.
        /// </summary>
        public virtual object _Update(object PatientID, object StaffID) => Scalar(3, PatientID, StaffID);
    }
}
