/*
 * Static data-access helpers for treatment types, treatment templates, preparations and the links
 * between treatments and preparations, and each method takes one of two paths. When IsWebService
 * is true, the method works on the database through a typed TableAdapter, logs writes with
 * setLog(prepareLog(...)) and reports errors through setError. Otherwise it calls the matching
 * method on the object from getServiceData, passing getServiceDataLogInfo(logInfo). Reads come
 * back as a byte buffer that DeserializeData turns into the typed table, and errors go to msgBox
 * while a wait cursor shows. Reads return null on failure; writes return -1 for a concurrency
 * conflict, 0 for any other failure, and otherwise a count or an ID.
 */
using System;

using System.Linq;
using System.Windows.Forms;

using Dordebex.dbTITANIUMTableAdapters;
using Dordebex.ServiceData;

using posUtils = Dordebex.posUtils;
using posObjects = Dordebex.posObjects;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>Get all TreatmentType with same color</summary>
        /// <param name="convId">color of treatmentType</param>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsTypeDataTable getTreatmentsTypeByColor(posObjects.logInfo logInfo, string convId)
        {
            // When IsWebService is true the query runs here against the database through the
            // TableAdapter; otherwise the request is forwarded to the service and the serialized
            // table it returns is rebuilt locally.
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsTypeDataTable();
                    var ta = new TreatmentsTypeTableAdapter();
                    // _GetDataByColor returns its own table, which replaces the empty instance
                    // created above; the caller gets the rows that match convId, possibly none.
                    dt = ta._GetDataByColor(convId);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SqlException gets its own handler so the logged tag ends in
                    // "(SqlException)"; both handlers pass code 758, the message and convId as
                    // context, and both return null, so callers must test for null before using
                    // the table.
                    setError(logInfo, 758, ex.Message, convId, "getTreatmentsTypeByColor(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 758, ex.Message, convId, "getTreatmentsTypeByColor");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the remote call and restored in the finally
                    // block, so it returns to the default even when the call or the
                    // deserialization throws.
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    // The service receives the log info converted by getServiceDataLogInfo rather
                    // than logInfo itself, and it answers with a byte buffer, not a table.
                    var buffer = ws.getTreatmentsTypeByColor(getServiceDataLogInfo(logInfo), convId);

                    // DeserializeData returns an object, and this cast expects a
                    // TreatmentsTypeDataTable; any other type throws InvalidCastException, which
                    // the catch below handles.
                    var dt = (dbTITANIUM.TreatmentsTypeDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    // Every failure on this path, whether from the connection, the service or the
                    // cast, goes to msgBox with the same code and context, and the caller gets
                    // null just as on the direct path.
                    msgBox(logInfo, 758, ex.Message, convId, "getTreatmentsTypeByColor(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Get GetAll DataTable</summary>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsTypeDataTable getTreatmentsTypeAll(posObjects.logInfo logInfo)
        {
            // Same two-path shape as getTreatmentsTypeByColor, but with no filter, so the error
            // context is string.Empty.
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsTypeDataTable();
                    var ta = new TreatmentsTypeTableAdapter();
                    // _GetAll takes no arguments and returns the whole table from the adapter's
                    // query.
                    dt = ta._GetAll();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The tags read getGetAll rather than the method name, so a search of the
                    // error log for failures here needs that tag.
                    setError(logInfo, 999, ex.Message, string.Empty, "getGetAll(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getGetAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    // The remote call carries only the converted log info, because the query has
                    // no filter.
                    var buffer = ws.getTreatmentsTypeAll(getServiceDataLogInfo(logInfo));

                    var dt = (dbTITANIUM.TreatmentsTypeDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getGetAll(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Get GetColors DataTable</summary>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsTypeDataTable getTreatmentsTypeColors(posObjects.logInfo logInfo)
        {
            // The only differences from getTreatmentsTypeAll are the adapter query _GetColors, the
            // service method, and the getGetColors tags on errors.
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsTypeDataTable();
                    var ta = new TreatmentsTypeTableAdapter();
                    // The table from _GetColors is still typed as TreatmentsTypeDataTable, so the
                    // same cast applies on the remote path below.
                    dt = ta._GetColors();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getGetColors(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getGetColors");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var buffer = ws.getTreatmentsTypeColors(getServiceDataLogInfo(logInfo));

                    var dt = (dbTITANIUM.TreatmentsTypeDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getGetColors(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Get Get4List DataTable</summary>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsTypeDataTable getTreatmentsType4List(posObjects.logInfo logInfo)
        {
            // The same pattern again, built on the adapter query _Get4List, with the method name
            // used as the error tag.
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsTypeDataTable();
                    var ta = new TreatmentsTypeTableAdapter();
                    dt = ta._Get4List();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTreatmentsType4List(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTreatmentsType4List");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var buffer = ws.getTreatmentsType4List(getServiceDataLogInfo(logInfo));

                    // If the service returns a buffer of another table type, this cast throws, and
                    // the caller gets null after msgBox.
                    var dt = (dbTITANIUM.TreatmentsTypeDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTreatmentsType4List(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Insert new TreatmentsType</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>ID of new TreatmentsType</returns>
        public static long insertTreatmentsType(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsTypeDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    // The copy is taken before the insert, so prepareLog receives the rows exactly
                    // as the caller passed them.
                    var ta = new TreatmentsTypeTableAdapter();
                    var dtLog = dt.Copy();
                    var dtNovo = new dbTITANIUM.TreatmentsTypeDataTable();

                    // Only the first row is written, and any further rows are ignored. An empty
                    // table makes dt[0] throw IndexOutOfRangeException, which the general catch
                    // turns into a return of 0. ID, Order and NodeParent_ID are narrowed to short
                    // for the adapter, so their values need to fit in -32768 to 32767. The ID
                    // comes from the row itself rather than being generated here.
                    dtNovo = ta._Insert((short)dt[0].ID, dt[0].Definition, (short)dt[0].Order, (short)dt[0].NodeParent_ID, dt[0].Color, dt[0].FactConvencaoLoteType, dt[0].Speciality, dt[0].GroupSpeciality);

                    // The log is written only after the insert returns; an exception skips it.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    // The new ID is read from the first row of the table that _Insert returns, so
                    // an empty result throws and becomes 0 through the catch.
                    return dtNovo[0].ID;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A concurrency conflict returns -1 without calling setError, so callers read
                    // -1 as a conflict, 0 as a failure and any other value as the ID.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTreatmentsType(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTreatmentsType");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    // Rows are copied into the ServiceData table type because the service method
                    // takes that type, not the local dbTITANIUM one; ImportRow keeps each row's
                    // values and RowState.
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.TreatmentsTypeDataTable();

                    foreach (dbTITANIUM.TreatmentsTypeRow dr in dt) dtSend.ImportRow(dr);

                    long result = ws.insertTreatmentsType(getServiceDataLogInfo(logInfo), dtSend);

                    // Only this remote path shows the concurrency message. The direct path returns
                    // -1 silently and leaves any prompt to its caller.
                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertTreatmentsType(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Update TreatmentsType</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>1</returns>
        public static long updateTreatmentsType(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsTypeDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new TreatmentsTypeTableAdapter();
                    var dtLog = dt.Copy();

                    // As with the insert, only dt[0] is sent, with the same narrowing to short.
                    // Success is reported as 1 whenever _Update returns without throwing, whatever
                    // count it gives back.
                    long result = ta._Update((short)dt[0].ID, dt[0].Definition, (short)dt[0].Order, (short)dt[0].NodeParent_ID, dt[0].Color, dt[0].FactConvencaoLoteType, dt[0].Speciality, dt[0].GroupSpeciality);

                    // The log uses the copy made before the update, so it records the row as the
                    // caller supplied it.
                    setLog(logInfo, prepareLog(logInfo, dtLog));

                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "updateTreatmentsType(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "updateTreatmentsType");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.TreatmentsTypeDataTable();

                    foreach (dbTITANIUM.TreatmentsTypeRow dr in dt) dtSend.ImportRow(dr);

                    // The service's result passes through unchanged: 1, -1 or 0 follow the same
                    // meanings as on the direct path.
                    long result = ws.updateTreatmentsType(getServiceDataLogInfo(logInfo), dtSend);

                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "updateTreatmentsType(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Set TreatmentsType</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>rows affected</returns>
        public static int setTreatmentsType(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsTypeDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new TreatmentsTypeTableAdapter();
                    // By default, the adapter's Update accepts the changes on rows it writes:
                    // added and modified rows then read as Unchanged, and deleted rows leave the
                    // table. The copy made first keeps the pending changes for prepareLog.
                    var dtLog = dt.Copy();

                    // Update sends an insert, update or delete for each row according to its
                    // RowState and returns the number of records affected. A table with no pending
                    // changes returns 0, the same value as the failure code.
                    int result = ta.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // The adapter throws DBConcurrencyException when an update or delete affects
                    // no records, for example because the row was changed or removed after it was
                    // read.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setTreatmentsType(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setTreatmentsType");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.TreatmentsTypeDataTable();

                    // ImportRow keeps the RowState, so the service can tell which rows to insert,
                    // update or delete; unchanged rows travel too but cause no write.
                    foreach (dbTITANIUM.TreatmentsTypeRow dr in dt) dtSend.ImportRow(dr);

                    int result = ws.setTreatmentsType(getServiceDataLogInfo(logInfo), dtSend);

                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setTreatmentsType(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>Get TreatmentsTemplates by id DataTable</summary>
        /// <param name="isTreatment">Is treatments</param>
        /// <param name="treatmentId">TreatmentId</param>
        /// <param name="templateId">templateID</param>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsTemplatesDataTable getTreatmentsTemplatesByID(posObjects.logInfo logInfo, bool isTreatment, string treatmentId, long templateId)
        {
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsTemplatesDataTable();
                    var ta = new TreatmentsTemplatesTableAdapter();
                    // All three arguments are passed to _GetByID as given; the result may be empty
                    // when nothing matches.
                    dt = ta._GetByID(isTreatment, treatmentId, (long)templateId);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The context joins the three arguments with "|". For example, isTreatment
                    // true, treatmentId "12" and templateId 5 give "True|12|5", because a bool
                    // concatenates as True or False.
                    setError(logInfo, 999, ex.Message, isTreatment + "|" + treatmentId + "|" + templateId, "getTreatmentsTemplatesByID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, isTreatment + "|" + treatmentId + "|" + templateId, "getTreatmentsTemplatesByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    // The remote call carries the same three arguments, so both paths select the
                    // same rows.
                    var buffer = ws.getTreatmentsTemplatesByID(getServiceDataLogInfo(logInfo), isTreatment, treatmentId, templateId);
                    var dt = (dbTITANIUM.TreatmentsTemplatesDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, isTreatment + "|" + treatmentId + "|" + templateId, "getTreatmentsTemplatesByID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Set TreatmentsTemplates</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>rows affected</returns>
        public static int setTreatmentsTemplates(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsTemplatesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new TreatmentsTemplatesTableAdapter();
                    var dtLog = dt.Copy();

                    // As in setTreatmentsType, the whole table is sent in one Update, and the
                    // return value is the total number of records affected across its rows.
                    int result = ta.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setTreatmentsTemplates(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setTreatmentsTemplates");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.TreatmentsTemplatesDataTable();

                    // An empty input table produces an empty dtSend, and the service's answer for
                    // it is returned as is.
                    foreach (dbTITANIUM.TreatmentsTemplatesRow dr in dt) dtSend.ImportRow(dr);

                    int result = ws.setTreatmentsTemplates(getServiceDataLogInfo(logInfo), dtSend);

                    // On -1 the conflict message is shown here, and -1 is still returned so the
                    // caller can reload or retry.
                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setTreatmentsTemplates(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        /// <summary>Get Preparations</summary>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.PreparationsDataTable getPreparations(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.PreparationsDataTable();
                    var ta = new PreparationsTableAdapter();
                    // GetData is the adapter's default query with no filter.
                    dt = ta.GetData();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPreparations(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPreparations");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    byte[] buffer = ws.getPreparations(getServiceDataLogInfo(logInfo));
                    var dt = (dbTITANIUM.PreparationsDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getPreparations(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Get Preparations by Treatment Id</summary>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.PreparationsDataTable getPreparationsByTreatmentID(posObjects.logInfo logInfo, string treatmentId)
        {
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.PreparationsDataTable();
                    var ta = new PreparationsTableAdapter();
                    // The rows are filtered by treatmentId, which is passed as a string exactly as
                    // the caller gave it.
                    dt = ta._GetDataByTreatmentID(treatmentId);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Unlike getTreatmentsByPreparationID, the context here is string.Empty, so
                    // the logged error does not record which treatmentId was requested.
                    setError(logInfo, 999, ex.Message, string.Empty, "getPreparationsByTreatmentID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPreparationsByTreatmentID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    byte[] buffer = ws.getPreparationsByTreatmentID(getServiceDataLogInfo(logInfo), treatmentId);
                    var dt = (dbTITANIUM.PreparationsDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getPreparationsByTreatmentID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Set Preparations</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>rows affected</returns>
        public static int setPreparations(posObjects.logInfo logInfo, dbTITANIUM.PreparationsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new PreparationsTableAdapter();
                    var dtLog = dt.Copy();
                    // Update follows each row's RowState. If a conflict on a later row throws, the
                    // log step is skipped and -1 is returned.
                    int result = ta.Update(dt);

                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPreparations(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPreparations");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.PreparationsDataTable();

                    // Each PreparationsRow is imported in turn; deleted rows keep their original
                    // values, which lets the service identify them.
                    foreach (dbTITANIUM.PreparationsRow dr in dt) dtSend.ImportRow(dr);

                    int result = ws.setPreparations(getServiceDataLogInfo(logInfo), dtSend);

                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setPreparations(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Insert new Preparation</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>ID of new Preparation</returns>
        public static long insertPreparation(posObjects.logInfo logInfo, dbTITANIUM.PreparationsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new PreparationsTableAdapter();
                    var dtLog = dt.Copy();

                    // This _Insert takes only PreparationText from the first row and returns a
                    // single object rather than a table.
                    object result = ta._Insert(dt[0].PreparationText);

                    // The log is written before the conversion below, so a conversion failure
                    // still leaves a log entry, and the call then returns 0.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    // Convert.ToInt64 turns that object into the ID. A boxed 42 gives 42, and a
                    // null reference gives 0, which callers cannot tell apart from a failure.
                    // DBNull throws InvalidCastException, which the catch below handles.
                    return Convert.ToInt64(result);
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPreparation(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPreparation");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.PreparationsDataTable();

                    foreach (dbTITANIUM.PreparationsRow dr in dt) dtSend.ImportRow(dr);

                    // The whole table is sent, and the choice of row to insert is left to the
                    // service; its long result passes through.
                    long result = ws.insertPreparation(getServiceDataLogInfo(logInfo), dtSend);

                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertPreparation(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>Get TreatmentsPreparation</summary>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsPreparationDataTable getTreatmentsPreparation(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsPreparationDataTable();
                    var ta = new TreatmentsPreparationTableAdapter();
                    // GetData returns every link row with no filter.
                    dt = ta.GetData();

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTreatmentsPreparation(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTreatmentsPreparation");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    byte[] buffer = ws.getTreatmentsPreparation(getServiceDataLogInfo(logInfo));
                    var dt = (dbTITANIUM.TreatmentsPreparationDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTreatmentsPreparation(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Get TreatmentsByPreparationID</summary>
        /// <param name="prepID">preparation ID</param>
        /// <returns>DataTable</returns>
        public static dbTITANIUM.TreatmentsPreparationDataTable getTreatmentsByPreparationID(posObjects.logInfo logInfo, long prepID)
        {
            if (IsWebService)
            {
                try
                {
                    var dt = new dbTITANIUM.TreatmentsPreparationDataTable();
                    var ta = new TreatmentsPreparationTableAdapter();
                    // _GetTreatmentsByPreparationID selects the link rows for one preparation ID;
                    // an unknown ID gives an empty table, not null.
                    dt = ta._GetTreatmentsByPreparationID(prepID);

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The preparation ID is logged as text, so a failure can be traced to the ID
                    // that was requested.
                    setError(logInfo, 999, ex.Message, prepID.ToString(), "getTreatmentsByPreparationID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, prepID.ToString(), "getTreatmentsByPreparationID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    byte[] buffer = ws.getTreatmentsByPreparationID(getServiceDataLogInfo(logInfo), prepID);
                    var dt = (dbTITANIUM.TreatmentsPreparationDataTable)DeserializeData(buffer);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, prepID.ToString(), "getTreatmentsByPreparationID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Set TreatmentsPreparation</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>rows affected</returns>
        public static int setTreatmentsPreparation(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsPreparationDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new TreatmentsPreparationTableAdapter();
                    // result starts at 0, so an empty table returns 0, the same value a failure
                    // returns.
                    var dtLog = dt.Copy();
                    int result = 0;

                    // ToArray snapshots the rows first, because updating a deleted row accepts the
                    // deletion and removes it from the table, which would change the collection
                    // during a plain foreach. Each row gets its own Update call, and result keeps
                    // only the last call's count: three rows that each affect one record return 1,
                    // not 3.
                    foreach (dbTITANIUM.TreatmentsPreparationRow tr in dt.ToArray()) result = ta.Update(tr);

                    // The log is written once, after every row has gone through, using the copy
                    // made before any changes were accepted.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setTreatmentsPreparation(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setTreatmentsPreparation");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.TreatmentsPreparationDataTable();

                    foreach (dbTITANIUM.TreatmentsPreparationRow dr in dt) dtSend.ImportRow(dr);

                    int result = ws.setTreatmentsPreparation(getServiceDataLogInfo(logInfo), dtSend);

                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setTreatmentsPreparation(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>Insert new TreatmentsPreparation</summary>
        /// <param name="dt">DataTable</param>
        /// <returns>ID of new TreatmentsPreparation</returns>
        public static long insertTreatmentsPreparation(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsPreparationDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    var ta = new TreatmentsPreparationTableAdapter();
                    var dtLog = dt.Copy();
                    // result is an int while the method returns long, so it is widened on return.
                    var result = 0;

                    foreach (dbTITANIUM.TreatmentsPreparationRow tr in dt)
                    {
                        // Each row inserts its Treatment_ID and Preparation_ID pair, and result is
                        // overwritten each time, so only the last row's value is returned. An
                        // empty table returns 0.
                        result = ta._Insert(tr.Treatment_ID, tr.Preparation_ID);
                        // The log call sits inside the loop and passes the whole copy each time,
                        // so two rows give two log entries that each hold both rows. If the second
                        // insert throws, the first row stays inserted and logged.
                        setLog(logInfo, prepareLog(logInfo, dtLog));
                    }

                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTreatmentsPreparation(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTreatmentsPreparation");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ws = getServiceData(logInfo);
                    var dtSend = new Dordebex.ServiceData.dbTITANIUM.TreatmentsPreparationDataTable();

                    foreach (dbTITANIUM.TreatmentsPreparationRow dr in dt) dtSend.ImportRow(dr);

                    // The service receives every row and returns a single long, which is passed
                    // through after the conflict check below.
                    long result = ws.insertTreatmentsPreparation(getServiceDataLogInfo(logInfo), dtSend);

                    if (result == -1) posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertTreatmentsPreparation(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
