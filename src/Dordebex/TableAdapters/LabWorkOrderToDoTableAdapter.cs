/*
 * Returns the to-do rows of one lab work order, sorted by ID. The value passed is the work order's
 * ID, as the parameter name says, not a to-do row's ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LabWorkOrderToDoTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LabWorkOrderToDo";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM LabWorkOrderToDo WHERE LabWorkOrder_ID = @LabWorkOrder_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.LabWorkOrderToDoDataTable _GetByID(long LabWorkOrder_ID) => GetData<dbTITANIUM.LabWorkOrderToDoDataTable>(0, LabWorkOrder_ID);
    }
}
