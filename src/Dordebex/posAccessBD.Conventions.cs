/*
 * Reads and saves convention records along with their health system login, clinic and clinic
 * access rows, and every method picks one of two paths on IsWebService. When it is true, a typed
 * table adapter works on the database directly and errors go to setError. Otherwise the call goes
 * to the ServiceData proxy from getServiceData under a wait cursor: reads come back as bytes that
 * DeserializeData turns into a typed table, saves send rows imported into the proxy's own table
 * type, and errors go to msgBox. Reads return null on failure; saves return the affected count, -1
 * on a concurrency conflict, or 0 on other errors.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Conventions

        /// <summary>
        /// Saves the pending inserts, updates and deletes held in dt. The result is the row count
        /// from the adapter's Update, -1 when a concurrency conflict stops the save, or 0 after any
        /// other error, so a caller can tell a stale edit from a failure by testing for -1. For
        /// example, two modified rows saved without conflict give 2.
        /// </summary>
        public static int setConventions(posObjects.logInfo logInfo, dbTITANIUM.ConventionsDataTable dt)
        {
            // IsWebService selects the direct-database path; the else branch reaches the data only
            // through the ServiceData proxy and reports errors with msgBox instead of setError.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.ConventionsTableAdapter taConventions = new dbTITANIUMTableAdapters.ConventionsTableAdapter();
                    // The copy is taken before Update because Update accepts the changes on dt's
                    // rows, which resets their RowState and drops deleted rows; the copy keeps the
                    // pending state and values for prepareLog.
                    System.Data.DataTable dataTableLog = dt.Copy();
                    // Update sends an INSERT, UPDATE or DELETE for each changed row according to
                    // its RowState, and throws DBConcurrencyException when an update or delete
                    // affects no row.
                    int _ret = taConventions.Update(dt);

                    // Logging runs only after Update returns normally; if Update throws, control
                    // jumps to a catch and no log entry is written.
                    setLog(logInfo, prepareLog(logInfo, dataTableLog));

                    return _ret;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A concurrency conflict is reported only through the -1 return, without a
                    // setError call, so the caller decides how to inform the user.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    // The SqlException catch has to come before the general catch. Both record the
                    // message under the method name and return 0, which is also the count for a
                    // save with no pending changes, so 0 alone does not separate a failure from an
                    // empty save.
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "setConventions(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setConventions");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the proxy work, and the finally block restores
                    // it whether the call returns or throws.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Prepare ServiceData
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    //-- Prepare DataTables
                    ServiceData.dbTITANIUM.ConventionsDataTable dsServiceData = new ServiceData.dbTITANIUM.ConventionsDataTable();
                    // ImportRow keeps each row's RowState and original values and matches columns
                    // by name, so the proxy table carries the same pending inserts, updates and
                    // deletes as dt. Deleted rows are imported too, which lets removals reach the
                    // server.
                    foreach (dbTITANIUM.ConventionsRow dr in dt)
                        dsServiceData.ImportRow(dr);
                    
                    // getServiceDataLogInfo converts the local logInfo into the proxy's own type,
                    // and the proxy method takes the same arguments as this method.
                    int _ret = serviceData.setConventions(getServiceDataLogInfo(logInfo), dsServiceData);
                    // -1 is the same value the direct branch returns on a concurrency conflict.
                    // Here it also triggers the shared concurrency message, and the value is still
                    // returned to the caller.
                    if (_ret == -1)
                        Dordebex.posUtils.msgBoxConcurrency();

                    return _ret;
                }
                catch (System.Exception ex)
                {
                    // Any failure here, whether from creating the proxy, importing rows or the
                    // remote call, is shown through msgBox and returns 0.
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setConventions(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion

        #region Conventions > Health System Login
        /// <summary>
        /// Returns the rows that the adapter's GetData query yields. A null result means an error
        /// was recorded, while an empty table only means the query found nothing.
        /// </summary>
        public static dbTITANIUM.ConventionsHealthSystemLoginDataTable getConventionsHealthSystemLogin(posObjects.logInfo logInfo)
        {
            if (IsWebService == true)
            {
                // The server-side read has no cursor handling and records failures with setError,
                // because no message box is shown on this path.
                try
                {
                    //ConventionsHealthSystemLogin
                    dbTITANIUM.ConventionsHealthSystemLoginDataTable dt = new dbTITANIUM.ConventionsHealthSystemLoginDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter taActions = new Dordebex.dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter();
                    dt = taActions.GetData();

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "getConventionsHealthSystemLogin(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getConventionsHealthSystemLogin");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The server answers with a serialized table. DeserializeData turns it back
                    // into an object, and the cast that follows throws if the object is not a
                    // ConventionsHealthSystemLoginDataTable; the catch below handles that throw as
                    // an error and returns null.
                    byte[] b = serviceData.getConventionsHealthSystemLogin(getServiceDataLogInfo(logInfo));

                    //Convert byte[] to Dataset...
                    dbTITANIUM.ConventionsHealthSystemLoginDataTable dt = (dbTITANIUM.ConventionsHealthSystemLoginDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getConventionsHealthSystemLogin(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Filters the login rows by convencaoId. The id is also passed to setError or msgBox as
        /// context, so a logged failure shows which convention caused it.
        /// </summary>
        public static dbTITANIUM.ConventionsHealthSystemLoginDataTable getConventionsHealthSystemLoginByID(posObjects.logInfo logInfo, string convencaoId)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.ConventionsHealthSystemLoginDataTable dt = new dbTITANIUM.ConventionsHealthSystemLoginDataTable();

                    Dordebex.dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter taConventionsHealthSystemLogin =
                        new Dordebex.dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter();

                    dt = taConventionsHealthSystemLogin._GetByConvencaoID(convencaoId);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, convencaoId, "getConventionsHealthSystemLoginByID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, convencaoId, "getConventionsHealthSystemLoginByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] b = serviceData.getConventionsHealthSystemLoginByID(getServiceDataLogInfo(logInfo), convencaoId);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.ConventionsHealthSystemLoginDataTable dt = (dbTITANIUM.ConventionsHealthSystemLoginDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, convencaoId, "getConventionsHealthSystemLoginByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Uses the same two-path read keyed by clinicId instead of a convention id, and returns
        /// null on any error.
        /// </summary>
        public static dbTITANIUM.ConventionsHealthSystemLoginDataTable getConventionsHealthSystemLoginByClinicID(posObjects.logInfo logInfo, string clinicId)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.ConventionsHealthSystemLoginDataTable dt = new dbTITANIUM.ConventionsHealthSystemLoginDataTable();

                    Dordebex.dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter taConventionsHealthSystemLogin =
                        new Dordebex.dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter();

                    dt = taConventionsHealthSystemLogin._GetByClinicID(clinicId);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, clinicId, "getConventionsHealthSystemLoginByClinicID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, clinicId, "getConventionsHealthSystemLoginByClinicID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // clinicId is forwarded to the proxy unchanged, so the server applies the same
                    // filter as _GetByClinicID on the direct path.
                    byte[] b = serviceData.getConventionsHealthSystemLoginByClinicID(getServiceDataLogInfo(logInfo), clinicId);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.ConventionsHealthSystemLoginDataTable dt = (dbTITANIUM.ConventionsHealthSystemLoginDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, clinicId, "getConventionsHealthSystemLoginByClinicID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Follows the same save contract as setConventions: the Update count, -1 on a concurrency
        /// conflict, and 0 on any other error.
        /// </summary>
        public static int setConventionsHealthSystemLogin(posObjects.logInfo logInfo, dbTITANIUM.ConventionsHealthSystemLoginDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter taConventionsHealthSystemLogin = new dbTITANIUMTableAdapters.ConventionsHealthSystemLoginTableAdapter();
                    // This copy must be taken before Update runs, because after Update the rows in
                    // dt no longer show which of them were added, changed or deleted.
                    System.Data.DataTable dataTableLog = dt.Copy();
                    int _ret = taConventionsHealthSystemLogin.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dataTableLog));

                    return _ret;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "setConventionsHealthSystemLogin(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setConventionsHealthSystemLogin");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Prepare ServiceData
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    //-- Prepare DataTables
                    ServiceData.dbTITANIUM.ConventionsHealthSystemLoginDataTable dsServiceData = new ServiceData.dbTITANIUM.ConventionsHealthSystemLoginDataTable();
                    foreach (dbTITANIUM.ConventionsHealthSystemLoginRow dr in dt)
                        dsServiceData.ImportRow(dr);

                    int _ret = serviceData.setConventionsHealthSystemLogin(getServiceDataLogInfo(logInfo), dsServiceData);
                    // The concurrency message appears only on this client path, and the caller
                    // still receives -1, which lets it react in the same way on either path.
                    if (_ret == -1)
                        Dordebex.posUtils.msgBoxConcurrency();

                    return _ret;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setConventionsHealthSystemLogin(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        // Conventions - clinics
        #region Conventions - clinics

        public static dbTITANIUM.ConventionsClinicsDataTable getConventionsClinicsByID(posObjects.logInfo logInfo, string convencaoId)
        {
            // Reads the clinic rows of one convention through _getByConventionID. On error the id
            // is recorded as context and null is returned, so callers must check for null before
            // using the table.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.ConventionsClinicsDataTable dt = new dbTITANIUM.ConventionsClinicsDataTable();

                    Dordebex.dbTITANIUMTableAdapters.ConventionsClinicsTableAdapter taConventionsClinics =
                        new Dordebex.dbTITANIUMTableAdapters.ConventionsClinicsTableAdapter();

                    dt = taConventionsClinics._getByConventionID(convencaoId);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, convencaoId, "getConventionsClinicsByID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, convencaoId, "getConventionsClinicsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The proxy method mirrors this method's name and arguments, and the log info
                    // is converted before it is sent.
                    byte[] b = serviceData.getConventionsClinicsByID(getServiceDataLogInfo(logInfo), convencaoId);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.ConventionsClinicsDataTable dt = (dbTITANIUM.ConventionsClinicsDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, convencaoId, "getConventionsClinicsByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves clinic links under the same return contract as the other set methods: the affected
        /// rows, -1 for a concurrency conflict, and 0 otherwise.
        /// </summary>
        public static int setConventionsClinics(posObjects.logInfo logInfo, dbTITANIUM.ConventionsClinicsDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.ConventionsClinicsTableAdapter taConventionsClinics = new dbTITANIUMTableAdapters.ConventionsClinicsTableAdapter();
                    // The copy holds the pre-save row states, because Update accepts the changes
                    // in dt.
                    System.Data.DataTable dataTableLog = dt.Copy();
                    int _ret = taConventionsClinics.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dataTableLog));

                    return _ret;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // For example, if another session changed a clinic row after it was read, its
                    // UPDATE matches no row, Update throws, and the method returns -1 instead of a
                    // count.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "setConventionsClinics(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setConventionsClinics");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Prepare ServiceData
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    //-- Prepare DataTables
                    ServiceData.dbTITANIUM.ConventionsClinicsDataTable dsServiceData = new ServiceData.dbTITANIUM.ConventionsClinicsDataTable();
                    // Rows in every state are imported, including deleted ones, because the
                    // DataTable enumeration still contains deleted rows until their changes are
                    // accepted.
                    foreach (dbTITANIUM.ConventionsClinicsRow dr in dt)
                        dsServiceData.ImportRow(dr);

                    int _ret = serviceData.setConventionsClinics(getServiceDataLogInfo(logInfo), dsServiceData);
                    // The message box appears before -1 is returned, so the caller receives the
                    // value only after the user has been told.
                    if (_ret == -1)
                        Dordebex.posUtils.msgBoxConcurrency();

                    return _ret;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setConventionsClinics(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        // Conventions - ClinicsAccess
        #region Conventions - ClinicsAccess

        public static dbTITANIUM.ConventionsClinicsAccessDataTable getConventionsClinicsAccessByID(posObjects.logInfo logInfo, string convencaoId)
        {
            // Reads the clinic access rows of a convention. Null signals failure, and an empty
            // table signals that none were found.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.ConventionsClinicsAccessDataTable dt = new dbTITANIUM.ConventionsClinicsAccessDataTable();

                    Dordebex.dbTITANIUMTableAdapters.ConventionsClinicsAccessTableAdapter taConventionsClinicsAccess =
                        new Dordebex.dbTITANIUMTableAdapters.ConventionsClinicsAccessTableAdapter();

                    // On this path the adapter queries the database in-process; no proxy or
                    // serialization is involved.
                    dt = taConventionsClinicsAccess._GetByConvencaoID(convencaoId);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, convencaoId, "getConventionsClinicsAccessByID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, convencaoId, "getConventionsClinicsAccessByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The byte result must deserialize into a ConventionsClinicsAccessDataTable;
                    // any other type makes the cast throw, and the method returns null.
                    byte[] b = serviceData.getConventionsClinicsAccessByID(getServiceDataLogInfo(logInfo), convencaoId);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.ConventionsClinicsAccessDataTable dt = (dbTITANIUM.ConventionsClinicsAccessDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, convencaoId, "getConventionsClinicsAccessByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves clinic access rows: it returns the affected count, -1 when a concurrency conflict
        /// stops Update, and 0 after any other error, on either path.
        /// </summary>
        public static int setConventionsClinicsAccess(posObjects.logInfo logInfo, dbTITANIUM.ConventionsClinicsAccessDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.ConventionsClinicsAccessTableAdapter taConventionsClinicsAccess = new dbTITANIUMTableAdapters.ConventionsClinicsAccessTableAdapter();
                    // The copy goes to prepareLog after the save, so the log reflects the changes
                    // as they were submitted and not the accepted state left in dt.
                    System.Data.DataTable dataTableLog = dt.Copy();
                    int _ret = taConventionsClinicsAccess.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dataTableLog));

                    return _ret;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // Unlike the other catches, this one records nothing, so a -1 from this path
                    // leaves no error entry behind.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "setConventionsClinicsAccess(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setConventionsClinicsAccess");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Prepare ServiceData
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    //-- Prepare DataTables
                    ServiceData.dbTITANIUM.ConventionsClinicsAccessDataTable dsServiceData = new ServiceData.dbTITANIUM.ConventionsClinicsAccessDataTable();
                    // Each row is imported with its RowState, so the remote save sees the same mix
                    // of added, modified and deleted rows.
                    foreach (dbTITANIUM.ConventionsClinicsAccessRow dr in dt)
                        dsServiceData.ImportRow(dr);

                    int _ret = serviceData.setConventionsClinicsAccess(getServiceDataLogInfo(logInfo), dsServiceData);
                    // -1 from the proxy matches this method's own concurrency result, and it
                    // triggers the shared concurrency message before it is returned.
                    if (_ret == -1)
                        Dordebex.posUtils.msgBoxConcurrency();

                    return _ret;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setConventionsClinicsAccess(E)");
                    return 0;
                }
                finally
                {
                    // Restoring the cursor in finally keeps it correct after the msgBox path as
                    // well as after a normal return.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion
    }
}
