/*
 * Loads and saves price, compatible-price, acts-limit, postal-code and two ACC lookup tables, one
 * static method per call, each branching on the shared IsWebService flag. When the flag is set,
 * the method calls a generated table adapter and reports errors through setError. Otherwise it
 * calls the method of the same name on the ServiceData web client, turns the returned bytes back
 * into the typed table, and reports errors through msgBox. The wait cursor is shown while the
 * client call runs. Readers return null on failure; savers return -1 for a concurrency conflict
 * and 0 for other failures. setPricesImport returns nothing, so its failures show only in the
 * error report.
 */
using System;
using System.Data;

namespace Dordebex
{
    public partial class posAccessBD
    {

        #region Prices
        /// <summary>
        /// Returns the full list from the adapter's _GetList query with no filter. An empty result
        /// is a table with no rows, while null means the call failed and has already been reported.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getPricesList(posObjects.logInfo logInfo)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    dt = ta._GetList();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Both catches use the same code and an empty context string, because this
                    // query has no key to record. Only the label differs, so the log can tell a
                    // SqlException from any other exception.
                    setError(logInfo, 999, ex.Message, string.Empty, "getPricesList(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getPricesList");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the client is obtained, so a slow connection
                    // shows as busy until the finally block puts back the Default cursor, whether
                    // the call succeeded or threw.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getPricesList(getServiceDataLogInfo(logInfo));
                    // A payload of another table type fails this cast. The exception is caught
                    // below like any transport error, and the caller gets null.
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getPricesList(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up prices by an id passed as a string. The same id is the context recorded with
        /// any error, so a failed lookup for "A12" is reported with "A12".
        /// </summary>
        public static dbTITANIUM.PricesDataTable getPricesByID(posObjects.logInfo logInfo, string id)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    dt = ta._GetById(id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // This method reports under its own code, while most methods in this region
                    // share the code 999; the label still names the method either way.
                    setError(logInfo, 325, ex.Message, id, "getPricesByID(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 325, ex.Message, id, "getPricesByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The id string goes to the service method of the same name unchanged, with no
                    // parsing on this side.
                    byte[] dtByte = ws.getPricesByID(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 325, ex.Message, id, "getPricesByID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same steps as getPricesByID but filtered by a table id through _GetByTableId, and errors
        /// are reported under the shared code 999 rather than getPricesByID's own code.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getPricesByTableID(posObjects.logInfo logInfo, string id)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    dt = ta._GetByTableId(id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, id, "getPricesByTableID(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id, "getPricesByTableID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // getServiceDataLogInfo converts logInfo into the form the service method
                    // takes. The client itself comes from getServiceData, which is called on every
                    // request.
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getPricesByTableID(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, id, "getPricesByTableID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Gets prices for an invoice menu, filtered by the ids string and the staff id. Only ids
        /// goes into the error context, so the staff id of a failing call is not recorded.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getPrices4MenuInvoice(posObjects.logInfo logInfo, string ids, string staffId)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    // Both strings are passed to the adapter as given, so the format of ids is
                    // whatever _GetMenuInvoice accepts; this method does no splitting or checking.
                    dt = ta._GetMenuInvoice(ids, staffId);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 754, ex.Message, ids, "getPrices4MenuInvoice(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 754, ex.Message, ids, "getPrices4MenuInvoice");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The service receives the same two strings and returns the table serialized
                    // as bytes, which DeserializeData turns back into an object for the cast.
                    byte[] dtByte = ws.getPrices4MenuInvoice(getServiceDataLogInfo(logInfo), ids, staffId);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 754, ex.Message, ids, "getPrices4MenuInvoice(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Gets prices for a treatments menu, filtered only by the ids string. That string is also
        /// the error context for both routes.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getPrices4MenuTreatments(posObjects.logInfo logInfo, string ids)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    dt = ta._GetMenuTreatments(ids);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Codes 755 here and 754 in getPrices4MenuInvoice keep the two menu queries
                    // apart in error reports, alongside their labels.
                    setError(logInfo, 755, ex.Message, ids, "getPrices4MenuTreatments(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 755, ex.Message, ids, "getPrices4MenuTreatments");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getPrices4MenuTreatments(getServiceDataLogInfo(logInfo), ids);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 755, ex.Message, ids, "getPrices4MenuTreatments(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Gets the price menu for one staff member and speciality. The two are joined with a bar
        /// for error context, so staff "7" with speciality "ORT" is logged as "7|ORT".
        /// </summary>
        public static dbTITANIUM.PricesDataTable getPrices4StaffTable(posObjects.logInfo logInfo, string staffId, string speciality)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    dt = ta._GetMenu4StaffTable(staffId, speciality);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + speciality, "getPrices4StaffTable(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + speciality, "getPrices4StaffTable");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The client route passes staffId and speciality to the service in the same
                    // order as the adapter call.
                    byte[] dtByte = ws.getPrices4StaffTable(getServiceDataLogInfo(logInfo), staffId, speciality);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, staffId + "|" + speciality, "getPrices4StaffTable(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Gets compatible-price rows by a convencao id through the separate PricesCompatible
        /// adapter. The result is therefore a PricesCompatibleDataTable, not a PricesDataTable.
        /// </summary>
        public static dbTITANIUM.PricesCompatibleDataTable getPricesCompatibleByConvencaoID(posObjects.logInfo logInfo, string id)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesCompatibleDataTable dt = new dbTITANIUM.PricesCompatibleDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesCompatibleTableAdapter ta = new dbTITANIUMTableAdapters.PricesCompatibleTableAdapter();
                    dt = ta._GetDataBy_Convencao_ID(id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, id, "getPricesCompatibleByConvencaoID(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id, "getPricesCompatibleByConvencaoID");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getPricesCompatibleByConvencaoID(getServiceDataLogInfo(logInfo), id);
                    // The service must send a PricesCompatibleDataTable for this call. Any other
                    // type fails the cast and ends as a null result after msgBox.
                    dbTITANIUM.PricesCompatibleDataTable dt = (dbTITANIUM.PricesCompatibleDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, id, "getPricesCompatibleByConvencaoID(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves the inserted, changed and deleted rows in dt and returns the adapter's row count,
        /// or -1 on a conflict, or 0 on other errors. A table with no pending changes also returns
        /// 0.
        /// </summary>
        public static int setPrices(posObjects.logInfo logInfo, dbTITANIUM.PricesDataTable dt)
        {
            if (IsWebService) {
                try
                {
                    int id;
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter();
                    // The copy must come before Update, which normally accepts the changes on each
                    // saved row. The log is built from the copy so it still holds the pending
                    // states.
                    System.Data.DataTable d1 = dt.Copy();
                    id = ta.Update(dt);
                    // The log is written only after Update succeeds. If Update throws, the catch
                    // blocks return without logging the changes.
                    setLog(logInfo, prepareLog(logInfo, d1));
                    return id;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A conflict is returned as -1 and not reported through setError. The client
                    // route turns that value into a concurrency message.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex3)
                {
                    setError(logInfo, 999, ex3.Message, string.Empty, "setPrices(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPrices");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // Rows are imported one by one into the service's own PricesDataTable.
                    // ImportRow keeps each row's state and original values, so the service side
                    // can apply the same inserts, edits and deletes.
                    ServiceData.dbTITANIUM.PricesDataTable dt1 = new ServiceData.dbTITANIUM.PricesDataTable();
                    foreach (dbTITANIUM.PricesRow r in dt)
                    {
                        dt1.ImportRow(r);
                    }
                    int id = ws.setPrices(getServiceDataLogInfo(logInfo), dt1);
                    // The service reports a conflict as -1. The message box is shown here, and -1
                    // is still returned so the caller can react too.
                    if (id == -1)
                        posUtils.msgBoxConcurrency();
                    return id;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setPrices(E)");
                    // A failure of the call itself returns 0, the same value the service returns
                    // for its own errors, so the caller cannot tell the two apart.
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

            }

        }

        /// <summary>
        /// Runs the adapter's _Import with two table names and returns nothing. Errors are reported
        /// with both names joined by a bar, such as "A|B" for mainTable "A" and secondTable "B".
        /// The caller is not told the import failed.
        /// </summary>
        public static void setPricesImport(posObjects.logInfo logInfo, string mainTable, string secondTable)
        {
            if (IsWebService) {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    // Both names are passed to _Import as given; this method does not check them
                    // for empty or null values.
                    ta._Import(mainTable, secondTable);
                    return;
                }
                catch (System.Data.SqlClient.SqlException ex3)
                {
                    setError(logInfo, 999, ex3.Message, mainTable + "|" + secondTable, "setPricesImport(SqlException)");
                    return;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, mainTable + "|" + secondTable, "setPricesImport");
                    return;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The client route sends the same two names to the service and waits for it to
                    // finish. A failure there is shown through msgBox.
                    ws.setPricesImport(getServiceDataLogInfo(logInfo), mainTable, secondTable);
                    return;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, mainTable + "|" + secondTable, "setPricesImport(E)");
                    return;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

            }

        }
        #endregion

        #region StaffConventionsActsLimit

        /// <summary>
        /// Although grouped under acts limits, this reads through the Prices adapter. It returns a
        /// PricesDataTable for a tree, filtered by staff id and speciality.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getStaffConventionsActsLimit4Tree(posObjects.logInfo logInfo, string staffId, string speciality)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    dt = ta._ActsLimitGet4Tree(staffId, speciality);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + speciality, "getStaffConventionsActsLimit4Tree(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + speciality, "getStaffConventionsActsLimit4Tree");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getStaffConventionsActsLimit4Tree(getServiceDataLogInfo(logInfo), staffId, speciality);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, staffId + "|" + speciality, "getStaffConventionsActsLimit4Tree(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Like the tree query above, but it also passes treatment, treatment type, parent node and
        /// the getInfoType value. Only staff id and speciality go into the error context.
        /// </summary>
        public static dbTITANIUM.PricesDataTable getStaffConventionsActsLimit4TreeWithParentInfo(posObjects.logInfo logInfo, string staffId, string treatmentID, string treatmentTypeID, string nodeParentID, string speciality, Int16 getInfoType)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.PricesDataTable dt = new dbTITANIUM.PricesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.PricesTableAdapter ta = new dbTITANIUMTableAdapters.PricesTableAdapter();
                    // getInfoType is passed through unchanged, so this method puts no range on it.
                    dt = ta._ActsLimitGet4TreeWithParentInfo(staffId, treatmentID, treatmentTypeID, nodeParentID, speciality, (getInfoType));
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + speciality, "getStaffConventionsActsLimit4TreeWithParentInfo(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + speciality, "getStaffConventionsActsLimit4TreeWithParentInfo");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The client route passes all six filter values to the service in the same
                    // order as the adapter call.
                    byte[] dtByte = ws.getStaffConventionsActsLimit4TreeWithParentInfo(getServiceDataLogInfo(logInfo), staffId, treatmentID, treatmentTypeID, nodeParentID, speciality, getInfoType);
                    dbTITANIUM.PricesDataTable dt = (dbTITANIUM.PricesDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, staffId + "|" + speciality, "getStaffConventionsActsLimit4TreeWithParentInfo(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the Resultado column of the first row from the _GetLimits query as a string, or
        /// null on failure. The client route returns whatever string the service sends.
        /// </summary>
        public static string getStaffConventionsActsLimitGetLimits(posObjects.logInfo logInfo, string staffId, string convencao, string treatmentID, DateTime dia, Int16 treatmentCount, string grupoConv, long treatmentTypeID)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.StaffConventionsActsLimitDataTable dt = new dbTITANIUM.StaffConventionsActsLimitDataTable();
                    Dordebex.dbTITANIUMTableAdapters.StaffConventionsActsLimitTableAdapter ta = new dbTITANIUMTableAdapters.StaffConventionsActsLimitTableAdapter();
                    dt = ta._GetLimits(staffId, convencao, treatmentID, (dia), (treatmentCount), grupoConv, (treatmentTypeID));
                    // Only the first row is read. If the query returns no rows, the indexer
                    // throws, the general catch reports it, and the caller gets null as for any
                    // other failure.
                    return dt[0]["Resultado"].ToString();
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The context joins staff id, convencao, treatment id and the day with bars;
                    // treatmentCount, grupoConv and treatmentTypeID are left out. dia.ToString()
                    // formats the date with the current culture.
                    setError(logInfo, 999, ex.Message, staffId + "|" + convencao + "|" + treatmentID + "|" + dia.ToString() , "getStaffConventionsActsLimitGetLimits(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, staffId + "|" + convencao + "|" + treatmentID + "|" + dia.ToString() , "getStaffConventionsActsLimitGetLimits");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The service returns the result string directly, so this route needs no
                    // deserialization.
                    string any = ws.getStaffConventionsActsLimitGetLimits(getServiceDataLogInfo(logInfo), staffId, convencao, treatmentID, dia, treatmentCount, grupoConv, treatmentTypeID);
                    return any;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, staffId + "|" + convencao + "|" + treatmentID + "|" + dia.ToString(), "getStaffConventionsActsLimitGetLimits(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Writes each row of dt through the _Set command instead of Update, one call per row, then
        /// logs the whole table. It returns 1 whatever the row count, so an empty table also gives
        /// 1.
        /// </summary>
        public static int setStaffConventionsActsLimit(posObjects.logInfo logInfo, dbTITANIUM.StaffConventionsActsLimitDataTable dt)
        {
            if (IsWebService) {
                try
                {
                    Dordebex.dbTITANIUMTableAdapters.StaffConventionsActsLimitTableAdapter ta = new dbTITANIUMTableAdapters.StaffConventionsActsLimitTableAdapter();
                    // The copy is taken before the loop so the log records the table as it was
                    // passed in.
                    DataTable td = dt.Copy();
                    // Rows are sent in table order. If one call throws, the method returns 0
                    // without logging, and the calls already made for earlier rows are not undone
                    // here.
                    foreach (dbTITANIUM.StaffConventionsActsLimitRow r in dt)
                        ta._Set((r.ID), r.Staff_ID, r.Node_ID, (r.Node_Type), (r.TypeValue), r.Value, r.ParentNode_ID);
                    setLog(logInfo, prepareLog(logInfo, td));
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex3)
                {
                    setError(logInfo, 999, ex3.Message, string.Empty, "setStaffConventionsActsLimit(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setStaffConventionsActsLimit");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The client route imports the rows into the service's table type and lets the
                    // service save them. The service's result, not a fixed 1, is what gets
                    // returned.
                    ServiceData.dbTITANIUM.StaffConventionsActsLimitDataTable dt1 = new ServiceData.dbTITANIUM.StaffConventionsActsLimitDataTable();
                    foreach (dbTITANIUM.StaffConventionsActsLimitRow r in dt)
                    {
                        dt1.ImportRow(r);
                    }
                    int id = ws.setStaffConventionsActsLimit(getServiceDataLogInfo(logInfo), dt1);
                    if (id == -1)
                        posUtils.msgBoxConcurrency();
                    return id;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setStaffConventionsActsLimit(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }

            }
        }
        #endregion



        #region ZipCode
        /// <summary>
        /// Looks up postal-code data by postalCode and ext, both passed as given. They are joined
        /// with a bar for error context, so "1000" and "001" are logged as "1000|001".
        /// </summary>
        public static dbTITANIUM.ZipCodeDataTable getZipCode(posObjects.logInfo logInfo, string postalCode, string ext)
        {
            if (IsWebService) {
                try
                {
                    dbTITANIUM.ZipCodeDataTable dt = new dbTITANIUM.ZipCodeDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ZipCodeTableAdapter ta = new dbTITANIUMTableAdapters.ZipCodeTableAdapter();
                    dt = ta._GetByPostalCode(postalCode, ext);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 440, ex.Message, postalCode + "|" + ext, "getZipCode(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 440, ex.Message, postalCode + "|" + ext, "getZipCode");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The client route sends the same two strings and turns the returned bytes
                    // back into a ZipCodeDataTable.
                    byte[] dtByte = ws.getZipCode(getServiceDataLogInfo(logInfo), postalCode, ext);
                    dbTITANIUM.ZipCodeDataTable dt = (dbTITANIUM.ZipCodeDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 440, ex.Message, postalCode + "|" + ext, "getZipCode(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }
        #endregion

        #region ACC

        #region ACCCategorias

        // ACCCategorias

        public static dbTITANIUM.ACCCategoriasDataTable getACCCategorias(posObjects.logInfo logInfo)
        {
            // Returns all ACCCategorias rows through _GetAll with no filter, or null once the
            // failure is reported. The error context is empty because there is no key.
            if (IsWebService) {
                try
                {
                    dbTITANIUM.ACCCategoriasDataTable dt = new dbTITANIUM.ACCCategoriasDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCCategoriasTableAdapter ta = new dbTITANIUMTableAdapters.ACCCategoriasTableAdapter();
                    dt = ta._GetAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCCategorias(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCCategorias");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The service method takes only the converted log info, since this list has no
                    // filter.
                    byte[] dtByte = ws.getACCCategorias(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ACCCategoriasDataTable dt = (dbTITANIUM.ACCCategoriasDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getACCCategorias(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion ACCCategorias

        #region ACCDocumentosIdentificacao

        // ACCDocumentosIdentificacao

        public static dbTITANIUM.ACCDocumentosIdentificacaoDataTable getACCDocumentosIdentificacao(posObjects.logInfo logInfo)
        {
            // Same steps as getACCCategorias, but for ACCDocumentosIdentificacao rows, through its
            // own adapter and service method.
            if (IsWebService) {
                try
                {
                    dbTITANIUM.ACCDocumentosIdentificacaoDataTable dt = new dbTITANIUM.ACCDocumentosIdentificacaoDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCDocumentosIdentificacaoTableAdapter ta = new dbTITANIUMTableAdapters.ACCDocumentosIdentificacaoTableAdapter();
                    dt = ta._GetAll();
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCDocumentosIdentificacao(SqlException)");
                    return null;
                }
                catch(System.Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCDocumentosIdentificacao");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData ws = getServiceData(logInfo);
                    byte[] dtByte = ws.getACCDocumentosIdentificacao(getServiceDataLogInfo(logInfo));
                    // The cast must match ACCDocumentosIdentificacaoDataTable. A payload of any
                    // other type ends in the catch below, and the caller gets null.
                    dbTITANIUM.ACCDocumentosIdentificacaoDataTable dt = (dbTITANIUM.ACCDocumentosIdentificacaoDataTable)DeserializeData(dtByte);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getACCDocumentosIdentificacao(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        #endregion ACCDocumentosIdentificacao
        #endregion ACC
    }
}
