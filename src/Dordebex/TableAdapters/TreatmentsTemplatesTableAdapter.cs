/*
 * Reads the links between treatments and diary templates, from either side.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class TreatmentsTemplatesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TreatmentsTemplates";

        protected override string[] Queries => new[]
        {
            // The templates of a treatment, or the treatments of a template.
            "SELECT * FROM TreatmentsTemplates WHERE CASE WHEN @IsTreatment THEN Treatment_ID = @Treatment_ID ELSE DiaryTemplates_ID = @DiaryTemplates_ID END",
        };

        /// <summary>
        /// Both IDs are always passed, but only the one that IsTreatment selects is compared.
        /// </summary>
        public virtual dbTITANIUM.TreatmentsTemplatesDataTable _GetByID(bool IsTreatment, string Treatment_ID, long DiaryTemplates_ID) =>
            GetData<dbTITANIUM.TreatmentsTemplatesDataTable>(0, IsTreatment, Treatment_ID, DiaryTemplates_ID);
    }
}
