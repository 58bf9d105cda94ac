/*
 * Saves the open date of stock batches. On the direct path it calls OpenDateUpdate once per row
 * with that row's Item_ID, Batch and OpenDate, logs a copy of the rows and returns the last call's
 * result as a long. On the client path it copies the rows into the proxy's table type and lets the
 * ServiceData method do the work, showing the concurrency message on -1.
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
        #region StocksBatch
        public static long updateStocksBatchOpenDateUpdate(posObjects.logInfo logInfo, dbTITANIUM.StocksBatchDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    StocksBatchTableAdapter adap = new StocksBatchTableAdapter();
                    DataTable dtLog = dt.Copy();
                    object returnedValue = null;
                    // Each call overwrites returnedValue, so only the last row's result is
                    // returned: results 5 then 7 give 7. With no rows it stays null, and
                    // Convert.ToInt64(null) yields 0, the same value a failure returns.
                    foreach (dbTITANIUM.StocksBatchRow rr in dt)
                        returnedValue = adap.OpenDateUpdate(rr.Item_ID, rr.Batch, rr.OpenDate);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return (Convert.ToInt64(returnedValue));
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The first row's ID is the error detail in every handler here.
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateStocksBatchOpenDateUpdate(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateStocksBatchOpenDateUpdate");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.StocksBatchDataTable oDIon = new ServiceData.dbTITANIUM.StocksBatchDataTable();
                    foreach (dbTITANIUM.StocksBatchRow rr in dt) oDIon.ImportRow(rr);
                    long returnedValue = Convert.ToInt64(accessBD.updateStocksBatchOpenDateUpdate(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateStocksBatchOpenDateUpdate(E)");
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
