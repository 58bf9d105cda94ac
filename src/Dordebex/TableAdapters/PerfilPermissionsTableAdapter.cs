/*
 * Reads the permission rows of one profile, Perfil_ID, ordered by Feature; _GetByID takes the
 * profile key, not a permission ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PerfilPermissionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PerfilPermissions";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PerfilPermissions WHERE Perfil_ID = @Perfil_ID ORDER BY Feature",
        };

        public virtual dbTITANIUM.PerfilPermissionsDataTable _GetByID(long Perfil_ID) => GetData<dbTITANIUM.PerfilPermissionsDataTable>(0, Perfil_ID);
    }
}
