/*
 * Reads ACCRestricoesAdaptacoes either whole or filtered for one category, in ID order either way.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ACCRestricoesAdaptacoesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ACCRestricoesAdaptacoes";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ACCRestricoesAdaptacoes ORDER BY ID",
            "SELECT * FROM ACCRestricoesAdaptacoes r WHERE NOT EXISTS (SELECT 1 FROM ACCExcecoesCategoriasRestricoes e WHERE e.ACCRestricoesAdaptacoes_ID = r.ID AND e.Categoria = @Categoria) ORDER BY r.ID",
        };

        public virtual dbTITANIUM.ACCRestricoesAdaptacoesDataTable _GetAll() => GetData<dbTITANIUM.ACCRestricoesAdaptacoesDataTable>(0);
        /// <summary>
        /// Keeps a restriction unless ACCExcecoesCategoriasRestricoes has a row linking it to this
        /// Categoria; with no exception rows every restriction is returned.
        /// </summary>
        public virtual dbTITANIUM.ACCRestricoesAdaptacoesDataTable _GetByCategoria(string Categoria) => GetData<dbTITANIUM.ACCRestricoesAdaptacoesDataTable>(1, Categoria);
    }
}
