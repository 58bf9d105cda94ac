/*
 * Stores, deletes and lists the attachments of tickets, with one ticket's attachments returned in
 * ID order.
 */
namespace Dordebex.dbTicketsTableAdapters
{
    public partial class TicketsAttachmentsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TicketsAttachments";

        protected override string[] Queries => new[]
        {
            "INSERT INTO TicketsAttachments (TicketID, MessageID, StaffID, AttachmentType, Content) VALUES (@TicketID, @MessageID, @StaffID, @AttachmentType, @Content)",
            "DELETE FROM TicketsAttachments WHERE ID = @ID",
            "SELECT * FROM TicketsAttachments WHERE TicketID = @TicketID ORDER BY ID",
        };

        /// <summary>
        /// Returns no new ID; to see the row, reload the ticket's attachments.
        /// </summary>
        public virtual int _Insert(object TicketID, object MessageID, object StaffID, object AttachmentType, object Content) => NonQuery(0, TicketID, MessageID, StaffID, AttachmentType, Content);
        /// <summary>
        /// Deletes the row outright, whereas TicketsBody messages are only marked inactive.
        /// </summary>
        public virtual int _Remove(long ID) => NonQuery(1, ID);
        public virtual dbTickets.TicketsAttachmentsDataTable GetTicketsAttachmentsByTicketID(long TicketID) => GetData<dbTickets.TicketsAttachmentsDataTable>(2, TicketID);
    }
}
