/*
 * Names the GroupSpeciality table only and declares no SQL statements of its own.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class GroupSpecialityTableAdapter : TableAdapterBase
    {
        protected override string TableName => "GroupSpeciality";
    }
}
