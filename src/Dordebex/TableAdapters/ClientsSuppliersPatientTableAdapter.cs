/*
 * Reads the links between patients and clients or suppliers, adding each link's client or supplier
 * Name, PhoneNumber and NIF.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClientsSuppliersPatientTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClientsSuppliersPatient";

        protected override string[] Queries => new[]
        {
            "SELECT csp.*, cs.Name, cs.PhoneNumber, cs.NIF FROM ClientsSuppliersPatient csp LEFT JOIN ClientsSuppliers cs ON cs.ID = csp.ClientSupplier_ID WHERE (CASE WHEN @TypeID = 1 THEN csp.Patient_ID ELSE csp.ClientSupplier_ID END) = @ID ORDER BY csp.ID",
        };

        /// <summary>
        /// TypeID 1 makes ID a patient id, any other value a client or supplier id; a link with no
        /// matching ClientsSuppliers row still appears, with null name columns.
        /// </summary>
        public virtual dbTITANIUM.ClientsSuppliersPatientDataTable _ClientsSuppliersPatient_GetById(long ID, short TypeID) => GetData<dbTITANIUM.ClientsSuppliersPatientDataTable>(0, TypeID, ID);
    }
}
