namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ProgramsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Programs";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Programs ORDER BY ItemPosition",
            "SELECT * FROM Programs WHERE ID = @ID",
            // The programs of everyone and those the staff member added for himself.
            "SELECT * FROM Programs WHERE Staff_ID IS NULL OR Staff_ID = @Staff_ID ORDER BY ItemPosition",
            "SELECT MAX(ID) FROM Programs",
            // The programs that open a table of their own: neither group headers nor external files.
            "SELECT * FROM Programs WHERE GroupHeader <> '_GroupHeader' AND File IS NULL ORDER BY Program",
        };

        public virtual dbTITANIUM.ProgramsDataTable GetData() => GetData<dbTITANIUM.ProgramsDataTable>(0);

        public virtual dbTITANIUM.ProgramsDataTable _GetByID(long ID) => GetData<dbTITANIUM.ProgramsDataTable>(1, ID);

        public virtual dbTITANIUM.ProgramsDataTable _GetForStaffAccess(string Staff_ID) => GetData<dbTITANIUM.ProgramsDataTable>(2, Staff_ID);

        public virtual object _GetLastNumber() => Scalar(3);

        public virtual dbTITANIUM.ProgramsDataTable _GetPrograms4Tables() => GetData<dbTITANIUM.ProgramsDataTable>(4);
    }
}
