/*
 * Reads the Notifications table through two queries: the highest ID stored and the rows after a
 * given ID from a given date on.
 */
using System;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class NotificationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Notifications";

        protected override string[] Queries => new[]
        {
            "SELECT IFNULL(MAX(ID), 0) FROM Notifications",
            // The notifications after the given one, from the given day on, oldest first.
            "SELECT * FROM Notifications WHERE ID > @ID AND Date >= @Date ORDER BY ID",
        };

        /// <summary>
        /// IFNULL makes an empty table give 0 rather than null.
        /// </summary>
        public virtual object _GetLastId() => Scalar(0);

        public virtual dbTITANIUM.NotificationsDataTable _GetNotifications(long ID, DateTime Date) => GetData<dbTITANIUM.NotificationsDataTable>(1, ID, Date);
    }
}
