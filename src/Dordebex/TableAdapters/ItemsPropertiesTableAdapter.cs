/*
 * Tags items with enum properties: it reads an item's tags, adds one tag, and removes one tag by
 * item and enum.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ItemsPropertiesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ItemsProperties";

        protected override string[] Queries => new[]
        {
            "DELETE FROM ItemsProperties WHERE Item_ID = @Item_ID AND Enum_ID = @Enum_ID",
            "SELECT * FROM ItemsProperties WHERE Item_ID = @Item_ID ORDER BY ID",
            "INSERT INTO ItemsProperties (Item_ID, Enum_ID) VALUES (@Item_ID, @Enum_ID)",
        };

        /// <summary>
        /// Removes every row for the item and enum pair, so a pair that _Insert added twice is
        /// removed by a single call.
        /// </summary>
        public virtual int _Delete(long Item_ID, long Enum_ID) => NonQuery(0, Item_ID, Enum_ID);
        public virtual dbTITANIUM.ItemsPropertiesDataTable _GetByItemID(long Item_ID) => GetData<dbTITANIUM.ItemsPropertiesDataTable>(1, Item_ID);
        public virtual int _Insert(object Item_ID, object Enum_ID) => NonQuery(2, Item_ID, Enum_ID);
    }
}
