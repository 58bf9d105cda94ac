/*
 * Reads the observations attached to one invoice line, PatientTreatmentsInvoice_ID, in ID order.
 * _GetByPTIID passes that key as the only parameter, and a line with none returns no rows.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientTreatmentsInvoiceObservationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientTreatmentsInvoiceObservations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientTreatmentsInvoiceObservations WHERE PatientTreatmentsInvoice_ID = @PatientTreatmentsInvoice_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable _GetByPTIID(long PatientTreatmentsInvoice_ID) => GetData<dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable>(0, PatientTreatmentsInvoice_ID);
    }
}
