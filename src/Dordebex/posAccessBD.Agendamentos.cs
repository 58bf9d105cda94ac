/*
 * Provides static methods that read and write appointment data: free slots, availability checks,
 * appointment inserts and updates, staff reassignment on slots, and saved search headers and
 * details. Every method has two branches chosen by IsWebService. When it is true, the method calls
 * the typed dbTITANIUM table adapters directly and reports failures through setError. Otherwise it
 * calls the ServiceData proxy with getServiceDataLogInfo(logInfo), deserializes any byte[] reply
 * with DeserializeData, shows failures with msgBox and sets the wait cursor for the duration.
 * Reads return null on failure, updates return 0, and the insert methods return the same table
 * they were given with its ID values replaced by the stored ones.
 */
#region namespaces

using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Xml;

#endregion namespaces

namespace Dordebex
{
    public partial class posAccessBD
    {

        /// <summary>
        /// Returns the free slots for one staff member between startTime and endTime at the given
        /// clinic location, or null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsSlotsDataTable getNextAvailableDate(posObjects.logInfo logInfo, string staffId, DateTime startTime, DateTime endTime, long logInfo_ClinicsLocations_ID)
        {
            // When true, the database is queried here through the table adapter; when false, the
            // same call is forwarded to the ServiceData proxy and the serialized reply is rebuilt
            // locally.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsSlotsDataTable dt = new dbTITANIUM.AppointmentsSlotsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsSlotsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsSlotsTableAdapter();
                    // The adapter builds and returns its own table, so the empty table created
                    // above is replaced and never filled.
                    dt = adpt._GetNextAvailableDate(startTime, endTime, staffId, logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // The context string joins the inputs with '|' as staffId|start|end; the short
                    // date format follows the current culture. The SqlException handler differs
                    // from the general one only in the tag passed last.
                    setError(logInfo, 187, e.Message, staffId + "|" + startTime.ToShortDateString() + "|" + endTime.ToShortDateString(), "getNextAvailableDate(SqlException)");
                    // Callers must check for null, because every failure in this branch, SQL or
                    // otherwise, ends here or in the next handler.
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 187, e.Message, staffId + "|" + startTime.ToShortDateString() + "|" + endTime.ToShortDateString(), "getNextAvailableDate");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the remote call and is restored in the finally
                    // block on success and on any exception.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] dtBytes = sd.getNextAvailableDate(getServiceDataLogInfo(logInfo), staffId, startTime, endTime, logInfo_ClinicsLocations_ID);
                    // The proxy returns the table as bytes; DeserializeData rebuilds it, and the
                    // cast throws if the reply is a different table type, which the catch below
                    // turns into null.
                    dbTITANIUM.AppointmentsSlotsDataTable dt = (dbTITANIUM.AppointmentsSlotsDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    // In this branch the error goes to msgBox instead of setError, with the same
                    // code and context, and the tag ends in "(E)".
                    msgBox(logInfo, 187, e.Message, staffId + "|" + startTime.ToShortDateString() + "|" + endTime.ToShortDateString(), "getNextAvailableDate(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Returns appointment dates that match a date range, a weekday value, a time window and
        /// the filters carried in xml for location local, or null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getAvailableDatesByFilters(posObjects.logInfo logInfo, DateTime dtStart, DateTime dtEnd, string weekday, DateTime startTime, DateTime endTime, string xml, long local)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    XmlDocument xd = new XmlDocument();
                    // With the resolver cleared, LoadXml does not fetch external DTDs or entities
                    // while it parses the filter document.
                    xd.XmlResolver = null;
                    // Malformed xml throws an XmlException here, which the general handler logs,
                    // and the method returns null without querying.
                    xd.LoadXml(xml);
                    // OuterXml re-serializes the parsed document, so the adapter receives
                    // well-formed XML and not the caller's raw text.
                    dt = adpt._GetAvailableDatesByFilters(dtStart, dtEnd, weekday, startTime, endTime, xd.OuterXml, local);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // The context uses fixed formats (yyyy-MM-dd for dates, HH:mm for times), so
                    // it reads the same under any culture, for example
                    // start|end|weekday|09:00|18:00|local.
                    setError(logInfo, 999, e.Message, dtStart.ToString("yyyy-MM-dd") + "|" + dtEnd.ToString("yyyy-MM-dd") + "|" + weekday + "|" + startTime.ToString("HH:mm") + "|" + endTime.ToString("HH:mm") + "|" + local.ToString(), "getAvailableDatesByFilters(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, dtStart.ToString("yyyy-MM-dd") + "|" + dtEnd.ToString("yyyy-MM-dd") + "|" + weekday + "|" + startTime.ToString("HH:mm") + "|" + endTime.ToString("HH:mm") + "|" + local.ToString(), "getAvailableDatesByFilters");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // This branch passes xml through unparsed; any parsing happens wherever the
                    // service handles it.
                    byte[] dtBytes = sd.getAvailableDatesByFilters(getServiceDataLogInfo(logInfo) ,dtStart, dtEnd, weekday, startTime, endTime, xml, local);
                    dbTITANIUM.AppointmentsDataTable dt = (dbTITANIUM.AppointmentsDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, dtStart.ToString("yyyy-MM-dd") + "|" + dtEnd.ToString("yyyy-MM-dd") + "|" + weekday + "|" + startTime.ToString("HH:mm") + "|" + endTime.ToString("HH:mm") + "|" + local.ToString(), "getAvailableDatesByFilters(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Returns appointments filtered by name, a date range and the optional temFicha flag, or
        /// null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getAppointmentsByFilter(posObjects.logInfo logInfo, string name, DateTime dtStart, DateTime dtEnd, bool? temFicha)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // temFicha is passed as a nullable bool, so a null value reaches the adapter
                    // unchanged.
                    dt = adpt._GetDataByFilter(name, dtStart, dtEnd, temFicha);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // A null temFicha prints as an empty string, because Nullable.ToString returns
                    // "" when there is no value, leaving the context ending in a bare '|'.
                    setError(logInfo, 999, e.Message, name + "|" + dtStart.ToString("yyyy-MM-dd") + "|" + dtEnd.ToString("yyyy-MM-dd") + "|" + temFicha.ToString(), "getAppointmentsByFilter(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, name + "|" + dtStart.ToString("yyyy-MM-dd") + "|" + dtEnd.ToString("yyyy-MM-dd") + "|" + temFicha.ToString(), "getAppointmentsByFilter");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] dtBytes = sd.getAppointmentsByFilter(getServiceDataLogInfo(logInfo), name, dtStart, dtEnd, temFicha);
                    dbTITANIUM.AppointmentsDataTable dt = (dbTITANIUM.AppointmentsDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, name + "|" + dtStart.ToString("yyyy-MM-dd") + "|" + dtEnd.ToString("yyyy-MM-dd") + "|" + temFicha.ToString(), "getAppointmentsByFilter(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Returns one patient's appointments on a given day at a clinic location, or null on
        /// failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getAppointments_GetPatientDay(posObjects.logInfo logInfo, long patientId, DateTime day, long logInfo_ClinicsLocations_ID)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // The adapter takes location before day, while the service call below takes
                    // day before location; keep each order when changing either call.
                    dt = adpt._GetPatientDay(patientId, logInfo_ClinicsLocations_ID, day);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, patientId.ToString() + "|" + day.ToShortDateString(), "getAppointments_GetPatientDay(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, patientId.ToString() + "|" + day.ToShortDateString(), "getAppointments_GetPatientDay");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] dtBytes = sd.getAppointments_GetPatientDay(getServiceDataLogInfo(logInfo), patientId, day, logInfo_ClinicsLocations_ID);
                    dbTITANIUM.AppointmentsDataTable dt = (dbTITANIUM.AppointmentsDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, patientId.ToString() + "|" + day.ToShortDateString(), "getAppointments_GetPatientDay(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Saves the pending changes in dt and returns the number of rows the adapter updated, -1
        /// on a concurrency conflict or 0 on any other failure.
        /// </summary>
        public static int setAppointments(posObjects.logInfo logInfo, dbTITANIUM.AppointmentsDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.AppointmentsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();

                    // LOG copy
                    DataTable dtCopy = dt.Copy();

                    // The copy above is taken before Update because Update accepts changes by
                    // default: deleted rows disappear and row states reset to Unchanged. The log
                    // is therefore built from the copy, which keeps the states as they were before
                    // saving.
                    int b = adpt.Update(dt);

                    // insert LOG
                    setLog(logInfo, prepareLog(logInfo, dtCopy));

                    // The log is written only after Update has succeeded; a failure in prepareLog
                    // or setLog is caught by the handlers below and returns 0.
                    return b;
                }
                catch (DBConcurrencyException)
                {
                    // A concurrency failure is not logged here; the -1 is left for the caller, and
                    // the client branch turns it into a user message.
                    return -1;   
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 117, e.Message, "", "setAppointments(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 117, e.Message, "", "setAppointments");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);

                    // The local rows are imported into the proxy's own table type, which the
                    // service method expects; ImportRow keeps each row's values and row state.
                    ServiceData.dbTITANIUM.AppointmentsDataTable dt2 = new ServiceData.dbTITANIUM.AppointmentsDataTable();
                    foreach (dbTITANIUM.AppointmentsRow r in dt)
                        dt2.ImportRow(r);

                    int b = sd.setAppointments(getServiceDataLogInfo(logInfo), dt2);

                    // When the service reports -1, the concurrency message is shown here, and -1
                    // is still returned to the caller.
                    if (b == -1) posUtils.msgBoxConcurrency();

                    return b;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 117, e.Message, "", "setAppointments(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Moves appointment appID's slots from staffID_Old to staffID_New and writes one log row,
        /// returning 1 on success, -1 on a concurrency conflict or 0 on other errors.
        /// </summary>
        public static int setAppointmentsUpdateSlotsStaff(posObjects.logInfo logInfo, long appID, string staffID_Old, string staffID_New)
        {
            if (IsWebService == true)
            {
                try
                {
                    var adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // The adapter's return value is ignored, so success does not depend on how
                    // many slots matched staffID_Old.
                    adpt._UpdateSlotsStaff(appID, staffID_Old, staffID_New);

                    // LOG
                    var dtLog = new dbTITANIUM.LogDataTable();
                    // The log row records the current time, the user from the first staffRow of
                    // logInfo, the action "Modified", the program id, a details string, two zero
                    // values and the target name. staffRow must hold at least one row, otherwise
                    // the indexer throws and the method returns 0 after the update has already
                    // run.
                    dtLog.AddLogRow(DateTime.Now, logInfo.staffRow[0].Utilizador, "Modified", logInfo.programId, "Appointment_ID:" + appID.ToString() + "|Staff_ID_From:" + staffID_Old + "|Staff_ID_To:" + staffID_New, 0, 0, "AppointmentsSlotsStaff");
                    setLog(logInfo, dtLog);

                    // 1 is returned whenever no exception occurs, even if no slot was changed.
                    return 1;
                }
                catch (DBConcurrencyException)
                {
                    return -1;   
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, appID.ToString() + "|" + staffID_Old + "|" + staffID_New, "setAppointmentsUpdateSlotsStaff(SqlException)");
                    return 0;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, appID.ToString() + "|" + staffID_Old + "|" + staffID_New, "setAppointmentsUpdateSlotsStaff");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);

                    // The service result is passed straight through, so the caller sees the same
                    // 1, -1 or 0 codes as the direct branch.
                    int b = sd.setAppointmentsUpdateSlotsStaff(getServiceDataLogInfo(logInfo), appID, staffID_Old, staffID_New);

                    if (b == -1) posUtils.msgBoxConcurrency();

                    return b;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, appID.ToString() + "|" + staffID_Old + "|" + staffID_New, "setAppointmentsUpdateSlotsStaff(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Inserts each row of dtApp, writes the generated IDs back into dtApp and returns it, or
        /// null on failure. oldFilters supplies, per row, the previous search header and detail
        /// ids.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable insertAppointment(posObjects.logInfo logInfo, dbTITANIUM.AppointmentsDataTable dtApp, DataTable oldFilters)
        {
            if (IsWebService == true)
            {
                try
                {
                    var dt = new dbTITANIUM.AppointmentsDataTable();
                    var adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // ID is made writable because assigning a read-only column on a row already in
                    // a table throws ReadOnlyException.
                    dtApp.IDColumn.ReadOnly = false;

                    int _i = 0;
                    // Rows are inserted in ascending ID order, and row number _i in that order is
                    // paired with oldFilters.Rows[_i]. oldFilters must therefore be in the same
                    // order and have at least as many rows as dtApp, otherwise the indexer throws.
                    foreach (dbTITANIUM.AppointmentsRow r in dtApp.Select("", "ID ASC"))
                    {
                        // Convert.ToInt64 throws on DBNull, so both old-filter columns need a
                        // value in every row used.
                        dt = adpt._Insert(r.Patient_ID, r.Staff_ID, r.RegisterDate, r.StartTime, r.EndTime, r.Notes, r.Status, r.Realized, r.ClinicsLocations_ID, r.WorkFlow_ID_Last, r.TreatmentsType_ID, r.ScheduleTime, r.Treatment_ID, r.MotiveEnum_ID, r.Urgent, r.Convention_ID, r.FindHeader_ID, r.FindDetails_ID, Convert.ToInt64(oldFilters.Rows[_i]["AppFindHeader_ID_OLD"]), Convert.ToInt64(oldFilters.Rows[_i]["AppFindDetail_ID_OLD"]), r.Note, r.TypeOrigem, r.TreatmentCode);
                        _i += 1;

                        // The insert returns a table whose first row carries the new ID; an empty
                        // result throws here. Rows inserted before a failure are not removed by
                        // this method.
                        r.ID = dt[0].ID;
                    }

                    // LOG copy
                    DataTable dtCopy = dtApp.Copy();

                    // insert LOG
                    setLog(logInfo, prepareLog(logInfo, dtCopy));

                    // The log copy is taken after the IDs were written back, so the logged rows
                    // carry the stored IDs.
                    return dtApp;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, "", "insertAppointment(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, "", "insertAppointment");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // AutoIncrement is turned off so that the IDs written below, first negated and
                    // later set from the service reply, are kept as assigned.
                    dtApp.IDColumn.ReadOnly = false;
                    dtApp.IDColumn.AutoIncrement = false;

                    // fazer negativo os par processar
                    foreach (dbTITANIUM.AppointmentsRow r in dtApp)
                        r.ID = r.ID * -1;

                    ServiceData.ServiceData sd = getServiceData(logInfo);

                    // create datatable with values convert the DataTable to be compliible with the webService
                    ServiceData.dbTITANIUM.AppointmentsDataTable dt = new ServiceData.dbTITANIUM.AppointmentsDataTable();
                    // oldsFilters is filled in the same order as the rows imported into dt, so row
                    // i of each table describes the same appointment. This matches the index-based
                    // pairing the direct branch applies to oldFilters.
                    System.Data.DataTable oldsFilters = new System.Data.DataTable("oldsFilters");
                    oldsFilters.Columns.Add("AppFindHeader_ID_OLD", typeof(long));
                    oldsFilters.Columns.Add("AppFindDetail_ID_OLD", typeof(long));
                    dt.IDColumn.ReadOnly = false;
                    dt.IDColumn.AutoIncrement = false;
                    // The sort runs after negation. If dtApp held IDs 1, 2, 3, they are now -1,
                    // -2, -3, and sentRows is -3, -2, -1, so the row that had ID 3 is sent first
                    // and receives the first returned ID.
                    DataRow[] sentRows = dtApp.Select("", "ID ASC");
                    foreach (dbTITANIUM.AppointmentsRow r in sentRows)
                    {
                        dt.ImportRow(r);
                        // dtApp must contain AppFindHeader_ID_OLD and AppFindDetail_ID_OLD
                        // columns, since they are read by name here.
                        oldsFilters.Rows.Add(r["AppFindHeader_ID_OLD"], r["AppFindDetail_ID_OLD"]);
                    }

                    // If this call or the deserialization fails, the catch returns null and dtApp
                    // keeps its negated IDs.
                    byte[] _admsBytes = sd.insertAppointment(getServiceDataLogInfo(logInfo), dt, oldsFilters);

                    // The reply holds the rows as the service stored them; only their ID values
                    // are used below.
                    dbTITANIUM.AppointmentsDataTable _adms = (dbTITANIUM.AppointmentsDataTable)DeserializeData(_admsBytes);

                    dtApp.IDColumn.ReadOnly = false;
                    // The returned ids are copied into dtApp in the order the rows were sent. The
                    // i-th sent row gets the i-th row of the service result, so the result must
                    // have at least as many rows as dtApp.
                    for (int i = 0; i < sentRows.Length; i++)
                        ((dbTITANIUM.AppointmentsRow)sentRows[i]).ID = _adms[i].ID;

                    // The same table instance is returned, so the caller's reference to dtApp
                    // already holds the new IDs.
                    return dtApp;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, "", "insertAppointment(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Returns the appointments that concern staffID between dtIni and dtFim at the given
        /// location, or null on failure; what counts as a conflict is decided by the adapter query.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable checkAppointmentAvailability(posObjects.logInfo logInfo, DateTime dtIni, DateTime dtFim, string staffID, long logInfo_ClinicsLocations_ID)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // The adapter receives the DateTime values as given, times included, although
                    // the error context below prints only the date parts.
                    dt = adpt._CheckAvailability(dtIni, dtFim, staffID, logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, dtIni.ToShortDateString() + "|" + dtFim.ToShortDateString() + "|" + staffID + "|" + logInfo_ClinicsLocations_ID.ToString(), "checkAppointmentAvailability(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, dtIni.ToShortDateString() + "|" + dtFim.ToShortDateString() + "|" + staffID + "|" + logInfo_ClinicsLocations_ID.ToString(), "checkAppointmentAvailability");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] dtBytes = sd.checkAppointmentAvailability(getServiceDataLogInfo(logInfo), dtIni, dtFim, staffID, logInfo_ClinicsLocations_ID);
                    dbTITANIUM.AppointmentsDataTable dt = (dbTITANIUM.AppointmentsDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, dtIni.ToShortDateString() + "|" + dtFim.ToShortDateString() + "|" + staffID + "|" + logInfo_ClinicsLocations_ID.ToString(), "checkAppointmentAvailability(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Returns the search header rows used for one day, or null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsFindHeaderDataTable getAppointmentsFindHeader_StaffByDay(posObjects.logInfo logInfo, DateTime day)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsFindHeaderDataTable dt = new dbTITANIUM.AppointmentsFindHeaderDataTable();
                    dbTITANIUMTableAdapters.AppointmentsFindHeaderTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsFindHeaderTableAdapter();
                    dt = adpt._GetStaffByDay(day);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    // day.ToString() prints date and time in the current culture, unlike the short
                    // dates used by the other methods.
                    setError(logInfo, 999, e.Message, day.ToString(), "getAppointmentsFindHeader_StaffByDay(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, day.ToString(), "getAppointmentsFindHeader_StaffByDay");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] dtBytes = sd.getAppointmentsFindHeader_StaffByDay(getServiceDataLogInfo(logInfo), day);
                    dbTITANIUM.AppointmentsFindHeaderDataTable dt = (dbTITANIUM.AppointmentsFindHeaderDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, day.ToString(), "getAppointmentsFindHeader_StaffByDay(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Inserts each search header row, writes the generated IDs back into dtApp and returns it,
        /// or null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsFindHeaderDataTable insertAppointmentsFindHeader(posObjects.logInfo logInfo, dbTITANIUM.AppointmentsFindHeaderDataTable dtApp)
        {
            if (IsWebService == true)
            {
                try
                {
                    var dt = new dbTITANIUM.AppointmentsFindHeaderDataTable();
                    var adpt = new dbTITANIUMTableAdapters.AppointmentsFindHeaderTableAdapter();
                    dtApp.IDColumn.ReadOnly = false;

                    // Rows are inserted one at a time in ascending ID order; each insert returns a
                    // table whose first row holds the new ID.
                    foreach (dbTITANIUM.AppointmentsFindHeaderRow r in dtApp.Select("", "ID ASC"))
                    {
                        // Each weekday is passed as its own value, together with the start date,
                        // the time window and who registered the search.
                        dt = adpt._Insert(r.PatientID, r.Monday, r.Tuesday, r.Wednesday, r.Thursday, r.Friday, r.Saturday, r.Sunday, r.SinceDate, r.StartTime, r.EndTime, r.RegisterDate, r.RegisterStaff);
                        r.ID = dt[0].ID;
                    }

                    // LOG copy
                    DataTable dtCopy = dtApp.Copy();

                    // insert LOG
                    setLog(logInfo, prepareLog(logInfo, dtCopy));

                    return dtApp;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, "", "insertAppointmentsFindHeader(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, "", "insertAppointmentsFindHeader");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData sd = getServiceData(logInfo);

                    // create datatable with values convert the DataTable to be compliible with the webService
                    ServiceData.dbTITANIUM.AppointmentsFindHeaderDataTable dt = new ServiceData.dbTITANIUM.AppointmentsFindHeaderDataTable();
                    // Unlike the two other insert methods, this branch neither negates the IDs nor
                    // disables AutoIncrement; rows are sent with their current IDs, sorted
                    // ascending.
                    DataRow[] sentRows = dtApp.Select("", "ID ASC");
                    foreach (dbTITANIUM.AppointmentsFindHeaderRow r in sentRows)
                        dt.ImportRow(r);

                    // The reply is expected in the order the rows were sent and with at least as
                    // many rows as sentRows, otherwise the indexer below throws and the method
                    // returns null.
                    byte[] _admsBytes = sd.insertAppointmentsFindHeader(getServiceDataLogInfo(logInfo), dt);
                    dbTITANIUM.AppointmentsFindHeaderDataTable _adms = (dbTITANIUM.AppointmentsFindHeaderDataTable)DeserializeData(_admsBytes);

                    dtApp.IDColumn.ReadOnly = false;
                    // The service ids are copied back in the order the rows were sent, so the i-th
                    // sent row receives the i-th returned id.
                    for (int i = 0; i < sentRows.Length; i++)
                        ((dbTITANIUM.AppointmentsFindHeaderRow)sentRows[i]).ID = _adms[i].ID;

                    return dtApp;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, "", "insertAppointmentsFindHeader(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Returns search detail rows for a day and the staff listed in staffidList, which is
        /// passed to the query as a single string; null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsFindDetailsDataTable getAppointmentsFindDetails_List(posObjects.logInfo logInfo, DateTime day, string staffidList)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsFindDetailsDataTable dt = new dbTITANIUM.AppointmentsFindDetailsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsFindDetailsTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsFindDetailsTableAdapter();
                    dt = adpt._GetList(day, staffidList);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, day.ToString() + "|" + staffidList, "getAppointmentsFindDetails_List(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, day.ToString() + "|" + staffidList, "getAppointmentsFindDetails_List");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    byte[] dtBytes = sd.getAppointmentsFindDetails_List(getServiceDataLogInfo(logInfo), day, staffidList);
                    dbTITANIUM.AppointmentsFindDetailsDataTable dt = (dbTITANIUM.AppointmentsFindDetailsDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, day.ToString() + "|" + staffidList, "getAppointmentsFindDetails_List(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>
        /// Inserts the search detail rows. It follows the same pattern as insertAppointment: direct
        /// inserts in ascending ID order, or negated ids sent to the service and the resulting ids
        /// copied back in the order they were sent.
        /// </summary>
        public static dbTITANIUM.AppointmentsFindDetailsDataTable insertAppointmentsFindDetails(posObjects.logInfo logInfo, dbTITANIUM.AppointmentsFindDetailsDataTable dtApp)
        {
            if (IsWebService == true)
            {
                try
                {
                    var dt = new dbTITANIUM.AppointmentsFindDetailsDataTable();
                    var adpt = new dbTITANIUMTableAdapters.AppointmentsFindDetailsTableAdapter();
                    dtApp.IDColumn.ReadOnly = false;

                    foreach (dbTITANIUM.AppointmentsFindDetailsRow r in dtApp.Select("", "ID ASC"))
                    {
                        // Each detail row carries HeaderID, so the header rows it points to must
                        // already hold their stored IDs, as insertAppointmentsFindHeader returns
                        // them.
                        dt = adpt._Insert(r.HeaderID, r.Convention_ID, r.Speciality, r.Treatment_ID, r.Staff_ID, r.Duration, r.TreatmentCode);
                        r.ID = dt[0].ID;
                    }

                    // LOG copy
                    DataTable dtCopy = dtApp.Copy();

                    // insert LOG
                    setLog(logInfo, prepareLog(logInfo, dtCopy));

                    return dtApp;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, "", "insertAppointmentsFindDetails(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, "", "insertAppointmentsFindDetails");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // As in insertAppointment, ID is made writable and AutoIncrement is turned off
                    // so the negated and returned IDs stay as assigned.
                    dtApp.IDColumn.ReadOnly = false;
                    dtApp.IDColumn.AutoIncrement = false;

                    // fazer negativo os par processar
                    foreach (dbTITANIUM.AppointmentsFindDetailsRow r in dtApp)
                        r.ID = r.ID * -1;

                    ServiceData.ServiceData sd = getServiceData(logInfo);

                    // create datatable with values convert the DataTable to be compliible with the webService
                    ServiceData.dbTITANIUM.AppointmentsFindDetailsDataTable dt = new ServiceData.dbTITANIUM.AppointmentsFindDetailsDataTable();
                    dt.IDColumn.ReadOnly = false;
                    dt.IDColumn.AutoIncrement = false;
                    // After negation, ascending order sends the rows with the highest original IDs
                    // first, and the reply is matched back in this order.
                    DataRow[] sentRows = dtApp.Select("", "ID ASC");
                    foreach (dbTITANIUM.AppointmentsFindDetailsRow r in sentRows)
                        dt.ImportRow(r);

                    byte[] _admsBytes = sd.insertAppointmentsFindDetails(getServiceDataLogInfo(logInfo), dt);

                    dbTITANIUM.AppointmentsFindDetailsDataTable _adms = (dbTITANIUM.AppointmentsFindDetailsDataTable)DeserializeData(_admsBytes);
                    // The i-th returned row gives its ID to the i-th sent row; a reply shorter
                    // than sentRows throws here and the method returns null.
                    for (int i = 0; i < sentRows.Length; i++)
                        ((dbTITANIUM.AppointmentsFindDetailsRow)sentRows[i]).ID = _adms[i].ID;

                    return dtApp;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, "", "insertAppointmentsFindDetails(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the staff assigned to the slots of appointment appId, or null on failure.
        /// </summary>
        public static dbTITANIUM.AppointmentsSlotsStaffDataTable getAppointmentSlotsStaff(posObjects.logInfo logInfo, long appId)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.AppointmentsSlotsStaffDataTable dt = new dbTITANIUM.AppointmentsSlotsStaffDataTable();
                    dbTITANIUMTableAdapters.AppointmentsSlotsStaffTableAdapter adpt = new dbTITANIUMTableAdapters.AppointmentsSlotsStaffTableAdapter();
                    // The adapter builds a new table, so the table created above is replaced by
                    // the query result.
                    dt = adpt._GetStaffs(appId);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    setError(logInfo, 999, e.Message, appId.ToString(), "getAppointmentSlotsStaff(SqlException)");
                    return null;
                }
                catch (Exception e)
                {
                    setError(logInfo, 999, e.Message, appId.ToString(), "getAppointmentSlotsStaff");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData sd = getServiceData(logInfo);
                    // The service returns the same table type as bytes, which is deserialized and
                    // cast; a different type makes the cast throw, and null is returned after the
                    // message.
                    byte[] dtBytes = sd.getAppointmentSlotsStaff(getServiceDataLogInfo(logInfo), appId);
                    dbTITANIUM.AppointmentsSlotsStaffDataTable dt = (dbTITANIUM.AppointmentsSlotsStaffDataTable)DeserializeData(dtBytes);
                    return dt;
                }
                catch (Exception e)
                {
                    msgBox(logInfo, 999, e.Message, appId.ToString(), "getAppointmentSlotsStaff(E)");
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
