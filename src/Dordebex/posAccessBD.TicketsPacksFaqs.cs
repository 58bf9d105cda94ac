/*
 * Gives the program one static entry point per operation on ticket attachments, ticket lookup
 * lists, packs, pack-to-program links and FAQ entries, and each has two paths chosen by
 * IsWebService. When IsWebService is true, the method calls a typed table adapter directly,
 * records successful writes with setLog(prepareLog(...)), and reports failures through setError.
 * Otherwise it sends the same request to the ServiceData proxy from getServiceData, shows a wait
 * cursor while it runs, and reports failures with msgBox. Writes return a long in which -1 means a
 * concurrency conflict and 0 means an error, and reads return a typed DataTable or null on
 * failure. On the proxy path, write tables are copied row by row into the proxy's own generated
 * table types, and read results arrive as a byte array that DeserializeData rebuilds.
 */
using System;
using System.Data;
using static Dordebex.posObjects;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region dbTickets

        /// <summary>
        /// Inserts the attachment described by the first row of dt and returns the adapter's int
        /// result widened to long, -1 on a concurrency conflict, or 0 after the error has been
        /// recorded. The adapter path reads only dt[0], while the proxy path copies and sends every
        /// row. An empty dt makes dt[0] throw, and the general catch then returns 0.
        /// </summary>
        public static long insertTicketAttachment(logInfo logInfo, dbTickets.TicketsAttachmentsDataTable dt)
        {
            // IsWebService selects the branch for the whole call: true runs the adapter query in
            // this process and logs errors with setError, false forwards to the ServiceData proxy
            // and shows errors with msgBox.
            if (IsWebService)
            {
                try
                {
                    // A new adapter is built on every call, so no adapter instance is shared
                    // between calls or threads.
                    dbTicketsTableAdapters.TicketsAttachmentsTableAdapter ta = new dbTicketsTableAdapters.TicketsAttachmentsTableAdapter();
                    // The copy is taken before _Insert runs and is the table prepareLog receives,
                    // so the log entry holds the rows as they were passed in.
                    DataTable dtLog = dt.Copy();
                    int res = ta._Insert(dt[0].TicketID, dt[0].MessageID, dt[0].StaffID, dt[0].AttachmentType, dt[0].Content);
                    // Logging happens only after _Insert returns. A throwing insert leaves no
                    // setLog entry, only whatever the catch blocks below record.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return Convert.ToInt64(res);
                }
                catch (DBConcurrencyException)
                {
                    // A concurrency conflict is reported only through the -1 return, with no
                    // setError call. The proxy branch of the matching method turns that -1 into
                    // posUtils.msgBoxConcurrency.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SqlException is caught ahead of the general Exception so that its context
                    // text carries the (SqlException) suffix. Both catches use code 999 and return
                    // 0, so the caller sees the same value whatever the cause.
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTicketAttachment(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTicketAttachment");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before any proxy work and restored in the finally
                    // block, so it resets on success, on a -1 return and on exceptions alike.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The proxy takes its own generated ServiceData.dbTickets table type rather
                    // than the local dbTickets type, so each local row is copied across with
                    // ImportRow, which keeps the row's values and RowState.
                    Dordebex.ServiceData.dbTickets.TicketsAttachmentsDataTable dtx = new ServiceData.dbTickets.TicketsAttachmentsDataTable();
                    foreach (dbTickets.TicketsAttachmentsRow r in dt) dtx.ImportRow(r);
                    long res = srvData.insertTicketAttachment(getServiceDataLogInfo(logInfo), dtx);
                    // Example: if the adapter branch behind the service caught
                    // DBConcurrencyException, it returned -1. Here the user then sees the
                    // concurrency message, and the caller still receives -1.
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    // Every failure on this branch, including errors raised by the proxy call
                    // itself, is shown through msgBox. The (E) suffix tags the report as coming
                    // from this branch, and 0 is returned as on the adapter path.
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertTicketAttachment(E)");
                    return 0;
                }
                finally
                {
                    // Restores the normal cursor on every exit from the try, including the return
                    // inside it.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Deletes one attachment by its ID and returns the int from _Remove, -1 on a concurrency
        /// conflict, or 0 on error. Unlike insertTicketAttachment it writes no setLog entry.
        /// attachmentID is passed as the detail text of each error report, so a failed removal can
        /// be tied to its row.
        /// </summary>
        public static long removeTicketAttachment(logInfo logInfo, long attachmentID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsAttachmentsTableAdapter ta = new dbTicketsTableAdapters.TicketsAttachmentsTableAdapter();
                    // The int result is widened to long by the return statement's implicit
                    // conversion.
                    int res = ta._Remove(attachmentID);
                    return res;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, attachmentID.ToString(), "removeTicketAttachment(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, attachmentID.ToString(), "removeTicketAttachment");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    long res = srvData.removeTicketAttachment(getServiceDataLogInfo(logInfo), attachmentID);
                    // A -1 from the service triggers the concurrency message and is still passed
                    // back unchanged, so callers can branch on it too.
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, attachmentID.ToString(), "removeTicketAttachment(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns the attachment rows the adapter query yields for ticketID, or null on any
        /// failure. A failure therefore gives null rather than a table, and callers must test for
        /// null before reading rows.
        /// </summary>
        public static dbTickets.TicketsAttachmentsDataTable getTicketsAttachmentByTicketID(logInfo logInfo, long ticketID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTickets.TicketsAttachmentsDataTable dt = new dbTickets.TicketsAttachmentsDataTable();
                    dbTicketsTableAdapters.TicketsAttachmentsTableAdapter ta = new dbTicketsTableAdapters.TicketsAttachmentsTableAdapter();
                    dt = ta.GetTicketsAttachmentsByTicketID(ticketID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsAttachmentByTicketID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsAttachmentByTicketID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The service sends the table serialized as a byte array. DeserializeData
                    // rebuilds it, and the cast restores the typed table. A payload holding
                    // another table type makes the cast throw InvalidCastException, which the
                    // catch below turns into a msgBox and a null result.
                    byte[] res = srvData.getTicketsAttachmentByTicketID(getServiceDataLogInfo(logInfo), ticketID);
                    dbTickets.TicketsAttachmentsDataTable dt = (dbTickets.TicketsAttachmentsDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsAttachmentByTicketID(E)");
                    return null;
                }
                finally
                {
                    // Runs after the return or the catch, so the default cursor comes back even
                    // when deserialization fails.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the whole ticket-type lookup table with no filter, through the adapter or the
        /// proxy depending on IsWebService, and returns null after a logged or displayed error.
        /// </summary>
        public static dbTickets.TicketsTypeDataTable getTicketsTypeAll(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTickets.TicketsTypeDataTable dt = new dbTickets.TicketsTypeDataTable();
                    dbTicketsTableAdapters.TicketsTypeTableAdapter ta = new dbTicketsTableAdapters.TicketsTypeTableAdapter();
                    dt = ta.GetTicketsTypeAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsTypeAll(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsTypeAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The proxy method is named getTicketsTypesAll, with plural Types, while this
                    // wrapper and its error context text use getTicketsTypeAll.
                    byte[] res = srvData.getTicketsTypesAll(getServiceDataLogInfo(logInfo));
                    dbTickets.TicketsTypeDataTable dt = (dbTickets.TicketsTypeDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsTypeAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Loads the whole ticket-status lookup table with no filter, returning null after a logged
        /// or displayed error.
        /// </summary>
        public static dbTickets.TicketsStatusDataTable getTicketsStatusAll(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTickets.TicketsStatusDataTable dt = new dbTickets.TicketsStatusDataTable();
                    dbTicketsTableAdapters.TicketsStatusTableAdapter ta = new dbTicketsTableAdapters.TicketsStatusTableAdapter();
                    dt = ta.GetTicketsStatusAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsStatusAll(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsStatusAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    byte[] res = srvData.getTicketsStatusAll(getServiceDataLogInfo(logInfo));
                    // The cast must match the type the service serialized; any mismatch is
                    // reported by msgBox and yields null.
                    dbTickets.TicketsStatusDataTable dt = (dbTickets.TicketsStatusDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsStatusAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Loads the whole attachment-type lookup table through the same two-path pattern,
        /// returning null on failure.
        /// </summary>
        public static dbTickets.TicketsAttachmentsTypeDataTable getTicketsAttachmentsTypeAll(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTickets.TicketsAttachmentsTypeDataTable dt = new dbTickets.TicketsAttachmentsTypeDataTable();
                    dbTicketsTableAdapters.TicketsAttachmentsTypeTableAdapter ta = new dbTicketsTableAdapters.TicketsAttachmentsTypeTableAdapter();
                    dt = ta.GetTicketsAttachmentsTypeAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsAttachmentsTypeAll(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsAttachmentsTypeAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    byte[] res = srvData.getTicketsAttachmentsTypeAll(getServiceDataLogInfo(logInfo));
                    dbTickets.TicketsAttachmentsTypeDataTable dt = (dbTickets.TicketsAttachmentsTypeDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsAttachmentsTypeAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region dbPacks

        /// <summary>
        /// Inserts the pack described by dt[0] (StartDate, Name, Description, Content) and returns
        /// the new pack's ID. Here _Insert returns a table rather than a count, and the ID is read
        /// from that table's first row. If the returned table were empty, dtRes[0] would throw and
        /// the general catch would return 0.
        /// </summary>
        public static long insertPack(logInfo logInfo, dbPacks.PacksDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacksTableAdapters.PacksTableAdapter ta = new dbPacksTableAdapters.PacksTableAdapter();
                    // Copied before the insert so the log receives the input rows, not the table
                    // the adapter returns.
                    DataTable dtLog = dt.Copy();
                    // Only the first row's four fields reach the database on this path. ID is not
                    // passed in, because the new ID is read back from dtRes below.
                    dbPacks.PacksDataTable dtRes = ta._Insert(dt[0].StartDate, dt[0].Name, dt[0].Description, dt[0].Content);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    // Example: if the returned table's first row has ID 42, the caller gets 42L.
                    // Callers then tell an ID apart from the -1 conflict and 0 error results that
                    // the catch blocks return.
                    return Convert.ToInt64(dtRes[0].ID);
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPack(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPack");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    Dordebex.ServiceData.dbPacks.PacksDataTable dtx = new ServiceData.dbPacks.PacksDataTable();
                    // Each row goes into the proxy's ServiceData.dbPacks table type, which is
                    // distinct from the local dbPacks type even though the columns match.
                    foreach (dbPacks.PacksRow r in dt) dtx.ImportRow(r);
                    long res = srvData.insertPack(getServiceDataLogInfo(logInfo), dtx);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertPack(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Updates the pack whose ID is dt[0].ID with that row's StartDate, Name, Description and
        /// Content. It returns the int from _Update widened to long, -1 on conflict, or 0 on error.
        /// The pack ID is the detail text of every error report, so a failed save can be traced to
        /// its row.
        /// </summary>
        public static long updatePack(logInfo logInfo, dbPacks.PacksDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacksTableAdapters.PacksTableAdapter ta = new dbPacksTableAdapters.PacksTableAdapter();
                    DataTable dtLog = dt.Copy();
                    int res = ta._Update(dt[0].ID, dt[0].StartDate, dt[0].Name, dt[0].Description, dt[0].Content);
                    // Reached only when _Update returned without throwing, so a conflict or error
                    // skips this log entry.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return Convert.ToInt64(res);
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updatePack(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updatePack");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    Dordebex.ServiceData.dbPacks.PacksDataTable dtx = new ServiceData.dbPacks.PacksDataTable();
                    // Every row of dt is sent to the service, although the adapter path above
                    // writes only dt[0].
                    foreach (dbPacks.PacksRow r in dt) dtx.ImportRow(r);
                    long res = srvData.updatePack(getServiceDataLogInfo(logInfo), dtx);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updatePack(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Passes PackID and the requested Active value to _ToggleActive on the adapter path, or to
        /// the proxy's toggleActivePack otherwise. It returns that result, -1 on conflict or 0 on
        /// error, and writes no setLog entry. Its error reports carry the context text updatePack,
        /// so in the error log they appear under that name.
        /// </summary>
        public static long toggleActivePack(logInfo logInfo, long PackID, bool Active)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacksTableAdapters.PacksTableAdapter ta = new dbPacksTableAdapters.PacksTableAdapter();
                    int res = ta._ToggleActive(PackID, Active);
                    return res;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, PackID.ToString(), "updatePack(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, PackID.ToString(), "updatePack");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    long res = srvData.toggleActivePack(getServiceDataLogInfo(logInfo), PackID, Active);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, PackID.ToString(), "updatePack(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns the rows _GetByID yields for PackID, or null on failure. No row-count check is
        /// made here, so a caller reading dt[0] from the result must check Count as well as null.
        /// </summary>
        public static dbPacks.PacksDataTable getPackByID(logInfo logInfo, long PackID)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacks.PacksDataTable dt = new dbPacks.PacksDataTable();
                    dbPacksTableAdapters.PacksTableAdapter ta = new dbPacksTableAdapters.PacksTableAdapter();
                    dt = ta._GetByID(PackID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPackByID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPackByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The proxy returns the table as bytes, which must be deserialized and cast
                    // back to the local dbPacks type before use.
                    byte[] res = srvData.getPackByID(getServiceDataLogInfo(logInfo), PackID);
                    dbPacks.PacksDataTable dt = (dbPacks.PacksDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getPackByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Lists packs through _GetAllByStaffID, so the rows returned depend on the StaffID string
        /// passed to the adapter or forwarded to the proxy. Returns null on any failure.
        /// </summary>
        public static dbPacks.PacksDataTable getPacksAll(logInfo logInfo, string StaffID)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacks.PacksDataTable dt = new dbPacks.PacksDataTable();
                    dbPacksTableAdapters.PacksTableAdapter ta = new dbPacksTableAdapters.PacksTableAdapter();
                    dt = ta._GetAllByStaffID(StaffID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPacksAll(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPacksAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // StaffID is forwarded unchanged to the service. Filtering happens on the side
                    // that runs the adapter query.
                    byte[] res = srvData.getPacksAll(getServiceDataLogInfo(logInfo), StaffID);
                    dbPacks.PacksDataTable dt = (dbPacks.PacksDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getPacksAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region dbPacks_Programs

        /// <summary>
        /// Unlike the single-row inserts, the adapter path inserts every row of dt, with one
        /// _Insert(PackID, ProgramID) call per row. Rows inserted before a throwing call are not
        /// undone by this method, and the caller then receives 0 or -1 even though some links were
        /// written.
        /// </summary>
        public static long insertPacksProgram(logInfo logInfo, dbPacks.Packs_ProgramsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacksTableAdapters.Packs_ProgramsTableAdapter ta = new dbPacksTableAdapters.Packs_ProgramsTableAdapter();
                    DataTable dtLog = dt.Copy();
                    long res = 0;
                    // Example with three rows: _Insert runs three times and res ends up holding
                    // the third call's result. setLog is called four times, once per row and once
                    // after the loop, each time with the whole copied table. With zero rows the
                    // loop body never runs, one setLog call is made, and 0 is returned.
                    foreach (dbPacks.Packs_ProgramsRow r in dt)
                    {
                        res = ta._Insert(r.PackID, r.ProgramID);
                        setLog(logInfo, prepareLog(logInfo, dtLog));
                    }
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return res;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPacksProgram(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPacksProgram");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The proxy receives the full row set and performs its own per-row inserts,
                    // returning a single long result.
                    Dordebex.ServiceData.dbPacks.Packs_ProgramsDataTable dtx = new ServiceData.dbPacks.Packs_ProgramsDataTable();
                    foreach (dbPacks.Packs_ProgramsRow r in dt) dtx.ImportRow(r);
                    long res = srvData.insertPacksProgram(getServiceDataLogInfo(logInfo), dtx);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertPacksProgram(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Takes a PackID and passes it to _Delete, so the deletion is keyed by pack rather than by
        /// a single link row. It returns the int result, -1 on conflict or 0 on error, and writes
        /// no setLog entry.
        /// </summary>
        public static long removePacksProgram(logInfo logInfo, long PackID)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacksTableAdapters.Packs_ProgramsTableAdapter ta = new dbPacksTableAdapters.Packs_ProgramsTableAdapter();
                    int res = ta._Delete(PackID);
                    return res;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, PackID.ToString(), "removePacksProgram(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, PackID.ToString(), "removePacksProgram");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    long res = srvData.removePacksProgram(getServiceDataLogInfo(logInfo), PackID);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, PackID.ToString(), "removePacksProgram(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns the pack-to-program rows for PackID, or null on failure. The proxy method is
        /// getPackProgramsByPackID and the error context text is getPacksProgramsByID, so neither
        /// matches this method's name when searching logs or the service.
        /// </summary>
        public static dbPacks.Packs_ProgramsDataTable getPacksProgramsByPackID(logInfo logInfo, long PackID)
        {
            if (IsWebService)
            {
                try
                {
                    dbPacks.Packs_ProgramsDataTable dt = new dbPacks.Packs_ProgramsDataTable();
                    dbPacksTableAdapters.Packs_ProgramsTableAdapter ta = new dbPacksTableAdapters.Packs_ProgramsTableAdapter();
                    dt = ta._GetByPackID(PackID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPacksProgramsByID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPacksProgramsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The byte array is rebuilt as the local Packs_ProgramsDataTable, the same
                    // type the adapter branch returns, so callers see one type from both paths.
                    byte[] res = srvData.getPackProgramsByPackID(getServiceDataLogInfo(logInfo), PackID);
                    dbPacks.Packs_ProgramsDataTable dt = (dbPacks.Packs_ProgramsDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getPacksProgramsByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region dbFaqs

        /// <summary>
        /// Inserts dt[0]'s Question and Content and returns the new ID read from the first row of
        /// the table _Insert returns. Like insertPack, it returns -1 on conflict or 0 on error, and
        /// calls setLog only after a successful insert.
        /// </summary>
        public static long insertFaq(logInfo logInfo, dbFaqs.FaqsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbFaqsTableAdapters.FaqsTableAdapter ta = new dbFaqsTableAdapters.FaqsTableAdapter();
                    DataTable dtLog = dt.Copy();
                    dbFaqs.FaqsDataTable dtRes = ta._Insert(dt[0].Question, dt[0].Content);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    // Convert.ToInt64 turns the first returned row's ID into the long result. An
                    // empty result table throws here, and the general catch records the error and
                    // returns 0.
                    return Convert.ToInt64(dtRes[0].ID);
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertFaq(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertFaq");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The local rows are copied into the proxy's ServiceData.dbFaqs table type,
                    // since the proxy does not accept the local dbFaqs type.
                    Dordebex.ServiceData.dbFaqs.FaqsDataTable dtx = new ServiceData.dbFaqs.FaqsDataTable();
                    foreach (dbFaqs.FaqsRow r in dt) dtx.ImportRow(r);
                    long res = srvData.insertFaq(getServiceDataLogInfo(logInfo), dtx);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertFaq(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Updates the FAQ whose ID is dt[0].ID with that row's Question and Content. It returns
        /// the int from _Update widened to long, -1 on conflict, or 0 on error. The FAQ ID is the
        /// detail text of every error report on both paths.
        /// </summary>
        public static long updateFaq(logInfo logInfo, dbFaqs.FaqsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbFaqsTableAdapters.FaqsTableAdapter ta = new dbFaqsTableAdapters.FaqsTableAdapter();
                    DataTable dtLog = dt.Copy();
                    // Only the first row is written on this path. Any further rows in dt are
                    // ignored here but still reach the log through dtLog.
                    int res = ta._Update(dt[0].ID, dt[0].Question, dt[0].Content);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return Convert.ToInt64(res);
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateFaq(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateFaq");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    Dordebex.ServiceData.dbFaqs.FaqsDataTable dtx = new ServiceData.dbFaqs.FaqsDataTable();
                    foreach (dbFaqs.FaqsRow r in dt) dtx.ImportRow(r);
                    long res = srvData.updateFaq(getServiceDataLogInfo(logInfo), dtx);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateFaq(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Follows the same shape as toggleActivePack but for FAQ entries, and its error reports
        /// carry its own name as context. The result is the adapter's or service's value, -1 on
        /// conflict or 0 on error, with no setLog entry.
        /// </summary>
        public static long toggleActiveFaq(logInfo logInfo, long FaqID, bool Active)
        {
            if (IsWebService)
            {
                try
                {
                    dbFaqsTableAdapters.FaqsTableAdapter ta = new dbFaqsTableAdapters.FaqsTableAdapter();
                    int res = ta._ToggleActive(FaqID, Active);
                    return res;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, FaqID.ToString(), "toggleActiveFaq(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, FaqID.ToString(), "toggleActiveFaq");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The service receives the ID and the target flag as plain values, so no table
                    // copy is needed on this path.
                    long res = srvData.toggleActiveFaq(getServiceDataLogInfo(logInfo), FaqID, Active);
                    if (res == -1) posUtils.msgBoxConcurrency();
                    return res;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, FaqID.ToString(), "toggleActiveFaq(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches the rows for one FAQ ID through _GetByFaqID, or returns null on failure. No
        /// row-count check is made, so callers must check Count before reading dt[0].
        /// </summary>
        public static dbFaqs.FaqsDataTable getFaqByID(logInfo logInfo, long FaqID)
        {
            if (IsWebService)
            {
                try
                {
                    dbFaqs.FaqsDataTable dt = new dbFaqs.FaqsDataTable();
                    dbFaqsTableAdapters.FaqsTableAdapter ta = new dbFaqsTableAdapters.FaqsTableAdapter();
                    dt = ta._GetByFaqID(FaqID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getFaqByID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getFaqByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    // The service returns the FAQ table serialized as bytes, which DeserializeData
                    // rebuilds before the cast below.
                    byte[] res = srvData.getFaqByID(getServiceDataLogInfo(logInfo), FaqID);
                    dbFaqs.FaqsDataTable dt = (dbFaqs.FaqsDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getFaqByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Loads every row _GetAll returns, with no filter or paging in this method. Unlike
        /// getPacksAll it takes no staff argument.
        /// </summary>
        public static dbFaqs.FaqsDataTable getFaqsAll(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbFaqs.FaqsDataTable dt = new dbFaqs.FaqsDataTable();
                    dbFaqsTableAdapters.FaqsTableAdapter ta = new dbFaqsTableAdapters.FaqsTableAdapter();
                    dt = ta._GetAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getFaqsAll(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getFaqsAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData srvData = getServiceData(logInfo);
                    byte[] res = srvData.getFaqsAll(getServiceDataLogInfo(logInfo));
                    // Both branches return the local dbFaqs.FaqsDataTable type, so callers cannot
                    // tell which path produced the result, only whether it is null.
                    dbFaqs.FaqsDataTable dt = (dbFaqs.FaqsDataTable)DeserializeData(res);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getFaqsAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion
    }
}
