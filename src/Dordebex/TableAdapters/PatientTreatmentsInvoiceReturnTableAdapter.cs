/*
 * Points the shared adapter base at the PatientTreatmentsInvoiceReturn table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientTreatmentsInvoiceReturnTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientTreatmentsInvoiceReturn";
    }
}
