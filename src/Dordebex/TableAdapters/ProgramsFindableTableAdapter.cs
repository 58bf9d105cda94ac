/*
 * Reads findable programs and searches active patients for one of them. GetData lists every
 * program by Definition, _GetProgramsFind_ByID fetches one by ID, and _herculePoirot returns a
 * plain DataTable of patient columns.
 */
using System.Data;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ProgramsFindableTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ProgramsFindable";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ProgramsFindable ORDER BY Definition",
            "SELECT * FROM ProgramsFindable WHERE ID = @ID",
            // The patients whose named column holds the text, for the findable program given.
            "SELECT p.ID, p.Name, p.NIF, p.NUtente, p.Birthday, p.ContactPhone FROM Patient p JOIN ProgramsFindable f ON f.ID = @ID " +
            "WHERE p.Active = 1 AND (CASE @Column WHEN 'ID' THEN CAST(p.ID AS TEXT) WHEN 'NIF' THEN p.NIF WHEN 'NUtente' THEN p.NUtente " +
            "WHEN 'ContactPhone' THEN p.ContactPhone WHEN 'NBenef' THEN p.NBenef ELSE p.Name END) LIKE '%' || @Parameters || '%' ORDER BY p.Name",
        };

        public virtual dbTITANIUM.ProgramsFindableDataTable GetData() => GetData<dbTITANIUM.ProgramsFindableDataTable>(0);

        public virtual dbTITANIUM.ProgramsFindableDataTable _GetProgramsFind_ByID(long ID) => GetData<dbTITANIUM.ProgramsFindableDataTable>(1, ID);

        /// <summary>
        /// Column picks ID, NIF, NUtente, ContactPhone or NBenef, and any other value falls back to
        /// Name. Parameters is wrapped in %, so '12' matches a NIF of '912345678'. The join returns
        /// no patients if no program has that ID. The arguments follow the order in which the
        /// parameters first appear in the SQL: ID, Column, Parameters.
        /// </summary>
        public virtual DataTable _herculePoirot(long ID, string Parameters, string Column) => GetData<DataTable>(2, ID, Column, Parameters);
    }
}
