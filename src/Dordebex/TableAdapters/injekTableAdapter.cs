/*
 * Reads the chart, name and name_F columns of every injek row through its own connection string.
 */
namespace Dordebex.TSFDDataSetTableAdapters
{
    /// <summary>EasyDent's patients, in the database that TSFDConnectionString names.</summary>
    public partial class injekTableAdapter : TableAdapterBase
    {
        protected override string TableName => "injek";

        /// <summary>
        /// Overrides the base connection, so these rows come from a different database from
        /// adapters that do not override it.
        /// </summary>
        protected override string ConnectionString => Properties.Settings.Default.TSFDConnectionString;

        protected override string[] Queries => new[]
        {
            "SELECT chart, name, name_F FROM injek",
        };

        public virtual TSFDDataSet.injekDataTable GetData() => GetData<TSFDDataSet.injekDataTable>(0);
    }
}
