/*
 * Returns every row of the ReqProfileExam link table, which ties profiles to exams, ordered by ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqProfileExamTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqProfileExam";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqProfileExam ORDER BY ID",
        };

        public virtual dbTITANIUM.ReqProfileExamDataTable GetData() => GetData<dbTITANIUM.ReqProfileExamDataTable>(0);
    }
}
