/*
 * Lists request specialities sorted by name for GetData and by ID for _GetTreeList. The two
 * queries differ only in their ORDER BY.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqSpecialityTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqSpeciality";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqSpeciality ORDER BY Definition",
            "SELECT * FROM ReqSpeciality ORDER BY ID",
        };

        public virtual dbTITANIUM.ReqSpecialityDataTable GetData() => GetData<dbTITANIUM.ReqSpecialityDataTable>(0);
        public virtual dbTITANIUM.ReqSpecialityDataTable _GetTreeList() => GetData<dbTITANIUM.ReqSpecialityDataTable>(1);
    }
}
