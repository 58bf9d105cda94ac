/*
 * Returns the highest ID in StaffCurrentAccount as an object. With an empty table, MAX(ID) yields
 * NULL.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffCurrentAccountTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffCurrentAccount";

        protected override string[] Queries => new[]
        {
            "SELECT MAX(ID) FROM StaffCurrentAccount",
        };

        public virtual object _StaffCurrentAccount_GetLast() => Scalar(0);
    }
}
