using static Dordebex.dbTITANIUM;

namespace Dordebex.Helpers
{
    /// <summary>
    /// The owners handed to ucAnimalData: the animal's default owner (ClientsSuppliers.ID) and, when
    /// the caller has them already, the animal's owners and the clients to search; null lists are
    /// read from the database by the control.
    /// </summary>
    public class Owners
    {
        public long ClientSupplier_ID;
        public ClientsSuppliersPatientDataTable OtherOwners;
        public ClientsSuppliersDataTable ClientsSuppliers;
    }
}
