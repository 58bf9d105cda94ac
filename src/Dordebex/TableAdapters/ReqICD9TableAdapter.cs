/*
 * Lists every row of ReqICD9 sorted by Code, through the single query GetData runs.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqICD9TableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqICD9";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqICD9 ORDER BY Code",
        };

        public virtual dbTITANIUM.ReqICD9DataTable GetData() => GetData<dbTITANIUM.ReqICD9DataTable>(0);
    }
}
