/*
 * Loads every ACCExcecoesCategoriasRestricoes row in ID order; ACCRestricoesAdaptacoesTableAdapter
 * reads the same table to leave out restrictions for a category.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ACCExcecoesCategoriasRestricoesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ACCExcecoesCategoriasRestricoes";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ACCExcecoesCategoriasRestricoes ORDER BY ID",
        };

        /// <summary>
        /// Index 0 is the single query above.
        /// </summary>
        public virtual dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable _GetAll() => GetData<dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable>(0);
    }
}
