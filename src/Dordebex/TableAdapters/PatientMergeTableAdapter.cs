using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace Dordebex.dbTITANIUMTableAdapters
{
    /// <summary>
    /// The patient merge (the server's _Patient_Merge): every table that keeps a patient's key
    /// (a Patient_ID or PatientID column) is counted for one patient, or moved from the old patient
    /// to the new one, after which the old patient is left inactive.
    /// </summary>
    public partial class PatientMergeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Patient";

        protected override string[] Queries
        {
            get
            {
                List<string[]> refs = new List<string[]>();
                SqliteCommand cmd = new SqliteCommand("SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p " +
                    "WHERE m.type = 'table' AND p.name IN ('Patient_ID', 'PatientID') ORDER BY m.name", Connection);
                bool open = Connection.State == ConnectionState.Closed;
                if (open) Connection.Open();
                try
                {
                    using (SqliteDataReader r = cmd.ExecuteReader())
                        while (r.Read()) refs.Add(new[] { r.GetString(0), r.GetString(1) });
                }
                finally
                {
                    if (open) Connection.Close();
                }
                return new[]
                {
                    string.Join(" UNION ALL ", refs.Select(t => "SELECT '" + t[0] + "' AS TableName, COUNT(*) AS Counter FROM [" + t[0] + "] WHERE [" + t[1] + "] = @Patient_ID")),
                    string.Concat(refs.Select(t => "UPDATE [" + t[0] + "] SET [" + t[1] + "] = @NewID WHERE [" + t[1] + "] = @OldID; ")) + "UPDATE Patient SET Active = 0 WHERE ID = @OldID",
                };
            }
        }

        public virtual dbTITANIUM.PatientMergeDataTable _GetDataByPatient_ID(long Patient_ID) => GetData<dbTITANIUM.PatientMergeDataTable>(0, Patient_ID);

        public virtual int _Patient_Merge(long OldID, long NewID) => NonQuery(1, NewID, OldID);
    }
}
