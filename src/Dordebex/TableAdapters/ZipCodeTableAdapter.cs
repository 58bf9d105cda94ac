/*
 * Looks up ZipCode rows by postal code, optionally narrowed to one extension.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ZipCodeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ZipCode";

        protected override string[] Queries => new[]
        {
            // Without an extension every code of the postal code matches.
            "SELECT * FROM ZipCode WHERE PostalCode = @PostalCode AND (IFNULL(@Ext, '') = '' OR Ext = @Ext)",
        };

        /// <summary>
        /// A null Ext and an empty Ext behave alike, since IFNULL maps null to ''.
        /// </summary>
        public virtual dbTITANIUM.ZipCodeDataTable _GetByPostalCode(string PostalCode, string Ext) => GetData<dbTITANIUM.ZipCodeDataTable>(0, PostalCode, Ext);
    }
}
