/*
 * Gives the patient screens read and write access to SPMS requisition, inquiry, diary and diary
 * template records, plus one call that passes PDS data to a web service. Every method except
 * InformPDS checks the static IsWebService flag. When the flag is true, the method works against
 * the database directly through the typed table adapters of dbTITANIUM. Otherwise it calls the
 * ServiceData web method of the same name, and DeserializeData turns the byte reply back into a
 * typed table. In the database branch, failures go to setError, writes are logged with setLog, and
 * a DBConcurrencyException becomes -1, which the client-side set, insert and update wrappers
 * report through posUtils.msgBoxConcurrency.
 */
using System;
using System.Linq;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region PatientSPMSRequisicoes

        /// <summary>
        /// Returns the requisitions for one PatientId and RelatorioId, read by _Get in the database
        /// branch, or null on error. The error context joins both ids with a pipe, so patient 42
        /// with RelatorioId 7 is logged as "42|7".
        /// </summary>
        public static dbTITANIUM.PatientSPMSRequisicoesDataTable getPatientSPMSRequisicoes(posObjects.logInfo logInfo, Int64 PatientId, Int64 RelatorioId)
        {
            // When IsWebService is true, this process reaches the database itself. When it is
            // false, the request is forwarded to the ServiceData web service and the wait cursor
            // is shown meanwhile.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = new dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    // The empty table built two lines up is replaced by the one _Get returns, so
                    // it is never filled.
                    dt = adapt._Get(PatientId, RelatorioId);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // Both catches log the same code and context and differ only in the label.
                    // That label shows whether SQL Server raised the error, while the caller just
                    // sees null.
                    setError(logInfo, 999L, e.Message, PatientId.ToString() + "|" + RelatorioId.ToString(), "getPatientSPMSRequisicoes(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, PatientId.ToString() + "|" + RelatorioId.ToString(), "getPatientSPMSRequisicoes");
                    return null;
                }

            }
            else
            {
                try
                {
                    // The wait cursor is set before the remote call and put back in finally, so it
                    // is restored whether the call returns, throws, or the cast below fails.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // getServiceDataLogInfo converts the caller's logInfo into the service's own
                    // type. The reply is a serialized table, not a typed object.
                    byte[] byteData = ws.getPatientSPMSRequisicoes(getServiceDataLogInfo(logInfo), PatientId, RelatorioId);
                    // The cast expects the service to have serialized a
                    // PatientSPMSRequisicoesDataTable. Any other payload throws
                    // InvalidCastException, which the catch turns into a message box and null.
                    dbTITANIUM.PatientSPMSRequisicoesDataTable tb = (dbTITANIUM.PatientSPMSRequisicoesDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {

                    // In the service branch, errors are shown to the user through msgBox rather
                    // than only logged, and the "(E)" suffix marks this branch in the label.
                    msgBox(logInfo, 999L, e.Message, PatientId.ToString() + "|" + RelatorioId.ToString(), "getPatientSPMSRequisicoes(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Passes a date range, a Flag and ClinicsLocationsID to _GetByFilter. Which rows match,
        /// and whether the bounds are inclusive, is decided by that query, not here. Errors carry
        /// an empty context string, so the filter values are not logged.
        /// </summary>
        public static dbTITANIUM.PatientSPMSRequisicoesDataTable getPatientSPMSRequisicoesByFilter(posObjects.logInfo logInfo, DateTime DateIni, DateTime DateFim, Int16 Flag, Int64 ClinicsLocationsID)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = new dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    dt = adapt._GetByFilter(DateIni, DateFim, Flag, ClinicsLocationsID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "getPatientSPMSRequisicoesByFilter(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "getPatientSPMSRequisicoesByFilter");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The filter values are forwarded to the web method in the same order the
                    // database branch uses.
                    byte[] byteData = ws.getPatientSPMSRequisicoesByFilter(getServiceDataLogInfo(logInfo), DateIni, DateFim, Flag, ClinicsLocationsID);
                    dbTITANIUM.PatientSPMSRequisicoesDataTable tb = (dbTITANIUM.PatientSPMSRequisicoesDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {

                    msgBox(logInfo, 999L, e.Message, string.Empty, "getPatientSPMSRequisicoesByFilter(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Takes no filter: _Get2Send alone decides which requisitions come back. Both branches
        /// return null on error.
        /// </summary>
        public static dbTITANIUM.PatientSPMSRequisicoesDataTable getPatientSPMSRequisicoes2Send(posObjects.logInfo logInfo)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = new dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    dt = adapt._Get2Send();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "getPatientSPMSRequisicoes2Send(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "getPatientSPMSRequisicoes2Send");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] byteData = ws.getPatientSPMSRequisicoes2Send(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.PatientSPMSRequisicoesDataTable tb = (dbTITANIUM.PatientSPMSRequisicoesDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {

                    msgBox(logInfo, 999L, e.Message, string.Empty, "getPatientSPMSRequisicoes2Send(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves every pending change in dt (added, modified and deleted rows) with the adapter's
        /// Update. It returns the number of rows affected, -1 on a concurrency conflict, or 0 on
        /// any other error. Update also gives 0 when dt holds no changes, so 0 alone does not mean
        /// failure.
        /// </summary>
        public static int setPatientSPMSRequisicoes(posObjects.logInfo logInfo, dbTITANIUM.PatientSPMSRequisicoesDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    // The copy is taken before Update, so the log is built from the rows and row
                    // states as they were submitted.
                    System.Data.DataTable dtLog = dt.Copy();
                    int result = adapt.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A concurrency conflict is returned as -1 without a log or error entry, and
                    // the client branch turns it into a message.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "setPatientSPMSRequisicoes(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "setPatientSPMSRequisicoes");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.PatientSPMSRequisicoesDataTable ndt = new ServiceData.dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    // The web method takes the service's own table type, so each row is imported
                    // into it. ImportRow keeps a row's state and original values, so added,
                    // changed and deleted rows stay distinguishable.
                    foreach (dbTITANIUM.PatientSPMSRequisicoesRow read in dt)
                    {
                        ndt.ImportRow(read);
                    }
                    int result = ws.setPatientSPMSRequisicoes(getServiceDataLogInfo(logInfo), ndt);
                    // -1 is the concurrency signal. The user is warned here, and the -1 is still
                    // returned to the caller.
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999L, e.Message, string.Empty, "setPatientSPMSRequisicoes(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts one requisition built from the first row of dt, passing its fields to _Insert
        /// one by one. It returns 1 once _Insert and the log succeed, -1 on a concurrency conflict,
        /// or 0 on error. The count _Insert returns is not passed on, and an empty dt makes dt[0]
        /// throw, which lands in the general catch and gives 0.
        /// </summary>
        public static Int64 insertPatientSPMSRequisicoes(posObjects.logInfo logInfo, dbTITANIUM.PatientSPMSRequisicoesDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    System.Data.DataTable dtLog = dt.Copy();
                    int result = adapt._Insert(dt[0].Patient_ID,
                                               dt[0].NumRequisicao,
                                               dt[0].ValidadoRNU,
                                               dt[0].Relatorio_ID,
                                               dt[0].SentDate,
                                               dt[0].ViewDate);
                    // The log copy holds every row of dt as it was passed in, while only dt[0] was
                    // sent to _Insert.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "insertPatientSPMSRequisicoes(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "insertPatientSPMSRequisicoes");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // Every row of dt is sent to the service here, and the service's Int64 answer
                    // is returned as is.
                    ServiceData.dbTITANIUM.PatientSPMSRequisicoesDataTable ndt = new ServiceData.dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    foreach (dbTITANIUM.PatientSPMSRequisicoesRow read in dt)
                    {
                        ndt.ImportRow(read);
                    }
                    Int64 result = ws.insertPatientSPMSRequisicoes(getServiceDataLogInfo(logInfo), ndt);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999L, e.Message, string.Empty, "insertPatientSPMSRequisicoes(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Writes sentDate, viewDate and json for the requisition with this id through _Update. It
        /// returns 1 whenever _Update and the log succeed, whatever row count _Update reports, -1
        /// on a concurrency conflict, or 0 on error.
        /// </summary>
        public static Int64 updatePatientSPMSRequisicoes(posObjects.logInfo logInfo, Int64 id, DateTime? sentDate, DateTime? viewDate, string json)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    int result = adapt._Update(id, sentDate, viewDate, json);

                    // With no table to copy, the log row is built by hand. It holds the current
                    // time, the user name from staffRow[0], "Modified", logInfo.programId, "ID:"
                    // plus the id ("ID:15" for id 15), two zero values and the table name.
                    // logInfo.staffRow must hold a row; otherwise staffRow[0] throws after _Update
                    // has run, and 0 is returned.
                    dbTITANIUM.LogDataTable dtLog = new dbTITANIUM.LogDataTable();
                    dtLog.AddLogRow(DateTime.Now, logInfo.staffRow[0].Utilizador, "Modified", logInfo.programId, "ID:" + id.ToString(), 0, 0, "PatientSPMSRequisicoes");
                    setLog(logInfo, dtLog);
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, id.ToString(), "updatePatientSPMSRequisicoes(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, id.ToString(), "updatePatientSPMSRequisicoes");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);

                    Int64 result = ws.updatePatientSPMSRequisicoes(getServiceDataLogInfo(logInfo), id, sentDate, viewDate ,json);
                    // As in the other writers, -1 triggers the concurrency message before it is
                    // returned.
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999L, e.Message, id.ToString(), "updatePatientSPMSRequisicoes(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion

        #region InformPDS
        /// <summary>
        /// Always goes through the ServiceData web service, since IsWebService is never read here,
        /// and returns nothing. A failure only shows a message box, so the caller cannot tell
        /// whether dados reached the service.
        /// </summary>
        public static void InformPDS(posObjects.logInfo logInfo, ServiceData.PDSData dados)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ServiceData.ServiceData ws = getServiceData(logInfo);

                ws.InformPDS(getServiceDataLogInfo(logInfo), dados);
            }
            catch (Exception e)
            {
                msgBox(logInfo, 999L, e.Message, string.Empty, "InformPDS(E)");

            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

        #region PatientInquiry

        /// <summary>
        /// Reads the inquiry rows for the patient with this Id through _GetByPatientID, or returns
        /// null on error. Code 439 is used on both branches.
        /// </summary>
        public static dbTITANIUM.PatientInquiryDataTable getPatientInquiry(posObjects.logInfo logInfo, Int64 Id)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientInquiryDataTable dt = new dbTITANIUM.PatientInquiryDataTable();
                    dbTITANIUMTableAdapters.PatientInquiryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientInquiryTableAdapter();
                    dt = adapt._GetByPatientID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 439L, e.Message, Id.ToString(), "getPatientInquiry(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 439L, e.Message, Id.ToString(), "getPatientInquiry");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] byteData = ws.getPatientInquiry(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientInquiryDataTable tb = (dbTITANIUM.PatientInquiryDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 439L, e.Message, Id.ToString(), "getPatientInquiry(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Follows the save pattern of setPatientSPMSRequisicoes: it returns Update's row count, -1
        /// for a concurrency conflict or 0 for other errors. The log is built from a copy taken
        /// before the save, and its error code is 436, not the 439 of the matching reader.
        /// </summary>
        public static int setPatientInquiry(posObjects.logInfo logInfo, dbTITANIUM.PatientInquiryDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientInquiryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientInquiryTableAdapter();
                    System.Data.DataTable dtLog = dt.Copy();
                    int result = adapt.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 436L, e.Message, string.Empty, "setPatientInquiry(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 436L, e.Message, string.Empty, "setPatientInquiry");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.PatientInquiryDataTable ndt = new ServiceData.dbTITANIUM.PatientInquiryDataTable();
                    foreach (dbTITANIUM.PatientInquiryRow read in dt)
                    {
                        ndt.ImportRow(read);
                    }
                    // The service's count is returned as is, after a -1 has been reported to the
                    // user.
                    int result = ws.setPatientInquiry(getServiceDataLogInfo(logInfo), ndt);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 436L, e.Message, string.Empty, "setPatientInquiry(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads a patient's diary entries. The database branch also passes logInfo.staffRow[0].ID
        /// to the query, so a logInfo without a staff row throws there and null is returned. The
        /// service branch sends only Id and the converted logInfo.
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getPatientDiary(posObjects.logInfo logInfo, Int64 Id)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    dbTITANIUMTableAdapters.PatientDiaryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientDiaryTableAdapter();
                    dt = adapt._GetByPatientID(Id, logInfo.staffRow[0].ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 661L, e.Message, Id.ToString(), "getPatientDiary(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 661L, e.Message, Id.ToString(), "getPatientDiary");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] byteData = ws.getPatientDiary(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientDiaryDataTable tb = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 661L, e.Message, Id.ToString(), "getPatientDiary(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Like getPatientDiary, but it also filters by status through _GetByPatientID_Status,
        /// again with the current staff ID as the last argument. The error context joins the
        /// patient id and status with a pipe, such as "42|1".
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getPatientDiaryByStatus(posObjects.logInfo logInfo, Int64 Id, short status)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    dbTITANIUMTableAdapters.PatientDiaryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientDiaryTableAdapter();
                    dt = adapt._GetByPatientID_Status(Id, status, logInfo.staffRow[0].ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, Id.ToString() + "|" + status.ToString(), "getPatientDiaryByStatus(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, Id.ToString() + "|" + status.ToString(), "getPatientDiaryByStatus");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] byteData = ws.getPatientDiaryByStatus(getServiceDataLogInfo(logInfo), Id, status);
                    dbTITANIUM.PatientDiaryDataTable tb = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {

                    msgBox(logInfo, 999L, e.Message, Id.ToString() + "|" + status.ToString(), "getPatientDiaryByStatus(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Not tied to a patient: it passes a status and a date range to _GetRelatorios and sends
        /// no staff ID. The error context joins dtIni, dtFim and status with pipes, with the dates
        /// formatted by the current culture.
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getPatientDiaryByStatusDates(posObjects.logInfo logInfo, short status, DateTime dtIni, DateTime dtFim)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    dbTITANIUMTableAdapters.PatientDiaryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientDiaryTableAdapter();
                    dt = adapt._GetRelatorios(status, dtIni, dtFim);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, dtIni.ToString() + "|" + dtFim.ToString() + "|" + status.ToString(), "getPatientDiaryByStatusDates(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, dtIni.ToString() + "|" + dtFim.ToString() + "|" + status.ToString(), "getPatientDiaryByStatusDates");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] byteData = ws.getPatientDiaryByStatusDates(getServiceDataLogInfo(logInfo), status, dtIni, dtFim);
                    dbTITANIUM.PatientDiaryDataTable tb = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {

                    msgBox(logInfo, 999L, e.Message, dtIni.ToString() + "|" + dtFim.ToString() + "|" + status.ToString(), "getPatientDiaryByStatusDates(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves diary changes and returns a count, -1 on a concurrency conflict, or 0 on error. In
        /// the database branch, modified rows take a different path from added and deleted ones,
        /// and long notes are shortened in the log only. The service branch forwards the rows to
        /// the service.
        /// </summary>
        public static int setPatientDiary(posObjects.logInfo logInfo, dbTITANIUM.PatientDiaryDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientDiaryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientDiaryTableAdapter();
                    // The copy is taken before the loop accepts any row, so modified rows are
                    // still marked Modified in the log.
                    System.Data.DataTable dtLog = dt.Copy();
                    int result=1;
                    bool updateTable = false;
                    foreach (dbTITANIUM.PatientDiaryRow read in dt)
                    {
                        // Rows marked Modified go through _Update field by field and carry the
                        // current staff ID as the last argument, and are then accepted. Null
                        // columns are replaced before the call: DateReceived falls back to the
                        // row's Date, CountPrints and PatientEpisode_ID fall back to 0, and the
                        // other nullable columns are passed as null. An added or deleted row makes
                        // the whole table go through adapt.Update once, after the loop, and result
                        // holds its count. If every changed row is Modified, result stays at 1.
                        if (read.RowState == System.Data.DataRowState.Modified)
                        {
                            adapt._Update(read.ID, read.Patient_ID, read.DiaryTemplates_ID, read.Staff_ID, read.Date, read.Notes, read.Access, read.EventID, read.Status, read.IsStaff_ID_WriterNull() ? null : read.Staff_ID_Writer, read.IsStaff_ID_SignatureNull() ? null : read.Staff_ID_Signature, read.IsStatusReasonNull() ? null : read.StatusReason, read.IsStatusObsNull() ? null : read.StatusObs, read.IsDateReceivedNull() ? read.Date : read.DateReceived, read.IsNameReceivedNull() ? null : read.NameReceived, read.IsCountPrintsNull()?0:read.CountPrints, read.IsStaff_ID_AuxiliarNull() ? null : read.Staff_ID_Auxiliar, read.IsPatientEpisode_IDNull() ? 0 : read.PatientEpisode_ID, logInfo.staffRow[0].ID);
                            // Accepting the row sets it to Unchanged, so the adapt.Update call
                            // after the loop skips it and the row is not written twice.
                            read.AcceptChanges();
                        }
                        else if (read.RowState != System.Data.DataRowState.Unchanged)
                            updateTable = true;
                    }
                    if (updateTable)
                        result = adapt.Update(dt);

                    // Only the log copy is cut down, never the saved data. For EventID 7, notes
                    // longer than 500 characters are kept as their first 500 plus "...". A
                    // 1200-character note, for example, is logged as 503 characters. A deleted
                    // row's values cannot be read, so it is logged as it is.
                    foreach (dbTITANIUM.PatientDiaryRow row in dtLog.Rows)
                        if (row.RowState != System.Data.DataRowState.Deleted && row.EventID == 7 && row.Notes.Length > 500)
                            row.Notes = row.Notes.Substring(0, 500) + "...";


                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 662L, e.Message, string.Empty, "setPatientDiary(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 662L, e.Message, string.Empty, "setPatientDiary");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.PatientDiaryDataTable ndt = new ServiceData.dbTITANIUM.PatientDiaryDataTable();
                    // Every row, Unchanged ones included, is imported with its row state into the
                    // service's table type.
                    foreach (dbTITANIUM.PatientDiaryRow read in dt)
                    {
                        ndt.ImportRow(read);
                    }
                    int result = ws.setPatientDiary(getServiceDataLogInfo(logInfo), ndt);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 662L, e.Message, string.Empty, "setPatientDiary(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts the current rows of dtApp one by one and writes the IDs returned by the insert
        /// back into dtApp, which is then returned. A null return means an error was caught. Both
        /// branches handle the rows in descending ID order.
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable insertPatientDiary(posObjects.logInfo logInfo, dbTITANIUM.PatientDiaryDataTable dtApp)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    dbTITANIUMTableAdapters.PatientDiaryTableAdapter adapt = new dbTITANIUMTableAdapters.PatientDiaryTableAdapter();
                    // ID may be read-only in the typed table, so unlocking it lets the IDs
                    // returned by the insert be stored in the rows.
                    dtApp.IDColumn.ReadOnly = false;

                    // Select with an empty filter returns the current rows, not deleted ones, here
                    // sorted by ID from highest to lowest.
                    foreach (dbTITANIUM.PatientDiaryRow read in dtApp.Select("", "ID DESC"))
                    {
                        // DateReceived, CountPrints, Staff_ID_Auxiliar and PatientEpisode_ID are
                        // read without a null check. A null in any of them makes the typed row
                        // throw, and the method returns null.
                        dt = adapt._Insert(read.Patient_ID, read.DiaryTemplates_ID, read.Staff_ID, read.Date, read.Notes, read.Access, read.EventID, read.Status, read.IsStaff_ID_WriterNull() ? null : read.Staff_ID_Writer, read.IsStaff_ID_SignatureNull() ? null : read.Staff_ID_Signature, read.IsStatusReasonNull() ? null : read.StatusReason, read.IsStatusObsNull() ? null : read.StatusObs, read.DateReceived, read.IsNameReceivedNull() ? null : read.NameReceived, read.CountPrints, read.Staff_ID_Auxiliar, read.PatientEpisode_ID);
                        // _Insert returns a table whose first row's ID is copied into the source
                        // row, so after the loop each inserted row carries its stored ID.
                        read.ID = dt[0].ID;
                    }

                    // The copy is taken after the IDs are written back, so the log shows the
                    // stored IDs.
                    System.Data.DataTable dtLog = dtApp.Copy();

                    foreach (dbTITANIUM.PatientDiaryRow row in dtLog.Rows)
                        if (row.EventID == 7 && row.Notes.Length > 500)
                            row.Notes = row.Notes.Substring(0, 500) +"...";


                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    // The caller gets dtApp itself back, not a new table, so the new IDs are
                    // already in the rows it holds.
                    return dtApp;
                }

                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "insertPatientDiary(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999L, e.Message, string.Empty, "insertPatientDiary");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.PatientDiaryDataTable tmp = new ServiceData.dbTITANIUM.PatientDiaryDataTable();
                    // The service receives the rows in the same descending ID order that the
                    // database branch uses.
                    foreach (System.Data.DataRow row in dtApp.Select("", "ID DESC")) tmp.ImportRow(row);
                    byte[] result = ws.insertPatientDiary(getServiceDataLogInfo(logInfo), tmp);
                    // The reply is read as a diary table whose rows supply the new IDs.
                    dbTITANIUM.PatientDiaryDataTable dt = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(result);

                    dtApp.IDColumn.ReadOnly = false;
                    // IDs are copied by position: row i of the reply goes to row i of dtApp. A
                    // reply with fewer rows than dtApp throws, and null is returned.
                    for (int i = 0; i < dtApp.Rows.Count; ++i)
                    {
                        dtApp[i].ID = dt[i].ID;
                    }
                    return dtApp;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999L, e.Message, string.Empty, "insertPatientDiary(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Reads the template rows linked to one diary entry, given by patientDiaryId, through
        /// _GetDataByPatientDiaryID. It returns null on error and uses code 663 on both branches.
        /// </summary>
        public static dbTITANIUM.PatientDiaryTemplatesDataTable getPatientDiaryTemplates(posObjects.logInfo logInfo, Int64 patientDiaryId)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PatientDiaryTemplatesDataTable Dt = new dbTITANIUM.PatientDiaryTemplatesDataTable();
                    dbTITANIUMTableAdapters.PatientDiaryTemplatesTableAdapter adapt = new dbTITANIUMTableAdapters.PatientDiaryTemplatesTableAdapter();
                    Dt = adapt._GetDataByPatientDiaryID(patientDiaryId);
                    return Dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 663L, e.Message, patientDiaryId.ToString(), "getPatientDiaryTemplates(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 663L, e.Message, patientDiaryId.ToString(), "getPatientDiaryTemplates");
                    return null;
                }

            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] byteData = ws.getPatientDiaryTemplates(getServiceDataLogInfo(logInfo), patientDiaryId);
                    dbTITANIUM.PatientDiaryTemplatesDataTable tb = (dbTITANIUM.PatientDiaryTemplatesDataTable)DeserializeData(byteData);
                    return tb;
                }
                catch (Exception e)
                {

                    msgBox(logInfo, 663L, e.Message, patientDiaryId.ToString(), "getPatientDiaryTemplates(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
    }
}
