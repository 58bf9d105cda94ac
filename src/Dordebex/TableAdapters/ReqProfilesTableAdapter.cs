/*
 * Lists request profiles by name, or grouped by speciality for a tree list, and inserts new ones.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqProfilesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqProfiles";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqProfiles ORDER BY Definition",
            "SELECT * FROM ReqProfiles ORDER BY ReqSpeciality_ID, Definition",
            "INSERT INTO ReqProfiles (ReqSpeciality_ID, Definition) VALUES (@ReqSpeciality_ID, @Definition); SELECT * FROM ReqProfiles WHERE ID = last_insert_rowid()",
        };

        public virtual dbTITANIUM.ReqProfilesDataTable GetData() => GetData<dbTITANIUM.ReqProfilesDataTable>(0);
        public virtual dbTITANIUM.ReqProfilesDataTable _GetForTreeList() => GetData<dbTITANIUM.ReqProfilesDataTable>(1);
        /// <summary>
        /// The query inserts the profile and then selects it by last_insert_rowid(), so the
        /// returned table holds the new profile with its generated ID.
        /// </summary>
        public virtual dbTITANIUM.ReqProfilesDataTable _Insert(object ReqSpeciality_ID, object Definition) => GetData<dbTITANIUM.ReqProfilesDataTable>(2, ReqSpeciality_ID, Definition);
    }
}
