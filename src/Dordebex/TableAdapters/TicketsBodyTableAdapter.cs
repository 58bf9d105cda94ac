/*
 * Adds messages to a ticket, hides single messages, and lists a ticket's visible messages in
 * registration order.
 */
namespace Dordebex.dbTicketsTableAdapters
{
    public partial class TicketsBodyTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TicketsBody";

        protected override string[] Queries => new[]
        {
            "UPDATE TicketsBody SET Active = 0 WHERE ID = @ID",
            "INSERT INTO TicketsBody (TicketID, StaffID, Message, RegisterDate) VALUES (@TicketID, @StaffID, @Message, datetime('now', 'localtime')); SELECT last_insert_rowid()",
            "SELECT * FROM TicketsBody WHERE TicketID = @TicketID AND IFNULL(Active, 1) <> 0 ORDER BY RegisterDate, ID",
        };

        public virtual int _InactiveMessage(long ID) => NonQuery(0, ID);
        /// <summary>
        /// RegisterDate is taken from the database's local clock, and the scalar is
        /// last_insert_rowid(), the new message's ID.
        /// </summary>
        public virtual object _Insert(object TicketID, object StaffID, object Message) => Scalar(1, TicketID, StaffID, Message);
        /// <summary>
        /// A NULL Active counts as visible; only messages set to 0 by _InactiveMessage are hidden.
        /// </summary>
        public virtual dbTickets.TicketsBodyDataTable GetTicketsBodyByTicketID(long TicketID) => GetData<dbTickets.TicketsBodyDataTable>(2, TicketID);
    }
}
