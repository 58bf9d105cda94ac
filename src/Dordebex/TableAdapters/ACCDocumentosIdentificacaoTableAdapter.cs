/*
 * Loads every ACCDocumentosIdentificacao row, sorted by Descricao, for callers that need the full
 * list.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ACCDocumentosIdentificacaoTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ACCDocumentosIdentificacao";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ACCDocumentosIdentificacao ORDER BY Descricao",
        };

        /// <summary>
        /// The index passed to GetData selects the query from Queries, here the only one.
        /// </summary>
        public virtual dbTITANIUM.ACCDocumentosIdentificacaoDataTable _GetAll() => GetData<dbTITANIUM.ACCDocumentosIdentificacaoDataTable>(0);
    }
}
