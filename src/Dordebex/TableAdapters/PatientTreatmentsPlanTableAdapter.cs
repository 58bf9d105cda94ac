/*
 * Reads a patient's active plan lines, and copies an invoice line's paid values and receipt number
 * onto the plan lines that this invoice line covers.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientTreatmentsPlanTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientTreatmentsPlan";

        protected override string[] Queries => new[]
        {
            // Deleted plan lines stay, inactive.
            "SELECT * FROM PatientTreatmentsPlan WHERE Patient_ID = @Patient_ID AND IFNULL(Active, 1) <> 0 ORDER BY Date, ID",
            // The plan lines invoiced on the invoice line take its paid values and the receipt.
            @"UPDATE PatientTreatmentsPlan SET
                PatientValue = (SELECT i.PatientValue FROM PatientTreatmentsInvoice i WHERE i.ID = @InvoiceID),
                PatientValueDiscount = (SELECT i.PatientValueDiscount FROM PatientTreatmentsInvoice i WHERE i.ID = @InvoiceID),
                Recibo = 1, ReciboGuID = @ReciboNo
              WHERE PatientTreatmentsInvoice_ID = @InvoiceID",
        };

        /// <summary>
        /// A NULL Active counts as active, and only 0 hides a line; lines are ordered by Date and
        /// then by ID.
        /// </summary>
        public virtual dbTITANIUM.PatientTreatmentsPlanDataTable _GetByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientTreatmentsPlanDataTable>(0, Patient_ID);

        /// <summary>
        /// A null InvoiceID matches no line, so nothing changes. A missing invoice row sets both
        /// values to NULL, while Recibo still becomes 1. ReciboNo is stored in ReciboGuID.
        /// </summary>
        public virtual int _SetPatientTreatmentsPlan_SetValuesFromReceipt(long? InvoiceID, long? ReciboNo) => NonQuery(1, InvoiceID, ReciboNo);
    }
}
