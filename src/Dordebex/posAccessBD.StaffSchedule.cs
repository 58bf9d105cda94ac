/*
 * Reads and writes staff schedule blocked treatments, schedule recurrences, staff and profile
 * permissions and staff specialities, and copies one staff member's setup onto another. Each
 * method branches on IsWebService: when it is true the process queries the database itself through
 * a typed table adapter and reports failures with setError; otherwise it calls the same-named
 * ServiceData web method, shows a wait cursor, and reports failures with msgBox. Reads come back
 * from the service as byte arrays that DeserializeData turns into typed DataTables, and writes
 * copy rows into the service's own typed tables. Write methods return the affected count, -1 for a
 * concurrency conflict and 0 for any other failure; several of them also record a log through
 * prepareLog and setLog.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using static Dordebex.posObjects;
using static Dordebex.posUtils;
using static Dordebex.dbTITANIUM;
using System.Data.SqlClient;
using System.Windows.Forms;
using static Dordebex.dbTITANIUM.CommunicationListDataTable;
using static Dordebex.dbTITANIUM.ScheduleDataTable;
using static Dordebex.dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable;
using static Dordebex.dbTITANIUM.StaffScheduleDaysOffDataTable;
using static Dordebex.dbTITANIUM.StaffScheduleRecurrenceDataTable;
using static Dordebex.dbTITANIUM.TotalsDataTable;




namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Type of Access


        #endregion

        #region "Tabela StaffScheduleBlockedTreatments"

        /// <summary>
        /// Returns the blocked-treatment rows for one staff member, clinic location and recurrence,
        /// or null if anything fails. With IsWebService true the adapter's _Get query runs here;
        /// otherwise the request goes to ServiceData and the reply is deserialized.
        /// </summary>
        public static dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable getStaffScheduleBlockedTreatments(logInfo logInfo, string staffId, long logInfo_ClinicsLocations_ID, long Recurrence_ID)
        {
            // True means this process talks to SQL Server directly; false means it is a client
            // that forwards every call to ServiceData. Every method below follows the same split.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dt = new dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter();
                    dt = ta._Get(staffId, logInfo_ClinicsLocations_ID, Recurrence_ID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // SqlException is caught before the general Exception so that the source tag
                    // ends in "(SqlException)". Both paths log with code 999 and return null, so
                    // callers must check for null rather than expect an exception.
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffScheduleBlockedTreatments(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffScheduleBlockedTreatments");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is shown only on the client path because that path makes a
                    // remote call. The finally block restores the default cursor even when the
                    // call or the deserialization throws.
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffScheduleBlockedTreatments(getServiceDataLogInfo(logInfo), staffId, logInfo_ClinicsLocations_ID, Recurrence_ID);
                    // DeserializeData returns an object, so the cast fails with
                    // InvalidCastException if the payload is a different table type. That
                    // exception lands in the catch below, which reports it and returns null.
                    dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dt = (dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    // The "(E)" suffix on the source tag marks errors raised on the client side.
                    // Client errors are shown to the user through msgBox, whereas the server path
                    // records them with setError.
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getStaffScheduleBlockedTreatments(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Same as getStaffScheduleBlockedTreatments, but filters on a list of recurrences passed
        /// as a single string, which is handed on unchanged. The adapter takes listRecurrences
        /// first and the service takes it last, so keep that parameter order when editing either
        /// call.
        /// </summary>
        public static dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable getStaffScheduleBlockedTreatmentsByRecurrences(logInfo logInfo, string staffId, long logInfo_ClinicsLocations_ID, string listRecurrences)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dt = new dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter();
                    // The adapter's parameter order is listRecurrences, staffId, location. This
                    // differs from the service call further down.
                    dt = ta._GetByRecurrences(listRecurrences, staffId, logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffScheduleBlockedTreatmentsByRecurrences(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffScheduleBlockedTreatmentsByRecurrences");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffScheduleBlockedTreatmentsByRecurrences(getServiceDataLogInfo(logInfo), staffId, logInfo_ClinicsLocations_ID, listRecurrences);
                    dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dt = (dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getStaffScheduleBlockedTreatmentsByRecurrences(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Deletes the blocked treatments of one staff member, location and recurrence, then logs
        /// the delete. Nothing is returned; failures are only reported, so callers cannot tell
        /// success from failure.
        /// </summary>
        public static void delStaffScheduleBlockedTreatments(logInfo logInfo, string staffId, long ClinicsLocations_ID, long Recurrence_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffScheduleRecurrenceDataTable dt = new StaffScheduleRecurrenceDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter ta = new dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter();
                    // The recurrence row is read so that its Definition can go into the log entry.
                    // If no row matches, the definition stays an empty string and the log still
                    // gets written.
                    dt = ta._GetByID(Recurrence_ID);
                    string definition = string.Empty;
                    if (dt.Rows.Count > 0) definition = dt[0].Definition;

                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter taDel = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter();
                    // The delete runs before the log is built. If the log step throws, the same
                    // catch blocks report the error, but the rows are already gone.
                    taDel._Delete(staffId, ClinicsLocations_ID, Recurrence_ID);

                    dbTITANIUM.LogDataTable dtLog = new LogDataTable();
                    // The payload joins the ID and the definition. For Recurrence_ID 42 with no
                    // matching row it is "ID:42|Definition:". The user name comes from
                    // logInfo.staffRow[0], so staffRow must hold at least one row, otherwise the
                    // general catch reports an IndexOutOfRangeException.
                    dtLog.AddLogRow(DateTime.Now, logInfo.staffRow[0].Utilizador, "Deleted", logInfo.programId, "ID:" + Recurrence_ID.ToString() + "|Definition:" + definition, 0, 0, "StaffScheduleRecurrence");
                    setLog(logInfo, dtLog);
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "delStaffScheduleBlockedTreatments(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "delStaffScheduleBlockedTreatments");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    dataService.delStaffScheduleBlockedTreatments(getServiceDataLogInfo(logInfo), staffId, ClinicsLocations_ID, Recurrence_ID);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "delStaffScheduleBlockedTreatments(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves the pending inserts, updates and deletes in dt through the adapter's Update, which
        /// acts on each row's RowState. Returns the number of rows affected, -1 when Update reports
        /// a concurrency conflict, or 0 on other errors. Unlike the recurrence and permission
        /// setters, this one writes no log.
        /// </summary>
        public static int setStaffScheduleBlockedTreatments(logInfo logInfo, dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleBlockedTreatmentsTableAdapter();
                    // Update raises DBConcurrencyException when an update or delete command
                    // affects no rows, which happens when the row changed or vanished since it was
                    // read.
                    int i = ta.Update(dt);
                    return i;
                }
                catch (DBConcurrencyException ex)
                {
                    // The conflict is not reported on the server. It is turned into -1, and the
                    // client shows msgBoxConcurrency when it sees that value.
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setStaffScheduleBlockedTreatments(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setStaffScheduleBlockedTreatments");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    // ImportRow keeps each row's values and RowState, so the service's table
                    // carries the same pending inserts, updates and deletes as dt. The service's
                    // Update then applies the same changes. Both tables must share column names
                    // for the values to carry over.
                    ServiceData.dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable dtWS = new ServiceData.dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable();
                    foreach (StaffScheduleBlockedTreatmentsRow row in dt)
                        dtWS.ImportRow(row);
                    int i = dataService.setStaffScheduleBlockedTreatments(getServiceDataLogInfo(logInfo), dtWS);
                    // -1 is the concurrency signal from the server branch. The client shows the
                    // conflict message but still returns -1 so the caller can react, for example
                    // by reloading.
                    if (i == -1) posUtils.msgBoxConcurrency();
                    return i;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setStaffScheduleBlockedTreatments(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "Tabela StaffScheduleRecurrence"

        /// <summary>
        /// Inserts one recurrence from the first row of dt and returns the new row's ID. It returns
        /// 0 on error and -1 on a concurrency exception. Only dt[0] is read on the server, so any
        /// further rows are ignored there, and an empty dt fails with IndexOutOfRangeException,
        /// which the general catch turns into 0.
        /// </summary>
        public static long insertStaffScheduleRecurrence(logInfo logInfo, dbTITANIUM.StaffScheduleRecurrenceDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter();
                    // The copy is taken before the insert, so the log is prepared from the rows
                    // exactly as the caller passed them.
                    var dtOrig = dt.Copy();
                    dbTITANIUM.StaffScheduleRecurrenceDataTable dtInserted = new dbTITANIUM.StaffScheduleRecurrenceDataTable();
                    // _Insert receives only Definition and XmlData and returns a table. The ID is
                    // read from that table's first row, not from dt.
                    dtInserted = ta._Insert(dt[0].Definition, dt[0].XmlData);
                    setLog(logInfo, prepareLog(logInfo, dtOrig));
                    // The log is written before the ID is read. If _Insert returns no rows, the
                    // index throws after logging and the method returns 0.
                    return dtInserted[0].ID;
                }
                catch (DBConcurrencyException ex)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStaffScheduleRecurrence(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStaffScheduleRecurrence");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffScheduleRecurrenceDataTable dtWS = new ServiceData.dbTITANIUM.StaffScheduleRecurrenceDataTable();
                    foreach (StaffScheduleRecurrenceRow row in dt)
                        dtWS.ImportRow(row);
                    // The client sends every row of dt, but the server branch uses only the first.
                    // The returned value passes through unchanged, so 0 still means failure and -1
                    // means conflict.
                    long recID = dataService.insertStaffScheduleRecurrence(getServiceDataLogInfo(logInfo), dtWS);
                    if (recID == -1) posUtils.msgBoxConcurrency();
                    return recID;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertStaffScheduleRecurrence(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns the recurrence rows matching recId, or null on failure. On either path, recId
        /// goes into the error detail so the failing ID appears in the report.
        /// </summary>
        public static dbTITANIUM.StaffScheduleRecurrenceDataTable getStaffScheduleRecurrenceById(logInfo logInfo, long recId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffScheduleRecurrenceDataTable dt = new dbTITANIUM.StaffScheduleRecurrenceDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter();
                    dt = ta._GetByID(recId);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, recId.ToString(), "getStaffScheduleRecurrenceById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, recId.ToString(), "getStaffScheduleRecurrenceById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffScheduleRecurrenceById(getServiceDataLogInfo(logInfo), recId);
                    dbTITANIUM.StaffScheduleRecurrenceDataTable dt = (dbTITANIUM.StaffScheduleRecurrenceDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, recId.ToString(), "getStaffScheduleRecurrenceById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves pending changes to recurrences and logs them. The log is written only after Update
        /// succeeds, so a failed save leaves no log entry. Returns rows affected, -1 on a
        /// concurrency conflict or 0 on other errors.
        /// </summary>
        public static int setStaffScheduleRecurrence(logInfo logInfo, dbTITANIUM.StaffScheduleRecurrenceDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffScheduleRecurrenceTableAdapter();
                    // Update calls AcceptChanges on success, which turns added and modified rows
                    // into unchanged ones and removes deleted rows from dt. The copy keeps the
                    // original states so prepareLog can still see what changed.
                    var dtOrig = dt.Copy();
                    int i = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtOrig));
                    return i;
                }
                catch (DBConcurrencyException ex)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setStaffScheduleRecurrence(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setStaffScheduleRecurrence");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffScheduleRecurrenceDataTable dtWS = new ServiceData.dbTITANIUM.StaffScheduleRecurrenceDataTable();
                    foreach (StaffScheduleRecurrenceRow row in dt)
                        dtWS.ImportRow(row);
                    int i = dataService.setStaffScheduleRecurrence(getServiceDataLogInfo(logInfo), dtWS);
                    if (i == -1) posUtils.msgBoxConcurrency();
                    return i;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setStaffScheduleRecurrence(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion        

        #region "Tabela StaffPermissions"

        /// <summary>
        /// Returns the permission rows for one staff member, or null on failure. These errors use
        /// code 423 instead of the generic 999 and carry staffId as detail.
        /// </summary>
        public static dbTITANIUM.StaffPermissionsDataTable getStaffPermissionsById(logInfo logInfo, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffPermissionsDataTable dt = new dbTITANIUM.StaffPermissionsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffPermissionsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffPermissionsTableAdapter();
                    dt = ta._GetById(staffId);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 423, ex.Message, staffId, "getStaffPermissionsById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 423, ex.Message, staffId, "getStaffPermissionsById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffPermissionsById(getServiceDataLogInfo(logInfo), staffId);
                    dbTITANIUM.StaffPermissionsDataTable dt = (dbTITANIUM.StaffPermissionsDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 423, ex.Message, staffId, "getStaffPermissionsById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves pending permission changes for staff, with a before-update copy for the log as in
        /// setStaffScheduleRecurrence. Errors use code 660. The return value follows the same
        /// count, -1 or 0 convention.
        /// </summary>
        public static int setStaffPermissions(logInfo logInfo, dbTITANIUM.StaffPermissionsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.StaffPermissionsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffPermissionsTableAdapter();
                    var dtOrig = dt.Copy();
                    int i = ta.Update(dt);
                    // The log comes from dtOrig, not dt, because dt has had its changes accepted
                    // by this point.
                    setLog(logInfo, prepareLog(logInfo, dtOrig));
                    return i;
                }
                catch (DBConcurrencyException ex)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 660, ex.Message, string.Empty, "setStaffPermissions(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 660, ex.Message, string.Empty, "setStaffPermissions");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffPermissionsDataTable dtWS = new ServiceData.dbTITANIUM.StaffPermissionsDataTable();
                    // Rows are moved one at a time with ImportRow so that each keeps its RowState
                    // when the service applies the save.
                    foreach (StaffPermissionsRow row in dt)
                        dtWS.ImportRow(row);
                    int i = dataService.setStaffPermissions(getServiceDataLogInfo(logInfo), dtWS);
                    if (i == -1) posUtils.msgBoxConcurrency();
                    return i;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 660, ex.Message, string.Empty, "setStaffPermissions(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "Tabela PerfilPermissions"


        /// <summary>
        /// Returns the permission rows for one profile ID, or null on failure. The profile ID is
        /// passed as a long and is also used as the error detail.
        /// </summary>
        public static dbTITANIUM.PerfilPermissionsDataTable getPerfilPermissionsById(logInfo logInfo, long perfilId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PerfilPermissionsDataTable dt = new dbTITANIUM.PerfilPermissionsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PerfilPermissionsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.PerfilPermissionsTableAdapter();
                    dt = ta._GetByID(perfilId);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, perfilId.ToString(), "getPerfilPermissionsById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, perfilId.ToString(), "getPerfilPermissionsById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getPerfilPermissionsById(getServiceDataLogInfo(logInfo), perfilId);
                    dbTITANIUM.PerfilPermissionsDataTable dt = (dbTITANIUM.PerfilPermissionsDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, perfilId.ToString(), "getPerfilPermissionsById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves pending profile permission changes, keeps a copy so the changes can be logged, and
        /// returns the count, -1 on a concurrency conflict or 0 on error. This matches
        /// setStaffPermissions except that it uses the generic 999 error code.
        /// </summary>
        public static int setPerfilPermissions(logInfo logInfo, dbTITANIUM.PerfilPermissionsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.PerfilPermissionsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.PerfilPermissionsTableAdapter();
                    var dtOrig = dt.Copy();
                    int i = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtOrig));
                    return i;
                }
                catch (DBConcurrencyException ex)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPerfilPermissions(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPerfilPermissions");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.PerfilPermissionsDataTable dtWS = new ServiceData.dbTITANIUM.PerfilPermissionsDataTable();
                    foreach (PerfilPermissionsRow row in dt)
                        dtWS.ImportRow(row);
                    int i = dataService.setPerfilPermissions(getServiceDataLogInfo(logInfo), dtWS);
                    if (i == -1) posUtils.msgBoxConcurrency();
                    return i;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setPerfilPermissions(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "Tabela Staff e StaffSpeciality"

        /// <summary>
        /// Looks up appointment duration rows for a staff member, treatment and speciality through
        /// _GetAppointmentDurationByStaffID. Returns null on failure.
        /// </summary>
        public static dbTITANIUM.StaffSpecialityDataTable getStaffSpeciality_AppointmentDurationByStaffID(logInfo logInfo, string staffId, string treatmentId, string speciality)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffSpecialityDataTable dt = new dbTITANIUM.StaffSpecialityDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffSpecialityTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffSpecialityTableAdapter();
                    dt = ta._GetAppointmentDurationByStaffID(staffId, treatmentId, speciality);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // The error detail joins the three arguments with "|". For example, "A", "B",
                    // "C" give "A|B|C", and a null string contributes nothing, so null, "B", "C"
                    // gives "|B|C".
                    setError(logInfo, 999, ex.Message, staffId + "|" + treatmentId + "|" + speciality, "getStaffSpeciality_AppointmentDurationByStaffID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + treatmentId + "|" + speciality, "getStaffSpeciality_AppointmentDurationByStaffID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffSpeciality_AppointmentDurationByStaffID(getServiceDataLogInfo(logInfo), staffId, treatmentId, speciality);
                    dbTITANIUM.StaffSpecialityDataTable dt = (dbTITANIUM.StaffSpecialityDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, staffId + "|" + treatmentId + "|" + speciality, "getStaffSpeciality_AppointmentDurationByStaffID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Like the speciality duration lookup, but it keys on a convention code instead of a
        /// speciality and returns StaffConventionSpeciality rows from _GetDuration4Appointment.
        /// Returns null on failure.
        /// </summary>
        public static dbTITANIUM.StaffConventionSpecialityDataTable getStaffSpeciality_GetDuration4Appointment(logInfo logInfo, string staffId, string treatmentId, string convencao)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffConventionSpecialityDataTable dt = new dbTITANIUM.StaffConventionSpecialityDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffConventionSpecialityTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffConventionSpecialityTableAdapter();
                    dt = ta._GetDuration4Appointment(staffId, treatmentId, convencao);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + treatmentId + "|" + convencao, "getStaffSpeciality_GetDuration4Appointment(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + treatmentId + "|" + convencao, "getStaffSpeciality_GetDuration4Appointment");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffSpeciality_GetDuration4Appointment(getServiceDataLogInfo(logInfo), staffId, treatmentId, convencao);
                    dbTITANIUM.StaffConventionSpecialityDataTable dt = (dbTITANIUM.StaffConventionSpecialityDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, staffId + "|" + treatmentId + "|" + convencao, "getStaffSpeciality_GetDuration4Appointment(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }

        }

        /// <summary>
        /// Finds staff rows matching an appointment filter of location, convention, weekday,
        /// speciality and treatment. The weekday is passed as a string, unchanged. Returns null on
        /// failure.
        /// </summary>
        public static dbTITANIUM.StaffSpecialityDataTable getStaffSpeciality_StaffByAppointmentFilter(logInfo logInfo, long location, string conv, string weekday, string speciality, string treatmentId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffSpecialityDataTable dt = new dbTITANIUM.StaffSpecialityDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffSpecialityTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffSpecialityTableAdapter();
                    dt = ta._GetStaffByAppointmentFilter(location, conv, weekday, speciality, treatmentId);
                    return dt;
                }
                catch (SqlException ex)
                {
                    // The long location is converted to text inside the concatenation. For
                    // example, location 3 with "C","2","S","T" gives "3|C|2|S|T".
                    setError(logInfo, 999, ex.Message, location + "|" + conv + "|" + weekday + "|" + speciality + "|" + treatmentId, "getStaffSpeciality_StaffByAppointmentFilter(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, location + "|" + conv + "|" + weekday + "|" + speciality + "|" + treatmentId, "getStaffSpeciality_StaffByAppointmentFilter");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffSpeciality_StaffByAppointmentFilter(getServiceDataLogInfo(logInfo), location, conv, weekday, speciality, treatmentId);
                    dbTITANIUM.StaffSpecialityDataTable dt = (dbTITANIUM.StaffSpecialityDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, location + "|" + conv + "|" + weekday + "|" + speciality + "|" + treatmentId, "getStaffSpeciality_StaffByAppointmentFilter(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fetches the staff table from _GetStaffStats with no filter. Returns null on failure.
        /// </summary>
        public static dbTITANIUM.StaffDataTable getStaffStats(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffDataTable dt = new dbTITANIUM.StaffDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffTableAdapter();
                    dt = ta._GetStaffStats();
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffStats(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffStats");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    byte[] data = dataService.getStaffStats(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.StaffDataTable dt = (dbTITANIUM.StaffDataTable)DeserializeData(data);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getStaffStats(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts one speciality row for every row of an untyped DataTable. Columns are read by
        /// name: Staff_ID, Node_ID, Node_Type, TypeValue, Value and Speciality. Nothing is returned
        /// and failures are only reported.
        /// </summary>
        public static void insStaffSpeciality(logInfo logInfo, System.Data.DataTable dtChanges)
        {
            if (IsWebService)
            {
                try
                {

                    Dordebex.dbTITANIUMTableAdapters.StaffSpecialityTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffSpecialityTableAdapter();

                    // Every row in Rows is inserted whatever its RowState. Reading a column of a
                    // row marked Deleted throws DeletedRowInaccessibleException. Rows before a
                    // failing row are already inserted, because each _Insert is a separate call.
                    foreach (System.Data.DataRow row in dtChanges.Rows)
                    {
                        // ToString turns a DBNull cell into an empty string, but Convert.ToInt16
                        // throws on DBNull and throws OverflowException above 32767. Either way,
                        // insertion stops at that row.
                        ta._Insert(row["Staff_ID"].ToString(), row["Node_ID"].ToString(), row["Node_Type"].ToString(), Convert.ToInt16(row["TypeValue"]), row["Value"].ToString(), row["Speciality"].ToString());
                    }
                    
                }

                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insStaffSpeciality(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insStaffSpeciality");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    // Unlike the typed setters, the client passes dtChanges itself to the service
                    // without copying its rows into a service table.
                    dataService.insStaffSpeciality(getServiceDataLogInfo(logInfo), dtChanges);


                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insStaffSpeciality(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Asks the database to import data from staff member staffIdFrom into staffIdTo, passing
        /// tipo through unchanged to _Staff_Import. It returns nothing, so callers learn of failure
        /// only from setError or msgBox.
        /// </summary>
        public static void importStaff(logInfo logInfo, string staffIdFrom, string staffIdTo, short tipo)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.StaffTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.StaffTableAdapter();

                    ta._Staff_Import(staffIdFrom, staffIdTo, tipo);
                }

                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "importStaff(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "importStaff");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData dataService = getServiceData(logInfo);
                    // The client forwards the same three arguments, and errors are shown with the
                    // "(E)" source tag.
                    dataService.importStaff(getServiceDataLogInfo(logInfo), staffIdFrom, staffIdTo, tipo);

                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "importStaff(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        #endregion
    }

}
