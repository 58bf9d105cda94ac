/*
 * Returns the inquiry rows attached to one lab work order to-do entry, matched on
 * LabWorkOrderToDo_ID and sorted by ID. An entry with none gives an empty table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LabWorkOrderToDoInquiryTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LabWorkOrderToDoInquiry";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM LabWorkOrderToDoInquiry WHERE LabWorkOrderToDo_ID = @LabWorkOrderToDo_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.LabWorkOrderToDoInquiryDataTable _GetDataByID(long LabWorkOrderToDo_ID) => GetData<dbTITANIUM.LabWorkOrderToDoInquiryDataTable>(0, LabWorkOrderToDo_ID);
    }
}
