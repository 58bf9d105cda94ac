/*
 * Reads item rows for pick lists, a plan and a product export. Each method passes the position of
 * its SQL statement in Queries, along with the values for that statement's parameters, to an
 * inherited helper. Reordering or inserting statements changes which query every later index
 * reaches.
 */
using System.Data;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ItemsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Items";

        protected override string[] Queries => new[]
        {
            // The plan offers the active items, or every item when all are asked for.
            "SELECT * FROM Items WHERE @NeedAllItems = 1 OR Active = 1 ORDER BY Description",
            "SELECT * FROM Items WHERE ID = @ID",
            "SELECT MAX(ID) FROM Items",
            "SELECT * FROM Items WHERE Active = 1 ORDER BY Description",
            "SELECT i.ID AS ProductCode, t.Definition AS ProductGroup, i.Description AS ProductDescription, i.ID AS ProductNumberCode, " +
            "i.ItemsType_ID AS ProductType FROM Items i LEFT JOIN ItemsType t ON t.ID = i.ItemsType_ID ORDER BY i.ID",
        };

        public virtual dbTITANIUM.ItemsDataTable _Get4Plan(bool NeedAllItems) => GetData<dbTITANIUM.ItemsDataTable>(0, NeedAllItems);

        public virtual dbTITANIUM.ItemsDataTable _GetById(long ID) => GetData<dbTITANIUM.ItemsDataTable>(1, ID);

        /// <summary>
        /// MAX over an empty Items table gives NULL, so the returned value is not always a number.
        /// </summary>
        public virtual object _GetLastID() => Scalar(2);

        public virtual dbTITANIUM.ItemsDataTable _GetList() => GetData<dbTITANIUM.ItemsDataTable>(3);

        /// <summary>
        /// The LEFT JOIN keeps items that have no type, and their ProductGroup is null. i.ID fills
        /// both ProductCode and ProductNumberCode, and the aliased columns go into a plain
        /// DataTable rather than the typed items table.
        /// </summary>
        public virtual DataTable _GetSaftItems() => GetData<DataTable>(4);
    }
}
