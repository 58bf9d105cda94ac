/*
 * Loads every lab work order, unfiltered and in ID order, into the typed lab work order table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LabWorkOrderTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LabWorkOrder";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM LabWorkOrder ORDER BY ID",
        };

        public virtual dbTITANIUM.LabWorkOrderDataTable _GetBy4Combo() => GetData<dbTITANIUM.LabWorkOrderDataTable>(0);
    }
}
