// Stand-in helper (not a DevExpress type): reads rows and fields of any WinForms data source for the stand-ins.
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress
{
    internal static class DataAccess
    {
        /// <summary>The rows of a DataSource (a DataTable gives its default view, a list or array itself).</summary>
        internal static IList List(object dataSource) => dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? new object[0];

        internal static object Get(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return item;
            if (item is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v.Row[field] : null;
            if (item is DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            return TypeDescriptor.GetProperties(item)[field]?.GetValue(item);
        }

        internal static void Set(object item, string field, object value)
        {
            if (item is DataRowView v) v.Row[field] = value ?? System.DBNull.Value;
            else if (item is DataRow r) r[field] = value ?? System.DBNull.Value;
            else TypeDescriptor.GetProperties(item)[field]?.SetValue(item, value);
        }

        /// <summary>A value as shown in a cell: a date without time shows as a short date, DBNull as empty.</summary>
        internal static string Text(object v) => v is System.DateTime d && d.TimeOfDay == System.TimeSpan.Zero ? d.ToShortDateString() : System.Convert.ToString(v is System.DBNull ? null : v);

        /// <summary>Equality that lets 5 (int) match 5L or "5", as a key column compares with a typed value.</summary>
        internal static bool Same(object a, object b)
        {
            if (a is System.DBNull) a = null;
            if (b is System.DBNull) b = null;
            if (Equals(a, b)) return true;
            return a != null && b != null && a.ToString() == b.ToString();
        }
    }
}
