/*
 * Returns every tag row of one patient, matched on Patient_ID and sorted by ID, in the typed tags
 * table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientDiaryTagsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientDiaryTags";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientDiaryTags WHERE Patient_ID = @Patient_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.PatientDiaryTagsDataTable _GetDataByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientDiaryTagsDataTable>(0, Patient_ID);
    }
}
