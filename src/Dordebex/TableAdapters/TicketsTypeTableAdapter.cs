/*
 * Lists every ticket type in ID order as a typed TicketsType table.
 */
namespace Dordebex.dbTicketsTableAdapters
{
    public partial class TicketsTypeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TicketsType";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM TicketsType ORDER BY ID",
        };

        public virtual dbTickets.TicketsTypeDataTable GetTicketsTypeAll() => GetData<dbTickets.TicketsTypeDataTable>(0);
    }
}
