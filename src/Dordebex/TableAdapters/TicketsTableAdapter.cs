/*
 * Creates tickets and returns their new IDs, changes a ticket's program, status or type one field
 * at a time, and reads tickets by ID or by staff member within a date range.
 */
using System;

namespace Dordebex.dbTicketsTableAdapters
{
    public partial class TicketsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Tickets";

        protected override string[] Queries => new[]
        {
            "INSERT INTO Tickets (StatusID, TypeID, ProgramID, StaffID, Subject, RegisterDate) VALUES (@StatusID, @TypeID, @ProgramID, @StaffID, @Subject, datetime('now', 'localtime')); SELECT last_insert_rowid()",
            "UPDATE Tickets SET ProgramID = @ProgramID WHERE ID = @ID",
            "UPDATE Tickets SET StatusID = @StatusID WHERE ID = @ID",
            "UPDATE Tickets SET TypeID = @TypeID WHERE ID = @ID",
            "SELECT * FROM Tickets WHERE ID = @ID",
            "SELECT * FROM Tickets WHERE StaffID = @StaffID AND date(RegisterDate) BETWEEN date(@DateIni) AND date(@DateFim) ORDER BY RegisterDate DESC, ID DESC",
        };

        /// <summary>
        /// RegisterDate comes from the database's local clock, and the scalar is
        /// last_insert_rowid(), the new ticket's ID.
        /// </summary>
        public virtual object _Insert(object StatusID, object TypeID, object ProgramID, object StaffID, object Subject) => Scalar(0, StatusID, TypeID, ProgramID, StaffID, Subject);
        /// <summary>
        /// Each update passes the new value before ID, which is the order its parameters appear in
        /// the SQL.
        /// </summary>
        public virtual int _UpdateProgram(object ID, object ProgramID) => NonQuery(1, ProgramID, ID);
        public virtual int _UpdateStatus(object ID, object StatusID) => NonQuery(2, StatusID, ID);
        public virtual int _UpdateType(object ID, object TypeID) => NonQuery(3, TypeID, ID);
        public virtual dbTickets.TicketsDataTable GetTicketsByID(long ID) => GetData<dbTickets.TicketsDataTable>(4, ID);
        /// <summary>
        /// Both ends are cut to dates, so the range is inclusive by day: a ticket at 18:30 on
        /// DateFim's day still matches. Results are newest first, with ties broken by ID
        /// descending.
        /// </summary>
        public virtual dbTickets.TicketsDataTable GetTicketsByStaffID(string StaffID, DateTime DateIni, DateTime DateFim) => GetData<dbTickets.TicketsDataTable>(5, StaffID, DateIni, DateFim);
    }
}
