/*
 * Lists every country in ZipCountries, ordered by Description, as a typed table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ZipCountriesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ZipCountries";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ZipCountries ORDER BY Description",
        };

        public virtual dbTITANIUM.ZipCountriesDataTable _GetAll() => GetData<dbTITANIUM.ZipCountriesDataTable>(0);
    }
}
