/*
 * Reads request exams in five ways: by ID, by one profile through the ReqProfileExam link table,
 * by the ReqBody lines of one request header, by speciality, or all of them for a tree list. Each
 * method passes its query's position in Queries and at most one filter value.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqExamsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqExams";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqExams WHERE ID = @ID",
            "SELECT e.* FROM ReqExams e JOIN ReqProfileExam pe ON pe.ReqExams_ID = e.ID WHERE pe.ReqProfiles_ID = @ReqProfiles_ID ORDER BY e.Definition",
            "SELECT e.* FROM ReqExams e JOIN ReqBody b ON b.ReqExams_ID = e.ID WHERE b.ReqHeader_ID = @ReqHeader_ID ORDER BY b.ID",
            "SELECT * FROM ReqExams WHERE ReqSpeciality_ID = @ReqSpeciality_ID ORDER BY Definition",
            "SELECT * FROM ReqExams ORDER BY ReqSpeciality_ID, Definition",
        };

        public virtual dbTITANIUM.ReqExamsDataTable _GetByID(long ID) => GetData<dbTITANIUM.ReqExamsDataTable>(0, ID);
        public virtual dbTITANIUM.ReqExamsDataTable _GetByProfile(long ReqProfiles_ID) => GetData<dbTITANIUM.ReqExamsDataTable>(1, ReqProfiles_ID);
        /// <summary>
        /// Exams come in the order of the request's body lines (b.ID), and an exam on two lines of
        /// the same request appears twice.
        /// </summary>
        public virtual dbTITANIUM.ReqExamsDataTable _GetByReqHeader(long ReqHeader_ID) => GetData<dbTITANIUM.ReqExamsDataTable>(2, ReqHeader_ID);
        public virtual dbTITANIUM.ReqExamsDataTable _GetBySpeciality(long ReqSpeciality_ID) => GetData<dbTITANIUM.ReqExamsDataTable>(3, ReqSpeciality_ID);
        /// <summary>
        /// Sorting by speciality first keeps the exams of one speciality together.
        /// </summary>
        public virtual dbTITANIUM.ReqExamsDataTable _GetForTreeList() => GetData<dbTITANIUM.ReqExamsDataTable>(4);
    }
}
