/*
 * Loads every OdontogramFaces row, unfiltered and in ID order, into its typed table through the
 * inherited helper.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class OdontogramFacesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "OdontogramFaces";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM OdontogramFaces ORDER BY ID",
        };

        public virtual dbTITANIUM.OdontogramFacesDataTable _GetAll() => GetData<dbTITANIUM.OdontogramFacesDataTable>(0);
    }
}
