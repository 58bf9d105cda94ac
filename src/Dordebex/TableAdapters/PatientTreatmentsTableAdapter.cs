/*
 * Reads a patient's treatments by date, and reads the treatments of one plan for printing, joined
 * to Treatments for their Definition.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientTreatmentsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientTreatments";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientTreatments WHERE Patient_ID = @Patient_ID ORDER BY Date, ID",
            // The plan's treatments for printing, with each treatment's name; the other filters apply when given.
            @"SELECT pt.*, t.Definition FROM PatientTreatments pt LEFT JOIN Treatments t ON t.ID = pt.Treatment_ID
              WHERE pt.Patient_ID = @Patient_ID AND pt.PatientTreatmentsPlan_ID = @PatientTreatmentsPlan_ID
                AND (@Staff_ID IS NULL OR pt.Staff_ID = @Staff_ID) AND (@DateStart IS NULL OR pt.Date >= @DateStart)
                AND (@DateEnd IS NULL OR pt.Date < date(@DateEnd, '+1 day')) AND (@Convencao IS NULL OR pt.Convencao = @Convencao)
              ORDER BY pt.Date, pt.ID",
        };

        public virtual dbTITANIUM.PatientTreatmentsDataTable _GetByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientTreatmentsDataTable>(0, Patient_ID);

        /// <summary>
        /// A null Staff_ID, DateStart, DateEnd or Convencao turns that filter off. DateEnd is moved
        /// on one day, so the whole end day is included. Definition is NULL when the treatment row
        /// is missing, because the join is LEFT.
        /// </summary>
        public virtual dbTITANIUM.PatientTreatmentsDataTable _Print_PatientTreatmentPlan(long Patient_ID, long PatientTreatmentsPlan_ID, string Staff_ID, System.DateTime? DateStart, System.DateTime? DateEnd, string Convencao)
            => GetData<dbTITANIUM.PatientTreatmentsDataTable>(1, Patient_ID, PatientTreatmentsPlan_ID, Staff_ID, DateStart, DateEnd, Convencao);
    }
}
