/*
 * Reads and saves patient diary entries, diary templates, tags, pins, merges and patient top
 * records through static methods that each run one of two paths. When IsWebService is true, a
 * method calls a typed table adapter directly and reports failures with setError. Otherwise it
 * shows the wait cursor, calls a matching method on the ServiceData proxy from getServiceData, and
 * reports failures with msgBox. Remote reads arrive as byte arrays that DeserializeData turns into
 * the expected typed table. Getters return null on failure, and setters return 0 on failure and -1
 * on a concurrency conflict.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using Dordebex.dbTITANIUMTableAdapters;

using static Dordebex.posObjects;

namespace Dordebex {
    public partial class posAccessBD {
        /// <summary>
        /// Returns the PatientDiaryTemplates rows that _GetLastTemplateByPatientID finds for the
        /// patient and diary template; which row counts as last is decided by that adapter query.
        /// Null means the read failed on either path, so callers must tell it apart from a table
        /// that was read successfully.
        /// </summary>
        public static dbTITANIUM.PatientDiaryTemplatesDataTable getPatientDiaryTemplatesLastByPatientID(logInfo logInfo, long patientId, long diaryTemplateId) {
            // IsWebService selects the direct adapter path; the else branch sends the same request
            // through the ServiceData proxy, and no cursor or message box is touched on the direct
            // path.
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryTemplatesDataTable dt = new dbTITANIUM.PatientDiaryTemplatesDataTable();
                    PatientDiaryTemplatesTableAdapter adapter = new PatientDiaryTemplatesTableAdapter();
                    dt = adapter._GetLastTemplateByPatientID(patientId, diaryTemplateId);
                    return dt;
                } catch (SqlException sqlEx) {
                    // The context string joins the two arguments with a pipe, so patient 42 and
                    // template 7 are logged as "42|7". The suffix on the method name tells this
                    // SqlException catch apart from the general one below.
                    setError(logInfo, 999, sqlEx.Message, patientId.ToString() + "|" + diaryTemplateId.ToString(), "getPatientDiaryTemplatesLastByPatientID(SqlException)");
                    // The error is recorded and swallowed, not rethrown, so null is the only
                    // signal the caller gets.
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, patientId.ToString() + "|" + diaryTemplateId.ToString(), "getPatientDiaryTemplatesLastByPatientID");
                    return null;
                }
            } else {
                try {
                    // The wait cursor is set before the proxy is created, so getServiceData and
                    // the remote round trip both run under it. The finally block puts the default
                    // cursor back even when the call throws.
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getPatientDiaryTemplatesLastByPatientID(getServiceDataLogInfo(logInfo), patientId, diaryTemplateId);
                    // If the bytes deserialize to any other type, this cast throws
                    // InvalidCastException, which the catch below reports with msgBox and turns
                    // into null.
                    dbTITANIUM.PatientDiaryTemplatesDataTable data = (dbTITANIUM.PatientDiaryTemplatesDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    // Every exception on this path lands here, including those from the proxy and
                    // from DeserializeData, and the error goes to msgBox rather than setError.
                    msgBox(logInfo, 999, ex.Message, patientId.ToString() + "|" + diaryTemplateId.ToString(), "getPatientDiaryTemplatesLastByPatientID(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves PatientDiaryTemplates changes row by row on the direct path and through
        /// ServiceData otherwise. It returns a count, 0 on failure or -1 on a concurrency conflict.
        /// The staff ID stored with each inserted or updated row comes from logInfo.staffRow[0], so
        /// that table needs at least one row.
        /// </summary>
        public static int setPatientDiaryTemplates(logInfo logInfo, dbTITANIUM.PatientDiaryTemplatesDataTable dt) {
            if (IsWebService) {
                try {
                    PatientDiaryTemplatesTableAdapter daPatientDiaryTemplates = new PatientDiaryTemplatesTableAdapter();
                    // The copy is taken before any AcceptChanges below, because accepting turns
                    // Added and Modified rows into Unchanged ones and drops Deleted ones.
                    // prepareLog therefore sees the table as it was submitted.
                    DataTable logInfoData = dt.Copy();
                    Int32 result = 1;
                    bool updateTable = false;

                    // Each Added or Modified row is written with its own call before the next row
                    // is read. A failure midway therefore leaves the earlier rows saved and
                    // accepted, returns 0 and writes no log.
                    foreach (dbTITANIUM.PatientDiaryTemplatesRow row in dt) {
                        // RowState is checked first because reading a column of a Deleted row
                        // throws, and the short-circuit keeps IsIsPDFNull away from those rows.
                        // Setting IsPDF on an Unchanged row whose value is null makes that row
                        // Modified, so it is then sent through _Update.
                        if (row.RowState != DataRowState.Deleted && row.IsIsPDFNull())
                            row.IsPDF = false;

                        if (row.RowState == DataRowState.Added) { // New Row
                            // A null Valorization is sent as 0, and _Insert takes no row ID.
                            // AcceptChanges then marks the row Unchanged, so the table Update
                            // after the loop does not insert it again.
                            daPatientDiaryTemplates._Insert(row.PatientDiary_ID, row.Content, (row.IsValorizationNull() ? 0 : row.Valorization), logInfo.staffRow[0].ID, row.IsPDF);
                            row.AcceptChanges();
                        } else if (row.RowState == DataRowState.Modified) { // Modified Row
                            // Updates by row.ID with the same null-to-0 rule for Valorization.
                            // Accepting the row here keeps the later table Update from writing it
                            // a second time.
                            daPatientDiaryTemplates._Update(row.ID, row.PatientDiary_ID, row.Content, (row.IsValorizationNull() ? 0 : row.Valorization), logInfo.staffRow[0].ID, row.IsPDF);
                            row.AcceptChanges();
                        } else {
                            // Any other state hands the whole table to the adapter's Update once,
                            // after the loop. Its returned count replaces result. The count from
                            // _Insert and _Update is never kept, so with only added or modified
                            // rows the method returns 1.
                            updateTable = true;
                        }
                    }
                    // By this point every Added and Modified row has been accepted, so Update only
                    // writes the rows still pending, the Deleted ones. For example, a table of two
                    // added rows and one deleted row returns 1, the single delete.
                    if (updateTable)
                        result = daPatientDiaryTemplates.Update(dt);
                    // The log is written only after every database call has succeeded; any
                    // exception skips it.
                    setLog(logInfo, prepareLog(logInfo, logInfoData));
                    return result;
                } catch (DBConcurrencyException) {
                    return -1;
                } catch (SqlException sqlEx) {
                    // Save failures here use error code 664, where most reads in this class use
                    // 999.
                    setError(logInfo, 664, sqlEx.Message, string.Empty, "setPatientDiaryTemplates(SqlException)");
                    return 0;
                } catch (Exception ex) {
                    setError(logInfo, 664, ex.Message, string.Empty, "setPatientDiaryTemplates");
                    return 0;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The proxy has its own generated PatientDiaryTemplatesDataTable type, so the
                    // rows are copied across with ImportRow. ImportRow keeps each row's values and
                    // RowState, so Added, Modified and Deleted rows stay distinguishable after the
                    // copy. The rows of dt are not accepted here and keep their pending states
                    // after the call.
                    Dordebex.ServiceData.dbTITANIUM.PatientDiaryTemplatesDataTable dtTmp = new Dordebex.ServiceData.dbTITANIUM.PatientDiaryTemplatesDataTable();
                    foreach (dbTITANIUM.PatientDiaryTemplatesRow row in dt)
                        dtTmp.ImportRow(row);

                    Int32 result = ws.setPatientDiaryTemplates(getServiceDataLogInfo(logInfo), dtTmp);
                    // -1 is the concurrency result of the direct path passed back through the
                    // service. The message is shown here, and -1 is still returned to the caller.
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                } catch (Exception ex) {
                    msgBox(logInfo, 664, ex.Message, string.Empty, "setPatientDiaryTemplates(E)");
                    return 0;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the PatientDiaryTags rows that _GetDataByPatientID reads for one patient, or
        /// null when the read fails.
        /// </summary>
        public static dbTITANIUM.PatientDiaryTagsDataTable getPatientDiaryTags(logInfo logInfo, long patientId) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryTagsDataTable dt = new dbTITANIUM.PatientDiaryTagsDataTable();
                    PatientDiaryTagsTableAdapter adapter = new PatientDiaryTagsTableAdapter();
                    dt = adapter._GetDataByPatientID(patientId);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, patientId.ToString(), "getPatientDiaryTags(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, patientId.ToString(), "getPatientDiaryTags");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getPatientDiaryTags(getServiceDataLogInfo(logInfo), patientId);
                    dbTITANIUM.PatientDiaryTagsDataTable data = (dbTITANIUM.PatientDiaryTagsDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, patientId.ToString(), "getPatientDiaryTags(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Saves PatientDiaryTags changes with a single adapter Update, so inserts, updates and
        /// deletes all go through the adapter's own commands. It returns the affected-row count, -1
        /// on a concurrency conflict or 0 on other errors.
        /// </summary>
        public static int setPatientDiaryTags(logInfo logInfo, dbTITANIUM.PatientDiaryTagsDataTable dt) {
            if (IsWebService) {
                try {
                    PatientDiaryTagsTableAdapter daPatientDiaryTags = new PatientDiaryTagsTableAdapter();
                    // The copy is taken before Update, which by default accepts the rows it writes
                    // and would clear the states that prepareLog needs.
                    DataTable logInfoData = dt.Copy();
                    Int32 result = daPatientDiaryTags.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, logInfoData));
                    return result;
                } catch (DBConcurrencyException) {
                    return -1;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "setPatientDiaryTags(SqlException)");
                    return 0;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, string.Empty, "setPatientDiaryTags");
                    return 0;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    // Same copy into the proxy's table type as in setPatientDiaryTemplates.
                    // ImportRow carries each row's state to the service, and dt keeps its pending
                    // changes afterwards.
                    Dordebex.ServiceData.dbTITANIUM.PatientDiaryTagsDataTable dtTmp = new Dordebex.ServiceData.dbTITANIUM.PatientDiaryTagsDataTable();
                    foreach (dbTITANIUM.PatientDiaryTagsRow row in dt)
                        dtTmp.ImportRow(row);

                    Int32 result = ws.setPatientDiaryTags(getServiceDataLogInfo(logInfo), dtTmp);
                    if (result == -1)
                        posUtils.msgBoxConcurrency();
                    return result;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "setPatientDiaryTags(E)");
                    return 0;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        


        /// <summary>
        /// Reads PatientDiary rows for an Episode and Relato pair through _GetByEpisode. Both
        /// values go to the query and to the pipe-joined error context unchanged.
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getPatientDiaryByEpisode(logInfo logInfo, long Episode, long Relato) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    PatientDiaryTableAdapter adapter = new PatientDiaryTableAdapter();
                    dt = adapter._GetByEpisode(Episode, Relato);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, Episode.ToString() + "|" + Relato.ToString(), "getPatientDiaryByEpisode(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, Episode.ToString() + "|" + Relato.ToString(), "getPatientDiaryByEpisode");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getPatientDiaryByEpisode(getServiceDataLogInfo(logInfo), Episode, Relato);
                    dbTITANIUM.PatientDiaryDataTable data = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, Episode.ToString() + "|" + Relato.ToString(), "getPatientDiaryByEpisode(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads PatientDiary rows by recurso, an optional status and a date range. A null status
        /// goes to the adapter and the service as null. In the error context, status.ToString()
        /// then gives an empty string, so recurso "D1" with no status is logged as "D1|".
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getByDoctorAndStatus(logInfo logInfo, string recurso, Int16? status, DateTime dateIni, DateTime dateFim) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    PatientDiaryTableAdapter adapter = new PatientDiaryTableAdapter();
                    dt = adapter._GetByDoctorAndStatus(recurso, status, dateIni, dateFim);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, recurso + "|" + status.ToString(), "getByDoctorAndStatus(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, recurso + "|" + status.ToString(), "getByDoctorAndStatus");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getByDoctorAndStatus(getServiceDataLogInfo(logInfo), recurso, status, dateIni, dateFim);
                    dbTITANIUM.PatientDiaryDataTable data = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, recurso + "|" + status.ToString(), "getByDoctorAndStatus(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads PatientDiary rows by a status string and a date range. The remote call is
        /// ws.getByStatus and every error label uses getByStatus, so errors from this method appear
        /// under that name, not getPatientDiaryByStatus.
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getPatientDiaryByStatus(logInfo logInfo, string status, DateTime dateIni, DateTime dateFim) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    PatientDiaryTableAdapter adapter = new PatientDiaryTableAdapter();
                    dt = adapter._GetByStatus(status, dateIni, dateFim);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, status, "getByStatus(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, status, "getByStatus");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getByStatus(getServiceDataLogInfo(logInfo), status, dateIni, dateFim);
                    dbTITANIUM.PatientDiaryDataTable data = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, status, "getByStatus(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads the PatientDiary rows that _GetByID returns for one ID. As with the other getters,
        /// null signals a failed read.
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getPatientDiaryByID(logInfo logInfo, long id) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    PatientDiaryTableAdapter adapter = new PatientDiaryTableAdapter();
                    dt = adapter._GetByID(id);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, id.ToString(), "getPatientDiaryByID(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, id.ToString(), "getPatientDiaryByID");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getPatientDiaryByID(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.PatientDiaryDataTable data = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, id.ToString(), "getPatientDiaryByID(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads PatientDiary rows for a patient, a staff ID and an Int16 event ID. The error
        /// context joins all three, so patient 5, staff "S1" and event 3 are logged as "5|S1|3".
        /// </summary>
        public static dbTITANIUM.PatientDiaryDataTable getByPatientIdAndEventID(logInfo logInfo, long patient_id, string staff_id, Int16 event_id) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientDiaryDataTable dt = new dbTITANIUM.PatientDiaryDataTable();
                    PatientDiaryTableAdapter adapter = new PatientDiaryTableAdapter();
                    dt = adapter._GetByPatientIdAndEventID(patient_id, staff_id, event_id);
                    return dt;                    
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, patient_id.ToString() + "|" + staff_id + "|" + event_id.ToString(), "getByPatientIdAndEventID(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, patient_id.ToString() + "|" + staff_id + "|" + event_id.ToString(), "getByPatientIdAndEventID");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getByPatientIdAndEventID(getServiceDataLogInfo(logInfo), patient_id, staff_id, event_id);
                    dbTITANIUM.PatientDiaryDataTable data = (dbTITANIUM.PatientDiaryDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, patient_id.ToString() + "|" + staff_id + "|" + event_id.ToString(), "getByPatientIdAndEventID(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Inserts a PatientPins row for the patient with the staff ID from logInfo.staffRow[0] and
        /// the three text values. It returns the value produced by _Insert, or 0 on any error, so a
        /// result of 0 cannot be told apart from a failure.
        /// </summary>
        public static Int64 insertPatientPins(logInfo logInfo, Int64 patientId, string speciality, string consentimentos, string funcionalidades) {
            if (IsWebService) {
                try {
                    PatientPinsTableAdapter daPatientPins = new PatientPinsTableAdapter();
                    // The adapter's result passes through Convert.ToInt32 before being widened to
                    // Int64, so it must fit in the Int32 range. A larger value throws
                    // OverflowException, and the general catch turns it into 0.
                    Int64 result = Convert.ToInt32(daPatientPins._Insert(patientId, logInfo.staffRow[0].ID, speciality, consentimentos, funcionalidades));
                    return result;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, patientId.ToString() + "|" + speciality + "|" + consentimentos + "|" + funcionalidades , "insertPatientPins(SqlException)");
                    return 0;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, patientId.ToString() + "|" + speciality + "|" + consentimentos + "|" + funcionalidades, "insertPatientPins");
                    return 0;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    // The remote path returns the service's Int64 as it arrives, without the Int32
                    // conversion used on the direct path.
                    return ws.insertPatientPins(getServiceDataLogInfo(logInfo), patientId, speciality, consentimentos, funcionalidades);
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, patientId.ToString() + "|" + speciality + "|" + consentimentos + "|" + funcionalidades, "insertPatientPins(E)");
                    return 0;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }        

        /// <summary>
        /// Returns what _GetLastAvailablePin reads for the patient; which pin counts as last and
        /// available is left to that query.
        /// </summary>
        public static dbTITANIUM.PatientPinsDataTable getLastAvailablePin(logInfo logInfo, long patientID) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientPinsDataTable dt = new dbTITANIUM.PatientPinsDataTable();
                    PatientPinsTableAdapter adapter = new PatientPinsTableAdapter();
                    dt = adapter._GetLastAvailablePin(patientID);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, patientID.ToString(), "getLastAvailablePin(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, patientID.ToString(), "getLastAvailablePin");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getLastAvailablePin(getServiceDataLogInfo(logInfo), patientID);
                    dbTITANIUM.PatientPinsDataTable data = (dbTITANIUM.PatientPinsDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, patientID.ToString(), "getLastAvailablePin(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads PatientMerge rows for one patient through _GetDataByPatient_ID. Errors use code
        /// 665 on the direct path but 999 in the msgBox of the remote path.
        /// </summary>
        public static dbTITANIUM.PatientMergeDataTable getPatientMergeCounters(logInfo logInfo, long Id) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientMergeDataTable dt = new dbTITANIUM.PatientMergeDataTable();
                    PatientMergeTableAdapter adapter = new PatientMergeTableAdapter();
                    dt = adapter._GetDataByPatient_ID(Id);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 665, sqlEx.Message, Id.ToString(), "getPatientMergeCounters(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 665, ex.Message, Id.ToString(), "getPatientMergeCounters");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getPatientMergeCounters(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientMergeDataTable data = (dbTITANIUM.PatientMergeDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, Id.ToString(), "getPatientMergeCounters(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Runs _Patient_Merge with oldID and newID and returns its result, -1 on a concurrency
        /// exception or 0 on other errors.
        /// </summary>
        public static int setPatientMerge(logInfo logInfo, long oldID, long newID) {
            if (IsWebService) {
                try {
                    PatientMergeTableAdapter daPatientMerge = new PatientMergeTableAdapter();
                    Int32 result = daPatientMerge._Patient_Merge(oldID, newID);

                    // No DataTable change tracking is involved, so the log row is built by hand.
                    // It holds the current time, the Utilizador of logInfo.staffRow[0], the action
                    // "Modified", logInfo.programId and both IDs, for example "OLD ID:12|NEW
                    // ID:34" for 12 and 34, tagged "PatientMerge". It is written only after
                    // _Patient_Merge returns without throwing.
                    dbTITANIUM.LogDataTable dtPatientMerge = new dbTITANIUM.LogDataTable();
                    dtPatientMerge.AddLogRow(DateTime.Now, logInfo.staffRow[0].Utilizador, "Modified", logInfo.programId, "OLD ID:" + oldID.ToString() + "|NEW ID:" + newID.ToString(), 0, 0, "PatientMerge");
                    setLog(logInfo, dtPatientMerge);
                    return result;
                } catch (DBConcurrencyException) {
                    return -1;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, oldID.ToString()+"|"+newID.ToString(), "setPatientMerge(SqlException)");
                    return 0;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, oldID.ToString() + "|" + newID.ToString(), "setPatientMerge");
                    return 0;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    // Unlike the table saves above, a -1 from the service is returned here without
                    // calling posUtils.msgBoxConcurrency.
                    Int32 result = ws.setPatientMerge(getServiceDataLogInfo(logInfo), oldID, newID);
                    return result;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, oldID.ToString() + "|" + newID.ToString(), "setPatientMerge(E)");
                    return 0;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads PatientTop rows by ID with _GetByID. Both paths report errors under code 711.
        /// </summary>
        public static dbTITANIUM.PatientTopDataTable getPatientTop(logInfo logInfo, long Id) {
            if (IsWebService) {
                try {
                    dbTITANIUM.PatientTopDataTable dt = new dbTITANIUM.PatientTopDataTable();
                    PatientTopTableAdapter adapter = new PatientTopTableAdapter();
                    dt = adapter._GetByID(Id);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 711, sqlEx.Message, Id.ToString(), "getPatientTop(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 711, ex.Message, Id.ToString(), "getPatientTop");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getPatientTop(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientTopDataTable data = (dbTITANIUM.PatientTopDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 711, ex.Message, Id.ToString(), "getPatientTop(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads DiaryTemplates rows by ID through _GetDataByID; null marks a failed read on either
        /// path.
        /// </summary>
        public static dbTITANIUM.DiaryTemplatesDataTable getDiaryTemplatesByID(logInfo logInfo, Int64 id) {
            if (IsWebService) {
                try {
                    dbTITANIUM.DiaryTemplatesDataTable dt = new dbTITANIUM.DiaryTemplatesDataTable();
                    DiaryTemplatesTableAdapter adapter = new DiaryTemplatesTableAdapter();
                    dt = adapter._GetDataByID(id);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, id.ToString(), "getDiaryTemplatesByID(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, id.ToString(), "getDiaryTemplatesByID");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getDiaryTemplatesByID(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.DiaryTemplatesDataTable data = (dbTITANIUM.DiaryTemplatesDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, id.ToString(), "getDiaryTemplatesByID(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads DiaryTemplates for a speciality. onlySpeciality goes unchanged to
        /// _GetDataBySpeciality, which decides how it narrows the rows. Both paths report errors
        /// under code 665, with the speciality string alone as the error context.
        /// </summary>
        public static dbTITANIUM.DiaryTemplatesDataTable getDiaryTemplates(logInfo logInfo, string speciality, bool onlySpeciality) {
            if (IsWebService) {
                try {
                    dbTITANIUM.DiaryTemplatesDataTable dt = new dbTITANIUM.DiaryTemplatesDataTable();
                    DiaryTemplatesTableAdapter adapter = new DiaryTemplatesTableAdapter();
                    dt = adapter._GetDataBySpeciality(speciality, onlySpeciality);
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 665, sqlEx.Message, speciality, "getDiaryTemplates(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 665, ex.Message, speciality, "getDiaryTemplates");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getDiaryTemplates(getServiceDataLogInfo(logInfo), speciality, onlySpeciality);
                    dbTITANIUM.DiaryTemplatesDataTable data = (dbTITANIUM.DiaryTemplatesDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 665, ex.Message, speciality, "getDiaryTemplates(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Takes no filter and reads through
        /// CodesClinicalReportsTableAdapter._Get4ListDiaryTemplate, so the result is a
        /// CodesClinicalReportsDataTable rather than a DiaryTemplatesDataTable. The error context
        /// is an empty string because there are no arguments to record.
        /// </summary>
        public static dbTITANIUM.CodesClinicalReportsDataTable getDiaryTemplates4List(logInfo logInfo) {
            if (IsWebService) {
                try {
                    dbTITANIUM.CodesClinicalReportsDataTable dt = new dbTITANIUM.CodesClinicalReportsDataTable();
                    CodesClinicalReportsTableAdapter adapter = new CodesClinicalReportsTableAdapter();
                    dt = adapter._Get4ListDiaryTemplate();
                    return dt;
                } catch (SqlException sqlEx) {
                    setError(logInfo, 999, sqlEx.Message, string.Empty, "getDiaryTemplates4List(SqlException)");
                    return null;
                } catch (Exception ex) {
                    setError(logInfo, 999, ex.Message, string.Empty, "getDiaryTemplates4List");
                    return null;
                }
            } else {
                try {
                    Cursor.Current = Cursors.WaitCursor;
                    Dordebex.ServiceData.ServiceData ws = getServiceData(logInfo);
                    Byte[] bytes = new Byte[] { };
                    bytes = ws.getDiaryTemplates4List(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.CodesClinicalReportsDataTable data = (dbTITANIUM.CodesClinicalReportsDataTable)DeserializeData(bytes);
                    return data;
                } catch (Exception ex) {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getDiaryTemplates4List(E)");
                    return null;
                } finally {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
    }
}
