/*
 * Returns one patient's inquiry rows ordered by Inquiry_ID and, within each Inquiry_ID, by ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientInquiryTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientInquiry";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientInquiry WHERE Patient_ID = @Patient_ID ORDER BY Inquiry_ID, ID",
        };

        public virtual dbTITANIUM.PatientInquiryDataTable _GetByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientInquiryDataTable>(0, Patient_ID);
    }
}
