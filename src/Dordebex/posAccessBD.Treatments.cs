/*
 * Reads and saves treatment records, and reads treatment types and plan prices, using the same two
 * paths as the other data methods. When IsWebService is true, a typed table adapter queries the
 * database and errors go to setError; otherwise the ServiceData proxy is called under a wait
 * cursor, its byte result is turned into a typed table by DeserializeData, and errors go to
 * msgBox. Reads return null on failure. insertTreatments and updateTreatments use only the first
 * row of the table they receive and pass its columns one by one to the adapter's insert and update
 * queries.
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Treatments

        /// <summary>
        /// justActives is forwarded unchanged, to _GetDataBy_4Combo on the direct path and to the
        /// proxy otherwise, so the query behind each path decides what it filters. Null is returned
        /// after any error.
        /// </summary>
        public static dbTITANIUM.TreatmentsDataTable getTreatments4Combo(posObjects.logInfo logInfo, bool justActives)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.TreatmentsDataTable dt = new dbTITANIUM.TreatmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter taActions =
                        new Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter();

                    dt = taActions._GetDataBy_4Combo(justActives);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    // The numeric code passed to setError differs between methods, and the method
                    // name string identifies where the failure happened.
                    setError(logInfo, 121, sqlEx.Message, string.Empty, "getTreatments4Combo(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 121, ex.Message, string.Empty, "getTreatments4Combo");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The proxy receives the converted log info and the same flag, and returns a
                    // serialized TreatmentsDataTable.
                    byte[] b = serviceData.getTreatments4Combo(getServiceDataLogInfo(logInfo), justActives);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.TreatmentsDataTable dt = (dbTITANIUM.TreatmentsDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 121, ex.Message, string.Empty, "getTreatments4Combo(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        // Treatments by Speciality
        public static dbTITANIUM.TreatmentsDataTable getTreatmentsBySpeciality(posObjects.logInfo logInfo, string speciality, string convencao, string staffId)
        {
            // Filters treatments by speciality, convention and staff member. All three strings are
            // passed in the same order to the adapter query or to the proxy.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.TreatmentsDataTable dt = new dbTITANIUM.TreatmentsDataTable();
                    Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter taActions =
                        new Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter();

                    dt = taActions._GetTreatmentsBySpeciality(speciality, convencao, staffId);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    // The three filters are joined with "|" into one context string; for example
                    // speciality "ORT", convencao "C1" and staffId "7" give "ORT|C1|7". A null
                    // argument becomes an empty segment, as in "ORT||7".
                    setError(logInfo, 999, sqlEx.Message, speciality + "|" + convencao + "|" + staffId, "getTreatmentsBySpeciality(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, speciality + "|" + convencao + "|" + staffId, "getTreatmentsBySpeciality");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The remote call takes the converted log info followed by the three filters,
                    // in the same order as _GetTreatmentsBySpeciality.
                    byte[] b = serviceData.getTreatmentsBySpeciality(getServiceDataLogInfo(logInfo), speciality, convencao, staffId);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.TreatmentsDataTable dt = (dbTITANIUM.TreatmentsDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, speciality + "|" + convencao + "|" + staffId, "getTreatmentsBySpeciality(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns a PricesDataTable, not a treatments table: the rows come from the prices
        /// adapter's _Get4Plan query for pricesID.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getTreatments4Plan(posObjects.logInfo logInfo, string pricesID)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter taActions = new Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter();

                    dt = taActions._Get4Plan(pricesID);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    // Only this SqlException path passes pricesID as context; the general catch
                    // and the client branch pass an empty string.
                    setError(logInfo, 188, sqlEx.Message, pricesID, "getTreatments4Plan(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 188, ex.Message, string.Empty, "getTreatments4Plan");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    byte[] b = serviceData.getTreatments4Plan(getServiceDataLogInfo(logInfo), pricesID);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 188, ex.Message, string.Empty, "getTreatments4Plan(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts one treatment and returns the ID read from the table the adapter returns, or an
        /// empty string after any error. Only dt[0] is used, so further rows are ignored, and an
        /// empty dt throws inside the try, which also yields an empty string.
        /// </summary>
        public static string insertTreatments(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.TreatmentsTableAdapter ta = new dbTITANIUMTableAdapters.TreatmentsTableAdapter();
                    // The copy is made before the insert so the change log can record the rows as
                    // they were passed in.
                    System.Data.DataTable dataTableLog = dt.Copy();
                    // _Insert2 receives the columns of the first row as separate arguments and
                    // returns a table. The method answers with that table's ID, not with dt[0].ID.
                    dbTITANIUM.TreatmentsDataTable returnedIds = ta._Insert2(dt[0].ID,
                        dt[0].TreatmentsType_ID,
                        dt[0].Active,
                        dt[0].Definition,
                        dt[0].DefinitionFact,
                        dt[0].MedicalCode,
                        dt[0].UniversalCode,
                        dt[0].OrtoPicture,
                        dt[0].Cost,
                        dt[0].OrtoPictureExpire,
                        dt[0].MinSelectedTooth,
                        dt[0].OdontogramFaces_ID_Before,
                        dt[0].OdontogramFaces_ID_After,
                        dt[0].ToothStatus,
                        dt[0].DiaryTemplates_ID,
                        dt[0].DiasExecucao,
                        dt[0].CentroCusto,
                        dt[0].QuickReport,
                        dt[0].IVA,
                        dt[0].ICD9_1,
                        dt[0].ICD9_2
                        );

                    // The log entry is written before the returned ID is read, so it exists even
                    // if reading the ID fails.
                    setLog(logInfo, prepareLog(logInfo, dataTableLog));
                    // If the returned table is empty, indexing row 0 throws after logging, and the
                    // general catch then returns an empty string.
                    return returnedIds[0].ID;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "insertTreatments(SqlException)");
                    return string.Empty;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTreatments");
                    return string.Empty;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Prepare ServiceData
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    //-- Prepare DataTables
                    ServiceData.dbTITANIUM.TreatmentsDataTable dsServiceData = new ServiceData.dbTITANIUM.TreatmentsDataTable();
                    // Every row of dt is imported, although the direct path uses only the first
                    // one, so the proxy receives the whole table.
                    foreach (dbTITANIUM.TreatmentsRow dr in dt)
                        dsServiceData.ImportRow(dr);

                    // The proxy's string is returned unchanged, and unlike the update methods
                    // there is no -1 concurrency check on this path.
                    return serviceData.insertTreatments(getServiceDataLogInfo(logInfo), dsServiceData);
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertTreatments(E)");
                    return string.Empty;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Updates one treatment from dt[0]. The direct path returns 1 once _Update finishes
        /// without throwing, -1 on a concurrency conflict and 0 after any other error; the client
        /// path returns whatever the proxy returns, with 0 on an exception.
        /// </summary>
        public static long updateTreatments(posObjects.logInfo logInfo, dbTITANIUM.TreatmentsDataTable dt)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUMTableAdapters.TreatmentsTableAdapter ta = new dbTITANIUMTableAdapters.TreatmentsTableAdapter();
                    System.Data.DataTable dataTableLog = dt.Copy();
                    // Every column of the first row is passed, so the query rewrites all of them,
                    // and columns left unchanged get their current value again.
                    long _ret = ta._Update(
                        dt[0].ID,
                        dt[0].TreatmentsType_ID,
                        dt[0].Active,
                        dt[0].Definition,
                        dt[0].DefinitionFact,
                        dt[0].MedicalCode,
                        dt[0].UniversalCode,
                        dt[0].OrtoPicture,
                        dt[0].Cost,
                        dt[0].OrtoPictureExpire,
                        dt[0].MinSelectedTooth,
                        dt[0].OdontogramFaces_ID_Before,
                        dt[0].OdontogramFaces_ID_After,
                        dt[0].ToothStatus,
                        dt[0].DiaryTemplates_ID,
                        dt[0].DiasExecucao,
                        dt[0].CentroCusto,
                        dt[0].QuickReport,
                        dt[0].IVA,
                        dt[0].ICD9_1,
                        dt[0].ICD9_2
                        );

                    setLog(logInfo, prepareLog(logInfo, dataTableLog));
                    // The result is a fixed 1, not the value from _Update, so a call that matched
                    // no row still returns 1 here.
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // -1 lets callers handle a concurrency conflict here the same way as for the
                    // other save methods.
                    return -1;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "updateTreatments(SqlException)");
                    return 0;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "updateTreatments");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Prepare ServiceData
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    //-- Prepare DataTables
                    ServiceData.dbTITANIUM.TreatmentsDataTable dsServiceData = new ServiceData.dbTITANIUM.TreatmentsDataTable();
                    foreach (dbTITANIUM.TreatmentsRow dr in dt)
                        dsServiceData.ImportRow(dr);

                    // The proxy result is long, like the direct path, so -1, 0 and 1 keep the same
                    // meaning for callers.
                    long _ret = serviceData.updateTreatments(getServiceDataLogInfo(logInfo), dsServiceData);
                    // On -1 the shared concurrency message is shown before the value is returned.
                    if (_ret == -1)
                        Dordebex.posUtils.msgBoxConcurrency();

                    return _ret;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "updateTreatments(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads a treatment by id into a typed table. On error the id is recorded as context and
        /// null is returned.
        /// </summary>
        public static dbTITANIUM.TreatmentsDataTable getTreatmentsByID(posObjects.logInfo logInfo, string id)
        {
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.TreatmentsDataTable dt = new dbTITANIUM.TreatmentsDataTable();

                    Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter taActions = new Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter();

                    dt = taActions._GetByID(id);

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, id, "getTreatmentsByID(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id, "getTreatmentsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The id goes to the proxy unchanged, and the serialized reply is cast back to
                    // TreatmentsDataTable.
                    byte[] b = serviceData.getTreatmentsByID(getServiceDataLogInfo(logInfo), id);

                    //Convert byte[] to Dataset...
                    dbTITANIUM.TreatmentsDataTable dt = (dbTITANIUM.TreatmentsDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, id, "getTreatmentsByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        // Treatments: Grid
        public static dbTITANIUM.TreatmentsDataTable getTreatments4Grid(posObjects.logInfo logInfo)
        {
            // Returns the rows of the adapter's _Get4Grid query without any filter argument, or
            // null after an error.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.TreatmentsDataTable dt = new dbTITANIUM.TreatmentsDataTable();

                    Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter taActions =
                        new Dordebex.dbTITANIUMTableAdapters.TreatmentsTableAdapter();

                    dt = taActions._Get4Grid();

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "getTreatments4Grid(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTreatments4Grid");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // Only the converted log info is sent, because this query takes no parameters.
                    byte[] b = serviceData.getTreatments4Grid(getServiceDataLogInfo(logInfo));

                    //Convert byte[] to Dataset...
                    dbTITANIUM.TreatmentsDataTable dt = (dbTITANIUM.TreatmentsDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTreatments4Grid(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        // Treatments Type
        public static dbTITANIUM.TreatmentsTypeDataTable getTreatmentsType(posObjects.logInfo logInfo)
        {
            // Reads treatment types through the adapter's GetData query, with no filter. Both
            // paths report failures under the same numeric code and return null.
            if (IsWebService == true)
            {
                try
                {
                    dbTITANIUM.TreatmentsTypeDataTable dt = new dbTITANIUM.TreatmentsTypeDataTable();
                    Dordebex.dbTITANIUMTableAdapters.TreatmentsTypeTableAdapter taActions =
                        new Dordebex.dbTITANIUMTableAdapters.TreatmentsTypeTableAdapter();

                    dt = taActions.GetData();

                    return dt;
                }
                catch (SqlException sqlEx)
                {
                    setError(logInfo, 667, sqlEx.Message, string.Empty, "getTreatmentsType(SqlException)");
                    return null;
                }
                catch (System.Exception ex)
                {
                    setError(logInfo, 667, ex.Message, string.Empty, "getTreatmentsType");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    //-- Get data from webservice server
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);
                    // The reply must deserialize into a TreatmentsTypeDataTable; any other type
                    // makes the cast throw, and the catch returns null.
                    byte[] b = serviceData.getTreatmentsType(getServiceDataLogInfo(logInfo));

                    //Convert byte[] to Dataset...
                    dbTITANIUM.TreatmentsTypeDataTable dt = (dbTITANIUM.TreatmentsTypeDataTable)DeserializeData(b);

                    return dt;
                }
                catch (System.Exception ex)
                {
                    msgBox(logInfo, 667, ex.Message, string.Empty, "getTreatmentsType(E)");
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
