/*
 * Reads and saves lab work orders and their diary and to-do entries. Each method picks one of two
 * paths from IsWebService. When it is set, the code works the database directly through generated
 * table adapters and logs failures with setError. Otherwise it calls the matching ServiceData
 * method: it deserializes the returned bytes for reads, copies rows into the proxy's table type
 * for writes, shows a wait cursor and reports failures with msgBox. Saves share one return
 * convention on both paths (-1 for a concurrency conflict, 0 for any other failure, anything else
 * the saved result), and reads return null on failure.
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
        #region LabWorkOrderCombo
        /// <summary>
        /// Returns the lab work order rows meant to fill a selection list, or null on any failure,
        /// so a caller must check for null before binding the result.
        /// </summary>
        public static dbTITANIUM.LabWorkOrderDataTable getLabWorkOrder4Combo(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    // This empty table is replaced by the adapter's result on the next line, so
                    // the table returned is the one _GetBy4Combo builds.
                    dbTITANIUM.LabWorkOrderDataTable dt = new dbTITANIUM.LabWorkOrderDataTable();
                    LabWorkOrderTableAdapter adap = new LabWorkOrderTableAdapter();
                    dt = adap._GetBy4Combo();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SQL errors and other errors are logged under the same code 672, and only the
                    // method tag tells them apart, so the log still shows which kind of error
                    // happened.
                    setError(logInfo, 672, ex.Message, string.Empty, "getLabWorkOrder4Combo(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 672, ex.Message, string.Empty, "getLabWorkOrder4Combo");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor covers the remote round trip, and the finally block resets
                    // it whether the call succeeds or throws.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    byte[] dataByte = accessBD.getLabWorkOrder4Combo(getServiceDataLogInfo(logInfo));
                    // The service sends the table serialized as bytes. DeserializeData rebuilds it
                    // and the cast restores the typed table. A payload of any other type makes the
                    // cast throw, which the catch below turns into a message and null.
                    dbTITANIUM.LabWorkOrderDataTable dt = (dbTITANIUM.LabWorkOrderDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    // On the client a failure goes to the user through msgBox instead of into the
                    // log, but the caller gets the same null as on the direct path.
                    msgBox(logInfo, 672, ex.Message, string.Empty, "getLabWorkOrder4Combo(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion LabWorkOrderCombo
        #region LabWorkOrder
        /// <summary>
        /// Saves the pending inserts, updates and deletes held in dt and returns the ID of the
        /// first row afterwards. It returns -1 for a concurrency conflict and 0 for any other
        /// failure.
        /// </summary>
        public static long setLabWorkOrder(posObjects.logInfo logInfo, dbTITANIUM.LabWorkOrderDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    LabWorkOrderTableAdapter adap = new LabWorkOrderTableAdapter();
                    // The copy has to be taken before Update, because Update accepts the changes:
                    // row states go back to Unchanged and deleted rows disappear. Without this
                    // copy prepareLog would see nothing that changed.
                    DataTable dtLog = dt.Copy();
                    adap.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    // The ID is read from the first row only after Update. If dt is empty, dt[0]
                    // throws here, and the general catch records it and returns 0.
                    return dt[0].ID;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // Update throws DBConcurrencyException when a row's command affects no rows,
                    // for example when the row was changed or deleted by someone else first. The
                    // -1 is returned without logging, and the client path shows the concurrency
                    // message when it gets it back.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 673, ex.Message, string.Empty, "setLabWorkOrder(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 673, ex.Message, string.Empty, "setLabWorkOrder");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    // The proxy method takes the service's own generated table type, so local rows
                    // have to be copied into it. ImportRow keeps each row's state and original
                    // values, so the inserts, updates and deletes reach the service unchanged.
                    ServiceData.dbTITANIUM.LabWorkOrderDataTable oDIon = new ServiceData.dbTITANIUM.LabWorkOrderDataTable();
                    foreach (dbTITANIUM.LabWorkOrderRow rr in dt) oDIon.ImportRow(rr);
                    // Convert.ToInt64 turns the service reply into the same long codes the direct
                    // path returns, so -1, 0 and an ID mean the same on both paths.
                    long returnedValue = Convert.ToInt64(accessBD.setLabWorkOrder(getServiceDataLogInfo(logInfo), oDIon));
                    // Only the concurrency result produces a message here; a 0 from the service
                    // comes back to the caller without one.
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 673, ex.Message, string.Empty, "setLabWorkOrder(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion LabWorkOrder
        #region LabWorkOrderDiary
        /// <summary>
        /// Returns the diary rows _GetByID yields for id, or null on failure. The id is passed as
        /// the error detail, so a failed lookup can be traced to the value asked for.
        /// </summary>
        public static dbTITANIUM.LabWorkOrderDiaryDataTable getLabWorkOrderDiaryById(posObjects.logInfo logInfo, long id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.LabWorkOrderDiaryDataTable dt = new dbTITANIUM.LabWorkOrderDiaryDataTable();
                    LabWorkOrderDiaryTableAdapter adap = new LabWorkOrderDiaryTableAdapter();
                    dt = adap._GetByID(id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 674, ex.Message, id.ToString(), "getLabWorkOrderDiaryById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 674, ex.Message, id.ToString(), "getLabWorkOrderDiaryById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    byte[] dataByte = accessBD.getLabWorkOrderDiaryById(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.LabWorkOrderDiaryDataTable dt = (dbTITANIUM.LabWorkOrderDiaryDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 674, ex.Message, id.ToString(), "getLabWorkOrderDiaryById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves the diary changes in dt and returns the row count Update reports. For example, two
        /// modified rows and one added row give 3. As with setLabWorkOrder, -1 means a concurrency
        /// conflict and 0 any other failure.
        /// </summary>
        public static int setLabWorkOrderDiary(posObjects.logInfo logInfo, dbTITANIUM.LabWorkOrderDiaryDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    LabWorkOrderDiaryTableAdapter adap = new LabWorkOrderDiaryTableAdapter();
                    // The copy is taken before Update so that the Added, Modified and Deleted
                    // states are still there when prepareLog reads them.
                    DataTable dtLog = dt.Copy();
                    int returnedValue = adap.Update(dt);
                    // Logging runs only after Update succeeded. A throw skips it, so failed saves
                    // leave no change log.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return (returnedValue);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 675, ex.Message, string.Empty, "setLabWorkOrderDiary(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 675, ex.Message, string.Empty, "setLabWorkOrderDiary");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.LabWorkOrderDiaryDataTable oDIon = new ServiceData.dbTITANIUM.LabWorkOrderDiaryDataTable();
                    foreach (dbTITANIUM.LabWorkOrderDiaryRow rr in dt) oDIon.ImportRow(rr);
                    // Convert.ToInt32 keeps the client result in the same int form as the Update
                    // count from the direct path.
                    int returnedValue = Convert.ToInt32(accessBD.setLabWorkOrderDiary(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 675, ex.Message, string.Empty, "setLabWorkOrderDiary(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion LabWorkOrderDiary
        #region LabWorkOrderTodo
        /// <summary>
        /// Returns the to-do rows _GetByID yields for id, or null on failure, reporting with code
        /// 676 and the id as detail.
        /// </summary>
        public static dbTITANIUM.LabWorkOrderToDoDataTable getLabWorkOrderToDoById(posObjects.logInfo logInfo, long id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.LabWorkOrderToDoDataTable dt = new dbTITANIUM.LabWorkOrderToDoDataTable();
                    LabWorkOrderToDoTableAdapter adap = new LabWorkOrderToDoTableAdapter();
                    dt = adap._GetByID(id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 676, ex.Message, id.ToString(), "getLabWorkOrderToDoById(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 676, ex.Message, id.ToString(), "getLabWorkOrderToDoById");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    byte[] dataByte = accessBD.getLabWorkOrderToDoById(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.LabWorkOrderToDoDataTable dt = (dbTITANIUM.LabWorkOrderToDoDataTable)DeserializeData(dataByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 676, ex.Message, id.ToString(), "getLabWorkOrderToDoById(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Saves the to-do changes in dt and returns the Update count. For example, one deleted row
        /// gives 1. It returns -1 on a concurrency conflict and 0 on any other failure.
        /// </summary>
        public static int setLabWorkOrderToDo(posObjects.logInfo logInfo, dbTITANIUM.LabWorkOrderToDoDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    LabWorkOrderToDoTableAdapter adap = new LabWorkOrderToDoTableAdapter();
                    // The pre-Update copy keeps the change states that Update would otherwise
                    // clear, so the log can record them.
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
                    setError(logInfo, 677, ex.Message, string.Empty, "setLabWorkOrderToDo(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 677, ex.Message, string.Empty, "setLabWorkOrderToDo");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData accessBD = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.LabWorkOrderToDoDataTable oDIon = new ServiceData.dbTITANIUM.LabWorkOrderToDoDataTable();
                    // Each local row is imported together with its state, so the service applies
                    // the same set of changes the caller prepared.
                    foreach (dbTITANIUM.LabWorkOrderToDoRow rr in dt) oDIon.ImportRow(rr);
                    int returnedValue = Convert.ToInt32(accessBD.setLabWorkOrderToDo(getServiceDataLogInfo(logInfo), oDIon));
                    if (returnedValue == -1)
                        posUtils.msgBoxConcurrency();
                    return (returnedValue);
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 677, ex.Message, string.Empty, "setLabWorkOrderToDo(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion LabWorkOrderTodo
    }
}
#endregion
