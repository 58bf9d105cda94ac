namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class CurrentAccountEDI_BrokersTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CurrentAccountEDI_Brokers";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM CurrentAccountEDI_Brokers",
            // The contact is chosen by its numeric id, its text id (empty matches an empty or null one) and its type.
            "SELECT * FROM CurrentAccountEDI_Brokers WHERE FK_ID = @FK_ID AND IFNULL(FK_ID2, '') = IFNULL(@FK_ID2, '') AND Type_ID = @Type_ID",
        };

        public virtual dbTITANIUM.CurrentAccountEDI_BrokersDataTable GetData() => GetData<dbTITANIUM.CurrentAccountEDI_BrokersDataTable>(0);

        public virtual dbTITANIUM.CurrentAccountEDI_BrokersDataTable _GetByFkId_TypeId(long FK_ID, string FK_ID2, short Type_ID) => GetData<dbTITANIUM.CurrentAccountEDI_BrokersDataTable>(1, FK_ID, FK_ID2, Type_ID);
    }
}
