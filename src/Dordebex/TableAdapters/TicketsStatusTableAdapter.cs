/*
 * Lists every ticket status in ID order as a typed TicketsStatus table.
 */
namespace Dordebex.dbTicketsTableAdapters
{
    public partial class TicketsStatusTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TicketsStatus";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM TicketsStatus ORDER BY ID",
        };

        public virtual dbTickets.TicketsStatusDataTable GetTicketsStatusAll() => GetData<dbTickets.TicketsStatusDataTable>(0);
    }
}
