/*
 * Reads and writes diary templates, clinical report lookups, inquiries and their answers,
 * documents, document folders, health centers and appointments, with one static method per
 * operation and two paths chosen by IsWebService. When IsWebService is true, a method builds a
 * typed TableAdapter, works on the database directly and reports failures through setError.
 * Otherwise it calls the matching method on the ServiceData proxy from getServiceData, passing
 * logInfo converted by getServiceDataLogInfo, and rebuilds returned byte arrays into typed tables
 * with DeserializeData. On that path failures go to msgBox, and a wait cursor is shown until a
 * finally block restores it. Readers return null on failure and scalar readers return 0, while
 * writers return the affected count, 0 on failure and -1 on a concurrency conflict. DownloadData
 * and UploadData use only the ServiceDocuments proxy, and a successful upload then refreshes its
 * Documents row through getDocumentsById and setDocuments.
 */
using Dordebex;
using static Dordebex.posObjects;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Web.Services.Protocols;

#pragma warning disable 1591

namespace Dordebex
{
    /// <summary>
    ///Classe de acesso aos dados no formato WebService (WS) ou OLE
    ///</summary>
    public partial class posAccessBD
    {
        /// <summary>
        /// Saves the pending inserts, updates and deletes held in dt. It returns the number of rows
        /// the database accepted, -1 when a concurrency conflict stops the update, and 0 on any
        /// other failure. A table with no pending changes also yields 0, so 0 alone does not show
        /// that an error happened.
        /// </summary>
        public static int setDiaryTemplates(posObjects.logInfo logInfo, dbTITANIUM.DiaryTemplatesDataTable dt)
        {
            // The true branch touches the database through the typed adapter. The false branch
            // sends the rows to the remote ServiceData method of the same name, which returns the
            // same -1/0/count codes.
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.DiaryTemplatesTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DiaryTemplatesTableAdapter();
                    // The copy must be taken before Update. With default adapter settings, a
                    // successful Update accepts the changes in dt: added and modified rows become
                    // Unchanged and deleted rows are removed. Only the copy still carries the row
                    // states and original values that prepareLog needs.
                    System.Data.DataTable dtLog = dt.Copy();
                    // The adapter sends one insert, update or delete per changed row. If a row
                    // affects no records, the adapter raises DBConcurrencyException, which ends up
                    // in the -1 branch below.
                    int n = ta.Update(dt);
                    // The log is written only after Update succeeds. Any exception skips straight
                    // to a catch, so failed saves leave no log entry.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return n;
                }
                catch (System.Data.DBConcurrencyException )
                {
                    // A conflict is reported to the caller only through -1, with no setError call.
                    // The non-service branch turns a -1 from the server into the concurrency
                    // message box.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // Error code 666 identifies this operation in the error log. The detail
                    // argument is empty because a table of rows has no single key to record.
                    setError(logInfo, 666, e.Message, string.Empty, "setDiaryTemplates(SqlException)");
                    return 0;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 666, e.Message, string.Empty, "setDiaryTemplates");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the proxy is built, because both the build and
                    // the remote call can block the UI thread. The finally block resets it on
                    // every exit.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.DiaryTemplatesDataTable wsDt = new ServiceData.dbTITANIUM.DiaryTemplatesDataTable();
                    // ImportRow copies each row into the proxy's own table type, keeping its
                    // RowState and its original and current values. The server can therefore still
                    // tell inserts, updates and deletes apart. Deleted rows stay in the table
                    // until their changes are accepted, so the loop picks them up as well.
                    foreach (dbTITANIUM.DiaryTemplatesRow row in dt)
                        wsDt.ImportRow(row);
                    // The proxy receives the converted logInfo rather than the local object. Its
                    // integer result follows the same -1/0/count rules as the local branch.
                    int wsI = wsO.setDiaryTemplates(getServiceDataLogInfo(logInfo), wsDt);
                    // Only -1 triggers the conflict dialog; the value is still returned so the
                    // caller can react, for example by reloading.
                    if (wsI == -1)
                        posUtils.msgBoxConcurrency();
                    return wsI;
                }
                catch (System.Exception e)
                {
                    // Any exception from building the proxy, copying rows or the remote call ends
                    // here and is shown to the user with code 666. The method then returns 0, the
                    // same value as a server-side failure.
                    msgBox(logInfo, 666, e.Message, string.Empty, "setDiaryTemplates(E)");
                    return 0;
                }
                finally
                {
                    // Runs on normal returns as well as after the catch, so the cursor never stays
                    // in the wait state.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads every clinical report fluxogram row. It returns null when either branch fails, so
        /// callers must test for null before use.
        /// </summary>
        public static dbTITANIUM.ClinicalReportsFluxogramDataTable getClinicalReportsFluxogramAll(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClinicalReportsFluxogramDataTable dt = new dbTITANIUM.ClinicalReportsFluxogramDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ClinicalReportsFluxogramTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.ClinicalReportsFluxogramTableAdapter();
                    // _GetAll creates and fills its own table, and that table becomes the returned
                    // value.
                    dt = ta._GetAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, string.Empty, "getClinicalReportsFluxogramAll(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 999, e.Message, string.Empty, "getClinicalReportsFluxogramAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getClinicalReportsFluxogramAll(getServiceDataLogInfo(logInfo));
                    // The proxy answers with a serialized table. DeserializeData rebuilds it and
                    // the cast restores the typed table; a payload of another type throws
                    // InvalidCastException, which the catch below turns into a message and a null
                    // result.
                    dbTITANIUM.ClinicalReportsFluxogramDataTable a = (dbTITANIUM.ClinicalReportsFluxogramDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    // Code 999 is also used by getDocumentsById and getHealthCenterByCode. The
                    // method name passed as the last argument is what tells these errors apart.
                    msgBox(logInfo, 999, e.Message, string.Empty, "getClinicalReportsFluxogramAll(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the full list of clinical report destinations with no filter, following the same
        /// null-on-failure rule as the other readers.
        /// </summary>
        public static dbTITANIUM.ClinicalReportsDestinationsDataTable getClinicalReportsDestinations(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClinicalReportsDestinationsDataTable dt = new dbTITANIUM.ClinicalReportsDestinationsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ClinicalReportsDestinationsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.ClinicalReportsDestinationsTableAdapter();
                    // GetData takes no parameters here, so the result holds whatever the adapter's
                    // default query selects.
                    dt = ta.GetData();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, string.Empty, "getClinicalReportsDestinations(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 999, e.Message, string.Empty, "getClinicalReportsDestinations");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getClinicalReportsDestinations(getServiceDataLogInfo(logInfo));
                    // Same rebuild step as the other readers: bytes from the service, deserialized
                    // and cast back to the local typed table.
                    dbTITANIUM.ClinicalReportsDestinationsDataTable a = (dbTITANIUM.ClinicalReportsDestinationsDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 999, e.Message, string.Empty, "getClinicalReportsDestinations(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the inquiry rows selected by type. The type string is also the detail stored with
        /// any error, so a failed call for type "X" records "X" under code 433.
        /// </summary>
        public static dbTITANIUM.InquiryDataTable getInquiry(posObjects.logInfo logInfo, string type)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.InquiryDataTable dt = new dbTITANIUM.InquiryDataTable();
                    Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter();
                    // The adapter query receives type as it stands, with no null or empty check
                    // before the call.
                    dt = ta._GetByType(type);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 433, e.Message, type, "getInquiry(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 433, e.Message, type, "getInquiry");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    // The same type value is forwarded to the remote getInquiry, so both branches
                    // filter by the same argument.
                    byte[] wsB = wsO.getInquiry(getServiceDataLogInfo(logInfo), type);
                    dbTITANIUM.InquiryDataTable a = (dbTITANIUM.InquiryDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 433, e.Message, type, "getInquiry(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the stored answers of one patient for an inquiry type. On the local branch the
        /// query also receives a speciality taken from the logged-in staff row.
        /// </summary>
        public static dbTITANIUM.InquiryDataTable getInquiryAnswers(posObjects.logInfo logInfo, long patientId, string type)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.InquiryDataTable dt = new dbTITANIUM.InquiryDataTable();
                    Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter();
                    // The check is on StaffType, but the value passed is Speciality. When
                    // StaffType or Speciality is null an empty string is sent in its place, and
                    // otherwise Speciality is read directly. This assumes staffRow holds at least one
                    // row.
                    if (logInfo.staffRow[0].IsStaffTypeNull() || logInfo.staffRow[0].IsSpecialityNull())
                        dt = ta._GetInquiryAnswers(patientId, type, "");
                    else
                        dt = ta._GetInquiryAnswers(patientId, type, logInfo.staffRow[0].Speciality);
                    // The table holds whatever _GetInquiryAnswers selected for the patient, type
                    // and speciality, which may be zero rows.
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // The detail joins the arguments with a bar. Patient 42 and type "A" are
                    // recorded as "42|A" under code 434.
                    setError(logInfo, 434, e.Message, patientId.ToString() + "|" + type, "getInquiryAnswers(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 434, e.Message, patientId.ToString() + "|" + type, "getInquiryAnswers");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    // Only logInfo, patientId and type reach the service. The speciality argument
                    // used by the local branch is not part of this call.
                    byte[] wsB = wsO.getInquiryAnswers(getServiceDataLogInfo(logInfo), patientId, type);
                    dbTITANIUM.InquiryDataTable a = (dbTITANIUM.InquiryDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 434, e.Message, patientId.ToString() + "|" + type, "getInquiryAnswers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the inquiry answers attached to a lab work record instead of a patient. Unlike
        /// getInquiryAnswers, it applies no staff speciality filter on either branch.
        /// </summary>
        public static dbTITANIUM.InquiryDataTable getInquiryAnswersLabWork(posObjects.logInfo logInfo, long labWorkId, string type)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.InquiryDataTable dt = new dbTITANIUM.InquiryDataTable();
                    Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter();

                    // The query takes only the lab work id and the type, so the result does not
                    // depend on who is logged in.
                    dt = ta._GetInquiryAnswersLabWork(labWorkId, type);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // Errors are recorded under code 671 with a detail such as "7|B" for lab work
                    // 7 and type "B".
                    setError(logInfo, 671, e.Message, labWorkId.ToString() + "|" + type, "getInquiryAnswersLabWork(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 671, e.Message, labWorkId.ToString() + "|" + type, "getInquiryAnswersLabWork");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getInquiryAnswersLabWork(getServiceDataLogInfo(logInfo), labWorkId, type);
                    dbTITANIUM.InquiryDataTable a = (dbTITANIUM.InquiryDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 671, e.Message, labWorkId.ToString() + "|" + type, "getInquiryAnswersLabWork(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves inquiry changes with the same return codes as setDiaryTemplates: the row count on
        /// success, -1 on a concurrency conflict and 0 on failure. Errors use code 435.
        /// </summary>
        public static int setInquiry(posObjects.logInfo logInfo, dbTITANIUM.InquiryDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.InquiryTableAdapter();
                    // Taken before Update, for the same reason as in the other setters: a
                    // successful update accepts the changes and would erase the row states that
                    // prepareLog reads.
                    System.Data.DataTable dtLog = dt.Copy();
                    int n = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return n;
                }
                catch (System.Data.DBConcurrencyException )
                {
                    // The concurrency case returns without logging an error. Only the remote
                    // branch shows a dialog for it.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 435, e.Message, string.Empty, "setInquiry(SqlException)");
                    return 0;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 435, e.Message, string.Empty, "setInquiry");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.InquiryDataTable wsDt = new ServiceData.dbTITANIUM.InquiryDataTable();
                    // Deleted rows are included in this loop, so deletions also reach the service
                    // through ImportRow.
                    foreach (dbTITANIUM.InquiryRow row in dt)
                        wsDt.ImportRow(row);
                    int wsI = wsO.setInquiry(getServiceDataLogInfo(logInfo), wsDt);
                    if (wsI == -1)
                        posUtils.msgBoxConcurrency();
                    return wsI;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 435, e.Message, string.Empty, "setInquiry(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fetches a file through the ServiceDocuments proxy, with no IsWebService check, no wait
        /// cursor and no error handling. Any exception from the proxy goes straight to the caller.
        /// </summary>
        public static Dordebex.ServiceDocuments.MelnoliaFile DownloadData(posObjects.logInfo logInfo, Dordebex.ServiceDocuments.MelnoliaFile reqMelnoliaFile)
        {
            {
                // A new proxy is obtained on each call, built from logInfo by getServiceDocuments.
                Dordebex.ServiceDocuments.ServiceDocuments wsO = getServiceDocuments(logInfo);
                // The parameter variable is overwritten with the service's reply, so the returned
                // object is the one the service produced, not the request that was passed in.
                reqMelnoliaFile = wsO.DownloadData(reqMelnoliaFile);
            }
            return reqMelnoliaFile;
        }

        /// <summary>
        /// Sends a file through the ServiceDocuments proxy and, on success, writes the file's hash,
        /// modification time and staff id back to the matching Documents row. Exceptions from the
        /// upload itself are not caught here.
        /// </summary>
        public static Dordebex.ServiceDocuments.MelnoliaFile UploadData(posObjects.logInfo logInfo, Dordebex.ServiceDocuments.MelnoliaFile newMelnoliaFile)
        {
            Dordebex.ServiceDocuments.ServiceDocuments wsO = getServiceDocuments(logInfo);
            // The reply's Message field is the only success signal used. Null or empty means
            // success; any other text skips the database update, and the reply is returned
            // unchanged.
            Dordebex.ServiceDocuments.MelnoliaFile MelnoliaFileUp = wsO.UploadData(newMelnoliaFile);

            // Atualizar registo Documents
            if (string.IsNullOrEmpty(MelnoliaFileUp.Message))
            {
                // SELECT Hash,LastModified,Staff_ID
                dbTITANIUM.DocumentsDataTable dt = getDocumentsById(logInfo, newMelnoliaFile.DocumentID);
                // UPDATE Hash,LastModified,Staff_ID
                dt[0].Hash = newMelnoliaFile.Hash;
                // The values come from the request object, newMelnoliaFile, and not from the upload
                // reply. This assumes getDocumentsById returned exactly one row; a null table or
                // an empty one throws here.
                dt[0].LastModified = newMelnoliaFile.LastModified;
                // All three fields are set before the single save, so the row goes to setDocuments
                // as one update.
                dt[0].Staff_ID = newMelnoliaFile.Staff_ID;
                // setDocuments picks its own IsWebService branch and handles its own errors and
                // concurrency dialog.
                setDocuments(logInfo, dt);
            }

            // The upload reply is returned whether or not the Documents update ran, so callers
            // read the outcome from its Message.
            return MelnoliaFileUp;
        }

        /// <summary>
        /// Loads the documents linked to an owner given by Id, Id2 and a contact type. It returns
        /// null on failure and records errors under code 124.
        /// </summary>
        public static dbTITANIUM.DocumentsDataTable getDocuments(posObjects.logInfo logInfo, long Id, string Id2, posObjects.contactsType cType)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.DocumentsDataTable dt = new dbTITANIUM.DocumentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter();
                    // The enum is cast to short for the adapter. The parameter therefore receives
                    // the underlying numeric value of cType, not its name.
                    dt = ta._GetDocuments_GetByFkId_TypeId(Id, Id2, (short)cType);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // The detail holds all three keys, for example "5|X|" followed by the enum
                    // name, because ToString on an enum gives its name.
                    setError(logInfo, 124, e.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getDocuments(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 124, e.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getDocuments");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    // The remote call needs the service's own contacts type, which
                    // getServiceDataContactsType produces from the local enum.
                    byte[] wsB = wsO.getDocuments(getServiceDataLogInfo(logInfo), Id, Id2, getServiceDataContactsType(cType));
                    dbTITANIUM.DocumentsDataTable a = (dbTITANIUM.DocumentsDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 124, e.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getDocuments(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads documents by their own id. UploadData relies on this method and reads the first
        /// row of the table it returns.
        /// </summary>
        public static dbTITANIUM.DocumentsDataTable getDocumentsById(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.DocumentsDataTable dt = new dbTITANIUM.DocumentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter();
                    // The id is passed straight to _GetDataByID. An id that matches nothing gives
                    // an empty table, not null; null comes only from the catch blocks.
                    dt = ta._GetDataByID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, Id.ToString(), "getDocumentsById(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 999, e.Message, Id.ToString(), "getDocumentsById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    // The remote branch returns the same shape after DeserializeData, so callers
                    // handle both paths alike.
                    byte[] wsB = wsO.getDocumentsById(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.DocumentsDataTable a = (dbTITANIUM.DocumentsDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 999, e.Message, Id.ToString(), "getDocumentsById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads a single value from the Documents adapter and returns it as a long. A failure
        /// returns 0, which callers cannot tell apart from a real result of 0.
        /// </summary>
        public static long getDocumentsLast(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter();
                    object returnObj = ta._GetDocuments_GetLast();
                    // Convert.ToInt64 turns a null object into 0. A DBNull value instead throws
                    // InvalidCastException, which the general catch records under code 127 before
                    // returning 0.
                    return Convert.ToInt64(returnObj);
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 127, e.Message, string.Empty, "getDocumentsLast(SqlException)");
                    return 0;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 127, e.Message, string.Empty, "getDocumentsLast");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    // The service returns a long directly, so no deserialization is needed on this
                    // branch.
                    return wsO.getDocumentsLast(getServiceDataLogInfo(logInfo));
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 127, e.Message, string.Empty, "getDocumentsLast(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Counts the documents in one folder, with 0 standing for both an empty folder and a
        /// failed call.
        /// </summary>
        public static long getDocumentsFolderCount(posObjects.logInfo logInfo, long folderId)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter();
                    object returnObj = ta._GetDocumentsFolderCount(folderId);
                    // The scalar from _GetDocumentsFolderCount is converted as in
                    // getDocumentsLast: null becomes 0 and DBNull throws into the catch below.
                    return Convert.ToInt64(returnObj);
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // Code 550 is logged with the folder id as detail, for example "12" for folder
                    // 12.
                    setError(logInfo, 550, e.Message, folderId.ToString(), "getDocumentsFolderCount(SqlException)");
                    return 0;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 550, e.Message, folderId.ToString(), "getDocumentsFolderCount");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    return wsO.getDocumentsFolderCount(getServiceDataLogInfo(logInfo), folderId);
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 550, e.Message, folderId.ToString(), "getDocumentsFolderCount(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves Documents changes with the same -1/0/count contract and logging as the other
        /// setters. UploadData calls it after updating the row's hash, date and staff id.
        /// </summary>
        public static int setDocuments(posObjects.logInfo logInfo, dbTITANIUM.DocumentsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsTableAdapter();
                    System.Data.DataTable dtLog = dt.Copy();
                    // With default adapter settings, the modified row in dt is Unchanged once this
                    // succeeds, while dtLog still shows it as Modified for the log.
                    int n = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return n;
                }
                catch (System.Data.DBConcurrencyException )
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 123, e.Message, string.Empty, "setDocuments(SqlException)");
                    return 0;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 123, e.Message, string.Empty, "setDocuments");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.DocumentsDataTable wsDt = new ServiceData.dbTITANIUM.DocumentsDataTable();
                    foreach (dbTITANIUM.DocumentsRow row in dt)
                        wsDt.ImportRow(row);
                    int wsI = wsO.setDocuments(getServiceDataLogInfo(logInfo), wsDt);
                    if (wsI == -1)
                        posUtils.msgBoxConcurrency();
                    return wsI;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 123, e.Message, string.Empty, "setDocuments(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads every document folder. It returns null on failure and uses code 551.
        /// </summary>
        public static dbTITANIUM.DocumentsFoldersDataTable getDocumentsFolders(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.DocumentsFoldersDataTable dt = new dbTITANIUM.DocumentsFoldersDataTable();
                    Dordebex.dbTITANIUMTableAdapters.DocumentsFoldersTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsFoldersTableAdapter();
                    // GetData returns a new filled table that replaces the empty one created just
                    // above.
                    dt = ta.GetData();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 551, e.Message, string.Empty, "getDocumentsFolders(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 551, e.Message, string.Empty, "getDocumentsFolders");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getDocumentsFolders(getServiceDataLogInfo(logInfo));
                    // The same deserialize-and-cast step as the other readers; a wrong payload
                    // type ends in the catch and a null result.
                    dbTITANIUM.DocumentsFoldersDataTable a = (dbTITANIUM.DocumentsFoldersDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 551, e.Message, string.Empty, "getDocumentsFolders(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves document folder changes with the same -1/0/count contract and logging as the other
        /// setters, under error code 552.
        /// </summary>
        public static int setDocumentsFolders(posObjects.logInfo logInfo, dbTITANIUM.DocumentsFoldersDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.DocumentsFoldersTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.DocumentsFoldersTableAdapter();
                    System.Data.DataTable dtLog = dt.Copy();
                    // Update runs only after dtLog is copied, so the log reflects the changes as
                    // they were before the database accepted them.
                    int n = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return n;
                }
                catch (System.Data.DBConcurrencyException )
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 552, e.Message, string.Empty, "setDocumentsFolders(SqlException)");
                    return 0;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 552, e.Message, string.Empty, "setDocumentsFolders");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.DocumentsFoldersDataTable wsDt = new ServiceData.dbTITANIUM.DocumentsFoldersDataTable();
                    foreach (dbTITANIUM.DocumentsFoldersRow row in dt)
                        wsDt.ImportRow(row);
                    int wsI = wsO.setDocumentsFolders(getServiceDataLogInfo(logInfo), wsDt);
                    // A -1 from the service means a concurrency conflict on the server side; the
                    // user sees the shared concurrency dialog.
                    if (wsI == -1)
                        posUtils.msgBoxConcurrency();
                    return wsI;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 552, e.Message, string.Empty, "setDocumentsFolders(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up health centers by code. An unknown code gives an empty table, while a failure
        /// gives null with code 999 and the code as detail.
        /// </summary>
        public static dbTITANIUM.HealthCentersDataTable getHealthCenterByCode(posObjects.logInfo logInfo, string code)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.HealthCentersDataTable dt = new dbTITANIUM.HealthCentersDataTable();
                    Dordebex.dbTITANIUMTableAdapters.HealthCentersTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.HealthCentersTableAdapter();
                    // The code string goes to _GetByCode as it stands, with no trimming or case
                    // change in this method.
                    dt = ta._GetByCode(code);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, code, "getHealthCenterByCode(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 999, e.Message, code, "getHealthCenterByCode");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getHealthCenterByCode(getServiceDataLogInfo(logInfo), code);
                    dbTITANIUM.HealthCentersDataTable a = (dbTITANIUM.HealthCentersDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 999, e.Message, code, "getHealthCenterByCode(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads one appointment by id and returns it in a table. Errors use code 116, which
        /// getAppointments shares.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getAppointment(posObjects.logInfo logInfo, long id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.AppointmentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // An id with no match returns an empty table, so callers should check the row
                    // count before reading the first row.
                    dt = ta._GetByID(id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 116, e.Message, id.ToString(), "getAppointment(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 116, e.Message, id.ToString(), "getAppointment");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getAppointment(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.AppointmentsDataTable a = (dbTITANIUM.AppointmentsDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 116, e.Message, id.ToString(), "getAppointment(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads one staff member's appointments for a day at one clinic location. staffId is a
        /// string here, while the other lookups take long ids.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getAppointments(posObjects.logInfo logInfo, string staffId, DateTime day, long logInfo_ClinicsLocations_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.AppointmentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // The day, the staff id and the clinic location id all go into the query, so
                    // the same staff member at another location gives a different result.
                    dt = ta._GetById_Day(staffId, day, logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // The detail is the staff id and the date joined by a bar. ToShortDateString
                    // follows the current culture, so the logged date format depends on the
                    // machine's settings.
                    setError(logInfo, 116, e.Message, staffId + "|" + day.ToShortDateString(), "getAppointments(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    setError(logInfo, 116, e.Message, staffId + "|" + day.ToShortDateString(), "getAppointments");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getAppointments(getServiceDataLogInfo(logInfo), staffId, day, logInfo_ClinicsLocations_ID);
                    dbTITANIUM.AppointmentsDataTable a = (dbTITANIUM.AppointmentsDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    msgBox(logInfo, 116, e.Message, staffId + "|" + day.ToShortDateString(), "getAppointments(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads appointment availability for a list of staff over a month at one clinic location,
        /// returned as an appointments table.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getMonthAvailability(posObjects.logInfo logInfo, string staffList, DateTime month, long logInfo_ClinicsLocations_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.AppointmentsTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // staffList is passed as a single string, so any splitting into separate staff
                    // ids happens inside the adapter's query, not here.
                    dt = ta._GetMonthAvailability(staffList, month, logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // An SQL failure is logged under code 161.
                    setError(logInfo, 161, e.Message, staffList + "|" + month.ToShortDateString(), "getMonthAvailability(SqlException)");
                    return null;
                }
                catch (System.Exception e)
                {
                    // Other exceptions on this branch use code 162, so the two local failure kinds
                    // can be told apart by code alone.
                    setError(logInfo, 162, e.Message, staffList + "|" + month.ToShortDateString(), "getMonthAvailability");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsO = getServiceData(logInfo);
                    byte[] wsB = wsO.getMonthAvailability(getServiceDataLogInfo(logInfo), staffList, month, logInfo_ClinicsLocations_ID);
                    dbTITANIUM.AppointmentsDataTable a = (dbTITANIUM.AppointmentsDataTable)DeserializeData(wsB);
                    return a;
                }
                catch (System.Exception e)
                {
                    // Remote failures are shown with code 162, the same code as the local general
                    // exception branch.
                    msgBox(logInfo, 162, e.Message, staffList + "|" + month.ToShortDateString(), "getMonthAvailability(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
#pragma warning restore 1591
