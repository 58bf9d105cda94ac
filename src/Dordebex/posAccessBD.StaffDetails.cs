/*
 * Gives the client one static method per staff table (privileges, clinic locations, mail, current
 * account, sticky notes, convention specialities and limits) and per Enums profile action, each
 * switching on IsWebService between calling the typed table adapters directly and forwarding the
 * call to the ServiceData proxy. On the adapter branch, reads return the adapter's typed table,
 * and the set methods call Update and then log a copy of the submitted changes through prepareLog
 * and setLog, with failures going to setError. On the proxy branch, rows are imported into the
 * proxy's own typed tables before sending, returned bytes are turned back into local typed tables
 * by DeserializeData, failures go to msgBox, and the wait cursor is shown for the duration of the
 * call. Table reads return null on failure, and the set methods return -1 on a concurrency
 * conflict and 0 on any other error.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Dordebex.dbTITANIUMTableAdapters;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region "StaffPrivileges"

        /// <summary>
        /// Loads the privilege rows for staffId through the adapter query _GetByLogin, or as
        /// serialized bytes from the service. A null result means the load failed and the error was
        /// already reported, so callers must tell it apart from an empty table.
        /// </summary>
        public static dbTITANIUM.StaffPrivilegesDataTable getPrivilegesByLogin(posObjects.logInfo logInfo, string staffId)
        {
            // When IsWebService is true, the table adapters query the database directly from this
            // process. Otherwise the call is forwarded to the ServiceData proxy and the result
            // comes back over it.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffPrivilegesDataTable dt = new dbTITANIUM.StaffPrivilegesDataTable();
                    StaffPrivilegesTableAdapter ta = new StaffPrivilegesTableAdapter();
                    dt = ta._GetByLogin(staffId);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    // SQL errors and other exceptions differ only in the tag suffix. Both use code
                    // 106 and an empty context string, and both return null.
                    setError(logInfo, 106, exSql.Message, string.Empty, "getPrivilegesByLogin(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 106, ex.Message, string.Empty, "getPrivilegesByLogin");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor covers only the remote call. The finally block restores the
                    // default cursor whether the call succeeds, throws, or the cast below fails.
                    Cursor.Current = Cursors.WaitCursor;
                    // getServiceData supplies the proxy for this logInfo, and
                    // getServiceDataLogInfo passes logInfo in the form the service methods take.
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service sends the table back serialized to bytes, not as a typed table.
                    byte[] bytes = sd.getPrivilegesByLogin(getServiceDataLogInfo(logInfo), staffId);
                    // DeserializeData returns an object. If the bytes do not hold a
                    // StaffPrivilegesDataTable, the cast throws InvalidCastException, which lands
                    // in the catch below and yields null.
                    dbTITANIUM.StaffPrivilegesDataTable data = (dbTITANIUM.StaffPrivilegesDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    // Client-side failures go to msgBox instead of setError, under the same code
                    // 106 with the (E) tag suffix.
                    msgBox(logInfo, 106, ex.Message, string.Empty, "getPrivilegesByLogin(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves the added, changed and deleted rows of dt and returns the row count the adapter
        /// reports. It returns -1 when the adapter raises a concurrency conflict and 0 on any other
        /// error. A save with no pending changes also yields 0, the same value as a failure.
        /// </summary>
        public static int setStaffPrivileges(posObjects.logInfo logInfo, dbTITANIUM.StaffPrivilegesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffPrivilegesTableAdapter ta = new StaffPrivilegesTableAdapter();
                    // Update accepts the changes of each row it saves, which resets their row
                    // states. The copy is taken first so that prepareLog still sees the states and
                    // values that were submitted.
                    DataTable changes = dt.Copy();
                    int result = ta.Update(dt);
                    // The log is written only after Update succeeds; if Update throws, nothing is
                    // logged through setLog.
                    setLog(logInfo, prepareLog(logInfo, changes));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // DataAdapter raises DBConcurrencyException when an update or delete affects
                    // no rows. The -1 is passed back without calling setError, so the conflict is
                    // left for the caller to handle.
                    return -1;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 183, exSql.Message, string.Empty, "setStaffPrivileges(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 183, ex.Message, string.Empty, "setStaffPrivileges");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set inside the try so that the finally block always
                    // resets it, even when getServiceData itself throws.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service method takes its own generated typed table, so each row is
                    // copied into a ServiceData table with ImportRow. ImportRow keeps the row
                    // state and the original values, so deletions and edits reach the service as
                    // such.
                    ServiceData.dbTITANIUM.StaffPrivilegesDataTable dtAux = new ServiceData.dbTITANIUM.StaffPrivilegesDataTable();
                    foreach (dbTITANIUM.StaffPrivilegesRow dr in dt)
                        dtAux.ImportRow(dr);
                    // On this branch nothing calls AcceptChanges on dt, so its rows keep their
                    // pending states after a successful save.
                    int result = sd.setStaffPrivileges(getServiceDataLogInfo(logInfo), dtAux);
                    // The service uses -1 for a concurrency conflict. Only this branch shows
                    // posUtils.msgBoxConcurrency, and it still hands the -1 back to the caller.
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 183, ex.Message, string.Empty, "setStaffPrivileges(E)");
                    // Any client-side exception, including a failure to reach the service, returns
                    // 0 after the message box.
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "StaffClinicsLocations"

        /// <summary>
        /// Reads the clinic and location rows linked to staffId through _GetById. It follows the
        /// same branch and null-on-failure rules as getPrivilegesByLogin, under error code 701.
        /// </summary>
        public static dbTITANIUM.StaffClinicsLocationsDataTable getStaffClinicsLocationsById(posObjects.logInfo logInfo, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffClinicsLocationsDataTable dt = new dbTITANIUM.StaffClinicsLocationsDataTable();
                    StaffClinicsLocationsTableAdapter ta = new StaffClinicsLocationsTableAdapter();
                    dt = ta._GetById(staffId);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 701, exSql.Message, string.Empty, "getStaffClinicsLocationsById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 701, ex.Message, string.Empty, "getStaffClinicsLocationsById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] bytes = sd.getStaffClinicsLocationsById(getServiceDataLogInfo(logInfo), staffId);
                    // If the returned bytes hold another type, this cast throws, and the catch
                    // turns that into a message and a null result.
                    dbTITANIUM.StaffClinicsLocationsDataTable data = (dbTITANIUM.StaffClinicsLocationsDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 701, ex.Message, string.Empty, "getStaffClinicsLocationsById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves clinic-location edits with the same return rules as setStaffPrivileges: the
        /// adapter's row count, -1 for a concurrency conflict, or 0 for any other error. Errors are
        /// reported under code 702.
        /// </summary>
        public static int setStaffClinicsLocations(posObjects.logInfo logInfo, dbTITANIUM.StaffClinicsLocationsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffClinicsLocationsTableAdapter ta = new StaffClinicsLocationsTableAdapter();
                    // The copy is taken before Update for the same reason as in
                    // setStaffPrivileges: Update resets row states, and the log needs the
                    // submitted ones.
                    DataTable changes = dt.Copy();
                    int result = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, changes));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 702, exSql.Message, string.Empty, "setStaffClinicsLocations(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 702, ex.Message, string.Empty, "setStaffClinicsLocations");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffClinicsLocationsDataTable dtAux = new ServiceData.dbTITANIUM.StaffClinicsLocationsDataTable();
                    // ImportRow copies each row together with its row state, so rows marked
                    // deleted still arrive at the service as deletions.
                    foreach (dbTITANIUM.StaffClinicsLocationsRow dr in dt)
                        dtAux.ImportRow(dr);
                    int result = sd.setStaffClinicsLocations(getServiceDataLogInfo(logInfo), dtAux);
                    // The same concurrency signal is shown to the user here and returned
                    // unchanged.
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 702, ex.Message, string.Empty, "setStaffClinicsLocations(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "StaffMail"

        /// <summary>
        /// Returns the integer result of the scalar query _CheckMailToRead for staffId on either
        /// branch. Every exception is swallowed and turned into 0 with nothing reported, so 0 can
        /// mean either a zero result or a failure.
        /// </summary>
        public static int getStaffMailCheckToRead(posObjects.logInfo logInfo, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffMailDataTable dt = new dbTITANIUM.StaffMailDataTable();
                    StaffMailTableAdapter ta = new StaffMailTableAdapter();
                    // Convert.ToInt32 turns a null scalar into 0. A DBNull or non-numeric value
                    // throws instead, and the catch below also returns 0.
                    return Convert.ToInt32(ta._CheckMailToRead(staffId));
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The cursor is still restored in finally, even though errors on this path are
                    // silent.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service returns an int directly, so no deserializing is needed.
                    return sd.getStaffMailCheckToRead(getServiceDataLogInfo(logInfo), staffId);
                }
                catch (Exception)
                {
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves mail rows with the same rules as the other set methods: the row count, -1 on a
        /// concurrency conflict, or 0 on any other error. Errors are reported under code 235.
        /// </summary>
        public static int setStaffMail(posObjects.logInfo logInfo, dbTITANIUM.StaffMailDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffMailTableAdapter ta = new StaffMailTableAdapter();
                    // The rows are copied before Update because Update resets row states, and
                    // prepareLog needs the original ones.
                    DataTable changes = dt.Copy();
                    int result = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, changes));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 235, exSql.Message, string.Empty, "setStaffMail(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 235, ex.Message, string.Empty, "setStaffMail");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffMailDataTable dtAux = new ServiceData.dbTITANIUM.StaffMailDataTable();
                    foreach (dbTITANIUM.StaffMailRow dr in dt)
                        dtAux.ImportRow(dr);
                    // The local dt is left with its pending changes; only the imported copy is
                    // sent.
                    int result = sd.setStaffMail(getServiceDataLogInfo(logInfo), dtAux);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 235, ex.Message, string.Empty, "setStaffMail(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Fetches mail rows through _GetAllMail, filtered by both id and staffId. The error
        /// context joins the two with a pipe, so id 42 and staffId "S7" are reported as "42|S7".
        /// </summary>
        public static dbTITANIUM.StaffMailDataTable getStaffMail(posObjects.logInfo logInfo, long id, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffMailDataTable dt = new dbTITANIUM.StaffMailDataTable();
                    StaffMailTableAdapter ta = new StaffMailTableAdapter();
                    // The table built above is replaced by the one the adapter query returns.
                    dt = ta._GetAllMail(id, staffId);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 236, exSql.Message, id +"|"+ staffId, "getStaffMail(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 236, ex.Message, id + "|" + staffId, "getStaffMail");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] bytes = sd.getStaffMail(getServiceDataLogInfo(logInfo), id, staffId);
                    dbTITANIUM.StaffMailDataTable data = (dbTITANIUM.StaffMailDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    // The client branch reports the same pipe-joined context as the adapter
                    // branch, so both sides log comparable details.
                    msgBox(logInfo, 236, ex.Message, id + "|" + staffId, "getStaffMail(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "StaffCurrentAccount"

        /// <summary>
        /// Saves current-account rows and returns a long. On the adapter branch, the value is not
        /// the Update count but the scalar from _StaffCurrentAccount_GetLast, read after the save.
        /// It returns -1 for a concurrency conflict and 0 for any other error.
        /// </summary>
        public static long setStaffCurrentAccount(posObjects.logInfo logInfo, dbTITANIUM.StaffCurrentAccountDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffCurrentAccountTableAdapter ta = new StaffCurrentAccountTableAdapter();
                    DataTable changes = dt.Copy();
                    // The row count from Update is discarded; the method only needs Update to
                    // complete before the follow-up query.
                    ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, changes));
                    // The scalar query runs after the log entry is written. Convert.ToInt64 gives
                    // 0 if the query returns null, and callers cannot tell that apart from the
                    // failure value.
                    return Convert.ToInt64(ta._StaffCurrentAccount_GetLast());
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 416, exSql.Message, string.Empty, "setStaffCurrentAccount(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 416, ex.Message, string.Empty, "setStaffCurrentAccount");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffCurrentAccountDataTable dtAux = new ServiceData.dbTITANIUM.StaffCurrentAccountDataTable();
                    foreach (dbTITANIUM.StaffCurrentAccountRow dr in dt)
                        dtAux.ImportRow(dr);
                    // The service returns the long directly, and the -1 check gives the same
                    // concurrency signal as the other set methods.
                    long result = sd.setStaffCurrentAccount(getServiceDataLogInfo(logInfo), dtAux);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 416, ex.Message, string.Empty, "setStaffCurrentAccount(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "StaffStickyNotes"

        /// <summary>
        /// Reads the sticky notes for staffId through _GetByStaffId. It returns null after
        /// reporting on failure, under code 437.
        /// </summary>
        public static dbTITANIUM.StaffStickyNotesDataTable getStaffStickyNotes(posObjects.logInfo logInfo, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffStickyNotesDataTable dt = new dbTITANIUM.StaffStickyNotesDataTable();
                    StaffStickyNotesTableAdapter ta = new StaffStickyNotesTableAdapter();
                    dt = ta._GetByStaffId(staffId);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    // Unlike most reads here, the error context carries staffId, so the staff
                    // member involved is recorded with the message.
                    setError(logInfo, 437, exSql.Message, staffId, "getStaffStickyNotes(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 437, ex.Message, staffId, "getStaffStickyNotes");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] bytes = sd.getStaffStickyNotes(getServiceDataLogInfo(logInfo), staffId);
                    dbTITANIUM.StaffStickyNotesDataTable data = (dbTITANIUM.StaffStickyNotesDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 437, ex.Message, staffId, "getStaffStickyNotes(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves sticky-note edits. It returns the adapter's row count, -1 on a concurrency
        /// conflict, or 0 on other errors, reported under code 438 with an empty context.
        /// </summary>
        public static int setStaffStickyNotes(posObjects.logInfo logInfo, dbTITANIUM.StaffStickyNotesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffStickyNotesTableAdapter ta = new StaffStickyNotesTableAdapter();
                    // The copy preserves the submitted row states, which Update clears on success,
                    // so the log can describe them.
                    DataTable changes = dt.Copy();
                    int result = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, changes));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 438, exSql.Message, string.Empty, "setStaffStickyNotes(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 438, ex.Message, string.Empty, "setStaffStickyNotes");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffStickyNotesDataTable dtAux = new ServiceData.dbTITANIUM.StaffStickyNotesDataTable();
                    // The rows are copied into the proxy's own table type, keeping their states,
                    // before the service call.
                    foreach (dbTITANIUM.StaffStickyNotesRow dr in dt)
                        dtAux.ImportRow(dr);
                    int result = sd.setStaffStickyNotes(getServiceDataLogInfo(logInfo), dtAux);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 438, ex.Message, string.Empty, "setStaffStickyNotes(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region "StaffConventionSpeciality"

        /// <summary>
        /// Looks up speciality rows for one staff and treatment pair through
        /// _GetDataByStaffTreatment. Errors here use code 999, which the conventions-limit and
        /// profile methods below share, so only the tag string tells the failing method apart.
        /// </summary>
        public static dbTITANIUM.StaffConventionSpecialityDataTable getStaffConventionSpeciality(posObjects.logInfo logInfo, string staffId, string treatment)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffConventionSpecialityDataTable dt = new dbTITANIUM.StaffConventionSpecialityDataTable();
                    StaffConventionSpecialityTableAdapter ta = new StaffConventionSpecialityTableAdapter();
                    dt = ta._GetDataByStaffTreatment(staffId, treatment);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, string.Empty, "getStaffConventionSpeciality(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffConventionSpeciality");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] bytes = sd.getStaffConventionSpeciality(getServiceDataLogInfo(logInfo), staffId, treatment);
                    // If the bytes deserialize to any other type, the cast throws, and the catch
                    // returns null after the message box.
                    dbTITANIUM.StaffConventionSpecialityDataTable data = (dbTITANIUM.StaffConventionSpecialityDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getStaffConventionSpeciality(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default; 
                }
            }
        }

        /// <summary>
        /// Saves speciality edits through the adapter's Update. It returns the row count, -1 on a
        /// concurrency conflict, or 0 on other errors, and logs the pre-update copy on success.
        /// </summary>
        public static int setStaffConventionSpeciality(posObjects.logInfo logInfo, dbTITANIUM.StaffConventionSpecialityDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffConventionSpecialityTableAdapter ta = new StaffConventionSpecialityTableAdapter();
                    DataTable changes = dt.Copy();
                    int result = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, changes));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, string.Empty, "setStaffConventionSpeciality(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setStaffConventionSpeciality");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffConventionSpecialityDataTable dtAux = new ServiceData.dbTITANIUM.StaffConventionSpecialityDataTable();
                    foreach (dbTITANIUM.StaffConventionSpecialityRow dr in dt)
                        dtAux.ImportRow(dr);
                    int result = sd.setStaffConventionSpeciality(getServiceDataLogInfo(logInfo), dtAux);
                    // The -1 from the service triggers the concurrency message before being
                    // returned.
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setStaffConventionSpeciality(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts each row of an untyped DataTable with one stored insert call per row and returns
        /// nothing. There is no Update, no setLog entry and no concurrency handling here, and
        /// failures are only reported.
        /// </summary>
        public static void insStaffConventionSpeciality(posObjects.logInfo logInfo, DataTable dtChanges)
        {
            if (IsWebService)
            {
                try
                {
                    StaffConventionSpecialityTableAdapter ta = new StaffConventionSpecialityTableAdapter();
                    // Iterates all rows without checking RowState. The table needs Staff_ID,
                    // Treatment_ID, Convention_ID, TypeValue and Value columns, or the indexer
                    // throws. TypeValue must fit Int16, so 40000 throws OverflowException. Any
                    // exception ends the loop, and rows inserted by earlier calls stay, since each
                    // insert is a separate call.
                    foreach (DataRow dr in dtChanges.Rows)
                        ta._StaffConventionSpeciality_Insert(dr["Staff_ID"].ToString(), dr["Treatment_ID"].ToString(), dr["Convention_ID"].ToString(), Convert.ToInt16(dr["TypeValue"]), dr["Value"].ToString());
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, string.Empty, "insStaffConventionSpeciality(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insStaffConventionSpeciality");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The untyped table goes to the service as is, without the ImportRow copy that
                    // the typed methods make.
                    sd.insStaffConventionSpeciality(getServiceDataLogInfo(logInfo), dtChanges);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insStaffConventionSpeciality(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default; 
                }
            }
        }

        #endregion

        #region "StaffConventionsLimit"

        /// <summary>
        /// Inserts one limit per row of dt through _Insert, passing ConventionID, StaffID and
        /// Limit. It returns no result, writes no log and has no concurrency check; errors are only
        /// reported under code 999.
        /// </summary>
        public static void insStaffConventionsLimit(posObjects.logInfo logInfo, dbTITANIUM.StaffConventionsLimitDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StaffConventionsLimitTableAdapter ta = new StaffConventionsLimitTableAdapter();
                    // Any exception inside the loop ends it, and rows written by earlier _Insert
                    // calls remain.
                    foreach (dbTITANIUM.StaffConventionsLimitRow dr in dt.Rows)
                        ta._Insert(dr.ConventionID, dr.StaffID, dr.Limit);
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, string.Empty, "insStaffConventionsLimit(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insStaffConventionsLimit");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StaffConventionsLimitDataTable dtAux = new ServiceData.dbTITANIUM.StaffConventionsLimitDataTable();
                    // The rows are copied into the proxy's typed table before sending, as in the
                    // set methods.
                    foreach (dbTITANIUM.StaffConventionsLimitRow dr in dt)
                        dtAux.ImportRow(dr);
                    sd.insStaffConventionsLimit(getServiceDataLogInfo(logInfo), dtAux);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insStaffConventionsLimit(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads the convention limits for staffId through _GetByStaff. It returns null after
        /// reporting on failure, with an empty context string.
        /// </summary>
        public static dbTITANIUM.StaffConventionsLimitDataTable getStaffConventionsLimit(posObjects.logInfo logInfo, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StaffConventionsLimitDataTable dt = new dbTITANIUM.StaffConventionsLimitDataTable();
                    StaffConventionsLimitTableAdapter ta = new StaffConventionsLimitTableAdapter();
                    // The adapter query's own table is returned, replacing the one created above.
                    dt = ta._GetByStaff(staffId);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, string.Empty, "getStaffConventionsLimit(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getStaffConventionsLimit");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] bytes = sd.getStaffConventionsLimit(getServiceDataLogInfo(logInfo), staffId);
                    dbTITANIUM.StaffConventionsLimitDataTable data = (dbTITANIUM.StaffConventionsLimitDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getStaffConventionsLimit(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default; 
                }
            }
        }

        #endregion

        #region "Enums"
        
        /// <summary>
        /// Returns the Enums rows of one type through _GetDataByType. The type string is passed as
        /// the error context on both branches.
        /// </summary>
        public static dbTITANIUM.EnumsDataTable getEnums(posObjects.logInfo logInfo, string type)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.EnumsDataTable dt = new dbTITANIUM.EnumsDataTable();
                    EnumsTableAdapter ta = new EnumsTableAdapter();
                    dt = ta._GetDataByType(type);
                    return dt;
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 670, exSql.Message, type, "getEnums(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 670, ex.Message, type, "getEnums");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service returns the rows as bytes, which are cast back to the local
                    // EnumsDataTable below.
                    byte[] bytes = sd.getEnums(getServiceDataLogInfo(logInfo),type);
                    dbTITANIUM.EnumsDataTable data = (dbTITANIUM.EnumsDataTable)DeserializeData(bytes);
                    return data;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 670, ex.Message, type, "getEnums(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Adds a profile entry with the given value through _Profile_Insert. It returns nothing,
        /// so callers cannot learn whether it succeeded; errors are only reported, with the value
        /// as context.
        /// </summary>
        public static void insertEnumsProfile(posObjects.logInfo logInfo, string value)
        {
            if (IsWebService)
            {
                try
                {
                    EnumsTableAdapter ta = new EnumsTableAdapter();
                    // Runs as a single adapter call, with no table, Update or change log involved.
                    ta._Profile_Insert(value);
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, value, "insertEnumsProfile(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, value, "insertEnumsProfile");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    sd.insertEnumsProfile(getServiceDataLogInfo(logInfo), value);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, value, "insertEnumsProfile(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Changes the value of the profile entry identified by id through _Profile_Update. The
        /// error context joins id and value with a pipe, so id 5 and value "Admin" give "5|Admin".
        /// </summary>
        public static void updateEnumsProfile(posObjects.logInfo logInfo, long id, string value)
        {
            if (IsWebService)
            {
                try
                {
                    EnumsTableAdapter ta = new EnumsTableAdapter();
                    ta._Profile_Update(id, value);
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, id+"|"+value, "updateEnumsProfile(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id + "|" + value, "updateEnumsProfile");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service performs the update remotely; any exception it raises reaches
                    // the catch below and is shown with msgBox.
                    sd.updateEnumsProfile(getServiceDataLogInfo(logInfo), id, value);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, id + "|" + value, "updateEnumsProfile(E)");
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Removes the profile entry identified by id through _Profile_Delete and reports id as
        /// text on failure. Like the insert and update, it has no return value and writes nothing
        /// through setLog.
        /// </summary>
        public static void deleteEnumsProfile(posObjects.logInfo logInfo, long id)
        {
            if (IsWebService)
            {
                try
                {
                    EnumsTableAdapter ta = new EnumsTableAdapter();
                    ta._Profile_Delete(id);
                }
                catch (SqlException exSql)
                {
                    setError(logInfo, 999, exSql.Message, id.ToString(), "deleteEnumsProfile(SqlException)");
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id.ToString(), "deleteEnumsProfile");
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // A failed remote delete is only shown to the user, and the method returns
                    // normally.
                    sd.deleteEnumsProfile(getServiceDataLogInfo(logInfo), id);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, id.ToString(), "deleteEnumsProfile(E)");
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
