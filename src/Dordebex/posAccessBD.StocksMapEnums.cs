/*
 * Adds, removes and lists rows of StocksSystemMapEnums. Each method has a direct table-adapter
 * path when IsWebService is set and a ServiceData proxy path otherwise. Inserting goes row by row
 * through _Insert and logs a copy of the rows afterwards. Removal goes by ID, and listing filters
 * by a type value. Write results follow the shared convention of -1 for a concurrency conflict and
 * 0 for failure, and lists come back as null on failure.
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
        #region StocksSystemMapEnums
        /// <summary>
        /// Inserts every row of dt with its ID, Enum_ID, Type, Type_ID and Type_Name, so the ID
        /// comes from the row itself. Once the loop ends it returns the fixed value 1, even when dt
        /// is empty, and the results of the individual inserts are not read.
        /// </summary>
        public static long insertStocksSystemMapEnums(posObjects.logInfo logInfo, dbTITANIUM.StocksSystemMapEnumsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StocksSystemMapEnumsTableAdapter adap = new StocksSystemMapEnumsTableAdapter();
                    // The copy is taken before the loop so the log gets the rows exactly as they
                    // were passed.
                    DataTable dtLog = dt.Copy();
                    foreach (dbTITANIUM.StocksSystemMapEnumsRow rr in dt)
                        adap._Insert(rr.ID, rr.Enum_ID, rr.Type,rr.Type_ID, rr.Type_Name);
                    // The log is written only after all inserts succeed. A throw on any row skips
                    // logging and returns 0 or -1.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStocksSystemMapEnums(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertStocksSystemMapEnums");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StocksSystemMapEnumsDataTable oDIon = new ServiceData.dbTITANIUM.StocksSystemMapEnumsDataTable();
                    foreach (dbTITANIUM.StocksSystemMapEnumsRow rr in dt) oDIon.ImportRow(rr);
                    // The client path returns whatever the service reports, so 1, 0 or -1 arrive
                    // here as a long.
                    long returnedValue = Convert.ToInt64(accessBD.insertStocksSystemMapEnums(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertStocksSystemMapEnums(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Deletes by ID through _Delete and returns its result, with -1 for a concurrency conflict
        /// and 0 for other failures. No change log is written, since no rows are passed.
        /// </summary>
        public static long removeStocksSystemMapEnums(posObjects.logInfo logInfo, long ID)
        {
            if (IsWebService)
            {
                try
                {
                    StocksSystemMapEnumsTableAdapter adap = new StocksSystemMapEnumsTableAdapter();
                    int returnedValue = adap._Delete(ID);
                    return (returnedValue);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, ID.ToString(), "removeStocksSystemMapEnums(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, ID.ToString(), "removeStocksSystemMapEnums");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    long returnedValue = Convert.ToInt64(accessBD.removeStocksSystemMapEnums(getServiceDataLogInfo(logInfo), ID));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, ID.ToString(), "removeStocksSystemMapEnums(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// On the direct path it filters with _GetByType using tipo. On the client path it passes
        /// tipo to the service method getStocksSystemMapEnumsByLocationID. Both paths return the
        /// typed table, or null on failure.
        /// </summary>
        public static dbTITANIUM.StocksSystemMapEnumsDataTable getStocksSystemMapEnumsByType(posObjects.logInfo logInfo, short tipo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksSystemMapEnumsDataTable dt = new dbTITANIUM.StocksSystemMapEnumsDataTable();
                    StocksSystemMapEnumsTableAdapter adap = new StocksSystemMapEnumsTableAdapter();
                    dt = adap._GetByType(tipo);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The tag text given here is what shows up in the log and in the message for
                    // this method on either path.
                    setError(logInfo, 163, ex.Message, string.Empty, "getStocksSystemMapEnums(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getStocksSystemMapEnums");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    byte[] dataByte = accessBD.getStocksSystemMapEnumsByLocationID(getServiceDataLogInfo(logInfo), tipo);
                    dbTITANIUM.StocksSystemMapEnumsDataTable dt = (dbTITANIUM.StocksSystemMapEnumsDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 163, ex.Message, string.Empty, "getStocksSystemMapEnums(E)");
                    return null;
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
