/*
 * Lists every tax row as a typed Tax table, ordered by its Value column from lowest to highest.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class TaxTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Tax";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Tax ORDER BY Value",
        };

        public virtual dbTITANIUM.TaxDataTable GetData() => GetData<dbTITANIUM.TaxDataTable>(0);
    }
}
