/*
 * Lists the ZipFreguesias rows of one Distrito in ID order as a typed table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ZipFreguesiasTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ZipFreguesias";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ZipFreguesias WHERE Distrito = @Distrito ORDER BY ID",
        };

        public virtual dbTITANIUM.ZipFreguesiasDataTable _GetByDistrito(string Distrito) => GetData<dbTITANIUM.ZipFreguesiasDataTable>(0, Distrito);
    }
}
