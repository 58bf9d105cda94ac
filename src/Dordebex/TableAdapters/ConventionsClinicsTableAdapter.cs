/*
 * Returns the ConventionsClinics rows of one convention ID. The Conventions adapter's combo query
 * reads these same rows to tell which clinics a convention is given to.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ConventionsClinicsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ConventionsClinics";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ConventionsClinics WHERE Convencao_ID = @Convencao_ID",
        };

        public virtual dbTITANIUM.ConventionsClinicsDataTable _getByConventionID(string Convencao_ID) => GetData<dbTITANIUM.ConventionsClinicsDataTable>(0, Convencao_ID);
    }
}
