/*
 * Static data-access routines that read and save typed DataTables for patient invoice
 * observations, external imaging software links, odontogram exceptions and faces, and SPMS log and
 * requisition records. Every method branches on IsWebService: when it is true the work goes
 * straight to a dbTITANIUMTableAdapters adapter, and when it is false it is forwarded to the
 * ServiceData proxy from getServiceData while the wait cursor is shown. Readers return a typed
 * table, which on the proxy path is deserialized from a byte array, or null after any caught
 * error. Writers return 0 after a caught error, and on the proxy path each writer treats a -1
 * reply as a concurrency conflict and calls posUtils.msgBoxConcurrency. Each method reports
 * failures to setError on the direct path and to msgBox on the proxy path, using the same numeric
 * code on both.
 */
#region '(01) - Imports'
using System;
using Dordebex.ServiceData;
using posConnsoft = Dordebex.posConnsoft;
using posObjects = Dordebex.posObjects;
#endregion

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region '(04.03) - Tabela PatientTreatmentsInvoice'
        /// <summary>
        /// Método pare criar uma ligação a um trabalho guardado, prescrição ou faturação
        /// </summary>
        public static Int32 updatePatientTreatmentsInvoiceReport(posObjects.logInfo logInfo, long Id, long ReportId)
        {
            //---------------------
            // WEB SERVICE
            //---------------------
            if (IsWebService)
            {
                // Direct path: Id and ReportId are handed to the adapter's _SetReportID query.
                // Unlike the table writers further down, this method builds no log copy and makes
                // no setLog call.
                try
                {
                    // A new adapter is created on each call and holds no state between calls.
                    dbTITANIUMTableAdapters.PatientTreatmentsInvoiceTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientTreatmentsInvoiceTableAdapter();
                    objAdapter._SetReportID(Id, ReportId);
                    // Success is reported as 1 as soon as _SetReportID returns without throwing,
                    // because the adapter's own result is not examined. If anything throws, the
                    // catches send setError the pair as one detail string, Id and ReportId joined
                    // by a bar, so Id 42 and ReportId 7 give "42|7", and the method returns 0.
                    return 1;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, Id + "|" + ReportId, "updatePatientTreatmentsInvoiceReport(SqlException)" ); return 0; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, Id + "|" + ReportId, "updatePatientTreatmentsInvoiceReport"); return 0; }
            }
            //---------------------
            // WEB SERVICE
            //---------------------
            else
            {
                // Proxy path: the wait cursor is set at the start and the finally block restores
                // Default, so the cursor is reset whether the service call returns normally or
                // throws.
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // getServiceData is called inside the try, so a failure to obtain the proxy is
                    // reported through msgBox like any other error, and the method returns 0.
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    // The service receives the logInfo built by getServiceDataLogInfo from the
                    // caller's logInfo, and its integer reply becomes this method's result.
                    int resp = myServiceData.updatePatientTreatmentsInvoiceReport(getServiceDataLogInfo(logInfo), Id, ReportId);
                    // -1 is the concurrency signal, matching the direct-path writers below, which
                    // map DBConcurrencyException to -1. The notice is raised here, and -1 is still
                    // returned so the caller can react to the conflict as well.
                    if(resp == -1) posUtils.msgBoxConcurrency();
                    return resp;
                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, Id + "|" + ReportId, "updatePatientTreatmentsInvoiceReport(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(05.12) - Tabela PatientTreatmentsInvoiceObservations'
        /// <summary>
        /// Saves the pending inserts, edits and deletions held in dt. On the direct path the result
        /// is the adapter's row count, -1 on DBConcurrencyException, or 0 after any other error,
        /// which is reported under code 160.
        /// </summary>
        public static int setPatientTreatmentsInvoiceObservations(posObjects.logInfo logInfo, dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable dt)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientTreatmentsInvoiceObservationsTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientTreatmentsInvoiceObservationsTableAdapter();
                    // The copy is taken before Update because a successful DataAdapter update
                    // accepts the changes. Added and Modified rows become Unchanged and Deleted
                    // rows are removed. The copy keeps the pre-update row states that prepareLog
                    // works from.
                    System.Data.DataTable dt_log = dt.Copy();
                    // The adapter raises DBConcurrencyException when an update or delete affects
                    // no row, usually because the row changed after it was read. The first catch
                    // maps that to -1 without calling setError.
                    int recs = objAdapter.Update(dt);
                    // setLog runs only after Update has returned. If Update throws, control goes
                    // to a catch and no setLog entry is written for the changes that were
                    // attempted.
                    setLog(logInfo, prepareLog(logInfo, dt_log));
                    // A table with no pending changes makes Update return 0. That is the same
                    // value the catches return, so only a setError entry shows that an error
                    // occurred.
                    return recs;
                }
                catch (System.Data.DBConcurrencyException) { return -1; }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 160, Sql.Message, string.Empty, "setPatientTreatmentsInvoiceObservations(SqlException)"); return 0; }
                catch (Exception ex) { setError(logInfo, 160, ex.Message, string.Empty, "setPatientTreatmentsInvoiceObservations"); return 0; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    // The proxy has its own generated observations table type, so the local table
                    // cannot be passed directly. Its rows are copied into a new table of the
                    // service's type.
                    ServiceData.dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable dt_Serv = new ServiceData.dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable();


                    // ImportRow keeps each row's RowState and its original and current values, so
                    // the copy still marks rows as new, edited or deleted. foreach also visits
                    // deleted rows, because they stay in Rows until the changes are accepted. An
                    // empty dt sends an empty table.
                    foreach (dbTITANIUM.PatientTreatmentsInvoiceObservationsRow row in dt)
                        dt_Serv.ImportRow(row);


                    int resp = myServiceData.setPatientTreatmentsInvoiceObservations(getServiceDataLogInfo(logInfo), dt_Serv);
                    if (resp == -1) posUtils.msgBoxConcurrency();
                    return resp;

                }
                catch (Exception Ex) { msgBox(logInfo, 160, Ex.Message, string.Empty, "setPatientTreatmentsInvoiceObservations(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Loads the observation rows that the adapter's _GetByPTIID query returns for ID. After
        /// any caught error the result is null rather than an empty table, so callers must test for
        /// null before reading rows. Failures are reported under code 159.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable getPatientTreatmentsInvoiceObservationsByPTIID(posObjects.logInfo logInfo, long ID)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable dt = new dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable();
                    dbTITANIUMTableAdapters.PatientTreatmentsInvoiceObservationsTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientTreatmentsInvoiceObservationsTableAdapter();
                    // The table created above is replaced by the instance the adapter returns, and
                    // that instance is what the caller receives.
                    dt = objAdapter._GetByPTIID(ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 159, Sql.Message, ID.ToString(), "getPatientTreatmentsInvoiceObservationsByPTIID(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 159, ex.Message, ID.ToString(), "getPatientTreatmentsInvoiceObservationsByPTIID"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    // The service replies with the table serialized as bytes rather than as a
                    // proxy type, so no row-by-row conversion is needed on this side.
                    Byte[] msg = myServiceData.getPatientTreatmentsInvoiceObservationsByPTIID(getServiceDataLogInfo(logInfo), ID);

                    // DeserializeData rebuilds an object from the bytes, and the cast expects
                    // exactly this typed table. If the cast or the deserialization fails, the
                    // catch reports through msgBox with code 159 and returns null.
                    dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable dt = ((dbTITANIUM.PatientTreatmentsInvoiceObservationsDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 159, Ex.Message, ID.ToString(), "getPatientTreatmentsInvoiceObservationsByPTIID(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(09.02) - Tabela PatientExternSoftware'
        /// <summary>
        /// Passes Id, a software-type name and logInfo_ClinicsLocations_ID to the adapter's
        /// _GetById query, or the equivalent values to the service. Failures return null and are
        /// reported under code 238 on both paths.
        /// </summary>
        public static dbTITANIUM.PatientExternSoftwareDataTable getPatientExternSoftware(posObjects.logInfo logInfo, long Id, posConnsoft.softwareType type, long logInfo_ClinicsLocations_ID)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientExternSoftwareDataTable dt = new dbTITANIUM.PatientExternSoftwareDataTable();
                    dbTITANIUMTableAdapters.PatientExternSoftwareTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientExternSoftwareTableAdapter();
                    // softwareType.None is sent as an empty string, and every other value is sent
                    // as its enum name. For example, Kodak becomes "Kodak", so the query receives
                    // text rather than the enum's number.
                    if (type == posConnsoft.softwareType.None)
                        dt = objAdapter._GetById(Id, string.Empty, logInfo_ClinicsLocations_ID);
                    else
                        dt = objAdapter._GetById(Id, type.ToString(), logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 238, Sql.Message, Id.ToString(), "getPatientExternSoftware(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 238, ex.Message, Id.ToString(), "getPatientExternSoftware"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    // The local and service enums are separate types, so the value is translated
                    // by member name instead of by cast. The mapping stays correct even if the two
                    // enums number their members differently.
                    ServiceData.softwareType type_new = ServiceData.softwareType.None;
                    // Only the eight listed members are translated. None, and any member without a
                    // case, leave type_new at ServiceData.softwareType.None. A member added to
                    // posConnsoft.softwareType therefore needs a case here, or it reaches the
                    // service as None.
                    switch (type)
                    {
                        case posConnsoft.softwareType.EasyDent: type_new = ServiceData.softwareType.EasyDent; break;
                        case posConnsoft.softwareType.Kodak: type_new = ServiceData.softwareType.Kodak; break;
                        case posConnsoft.softwareType.Mediadent: type_new = ServiceData.softwareType.Mediadent; break;
                        case posConnsoft.softwareType.Owandy: type_new = ServiceData.softwareType.Owandy; break;
                        case posConnsoft.softwareType.Sidexis: type_new = ServiceData.softwareType.Sidexis; break;
                        case posConnsoft.softwareType.SoproImaging: type_new = ServiceData.softwareType.SoproImaging; break;
                        case posConnsoft.softwareType.VisiodentImaging: type_new = ServiceData.softwareType.VisiodentImaging; break;
                        case posConnsoft.softwareType.Vixwin: type_new = ServiceData.softwareType.Vixwin; break;
                    }


                    // logInfo_ClinicsLocations_ID is forwarded as its own argument next to the
                    // converted logInfo, just as the direct path passes it to _GetById.
                    Byte[] msg = myServiceData.getPatientExternSoftware(getServiceDataLogInfo(logInfo), Id, type_new, logInfo_ClinicsLocations_ID);

                    dbTITANIUM.PatientExternSoftwareDataTable dt = ((dbTITANIUM.PatientExternSoftwareDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 238, Ex.Message, Id.ToString(), "getPatientExternSoftware(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Accepts the same table type that getPatientExternSoftware returns. On the direct path
        /// only rows whose RowState is Added, Modified or Deleted are written, so an unchanged
        /// table yields 0. Failures are reported under code 239.
        /// </summary>
        public static int setPatientExternSoftware(posObjects.logInfo logInfo, dbTITANIUM.PatientExternSoftwareDataTable dt)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientExternSoftwareTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientExternSoftwareTableAdapter();
                    System.Data.DataTable dt_log = dt.Copy();
                    // recs counts inserted, updated and deleted rows together. For example, two
                    // edited rows and one deleted row give 3.
                    int recs = objAdapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dt_log));
                    return recs;
                }
                catch (System.Data.DBConcurrencyException) { return -1; }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 239, Sql.Message, string.Empty, "setPatientExternSoftware(SqlException)"); return 0; }
                catch (Exception ex) { setError(logInfo, 239, ex.Message, string.Empty, "setPatientExternSoftware"); return 0; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientExternSoftwareDataTable dt_Serv = new ServiceData.dbTITANIUM.PatientExternSoftwareDataTable();


                    // Rows are copied one at a time because the proxy table is a different
                    // generated type. The service's reply, including -1 or 0, is returned
                    // unchanged.
                    foreach (dbTITANIUM.PatientExternSoftwareRow row in dt)
                        dt_Serv.ImportRow(row);


                    int resp = myServiceData.setPatientExternSoftware(getServiceDataLogInfo(logInfo), dt_Serv);
                    if (resp == -1) posUtils.msgBoxConcurrency();
                    return resp;

                }
                catch (Exception Ex) { msgBox(logInfo, 239, Ex.Message, string.Empty, "setPatientExternSoftware(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(11.03) - Tabela PatientOdontogramExceptions'
        /// <summary>
        /// Reads the rows that the adapter's _GetByPatientID query returns for Id. Errors return
        /// null and are reported under code 425 on both paths.
        /// </summary>
        public static dbTITANIUM.PatientOdontogramExceptionsDataTable getPatientOdontogramExceptions(posObjects.logInfo logInfo, long Id)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientOdontogramExceptionsDataTable dt = new dbTITANIUM.PatientOdontogramExceptionsDataTable();
                    dbTITANIUMTableAdapters.PatientOdontogramExceptionsTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientOdontogramExceptionsTableAdapter();
                    // Here Id is passed to _GetByPatientID. getPatientExternSoftware, by contrast,
                    // hands its Id to _GetById.
                    dt = objAdapter._GetByPatientID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 425, Sql.Message, Id.ToString(), "getPatientOdontogramExceptions(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 425, ex.Message, Id.ToString(), "getPatientOdontogramExceptions"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    // The proxy call carries only the converted logInfo and Id. The byte array it
                    // returns is turned back into the typed table on the next step.
                    Byte[] msg = myServiceData.getPatientOdontogramExceptions(getServiceDataLogInfo(logInfo), Id);

                    dbTITANIUM.PatientOdontogramExceptionsDataTable dt = ((dbTITANIUM.PatientOdontogramExceptionsDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 425, Ex.Message, Id.ToString(), "getPatientOdontogramExceptions(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Writes back a table of the type getPatientOdontogramExceptions returns. Errors are
        /// reported under code 426, not the getter's 425, so the two can be told apart in the error
        /// records.
        /// </summary>
        public static int setPatientOdontogramExceptions(posObjects.logInfo logInfo, dbTITANIUM.PatientOdontogramExceptionsDataTable dt)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientOdontogramExceptionsTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientOdontogramExceptionsTableAdapter();
                    System.Data.DataTable dt_log = dt.Copy();
                    int recs = objAdapter.Update(dt);
                    // prepareLog works from the pre-update copy. The logged rows therefore still
                    // carry their Added, Modified or Deleted states, even though Update has
                    // already accepted the changes in dt.
                    setLog(logInfo, prepareLog(logInfo, dt_log));
                    return recs;
                }
                catch (System.Data.DBConcurrencyException) { return -1; }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 426, Sql.Message, string.Empty, "setPatientOdontogramExceptions(SqlException)"); return 0; }
                catch (Exception ex) { setError(logInfo, 426, ex.Message, string.Empty, "setPatientOdontogramExceptions"); return 0; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientOdontogramExceptionsDataTable dt_Serv = new ServiceData.dbTITANIUM.PatientOdontogramExceptionsDataTable();


                    // Deleted rows are imported along with the rest, because ImportRow copies the
                    // Deleted state instead of skipping the row. Removals made in dt are therefore
                    // still present in the table sent to the service.
                    foreach (dbTITANIUM.PatientOdontogramExceptionsRow row in dt)
                        dt_Serv.ImportRow(row);


                    int resp = myServiceData.setPatientOdontogramExceptions(getServiceDataLogInfo(logInfo), dt_Serv);
                    if (resp == -1) posUtils.msgBoxConcurrency();
                    return resp;

                }
                catch (Exception Ex) { msgBox(logInfo, 426, Ex.Message, string.Empty, "setPatientOdontogramExceptions(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(11.04) - Tabela PatientOdontogramFaces'
        /// <summary>
        /// Reads the PatientOdontogramFaces rows that _GetByPatientID returns for patient Id. It
        /// has the same shape as getPatientOdontogramExceptions and reports failures under code
        /// 427.
        /// </summary>
        public static dbTITANIUM.PatientOdontogramFacesDataTable getPatientOdontogramFaces(posObjects.logInfo logInfo, long Id)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientOdontogramFacesDataTable dt = new dbTITANIUM.PatientOdontogramFacesDataTable();
                    dbTITANIUMTableAdapters.PatientOdontogramFacesTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientOdontogramFacesTableAdapter();
                    dt = objAdapter._GetByPatientID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 427, Sql.Message, Id.ToString(), "getPatientOdontogramFaces(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 427, ex.Message, Id.ToString(), "getPatientOdontogramFaces"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    Byte[] msg = myServiceData.getPatientOdontogramFaces(getServiceDataLogInfo(logInfo), Id);

                    // If the reply does not deserialize into this table type, the exception is
                    // handled by the catch. The caller then sees null, as it would for a database
                    // error on the direct path.
                    dbTITANIUM.PatientOdontogramFacesDataTable dt = ((dbTITANIUM.PatientOdontogramFacesDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 427, Ex.Message, Id.ToString(), "getPatientOdontogramFaces(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Saves face rows using the same copy, update and log sequence as the other writers here.
        /// Failures are identified by code 428 on both paths.
        /// </summary>
        public static int setPatientOdontogramFaces(posObjects.logInfo logInfo, dbTITANIUM.PatientOdontogramFacesDataTable dt)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientOdontogramFacesTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientOdontogramFacesTableAdapter();
                    System.Data.DataTable dt_log = dt.Copy();
                    int recs = objAdapter.Update(dt);
                    // This call must stay after Update. Moving it before Update would log changes
                    // even when the update then throws and nothing is saved.
                    setLog(logInfo, prepareLog(logInfo, dt_log));
                    return recs;
                }
                catch (System.Data.DBConcurrencyException) { return -1; }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 428, Sql.Message, string.Empty, "setPatientOdontogramFaces(SqlException)"); return 0; }
                catch (Exception ex) { setError(logInfo, 428, ex.Message, string.Empty, "setPatientOdontogramFaces"); return 0; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientOdontogramFacesDataTable dt_Serv = new ServiceData.dbTITANIUM.PatientOdontogramFacesDataTable();


                    foreach (dbTITANIUM.PatientOdontogramFacesRow row in dt)
                        dt_Serv.ImportRow(row);


                    // A reply of 0 can mean either that the service saved no rows or that it hit
                    // an error. On this side, only the -1 value is singled out.
                    int resp = myServiceData.setPatientOdontogramFaces(getServiceDataLogInfo(logInfo), dt_Serv);
                    if (resp == -1) posUtils.msgBoxConcurrency();
                    return resp;

                }
                catch (Exception Ex) { msgBox(logInfo, 428, Ex.Message, string.Empty, "setPatientOdontogramFaces(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(12.01) - Tabela PatientSPMSLog_PNP'
        /// <summary>
        /// Reads PatientSPMSLog_PNP rows by the text key NumRequisicao, which is also used
        /// unchanged as the detail string in error reports.
        /// </summary>
        public static dbTITANIUM.PatientSPMSLog_PNPDataTable getPatientSPMSLogPNPByNumRequisicao(posObjects.logInfo logInfo, string NumRequisicao)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientSPMSLog_PNPDataTable dt = new dbTITANIUM.PatientSPMSLog_PNPDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSLog_PNPTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSLog_PNPTableAdapter();
                    // Both setError and msgBox label this method
                    // getPatientSPMSLog_PNPByNumRequisicao, with an underscore, so searches of the
                    // error records need that spelling.
                    dt = objAdapter.GetByNumRequisicao(NumRequisicao);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, NumRequisicao, "getPatientSPMSLog_PNPByNumRequisicao(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, NumRequisicao, "getPatientSPMSLog_PNPByNumRequisicao"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    // NumRequisicao goes to the service unchanged. The reply is a serialized
                    // PatientSPMSLog_PNP table that is cast back on the next step.
                    Byte[] msg = myServiceData.getPatientSPMSLogPNPByNumRequisicao(getServiceDataLogInfo(logInfo), NumRequisicao);

                    dbTITANIUM.PatientSPMSLog_PNPDataTable dt = ((dbTITANIUM.PatientSPMSLog_PNPDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, NumRequisicao, "getPatientSPMSLog_PNPByNumRequisicao(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(12.02) - Tabela PatientSPMSLog'
        /// <summary>
        /// Selects PatientSPMSLog rows by patient through _GetByPatientID, while the next method
        /// selects by NumRequisicao. Both return the same table type, so either result can be
        /// passed to setPatientSPMSLog.
        /// </summary>
        public static dbTITANIUM.PatientSPMSLogDataTable getPatientSPMSLogByPatientId(posObjects.logInfo logInfo, long PatientId)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientSPMSLogDataTable dt = new dbTITANIUM.PatientSPMSLogDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter();
                    dt = objAdapter._GetByPatientID(PatientId);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, PatientId.ToString(), "getPatientSPMSLogByPatientId(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, PatientId.ToString(), "getPatientSPMSLogByPatientId"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    Byte[] msg = myServiceData.getPatientSPMSLogByPatientId(getServiceDataLogInfo(logInfo), PatientId);

                    dbTITANIUM.PatientSPMSLogDataTable dt = ((dbTITANIUM.PatientSPMSLogDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, PatientId.ToString(), "getPatientSPMSLogByPatientId(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Selects PatientSPMSLog rows through _GetByNumRequisicao. On the direct path, a query
        /// that matches nothing gives an empty table, while null means an exception was caught.
        /// </summary>
        public static dbTITANIUM.PatientSPMSLogDataTable getPatientSPMSLogByNumRequisicao(posObjects.logInfo logInfo, string NumRequisicao)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientSPMSLogDataTable dt = new dbTITANIUM.PatientSPMSLogDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter();
                    dt = objAdapter._GetByNumRequisicao(NumRequisicao);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, NumRequisicao, "getPatientSPMSLogByNumRequisicao(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, NumRequisicao, "getPatientSPMSLogByNumRequisicao"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    Byte[] msg = myServiceData.getPatientSPMSLogByNumRequisicao(getServiceDataLogInfo(logInfo), NumRequisicao);

                    dbTITANIUM.PatientSPMSLogDataTable dt = ((dbTITANIUM.PatientSPMSLogDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, NumRequisicao, "getPatientSPMSLogByNumRequisicao(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Saves all pending changes of a PatientSPMSLog table through Update. insertPatientSPMSLog
        /// differs: on the direct path it passes only the first row's values to _Insert.
        /// </summary>
        public static int setPatientSPMSLog(posObjects.logInfo logInfo, dbTITANIUM.PatientSPMSLogDataTable dt)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter();
                    System.Data.DataTable dt_log = dt.Copy();
                    int recs = objAdapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dt_log));
                    return recs;
                }
                catch (System.Data.DBConcurrencyException) { return -1; }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, string.Empty, "setPatientSPMSLog(SqlException)"); return 0; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, string.Empty, "setPatientSPMSLog"); return 0; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientSPMSLogDataTable dt_Serv = new ServiceData.dbTITANIUM.PatientSPMSLogDataTable();


                    foreach (dbTITANIUM.PatientSPMSLogRow row in dt)
                        dt_Serv.ImportRow(row);


                    int resp = myServiceData.setPatientSPMSLog(getServiceDataLogInfo(logInfo), dt_Serv);
                    if (resp == -1) posUtils.msgBoxConcurrency();
                    return resp;

                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, string.Empty, "setPatientSPMSLog(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// On the direct path only dt[0] is read and success returns 1. On the proxy path every row
        /// is sent, and the service's long reply is returned as it is.
        /// </summary>
        public static long insertPatientSPMSLog(posObjects.logInfo logInfo, dbTITANIUM.PatientSPMSLogDataTable dt)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSLogTableAdapter();
                    // _Insert leaves row states untouched, so the copy holds exactly the rows in
                    // dt, including rows after the first that the direct path does not pass to
                    // _Insert.
                    System.Data.DataTable dt_log = dt.Copy();
                    // An empty dt makes dt[0] throw, and the general catch turns that into a
                    // setError entry with code 999 and a result of 0. A typed-row property may
                    // also throw when its column holds DBNull, with the same outcome.
                    int recs = objAdapter._Insert(dt[0].Patient_ID,
                                                  dt[0].DataPesquisa,
                                                  dt[0].NumRequisicao,
                                                  dt[0].PinAgendamento,
                                                  dt[0].PinPrestacao,
                                                  dt[0].ResPesquisa,
                                                  dt[0].ResEfetivacao,
                                                  dt[0].ResItems);
                    setLog(logInfo, prepareLog(logInfo, dt_log));
                    // recs is not used as the result; every success on this path returns 1.
                    return 1;
                }
                catch (System.Data.DBConcurrencyException) { return -1; }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, string.Empty, "insertPatientSPMSLog(SqlException)"); return 0; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, string.Empty, "insertPatientSPMSLog"); return 0; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientSPMSLogDataTable dt_Serv = new ServiceData.dbTITANIUM.PatientSPMSLogDataTable();


                    foreach (dbTITANIUM.PatientSPMSLogRow row in dt)
                        dt_Serv.ImportRow(row);


                    // resp is a long here, unlike the int replies of the other writers, and -1 is
                    // still the concurrency value checked next.
                    long resp = myServiceData.insertPatientSPMSLog(getServiceDataLogInfo(logInfo), dt_Serv);
                    if (resp == -1) posUtils.msgBoxConcurrency();
                    return resp;

                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, string.Empty, "insertPatientSPMSLog(E)"); return 0; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion

        #region '(12.03) - Tabela PatientSPMSRequisicoes'
        /// <summary>
        /// Reads PatientSPMSRequisicoes rows for a patient through the adapter's
        /// _GetDataByPatientID query. Failures return null and are reported under code 999.
        /// </summary>
        public static dbTITANIUM.PatientSPMSRequisicoesDataTable getPatientSPMSRequisicoesByPatientId(posObjects.logInfo logInfo, long PatientId)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = new dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    dt = objAdapter._GetDataByPatientID(PatientId);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, PatientId.ToString(), "getPatientSPMSRequisicoesByPatientId(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, PatientId.ToString(), "getPatientSPMSRequisicoesByPatientId"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    Byte[] msg = myServiceData.getPatientSPMSRequisicoesByPatientId(getServiceDataLogInfo(logInfo), PatientId);

                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = ((dbTITANIUM.PatientSPMSRequisicoesDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, PatientId.ToString(), "getPatientSPMSRequisicoesByPatientId(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        /// <summary>
        /// Uses the same NumRequisicao key as getPatientSPMSLogByNumRequisicao, so a caller can
        /// fetch the log rows and the requisition rows with one string.
        /// </summary>
        public static dbTITANIUM.PatientSPMSRequisicoesDataTable getPatientSPMSRequisicoesByNumRequisicao(posObjects.logInfo logInfo, string NumRequisicao)
        {
            //-------------------------
            // WEB SERVICE
            //-------------------------
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = new dbTITANIUM.PatientSPMSRequisicoesDataTable();
                    dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter objAdapter = new dbTITANIUMTableAdapters.PatientSPMSRequisicoesTableAdapter();
                    dt = objAdapter._GetDataByNumRequisicao(NumRequisicao);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException Sql) { setError(logInfo, 999, Sql.Message, NumRequisicao, "getPatientSPMSRequisicoesByNumRequisicao(SqlException)"); return null; }
                catch (Exception ex) { setError(logInfo, 999, ex.Message, NumRequisicao, "getPatientSPMSRequisicoesByNumRequisicao"); return null; }
            }
            //-------------------------
            // WEB SERVICE
            //-------------------------
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData myServiceData = getServiceData(logInfo);

                    Byte[] msg = myServiceData.getPatientSPMSRequisicoesByNumRequisicao(getServiceDataLogInfo(logInfo), NumRequisicao);

                    // As in every reader here, a failed cast or deserialization ends in msgBox and
                    // a null result rather than an exception thrown to the caller.
                    dbTITANIUM.PatientSPMSRequisicoesDataTable dt = ((dbTITANIUM.PatientSPMSRequisicoesDataTable)DeserializeData(msg));


                    return dt;
                }
                catch (Exception Ex) { msgBox(logInfo, 999, Ex.Message, NumRequisicao, "getPatientSPMSRequisicoesByNumRequisicao(E)"); return null; }
                finally { System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default; }
            }
        }
        #endregion
    }
}
