/*
 * Reads the birthday, first name, name and tPatSSlidaID columns of every TPatientRaw row.
 */
namespace Dordebex.PDATA_SQLEXPRESSDataSetTableAdapters
{
    /// <summary>Sidexis' patients, in the database that PDATA_SQLEXPRESSConnectionString names.</summary>
    public partial class TPatientRawTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TPatientRaw";

        /// <summary>
        /// Overrides the base connection, so this adapter reads a different database from adapters
        /// that do not override it.
        /// </summary>
        protected override string ConnectionString => Properties.Settings.Default.PDATA_SQLEXPRESSConnectionString;

        protected override string[] Queries => new[]
        {
            "SELECT tPatDBirthday, tPatSFirstname, tPatSName, tPatSSlidaID FROM TPatientRaw",
        };

        public virtual PDATA_SQLEXPRESSDataSet.TPatientRawDataTable GetData() => GetData<PDATA_SQLEXPRESSDataSet.TPatientRawDataTable>(0);
    }
}
