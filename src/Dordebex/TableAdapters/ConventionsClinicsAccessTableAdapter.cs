/*
 * Looks up the clinic access rows of one convention, whose ID is text, with a single SELECT keyed
 * on Convencao_ID. The result is empty when nothing matches.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ConventionsClinicsAccessTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ConventionsClinicsAccess";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ConventionsClinicsAccess WHERE Convencao_ID = @Convencao_ID",
        };

        public virtual dbTITANIUM.ConventionsClinicsAccessDataTable _GetByConvencaoID(string Convencao_ID) => GetData<dbTITANIUM.ConventionsClinicsAccessDataTable>(0, Convencao_ID);
    }
}
