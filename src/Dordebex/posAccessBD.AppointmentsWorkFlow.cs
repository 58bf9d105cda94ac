/*
 * Reads and saves the appointment-related tables (notes, waiting list, motives, workflow and its
 * log, reservations, staff slots, calendar and conventions) through one of two routes, chosen per
 * call by the shared static IsWebService flag. When the flag is true, a new typed table adapter
 * reaches the database directly. Otherwise the ServiceData proxy from getServiceData is called and
 * its serialized reply is turned back into a local typed table. Readers return the table or null.
 * Writers return a row count, -1 for a concurrency conflict or 0 for any other failure. On the
 * remote route, the cursor is switched to wait and back around each call.
 */
using static Dordebex.posObjects;
using Dordebex;
using System;
using System.Data;
using System.Windows.Forms;
using Dordebex.dbTITANIUMTableAdapters;
using System.Data.SqlClient;

namespace Dordebex
{
    public partial class posAccessBD
    {
        //AppointmentsNotes
        public static dbTITANIUM.AppointmentsNotesDataTable getAppointmentsNotesByDay(logInfo logInfo, DateTime day, long logInfo_ClinicsLocations_ID)
        {
            // When IsWebService is true, the code uses the typed table adapter against the
            // database directly. Otherwise it calls the remote data service. Every method in this
            // class follows the same split.
            if (IsWebService)
            {
                // Anything the adapter call throws is caught by the two blocks below. On this
                // route the method reports a failure only through the null return and setError,
                // never by throwing to its caller.
                try
                {
                    dbTITANIUM.AppointmentsNotesDataTable dt = new dbTITANIUM.AppointmentsNotesDataTable();
                    // Each call creates its own adapter, and nothing in these methods keeps an
                    // adapter between calls. Every request therefore starts from fresh adapter
                    // state.
                    AppointmentsNotesTableAdapter daApp = new AppointmentsNotesTableAdapter();
                    // The adapter fills and returns its own table, replacing the empty one created
                    // above.
                    dt = daApp._GetByDay((DateTime?)(day), (long?)(logInfo_ClinicsLocations_ID));
                    // An empty table means no notes matched the day and location. Callers can tell
                    // that case apart from null, which only the catch blocks return.
                    return dt;
                }
                catch (SqlException ex)
                {
                    // SQL errors and other errors are recorded under separate codes (389 and 390),
                    // which lets the error log separate database failures from the rest. Both
                    // return null, so callers must check for null before binding.
                    setError(logInfo, 389, ex.Message, String.Empty, "getAppointmentsNotesByDay(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    // This general catch has to come after the SqlException one, because C#
                    // rejects a catch for a derived exception type placed after its base type. An
                    // SqlException is therefore logged only under 389, never under 390.
                    setError(logInfo, 390, ex.Message, String.Empty, "getAppointmentsNotesByDay");
                    return null;
                }
            }
            else
            {
                // The try covers building the proxy as well as the request, so a failure to reach
                // the service at all ends in the same catch and returns null.
                try
                {
                    // Only the remote path shows the wait cursor. The finally block restores it
                    // whether the call succeeds or throws.
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // The request does not carry the local logInfo object itself. It goes through
                    // getServiceDataLogInfo, while getServiceData uses the same logInfo to obtain
                    // the proxy.
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    var ret = WS.getAppointmentsNotesByDay(getServiceDataLogInfo(logInfo), day, logInfo_ClinicsLocations_ID);
                    // The service returns serialized data, which is turned back into the local
                    // typed table. If the payload is not this table type, the cast throws and the
                    // catch below returns null.
                    dbTITANIUM.AppointmentsNotesDataTable dt = (dbTITANIUM.AppointmentsNotesDataTable)DeserializeData(ret);
                    // The finally block still runs after this return, so the cursor is back to
                    // Default before the caller receives the table.
                    return dt;
                }
                catch (Exception ex)
                {
                    // On the remote path, failures are shown to the user through msgBox instead of
                    // only being recorded. The code matches the local non-SQL error (390), and the
                    // "(E)" suffix marks the remote origin.
                    msgBox(logInfo, 390, ex.Message, String.Empty, "getAppointmentsNotesByDay(E)");
                    return null;
                }   
                finally
                {
                    // The cursor is set to Default rather than to whatever it was before the call.
                    // A caller that set its own wait cursor around several of these methods sees
                    // it reset after the first one returns.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves the pending changes in the table and returns the affected row count, -1 on a
        /// concurrency conflict, or 0 on any other error.
        /// </summary>
        public static int setAppointmentsNotes(logInfo logInfo, dbTITANIUM.AppointmentsNotesDataTable dt)
        {
            // Neither branch lets an exception reach the caller. The outcome is carried only by
            // the int: a row count on success, -1 for a conflict, 0 for any other failure.
            if (IsWebService)
            {
                try
                {
                    AppointmentsNotesTableAdapter daApp = new AppointmentsNotesTableAdapter();
                    // Update accepts changes on every row it saves, resetting each RowState to
                    // Unchanged. The copy keeps the Added, Modified and Deleted states so
                    // prepareLog can still tell what changed. Taking the copy after Update would
                    // leave nothing to log.
                    DataTable dtchanges = dt.Copy();
                    // Returns the number of rows the adapter affected. An unchanged table saves
                    // nothing and returns 0, which is the same value the error branches return.
                    var i = daApp.Update(dt);
                    // The change log is written only after a successful Update. When Update
                    // throws, control jumps to a catch block and no log entry is made for the
                    // failed save.
                    setLog(logInfo, prepareLog(logInfo, dtchanges));
                    // The count covers inserted, updated and deleted rows alike. With three edited
                    // notes and one removed, a successful Update returns 4, and that number goes
                    // back unchanged after the log is written.
                    return i;
                }
                catch (DBConcurrencyException dbex)
                {
                    // Catches are tried in order, so a concurrency failure lands here and not in
                    // the general block below. This route neither shows msgBoxConcurrency nor
                    // calls setError, so the caller alone must react to -1.
                    return (-1);
                }
                catch (SqlException ex)
                {
                    // The codes 391 and 392 are the save pair for notes. They sit next to 389 and
                    // 390 used by the notes reader.
                    setError(logInfo, 391, ex.Message, string.Empty, "setAppointmentsNotes(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 392, ex.Message, string.Empty, "setAppointmentsNotes");
                    return 0;
                }
            }
            else
            {
                // Building the proxy, copying the rows and the service call are all in one try, so
                // a failure at any of these steps returns 0.
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // The service proxy has its own generated typed table class. Local rows cannot
                    // be passed directly and must be imported into an instance of the proxy's
                    // table type.
                    ServiceData.dbTITANIUM.AppointmentsNotesDataTable dtt = new ServiceData.dbTITANIUM.AppointmentsNotesDataTable();
                    // ImportRow keeps each row's RowState and original values. The service side
                    // can then issue the matching insert, update or delete. Deleted rows are still
                    // enumerated here, so deletions reach the service too.
                    foreach (dbTITANIUM.AppointmentsNotesRow r in dt)
                        dtt.ImportRow((DataRow)r);
                    // Nothing on this route calls AcceptChanges on dt, so its rows keep their
                    // pending states after a successful save. On the local route, Update leaves
                    // them Unchanged instead.
                    Int32 ret = WS.setAppointmentsNotes(getServiceDataLogInfo(logInfo), dtt);
                    // The service reports a concurrency conflict as -1. That value is passed back
                    // unchanged after the user is told.
                    if (ret == -1) posUtils.msgBoxConcurrency();
                    return ret;
                }
                catch (Exception ex)
                {
                    // Errors thrown on the remote path, such as transport or service errors,
                    // return 0 and are shown to the user. A concurrency conflict, by contrast,
                    // comes back as a -1 return value rather than an exception.
                    msgBox(logInfo, 392, ex.Message, string.Empty, "setAppointmentsNotes(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //AppointmentsWaitingList
        public static dbTITANIUM.AppointmentsWaitingListDataTable getAppointmentsWaitingListByDay(logInfo logInfo, DateTime day, bool allList, long logInfo_ClinicsLocations_ID,string speciality
            ,string staffId)
        {
            // Same split as the notes reader, with two extra filters, speciality and staffId,
            // passed on unchanged to whichever route runs.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsWaitingListDataTable dt = new dbTITANIUM.AppointmentsWaitingListDataTable();
                    // The adapter takes the day, location, speciality and staff id in that order.
                    // The if below only decides whether the day goes in as a value or as null.
                    AppointmentsWaitingListTableAdapter daApp = new AppointmentsWaitingListTableAdapter();
                    // When allList is set, the day is sent as null rather than a date, so the list
                    // is fetched for any day. The day argument is then ignored.
                    if (allList)
                        dt = daApp._GetByDay(null, (long?)(logInfo_ClinicsLocations_ID),speciality,staffId);
                    else
                        dt = daApp._GetByDay((DateTime?)(day), (long?)(logInfo_ClinicsLocations_ID), speciality, staffId);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // This reader uses codes 393 for SQL failures and 394 for others. The remote
                    // route below reuses 394.
                    setError(logInfo, 393, ex.Message, String.Empty, "getAppointmentsWaitingListByDay(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 394, ex.Message, String.Empty, "getAppointmentsWaitingListByDay");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // On the remote route, day and allList are both sent. The rule that ignores
                    // the day when allList is set is applied by the service rather than here.
                    var ret = WS.getAppointmentsWaitingListByDay(getServiceDataLogInfo(logInfo), day, allList, logInfo_ClinicsLocations_ID,speciality,staffId);
                    dbTITANIUM.AppointmentsWaitingListDataTable dt = (dbTITANIUM.AppointmentsWaitingListDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 394, ex.Message, String.Empty, "getAppointmentsWaitingListByDay(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Same save contract as the notes table: affected count, -1 on a concurrency conflict, 0
        /// on other errors.
        /// </summary>
        public static int setAppointmentsWaitingList(logInfo logInfo, dbTITANIUM.AppointmentsWaitingListDataTable dt)
        {
            // Follows the same order as setAppointmentsNotes: copy, Update, then the change log
            // built from the copy. The codes are 395 and 396.
            if (IsWebService)
            {
                try
                {
                    AppointmentsWaitingListTableAdapter daApp = new AppointmentsWaitingListTableAdapter();
                    DataTable dtchanges = dt.Copy();
                    var i = daApp.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtchanges));
                    return i;
                }
                catch (DBConcurrencyException dbex)
                {
                    // -1 comes only from a DBConcurrencyException. This route shows nothing to the
                    // user, so the caller decides how to report it.
                    return (-1);
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 395, ex.Message, string.Empty, "setAppointmentsWaitingList(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 396, ex.Message, string.Empty, "setAppointmentsWaitingList");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.AppointmentsWaitingListDataTable dtt = new ServiceData.dbTITANIUM.AppointmentsWaitingListDataTable();
                    // The loop casts each row to AppointmentsWaitingListRow. This holds because
                    // the parameter is the typed waiting-list table, whose rows are all of that
                    // type.
                    foreach (dbTITANIUM.AppointmentsWaitingListRow r in dt)
                        dtt.ImportRow((DataRow)r);
                    Int32 ret = WS.setAppointmentsWaitingList(getServiceDataLogInfo(logInfo), dtt);
                    if (ret == -1) posUtils.msgBoxConcurrency();
                    return ret;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 396, ex.Message, string.Empty, "setAppointmentsWaitingList(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //AppointmentsMotives
        public static dbTITANIUM.AppointmentsMotivesDataTable getAppointmentsMotives4Combo(logInfo logInfo, bool activeOnly)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsMotivesDataTable dt = new dbTITANIUM.AppointmentsMotivesDataTable();
                    AppointmentsMotivesTableAdapter daApp = new AppointmentsMotivesTableAdapter();
                    // activeOnly reaches the adapter here and the service below unchanged, so both
                    // routes get the same flag.
                    dt = daApp._Get4Combo(activeOnly);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // Both catch blocks use code 399, so the log message name is the only way to
                    // tell SQL failures apart from other failures.
                    setError(logInfo, 399, ex.Message, String.Empty, "getAppointmentsMotives4Combo(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 399, ex.Message, String.Empty, "getAppointmentsMotives4Combo");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    var ret = WS.getAppointmentsMotives4Combo(getServiceDataLogInfo(logInfo), activeOnly);
                    dbTITANIUM.AppointmentsMotivesDataTable dt = (dbTITANIUM.AppointmentsMotivesDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    // The remote route also uses 399. All three failure paths of this reader share
                    // one code and differ only by the name passed last.
                    msgBox(logInfo, 399, ex.Message, String.Empty, "getAppointmentsMotives4Combo(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //AppointmentWorkFlow
        public static dbTITANIUM.AppointmentsWorkFlowDataTable getAppointmentsWorkFlow(logInfo logInfo)
        {
            // Reads the workflow table with no argument besides logInfo. Its failures use code
            // 756, and the log writer below uses 757.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsWorkFlowDataTable dt = new dbTITANIUM.AppointmentsWorkFlowDataTable();
                    AppointmentsWorkFlowTableAdapter daApp = new AppointmentsWorkFlowTableAdapter();
                    // GetData takes no filter arguments, so the result holds whatever the
                    // adapter's unfiltered query returns.
                    dt = daApp.GetData();
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 756, ex.Message, String.Empty, "getAppointmentsWorkFlow(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 756, ex.Message, String.Empty, "getAppointmentsWorkFlow");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    var ret = WS.getAppointmentsWorkFlow(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.AppointmentsWorkFlowDataTable dt = (dbTITANIUM.AppointmentsWorkFlowDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 756, ex.Message, String.Empty, "getAppointmentsWorkFlow(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //AppointmentWorkFlowLog
        public static int setAppointmentsWorkFlowLog(logInfo logInfo, dbTITANIUM.AppointmentsWorkFlowLogDataTable dt)
        {
            // Saves workflow log rows with the same copy, Update and log order and the same return
            // contract as the other writers.
            if (IsWebService)
            {
                try
                {
                    AppointmentsWorkFlowLogTableAdapter daApp = new AppointmentsWorkFlowLogTableAdapter();
                    DataTable dtchanges = dt.Copy();
                    var i = daApp.Update(dt);
                    // The change log is written once, after Update has returned, and covers every
                    // row of the copy in a single setLog call.
                    setLog(logInfo, prepareLog(logInfo, dtchanges));
                    return i;
                }
                catch (DBConcurrencyException dbex)
                {
                    return (-1);
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 757, ex.Message, string.Empty, "setAppointmentsWorkFlowLog(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 757, ex.Message, string.Empty, "setAppointmentsWorkFlowLog");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.AppointmentsWorkFlowLogDataTable dtt = new ServiceData.dbTITANIUM.AppointmentsWorkFlowLogDataTable();
                    foreach (dbTITANIUM.AppointmentsWorkFlowLogRow r in dt)
                        dtt.ImportRow((DataRow)r);
                    Int32 ret = WS.setAppointmentsWorkFlowLog(getServiceDataLogInfo(logInfo), dtt);
                    // As in the other remote writers, the conflict message appears only when the
                    // service returns -1. Any other value, including 0, goes back to the caller
                    // with no message.
                    if (ret == -1) posUtils.msgBoxConcurrency();
                    return ret;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 757, ex.Message, string.Empty, "setAppointmentsWorkFlowLog(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns the workflow log rows for one appointment. Returns null on error.
        /// </summary>
        public static dbTITANIUM.AppointmentsWorkFlowLogDataTable getAppointmentsWorkFlowLog(logInfo logInfo, long appId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsWorkFlowLogDataTable dt = new dbTITANIUM.AppointmentsWorkFlowLogDataTable();
                    AppointmentsWorkFlowLogTableAdapter daApp = new AppointmentsWorkFlowLogTableAdapter();
                    // appId is passed as a nullable long, but it always has a value here. An id of
                    // 0 is sent as 0, not as null.
                    dt = daApp._GetByAppointmentID((long?)(appId));
                    return dt;
                }
                catch (SqlException ex)
                {
                    // Code 999 is shared by this reader and several of the methods below. The name
                    // passed last is what tells their entries apart in the error log.
                    setError(logInfo, 999, ex.Message, String.Empty, "getAppointmentsWorkFlowLog(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, String.Empty, "getAppointmentsWorkFlowLog");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    var ret = WS.getAppointmentsWorkFlowLog(getServiceDataLogInfo(logInfo), appId);
                    dbTITANIUM.AppointmentsWorkFlowLogDataTable dt = (dbTITANIUM.AppointmentsWorkFlowLogDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getAppointmentsWorkFlowLog(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //AppointmentsReserves
        public static bool checkAppointmentsReservesAvailability(logInfo logInfo, string staff_id, DateTime starttime, DateTime endtime, long clinicLocation_id)
        {
            // Answers whether the staff member is free at the location over the time range. Any
            // failure on either route gives false.
            if (IsWebService)
            {
                try
                {
                    AppointmentsReservesTableAdapter daApp = new AppointmentsReservesTableAdapter();
                    // The adapter returns a count of conflicting reservations. A null scalar
                    // converts to 0 and counts as available. A DBNull or a non-numeric value
                    // throws and is treated as unavailable. The count must fit in a short, or the
                    // conversion throws and the slot is reported as unavailable.
                    short i = Convert.ToInt16(daApp._CheckAvailability(staff_id, (DateTime?)(starttime), (DateTime?)(endtime), (long?)(clinicLocation_id)));
                    // Any conflicting reservation, even one, makes the slot unavailable.
                    if (i > 0) return false;
                    return true;
                }
                catch (Exception ex)
                {
                    // No error is logged here, and the false result is the same as for a booked
                    // slot. A lost connection therefore makes every slot look taken, with no trace
                    // in the error log.
                    return false;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // On this route the service decides availability and returns the bool. The
                    // count check used on the local route does not run here.
                    return WS.checkAppointmentsReservesAvailability(getServiceDataLogInfo(logInfo), staff_id, starttime, endtime, clinicLocation_id);
                }
                catch (Exception ex)
                {
                    return false;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Removes reservations matching the token, staff, time range and location. It returns
        /// nothing, and failures on either path are swallowed, so callers get no sign that the
        /// clear did not happen.
        /// </summary>
        public static void clearAppointmentsReserves(logInfo logInfo, string token, string staff_id, DateTime starttime, DateTime endtime, long clinicLocation_id)
        {
            if (IsWebService)
            {
                try
                {
                    AppointmentsReservesTableAdapter daApp = new AppointmentsReservesTableAdapter();
                    // _ClearReserves returns nothing that reaches the caller, so how many
                    // reservations were removed is not known here.
                    daApp._ClearReserves(token, staff_id, (DateTime?)(starttime), (DateTime?)(endtime), (long?)(clinicLocation_id));
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // The token goes to the service along with the staff, time range and location,
                    // the same arguments the local adapter receives.
                    WS.clearAppointmentsReserves(getServiceDataLogInfo(logInfo), token, staff_id, starttime, endtime, clinicLocation_id);
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Reservations for a day, speciality and location.
        /// </summary>
        public static dbTITANIUM.AppointmentsReservesDataTable getAppointmentsReserves(logInfo logInfo, string speciality, DateTime day, long clinicLocation_id)
        {
            // Reads reservations for one day, speciality and location. Failures use code 999 and
            // record the arguments in the extra field.
            if (IsWebService)
            {
                try
                {
                    AppointmentsReservesTableAdapter daApp = new AppointmentsReservesTableAdapter();
                    // The adapter takes the day first, then the speciality and the location. That
                    // order differs from this method's parameters and from the service call below.
                    dbTITANIUM.AppointmentsReservesDataTable dt = daApp._Get((DateTime?)(day), speciality, (long?)(clinicLocation_id));
                    return dt;
                }
                catch (SqlException ex)
                {
                    // The extra field carries the query arguments joined by "|" in the order
                    // speciality, short date, location id, so the failing request can be
                    // reproduced from the error log.
                    setError(logInfo, 999, ex.Message, speciality + "|" + day.ToShortDateString() + "|" + clinicLocation_id.ToString(), "getAppointmentsReserves(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    // The date part comes from ToShortDateString, which follows the current
                    // culture. With speciality S and location 12, the field reads S, then the
                    // short date, then 12, separated by bars.
                    setError(logInfo, 999, ex.Message, speciality + "|" + day.ToShortDateString() + "|" + clinicLocation_id.ToString(), "getAppointmentsReserves");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // The service call takes the speciality before the day, matching this method's
                    // own parameter order rather than the adapter's.
                    var ret = WS.getAppointmentsReserves(getServiceDataLogInfo(logInfo), speciality, day, clinicLocation_id);
                    dbTITANIUM.AppointmentsReservesDataTable dt = (dbTITANIUM.AppointmentsReservesDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, speciality + "|" + day.ToShortDateString() + "|" + clinicLocation_id.ToString(), "getAppointmentsReserves(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves reservation rows. It follows the same save contract: affected count, -1 on a
        /// concurrency conflict, 0 on other errors.
        /// </summary>
        public static int setAppointmentsReserves(logInfo logInfo, dbTITANIUM.AppointmentsReservesDataTable dt)
        {
            // Saves reservation rows in the same order: copy, Update, then log from the copy.
            if (IsWebService)
            {
                try
                {
                    AppointmentsReservesTableAdapter daApp = new AppointmentsReservesTableAdapter();
                    DataTable dtchanges = dt.Copy();
                    var i = daApp.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtchanges));
                    return i;
                }
                catch (DBConcurrencyException dbex)
                {
                    // The local route returns -1 without a message, unlike the remote route below,
                    // which shows msgBoxConcurrency before returning the same value.
                    return (-1);
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setAppointmentsReserves(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setAppointmentsReserves");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.AppointmentsReservesDataTable dtt = new ServiceData.dbTITANIUM.AppointmentsReservesDataTable();
                    foreach (dbTITANIUM.AppointmentsReservesRow r in dt)
                        dtt.ImportRow((DataRow)r);
                    // The imported copy dtt is what the service receives. Nothing from its reply
                    // is written back into dt, so dt's rows keep their pending states.
                    Int32 ret = WS.setAppointmentsReserves(getServiceDataLogInfo(logInfo), dtt);
                    if (ret == -1) posUtils.msgBoxConcurrency();
                    return ret;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setAppointmentsReserves(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //AppointmentsSlotsStaff
        public static int setAppointmentsSlotsStaff(logInfo logInfo, dbTITANIUM.AppointmentsSlotsStaffDataTable dt)
        {
            // Saves staff slot rows. It has no matching reader in this group, and all its failures
            // use code 999.
            if (IsWebService)
            {
                try
                {
                    AppointmentsSlotsStaffTableAdapter daApp = new AppointmentsSlotsStaffTableAdapter();
                    DataTable dtchanges = dt.Copy();
                    // If any row of dt conflicts, Update throws before the log line runs, so no
                    // change log is written for that save.
                    var i = daApp.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtchanges));
                    return i;
                }
                catch (DBConcurrencyException dbex)
                {
                    return (-1);
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setAppointmentsSlotsStaff(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setAppointmentsSlotsStaff");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.AppointmentsSlotsStaffDataTable dtt = new ServiceData.dbTITANIUM.AppointmentsSlotsStaffDataTable();
                    foreach (dbTITANIUM.AppointmentsSlotsStaffRow r in dt)
                        dtt.ImportRow((DataRow)r);
                    // A 0 from the service reaches the caller with no message, the same as a save
                    // that had nothing to send.
                    Int32 ret = WS.setAppointmentsSlotsStaff(getServiceDataLogInfo(logInfo), dtt);
                    if (ret == -1) posUtils.msgBoxConcurrency();
                    return ret;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setAppointmentsSlotsStaff(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //Calendar
        public static dbTITANIUM.CalendarDataTable getMonthEvents(logInfo logInfo, DateTime monthIni, DateTime monthFim, long clinicsLocationsID, string staffID, bool appointmentMode)
        {
            // Reads calendar events between the two dates for the location. The staff id and the
            // appointmentMode flag are passed as given to whichever route runs.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.CalendarDataTable dt = new dbTITANIUM.CalendarDataTable();
                    CalendarTableAdapter daApp = new CalendarTableAdapter();
                    // Neither date is checked here. A monthFim earlier than monthIni goes to the
                    // adapter unchanged, and whatever the query returns for it is what the caller
                    // gets.
                    dt = daApp._GetMonthEvents((DateTime?)(monthIni), (DateTime?)(monthFim), (long?)(clinicsLocationsID),staffID,appointmentMode);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // The extra field joins both range dates, the location id and the staff id
                    // with "|". A null staffID adds nothing after the last separator.
                    setError(logInfo, 169, ex.Message, monthIni.ToShortDateString()+"|"+ monthFim.ToShortDateString()+"|"+clinicsLocationsID.ToString()+"|"+staffID, "getMonthEvents(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    // The extra field uses the same order as the SQL branch: start date, end date,
                    // location and staff id. Both local failure kinds record the same detail.
                    setError(logInfo, 169, ex.Message, monthIni.ToShortDateString() + "|" + monthFim.ToShortDateString() + "|" + clinicsLocationsID.ToString() + "|" + staffID, "getMonthEvents");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // The remote call carries the same six arguments. The date range and
                    // appointmentMode are therefore applied by the service on this route.
                    var ret = WS.getMonthEvents(getServiceDataLogInfo(logInfo), monthIni, monthFim, clinicsLocationsID, staffID, appointmentMode);
                    dbTITANIUM.CalendarDataTable dt = (dbTITANIUM.CalendarDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 169, ex.Message, monthIni.ToShortDateString() + "|" + monthFim.ToShortDateString() + "|" + clinicsLocationsID.ToString() + "|" + staffID, "getMonthEvents(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves calendar rows. It uses the same save contract: affected count, -1 on a concurrency
        /// conflict, 0 on other errors.
        /// </summary>
        public static int setCalendar(logInfo logInfo, dbTITANIUM.CalendarDataTable dt)
        {
            // Saves calendar rows with the shared writer contract: a row count, -1 for a conflict,
            // 0 otherwise.
            if (IsWebService)
            {
                try
                {
                    CalendarTableAdapter daApp = new CalendarTableAdapter();
                    DataTable dtchanges = dt.Copy();
                    // dt is the table saved by Update, while dtchanges is the copy kept only for
                    // building the log.
                    var i = daApp.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtchanges));
                    return i;
                }
                catch (DBConcurrencyException dbex)
                {
                    // As in the other local writers, the conflict is not logged. The caller
                    // receives -1 and must handle it.
                    return (-1);
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setCalendar(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setCalendar");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.CalendarDataTable dtt = new ServiceData.dbTITANIUM.CalendarDataTable();
                    foreach (dbTITANIUM.CalendarRow r in dt)
                        dtt.ImportRow((DataRow)r);
                    // The service receives only rows imported into its own calendar table type.
                    // Columns present in the local table but not in the service's table are not
                    // carried over by ImportRow.
                    Int32 ret = WS.setCalendar(getServiceDataLogInfo(logInfo), dtt);
                    if (ret == -1) posUtils.msgBoxConcurrency();
                    return ret;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setCalendar(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }

        //Conventions
        public static dbTITANIUM.ConventionsDataTable getConventions4Combo(logInfo logInfo, bool justActives, long logInfo_ClinicsLocations_ID)
        {
            // Reads conventions for a combo, filtered by the justActives flag and the location id.
            // Failures use code 120 on both routes.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ConventionsDataTable dt = new dbTITANIUM.ConventionsDataTable();
                    ConventionsTableAdapter daApp = new ConventionsTableAdapter();
                    // The location id is passed as a nullable long but always has a value.
                    // Filtering by location is therefore always requested on this route.
                    dt = daApp._Get4Combo(justActives, (long?)(logInfo_ClinicsLocations_ID));
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 120, ex.Message, String.Empty, "getConventions4Combo(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 120, ex.Message, String.Empty, "getConventions4Combo");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // The service receives justActives and the location id in the same order as
                    // the adapter.
                    var ret = WS.getConventions4Combo(getServiceDataLogInfo(logInfo), justActives, logInfo_ClinicsLocations_ID);
                    dbTITANIUM.ConventionsDataTable dt = (dbTITANIUM.ConventionsDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 120, ex.Message, String.Empty, "getConventions4Combo(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns the full agreement list with no location or active filter. Returns null on
        /// error.
        /// </summary>
        public static dbTITANIUM.ConventionsDataTable getConventionsList(logInfo logInfo)
        {
            // Reads every convention. It differs from getConventions4Combo only in taking no
            // filters and logging under 999 instead of 120.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ConventionsDataTable dt = new dbTITANIUM.ConventionsDataTable();
                    ConventionsTableAdapter daApp = new ConventionsTableAdapter();
                    // _GetList takes no arguments, so the same list is returned whichever location
                    // the logged-in user is at.
                    dt = daApp._GetList();
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, String.Empty, "getConventionsList(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, String.Empty, "getConventionsList");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    // The remote call carries only the log info, matching the unfiltered local
                    // read.
                    var ret = WS.getConventionsList(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ConventionsDataTable dt = (dbTITANIUM.ConventionsDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getConventionsList(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Looks up agreements by a string id. The id is copied into the error record so a failed
        /// lookup can be traced. The result is a table, and it may be empty when the id matches
        /// nothing.
        /// </summary>
        public static dbTITANIUM.ConventionsDataTable getConventionsByID(logInfo logInfo, string id)
        {
            // Reads conventions matching a string id. Every failure path records that id in the
            // extra field.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ConventionsDataTable dt = new dbTITANIUM.ConventionsDataTable();
                    ConventionsTableAdapter daApp = new ConventionsTableAdapter();
                    // The id is a string and goes to _GetById without any conversion. A null id is
                    // passed on as null, and what it matches is decided by the adapter's query.
                    dt = daApp._GetById(id);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // For a failed lookup of id A7, the error entry carries A7 beside the message.
                    setError(logInfo, 999, ex.Message, id, "getConventionsByID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id, "getConventionsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData WS = getServiceData(logInfo);
                    var ret = WS.getConventionsByID(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.ConventionsDataTable dt = (dbTITANIUM.ConventionsDataTable)DeserializeData(ret);
                    return dt;
                }
                catch (Exception ex)
                {
                    // The remote failure shows the same id in the message box, using the same code
                    // 999 as the local failures.
                    msgBox(logInfo, 999, ex.Message, id, "getConventionsByID(E)");
                    return null;
                }
                finally
                {
                    // This finally runs after the catch block's return too, so the cursor is reset
                    // even when the error box was shown.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
