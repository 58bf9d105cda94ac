/*
 * Loads LogTranslate rows in ID order. All true returns every row; false drops rows whose Active
 * is 0, and a null Active counts as active.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LogTranslateTableAdapter : TableAdapterBase
    {
        protected override string TableName => "LogTranslate";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM LogTranslate WHERE @All <> 0 OR IFNULL(Active, 1) <> 0 ORDER BY ID",
        };

        public virtual dbTITANIUM.LogTranslateDataTable _GetData(bool All) => GetData<dbTITANIUM.LogTranslateDataTable>(0, All);
    }
}
