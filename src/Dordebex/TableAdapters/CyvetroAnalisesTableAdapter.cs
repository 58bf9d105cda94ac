/*
 * Reads the Cyvetro analysis list and saves one analysis at a time through an upsert keyed on
 * Data_ID.
 */
namespace Dordebex.dbCyvetroTableAdapters
{
    public partial class CyvetroAnalisesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CyvetroAnalises";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM CyvetroAnalises ORDER BY ID",
            "INSERT INTO CyvetroAnalises (Data_ID, Data_Parent_ID, Definition, Code, OriginalID, Grupo, Speciality) VALUES (@Data_ID, @Data_Parent_ID, @Definition, @Code, @OriginalID, @Grupo, @Speciality) ON CONFLICT (Data_ID) DO UPDATE SET Data_Parent_ID = excluded.Data_Parent_ID, Definition = excluded.Definition, Code = excluded.Code, OriginalID = excluded.OriginalID, Grupo = excluded.Grupo, Speciality = excluded.Speciality",
        };

        public virtual dbCyvetro.CyvetroAnalisesDataTable _GetAnalises() => GetData<dbCyvetro.CyvetroAnalisesDataTable>(0);
        /// <summary>
        /// SQLite accepts ON CONFLICT (Data_ID) only if Data_ID has a unique index or key. With one
        /// in place, saving an existing Data_ID rewrites its other six columns instead of adding a
        /// row.
        /// </summary>
        public virtual int _CyvetroAnalises_setAnalises(string Data_ID, string Data_Parent_ID, string Definition, string Code, string OriginalID, string Grupo, string Speciality) => NonQuery(1, Data_ID, Data_Parent_ID, Definition, Code, OriginalID, Grupo, Speciality);
    }
}
