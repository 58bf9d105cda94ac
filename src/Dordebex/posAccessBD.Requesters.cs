/*
 * Creates, changes, deletes, lists and looks up requesters, either directly through
 * RequestersTableAdapter when IsWebService is set or through the ServiceData proxy otherwise.
 * insertRequester and updateRequester use only the first row of the table they get and call
 * dedicated adapter queries. setRequesters, by contrast, pushes every pending change through
 * Update. Writes return -1 for a concurrency conflict and 0 for failure; otherwise insertRequester
 * returns the new ID and the others a row count. Reads return a typed table or null, and on the
 * client path they deserialize the bytes the service sends. Every method here reports under code
 * 999, so only the method tag tells them apart.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dordebex.dbTITANIUMTableAdapters;
using static Dordebex.posObjects;
using static Dordebex.posUtils;
#region Dordebex 
namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Requesters
        /// <summary>
        /// On the direct path, inserts the Type, Code and Name of the first row through
        /// _InsertRequester and returns the ID in the table that query hands back. Any further rows
        /// in dt are not used on this path.
        /// </summary>
        public static long insertRequester(posObjects.logInfo logInfo, dbTITANIUM.RequestersDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    // The copy keeps the values as the caller passed them, so the change log
                    // records what was sent to the insert.
                    DataTable dtLog = dt.Copy();
                    dbTITANIUM.RequestersDataTable tb = new dbTITANIUM.RequestersDataTable();
                    // The empty table built above is discarded here. If the query returns no row,
                    // tb[0] on the return line throws, and the general catch returns 0.
                    tb = adap._InsertRequester(dt[0].Type, dt[0].Code, dt[0].Name);
                    // Logging comes after the insert, so a failed insert leaves no log entry.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return (tb[0].ID);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertRequester(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertRequester");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.RequestersDataTable oDIon = new ServiceData.dbTITANIUM.RequestersDataTable();
                    // The rows are imported into the proxy's table type because the service method
                    // does not accept the local dbTITANIUM table.
                    foreach (dbTITANIUM.RequestersRow rr in dt) oDIon.ImportRow(rr);
                    // The service reply is converted to long so that the new ID, -1 or 0 has the
                    // same meaning as on the direct path.
                    long returnedValue = Convert.ToInt64(accessBD.insertRequester(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertRequester(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Calls _Update with the ID, Type, Code and Name of the first row and returns the int it
        /// reports as a long. Because failures also return 0, a result of 0 does not tell a failed
        /// call apart from one that changed nothing.
        /// </summary>
        public static long updateRequester(posObjects.logInfo logInfo, dbTITANIUM.RequestersDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    DataTable dtLog = dt.Copy();
                    // Only dt[0] is read. An empty table throws here before anything is logged,
                    // and the general catch returns 0.
                    int returnedValue = adap._Update(dt[0].ID, dt[0].Type, dt[0].Code, dt[0].Name);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return (returnedValue);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "updateRequester(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "updateRequester");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.RequestersDataTable oDIon = new ServiceData.dbTITANIUM.RequestersDataTable();
                    foreach (dbTITANIUM.RequestersRow rr in dt) oDIon.ImportRow(rr);
                    long returnedValue = Convert.ToInt64(accessBD.updateRequester(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "updateRequester(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Removes the requester by ID through _Delete and returns its result, or -1 or 0 as
        /// elsewhere. The ID is the error detail in all three handlers. Since no table is passed,
        /// this method writes no change log.
        /// </summary>
        public static long deleteRequester(posObjects.logInfo logInfo, long ID)
        {
            if (IsWebService)
            {
                try
                {
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    int returnedValue = adap._Delete(ID);
                    return (returnedValue);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, ID.ToString(), "deleteRequester(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, ID.ToString(), "deleteRequester");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    // Only the ID travels to the service, so there are no rows to import.
                    long returnedValue = Convert.ToInt64(accessBD.deleteRequester(getServiceDataLogInfo(logInfo), ID));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, ID.ToString(), "deleteRequester(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Returns every row _GetAll yields, or null on failure. An empty table means the query ran
        /// and found nothing, which is different from null.
        /// </summary>
        public static dbTITANIUM.RequestersDataTable getRequestersAll(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.RequestersDataTable dt = new dbTITANIUM.RequestersDataTable();
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    dt = adap._GetAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getRequestersAll(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getRequestersAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    byte[] dataByte = accessBD.getRequestersAll(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.RequestersDataTable dt = (dbTITANIUM.RequestersDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getRequestersAll(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Looks up by Id with _GetByID. The Id becomes the error detail, so a failure shows which
        /// lookup it was.
        /// </summary>
        public static dbTITANIUM.RequestersDataTable getRequestersById(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.RequestersDataTable dt = new dbTITANIUM.RequestersDataTable();
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    dt = adap._GetByID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, Id.ToString(), "getRequestersById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, Id.ToString(), "getRequestersById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    byte[] dataByte = accessBD.getRequestersById(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.RequestersDataTable dt = (dbTITANIUM.RequestersDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, Id.ToString(), "getRequestersById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Filters requesters by type and code, returning null on failure. The error detail joins
        /// both values with a bar, so type 2 and code "A7" give "2|A7".
        /// </summary>
        public static dbTITANIUM.RequestersDataTable getRequestersByTypeCode(posObjects.logInfo logInfo, short type, string code)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.RequestersDataTable dt = new dbTITANIUM.RequestersDataTable();
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    dt = adap._GetByTypeCode(type, code);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, type.ToString() + "|" + code, "getRequestersByTypeCode(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, type.ToString() + "|" + code, "getRequestersByTypeCode");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    // Type and code go to the service in the same order as to the adapter query,
                    // and the byte reply is deserialized back into the typed table.
                    byte[] dataByte = accessBD.getRequestersByTypeCode(getServiceDataLogInfo(logInfo), type, code);
                    dbTITANIUM.RequestersDataTable dt = (dbTITANIUM.RequestersDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, type.ToString() + "|" + code, "getRequestersByTypeCode(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Pushes every pending change in dt through Update and returns the number of rows it
        /// applied. For example, one added row and one deleted row give 2. It returns -1 on a
        /// concurrency conflict and 0 on other failures.
        /// </summary>
        public static int setRequesters(posObjects.logInfo logInfo, dbTITANIUM.RequestersDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    RequestersTableAdapter adap = new RequestersTableAdapter();
                    // The copy is taken before Update, because afterwards the row states are reset
                    // and deleted rows are gone, and prepareLog would have nothing to describe.
                    DataTable dtLog = dt.Copy();
                    int returnedValue = adap.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return (returnedValue);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setRequesters(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setRequesters");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.RequestersDataTable oDIon = new ServiceData.dbTITANIUM.RequestersDataTable();
                    foreach (dbTITANIUM.RequestersRow rr in dt) oDIon.ImportRow(rr);
                    // Convert.ToInt32 keeps the reply in the same int form as the direct path's
                    // Update count.
                    int returnedValue = Convert.ToInt32(accessBD.setRequesters(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setRequesters(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion
    }
}
#endregion
