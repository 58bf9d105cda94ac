/*
 * Static methods that read and write FAQ-to-program links, local settings, error texts, log
 * entries, log times, financial entities, and PEM diploma and prescription tables. Each public
 * method branches on IsWebService. When it is true, the method uses a new typed table adapter from
 * dbFaqs or dbTITANIUM against the database and reports failures through setError. Otherwise it
 * calls the matching method on the ServiceData proxy from getServiceData, shows a wait cursor, and
 * reports failures through msgBox. Table readers return null on failure; the value-returning
 * writers return -1 for a concurrency conflict and 0 for other errors, and their client branch
 * calls posUtils.msgBoxConcurrency when it gets -1. Within these methods, only insertFaqsProgram
 * calls prepareLog and setLog itself.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using System.Web.Services.Protocols;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>
        /// Inserts every row of dt and returns the ID reported for the last inserted row. It
        /// returns -1 on a concurrency conflict and 0 on any other failure. If three rows come back
        /// with IDs 41, 42 and 43, the result is 43 and the first two IDs are not kept. With an
        /// empty table no insert runs, the result is 0, and setLog still receives an empty log
        /// table.
        /// </summary>
        public static long insertFaqsProgram(posObjects.logInfo logInfo, Dordebex.dbFaqs.Faqs_ProgramsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    // A fresh adapter is built on every call, so no adapter or connection state is
                    // carried from one call to the next.
                    Dordebex.dbFaqsTableAdapters.Faqs_ProgramsTableAdapter dbtblAdapter = new dbFaqsTableAdapters.Faqs_ProgramsTableAdapter();

                    // The copy is taken before any insert, and DataTable.Copy keeps each row's
                    // RowState. prepareLog therefore sees the states the caller set. Because
                    // prepareLog calls RejectChanges on deleted rows, working on the copy also
                    // leaves the caller's own table as it was.
                    System.Data.DataTable changes = dt.Copy();

                    long Id = 0;
                    // Every row goes to _Insert whatever its RowState, while prepareLog logs only
                    // Added, Deleted and Modified rows, so Unchanged rows are inserted but get no
                    // log entry.
                    foreach (dbFaqs.Faqs_ProgramsRow row in dt)
                    {
                        // Only the ID in the first row of _Insert's result is read, and it
                        // overwrites Id on each pass. An empty result would make the [0] index
                        // throw, which the general catch turns into a return of 0.
                        Id = dbtblAdapter._Insert(row.FaqID, row.ProgramID)[0].ID;
                    }

                    // The log is written only after the whole loop finishes. If an insert throws
                    // partway, control goes to a catch and nothing is logged, although inserts
                    // already made earlier in the loop are not undone here.
                    setLog(logInfo, prepareLog(logInfo, changes));

                    return Id;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A concurrency conflict returns -1 without calling setError; the message for
                    // this case is shown by the client branch through posUtils.msgBoxConcurrency.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // SqlException is caught ahead of the general Exception so that its record is
                    // labelled "(SqlException)". Both records use code 999 and both paths return
                    // 0.
                    setError(logInfo, 999, e.Message, string.Empty, "insertFaqsProgram(SqlException)");
                    return 0;
                }
                catch (Exception er)
                {
                    setError(logInfo, 999, er.Message, string.Empty, "insertFaqsProgram");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the proxy is built and restored in the finally
                    // block, so it is reset on success, on a caught exception, and on return.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The proxy comes from getServiceData for this logInfo. Each proxy call then
                    // receives getServiceDataLogInfo(logInfo) rather than logInfo itself.
                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The proxy works with its own generated dbFaqs table type, so rows are copied
                    // into a ServiceData table. ImportRow keeps each row's values and RowState, so
                    // the sent table carries the same states as dt.
                    ServiceData.dbFaqs.Faqs_ProgramsDataTable getdt = new ServiceData.dbFaqs.Faqs_ProgramsDataTable();

                    foreach (dbFaqs.Faqs_ProgramsRow row in dt)
                        getdt.ImportRow(row);

                    // The service's long result is handled as in the server branch. A -1 shows the
                    // concurrency message, and every value, including -1, is returned unchanged.
                    long FaqID = WSLocal.insertFaqsProgram(getServiceDataLogInfo(logInfo), getdt);

                    if (FaqID == -1)
                        posUtils.msgBoxConcurrency();

                    return FaqID;
                }
                catch (Exception er)
                {
                    // Any failure in the client branch, including exceptions thrown by the proxy
                    // call, is shown through msgBox with code 999, and the method returns 0.
                    msgBox(logInfo, 999, er.Message, string.Empty, "insertFaqsProgram(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Calls the adapter's _Delete with FaqID and returns its int result widened to long. It
        /// returns -1 on a concurrency conflict and 0 on other failures. Unlike insertFaqsProgram,
        /// it writes no log entry.
        /// </summary>
        public static long removeFaqsProgram(posObjects.logInfo logInfo, long FaqID)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbFaqsTableAdapters.Faqs_ProgramsTableAdapter dbtblAdapter = new dbFaqsTableAdapters.Faqs_ProgramsTableAdapter();
                    int code = dbtblAdapter._Delete(FaqID);
                    return code;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // The error record carries FaqID as text in its fourth argument, so the key of
                    // the failed call is kept alongside the message.
                    setError(logInfo, 999, e.Message, FaqID.ToString(), "removeFaqsProgram(SqlException)");
                    return 0;
                }
                catch (Exception er)
                {
                    setError(logInfo, 999, er.Message, FaqID.ToString(), "removeFaqsProgram");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The FaqID goes to the service as is, and the result follows the same -1 and
                    // 0 convention as the server branch.
                    long code = WSLocal.removeFaqsProgram(getServiceDataLogInfo(logInfo), FaqID);

                    if (code == -1)
                        posUtils.msgBoxConcurrency();

                    return code;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 999, er.Message, FaqID.ToString(), "removeFaqsProgram(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the rows that _GetByFaqID yields for FaqID, or null when the query, the transfer
        /// or the cast fails. Callers must check for null before reading rows.
        /// </summary>
        public static dbFaqs.Faqs_ProgramsDataTable getFaqsProgramsByFaqID(posObjects.logInfo logInfo, long FaqID)
        {
            if (IsWebService)
            {
                try
                {
                    dbFaqs.Faqs_ProgramsDataTable dt = new dbFaqs.Faqs_ProgramsDataTable();
                    dbFaqsTableAdapters.Faqs_ProgramsTableAdapter dbtblAdapter = new dbFaqsTableAdapters.Faqs_ProgramsTableAdapter();

                    // The table built just above is replaced by the adapter's result, so the
                    // earlier allocation only matters if _GetByFaqID throws, and then null is
                    // returned anyway.
                    dt = dbtblAdapter._GetByFaqID(FaqID);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, string.Empty, "getFaqsProgramsByFaqID(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 999, er.Message, string.Empty, "getFaqsProgramsByFaqID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The service returns a byte array instead of a table, and DeserializeData
                    // turns it back into a DataTable. The cast to the local typed table throws if
                    // the result is another type, and the catch turns that into null. The service
                    // method used here is getFaqProgramsByFaqID.
                    byte[] compress = WSLocal.getFaqProgramsByFaqID(getServiceDataLogInfo(logInfo), FaqID);
                    dbFaqs.Faqs_ProgramsDataTable dt = (dbFaqs.Faqs_ProgramsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 999, er.Message, string.Empty, "getFaqsProgramsByFaqID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads the local settings table through _GetLocalIds, with no filter argument besides
        /// logInfo on the client path. Failures in both branches are recorded with code 122 and
        /// give null.
        /// </summary>
        public static dbTITANIUM.LocalSettingsDataTable getLocalIds(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.LocalSettingsDataTable dt = new dbTITANIUM.LocalSettingsDataTable();
                    dbTITANIUMTableAdapters.LocalSettingsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.LocalSettingsTableAdapter();

                    // As in the other readers, the adapter result replaces the freshly created
                    // table.
                    dt = dbtblAdapter._GetLocalIds();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 122, e.Message, string.Empty, "getLocalIds(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 122, er.Message, string.Empty, "getLocalIds");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The proxy call takes only the converted logInfo; the returned bytes go
                    // through DeserializeData and the LocalSettings cast.
                    byte[] compress = WSLocal.getLocalIds(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.LocalSettingsDataTable dt = (dbTITANIUM.LocalSettingsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 122, er.Message, string.Empty, "getLocalIds(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the whole Errors table from the adapter's standard GetData, or null on failure.
        /// Code 163 marks failures in both branches, the same code several other readers here use.
        /// </summary>
        public static dbTITANIUM.ErrorsDataTable getErrors(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ErrorsDataTable dt = new dbTITANIUM.ErrorsDataTable();
                    dbTITANIUMTableAdapters.ErrorsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.ErrorsTableAdapter();

                    dt = dbtblAdapter.GetData();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getErrors(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getErrors");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getErrors(getServiceDataLogInfo(logInfo));
                    // A null or unreadable byte array ends in the catch, which shows code 163 and
                    // returns null.
                    dbTITANIUM.ErrorsDataTable dt = (dbTITANIUM.ErrorsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 163, er.Message, string.Empty, "getErrors(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves dt's pending changes with the adapter's Update, which inserts, updates or deletes
        /// each row by its RowState and returns the number of rows affected. For example, two
        /// Modified rows plus one Added row give 3, and Unchanged rows are not sent. After a
        /// successful Update on the server branch, the saved rows in dt are accepted and become
        /// Unchanged.
        /// </summary>
        public static int setErrors(posObjects.logInfo logInfo, dbTITANIUM.ErrorsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ErrorsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.ErrorsTableAdapter();

                    int code = dbtblAdapter.Update(dt);

                    return code;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // DataAdapter.Update raises DBConcurrencyException when an update or delete
                    // command affects no rows; that case becomes -1 with no setError record.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // Other database or general failures use code 164 and return 0, so a 0 result
                    // can also mean no row needed saving.
                    setError(logInfo, 164, e.Message, string.Empty, "setErrors(SqlException)");
                    return 0;
                }
                catch (Exception er)
                {
                    setError(logInfo, 164, er.Message, string.Empty, "setErrors");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The rows are copied into the proxy's own Errors table. ImportRow keeps
                    // RowState and original values, so the sent table holds the same pending
                    // inserts, updates and deletes as dt.
                    ServiceData.dbTITANIUM.ErrorsDataTable getdt = new ServiceData.dbTITANIUM.ErrorsDataTable();

                    foreach (dbTITANIUM.ErrorsRow row in dt)
                        getdt.ImportRow(row);

                    // Only copies go to the service, so the rows of dt keep their pending states
                    // after this call, whatever the service does with them.
                    int code = WSLocal.setErrors(getServiceDataLogInfo(logInfo), getdt);

                    if (code == -1)
                        posUtils.msgBoxConcurrency();

                    return code;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 164, er.Message, string.Empty, "setErrors(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads log entries with a filter made of a date range, Id, type, a program-ID list passed
        /// as one string, StaffID and Action. Both branches pass these values in the same order, to
        /// _GetByFilter or to the service's getLog, and what each value selects is decided by that
        /// query. Failures give null with code 418.
        /// </summary>
        public static dbTITANIUM.LogDataTable getLog(posObjects.logInfo logInfo,
                                                     DateTime dtIni,
                                                     DateTime dtFim,
                                                     long Id,
                                                     short type,
                                                     string ListProgramIDs,
                                                     string StaffID,
                                                     short Action)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.LogDataTable dt = new dbTITANIUM.LogDataTable();
                    dbTITANIUMTableAdapters.LogTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.LogTableAdapter();

                    // All seven filter values are passed to _GetByFilter as received, with no
                    // checks here on the order of dtIni and dtFim or on the format of
                    // ListProgramIDs.
                    dt = dbtblAdapter._GetByFilter(dtIni, dtFim, Id, type, ListProgramIDs, StaffID, Action);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 418, e.Message, string.Empty, "getLog(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 418, er.Message, string.Empty, "getLog");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The client sends the same seven filter values and turns the returned bytes
                    // back into a LogDataTable.
                    byte[] compress = WSLocal.getLog(getServiceDataLogInfo(logInfo), dtIni, dtFim, Id, type, ListProgramIDs, StaffID, Action);
                    dbTITANIUM.LogDataTable dt = (dbTITANIUM.LogDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 418, er.Message, string.Empty, "getLog(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Builds one log row for each Added, Deleted or Modified row of dt. Each log row holds the
        /// current time, the user, the change kind, the program, a text dump of the row and dt's
        /// table name. Rows in any other state produce nothing. Any exception discards the partial
        /// result, records code 165 through setError, and returns an empty log table, so setLog
        /// then has no rows to save.
        /// </summary>
        private static dbTITANIUM.LogDataTable prepareLog(posObjects.logInfo logInfo, System.Data.DataTable dt)
        {

            try
            {
                dbTITANIUM.LogDataTable dtLog = new dbTITANIUM.LogDataTable();

                foreach (DataRow row in dt.Rows)
                {
                    // The state name is read before RejectChanges runs. RejectChanges turns a
                    // Deleted row back into Unchanged, so reading the state later would lose the
                    // "Deleted" label.
                    string RowState = row.RowState.ToString();

                    // Only rows with a pending change are logged, so a table fresh from the
                    // database with every row Unchanged yields an empty log table.
                    if (row.RowState != DataRowState.Added &&
                        row.RowState != DataRowState.Deleted &&
                        row.RowState != DataRowState.Modified)
                        continue;

                    // A deleted row's current values can't be read, so RejectChanges restores its
                    // original values for the dump below. This also undeletes the row in the table
                    // passed in, which is why insertFaqsProgram hands over a copy.
                    if (row.RowState == DataRowState.Deleted)
                        row.RejectChanges();

                    // The text is built by string concatenation, so its length grows with the
                    // column count and the size of each value.
                    string RowValue = string.Empty;

                    foreach (DataColumn col in dt.Columns)
                    {
                        // These four column names are left out of the dump entirely, for any table
                        // that has them; every other column is written.
                        if (col.ColumnName == "XmlData" ||
                            col.ColumnName == "ResPesquisa" ||
                            col.ColumnName == "ResEfetivacao" ||
                            col.ColumnName == "ResItems")
                        {
                            continue;
                        }
                        else
                        {
                            // Each kept column adds "Name:value|". For columns FaqID 5 and
                            // ProgramID 7 the text becomes "FaqID:5|ProgramID:7|". A DBNull value
                            // prints as empty, as in "Note:|". Modified rows show their current
                            // values, not their originals.
                            RowValue += col.ColumnName + ":" + row[col].ToString() + "|";
                        }
                    }

                    // DateTime.Now is the clock of the process running this code. The user comes
                    // from logInfo.staffRow[0], so an empty staffRow throws and ends in the catch,
                    // and the log for this call is lost.
                    dtLog.AddLogRow(DateTime.Now,
                                    logInfo.staffRow[0].Utilizador,
                                    RowState,
                                    logInfo.programId,
                                    RowValue,
                                    0, 0,
                                    dt.TableName);
                }

                return dtLog;
            }
            catch (Exception er)
            {
                setError(logInfo, 165, er.Message, string.Empty, "prepareLog");
                return new dbTITANIUM.LogDataTable();
            }
        }

        /// <summary>
        /// Saves log rows with the adapter's Update, which inserts the Added rows that prepareLog
        /// creates. Failures are reported and never thrown, and the method returns nothing, so a
        /// caller can't tell whether the log was stored.
        /// </summary>
        public static void setLog(posObjects.logInfo logInfo, dbTITANIUM.LogDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    // When isDemo reports true for this logInfo, the server branch saves nothing
                    // and returns without any message. The client branch has no such check and
                    // always forwards to the service.
                    if (!isDemo(logInfo))
                    {
                        dbTITANIUMTableAdapters.LogTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.LogTableAdapter();
                        // ChangeTimeout receives 1800 for this adapter before Update runs; no
                        // other adapter in these methods has its timeout changed.
                        ChangeTimeout(dbtblAdapter, 1800);

                        dbtblAdapter.Update(dt);
                    }
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 166, e.Message, string.Empty, "setLog(SqlException)");
                }
                catch (Exception er)
                {
                    setError(logInfo, 166, er.Message, string.Empty, "setLog");
                }
            }
            else
            {
                try
                {
                    // This client branch does not set the wait cursor, unlike the other client
                    // branches here, and a failure is shown through msgBox with code 166.
                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.LogDataTable getdt = new ServiceData.dbTITANIUM.LogDataTable();

                    // The rows are copied into the proxy's Log table with ImportRow, which keeps
                    // their Added state and values.
                    foreach (dbTITANIUM.LogRow row in dt)
                        getdt.ImportRow(row);

                    WSLocal.setLog(getServiceDataLogInfo(logInfo), getdt);
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 166, er.Message, string.Empty, "setLog(E)");
                }
            }
        }

        /// <summary>
        /// Records an operation name together with logInfo.ClinicsLicences_ID and the ID of the
        /// first staff row. Server-side failures go to setError with code 999. Client-side failures
        /// are dropped without any message.
        /// </summary>
        public static void insertLogTimes(posObjects.logInfo logInfo, string operation)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.LogTimesTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.LogTimesTableAdapter();

                    // An empty staffRow makes the [0] index throw, which the general catch records
                    // under "insertLogTimes".
                    dbtblAdapter._Insert(logInfo.ClinicsLicences_ID, logInfo.staffRow[0].ID, operation);
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, string.Empty, "insertLogTimes(SqlException)");
                }
                catch (Exception er)
                {
                    setError(logInfo, 999, er.Message, string.Empty, "insertLogTimes");
                }
            }
            else
            {
                try
                {
                    // The inner catch swallows every exception, so a failed service call shows
                    // nothing and the caller can't tell it failed. The outer finally still
                    // restores the default cursor.
                    try
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                        WSLocal.insertLogTimes(getServiceDataLogInfo(logInfo), operation);
                    }
                    catch (Exception) { }
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Passes the all flag unchanged to _GetData on the server branch or to the service; what
        /// the flag selects is decided by that query. Failures give null with code 418, the same
        /// code getLog uses.
        /// </summary>
        public static dbTITANIUM.LogTranslateDataTable getLogTranslateData(posObjects.logInfo logInfo, bool all)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.LogTranslateDataTable dt = new dbTITANIUM.LogTranslateDataTable();
                    dbTITANIUMTableAdapters.LogTranslateTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.LogTranslateTableAdapter();

                    // The adapter's _GetData takes the flag; the parameterless GetData used by
                    // getErrors is a different call.
                    dt = dbtblAdapter._GetData(all);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 418, e.Message, string.Empty, "getLogTranslateData(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 418, er.Message, string.Empty, "getLogTranslateData");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getLogTranslateData(getServiceDataLogInfo(logInfo), all);
                    dbTITANIUM.LogTranslateDataTable dt = (dbTITANIUM.LogTranslateDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 418, er.Message, string.Empty, "getLogTranslateData(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads every row that the adapter's _GetAll returns. It gives null on failure and records
        /// code 163 in both branches.
        /// </summary>
        public static dbTITANIUM.FinancialEntitiesDataTable getFinancialEntitiesAll(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.FinancialEntitiesDataTable dt = new dbTITANIUM.FinancialEntitiesDataTable();
                    dbTITANIUMTableAdapters.FinancialEntitiesTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.FinancialEntitiesTableAdapter();

                    dt = dbtblAdapter._GetAll();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getFinancialEntitiesAll(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getFinancialEntitiesAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The returned bytes are rebuilt by DeserializeData and cast to
                    // FinancialEntitiesDataTable; a wrong type ends in the catch.
                    byte[] compress = WSLocal.getFinancialEntitiesAll(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.FinancialEntitiesDataTable dt = (dbTITANIUM.FinancialEntitiesDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 163, er.Message, string.Empty, "getFinancialEntitiesAll(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads diploma rows for the given NUtente string, passed as is with no trimming or
        /// parsing, so the value must match in the form the query expects. Failures give null with
        /// code 163.
        /// </summary>
        public static dbTITANIUM.PEMDiplomasUtentesDataTable getPEMDiplomasUtentesByNUtente(posObjects.logInfo logInfo, string NUtente)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMDiplomasUtentesDataTable dt = new dbTITANIUM.PEMDiplomasUtentesDataTable();
                    dbTITANIUMTableAdapters.PEMDiplomasUtentesTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMDiplomasUtentesTableAdapter();

                    dt = dbtblAdapter._GetByNUtente(NUtente);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getPEMDiplomasUtentesByNUtente(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getPEMDiplomasUtentesByNUtente");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getPEMDiplomasUtentesByNUtente(getServiceDataLogInfo(logInfo), NUtente);
                    dbTITANIUM.PEMDiplomasUtentesDataTable dt = (dbTITANIUM.PEMDiplomasUtentesDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 163, er.Message, string.Empty, "getPEMDiplomasUtentesByNUtente(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves the pending changes in dt to PEMDiplomasUtentes with Update, following the same
        /// result rules as setErrors. The result is the count of affected rows, -1 on a concurrency
        /// conflict, and 0 on any other failure (code 164).
        /// </summary>
        public static int setPEMDiplomas(posObjects.logInfo logInfo, dbTITANIUM.PEMDiplomasUtentesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PEMDiplomasUtentesTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMDiplomasUtentesTableAdapter();

                    int code = dbtblAdapter.Update(dt);

                    return code;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 164, e.Message, string.Empty, "setPEMDiplomas(SqlException)");
                    return 0;
                }
                catch (Exception er)
                {
                    setError(logInfo, 164, er.Message, string.Empty, "setPEMDiplomas");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // The rows are copied into the proxy's own diploma table with ImportRow,
                    // keeping each row's RowState so its pending change travels with it.
                    ServiceData.dbTITANIUM.PEMDiplomasUtentesDataTable getdt = new ServiceData.dbTITANIUM.PEMDiplomasUtentesDataTable();

                    foreach (dbTITANIUM.PEMDiplomasUtentesRow row in dt)
                        getdt.ImportRow(row);

                    int code = WSLocal.setPEMDiplomas(getServiceDataLogInfo(logInfo), getdt);

                    if (code == -1)
                        posUtils.msgBoxConcurrency();

                    return code;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 164, er.Message, string.Empty, "setPEMDiplomas(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Saves the pending changes in dt to PEMPrescriptions through Update. The result is the
        /// number of affected rows, -1 when DBConcurrencyException signals that a row's update or
        /// delete affected nothing, and 0 on any other failure (code 164).
        /// </summary>
        public static int setPEMPrescriptions(posObjects.logInfo logInfo, dbTITANIUM.PEMPrescriptionsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter();

                    int code = dbtblAdapter.Update(dt);

                    return code;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 164, e.Message, string.Empty, "setPEMPrescriptions(SqlException)");
                    return 0;
                }
                catch (Exception er)
                {
                    setError(logInfo, 164, er.Message, string.Empty, "setPEMPrescriptions");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    // As in the other writers, only copies go to the service, so the rows of dt
                    // keep their pending states on the client path.
                    ServiceData.dbTITANIUM.PEMPrescriptionsDataTable getdt = new ServiceData.dbTITANIUM.PEMPrescriptionsDataTable();

                    foreach (dbTITANIUM.PEMPrescriptionsRow row in dt)
                        getdt.ImportRow(row);

                    int code = WSLocal.setPEMPrescriptions(getServiceDataLogInfo(logInfo), getdt);

                    if (code == -1)
                        posUtils.msgBoxConcurrency();

                    return code;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 164, er.Message, string.Empty, "setPEMPrescriptions(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Reads prescriptions for the given NIF string, passed unchanged to _GetByNIF or to the
        /// service. Failures give null with code 163.
        /// </summary>
        public static dbTITANIUM.PEMPrescriptionsDataTable getPEMPrescriptionsByNIF(posObjects.logInfo logInfo, string NIF)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMPrescriptionsDataTable dt = new dbTITANIUM.PEMPrescriptionsDataTable();
                    dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter();

                    dt = dbtblAdapter._GetByNIF(NIF);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getPEMPrescriptionsByNIF(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByNIF");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getPEMPrescriptionsByNIF(getServiceDataLogInfo(logInfo), NIF);
                    dbTITANIUM.PEMPrescriptionsDataTable dt = (dbTITANIUM.PEMPrescriptionsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByNIF(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Reads prescriptions for PatientID between dateIni and dateFim. The two dates go
        /// unchanged to _GetByPatientID or to the service, and no check on their order is made
        /// here. Failures give null with code 163.
        /// </summary>
        public static dbTITANIUM.PEMPrescriptionsDataTable getPEMPrescriptionsByPatientID(posObjects.logInfo logInfo, long PatientID, DateTime dateIni, DateTime dateFim)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMPrescriptionsDataTable dt = new dbTITANIUM.PEMPrescriptionsDataTable();
                    dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter();

                    dt = dbtblAdapter._GetByPatientID(PatientID, dateIni, dateFim);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getPEMPrescriptionsByPatientID(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByPatientID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getPEMPrescriptionsByPatientID(getServiceDataLogInfo(logInfo), PatientID, dateIni, dateFim);
                    dbTITANIUM.PEMPrescriptionsDataTable dt = (dbTITANIUM.PEMPrescriptionsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByPatientID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Reads prescriptions for a StaffID string with no date limit;
        /// getPEMPrescriptionsByStaffIDWithDate is the variant that narrows by dates. Failures give
        /// null with code 163.
        /// </summary>
        public static dbTITANIUM.PEMPrescriptionsDataTable getPEMPrescriptionsByStaffID(posObjects.logInfo logInfo, string StaffID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMPrescriptionsDataTable dt = new dbTITANIUM.PEMPrescriptionsDataTable();
                    dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter();

                    dt = dbtblAdapter._GetByStaffID(StaffID);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getPEMPrescriptionsByStaffID(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByStaffID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getPEMPrescriptionsByStaffID(getServiceDataLogInfo(logInfo), StaffID);
                    dbTITANIUM.PEMPrescriptionsDataTable dt = (dbTITANIUM.PEMPrescriptionsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    // The client error label passed to msgBox here is "getByStaffID(E)".
                    msgBox(logInfo, 163, er.Message, string.Empty, "getByStaffID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Reads prescriptions for StaffID between dateIni and dateFim, passing all three values
        /// unchanged to _GetByStaffIDWithDate or to the service. Failures give null with code 163.
        /// </summary>
        public static dbTITANIUM.PEMPrescriptionsDataTable getPEMPrescriptionsByStaffIDWithDate(posObjects.logInfo logInfo, string StaffID, DateTime dateIni, DateTime dateFim)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMPrescriptionsDataTable dt = new dbTITANIUM.PEMPrescriptionsDataTable();
                    dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter dbtblAdapter = new dbTITANIUMTableAdapters.PEMPrescriptionsTableAdapter();

                    dt = dbtblAdapter._GetByStaffIDWithDate(StaffID, dateIni, dateFim);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 163, e.Message, string.Empty, "getPEMPrescriptionsByStaffIDWithDate(SqlException)");
                    return null;
                }
                catch (Exception er)
                {
                    setError(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByStaffIDWithDate");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    ServiceData.ServiceData WSLocal = getServiceData(logInfo);

                    byte[] compress = WSLocal.getPEMPrescriptionsByStaffIDWithDate(getServiceDataLogInfo(logInfo), StaffID, dateIni, dateFim);
                    dbTITANIUM.PEMPrescriptionsDataTable dt = (dbTITANIUM.PEMPrescriptionsDataTable)DeserializeData(compress);

                    return dt;
                }
                catch (Exception er)
                {
                    msgBox(logInfo, 163, er.Message, string.Empty, "getPEMPrescriptionsByStaffIDWithDate(E)");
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
