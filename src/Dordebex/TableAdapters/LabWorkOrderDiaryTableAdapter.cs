/*
 * Fetches the diary rows of one lab work order, matched on LabWorkOrder_ID and sorted by ID. An
 * order with no entries yields no rows.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LabWorkOrderDiaryTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LabWorkOrderDiary";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM LabWorkOrderDiary WHERE LabWorkOrder_ID = @LabWorkOrder_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.LabWorkOrderDiaryDataTable _GetByID(long LabWorkOrder_ID) => GetData<dbTITANIUM.LabWorkOrderDiaryDataTable>(0, LabWorkOrder_ID);
    }
}
