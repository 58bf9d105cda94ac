/*
 * Fetches the stocks system map rows for one Enum_ID and Location_ID pair. When IsWebService is
 * set it uses StocksSystemMapTableAdapter's _GetByEnumLocationID; otherwise it calls the
 * ServiceData method and deserializes the returned bytes under a wait cursor. Any failure yields
 * null, logged with setError on the direct path and shown with msgBox on the client path.
 */
using System;
using System.Windows.Forms;
using Dordebex.dbTITANIUMTableAdapters;
using static Dordebex.posObjects;
using static Dordebex.posUtils;
#region Dordebex 
namespace Dordebex
{
    public partial class posAccessBD
    {
        #region StocksSystemMap
        /// <summary>
        /// Both IDs go to the query in the order Enum_ID then Location_ID on both paths. The error
        /// detail is empty, so a failure record does not show which pair was asked for.
        /// </summary>
        public static dbTITANIUM.StocksSystemMapDataTable getStocksSystemMapByLocationID(posObjects.logInfo logInfo, long Enum_ID, long Location_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.StocksSystemMapDataTable dt = new dbTITANIUM.StocksSystemMapDataTable();
                    StocksSystemMapTableAdapter adap = new StocksSystemMapTableAdapter();
                    dt = adap._GetByEnumLocationID(Enum_ID, Location_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getStocksSystemMapByLocationID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 163, ex.Message, string.Empty, "getStocksSystemMapByLocationID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    // The service gets the same pair in the same order, and the cast below fails
                    // into the catch if the bytes hold a different table type.
                    byte[] dataByte = accessBD.getStocksSystemMapByLocationID(getServiceDataLogInfo(logInfo), Enum_ID, Location_ID);
                    dbTITANIUM.StocksSystemMapDataTable dt = (dbTITANIUM.StocksSystemMapDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 163, ex.Message, string.Empty, "getStocksSystemMapByLocationID(E)");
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
