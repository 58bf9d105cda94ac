/*
 * Reads and writes patient records, their conventions, episodes, treatment plans, treatments and
 * treatment invoices along one of two paths chosen by IsWebService. When it is true, typed table
 * adapters query the database directly and write failures through setError; otherwise a
 * ServiceData proxy does the work, reads come back as bytes that DeserializeData turns into a
 * table, and failures go through msgBox. Reads return the typed table or null on failure. Writes
 * return a row count or status, -1 on a concurrency conflict and 0 on other failures. On the
 * direct path each write copies its input table before changing it and hands the copy to
 * prepareLog and setLog.
 */
using System;
using System.Data;
using posUtils = Dordebex.posUtils;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>
        /// Loads one patient by ID. On the direct path _GetById fills the table; on the service
        /// path the proxy returns bytes that are deserialized and cast. Returns null on any
        /// failure, after it has been reported.
        /// </summary>
        public static dbTITANIUM.PatientDataTable getPatient(posObjects.logInfo logInfo, long Id)
        {
            // IsWebService picks the branch: true means this process talks to the database itself,
            // false means every call goes through ServiceData.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientDataTable dt = new dbTITANIUM.PatientDataTable();
                    dbTITANIUMTableAdapters.PatientTableAdapter ta = new dbTITANIUMTableAdapters.PatientTableAdapter();
                    // The adapter's returned table replaces the empty one built above, so that
                    // instance is never what gets returned.
                    dt = ta._GetById(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // SqlException is caught before Exception so database errors carry the
                    // "(SqlException)" tag. Both catches pass the same code 111 and the ID as the
                    // key.
                    setError(logInfo, 111, ex.Message, Id.ToString(), "getPatient(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 111, ex.Message, Id.ToString(), "getPatient");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor covers the remote round trip; the finally block puts back
                    // the default cursor on every exit, including returns from inside try and
                    // catch.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatient(getServiceDataLogInfo(logInfo), Id);

                    // If DeserializeData yields a table of another type, the cast on the next line
                    // throws InvalidCastException, which the catch below turns into a msgBox
                    // report and a null result.
                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientDataTable dtResult = (dbTITANIUM.PatientDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    // The service path has a single catch-all, so SQL, network and cast errors all
                    // share the "(E)" tag.
                    msgBox(logInfo, 111, ex.Message, Id.ToString(), "getPatient(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same as the ID lookup, but sends Id together with action to _GetByNavigation and lets
        /// that query decide which patient row to return. The service overload receives the same
        /// pair.
        /// </summary>
        public static dbTITANIUM.PatientDataTable getPatient(posObjects.logInfo logInfo, long Id, string action)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientDataTable dt = new dbTITANIUM.PatientDataTable();
                    dbTITANIUMTableAdapters.PatientTableAdapter ta = new dbTITANIUMTableAdapters.PatientTableAdapter();
                    dt = ta._GetByNavigation(Id, action);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 112, ex.Message, Id.ToString(), "getPatient(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    // The general catch logs "Id|action", for example "42|x". The SqlException
                    // catch above logs only the ID.
                    setError(logInfo, 112, ex.Message, Id.ToString() + "|" + action, "getPatient");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatient(getServiceDataLogInfo(logInfo), Id, action);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientDataTable dtResult = (dbTITANIUM.PatientDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 112, ex.Message, Id.ToString() + "|" + action, "getPatient(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks a patient up by NUtente instead of ID. The string goes unchanged into both the
        /// adapter query and the service call, and every failure is reported with code 999 and the
        /// NUtente as key.
        /// </summary>
        public static dbTITANIUM.PatientDataTable getPatient(posObjects.logInfo logInfo, string NUtente)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientDataTable dt = new dbTITANIUM.PatientDataTable();
                    dbTITANIUMTableAdapters.PatientTableAdapter ta = new dbTITANIUMTableAdapters.PatientTableAdapter();
                    dt = ta._GetByNUtente(NUtente);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, NUtente, "getPatient(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, NUtente, "getPatient");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatient(getServiceDataLogInfo(logInfo), NUtente);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientDataTable dtResult = (dbTITANIUM.PatientDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, NUtente, "getPatient(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns a two-element array: index 0 holds what _GetFirstNumber returns and index 1 what
        /// _GetLastNumber returns. On the service path the proxy builds the array.
        /// </summary>
        public static long[] getPatientFirstLastNumber(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientDataTable dt = new dbTITANIUM.PatientDataTable();
                    dbTITANIUMTableAdapters.PatientTableAdapter ta = new dbTITANIUMTableAdapters.PatientTableAdapter();

                    long[] valores = new long[2];
                    // Each scalar goes through Convert.ToInt32 before being widened into the long
                    // slot, so a value outside the int range throws and the catch below applies.
                    valores[0] = Convert.ToInt32(ta._GetFirstNumber());
                    valores[1] = Convert.ToInt32(ta._GetLastNumber());
                    return valores;
                }
                catch (System.Exception)
                {
                    // Any failure returns null without calling setError or msgBox, so callers must
                    // check for null and get no report.
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    // The service result is returned as is; the wait cursor is reset in finally.
                    return serviceData.getPatientFirstLastNumber(getServiceDataLogInfo(logInfo));
                }
                catch (Exception)
                {
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads rows from the Appointments table for patient Id through _GetAttendanceLevel and
        /// returns them unchanged. Failures are reported with code 184.
        /// </summary>
        public static dbTITANIUM.AppointmentsDataTable getPatientAttendanceLevel(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.AppointmentsDataTable dt = new dbTITANIUM.AppointmentsDataTable();
                    dbTITANIUMTableAdapters.AppointmentsTableAdapter ta = new dbTITANIUMTableAdapters.AppointmentsTableAdapter();
                    // The adapter's table is returned directly; the dt built above it is not used.
                    return ta._GetAttendanceLevel(Id);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 184, ex.Message, Id.ToString(), "getPatientAttendanceLevel(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 184, ex.Message, Id.ToString(), "getPatientAttendanceLevel");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatientAttendanceLevel(getServiceDataLogInfo(logInfo), Id);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.AppointmentsDataTable dtResult = (dbTITANIUM.AppointmentsDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 184, ex.Message, Id.ToString(), "getPatientAttendanceLevel(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves the patient in row 0 of dt, choosing the action from that row's RowState. An Added
        /// row goes to insertPatient, a Modified row to _Update, and a Deleted row is turned into
        /// an inactive row and also sent to _Update. Returns 1 on the direct path once the switch
        /// finishes, -1 on DBConcurrencyException and 0 on other errors. On the service path it
        /// returns whatever the service returns.
        /// </summary>
        public static int setPatient(posObjects.logInfo logInfo, dbTITANIUM.PatientDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientTableAdapter ta = new dbTITANIUMTableAdapters.PatientTableAdapter();
                    // The copy is taken before the switch changes any row state, so the log still
                    // shows a Deleted row as Deleted and not as the Modified row it becomes below.
                    DataTable dtLog = dt.Copy();

                    // Only the first row is looked at. An empty table throws here, and the general
                    // catch returns 0.
                    switch (dt.Rows[0].RowState)
                    {
                        // insertPatient copies, inserts and logs the row itself, so this case adds
                        // no log of its own. The ID that insertPatient returns is not passed back;
                        // the method still returns 1.
                        case DataRowState.Added: insertPatient(logInfo, dt); break;
                        case DataRowState.Modified:
                        case DataRowState.Deleted:

                            #region Mudança de estado do registo "Ativo" para Recycle bin            
                            // A deleted patient is kept in the table as inactive; this is the
                            // soft-delete path behind the Recycle bin region.
                            if (dt.Rows[0].RowState == DataRowState.Deleted)
                            {
                                // RejectChanges puts the Deleted row back to Unchanged with its
                                // original values. Without it, reading dt[0].ID or any other field
                                // on a Deleted row throws DeletedRowInaccessibleException.
                                dt[0].RejectChanges();
                                // Setting Active to false makes the row Modified again, and
                                // _Update below stores Active = false for that ID.
                                dt[0].Active = false;
                            }
                            #endregion

                            // Nullable string fields are sent as empty strings, Afiliate and
                            // TypeIdentification as 0, and a null ExpiryTypeIdentification as the
                            // current time. ID, Active, Sex, Birthday and SendSms have no null
                            // check, so a DBNull in any of them throws and the method returns 0.
                            ta._Update(dt[0].ID, dt[0].Active, dt[0].IsTitleNull() ? string.Empty : dt[0].Title, dt[0].IsNameNull() ? string.Empty : dt[0].Name, dt[0].Sex, dt[0].Birthday, dt[0].IsStandardNotesNull() ? string.Empty : dt[0].StandardNotes, dt[0].IsClinicNotesNull() ? string.Empty : dt[0].ClinicNotes, dt[0].IsJobNull() ? string.Empty : dt[0].Job, dt[0].IsNIFNull() ? string.Empty : dt[0].NIF, dt[0].IsNBenefNull() ? string.Empty : dt[0].NBenef, dt[0].IsNUtenteNull() ? string.Empty : dt[0].NUtente, dt[0].IsContactPhoneNull() ? string.Empty : dt[0].ContactPhone, dt[0].IsAlertsNull() ? string.Empty : dt[0].Alerts, dt[0].IsConvencaoNull() ? string.Empty : dt[0].Convencao, dt[0].IsCentroSaudeNull() ? string.Empty : dt[0].CentroSaude, dt[0].IsOtherNotesNull() ? string.Empty : dt[0].OtherNotes, dt[0].IsAppointmentMotiveNull() ? string.Empty : dt[0].AppointmentMotive, dt[0].SendSms, dt[0].IsAfiliateNull() ? 0 : dt[0].Afiliate, dt[0].IsHowMeetUsNull() ? string.Empty : dt[0].HowMeetUs, dt[0].IsTypeIdentificationNull() ? 0 : dt[0].TypeIdentification, dt[0].IsNumTypeIdentificationNull() ? string.Empty : dt[0].NumTypeIdentification, dt[0].IsExpiryTypeIdentificationNull() ? DateTime.Now : dt[0].ExpiryTypeIdentification, dt[0].IsBirthCountryNull() ? string.Empty : dt[0].BirthCountry, dt[0].IsNumDriveLicenseNull() ? string.Empty : dt[0].NumDriveLicense, dt[0].IsNatCountryNull() ? string.Empty : dt[0].NatCountry, dt[0].IsNatCityNull() ? string.Empty : dt[0].NatCity, dt[0].IsNatRegionNull() ? string.Empty : dt[0].NatRegion, dt[0].IsNatPrishNull() ? string.Empty : dt[0].NatPrish);
                            // The log is written only after _Update succeeds. If the update
                            // throws, nothing is logged for this row.
                            setLog(logInfo, prepareLog(logInfo, dtLog));
                            break;
                        // Unchanged or Detached rows write nothing and still return 1.
                        default: break;
                    }
                    // 1 means the switch finished without an exception. It is not a count of
                    // affected rows.
                    return 1;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A concurrency conflict returns -1 without calling setError. On the service
                    // path the same -1 shows msgBoxConcurrency instead.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 113, ex.Message, string.Empty, "setPatient(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 113, ex.Message, string.Empty, "setPatient");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    // The service's PatientDataTable is a separate type, so rows are moved across
                    // with ImportRow. ImportRow keeps each row's values and RowState, so the
                    // service still sees Added, Modified or Deleted rows.
                    ServiceData.dbTITANIUM.PatientDataTable dt1 = new ServiceData.dbTITANIUM.PatientDataTable();
                    foreach (dbTITANIUM.PatientRow dr in dt)
                        dt1.ImportRow(dr);

                    int result = serviceData.setPatient(getServiceDataLogInfo(logInfo), dt1);

                    // -1 from the service is the concurrency result; the user is shown
                    // msgBoxConcurrency and the -1 is still returned to the caller.
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 113, ex.Message, string.Empty, "setPatient(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts row 0 of dt through _InsertPatient2 and returns the new patient ID, which it
        /// reads from row 0 of the table that call returns. Returns -1 on DBConcurrencyException
        /// and 0 on other errors. Unlike setPatient, it passes the fields without null checks.
        /// </summary>
        public static long insertPatient(posObjects.logInfo logInfo, dbTITANIUM.PatientDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientTableAdapter ta = new dbTITANIUMTableAdapters.PatientTableAdapter();

                    DataTable dtLog = dt.Copy();

                    // Every field of dt[0] is read directly, so a DBNull in any of them throws
                    // before the insert runs and the method returns 0.
                    dbTITANIUM.PatientDataTable tableId = ta._InsertPatient2(dt[0].Title, dt[0].Name, dt[0].Sex, dt[0].Birthday, dt[0].StandardNotes, dt[0].ClinicNotes, dt[0].Job, dt[0].NIF, dt[0].NBenef, dt[0].NUtente, dt[0].ContactPhone, dt[0].Alerts, dt[0].Staff_ID, dt[0].Convencao, dt[0].CentroSaude, dt[0].NBenefValidade, dt[0].OtherNotes, dt[0].AppointmentMotive, dt[0].Afiliate, dt[0].HowMeetUs, dt[0].TypeIdentification, dt[0].NumTypeIdentification, dt[0].ExpiryTypeIdentification, dt[0].BirthCountry, dt[0].NumDriveLicense, dt[0].NatCountry, dt[0].NatCity, dt[0].NatRegion, dt[0].NatPrish);
                    
                    setLog(logInfo, prepareLog(logInfo, dtLog));

                    // If _InsertPatient2 returns an empty table, indexing row 0 throws, the
                    // general catch runs and 0 is returned, even though the insert has already
                    // been logged on the line above.
                    return tableId[0].ID;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPatient(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertPatient");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientDataTable dt1 = new ServiceData.dbTITANIUM.PatientDataTable();
                    foreach (dbTITANIUM.PatientRow dr in dt)
                        dt1.ImportRow(dr);

                    long result = serviceData.insertPatient(getServiceDataLogInfo(logInfo), dt1);

                    // -1 from the service triggers msgBoxConcurrency; 0 or a positive ID is
                    // returned as is.
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertPatient(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the conventions of patient Id for the clinic location given in the third argument.
        /// Both values go unchanged to _GetByPatientID or to the service.
        /// </summary>
        public static dbTITANIUM.PatientConventionsDataTable getPatientConventions(posObjects.logInfo logInfo, long Id, long logInfo_ClinicsLocations_ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientConventionsDataTable dt = new dbTITANIUM.PatientConventionsDataTable();
                    dbTITANIUMTableAdapters.PatientConventionsTableAdapter ta = new dbTITANIUMTableAdapters.PatientConventionsTableAdapter();
                    dt = ta._GetByPatientID(Id, logInfo_ClinicsLocations_ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, Id.ToString(), "getPatientConventions(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, Id.ToString(), "getPatientConventions");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatientConventions(getServiceDataLogInfo(logInfo), Id, logInfo_ClinicsLocations_ID);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientConventionsDataTable dtResult = (dbTITANIUM.PatientConventionsDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, Id.ToString(), "getPatientConventions(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves every changed row of a conventions table with the adapter's Update. On the direct
        /// path it returns the count Update reports, -1 on DBConcurrencyException or 0 on other
        /// errors.
        /// </summary>
        public static int setPatientConventions(posObjects.logInfo logInfo, dbTITANIUM.PatientConventionsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientConventionsTableAdapter ta = new dbTITANIUMTableAdapters.PatientConventionsTableAdapter();

                    // The copy is taken before Update because an adapter update normally accepts
                    // the changes afterwards; that would clear row states and drop deleted rows,
                    // and the log would no longer show what changed.
                    DataTable dtLog = dt.Copy();

                    // Update handles inserts, updates and deletes by each row's RowState. Unlike
                    // patients and treatment plans, Deleted rows here are removed for real.
                    int result = ta.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // A conflict returns -1 and skips the log, because setLog is only reached
                    // after Update succeeds.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPatientConventions(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPatientConventions");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    // ImportRow keeps RowState, so the service receives the same pending changes
                    // it would apply on the direct path.
                    ServiceData.dbTITANIUM.PatientConventionsDataTable dt1 = new ServiceData.dbTITANIUM.PatientConventionsDataTable();
                    foreach (dbTITANIUM.PatientConventionsRow dr in dt)
                        dt1.ImportRow(dr);

                    int result = serviceData.setPatientConventions(getServiceDataLogInfo(logInfo), dt1);

                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setPatientConventions(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Creates an episode for patientId through _InsertEpisode, tagged with the logged-in staff
        /// ID, and returns the table that call produces. Failures return null.
        /// </summary>
        public static dbTITANIUM.PatientEpisodeDataTable insertPatientEpisode(posObjects.logInfo logInfo, long patientId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientEpisodeDataTable dt = new dbTITANIUM.PatientEpisodeDataTable();
                    dbTITANIUMTableAdapters.PatientEpisodeTableAdapter ta = new dbTITANIUMTableAdapters.PatientEpisodeTableAdapter();
                    // logInfo.staffRow must hold at least one row. If it is empty, this throws and
                    // the method returns null before anything is inserted.
                    dt = ta._InsertEpisode(patientId, logInfo.staffRow[0].ID);

                    // The log is built from the table the insert returned, so it holds the episode
                    // as stored and not an input table.
                    DataTable dtLog = dt.Copy();
                    setLog(logInfo, prepareLog(logInfo, dtLog));

                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, patientId.ToString(), "insertPatientEpisode(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, patientId.ToString(), "insertPatientEpisode");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    // Only patientId and the service log info are sent; the staff ID is not passed
                    // separately here.
                    byte[] bytes = serviceData.insertPatientEpisode(getServiceDataLogInfo(logInfo), patientId);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientEpisodeDataTable dtResult = (dbTITANIUM.PatientEpisodeDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, patientId.ToString(), "insertPatientEpisode(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the episodes of patient Id. justActives is forwarded to _GetByPatient_ID or to the
        /// service, which decide how it filters.
        /// </summary>
        public static dbTITANIUM.PatientEpisodeDataTable getPatientEpisode(posObjects.logInfo logInfo, long Id, bool justActives)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientEpisodeDataTable dt = new dbTITANIUM.PatientEpisodeDataTable();
                    dbTITANIUMTableAdapters.PatientEpisodeTableAdapter ta = new dbTITANIUMTableAdapters.PatientEpisodeTableAdapter();
                    dt = ta._GetByPatient_ID(Id, justActives);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // The key joins ID and flag with "|", for example "7|True", since
                    // bool.ToString gives "True" or "False".
                    setError(logInfo, 999, ex.Message, Id.ToString() + "|" + justActives.ToString(), "getPatientEpisode(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, Id.ToString() + "|" + justActives.ToString(), "getPatientEpisode");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatientEpisode(getServiceDataLogInfo(logInfo), Id, justActives);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientEpisodeDataTable dtResult = (dbTITANIUM.PatientEpisodeDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, Id.ToString() + "|" + justActives.ToString(), "getPatientEpisode(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the treatment plan rows of patient Id; failures are reported with code 185.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsPlanDataTable getPatientTreatmentsPlan(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsPlanDataTable dt = new dbTITANIUM.PatientTreatmentsPlanDataTable();
                    dbTITANIUMTableAdapters.PatientTreatmentsPlanTableAdapter ta = new dbTITANIUMTableAdapters.PatientTreatmentsPlanTableAdapter();
                    dt = ta._GetByPatientID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 185, ex.Message, Id.ToString(), "getPatientTreatmentsPlan(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 185, ex.Message, Id.ToString(), "getPatientTreatmentsPlan");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatientTreatmentsPlan(getServiceDataLogInfo(logInfo), Id);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientTreatmentsPlanDataTable dtResult = (dbTITANIUM.PatientTreatmentsPlanDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 185, ex.Message, Id.ToString(), "getPatientTreatmentsPlan(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves a treatment plan table. On the direct path it first turns deleted rows back into
        /// kept rows with Active = 0, then writes every change with Update, and it uses two try
        /// blocks so a failure is tagged "parte 1" or "parte 2".
        /// </summary>
        public static int setPatientTreatmentsPlan(posObjects.logInfo logInfo, dbTITANIUM.PatientTreatmentsPlanDataTable dt)
        {
            // The adapter and the empty dtLog are created before the branch, so the service path
            // also builds them without using them.
            dbTITANIUMTableAdapters.PatientTreatmentsPlanTableAdapter ta = new dbTITANIUMTableAdapters.PatientTreatmentsPlanTableAdapter();
            // dtLog starts empty and is replaced by a copy of dt only once the first try block
            // runs.
            DataTable dtLog = new DataTable();

            if (IsWebService)
            {
                try
                {
                    // The copy is taken before the soft-delete loop, so the log keeps the rows
                    // that were marked Deleted.
                    dtLog = dt.Copy();
                    #region Mudança de estado dos registos "Ativo" para Recycle Bin
                    // Changing a row's RowState does not add or remove rows from dt.Rows, so
                    // changing rows while iterating here is allowed.
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                        {
                            // RejectChanges brings the Deleted row back with its original values.
                            // Setting Active to 0 then makes it Modified, so Update below writes
                            // an update instead of a delete.
                            dr.RejectChanges();
                            dr["Active"] = 0;
                        }
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    // "parte 1" marks a failure while preparing rows, before anything has been
                    // written.
                    setError(logInfo, 186, ex.Message, "parte 1", "setPatientTreatmentsPlan");
                    return 0;
                }

                #region set data
                try
                {
                    // Rows restored by the loop now count as Modified and are updated; Added rows
                    // are inserted.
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
                    setError(logInfo, 186, ex.Message, string.Empty, "setPatientTreatmentsPlan(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    // "parte 2" marks a non-SQL failure during Update or logging. The service
                    // catch below uses the same tag.
                    setError(logInfo, 186, ex.Message, "parte 2", "setPatientTreatmentsPlan");
                    return 0;
                }
                #endregion
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientTreatmentsPlanDataTable dt1 = new ServiceData.dbTITANIUM.PatientTreatmentsPlanDataTable();
                    foreach (dbTITANIUM.PatientTreatmentsPlanRow dr in dt)
                        dt1.ImportRow(dr);

                    int result = serviceData.setPatientTreatmentsPlan(getServiceDataLogInfo(logInfo), dt1);

                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    // Reuses the "parte 2" key with code 186, so service failures can only be told
                    // apart by the "(E)" tag.
                    msgBox(logInfo, 186, ex.Message, "parte 2", "setPatientTreatmentsPlan(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads a patient's treatments by patient Id; failures are reported with code 114.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsDataTable getPatientTreatments(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsDataTable dt = new dbTITANIUM.PatientTreatmentsDataTable();
                    dbTITANIUMTableAdapters.PatientTreatmentsTableAdapter ta = new dbTITANIUMTableAdapters.PatientTreatmentsTableAdapter();
                    dt = ta._GetByPatientID(Id);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 114, ex.Message, Id.ToString(), "getPatientTreatments(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 114, ex.Message, Id.ToString(), "getPatientTreatments");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    byte[] bytes = serviceData.getPatientTreatments(getServiceDataLogInfo(logInfo), Id);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientTreatmentsDataTable dtResult = (dbTITANIUM.PatientTreatmentsDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 114, ex.Message, Id.ToString(), "getPatientTreatments(E)");
                    return null;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves every change in a treatments table through the adapter's Update, with the same
        /// return values as setPatientConventions: the row count, -1 on a conflict or 0 on other
        /// errors. Deleted rows are removed, not made inactive.
        /// </summary>
        public static int setPatientTreatments(posObjects.logInfo logInfo, dbTITANIUM.PatientTreatmentsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.PatientTreatmentsTableAdapter ta = new dbTITANIUMTableAdapters.PatientTreatmentsTableAdapter();

                    // The copy comes before Update so the log still sees the pending row states
                    // and the deleted rows.
                    DataTable dtLog = dt.Copy();

                    // The log below is written only if Update returns without throwing.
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
                    setError(logInfo, 115, ex.Message, string.Empty, "setPatientTreatments(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 115, ex.Message, string.Empty, "setPatientTreatments");
                    return 0;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    ServiceData.dbTITANIUM.PatientTreatmentsDataTable dt1 = new ServiceData.dbTITANIUM.PatientTreatmentsDataTable();
                    foreach (dbTITANIUM.PatientTreatmentsRow dr in dt)
                        dt1.ImportRow(dr);

                    // -1 from the service shows msgBoxConcurrency and is still returned.
                    int result = serviceData.setPatientTreatments(getServiceDataLogInfo(logInfo), dt1);

                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 115, ex.Message, string.Empty, "setPatientTreatments(E)");
                    return 0;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the invoice rows for patient Id. The direct query also gets the logged-in staff
        /// ID; the service call sends only Id and the service log info.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoice(posObjects.logInfo logInfo, long Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dt = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    dbTITANIUMTableAdapters.PatientTreatmentsInvoiceTableAdapter ta = new dbTITANIUMTableAdapters.PatientTreatmentsInvoiceTableAdapter();
                    // As in insertPatientEpisode, an empty logInfo.staffRow throws here and the
                    // method returns null with code 159.
                    dt = ta._GetByPatientID(Id, logInfo.staffRow[0].ID);
                    return dt;
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    setError(logInfo, 159, ex.Message, Id.ToString(), "getPatientTreatmentsInvoice(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 159, ex.Message, Id.ToString(), "getPatientTreatmentsInvoice");
                    return null;
                }
            }
            else
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    ServiceData.ServiceData serviceData = getServiceData(logInfo);

                    // The result is deserialized and cast like the other reads; a wrong table type
                    // ends in msgBox and null.
                    byte[] bytes = serviceData.getPatientTreatmentsInvoice(getServiceDataLogInfo(logInfo), Id);

                    var ds = DeserializeData(bytes);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtResult = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)ds;
                    return dtResult;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 159, ex.Message, Id.ToString(), "getPatientTreatmentsInvoice(E)");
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
