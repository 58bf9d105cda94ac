/*
 * Reads and saves lab work order to-do inquiry rows by one of two routes, chosen by the shared
 * IsWebService flag. When the flag is set, a table adapter works against the database directly and
 * errors go to setError. Otherwise the call goes to the ServiceData web client and errors go to
 * msgBox, with the wait cursor shown while it runs. Both save routes return -1 for a concurrency
 * conflict and 0 for other failures.
 */
using System;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>
        /// Returns the rows for Id, or null once a failure has been reported with Id as text for
        /// context, so callers must check for null before using the result.
        /// </summary>
        public static dbTITANIUM.LabWorkOrderToDoInquiryDataTable getLabWorkOrderToDoInquiry(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.LabWorkOrderToDoInquiryDataTable dt = new dbTITANIUM.LabWorkOrderToDoInquiryDataTable();
                    Dordebex.dbTITANIUMTableAdapters.LabWorkOrderToDoInquiryTableAdapter ta = new dbTITANIUMTableAdapters.LabWorkOrderToDoInquiryTableAdapter();
                    dt = ta._GetDataByID((Id));
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 678, ex.Message, Id.ToString(), "getLabWorkOrderToDoInquiry(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 678, ex.Message, Id.ToString(), "getLabWorkOrderToDoInquiry");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getLabWorkOrderToDoInquiry(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.LabWorkOrderToDoInquiryDataTable dt = (dbTITANIUM.LabWorkOrderToDoInquiryDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 678, ex.Message, Id.ToString(), "getLabWorkOrderToDoInquiry(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        public static int setLabWorkOrderToDoInquiry(posObjects.logInfo logInfo, dbTITANIUM.LabWorkOrderToDoInquiryDataTable dt)
        {
            if (IsWebService) {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.LabWorkOrderToDoInquiryTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.LabWorkOrderToDoInquiryTableAdapter();
                    // Update normally accepts the changes on each row it saves, so the copy is
                    // taken first to keep the pending row states and values for the log.
                    System.Data.DataTable td = dt.Copy();
                    // The result is the count of rows the adapter wrote. A table with no pending
                    // changes gives 0, the same value the catch blocks return for failure.
                    int pid = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, td));
                    return pid;                }
                catch (System.Data.DBConcurrencyException)
                {
                   // A conflict is returned as -1 and is not logged here; the client route shows
                   // the concurrency message when it gets this value.
                   return -1;
                }
                catch (System.Data.SqlClient.SqlException ex3)
                {
                    setError(logInfo, 679, ex3.Message, string.Empty, "setLabWorkOrderToDoInquiry(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 679, ex.Message, string.Empty, "setLabWorkOrderToDoInquiry");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The service expects its own proxy table type, so each row is moved across
                    // with ImportRow, which keeps its row state and values.
                    ServiceData.dbTITANIUM.LabWorkOrderToDoInquiryDataTable dt1 = new ServiceData.dbTITANIUM.LabWorkOrderToDoInquiryDataTable();
                    foreach (dbTITANIUM.LabWorkOrderToDoInquiryRow r in dt)
                    {
                        dt1.ImportRow(r);
                    }
                    int id = ws.setLabWorkOrderToDoInquiry(getServiceDataLogInfo(logInfo), dt1);
                    if (id == -1)
                        posUtils.msgBoxConcurrency();
                    return id;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 679, ex.Message, string.Empty, "setLabWorkOrderToDoInquiry(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

            }

        }

    }
}
