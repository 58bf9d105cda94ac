/*
 * Lists every attachment type in ID order as a typed TicketsAttachmentsType table.
 */
namespace Dordebex.dbTicketsTableAdapters
{
    public partial class TicketsAttachmentsTypeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TicketsAttachmentsType";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM TicketsAttachmentsType ORDER BY ID",
        };

        public virtual dbTickets.TicketsAttachmentsTypeDataTable GetTicketsAttachmentsTypeAll() => GetData<dbTickets.TicketsAttachmentsTypeDataTable>(0);
    }
}
