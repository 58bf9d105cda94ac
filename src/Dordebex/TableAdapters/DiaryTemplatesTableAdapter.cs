/*
 * Reads diary templates either by ID or by speciality.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class DiaryTemplatesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "DiaryTemplates";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM DiaryTemplates WHERE ID = @ID",
            // The speciality's templates, and unless onlySpeciality also those of no speciality.
            "SELECT * FROM DiaryTemplates WHERE Speciality = @Speciality OR (@OnlySpeciality = 0 AND IFNULL(Speciality, '') = '') ORDER BY Definition",
        };

        public virtual dbTITANIUM.DiaryTemplatesDataTable _GetDataByID(long ID) => GetData<dbTITANIUM.DiaryTemplatesDataTable>(0, ID);

        /// <summary>
        /// Example: Speciality "Ortho" with OnlySpeciality false returns the Ortho templates plus
        /// those with a NULL or empty speciality. With OnlySpeciality true, only the Ortho
        /// templates are returned.
        /// </summary>
        public virtual dbTITANIUM.DiaryTemplatesDataTable _GetDataBySpeciality(string Speciality, bool OnlySpeciality) => GetData<dbTITANIUM.DiaryTemplatesDataTable>(1, Speciality, OnlySpeciality);
    }
}
