/*
 * Reads the questionnaire questions of one type, either alone or joined with the answers given for
 * one patient or for one lab work order.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class InquiryTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Inquiry";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Inquiry WHERE Type = @Type ORDER BY Position, ID",
            // The questions of the type with the patient's answers; an empty speciality does not filter, and
            // questions of no speciality are for everyone.
            @"SELECT i.*, a.ID AS Answer_ID, a.Answer FROM Inquiry i LEFT JOIN PatientInquiry a ON a.Inquiry_ID = i.ID AND a.Patient_ID = @Patient_ID
              WHERE i.Type = @Type AND (IFNULL(@Speciality, '') = '' OR IFNULL(i.Speciality, '') = '' OR i.Speciality = @Speciality)
              ORDER BY i.Position, i.ID",
            @"SELECT i.*, a.ID AS Answer_ID, a.Answer FROM Inquiry i LEFT JOIN LabWorkOrderToDoInquiry a ON a.Inquiry_ID = i.ID AND a.LabWorkOrderToDo_ID = @LabWorkOrderToDo_ID
              WHERE i.Type = @Type ORDER BY i.Position, i.ID",
        };

        public virtual dbTITANIUM.InquiryDataTable _GetByType(string Type) => GetData<dbTITANIUM.InquiryDataTable>(0, Type);

        /// <summary>
        /// The patient test sits in the LEFT JOIN's ON clause rather than in WHERE, so unanswered
        /// questions stay in the result with a NULL Answer_ID and Answer; in WHERE they would drop
        /// out. Example: Speciality "Cardio" keeps the Cardio questions and the questions with no
        /// speciality.
        /// </summary>
        public virtual dbTITANIUM.InquiryDataTable _GetInquiryAnswers(long Patient_ID, string Type, object Speciality) => GetData<dbTITANIUM.InquiryDataTable>(1, Patient_ID, Type, Speciality);

        /// <summary>
        /// Uses the same join against lab work order answers, but with no speciality filter.
        /// </summary>
        public virtual dbTITANIUM.InquiryDataTable _GetInquiryAnswersLabWork(long LabWorkOrderToDo_ID, string Type) => GetData<dbTITANIUM.InquiryDataTable>(2, LabWorkOrderToDo_ID, Type);
    }
}
