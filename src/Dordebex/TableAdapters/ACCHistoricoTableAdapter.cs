/*
 * Reads ACCHistorico rows by row ID, by patient or by staff member. The patient and staff lists
 * come newest first, with ID ordering rows of the same RegisterDate, while the offline list comes
 * oldest first. Each method passes its query's index in Queries and the one parameter that query
 * uses.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ACCHistoricoTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ACCHistorico";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ACCHistorico WHERE ID = @ID",
            "SELECT * FROM ACCHistorico WHERE PatientID = @PatientID ORDER BY RegisterDate DESC, ID DESC",
            "SELECT * FROM ACCHistorico WHERE StaffID = @StaffID ORDER BY RegisterDate DESC, ID DESC",
            "SELECT * FROM ACCHistorico WHERE StaffID = @StaffID AND Offline <> 0 ORDER BY RegisterDate, ID",
        };

        public virtual dbTITANIUM.ACCHistoricoDataTable _GetDataByID(long ID) => GetData<dbTITANIUM.ACCHistoricoDataTable>(0, ID);
        public virtual dbTITANIUM.ACCHistoricoDataTable _GetDataByPatientID(long PatientID) => GetData<dbTITANIUM.ACCHistoricoDataTable>(1, PatientID);
        public virtual dbTITANIUM.ACCHistoricoDataTable _GetDataByStaffID(string StaffID) => GetData<dbTITANIUM.ACCHistoricoDataTable>(2, StaffID);
        /// <summary>
        /// Keeps only rows with a nonzero Offline flag, in RegisterDate then ID order.
        /// </summary>
        public virtual dbTITANIUM.ACCHistoricoDataTable _getOfflineByStaffID(string StaffID) => GetData<dbTITANIUM.ACCHistoricoDataTable>(3, StaffID);
    }
}
