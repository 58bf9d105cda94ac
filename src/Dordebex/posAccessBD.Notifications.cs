/*
 * Gives the client one static entry point for each data operation on notifications, the SMS queue,
 * clinics, odontogram faces, current-account series, taxes, client and supplier lookups, item
 * types and plan items. Every method branches on IsWebService. When it is true, the process uses
 * the generated dbTITANIUM table adapters directly and reports failures with setError. Otherwise
 * it sets a wait cursor, calls the matching method on the ServiceData proxy from getServiceData,
 * converts tables to or from the proxy's format, reports failures with msgBox and restores the
 * cursor in finally. On failure, readers return null and writers return 0, while writers that
 * catch concurrency conflicts return -1.
 */
using Dordebex.dbTITANIUMTableAdapters;
using static Dordebex.posObjects;
using static Dordebex.posUtils;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Dordebex
{
   public partial class posAccessBD
    {
        #region Variaveis do Pelnevel

        #region TreatmentsPreparation

        /// <summary>
        /// Deletes the treatment-preparation rows linked to PreparationID and returns whatever
        /// _DeleteByPreparationID reports. It returns -1 on a concurrency conflict and 0 on any
        /// other failure, so callers should read 0 as the failure value.
        /// </summary>
        public static Int64 deleteTreatmentsPreparation(logInfo logInfo, Int64 PreparationID)
        {
            #region Execução local

            // True means this process talks to the database itself through a table adapter. False
            // forwards the request to the ServiceData proxy, and only that branch changes the
            // cursor or shows dialogs.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    TreatmentsPreparationTableAdapter objTableAdapter = new TreatmentsPreparationTableAdapter();
                    // A new adapter is created on every call, so no connection or adapter state is
                    // kept between calls.
                    int lastID = objTableAdapter._DeleteByPreparationID(PreparationID);

                    return lastID;
                }
                catch (DBConcurrencyException ex)
                {
                    // A concurrency conflict is returned as -1 without any setError entry. The
                    // proxy branch checks for this same -1 from the service and shows
                    // msgBoxConcurrency.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    // Code 999 and the preparation id are written through setError so the failed
                    // delete can be traced. The caller only gets 0.
                    setError(logInfo, 999, sqlEx.Message, PreparationID.ToString(), "deleteTreatmentsPreparation(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, PreparationID.ToString(), "deleteTreatmentsPreparation");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    // The cursor is set before getServiceData, so it covers both building the
                    // proxy and the remote call. The finally block restores Cursors.Default on
                    // every exit, including returns from inside try and catch.
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The service receives getServiceDataLogInfo(logInfo), not logInfo itself,
                    // because the proxy signature takes its own log-info type.
                    long lastID = objService.deleteTreatmentsPreparation(getServiceDataLogInfo(logInfo), PreparationID);
                    // After the concurrency dialog, -1 is still returned to the caller, so callers
                    // see the same value from either branch.
                    if (lastID == -1)
                        posUtils.msgBoxConcurrency();

                    return lastID;
                }
                catch (Exception Ex)
                {
                    // Any failure on the proxy path, including connection errors, goes through
                    // msgBox with code 999 and ends in 0.
                    msgBox(logInfo, 999, Ex.Message, PreparationID.ToString(), "deleteTreatmentsPreparation(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        #endregion TreatmentsPreparation

        #region Notifications
        /// <summary>
        /// Returns the last notification id as Int64, read through _GetLastId or from the service.
        /// 0 means the read failed and was reported under code 193.
        /// </summary>
        public static Int64 getNotificationsLastID(logInfo logInfo)
        {
            #region Execução local

            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    NotificationsTableAdapter objTableAdapter = new NotificationsTableAdapter();

                    // The adapter's result is cast straight to Int64. If that cast throws, the
                    // general catch below reports it and returns 0.
                    return (Int64)objTableAdapter._GetLastId();
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 193, sqlEx.Message, string.Empty, "getNotificationsLastID(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 193, Ex.Message, string.Empty, "getNotificationsLastID");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The proxy returns the id directly, so there is no deserialisation step. The
                    // finally block still runs after this return.
                    return objService.getNotificationsLastID(getServiceDataLogInfo(logInfo));
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 193, Ex.Message, string.Empty, "getNotificationsLastID(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// Fetches the notifications that _GetNotifications selects for id and date, as a typed
        /// NotificationsDataTable. It returns null on failure (code 191), so callers must check for
        /// null before binding.
        /// </summary>
        public static dbTITANIUM.NotificationsDataTable getNotifications(logInfo logInfo, Int64 id, DateTime date)
        {
            #region Execução local

            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.NotificationsDataTable objDataTable = new dbTITANIUM.NotificationsDataTable();
                    NotificationsTableAdapter objTableAdapter = new NotificationsTableAdapter();
                    // The adapter returns its own table, which replaces the empty one allocated
                    // above. Only the rows _GetNotifications produced are returned.
                    objDataTable = objTableAdapter._GetNotifications(id, date);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    // SqlException here goes through setError with code 191, with no dialog,
                    // because this branch may run without a user interface.
                    setError(logInfo, 191, sqlEx.Message, id.ToString(), "getNotifications(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 191, Ex.Message, id.ToString(), "getNotifications");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The service sends the table serialised as a byte array, and DeserializeData
                    // rebuilds it.
                    byte[] objD = objService.getNotifications(getServiceDataLogInfo(logInfo), id, date);
                    // The cast requires the payload to be a dbTITANIUM.NotificationsDataTable.
                    // Anything else throws InvalidCastException, which the catch turns into a
                    // msgBox and null.
                    dbTITANIUM.NotificationsDataTable objDataTable = (dbTITANIUM.NotificationsDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 191, Ex.Message, id.ToString(), "getNotifications(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// Saves the pending inserts, edits and deletes in dt and returns the number of rows
        /// affected. It returns -1 on a concurrency conflict and 0 on failure (code 192). Unlike
        /// setOdontogramFaces and setCurrentAccountSeries, it writes no setLog entry.
        /// </summary>
        public static int setNotifications(logInfo logInfo, dbTITANIUM.NotificationsDataTable dt)
        {
            #region Execução local

            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    NotificationsTableAdapter objTableAdapter = new NotificationsTableAdapter();
                    // TableAdapter.Update applies each row according to its RowState. With the
                    // default settings it then accepts the changes, so dt's saved rows come back
                    // Unchanged.
                    int numero = objTableAdapter.Update(dt);

                    return numero;
                }
                catch (DBConcurrencyException ex)
                {
                    // Update stops at the row that caused the conflict. Rows processed before it
                    // have already been written, and the rest stay pending in dt.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    // SQL errors and other exceptions share code 192. The method-name suffix is
                    // the only difference between them in the log.
                    setError(logInfo, 192, sqlEx.Message, string.Empty, "setNotifications(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 192, Ex.Message, string.Empty, "setNotifications");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The proxy expects its own generated ServiceData.dbTITANIUM type, so the
                    // local typed table cannot be sent as it is; its rows are copied into a new
                    // instance.
                    ServiceData.dbTITANIUM.NotificationsDataTable objDataTable = new ServiceData.dbTITANIUM.NotificationsDataTable();

                    // ImportRow keeps each row's RowState and original values. Deleted rows are
                    // still enumerated and imported as deleted, so the service's Update can tell
                    // inserts, edits and deletes apart.
                    foreach (dbTITANIUM.NotificationsRow row in dt)
                    {
                        objDataTable.ImportRow(row);
                    }
                    // The remote save works on the copy, so dt's own rows keep their pending state
                    // after this returns.
                    int linhasAfetadas = objService.setNotifications(getServiceDataLogInfo(logInfo), objDataTable);
                    // Only -1 triggers the concurrency dialog. A count of 0 from the service is
                    // returned without any message.
                    if (linhasAfetadas == -1)
                        posUtils.msgBoxConcurrency();

                    return linhasAfetadas;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 192, Ex.Message, string.Empty, "setNotifications(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        #endregion Notifications
        #region SMS
        /// <summary>
        /// Returns the SmsDataTable that _GetBetweenSentDates yields for dtIni and dtFim, or null
        /// on failure (code 309).
        /// </summary>
        public static dbTITANIUM.SmsDataTable getSms(logInfo logInfo, DateTime dtIni, DateTime dtFim)
        {
            #region Execução local

            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.SmsDataTable objDataTable = new dbTITANIUM.SmsDataTable();
                    SmsTableAdapter objTableAdapter = new SmsTableAdapter();
                    // Both DateTime values go to the adapter unchanged. Any inclusive or exclusive
                    // handling of the bounds is decided by the query itself.
                    objDataTable = objTableAdapter._GetBetweenSentDates(dtIni, dtFim);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    // The error context is the two dates joined by a pipe, each formatted with
                    // DateTime.ToString() in the current culture, so the failing range can be read
                    // back from the log.
                    setError(logInfo, 309, sqlEx.Message, dtIni.ToString() + "|" + dtFim.ToString(), "getSms(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 309, Ex.Message, dtIni.ToString() + "|" + dtFim.ToString(), "getSms");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The proxy's getSms takes the same two dates and returns serialised bytes,
                    // which are rebuilt and cast to SmsDataTable below.
                    byte[] objD = objService.getSms(getServiceDataLogInfo(logInfo), dtIni, dtFim);
                    dbTITANIUM.SmsDataTable objDataTable = (dbTITANIUM.SmsDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 309, Ex.Message, dtIni.ToString() + "|" + dtFim.ToString(), "getSms(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// Calls _AddToQueue with type and appointmentId and returns its count. A positive count
        /// also writes a log entry. 0 means either nothing was queued or the call failed (code
        /// 441).
        /// </summary>
        public static int setSmsAddToQueue(logInfo logInfo, string type, Int64 appointmentId)
        {
            #region Execução local

            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    SmsTableAdapter objTableAdapter = new SmsTableAdapter();
                    int numero = objTableAdapter._AddToQueue(type, appointmentId);
                    // Only a positive count is logged, so a call that queued nothing leaves no log
                    // entry.
                    if (numero > 0)
                    {

                        // prepareLog works on a DataTable, so the two arguments are wrapped in a
                        // one-row table. The columns are created without a type, which makes them
                        // string columns, so an appointmentId of 1234 is stored as the text
                        // "1234".
                        DataTable dt = new DataTable();
                        dt.Columns.Add("Type");
                        dt.Columns.Add("AppointmentId");
                        DataRow newRow = dt.NewRow();
                        // Values are set by position, so the column order must stay Type first and
                        // AppointmentId second.
                        newRow[0] = type;
                        newRow[1] = appointmentId;
                        dt.Rows.Add(newRow);

                        // setLog runs inside the try, so a logging failure is reported as a
                        // setSmsAddToQueue error and returns 0, even though the queue insert has
                        // already succeeded.
                        setLog(logInfo, prepareLog(logInfo, dt));
                    }


                    return numero;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 441, sqlEx.Message, string.Empty, "setSmsAddToQueue(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 441, Ex.Message, string.Empty, "setSmsAddToQueue");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The service's count is returned without a -1 check. The database branch has
                    // no concurrency catch either, so -1 is not a defined result here.
                    return objService.setSmsAddToQueue(getServiceDataLogInfo(logInfo), type, appointmentId);
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 441, Ex.Message, string.Empty, "setSmsAddToQueue(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// Writes the queue edits in dt to the database row by row and logs the table. It returns 1
        /// on success however many rows were written, -1 on a concurrency conflict and 0 on failure
        /// (code 310).
        /// </summary>
        public static int setSms(logInfo logInfo, dbTITANIUM.SmsDataTable dt)
        {
            #region Execução local

            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    SmsTableAdapter objTableAdapter = new SmsTableAdapter();
                    // The copy is taken before the loop and is what prepareLog receives, so the
                    // log shows the rows exactly as the caller passed them.
                    DataTable objLog = dt.Copy();

                    // Only rows in the Modified state reach the database, and only their ID,
                    // MobileNumber and Status are sent through _UpdateQueue. Added and Deleted
                    // rows are skipped, and dt's row states are left as they were because nothing
                    // calls AcceptChanges.
                    foreach (dbTITANIUM.SmsRow row in dt)
                    {
                        if (row.RowState == DataRowState.Modified)
                            objTableAdapter._UpdateQueue(row.ID, row.MobileNumber, row.Status);
                    }                  
                    // The whole copied table is logged, including rows that were skipped because
                    // they were not Modified.
                    setLog(logInfo, prepareLog(logInfo, objLog));

                    // 1 is returned even when no row was Modified. For example, a table of three
                    // Unchanged rows makes no database call and still yields 1.
                    return 1;
                }
                catch (DBConcurrencyException ex)
                {
                    // Each _UpdateQueue call is a separate command, so rows written before a
                    // failing one stay written when this path returns -1 or 0.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 310, sqlEx.Message, string.Empty, "setSms(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 310, Ex.Message, string.Empty, "setSms");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // All rows go to the service with their states. Which ones it writes is
                    // decided there, not by the Modified filter used in the database branch.
                    ServiceData.dbTITANIUM.SmsDataTable objDataTable = new ServiceData.dbTITANIUM.SmsDataTable();

                    foreach (dbTITANIUM.SmsRow row in dt)
                    {
                        objDataTable.ImportRow(row);
                    }
                    // The service's result is returned as it is. Whether it also returns 1 for any
                    // successful save is up to the service, not to this method.
                    int linhasAfetadas = objService.setSms(getServiceDataLogInfo(logInfo), objDataTable);
                    if (linhasAfetadas == -1)
                        posUtils.msgBoxConcurrency();

                    return linhasAfetadas;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 310, Ex.Message, string.Empty, "setSms(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        #endregion SMS

        #region Clinics
        /// <summary>
        /// Retorna as clinicas para combo
        /// </summary>
        /// <param name="logInfo"></param>
        /// <returns></returns>
        public static dbTITANIUM.ClinicsDataTable getClinics4Combo(logInfo logInfo)
        {
            #region Execução local

            // Returns the clinics table from _Get4Combo. It returns null on failure, reported
            // under code 311 either through setError or, on the proxy path, through msgBox.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.ClinicsDataTable objDataTable = new dbTITANIUM.ClinicsDataTable();
                    ClinicsTableAdapter objTableAdapter = new ClinicsTableAdapter();
                    // The adapter supplies a new table, so the empty instance created above is
                    // discarded.
                    objDataTable = objTableAdapter._Get4Combo();

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 311, sqlEx.Message, string.Empty, "getClinics4Combo(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 311, Ex.Message, string.Empty, "getClinics4Combo");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // getClinics4Combo on the proxy takes only the converted log info. The table
                    // comes back as bytes and must deserialise to ClinicsDataTable for the cast to
                    // succeed.
                    byte[] objD = objService.getClinics4Combo(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ClinicsDataTable objDataTable = (dbTITANIUM.ClinicsDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 311, Ex.Message, string.Empty, "getClinics4Combo(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        #endregion Clinics

        #region OdontogramFaces

        /// <summary>
        /// Retorna o odontogramFaces
        /// </summary>
        /// <param name="logInfo"></param>
        /// <returns></returns>
        public static dbTITANIUM.OdontogramFacesDataTable getOdontogramFaces(logInfo logInfo)
        {
            #region Execução local

            // Loads every odontogram face row through _GetAll and returns null on failure (code
            // 429). Any filtering has to be done by the caller.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.OdontogramFacesDataTable objDataTable = new dbTITANIUM.OdontogramFacesDataTable();
                    OdontogramFacesTableAdapter objTableAdapter = new OdontogramFacesTableAdapter();
                    objDataTable = objTableAdapter._GetAll();

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 429, sqlEx.Message, string.Empty, "getOdontogramFaces(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 429, Ex.Message, string.Empty, "getOdontogramFaces");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // On the proxy path the same table arrives serialised, and a payload of any
                    // other table type fails the cast and yields null.
                    byte[] objD = objService.getOdontogramFaces(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.OdontogramFacesDataTable objDataTable = (dbTITANIUM.OdontogramFacesDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 429, Ex.Message, string.Empty, "getOdontogramFaces(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// Actualiza os odontogramFaces
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int setOdontogramFaces(logInfo logInfo, dbTITANIUM.OdontogramFacesDataTable dt)
        {
            #region Execução local

            // The database branch saves dt with Update and then logs the copy taken beforehand.
            // The proxy branch forwards imported rows to the service.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    OdontogramFacesTableAdapter objTableAdapter = new OdontogramFacesTableAdapter();
                    // The copy is made before Update because Update accepts the changes and resets
                    // row states. The copy keeps the Added, Modified and Deleted states and values
                    // for prepareLog.
                    DataTable objLog = dt.Copy();
                    int numero = objTableAdapter.Update(dt);
                    // The log is written only after a successful Update. If Update throws, the
                    // attempted change is reported through setError or returned as -1, but not
                    // logged.
                    setLog(logInfo, prepareLog(logInfo, objLog));

                    return numero;
                }
                catch (DBConcurrencyException ex)
                {
                    // No setError entry is made for a conflict. -1 is the only signal, and the
                    // proxy branch turns it into msgBoxConcurrency.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 430, sqlEx.Message, string.Empty, "setOdontogramFaces(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 430, Ex.Message, string.Empty, "setOdontogramFaces");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // Rows are copied into the proxy's OdontogramFacesDataTable type with
                    // ImportRow, which keeps their pending states for the service's save.
                    ServiceData.dbTITANIUM.OdontogramFacesDataTable objDataTable = new ServiceData.dbTITANIUM.OdontogramFacesDataTable();

                    foreach (dbTITANIUM.OdontogramFacesRow row in dt)
                    {
                        objDataTable.ImportRow(row);
                    }
                    // Code 430 covers both branches. Only the proxy branch shows a dialog for -1.
                    int linhasAfetadas = objService.setOdontogramFaces(getServiceDataLogInfo(logInfo), objDataTable);
                    if (linhasAfetadas == -1)
                        posUtils.msgBoxConcurrency();

                    return linhasAfetadas;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 430, Ex.Message, string.Empty, "setOdontogramFaces(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        #endregion OdontogramFaces

        #region CurrentAccountSeries

        /// <summary>
        /// Retorna as séries activas
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="logInfo_ClinicsLocations_ID"></param>
        /// <returns></returns>
        public static dbTITANIUM.CurrentAccountSeriesDataTable getCurrentAccountSeries(logInfo logInfo, Int64 logInfo_ClinicsLocations_ID)
        {
            #region Execução local

            // Loads the series for one clinic location through _GetSeries and returns null on
            // failure (code 312). The error context is empty, so the location id is not recorded
            // when this fails.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.CurrentAccountSeriesDataTable objDataTable = new dbTITANIUM.CurrentAccountSeriesDataTable();
                    CurrentAccountSeriesTableAdapter objTableAdapter = new CurrentAccountSeriesTableAdapter();
                    // logInfo_ClinicsLocations_ID is a separate argument and is not read from
                    // logInfo, so callers can ask for a location other than the session's.
                    objDataTable = objTableAdapter._GetSeries(logInfo_ClinicsLocations_ID);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 312, sqlEx.Message, string.Empty, "getCurrentAccountSeries(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 312, Ex.Message, string.Empty, "getCurrentAccountSeries");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // On the proxy path the location id is sent alongside the converted log info,
                    // and the reply is deserialised into CurrentAccountSeriesDataTable.
                    byte[] objD = objService.getCurrentAccountSeries(getServiceDataLogInfo(logInfo), logInfo_ClinicsLocations_ID);
                    dbTITANIUM.CurrentAccountSeriesDataTable objDataTable = (dbTITANIUM.CurrentAccountSeriesDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 312, Ex.Message, string.Empty, "getCurrentAccountSeries(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        /// <summary>
        /// Retorna as séries activas
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="ESCOLHA"></param>
        /// <param name="Clinics_ID"></param>
        /// <param name="ClinicsLocations_ID"></param>
        /// <param name="Definition"></param>
        /// <returns></returns>
        public static dbTITANIUM.CurrentAccountSeriesDataTable getCurrentAccountSeries(logInfo logInfo, string ESCOLHA, string Clinics_ID, long ClinicsLocations_ID, string Definition)
        {
            #region Execução local

            // Returns the same table type as the overload above, but selected by ESCOLHA,
            // Clinics_ID, ClinicsLocations_ID and Definition through _Get. It shares error code
            // 312 and the reported method name with the other overload.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.CurrentAccountSeriesDataTable objDataTable = new dbTITANIUM.CurrentAccountSeriesDataTable();
                    CurrentAccountSeriesTableAdapter objTableAdapter = new CurrentAccountSeriesTableAdapter();
                    // Clinics_ID is passed as a string while ClinicsLocations_ID is a long, so
                    // they must be given in the order _Get declares them.
                    objDataTable = objTableAdapter._Get(ESCOLHA, Clinics_ID, ClinicsLocations_ID, Definition);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 312, sqlEx.Message, string.Empty, "getCurrentAccountSeries(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 312, Ex.Message, string.Empty, "getCurrentAccountSeries");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The service exposes this overload under the separate name
                    // getCurrentAccountSeries2, with the same four filter arguments in the same
                    // order.
                    byte[] objD = objService.getCurrentAccountSeries2(getServiceDataLogInfo(logInfo), ESCOLHA, Clinics_ID, ClinicsLocations_ID, Definition);
                    dbTITANIUM.CurrentAccountSeriesDataTable objDataTable = (dbTITANIUM.CurrentAccountSeriesDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 312, Ex.Message, string.Empty, "getCurrentAccountSeries(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        /// <summary>
        /// Actualiza as series
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static int setCurrentAccountSeries(logInfo logInfo, dbTITANIUM.CurrentAccountSeriesDataTable dt)
        {
            #region Execução local

            // Saves dt through Update and logs its prior state. It returns the affected count, -1
            // on a concurrency conflict or 0 on failure (code 313).
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    CurrentAccountSeriesTableAdapter objTableAdapter = new CurrentAccountSeriesTableAdapter();
                    // Copying first keeps the row states and values that Update would otherwise
                    // clear, so prepareLog can still see what changed.
                    DataTable objLog = dt.Copy();
                    // With the default settings, Update runs the insert, update and delete
                    // commands row by row and accepts each saved row.
                    int numero = objTableAdapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, objLog));

                    return numero;
                }
                catch (DBConcurrencyException ex)
                {
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 313, sqlEx.Message, string.Empty, "setCurrentAccountSeries(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 313, Ex.Message, string.Empty, "setCurrentAccountSeries");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The proxy needs its own CurrentAccountSeriesDataTable type, and ImportRow
                    // keeps each row's original and current values so the service can apply them.
                    ServiceData.dbTITANIUM.CurrentAccountSeriesDataTable objDataTable = new ServiceData.dbTITANIUM.CurrentAccountSeriesDataTable();

                    foreach (dbTITANIUM.CurrentAccountSeriesRow row in dt)
                    {
                        objDataTable.ImportRow(row);
                    }
                    // Whether the service logs the save is decided remotely. Locally only the -1
                    // result is checked.
                    int linhasAfetadas = objService.setCurrentAccountSeries(getServiceDataLogInfo(logInfo), objDataTable);
                    if (linhasAfetadas == -1)
                        posUtils.msgBoxConcurrency();

                    return linhasAfetadas;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 313, Ex.Message, string.Empty, "setCurrentAccountSeries(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// Actualizar a série
        /// campos: @ESCOLHA, @ID, @Definition, @DefinitionTo, @Active, @StartDate, @Clinics_ID, @ClinicsLocations_ID, @ValidationCode_FT, @ValidationCode_NC, @ValidationCode_ND, @ValidationCode_RB
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="ID"></param>
        /// <param name="Definition"></param>
        /// <param name="DefinitionTo"></param>
        /// <param name="Active"></param>
        /// <param name="StartDate"></param>
        /// <param name="Clinics_ID"></param>
        /// <param name="ClinicsLocations_ID"></param>
        /// <param name="ValidationCode_FT"></param>
        /// <param name="ValidationCode_NC"></param>
        /// <param name="ValidationCode_ND"></param>
        /// <param name="ValidationCode_RB"></param>
        /// <returns></returns>
        public static int updateCurrentAccountSeries(logInfo logInfo, string ESCOLHA, short ID, string Definition, string DefinitionTo, bool Active, DateTime StartDate, string Clinics_ID, Int64 ClinicsLocations_ID, string ValidationCode_FT, string ValidationCode_NC, string ValidationCode_ND, string ValidationCode_RB)
        {
            #region Execução local

            // Runs _Update with the twelve values passed by position, ESCOLHA first and
            // ValidationCode_RB last. Their order must match the adapter's parameters, because
            // swapping two strings such as Definition and DefinitionTo would still compile.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    CurrentAccountSeriesTableAdapter objTableAdapter = new CurrentAccountSeriesTableAdapter();
                    // The adapter's count is returned as it is. No setLog entry is written, unlike
                    // setCurrentAccountSeries.
                    int numero = objTableAdapter._Update(ESCOLHA, ID, Definition, DefinitionTo, Active, StartDate, Clinics_ID, ClinicsLocations_ID, ValidationCode_FT, ValidationCode_NC, ValidationCode_ND, ValidationCode_RB);

                    return numero;
                }
                catch (DBConcurrencyException ex)
                {
                    // A concurrency conflict from this direct command also maps to -1. Code 313 is
                    // shared with setCurrentAccountSeries in both error catches.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 313, sqlEx.Message, string.Empty, "updateCurrentAccountSeries(SqlException)");

                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 313, Ex.Message, string.Empty, "updateCurrentAccountSeries");

                    return 0;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The service call takes the same twelve values in the same order, preceded by
                    // the converted log info.
                    int linhasAfetadas = objService.updateCurrentAccountSeries(getServiceDataLogInfo(logInfo), ESCOLHA, ID, Definition, DefinitionTo, Active, StartDate, Clinics_ID, ClinicsLocations_ID, ValidationCode_FT, ValidationCode_NC, ValidationCode_ND, ValidationCode_RB);
                    if (linhasAfetadas == -1)
                        posUtils.msgBoxConcurrency();

                    return linhasAfetadas;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 313, Ex.Message, string.Empty, "updateCurrentAccountSeries(E)");

                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        #endregion CurrentAccountSeries

        #region Tax

        /// <summary>
        /// Retorna os impostos
        /// </summary>
        /// <param name="logInfo"></param>
        /// <returns></returns>
        public static dbTITANIUM.TaxDataTable getTaxes(logInfo logInfo)
        {
            #region Execução local

            // GetData loads the Tax table with the adapter's default query. It returns null on
            // failure (code 431).
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.TaxDataTable objDataTable = new dbTITANIUM.TaxDataTable();
                    TaxTableAdapter objTableAdapter = new TaxTableAdapter();
                    objDataTable = objTableAdapter.GetData();

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 431, sqlEx.Message, string.Empty, "getTaxes(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 431, Ex.Message, string.Empty, "getTaxes");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The reply bytes must deserialise into a TaxDataTable, otherwise the cast
                    // fails and the catch returns null.
                    byte[] objD = objService.getTaxes(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.TaxDataTable objDataTable = (dbTITANIUM.TaxDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 431, Ex.Message, string.Empty, "getTaxes(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        #endregion Tax
        #region ClientSuppliers
        /// <summary>
        /// Retorna os Clientes para combos e grid
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static DataTable getClientsSuppliersFindByName(logInfo logInfo, string name)
        {
            #region Execução local

            // Returns an untyped DataTable of clients matching name, or null on failure (code
            // 314). The lookup uses StocksLocationsTableAdapter._GetClientsByName.
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    DataTable objDataTable = new DataTable();
                    StocksLocationsTableAdapter objTableAdapter = new StocksLocationsTableAdapter();
                    // The column layout is whatever _GetClientsByName returns, so callers must
                    // read columns by the names that query produces.
                    objDataTable = objTableAdapter._GetClientsByName(name);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 314, sqlEx.Message, string.Empty, "getClientsSuppliersFindByName(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 314, Ex.Message, string.Empty, "getClientsSuppliersFindByName");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);

                    // The proxy returns a DataTable directly, so there is no DeserializeData step,
                    // unlike the typed getters in this class.
                    return objService.getClientsSuppliersFindByName(getServiceDataLogInfo(logInfo), name);
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 314, Ex.Message, string.Empty, "getClientsSuppliersFindByName(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        /// <summary>
        /// [_GetFullRegister]
        /// Retorna os Clientes mesmo os inactivos
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="Id"></param>
        /// <param name="Id2"></param>
        /// <param name="cType"></param>
        /// <returns></returns>
        public static DataTable getClientsSuppliersFullRegister(logInfo logInfo, Int64 Id, string Id2, contactsType cType)
        {
            #region Execução local

            // Returns the full client or supplier record selected by Id, Id2 and cType as an
            // untyped DataTable. It returns null on failure (code 315).
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    DataTable objDataTable = new DataTable();
                    ClientsSuppliersTableAdapter objTableAdapter = new ClientsSuppliersTableAdapter();
                    // cType is cast to short for the query parameter, so an enum member whose
                    // underlying value is 2 is sent as 2.
                    objDataTable = objTableAdapter._GetFullRegister(Id, Id2, (short)cType);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 315, sqlEx.Message, string.Empty, "getClientsSuppliersFullRegister(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 315, Ex.Message, string.Empty, "getClientsSuppliersFullRegister");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);

                    // getServiceDataContactsType converts the local contactsType into the proxy's
                    // enum type, which the service signature requires.
                    return objService.getClientsSuppliersFullRegister(getServiceDataLogInfo(logInfo), Id, Id2, getServiceDataContactsType(cType));
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 315, Ex.Message, string.Empty, "getClientsSuppliersFullRegister(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        #endregion ClientSuppliers

        #region ItemsType

        /// <summary>
        /// Retorna o item type
        /// </summary>
        /// <param name="logInfo"></param>
        /// <returns></returns>
        public static dbTITANIUM.ItemsTypeDataTable getItemsType(logInfo logInfo)
        {
            #region Execução local

            // Loads the whole item-type table through GetData and returns null on failure (code
            // 316).
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.ItemsTypeDataTable objDataTable = new dbTITANIUM.ItemsTypeDataTable();
                    ItemsTypeTableAdapter objTableAdapter = new ItemsTypeTableAdapter();
                    objDataTable = objTableAdapter.GetData();

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 316, sqlEx.Message, string.Empty, "getItemsType(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 316, Ex.Message, string.Empty, "getItemsType");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The item types come back from the service as bytes and are rebuilt into
                    // ItemsTypeDataTable before being returned.
                    byte[] objD = objService.getItemsType(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ItemsTypeDataTable objDataTable = (dbTITANIUM.ItemsTypeDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    msgBox(logInfo, 316, Ex.Message, string.Empty, "getItemsType(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }

        #endregion ItemsType

        #region Items

        /// <summary>
        /// Retorna os items para o plan
        /// </summary>
        /// <param name="logInfo"></param>
        /// <param name="needAllItems"></param>
        /// <returns></returns>
        public static dbTITANIUM.ItemsDataTable getItems4Plan(logInfo logInfo, bool needAllItems)
        {
            #region Execução local

            // Returns the items that _Get4Plan selects for the needAllItems flag, or null on
            // failure (code 317).
            if (IsWebService)
            {
                #region WebService Execução

                try
                {
                    dbTITANIUM.ItemsDataTable objDataTable = new dbTITANIUM.ItemsDataTable();
                    ItemsTableAdapter objTableAdapter = new ItemsTableAdapter();
                    objDataTable = objTableAdapter._Get4Plan(needAllItems);

                    return objDataTable;
                }
                catch (SqlException sqlEx)
                {
                    // On the database branch, needAllItems is written as error context, as "True"
                    // or "False".
                    setError(logInfo, 317, sqlEx.Message, needAllItems.ToString(), "getItems4Plan(SqlException)");

                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 317, Ex.Message, needAllItems.ToString(), "getItems4Plan");

                    return null;
                }

                #endregion WebService Execução
            }
            else
            {
                #region Web Service Execução

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData objService = getServiceData(logInfo);
                    // The flag is forwarded to the service, and the serialised reply must be an
                    // ItemsDataTable for the cast below.
                    byte[] objD = objService.getItems4Plan(getServiceDataLogInfo(logInfo), needAllItems);
                    dbTITANIUM.ItemsDataTable objDataTable = (dbTITANIUM.ItemsDataTable)DeserializeData(objD);

                    return objDataTable;
                }
                catch (Exception Ex)
                {
                    // This branch reports an empty context string instead of needAllItems, so the
                    // flag appears only in database-branch errors.
                    msgBox(logInfo, 317, Ex.Message, string.Empty, "getItems4Plan(E)");

                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion Web Service Execução
            }

            #endregion Execução local
        }
        #endregion Items
        #endregion Variaveis
    }
}
