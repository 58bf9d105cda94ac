/*
 * Reads every appointment workflow step ordered by Position, with ID ordering steps that share a
 * Position.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsWorkFlowTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsWorkFlow";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM AppointmentsWorkFlow ORDER BY Position, ID",
        };

        public virtual dbTITANIUM.AppointmentsWorkFlowDataTable GetData() => GetData<dbTITANIUM.AppointmentsWorkFlowDataTable>(0);
    }
}
