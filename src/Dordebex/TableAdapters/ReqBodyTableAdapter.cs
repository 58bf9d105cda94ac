/*
 * _GetByID takes a header's ID and returns every ReqBody row with that ReqHeader_ID, ordered by
 * ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqBodyTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqBody";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqBody WHERE ReqHeader_ID = @ReqHeader_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.ReqBodyDataTable _GetByID(long ReqHeader_ID) => GetData<dbTITANIUM.ReqBodyDataTable>(0, ReqHeader_ID);
    }
}
