/*
 * Reads and saves the data of ReqHeader, ReqBody, ReqICD9, ReqExams, ReqProfileExam and
 * ReqProfiles, choosing one of two routes on each call from IsWebService. On the direct route a
 * method queries through a typed dbTITANIUM TableAdapter, logs writes by passing a copy of the
 * input table to prepareLog and setLog, and reports failures through setError. On the other route
 * it calls the ServiceData proxy from getServiceData under a wait cursor, turns returned byte
 * arrays into the local typed table with DeserializeData, and reports failures through msgBox.
 * Read methods return null on failure; for write methods -1 marks a concurrency conflict and 0 any
 * other failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Xml.Serialization;
using System.Web;

using static Dordebex.posObjects;
using static Dordebex.dbTITANIUM;
using Dordebex.dbTITANIUMTableAdapters;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region NEW SERVICE

        #region REQHEADER

        /// <summary>
        /// Devolve uma tabela com dados de ReqHeader
        /// </summary>

        public static ReqHeaderDataTable getReqHeaderByPatientDiary(logInfo logInfo, Int64 Id)
        {
            // IsWebService picks the route for this call: true queries the database here through a
            // TableAdapter, false forwards the request to the ServiceData proxy. Both routes hand
            // back the same local ReqHeaderDataTable type, so a caller does not need to know which
            // route ran.
            if (IsWebService)
            {
                try
                {
                    ReqHeaderDataTable table = new ReqHeaderDataTable();
                    ReqHeaderTableAdapter _adapter = new ReqHeaderTableAdapter();

                    // The table returned by the adapter replaces the one created above, so that
                    // first instance is simply discarded.
                    table = _adapter._GetByPatientDiary(Id);

                    return table;
                }
                catch (SqlException err)
                {
                    // SqlException is caught before the general Exception so that its setError
                    // entry carries the '(SqlException)' tag. Both catches pass code 999, the
                    // message and the requested Id as text, and both return null, so on this route
                    // a null result always means the read failed.
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqHeaderByPatientDiary(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqHeaderByPatientDiary");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set inside the try so that the finally below restores
                    // Cursors.Default whether the service call succeeds, throws, or the cast
                    // afterwards fails.
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    Byte[] b = _service.getReqHeaderByPatientDiary(getServiceDataLogInfo(logInfo), Id);

                    // If DeserializeData yields an object of another type, the cast throws
                    // InvalidCastException, which the catch below reports and turns into null. A
                    // null from DeserializeData passes through the cast unchanged and is returned
                    // as null.
                    ReqHeaderDataTable dt = (ReqHeaderDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    // This route has one catch for every exception and reports through msgBox with
                    // the '(E)' tag rather than through setError, but it still returns null like
                    // the direct route.
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getReqHeaderByPatientDiary(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserir novo registo de ReqHeader
        /// Devolve o ID do registo inserido ou '-1' em caso de ConcurrencyException
        /// </summary>

        public static Int64 insertReqHeader(logInfo logInfo, ReqHeaderDataTable dt)
        {
            // On the direct route only the first row of dt is inserted: its nine column values go
            // to _Insert as arguments. If dt holds two new rows, the second is ignored here; if dt
            // is empty, dt[0] throws and the general catch returns 0.
            if (IsWebService)
            {
                try
                {
                    ReqHeaderTableAdapter _adapter = new ReqHeaderTableAdapter();

                    // The copy is taken before the insert so that prepareLog receives the row as
                    // the caller supplied it.
                    DataTable dtCopy = dt.Copy();

                    ReqHeaderDataTable table = _adapter._Insert(dt[0].PatientDiary_ID, dt[0].ICD9_FirstCode, dt[0].ICD9_LastCode, dt[0].Patient_ID, dt[0].Staff_ID, dt[0].ClinicsLocations_ID, dt[0].RegisterDate, dt[0].Convencao, dt[0].Observations);

                    // Logging runs only after _Insert returns normally; if it throws, control
                    // jumps to a catch and nothing is logged.
                    setLog(logInfo, (prepareLog(logInfo, dtCopy)));

                    // The new ID is read from the table that _Insert hands back, so if that table
                    // has no rows this line throws and the method returns 0.
                    return table[0].ID;
                }
                catch (DBConcurrencyException)
                {
                    // -1 is kept for DBConcurrencyException alone; unlike the other catches it
                    // calls neither setError nor msgBox, so any reaction is left to the caller.
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "insertReqHeader(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "insertReqHeader");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    // The proxy method takes its own generated ReqHeaderDataTable from the
                    // ServiceData namespace, not the local dbTITANIUM type, so the rows are moved
                    // across with ImportRow, which keeps each row's RowState and its original and
                    // current values. Unlike the direct route, every row of dt is sent, not just
                    // the first.
                    Dordebex.ServiceData.dbTITANIUM.ReqHeaderDataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqHeaderDataTable();
                    foreach (ReqHeaderRow row in dt) table.ImportRow(row);

                    long _id = _service.insertReqHeader(getServiceDataLogInfo(logInfo), table);
                    // On this route a conflict comes back from the service as the value -1 rather
                    // than as an exception, so the conflict message is shown here and -1 is still
                    // returned to the caller.
                    if (_id == -1) posUtils.msgBoxConcurrency();
                    return _id;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "insertReqHeader(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Actualiza os dados de ReqHeader
        /// </summary>
        public static int setReqHeader(logInfo logInfo, ReqHeaderDataTable dt)
        {
            // Update sends every pending change in dt (added, modified and deleted rows) and
            // returns the number of rows affected; one modified row plus one deleted row gives 2.
            // A table with no pending changes gives 0, the same value the catches below use for
            // failure.
            if (IsWebService)
            {
                #region WEBSERVICE
                try
                {
                    ReqHeaderTableAdapter _adapter = new ReqHeaderTableAdapter();

                    // The copy must be taken before Update, because a DataAdapter update accepts
                    // the changes once it succeeds: added and modified rows become Unchanged and
                    // deleted rows are removed. Afterwards dt no longer shows what was written, so
                    // prepareLog gets the copy that still holds the row states.
                    DataTable dtCopy = dt.Copy();
                    int _update = _adapter.Update(dt);

                    setLog(logInfo, (prepareLog(logInfo, dtCopy)));

                    return _update;
                }
                catch (DBConcurrencyException)
                {
                    // DataAdapter.Update throws DBConcurrencyException when an UPDATE or DELETE
                    // affects no rows, as happens when the row was changed or removed after it was
                    // read; that case becomes -1.
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqHeader(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqHeader");
                    return 0;
                }
                #endregion
            }
            else
            {
                #region NET REMOTING
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    // ImportRow keeps each row's RowState, so the service receives the same added,
                    // modified and deleted markings the direct route would pass to Update. If
                    // every row is unchanged, no change is carried.
                    Dordebex.ServiceData.dbTITANIUM.ReqHeaderDataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqHeaderDataTable();
                    foreach (ReqHeaderRow row in dt) table.ImportRow(row);

                    int _update = _service.setReqHeader(getServiceDataLogInfo(logInfo), table);
                    // The -1 convention matches insertReqHeader: the conflict dialog is shown
                    // here, then -1 is passed on.
                    if (_update == -1) posUtils.msgBoxConcurrency();
                    return _update;
                }
                catch (Exception e)
                {
                    // Every exception on this route ends here and returns 0, including the
                    // NullReferenceException that a null dt raises in the foreach.
                    msgBox(logInfo, 999, e.Message, string.Empty, "setReqHeader(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                #endregion
            }
        }

        #endregion REQHEADER

        #region REQBODY

        /// <summary>
        /// Devolve uma tabela com dados de ReqBody
        /// </summary>

        public static ReqBodyDataTable getReqBody(logInfo logInfo, Int64 Id)
        {
            // This is the same two-route read as getReqHeaderByPatientDiary, but the rows come
            // from _GetByID on the direct route and from getReqBody on the proxy, each given Id.
            if (IsWebService)
            {
                try
                {
                    ReqBodyDataTable table = new ReqBodyDataTable();
                    ReqBodyTableAdapter _adapter = new ReqBodyTableAdapter();

                    table = _adapter._GetByID(Id);

                    return table;
                }
                catch (SqlException err)
                {
                    // The Id goes to setError as text so the entry records which value was
                    // requested; both catches return null.
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqBody(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqBody");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    // The same Id is sent to the proxy, and the byte array it returns is decoded
                    // by DeserializeData and cast to the local ReqBodyDataTable.
                    Byte[] b = _service.getReqBody(getServiceDataLogInfo(logInfo), Id);

                    ReqBodyDataTable dt = (ReqBodyDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getReqBody(E)");
                    return null;
                }
                finally
                {
                    // Restores the normal cursor even when the call or the cast threw.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Actualiza os dados de ReqBody
        /// </summary>

        public static int setReqBody(logInfo logInfo, ReqBodyDataTable dt)
        {
            // Writes the pending ReqBody changes and returns the affected-row count, -1 on a
            // concurrency conflict or 0 on any other error. A caller cannot tell a failure from an
            // empty change set by the 0 alone.
            if (IsWebService)
            {
                #region WEBSERVICE
                try
                {
                    ReqBodyTableAdapter _adapter = new ReqBodyTableAdapter();

                    // The snapshot is taken before Update for the same reason as in setReqHeader:
                    // Update accepts the changes, so the copy is the only place the pending row
                    // states remain for prepareLog.
                    DataTable dtCopy = dt.Copy();
                    int _update = _adapter.Update(dt);

                    // Reached only when Update returned without throwing, so a failed write is
                    // never logged here.
                    setLog(logInfo, (prepareLog(logInfo, dtCopy)));

                    return _update;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqBody(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqBody");
                    return 0;
                }
                #endregion
            }
            else
            {
                #region NET REMOTING
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    Dordebex.ServiceData.dbTITANIUM.ReqBodyDataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqBodyDataTable();
                    // Rows move into the proxy's own ReqBodyDataTable type with their row states
                    // and values kept.
                    foreach (ReqBodyRow row in dt) table.ImportRow(row);

                    int _update = _service.setReqBody(getServiceDataLogInfo(logInfo), table);
                    // A -1 from the service means a concurrency conflict: the dialog is shown,
                    // then -1 is returned.
                    if (_update == -1) posUtils.msgBoxConcurrency();
                    return _update;
                }
                catch (Exception e)
                {
                    // A null dt or any proxy failure lands here and returns 0 after the message
                    // box.
                    msgBox(logInfo, 999, e.Message, string.Empty, "setReqBody(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                #endregion
            }
        }

        #endregion REQBODY

        #region REQICD9
        /// <summary>
        /// Reads the whole ReqICD9 table with no filter, through GetData on the direct route or
        /// getReqICD9 on the proxy. With no Id to report, failures pass an empty string as context.
        /// </summary>
        public static ReqICD9DataTable getReqICD9(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    ReqICD9DataTable table = new ReqICD9DataTable();
                    ReqICD9TableAdapter _adapter = new ReqICD9TableAdapter();

                    // GetData is the adapter's unfiltered query; its result replaces the empty
                    // table created above.
                    table = _adapter.GetData();

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqICD9(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqICD9");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    // No Id is sent: the proxy returns the complete table serialized as bytes.
                    Byte[] b = _service.getReqICD9(getServiceDataLogInfo(logInfo));

                    ReqICD9DataTable dt = (ReqICD9DataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "getReqICD9(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves ReqICD9 changes with the same return codes as the other set methods: rows
        /// affected, -1 for a concurrency conflict, 0 for any other error.
        /// </summary>
        public static int setReqICD9(logInfo logInfo, ReqICD9DataTable dt)
        {
            if (IsWebService)
            {
                #region WEBSERVICE
                try
                {
                    ReqICD9TableAdapter _adapter = new ReqICD9TableAdapter();

                    // Copied before Update so that the log receives the rows with their pending
                    // states, not the accepted ones.
                    DataTable dtCopy = dt.Copy();
                    int _update = _adapter.Update(dt);

                    setLog(logInfo, (prepareLog(logInfo, dtCopy)));

                    return _update;
                }
                catch (DBConcurrencyException)
                {
                    // An UPDATE or DELETE that matched no row ends here as -1, with no report
                    // made.
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqICD9(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqICD9");
                    return 0;
                }
                #endregion
            }
            else
            {
                #region NET REMOTING
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    Dordebex.ServiceData.dbTITANIUM.ReqICD9DataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqICD9DataTable();
                    // Each local ReqICD9Row is imported into the proxy type with its row state
                    // kept, so the service receives the same changes.
                    foreach (ReqICD9Row row in dt) table.ImportRow(row);

                    int _update = _service.setReqICD9(getServiceDataLogInfo(logInfo), table);
                    // Only -1 triggers the conflict dialog; any other count is returned silently.
                    if (_update == -1) posUtils.msgBoxConcurrency();
                    return _update;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "setReqICD9(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                #endregion
            }
        }
        #endregion REQICD9

        #region REQEXAMS
        /// <summary>
        /// Devolve uma tabela com dados de ReqExams filtrados por profile
        /// </summary>

        public static ReqExamsDataTable getReqExamsByProfile(logInfo logInfo, Int64 Id)
        {
            // Returns the ReqExams rows from _GetByProfile for the given Id.
            // getReqExamsBySpeciality, getReqExamsByID and getReqExamsByReqHeader below have the
            // same shape and differ only in the adapter query and proxy method they call.
            if (IsWebService)
            {
                try
                {
                    ReqExamsDataTable table = new ReqExamsDataTable();
                    ReqExamsTableAdapter _adapter = new ReqExamsTableAdapter();

                    table = _adapter._GetByProfile(Id);

                    return table;
                }
                catch (SqlException err)
                {
                    // The error tag names this method so that reports from the profile filter can
                    // be told apart from those of the other ReqExams reads.
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsByProfile(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsByProfile");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    // The proxy counterpart is getReqExamsByProfile, called with the same Id.
                    Byte[] b = _service.getReqExamsByProfile(getServiceDataLogInfo(logInfo), Id);

                    // A result of another type makes this cast throw, which is reported below and
                    // returns null.
                    ReqExamsDataTable dt = (ReqExamsDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getReqExamsByProfile(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Devolve uma tabela com dados de ReqExams filtrados por speciality
        /// </summary>

        public static ReqExamsDataTable getReqExamsBySpeciality(logInfo logInfo, Int64 Id)
        {
            // Filters ReqExams through _GetBySpeciality on the direct route and
            // getReqExamsBySpeciality on the proxy; the Id is passed unchanged to either.
            if (IsWebService)
            {
                try
                {
                    ReqExamsDataTable table = new ReqExamsDataTable();
                    ReqExamsTableAdapter _adapter = new ReqExamsTableAdapter();

                    table = _adapter._GetBySpeciality(Id);

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsBySpeciality(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsBySpeciality");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    // Returns bytes that are cast to the local ReqExamsDataTable, the same type
                    // the profile filter returns.
                    Byte[] b = _service.getReqExamsBySpeciality(getServiceDataLogInfo(logInfo), Id);

                    ReqExamsDataTable dt = (ReqExamsDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getReqExamsBySpeciality(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Devolve uma tabela com dados de ReqExams for treelist
        /// </summary>

        public static ReqExamsDataTable getReqExamsForTreeList(logInfo logInfo)
        {
            // Takes no Id: _GetForTreeList on the direct route and getReqExamsForTreeList on the
            // proxy supply the rows, so failures carry an empty context string.
            if (IsWebService)
            {
                try
                {
                    ReqExamsDataTable table = new ReqExamsDataTable();
                    ReqExamsTableAdapter _adapter = new ReqExamsTableAdapter();

                    table = _adapter._GetForTreeList();

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqExamsForTreeList(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqExamsForTreeList");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    Byte[] b = _service.getReqExamsForTreeList(getServiceDataLogInfo(logInfo));

                    ReqExamsDataTable dt = (ReqExamsDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "getReqExamsForTreeList(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Devolve uma tabela com dados de ReqExams por ID
        /// </summary>

        public static ReqExamsDataTable getReqExamsByID(logInfo logInfo, Int64 Id)
        {
            // Even a lookup by one Id returns a table, so a caller should check for null (failure)
            // and then the row count before reading the row at index 0.
            if (IsWebService)
            {
                try
                {
                    ReqExamsDataTable table = new ReqExamsDataTable();
                    ReqExamsTableAdapter _adapter = new ReqExamsTableAdapter();

                    // _GetByID takes the same Int64 that is reported as text if the query fails.
                    table = _adapter._GetByID(Id);

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsByID(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    Byte[] b = _service.getReqExamsByID(getServiceDataLogInfo(logInfo), Id);

                    ReqExamsDataTable dt = (ReqExamsDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getReqExamsByID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Devolve uma tabela com dados de ReqExams filtrados por reqHeader
        /// </summary>

        public static ReqExamsDataTable getReqExamsByReqHeader(logInfo logInfo, Int64 Id)
        {
            // Filters ReqExams through _GetByReqHeader with the given Id; on failure the Id is
            // reported as text and null is returned.
            if (IsWebService)
            {
                try
                {
                    ReqExamsDataTable table = new ReqExamsDataTable();
                    ReqExamsTableAdapter _adapter = new ReqExamsTableAdapter();

                    table = _adapter._GetByReqHeader(Id);

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsByReqHeader(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, Id.ToString(), "getReqExamsByReqHeader");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    // The proxy method takes the same Id, and its byte array is decoded like every
                    // other read here.
                    Byte[] b = _service.getReqExamsByReqHeader(getServiceDataLogInfo(logInfo), Id);

                    ReqExamsDataTable dt = (ReqExamsDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getReqExamsByReqHeader(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Actualiza os dados de Exame
        /// </summary>
        public static int setReqExams(logInfo logInfo, ReqExamsDataTable dt)
        {
            // Saves pending ReqExams changes. If three rows were added and one deleted, Update
            // issues three inserts and one delete and returns 4 when all succeed; if the delete
            // matches no row, DBConcurrencyException makes the result -1.
            if (IsWebService)
            {
                #region WEBSERVICE
                try
                {
                    ReqExamsTableAdapter _adapter = new ReqExamsTableAdapter();

                    // The copy must come before Update, since Update accepts the changes and
                    // removes the deleted rows from dt.
                    DataTable dtCopy = dt.Copy();
                    int _update = _adapter.Update(dt);

                    // Runs only after a successful Update; a failed save leaves no log.
                    setLog(logInfo, (prepareLog(logInfo, dtCopy)));

                    return _update;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqExams(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqExams");
                    return 0;
                }
                #endregion
            }
            else
            {
                #region NET REMOTING
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    Dordebex.ServiceData.dbTITANIUM.ReqExamsDataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqExamsDataTable();
                    // The ReqExamsRow items are imported with their row states so that the service
                    // can repeat the same inserts, updates and deletes.
                    foreach (ReqExamsRow row in dt) table.ImportRow(row);

                    int _update = _service.setReqExams(getServiceDataLogInfo(logInfo), table);
                    // -1 from the service shows the conflict dialog and is then passed on.
                    if (_update == -1) posUtils.msgBoxConcurrency();
                    return _update;
                }
                catch (Exception e)
                {
                    // Any exception, including one from a null dt, returns 0 here after the
                    // message box.
                    msgBox(logInfo, 999, e.Message, string.Empty, "setReqExams(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                #endregion
            }
        }
        #endregion REQEXAMS

        #region REQPROFILEEXAM
        /// <summary>
        /// Reads the whole ReqProfileExam table through GetData on the direct route or
        /// getReqProfileExam on the proxy; null means the read failed.
        /// </summary>
        public static ReqProfileExamDataTable getReqProfileExam(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    ReqProfileExamDataTable table = new ReqProfileExamDataTable();
                    ReqProfileExamTableAdapter _adapter = new ReqProfileExamTableAdapter();

                    table = _adapter.GetData();

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqProfileExam(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqProfileExam");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    Byte[] b = _service.getReqProfileExam(getServiceDataLogInfo(logInfo));

                    // The decoded object must be a local ReqProfileExamDataTable; any other type
                    // throws and yields null.
                    ReqProfileExamDataTable dt = (ReqProfileExamDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "getReqProfileExam(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves ReqProfileExam changes: rows affected on success, -1 for a concurrency conflict, 0
        /// for any other error.
        /// </summary>
        public static int setReqProfileExam(logInfo logInfo, ReqProfileExamDataTable dt)
        {
            if (IsWebService)
            {
                #region WEBSERVICE
                try
                {
                    ReqProfileExamTableAdapter _adapter = new ReqProfileExamTableAdapter();

                    // Snapshot before Update, because Update accepts the changes and prepareLog
                    // needs them still pending.
                    DataTable dtCopy = dt.Copy();
                    int _update = _adapter.Update(dt);

                    setLog(logInfo, (prepareLog(logInfo, dtCopy)));

                    return _update;
                }
                catch (DBConcurrencyException)
                {
                    // A change that matched no row in the database ends as -1 with no report.
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqProfileExam(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "setReqProfileExam");
                    return 0;
                }
                #endregion
            }
            else
            {
                #region NET REMOTING
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    Dordebex.ServiceData.dbTITANIUM.ReqProfileExamDataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqProfileExamDataTable();
                    // Rows keep their states when imported into the proxy's
                    // ReqProfileExamDataTable.
                    foreach (ReqProfileExamRow row in dt) table.ImportRow(row);

                    int _update = _service.setReqProfileExam(getServiceDataLogInfo(logInfo), table);
                    // Only -1 shows the conflict dialog.
                    if (_update == -1) posUtils.msgBoxConcurrency();
                    return _update;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "setReqProfileExam(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
                #endregion
            }
        }
        #endregion REQPROFILEEXAM

        #region REQPROFILES
        /// <summary>
        /// Unfiltered read of ReqProfiles; getReqProfilesForTreeList below reads the same table
        /// type through _GetForTreeList.
        /// </summary>
        public static ReqProfilesDataTable getReqProfiles(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    ReqProfilesDataTable table = new ReqProfilesDataTable();
                    ReqProfilesTableAdapter _adapter = new ReqProfilesTableAdapter();

                    table = _adapter.GetData();

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqProfiles(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqProfiles");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    // The proxy returns the whole table as bytes, with no filter argument.
                    Byte[] b = _service.getReqProfiles(getServiceDataLogInfo(logInfo));

                    ReqProfilesDataTable dt = (ReqProfilesDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "getReqProfiles(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fills a ReqProfilesDataTable from _GetForTreeList or the proxy's
        /// getReqProfilesForTreeList; both take no argument, so errors carry an empty context.
        /// </summary>
        public static ReqProfilesDataTable getReqProfilesForTreeList(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    ReqProfilesDataTable table = new ReqProfilesDataTable();
                    ReqProfilesTableAdapter _adapter = new ReqProfilesTableAdapter();

                    table = _adapter._GetForTreeList();

                    return table;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqProfilesForTreeList(SqlException)");
                    return null;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "getReqProfilesForTreeList");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData _service = getServiceData(logInfo);
                    Byte[] b = _service.getReqProfilesForTreeList(getServiceDataLogInfo(logInfo));

                    // Cast to the same local ReqProfilesDataTable type as getReqProfiles returns.
                    ReqProfilesDataTable dt = (ReqProfilesDataTable)DeserializeData(b);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "getReqProfilesForTreeList(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// On the direct route only dt[0] is inserted, with its ReqSpeciality_ID and Definition
        /// passed to _Insert, and the new ID is read from the table _Insert returns. An empty dt
        /// throws at dt[0] and yields 0.
        /// </summary>
        public static long insertReqProfiles(logInfo logInfo, ReqProfilesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    ReqProfilesTableAdapter _adapter = new ReqProfilesTableAdapter();

                    // The copy is taken before the insert so that the log shows the row as
                    // supplied.
                    DataTable dtCopy = dt.Copy();

                    ReqProfilesDataTable table = _adapter._Insert(dt[0].ReqSpeciality_ID, dt[0].Definition);

                    // Logging happens only after _Insert returned without throwing.
                    setLog(logInfo, prepareLog(logInfo, dtCopy));

                    return table[0].ID;
                }
                catch (DBConcurrencyException)
                {
                    // -1 marks a concurrency conflict and is returned with no report on this
                    // route.
                    return -1;
                }
                catch (SqlException err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "insertReqProfiles(SqlException)");
                    return 0;
                }
                catch (Exception err)
                {
                    setError(logInfo, 999, err.Message, string.Empty, "insertReqProfiles");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData _service = getServiceData(logInfo);

                    // Every row of dt is imported into the proxy's ReqProfilesDataTable, not just
                    // the first, keeping each row's state.
                    Dordebex.ServiceData.dbTITANIUM.ReqProfilesDataTable table = new Dordebex.ServiceData.dbTITANIUM.ReqProfilesDataTable();
                    foreach (ReqProfilesRow row in dt) table.ImportRow(row);

                    long _id = _service.insertReqProfiles(getServiceDataLogInfo(logInfo), table);
                    // A -1 from the service shows the conflict dialog, and -1 is still returned.
                    if (_id == -1) posUtils.msgBoxConcurrency();
                    return _id;
                }
                catch (Exception e)
                {
                    // Any failure on this route, including a null dt, returns 0 after the message
                    // box.
                    msgBox(logInfo, 999, e.Message, string.Empty, "insertReqProfiles(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        #endregion REQPROFILES

        #endregion NEW SERVICE
    }
}
