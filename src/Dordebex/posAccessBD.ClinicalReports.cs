/*
 * Gives client forms one static call per operation on other drugs, clinical report codes,
 * observations, print queries and request headers, and each call runs in one of two modes chosen
 * by IsWebService. When IsWebService is true, the method works against the database directly
 * through a typed table adapter, logs most writes with setLog(prepareLog(...)) and records
 * failures with setError. Otherwise it shows a wait cursor, copies rows into the ServiceData
 * proxy's own typed tables and calls the service method of the same name; for reads it rebuilds
 * the returned bytes into a typed table with DeserializeData. Writes return -1 for a concurrency
 * conflict, 0 for any other failure, and otherwise the adapter's or service's value. Reads return
 * null on failure, and on the client side a -1 result also raises posUtils.msgBoxConcurrency.
 */
using System;
using System.Data;
using System.Windows.Forms;



namespace Dordebex
{
    public partial class posAccessBD
    {

        #region OtherDrugs

        //
        // OtherDrugs Methods
        //

        public static Int64 insertOtherDrugs(posObjects.logInfo logInfo, dbTITANIUM.OtherDrugsDataTable dt)
        {
            // With IsWebService true, this process runs the insert itself. The else branch
            // forwards the same rows to ServiceData.insertOtherDrugs and never touches an adapter.
            if (IsWebService)
            {
                try
                {
                    // A new adapter is created on every call and no state is kept between calls,
                    // so these static methods share nothing except the logInfo passed in.
                    dbTITANIUMTableAdapters.OtherDrugsTableAdapter adapter = new dbTITANIUMTableAdapters.OtherDrugsTableAdapter();
                    // The snapshot is taken before any insert so that prepareLog receives the rows
                    // exactly as the caller sent them.
                    DataTable tlogTable = dt.Copy();
                    // Each row is inserted on its own, with only its Name. ID and Active are not
                    // passed, so their values come from the database side. With an empty table no
                    // insert runs, but the log call still happens and the method still returns 1.
                    foreach (dbTITANIUM.OtherDrugsRow row in dt) adapter._Insert(row.Name);
                    setLog(logInfo, prepareLog(logInfo, tlogTable));
                    // On success the result is 1 whatever the row count. For example, three
                    // inserted rows still return 1, not 3.
                    return 1; ;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A concurrency conflict maps to -1 without calling setError, so callers can
                    // tell it apart from the 0 that means a recorded failure.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // The SqlException clause has to come before the general Exception clause.
                    // Both record code 999 and differ only in the location tag passed last, which
                    // shows which clause caught the error.
                    setError(logInfo, 999, error.Message, string.Empty, "insertOtherDrugs(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "insertOtherDrugs");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the remote call. The finally block puts the
                    // default cursor back whether the call returns or throws.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // getServiceData builds the proxy from logInfo, and getServiceDataLogInfo
                    // below converts logInfo into the service's own type. Both run inside the try,
                    // so their failures also end in msgBox and 0.
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.OtherDrugsDataTable table = new ServiceData.dbTITANIUM.OtherDrugsDataTable();
                    // Rows are copied into ServiceData.dbTITANIUM's table because the service
                    // method takes the proxy's generated type, not the local dbTITANIUM one.
                    // ImportRow keeps each row's values and RowState.
                    foreach (dbTITANIUM.OtherDrugsRow row in dt) table.ImportRow(row);
                    long retValue = sd.insertOtherDrugs(getServiceDataLogInfo(logInfo), table);
                    // A -1 from the service is shown as the concurrency message here, and -1 is
                    // still returned, so the caller can reload or retry without showing a second
                    // message.
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    // Any client-side exception, including transport errors, is shown through
                    // msgBox and mapped to 0. A 0 that the service returns itself passes through
                    // without a message.
                    msgBox(logInfo, 999, error.Message, string.Empty, "insertOtherDrugs(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sends each row's ID, Active and Name to _Update, keyed by ID. The client branch copies
        /// the rows to ServiceData.updateOtherDrugs in the same way insertOtherDrugs does.
        /// </summary>
        public static Int64 updateOtherDrugs(posObjects.logInfo logInfo, dbTITANIUM.OtherDrugsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.OtherDrugsTableAdapter adapter = new dbTITANIUMTableAdapters.OtherDrugsTableAdapter();
                    // The snapshot is logged after all updates, so the log holds the values that
                    // were sent, not what the database holds afterwards.
                    DataTable tlogTable = dt.Copy();
                    // retValue starts as null, so an empty table makes Convert.ToInt64 return 0,
                    // the same value the catch blocks use for failure.
                    object retValue = null;
                    foreach (dbTITANIUM.OtherDrugsRow row in dt)
                        retValue = adapter._Update(row.ID, row.Active, row.Name);
                    setLog(logInfo, prepareLog(logInfo, tlogTable));
                    return Convert.ToInt64(retValue);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // The first row's ID is the record key in the error log, even when several
                    // rows were sent.
                    setError(logInfo, 999, error.Message, dt[0].ID.ToString(), "updateOtherDrugs(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, dt[0].ID.ToString(), "updateOtherDrugs");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.OtherDrugsDataTable table = new ServiceData.dbTITANIUM.OtherDrugsDataTable();
                    foreach (dbTITANIUM.OtherDrugsRow row in dt) table.ImportRow(row);
                    long retValue = sd.updateOtherDrugs(getServiceDataLogInfo(logInfo), table);
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    // On the client side the same first-row ID is passed to msgBox as the record
                    // key.
                    msgBox(logInfo, 999, error.Message, dt[0].ID.ToString(), "updateOtherDrugs(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Deletes one OtherDrugs row by ID. Neither branch writes a log entry for the delete.
        /// </summary>
        public static Int64 removeOtherDrugs(posObjects.logInfo logInfo, long ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.OtherDrugsTableAdapter adapter = new dbTITANIUMTableAdapters.OtherDrugsTableAdapter();
                    // The adapter's int result is widened to Int64. A 0 here can mean that no row
                    // had this ID, which is the same value the catch blocks return after recording
                    // an error.
                    int retValue = adapter._Delete(ID);
                    return retValue;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // The deleted ID is the error record key, so the log shows which row could not
                    // be removed.
                    setError(logInfo, 999, error.Message, ID.ToString(), "removeOtherDrugs(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, ID.ToString(), "removeOtherDrugs");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // Only the ID crosses to the service, so no rows are copied on this path.
                    long retValue = sd.removeOtherDrugs(getServiceDataLogInfo(logInfo), ID);
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, ID.ToString(), "removeOtherDrugs(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads every OtherDrugs row. Failures are recorded with code 163 instead of 999 and
        /// return null, so callers must check for null before using the table.
        /// </summary>
        public static dbTITANIUM.OtherDrugsDataTable getAllOtherDrugs(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.OtherDrugsDataTable retTable = new dbTITANIUM.OtherDrugsDataTable();
                    dbTITANIUMTableAdapters.OtherDrugsTableAdapter adapter = new dbTITANIUMTableAdapters.OtherDrugsTableAdapter();
                    // The empty table created above is replaced by the adapter's result, and only
                    // the adapter's table reaches the caller.
                    retTable = adapter._GetAll();
                    return retTable;

                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // Reads have no DBConcurrencyException clause. Every SQL failure is recorded
                    // and gives null.
                    setError(logInfo, 163, error.Message, string.Empty, "getAllOtherDrugs(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 163, error.Message, string.Empty, "getAllOtherDrugs");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service returns the table as a byte array, not as a typed table.
                    byte[] data = sd.getAllOtherDrugs(getServiceDataLogInfo(logInfo));
                    // DeserializeData rebuilds the table, and the cast throws InvalidCastException
                    // if the payload holds another type. The catch below turns that into a message
                    // and null.
                    dbTITANIUM.OtherDrugsDataTable retTable = (dbTITANIUM.OtherDrugsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 163, error.Message, string.Empty, "getAllOtherDrugs(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same two-mode read as getAllOtherDrugs, filtered through _GetByName. The name is passed
        /// unchanged, so any matching rule belongs to the adapter query.
        /// </summary>
        public static dbTITANIUM.OtherDrugsDataTable getByNameOtherDrugs(posObjects.logInfo logInfo, string name)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.OtherDrugsDataTable retTable = new dbTITANIUM.OtherDrugsDataTable();
                    dbTITANIUMTableAdapters.OtherDrugsTableAdapter adapter = new dbTITANIUMTableAdapters.OtherDrugsTableAdapter();
                    retTable = adapter._GetByName(name);
                    return retTable;

                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // The searched name is not put in the error record. The key field is
                    // string.Empty, as it is for getAllOtherDrugs.
                    setError(logInfo, 163, error.Message, string.Empty, "getByNameOtherDrugs(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 163, error.Message, string.Empty, "getByNameOtherDrugs");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] data = sd.getByNameOtherDrugs(getServiceDataLogInfo(logInfo),name);
                    dbTITANIUM.OtherDrugsDataTable retTable = (dbTITANIUM.OtherDrugsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 163, error.Message, string.Empty, "getByNameOtherDrugs(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion
        
        #region CodesClinicalReports
		//
		// CodesClinicalReports Methods
		//

        public static Int64 insertCodesClinicalReports(posObjects.logInfo logInfo, dbTITANIUM.CodesClinicalReportsDataTable dt)
        {
            // Only the first row of dt is inserted on this branch, and its new ID is returned.
            // Further rows are ignored. An empty dt makes dt[0] throw, which lands in the general
            // catch and returns 0.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    // The snapshot holds every row of dt, including rows this branch does not
                    // insert.
                    DataTable tlogTable = dt.Copy();
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = new dbTITANIUM.CodesClinicalReportsDataTable();

                    // IsTemplateTypeNull is tested first because reading a typed column that holds
                    // DBNull throws StrongTypingException. A null TemplateType and one whose
                    // ToString() is empty are both sent as string.Empty. A value whose ToString()
                    // is "A" is sent as "A".
                    if (dt[0].IsTemplateTypeNull() || dt[0].TemplateType.ToString() == string.Empty)
                    {
                        retTable = adapter._Insert(dt[0].Code, dt[0].Name, dt[0].Type, dt[0].Template, string.Empty);
                        setLog(logInfo, prepareLog(logInfo, tlogTable));
                    }
                    else 
                    {
                        retTable = adapter._Insert(dt[0].Code, dt[0].Name, dt[0].Type, dt[0].Template, dt[0].TemplateType.ToString());
                        setLog(logInfo, prepareLog(logInfo, tlogTable));
                    }

                    // _Insert returns a table, and the new key is read from its first row. If that
                    // table comes back empty, the index throws and the general catch returns 0, so
                    // callers cannot mistake a failure for a valid ID.
                    return Convert.ToInt64(retTable[0].ID);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "insertCodesClinicalReports(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "insertCodesClinicalReports");
                    return 0;
                }
            }
            else
            {
                // Unlike the server branch, the client copies every row of dt into the proxy table
                // before the call.
                try
	                {
	                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
	                ServiceData.ServiceData sd = getServiceData(logInfo);
	                ServiceData.dbTITANIUM.CodesClinicalReportsDataTable table = new ServiceData.dbTITANIUM.CodesClinicalReportsDataTable();
	                foreach (dbTITANIUM.CodesClinicalReportsRow row in dt) table.ImportRow(row);
	                long retValue = sd.insertCodesClinicalReports(getServiceDataLogInfo(logInfo), table);	
	                // -1 from the service raises the concurrency message, as in the other write
	                // methods.
	                if (retValue == -1) posUtils.msgBoxConcurrency();
	                return retValue;
	                }
	                catch (Exception error)
	                {
	                    msgBox(logInfo, 999, error.Message, string.Empty, "insertCodesClinicalReports(E)");
	                    return 0;
	                }
	                finally
	                {
	                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
	                }
            }
        }

        /// <summary>
        /// Updates only dt[0], by its ID, setting Code, Name, Type, Template and TemplateType, and
        /// returns what _Update returns. The client branch sends every row to
        /// ServiceData.updateCodesClinicalReports.
        /// </summary>
        public static Int64 updateCodesClinicalReports(posObjects.logInfo logInfo, dbTITANIUM.CodesClinicalReportsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    DataTable tlogTable = dt.Copy();
                    // retValue is declared as long, so the adapter result is widened here rather
                    // than converted with Convert.ToInt64 as in updateOtherDrugs.
                    long retValue=0;
                    
                           // Here a null TemplateType is passed as null, whereas
                           // insertCodesClinicalReports sends string.Empty for it. An empty
                           // TemplateType is not tested on this path and goes to _Update as it is.
                           if (dt[0].IsTemplateTypeNull())
                           {
                               retValue = adapter._Update(dt[0].ID, dt[0].Code, dt[0].Name, dt[0].Type, dt[0].Template, null);
                               setLog(logInfo, prepareLog(logInfo, tlogTable));
                           }
                           else
                           {
                               // dt[0].TemplateType is passed as its typed value, not through
                               // ToString() as on insert.
                               retValue = adapter._Update(dt[0].ID, dt[0].Code, dt[0].Name, dt[0].Type, dt[0].Template, dt[0].TemplateType);
                               setLog(logInfo, prepareLog(logInfo, tlogTable));                                
                           }
               return retValue;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // dt[0].ID names the record in the error log for both SQL and general
                    // failures.
                    setError(logInfo, 999, error.Message, dt[0].ID.ToString(), "updateCodesClinicalReports(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, dt[0].ID.ToString(), "updateCodesClinicalReports");
                    return 0;
                }
    }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.CodesClinicalReportsDataTable table = new ServiceData.dbTITANIUM.CodesClinicalReportsDataTable();
                    foreach (dbTITANIUM.CodesClinicalReportsRow row in dt) table.ImportRow(row);
                    long retValue = sd.updateCodesClinicalReports(getServiceDataLogInfo(logInfo), table);
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, dt[0].ID.ToString(), "updateCodesClinicalReports(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Deletes one code by CodeID and returns the adapter's affected-row count. Like
        /// removeOtherDrugs it writes no log entry, and a 0 can mean either that no row matched or
        /// that an error was recorded.
        /// </summary>
        public static Int64 deleteCodesClinicalReports(posObjects.logInfo logInfo, long CodeID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    int retValue = adapter._Delete(CodeID);
                    return retValue;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // CodeID is the error record key.
                    setError(logInfo, 999, error.Message, CodeID.ToString(), "deleteCodesClinicalReports(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, CodeID.ToString(), "deleteCodesClinicalReports");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    long retValue = sd.deleteCodesClinicalReports(getServiceDataLogInfo(logInfo), CodeID);
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, CodeID.ToString(), "deleteCodesClinicalReports(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fetches the code row for one ID. On the server branch null comes only from the catch
        /// blocks, so a non-null table with no rows means the query ran and matched nothing.
        /// </summary>
        public static dbTITANIUM.CodesClinicalReportsDataTable getCodesClinicalReportsById(posObjects.logInfo logInfo, long id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = new dbTITANIUM.CodesClinicalReportsDataTable();
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    // _GetDataByID takes the long id as given, and no range check is made here.
                    retTable = adapter._GetDataByID(id);
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, id.ToString(), "getCodesClinicalReportsById(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, id.ToString(), "getCodesClinicalReportsById");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] data = sd.getCodesClinicalReportsById(getServiceDataLogInfo(logInfo), id);
                    // The cast must match the table type the service serialized. Any mismatch ends
                    // in the catch below with null.
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = (dbTITANIUM.CodesClinicalReportsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, id.ToString(), "getCodesClinicalReportsById(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fetches code rows matching a code string through _GetDataByCode. The code itself is the
        /// error record key, so a failed lookup shows which code was searched.
        /// </summary>
        public static dbTITANIUM.CodesClinicalReportsDataTable getCodesClinicalReportsByCode(posObjects.logInfo logInfo, string code)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = new dbTITANIUM.CodesClinicalReportsDataTable();
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    // The code string goes to the adapter unchanged, so any trimming or case rules
                    // belong to the query.
                    retTable = adapter._GetDataByCode(code);
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, code, "getCodesClinicalReportsByCode(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, code, "getCodesClinicalReportsByCode");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] data = sd.getCodesClinicalReportsByCode(getServiceDataLogInfo(logInfo), code);               
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = (dbTITANIUM.CodesClinicalReportsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, code, "getCodesClinicalReportsByCode(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the list of codes produced by _GetList. Failures give null under code 999,
        /// unlike the OtherDrugs reads, which use 163.
        /// </summary>
        public static dbTITANIUM.CodesClinicalReportsDataTable getCodesClinicalReportsList(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = new dbTITANIUM.CodesClinicalReportsDataTable();
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    // The table created above is discarded in favour of the adapter's result.
                    retTable = adapter._GetList();
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "getCodesClinicalReportsList(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "getCodesClinicalReportsList");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] data = sd.getCodesClinicalReportsList(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = (dbTITANIUM.CodesClinicalReportsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, string.Empty, "getCodesClinicalReportsList(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same pattern as getCodesClinicalReportsList, but through _Get4List. Which rows and
        /// columns differ between the two lists depends only on the two adapter queries.
        /// </summary>
        public static dbTITANIUM.CodesClinicalReportsDataTable getCodesClinicalReportsGet4List(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = new dbTITANIUM.CodesClinicalReportsDataTable();
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    retTable = adapter._Get4List();
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "getCodesClinicalReportsGet4List(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "getCodesClinicalReportsGet4List");
                    return null;
                }
            }
            else
            {
                
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service method has the same name as this one, and only logInfo is sent.
                    byte[] data = sd.getCodesClinicalReportsGet4List(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.CodesClinicalReportsDataTable retTable = (dbTITANIUM.CodesClinicalReportsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, string.Empty, "getCodesClinicalReportsGet4List(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
       

        /// <summary>
        /// Saves a whole changed table in one call. adapter.Update walks dt and issues an insert,
        /// update or delete for each row according to its RowState, so mixed changes go in
        /// together, unlike the single-row insert and update above. Returns the number of rows
        /// affected.
        /// </summary>
        public static int setCodesClinicalReports(posObjects.logInfo logInfo, dbTITANIUM.CodesClinicalReportsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter adapter = new dbTITANIUMTableAdapters.CodesClinicalReportsTableAdapter();
                    // The copy must be taken before Update, because a successful Update accepts
                    // the changes on dt: Added and Modified rows become Unchanged, and Deleted
                    // rows are removed. For example, one Added and one Deleted row give a two-row
                    // snapshot, while dt ends with a single Unchanged row.
                    DataTable tlogTable = dt.Copy();
                    int retValue = adapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, tlogTable));
                    return retValue;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A DBConcurrencyException from Update, raised when a row's update or delete
                    // affects no rows, becomes -1 and is not logged.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // SQL Server error number 2627 is returned as -1 without writing to the error
                    // log. The caller therefore gets the same result as for a concurrency
                    // conflict, and the client branch shows the concurrency message for it.
                    if (error.Number.Equals(2627))
                    {
                        return -1;
                    }
                    else
                    {
                        // Any other SQL error number is recorded under code 999 and returns 0.
                        setError(logInfo, 999, error.Message, string.Empty, "setCodesClinicalReports(SqlException)");
                        return 0;
                    }
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "setCodesClinicalReports");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.CodesClinicalReportsDataTable table = new ServiceData.dbTITANIUM.CodesClinicalReportsDataTable();
                    // ImportRow keeps each row's RowState and original values. Added, Modified and
                    // Deleted rows therefore reach the service still marked as such, which a batch
                    // Update relies on.
                    foreach (dbTITANIUM.CodesClinicalReportsRow row in dt) table.ImportRow(row);
                    int retValue = sd.setCodesClinicalReports(getServiceDataLogInfo(logInfo), table);
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, string.Empty, "setCodesClinicalReports(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion

        #region Observations

        /// <summary>
        /// Loads observations for one type and foreign-key id through _getByTypeAndFkID. The error
        /// key joins both values with a bar: type "A" and id 42 give "A|42".
        /// </summary>
        public static dbTITANIUM.ObservationsDataTable getObservationsById(posObjects.logInfo logInfo, string type, long id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ObservationsDataTable retTable = new dbTITANIUM.ObservationsDataTable();
                    dbTITANIUMTableAdapters.ObservationsTableAdapter adapter = new dbTITANIUMTableAdapters.ObservationsTableAdapter();
                    // Both arguments are passed straight to the adapter, so an unknown type simply
                    // matches nothing on the database side.
                    retTable = adapter._getByTypeAndFkID(type, id);
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, type + "|" + id.ToString(), "getObservationsById(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, type + "|" + id.ToString(), "getObservationsById");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service receives type and id separately, in the same order as the
                    // adapter call.
                    byte[] data = sd.getObservationsById(getServiceDataLogInfo(logInfo), type, id);
                    dbTITANIUM.ObservationsDataTable retTable = (dbTITANIUM.ObservationsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, type + "|" + id.ToString(), "getObservationsById(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// The same batch save as setCodesClinicalReports, without the handling of error 2627.
        /// Every SqlException here is recorded and returns 0.
        /// </summary>
        public static int setObservations(posObjects.logInfo logInfo, dbTITANIUM.ObservationsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ObservationsTableAdapter adapter = new dbTITANIUMTableAdapters.ObservationsTableAdapter();
                    // As in setCodesClinicalReports, the snapshot must come before Update, which
                    // accepts the changes on dt.
                    DataTable tlogTable = dt.Copy();
                    int retValue = adapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, tlogTable));
                    return retValue;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "setObservations(SqlException)");
                    return 0;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, string.Empty, "setObservations");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.ObservationsDataTable table = new ServiceData.dbTITANIUM.ObservationsDataTable();
                    foreach (dbTITANIUM.ObservationsRow row in dt) table.ImportRow(row);
                    // The service's int result is returned as it is, so -1 keeps its concurrency
                    // meaning on the client.
                    int retValue = sd.setObservations(getServiceDataLogInfo(logInfo), table);
                    if (retValue == -1) posUtils.msgBoxConcurrency();
                    return retValue;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, string.Empty, "setObservations(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region Reports

        /// <summary>
        /// Fetches clinic data for printing by a string id. Failures use code 189 and return null,
        /// and the id is the error record key.
        /// </summary>
        public static dbTITANIUM.ClinicsDataTable printClinic(posObjects.logInfo logInfo, string id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ClinicsDataTable retTable = new dbTITANIUM.ClinicsDataTable();
                    dbTITANIUMTableAdapters.ClinicsTableAdapter adapter = new dbTITANIUMTableAdapters.ClinicsTableAdapter();
                    // The id is passed as a string, unchanged. No parsing or validation happens
                    // here.
                    retTable = adapter._Print_Clinic(id);
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 189, error.Message, id, "printClinic(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 189, error.Message, id, "printClinic");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] data = sd.printClinic(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.ClinicsDataTable retTable = (dbTITANIUM.ClinicsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 189, error.Message, id, "printClinic(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns treatment-plan rows for one patient and plan. On the server branch, the four
        /// remaining parameters of _Print_PatientTreatmentPlan are passed as null, so only the two
        /// IDs select the rows. The client call sends just the two IDs. Failures use code 190.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsDataTable printPatientTreatmentsPlan(posObjects.logInfo logInfo, long patienId, long planId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsDataTable retTable = new dbTITANIUM.PatientTreatmentsDataTable();
                    dbTITANIUMTableAdapters.PatientTreatmentsTableAdapter adapter = new dbTITANIUMTableAdapters.PatientTreatmentsTableAdapter();
                    retTable = adapter._Print_PatientTreatmentPlan(patienId, planId, null, null, null, null);
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    // The error key joins both IDs with a bar: patient 7 and plan 3 give "7|3".
                    setError(logInfo, 190, error.Message, patienId.ToString() + "|" + planId.ToString(), "printPatientTreatmentsPlan(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 190, error.Message, patienId.ToString() + "|" + planId.ToString(), "printPatientTreatmentsPlan");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service returns the print data as bytes, which are rebuilt below like
                    // every other read in this class.
                    byte[] data = sd.printPatientTreatmentsPlan(getServiceDataLogInfo(logInfo), patienId,planId);
                    dbTITANIUM.PatientTreatmentsDataTable retTable = (dbTITANIUM.PatientTreatmentsDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 190, error.Message, patienId.ToString() + "|" + planId.ToString(), "printPatientTreatmentsPlan(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region  ReqHeader

        /// <summary>
        /// Fetches the request header with the given Id through _GetByID. The Id is also the error
        /// record key, and null is returned only when an exception was caught.
        /// </summary>
        public static  dbTITANIUM.ReqHeaderDataTable getReqHeader(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ReqHeaderDataTable retTable = new dbTITANIUM.ReqHeaderDataTable();
                    dbTITANIUMTableAdapters.ReqHeaderTableAdapter adapter = new dbTITANIUMTableAdapters.ReqHeaderTableAdapter();
                    // The adapter's table replaces the empty one created above, so the caller
                    // always gets the adapter's result.
                    retTable = adapter._GetByID(Id);
                    return retTable;
                }
                catch (System.Data.SqlClient.SqlException error)
                {
                    setError(logInfo, 999, error.Message, Id.ToString(), "getReqHeader(SqlException)");
                    return null;
                }
                catch (Exception error)
                {
                    setError(logInfo, 999, error.Message, Id.ToString(), "getReqHeader");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The Id goes to the service as a long, the same as the adapter call.
                    byte[] data = sd.getReqHeader(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.ReqHeaderDataTable retTable = (dbTITANIUM.ReqHeaderDataTable)DeserializeData(data);
                    return retTable;
                }
                catch (Exception error)
                {
                    msgBox(logInfo, 999, error.Message, Id.ToString(), "getReqHeader(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            
        }
        #endregion  
    }
}
