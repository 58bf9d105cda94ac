/*
 * Static data-access methods for item types, current-account documents and their items, SAF-T
 * customer and item lists, and EDI broker records, each with two paths chosen by IsWebService.
 * When IsWebService is true the method works against the database through the generated dbTITANIUM
 * table adapters, records failures with setError and returns a sentinel (0, -1, -51 or null).
 * Otherwise it calls the ServiceData proxy obtained from getServiceData, passing
 * getServiceDataLogInfo, shows failures with msgBox and keeps the wait cursor up until a finally
 * block restores it. Writes take a typed table whose row states drive adapter.Update; the database
 * path snapshots it for setLog first, and the proxy path copies the rows into the proxy's own
 * table type. Most proxy reads arrive as byte arrays that DeserializeData turns back into the
 * typed table, and a -1 from a table write means a concurrency conflict.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dordebex.dbTITANIUMTableAdapters;
using static Dordebex.posObjects;

namespace Dordebex
{
    public partial class posAccessBD
    {

        #region ItemsType

        /// <summary>
        /// Saves the added, changed and deleted rows of an item-type table according to each row's
        /// RowState and returns the number of rows affected; -1 means a concurrency conflict and 0
        /// any other failure.
        /// </summary>
        public static int setItemsType(logInfo logInfo, dbTITANIUM.ItemsTypeDataTable dt)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    // A new adapter is created for each call, so no connection or adapter state
                    // carries over between calls.
                    ItemsTypeTableAdapter adapter = new ItemsTypeTableAdapter();
                    // The snapshot is taken before Update because a successful Update accepts the
                    // changes, which resets row states and drops deleted rows, so prepareLog would
                    // otherwise no longer see what was added, modified or deleted.
                    DataTable ldt = dt.Copy();
                    int result = adapter.Update(dt);
                    // Logging runs only after Update succeeds; if Update throws, control jumps to
                    // a catch and nothing reaches setLog.
                    setLog(logInfo, prepareLog(logInfo, ldt));
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    // Update raises this when an update or delete command affects zero rows. It
                    // returns -1 without calling setError, so callers can tell a conflict apart
                    // from the 0 that other failures return.
                    return -1;
                }
                catch (SqlException E)
                {
                    // SQL and other failures are logged under the same code and both return 0;
                    // only the context string tells them apart in the log.
                    setError(logInfo, 318, E.Message, string.Empty, "setItemsType(SqlException)");
                    return 0;
                }
                catch (Exception E)
                {
                    setError(logInfo, 318, E.Message, string.Empty, "setItemsType");
                    return 0;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    // The wait cursor stays up until the finally block restores it, on success and
                    // on failure alike.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The proxy has its own table class, separate from the local dbTITANIUM one.
                    // Rows are copied one by one with ImportRow, which keeps each row's RowState
                    // and original values, so the service can still apply inserts, updates and
                    // deletes.
                    ServiceData.dbTITANIUM.ItemsTypeDataTable sdt = new ServiceData.dbTITANIUM.ItemsTypeDataTable();
                    foreach (dbTITANIUM.ItemsTypeRow dr in dt)
                        sdt.ImportRow(dr);
                    int result = serviceData.setItemsType(getServiceDataLogInfo(logInfo), sdt);
                    // A -1 from the service matches the DBConcurrencyException result of the
                    // database path. The user is told here, and the value is still returned so the
                    // caller can react.
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception E)
                {
                    // On this path failures are shown to the user with msgBox, where the database
                    // path records them with setError.
                    msgBox(logInfo, 318, E.Message, string.Empty, "setItemsType(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        #endregion      

        #region CurrentAccounts

        /// <summary>
        /// Looks up the next-number record for a series, clinic, type and date and returns it as a
        /// four-slot array of ID, GuID, hash text and date, or null on any failure.
        /// </summary>
        public static object[] getCurrentAccountNextNumber(logInfo logInfo, string serie, string clinic, string type, DateTime date)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    // The adapter query receives all four keys unchanged; only the first row of
                    // its result is used.
                    dbTITANIUM.CurrentAccountDataTable dt = adapter._GetNextNumber(serie, clinic, type, date);
                    // Slots 0 and 1 default to 0 and slots 2 and 3 stay null, so with no matching
                    // row the result is {0, 0, null, null}; callers must handle null in the last
                    // two slots.
                    object[] ret = new object[4];
                    ret[0] = 0;
                    ret[1] = 0;
                    if (dt.Rows.Count > 0)
                    {
                        ret[0] = dt[0].ID;
                        ret[1] = dt[0].GuID;
                        // The hash is read through the column indexer and ToString, so a DBNull
                        // hash becomes an empty string instead of raising the exception a typed
                        // accessor would throw on null.
                        ret[2] = dt[0]["Hash"].ToString();
                        // A null Date falls back to the requested date. For example, a row with no
                        // Date and date = 2024-05-02 gives ret[3] = 2024-05-02.
                        if (dt[0].IsDateNull())
                            ret[3] = date;
                        else
                            ret[3] = dt[0].Date;
                    }
                    return ret;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 397, E.Message, string.Empty, "getCurrentAccountNextNumber(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 398, E.Message, string.Empty, "getCurrentAccountNextNumber");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The array from the proxy is returned unchanged, without the defaulting done
                    // on the database path.
                    return serviceData.getCurrentAccountNextNumber(getServiceDataLogInfo(logInfo), serie, clinic, type, date);
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 398, E.Message, string.Empty, "getCurrentAccountNextNumber(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Loads the current-account documents through _GetCurrentAccount_Documents and returns
        /// null on any failure.
        /// </summary>
        public static dbTITANIUM.CurrentAccountDataTable getCurrentAccountDocuments(logInfo logInfo)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountDataTable dt = new dbTITANIUM.CurrentAccountDataTable();
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    dt = adapter._GetCurrentAccount_Documents();
                    return dt;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 319, E.Message, string.Empty, "getCurrentAccountDocuments(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 319, E.Message, string.Empty, "getCurrentAccountDocuments");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] bytes = serviceData.getCurrentAccountDocuments(getServiceDataLogInfo(logInfo));
                    // The service sends the table serialized as bytes. DeserializeData rebuilds
                    // it, and if the payload is another type the cast throws InvalidCastException,
                    // which the catch turns into a message and a null result.
                    dbTITANIUM.CurrentAccountDataTable sdt = (dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes);

                    return sdt;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 319, E.Message, string.Empty, "getCurrentAccountDocuments(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Runs the filtered document search described by searchAccount. On the proxy path, the
        /// FicheiroSaftPT series spread over several months is fetched one calendar month at a time
        /// and the results are merged.
        /// </summary>
        public static dbTITANIUM.CurrentAccountDataTable getCurrentAccountDocumentsByFilter(logInfo logInfo, searchAccount sa)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountDataTable dt = new dbTITANIUM.CurrentAccountDataTable();
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    // Raises this adapter's command timeout to 1800 through ChangeTimeout before
                    // the filtered query runs.
                    ChangeTimeout(adapter, 1800);
                    // Every filter field is passed by position, TypeId is cast to short for the
                    // query, and the logged-in staff ID comes from the first staffRow entry. If
                    // staffRow is empty, the indexing throws and the generic catch returns null.
                    dt = adapter._GetCurrentAccount_DocumentsByFilter(sa.IdIni, sa.IdFim, sa.Serie, sa.ClinicID, sa.DocType, sa.FkId, sa.FkId2, (short)sa.TypeId, sa.DtIni, sa.DtFim, sa.CheckStatus, sa.Status, sa.StaffId, sa.CheckPayDates, sa.DtPayIni, sa.DtPayFim, sa.PayType, sa.CheckValidationDates, sa.DtValIni, sa.DtValFim, logInfo.staffRow[0].ID);
                    return dt;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 320, E.Message, string.Empty, "getCurrentAccountDocumentsByFilter(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 320, E.Message, string.Empty, "getCurrentAccountDocumentsByFilter");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The proxy has its own searchAccount class, so each field is copied across by
                    // hand. A field added to searchAccount must also be copied here, or the
                    // service receives its default value.
                    ServiceData.searchAccount sad = new Dordebex.ServiceData.searchAccount();
                    sad.CheckPayDates = sa.CheckPayDates;
                    sad.CheckStatus = sa.CheckStatus;
                    sad.CheckValidationDates = sa.CheckValidationDates;
                    sad.ClinicID = sa.ClinicID;
                    sad.DocType = sa.DocType;
                    sad.DtFim = sa.DtFim;
                    sad.DtIni = sa.DtIni;
                    sad.DtPayFim = sa.DtPayFim;
                    sad.DtPayIni = sa.DtPayIni;
                    sad.DtValFim = sa.DtValFim;
                    sad.DtValIni = sa.DtValIni;
                    sad.FkId = sa.FkId;
                    sad.FkId2 = sa.FkId2;
                    sad.IdFim = sa.IdFim;
                    sad.IdIni = sa.IdIni;
                    sad.PayType = sa.PayType;
                    sad.Serie = sa.Serie;
                    sad.StaffId = sa.StaffId;
                    sad.Status = sa.Status;
                    // TypeId is mapped to the proxy's enum through getServiceDataContactsType,
                    // whereas the database path casts it to short.
                    sad.TypeId = getServiceDataContactsType(sa.TypeId);

                    // Only the FicheiroSaftPT series is split, and only when DtIni and DtFim fall
                    // in different months; every other series goes to the service in a single
                    // call.
                    if (sa.Serie == "FicheiroSaftPT")
                    {
                        // The month key is the year and the month joined as text without padding.
                        // For example, 2024-03-10 gives 20243 and 2024-11-05 gives 202411; equal
                        // keys mean both ends fall in the same month.
                        int temp_dataIni = Convert.ToInt32(sa.DtIni.Year.ToString() + sa.DtIni.Month.ToString());
                        int temp_dataFim = Convert.ToInt32(sa.DtFim.Year.ToString() + sa.DtFim.Month.ToString());
                        if (temp_dataIni == temp_dataFim)
                        {
                            byte[] bytes = serviceData.getCurrentAccountDocumentsByFilter(getServiceDataLogInfo(logInfo), sad);
                            dbTITANIUM.CurrentAccountDataTable dt = (dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes);
                            return dt;
                        }
                        else
                        {
                            // Each month's result is merged into this table. Merge matches rows by
                            // primary key when the table defines one, so a row returned twice is
                            // combined rather than added twice.
                            dbTITANIUM.CurrentAccountDataTable dt = new dbTITANIUM.CurrentAccountDataTable();
                            byte[] bytes = null;
                            DateTime data_ini = sa.DtIni;
                            // The first window runs from DtIni, keeping its time of day, to
                            // 23:59:59 on the last day of DtIni's month.
                            DateTime data_fim_temp = new DateTime(data_ini.Year, data_ini.Month, DateTime.DaysInMonth(data_ini.Year, data_ini.Month), 23, 59, 59);

                            // For example, with DtIni 2024-01-15 and DtFim 2024-03-10, the first
                            // pass fetches Jan 15 to Jan 31 23:59:59 and moves to February. The
                            // second pass fetches Feb 1 to Feb 29 23:59:59, then computes a March
                            // window clamped to Mar 10. That is not earlier than DtFim, so the
                            // loop exits with March still unfetched.
                            while (data_fim_temp < sa.DtFim)
                            {
                                // Only the two dates in sad are overwritten for each window; every
                                // other filter field stays as copied from sa.
                                sad.DtIni = data_ini;
                                sad.DtFim = data_fim_temp;

                                bytes = serviceData.getCurrentAccountDocumentsByFilter(getServiceDataLogInfo(logInfo), sad);
                                dt.Merge((dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes));

                                // The next window starts at midnight on the first day of the
                                // following month, and AddMonths handles the year change, so
                                // December 2023 moves to 2024-01-01.
                                data_ini = (new DateTime(data_fim_temp.Year, data_fim_temp.Month, 1)).AddMonths(1);
                                data_fim_temp = new DateTime(data_ini.Year, data_ini.Month, DateTime.DaysInMonth(data_ini.Year, data_ini.Month), 23, 59, 59);

                                // The clamp stops the last window at the requested end. It also
                                // makes the loop condition false, which ends the loop.
                                if (data_fim_temp > sa.DtFim)
                                    data_fim_temp = sa.DtFim;

                            }
                            // When the loop exits, the window held in data_ini and data_fim_temp
                            // has been computed but not yet fetched, so it is requested here.
                            sad.DtIni = data_ini;
                            sad.DtFim = data_fim_temp;

                            bytes = serviceData.getCurrentAccountDocumentsByFilter(getServiceDataLogInfo(logInfo), sad);
                            dt.Merge((dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes));

                            return dt;
                        }
                    }
                    else
                    {
                        // Non-SAF-T series send the whole range in one request.
                        byte[] bytes = serviceData.getCurrentAccountDocumentsByFilter(getServiceDataLogInfo(logInfo), sad);
                        dbTITANIUM.CurrentAccountDataTable dt = (dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes);
                        return dt;
                    }
                }
                catch (Exception E)
                {
                    // A failure in any month aborts the whole call: months already merged are
                    // discarded and null is returned.
                    msgBox(logInfo, 320, E.Message, string.Empty, "getCurrentAccountDocumentsByFilter(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Fetches the documents tied to one document GuID through
        /// _GetCurrentAcount_FacturaDocuments; null on failure.
        /// </summary>
        public static dbTITANIUM.CurrentAccountDataTable getCurrentAccountFacturaDocuments(logInfo logInfo, long guId)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountDataTable dt = new dbTITANIUM.CurrentAccountDataTable();
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    dt = adapter._GetCurrentAcount_FacturaDocuments(guId);
                    return dt;
                }
                catch (SqlException E)
                {
                    // The GuID goes into the error's detail text so the failing document can be
                    // identified from the log.
                    setError(logInfo, 432, E.Message, guId.ToString(), "getCurrentAccountFacturaDocuments(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 432, E.Message, guId.ToString(), "getCurrentAccountFacturaDocuments");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The service gets the same GuID and answers with a serialized table that
                    // DeserializeData rebuilds.
                    byte[] bytes = serviceData.getCurrentAccountFacturaDocuments(getServiceDataLogInfo(logInfo), guId);
                    dbTITANIUM.CurrentAccountDataTable dt = (dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes);
                    return dt;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 432, E.Message, guId.ToString(), "getCurrentAccountFacturaDocuments(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Fetches the documents whose reference GuID matches ref_guId; null on failure.
        /// </summary>
        public static dbTITANIUM.CurrentAccountDataTable getCurrentAccountDocumentByRefGuID(logInfo logInfo, long ref_guId)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountDataTable dt = new dbTITANIUM.CurrentAccountDataTable();
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    // Whatever the adapter query returns replaces the empty table created just
                    // above.
                    dt = adapter._GetCurrentAccount_ByRefGuId(ref_guId);
                    return dt;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 703, E.Message, ref_guId.ToString(), "getCurrentAccountDocumentByRefGuID(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 703, E.Message, ref_guId.ToString(), "getCurrentAccountDocumentByRefGuID");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] bytes = serviceData.getCurrentAccountDocumentByRefGuID(getServiceDataLogInfo(logInfo), ref_guId);
                    dbTITANIUM.CurrentAccountDataTable dt = (dbTITANIUM.CurrentAccountDataTable)DeserializeData(bytes);
                    return dt;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 703, E.Message, ref_guId.ToString(), "getCurrentAccountDocumentByRefGuID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Returns the item rows for one document, keyed by id, series, clinic and document type,
        /// as produced by _GetIVAWeight; null on failure.
        /// </summary>
        public static dbTITANIUM.CurrentAccountItemsDataTable getCurrentAccountItemsIVAWeight(logInfo logInfo, long id, string serie, string clinicId, string docType)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountItemsDataTable dt = new dbTITANIUM.CurrentAccountItemsDataTable();
                    CurrentAccountItemsTableAdapter adapter = new CurrentAccountItemsTableAdapter();
                    dt = adapter._GetIVAWeight(id, serie, clinicId, docType);
                    return dt;
                }
                catch (SqlException E)
                {
                    // The four key fields are joined with | into the error detail. For example, id
                    // 12, serie A, clinic 1 and docType FT give 12|A|1|FT.
                    setError(logInfo, 747, E.Message, id.ToString() + "|" + serie + "|" + clinicId + "|" + docType, "getCurrentAccountItemsIVAWeight(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 747, E.Message, id.ToString() + "|" + serie + "|" + clinicId + "|" + docType, "getCurrentAccountItemsIVAWeight");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] bytes = serviceData.getCurrentAccountItemsIVAWeight(getServiceDataLogInfo(logInfo), id, serie, clinicId, docType);
                    dbTITANIUM.CurrentAccountItemsDataTable dt = (dbTITANIUM.CurrentAccountItemsDataTable)DeserializeData(bytes);
                    return dt;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 747, E.Message, id.ToString() + "|" + serie + "|" + clinicId + "|" + docType, "getCurrentAccountItemsIVAWeight(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Changes a document's status by GuID with a reason and returns the adapter's result, or 0
        /// on failure.
        /// </summary>
        public static int setCurrentAccount_Status(logInfo logInfo, long guid, string reason)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    // The logged-in staff ID from the first staffRow fills two parameters of
                    // _SetStatus. There is no -1 concurrency result here because this is a direct
                    // query call, not a row-state Update.
                    int result = adapter._SetStatus(guid, logInfo.staffRow[0].ID, reason, logInfo.staffRow[0].ID);
                    return result;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 999, E.Message, guid.ToString(), "setCurrentAccount_Status(SqlException)");
                    return 0;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, guid.ToString(), "setCurrentAccount_Status");
                    return 0;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // On the proxy path only the log info, GuID and reason are sent; no staff ID
                    // is passed explicitly.
                    int result = serviceData.setCurrentAccount_Status(getServiceDataLogInfo(logInfo), guid, reason);
                    return result;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, guid.ToString(), "setCurrentAccount_Status(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Saves a current-account table by row state. It returns the rows affected, -1 on a
        /// concurrency conflict, -51 on an SQL failure and 0 on any other failure.
        /// </summary>
        public static int setCurrentAccount(logInfo logInfo, dbTITANIUM.CurrentAccountDataTable dt)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    DataTable ldt = dt.Copy();
                    int result = adapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, ldt));
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 321, E.Message, string.Empty, "setCurrentAccount(SqlException)");
                    // SQL failures return -51 here, unlike setItemsType and setCurrentAccountItems
                    // which return 0, so callers of this method can tell a database error from
                    // other failures.
                    return -51;
                }
                catch (Exception E)
                {
                    setError(logInfo, 321, E.Message, string.Empty, "setCurrentAccount");
                    return 0;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // Rows are copied into the proxy table with ImportRow, keeping their RowState
                    // so the service knows which rows to insert, update or delete.
                    ServiceData.dbTITANIUM.CurrentAccountDataTable sdt = new ServiceData.dbTITANIUM.CurrentAccountDataTable();
                    foreach (dbTITANIUM.CurrentAccountRow dr in dt)
                        sdt.ImportRow(dr);
                    int result = serviceData.setCurrentAccount(getServiceDataLogInfo(logInfo), sdt);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 321, E.Message, string.Empty, "setCurrentAccount(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Same save as the overload above, but also hands back the first row's GuID through
        /// newGuid.
        /// </summary>
        public static int setCurrentAccount(logInfo logInfo, dbTITANIUM.CurrentAccountDataTable dt, out long newGuid)
        {
            // newGuid is set first so that every failure on the database path leaves it at 0.
            newGuid = 0;
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    CurrentAccountTableAdapter adapter = new CurrentAccountTableAdapter();
                    DataTable ldt = dt.Copy();
                    int result = adapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, ldt));
                    // GuID is read from the first row after Update has run, so any value the
                    // adapter refreshed into that row is what the caller gets. An empty table
                    // throws here after the save and log have already happened, and the generic
                    // catch returns 0.
                    newGuid = dt[0].GuID;
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 321, E.Message, string.Empty, "setCurrentAccount(SqlException)");
                    return -51;
                }
                catch (Exception E)
                {
                    setError(logInfo, 321, E.Message, string.Empty, "setCurrentAccount");
                    return 0;
                }
                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.CurrentAccountDataTable sdt = new ServiceData.dbTITANIUM.CurrentAccountDataTable();
                    foreach (dbTITANIUM.CurrentAccountRow dr in dt)
                        sdt.ImportRow(dr);
                    // The service returns its GuID through its own out parameter, which is passed
                    // straight into newGuid.
                    int result = serviceData.setCurrentAccount(getServiceDataLogInfo(logInfo), sdt, out newGuid);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 321, E.Message, string.Empty, "setCurrentAccount(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Saves document item rows by row state. It returns the rows affected, -1 on a concurrency
        /// conflict and 0 on any other failure.
        /// </summary>
        public static int setCurrentAccountItems(logInfo logInfo, dbTITANIUM.CurrentAccountItemsDataTable dt)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    CurrentAccountItemsTableAdapter adapter = new CurrentAccountItemsTableAdapter();
                    // The row-state snapshot for prepareLog must be taken before Update, as in
                    // setItemsType.
                    DataTable ldt = dt.Copy();
                    int result = adapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, ldt));
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 322, E.Message, string.Empty, "setCurrentAccountItems(SqlException)");
                    // Unlike setCurrentAccount, an SQL failure here returns 0, the same as any
                    // other failure.
                    return 0;
                }
                catch (Exception E)
                {
                    setError(logInfo, 322, E.Message, string.Empty, "setCurrentAccountItems");
                    return 0;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.CurrentAccountItemsDataTable sdt = new ServiceData.dbTITANIUM.CurrentAccountItemsDataTable();
                    foreach (dbTITANIUM.CurrentAccountItemsRow dr in dt)
                        sdt.ImportRow(dr);
                    int result = serviceData.setCurrentAccountItems(getServiceDataLogInfo(logInfo), sdt);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 322, E.Message, string.Empty, "setCurrentAccountItems(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Returns the SAF-T customer list as an untyped DataTable from the clients and suppliers
        /// adapter; null on failure.
        /// </summary>
        public static DataTable getSaftCustomers(logInfo logInfo)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    ClientsSuppliersTableAdapter adapter = new ClientsSuppliersTableAdapter();
                    dt = adapter._GetSaftCustomers();
                    return dt;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 323, E.Message, string.Empty, "getSaftCustomers(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 323, E.Message, string.Empty, "getSaftCustomers");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The service returns a DataTable directly, so no DeserializeData step is
                    // needed here, unlike the byte-array reads.
                    return serviceData.getSaftCustomers(getServiceDataLogInfo(logInfo));
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 323, E.Message, string.Empty, "getSaftCustomers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Returns the SAF-T item list as an untyped DataTable from the items adapter; null on
        /// failure.
        /// </summary>
        public static DataTable getSaftItems(logInfo logInfo)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    ItemsTableAdapter adapter = new ItemsTableAdapter();
                    dt = adapter._GetSaftItems();
                    return dt;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 324, E.Message, string.Empty, "getSaftItems(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 324, E.Message, string.Empty, "getSaftItems");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // As with customers, the proxy's DataTable is returned as is.
                    return serviceData.getSaftItems(getServiceDataLogInfo(logInfo));
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 324, E.Message, string.Empty, "getSaftItems(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        #endregion

        #region CurrentAccountEDI_Brokers

        /// <summary>
        /// Loads broker rows filtered by Id, Id2 and contact type; null on failure.
        /// </summary>
        public static dbTITANIUM.CurrentAccountEDI_BrokersDataTable getCurrentAccountEDI_Brokers(logInfo logInfo, long Id, string Id2, contactsType cType)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountEDI_BrokersDataTable dt = new dbTITANIUM.CurrentAccountEDI_BrokersDataTable();
                    dbTITANIUMTableAdapters.CurrentAccountEDI_BrokersTableAdapter adapter = new dbTITANIUMTableAdapters.CurrentAccountEDI_BrokersTableAdapter();
                    // The contact type enum is cast to short for the query, while the proxy path
                    // maps it with getServiceDataContactsType.
                    dt = adapter._GetByFkId_TypeId(Id, Id2, (short)cType);
                    return dt;
                }
                catch (SqlException E)
                {
                    // The error detail joins Id, Id2 and the enum's name with |, for example
                    // 7|X|Client for a value named Client.
                    setError(logInfo, 999, E.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getCurrentAccountEDI_Brokers(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getCurrentAccountEDI_Brokers");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] bytes = serviceData.getCurrentAccountEDI_Brokers(getServiceDataLogInfo(logInfo), Id, Id2, getServiceDataContactsType(cType));
                    dbTITANIUM.CurrentAccountEDI_BrokersDataTable dt = (dbTITANIUM.CurrentAccountEDI_BrokersDataTable)DeserializeData(bytes);

                    return dt;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, Id.ToString() + "|" + Id2 + "|" + cType.ToString(), "getCurrentAccountEDI_Brokers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Unfiltered overload: loads every broker row through GetData.
        /// </summary>
        public static dbTITANIUM.CurrentAccountEDI_BrokersDataTable getCurrentAccountEDI_Brokers(logInfo logInfo)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUM.CurrentAccountEDI_BrokersDataTable dt = new dbTITANIUM.CurrentAccountEDI_BrokersDataTable();
                    dbTITANIUMTableAdapters.CurrentAccountEDI_BrokersTableAdapter adapter = new dbTITANIUMTableAdapters.CurrentAccountEDI_BrokersTableAdapter();
                    dt = adapter.GetData();
                    return dt;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 999, E.Message, string.Empty, "getCurrentAccountEDI_Brokers(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, string.Empty, "getCurrentAccountEDI_Brokers");
                    return null;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] bytes = serviceData.getCurrentAccountEDI_Brokers(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.CurrentAccountEDI_BrokersDataTable dt = (dbTITANIUM.CurrentAccountEDI_BrokersDataTable)DeserializeData(bytes);

                    return dt;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, string.Empty, "getCurrentAccountEDI_Brokers(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        /// <summary>
        /// Saves broker rows by row state. It returns the rows affected, -1 on a concurrency
        /// conflict, -51 on an SQL failure and 0 otherwise.
        /// </summary>
        public static int setCurrentAccountEDI_Brokers(logInfo logInfo, dbTITANIUM.CurrentAccountEDI_BrokersDataTable dt)
        {
            if (IsWebService)
            {
                #region Database Connection

                try
                {
                    dbTITANIUMTableAdapters.CurrentAccountEDI_BrokersTableAdapter adapter = new dbTITANIUMTableAdapters.CurrentAccountEDI_BrokersTableAdapter();
                    DataTable ldt = dt.Copy();
                    int result = adapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, ldt));
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException E)
                {
                    setError(logInfo, 999, E.Message, string.Empty, "setCurrentAccountEDI_Brokers(SqlException)");
                    // -51 marks an SQL failure, as in setCurrentAccount.
                    return -51;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, string.Empty, "setCurrentAccountEDI_Brokers");
                    return 0;
                }

                #endregion
            }
            else
            {
                #region WebService Connection

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.CurrentAccountEDI_BrokersDataTable sdt = new ServiceData.dbTITANIUM.CurrentAccountEDI_BrokersDataTable();
                    foreach (dbTITANIUM.CurrentAccountEDI_BrokersRow dr in dt)
                        sdt.ImportRow(dr);
                    // The proxy table holds the imported rows with their row states; a -1 from the
                    // service is reported to the user before it is returned.
                    int result = serviceData.setCurrentAccountEDI_Brokers(getServiceDataLogInfo(logInfo), sdt);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, string.Empty, "setCurrentAccountEDI_Brokers(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                #endregion
            }
        }

        #endregion

    }
}
