/*
 * Loads every ACCCategorias row sorted by Descricao, using the TableAdapterBase helpers with query
 * index 0.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ACCCategoriasTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ACCCategorias";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ACCCategorias ORDER BY Descricao",
        };

        /// <summary>
        /// Index 0 picks the only entry of Queries.
        /// </summary>
        public virtual dbTITANIUM.ACCCategoriasDataTable _GetAll() => GetData<dbTITANIUM.ACCCategoriasDataTable>(0);
    }
}
