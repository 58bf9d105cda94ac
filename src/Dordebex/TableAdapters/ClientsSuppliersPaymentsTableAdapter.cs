/*
 * Reads every ClientsSuppliersPayments row of one client or supplier, in ID order, through query
 * index 0.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClientsSuppliersPaymentsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClientsSuppliersPayments";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ClientsSuppliersPayments WHERE ClientSupplier_ID = @ClientSupplier_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.ClientsSuppliersPaymentsDataTable _GetBy_ClientSupplierID(long ClientSupplier_ID) => GetData<dbTITANIUM.ClientsSuppliersPaymentsDataTable>(0, ClientSupplier_ID);
    }
}
