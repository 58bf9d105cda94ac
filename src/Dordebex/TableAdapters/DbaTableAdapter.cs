/*
 * Names the Dba table only and declares no SQL statements of its own.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class DbaTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Dba";
    }
}
