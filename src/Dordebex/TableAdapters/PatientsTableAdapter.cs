/*
 * Lists every patient's Id, Naam, Nummer and Voornaam, ordered by Nummer, through the overridden
 * ConnectionString.
 */
namespace Dordebex.MdDataDataSetTableAdapters
{
    /// <summary>Mediadent's patients, in the database file that MdDataConnectionString names.</summary>
    public partial class PatientsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Patients";

        protected override string ConnectionString => Properties.Settings.Default.MdDataConnectionString;

        protected override string[] Queries => new[]
        {
            "SELECT Id, Naam, Nummer, Voornaam FROM Patients ORDER BY Nummer",
        };

        /// <summary>
        /// The query has no filter, so all rows come back.
        /// </summary>
        public virtual MdDataDataSet.PatientsDataTable _GetList() => GetData<MdDataDataSet.PatientsDataTable>(0);
    }
}
