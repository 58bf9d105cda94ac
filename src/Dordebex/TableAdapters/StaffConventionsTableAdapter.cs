/*
 * Only sets the table name, StaffConventions, for the base adapter.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffConventionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffConventions";
    }
}
