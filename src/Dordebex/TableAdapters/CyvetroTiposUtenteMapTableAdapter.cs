/*
 * Reads the user-type map rows and writes them in two ways: by a plain INSERT, or by pushing one
 * edited typed row through the array overload of Update.
 */
using System.Data;

namespace Dordebex.dbCyvetroTableAdapters
{
    public partial class CyvetroTiposUtenteMapTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CyvetroTiposUtenteMap";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM CyvetroTiposUtenteMap ORDER BY ID",
            "INSERT INTO CyvetroTiposUtenteMap (ConnectionID, EnumID, TUT_ID, TUT_DEFINICAO) VALUES (@ConnectionID, @EnumID, @TUT_ID, @TUT_DEFINICAO)",
        };

        public virtual dbCyvetro.CyvetroTiposUtenteMapDataTable _CyvetroTiposUtenteMap_getTiposUtente() => GetData<dbCyvetro.CyvetroTiposUtenteMapDataTable>(0);
        /// <summary>
        /// This is a plain INSERT with no conflict clause, so calling it twice with the same values
        /// stores two rows unless the table forbids it.
        /// </summary>
        public virtual int Insert(object ConnectionID, object EnumID, object TUT_ID, object TUT_DEFINICAO) => NonQuery(1, ConnectionID, EnumID, TUT_ID, TUT_DEFINICAO);
        /// <summary>
        /// Wraps the typed row in a one-element DataRow array so that the array overload of Update
        /// handles it.
        /// </summary>
        public virtual int Update(dbCyvetro.CyvetroTiposUtenteMapRow dataRow) => Update(new DataRow[] { dataRow });
    }
}
