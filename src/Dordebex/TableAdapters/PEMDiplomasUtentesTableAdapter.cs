/*
 * Returns the rows stored for one NUtente, matched exactly as a string and sorted by ID, into the
 * typed table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PEMDiplomasUtentesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PEMDiplomasUtentes";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PEMDiplomasUtentes WHERE NUtente = @NUtente ORDER BY ID",
        };

        public virtual dbTITANIUM.PEMDiplomasUtentesDataTable _GetByNUtente(string NUtente) => GetData<dbTITANIUM.PEMDiplomasUtentesDataTable>(0, NUtente);
    }
}
