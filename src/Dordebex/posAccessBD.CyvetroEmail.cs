/*
 * Reads and writes several configuration tables through one repeated pattern: request profiles and
 * specialities, connection records, analysis mappings, patient-type mappings, email reports and
 * email settings. Each method branches on IsWebService. When it is true, the method works on the
 * database through generated table adapters and records writes with setLog and prepareLog.
 * Otherwise it forwards the call to the ServiceData proxy from getServiceData, and a finally block
 * restores the wait cursor. Getters return null on any failure; setters return -1 on a concurrency
 * conflict and 0 on other failures. Direct-path errors go to setError and remote-path errors go to
 * msgBox.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using static Dordebex.posConnsoft;

using static Dordebex.posObjects;
using static Dordebex.posUtils;
using System.Windows.Forms;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>
        /// Saves the pending changes in dt. The direct path returns the adapter's Update count, so
        /// a table with no changes also yields 0, the same value the error paths use. -1 means a
        /// concurrency conflict; on the remote path that value also triggers msgBoxConcurrency.
        /// </summary>
        public static Int32 setReqProfiles(logInfo logInfo, dbTITANIUM.ReqProfilesDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ReqProfilesTableAdapter ReqProfilesTableAdapter = new dbTITANIUMTableAdapters.ReqProfilesTableAdapter();
                    // The copy is taken before Update because a successful Update accepts the
                    // changes and leaves rows Unchanged. The copy keeps the original row states,
                    // including deleted rows, for the log entry.
                    DataTable dtLog = dt.Copy();
                    Int32 result = ReqProfilesTableAdapter.Update(dt);
                    // The log is written only after Update succeeds, so any exception skips it.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    // A concurrency conflict is returned as -1 without calling setError, which
                    // leaves reporting to the caller.
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    // setError receives the message and the method tag; the caller only sees 0.
                    setError(logInfo, 999, DataEx.Message, String.Empty, "setReqProfiles(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "setReqProfiles");
                    return 0;
                }
            }
            else
            {
                try
                {
                    // The cursor is set inside the try so that the finally block resets it on
                    // every exit, including returns and exceptions.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    // The proxy has its own generated table type, so dt cannot be passed directly
                    // and its rows are copied one by one.
                    ServiceData.dbTITANIUM.ReqProfilesDataTable wsDTReqProfilesData = new ServiceData.dbTITANIUM.ReqProfilesDataTable();

                    // ImportRow keeps each row's values and RowState, so added, modified and
                    // deleted rows keep their states in the proxy table.
                    foreach (dbTITANIUM.ReqProfilesRow row in dt)
                        wsDTReqProfilesData.ImportRow(row);

                    Int32 result = wsServiceData.setReqProfiles(getServiceDataLogInfo(logInfo), wsDTReqProfilesData);

                    // Only the remote path shows the concurrency message; the direct path leaves
                    // -1 for its caller to handle.
                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    // Any remote failure, including transport and deserialization errors, is shown
                    // to the user and reported as 0.
                    msgBox(logInfo, 999, ex.Message, String.Empty, "setReqProfiles(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns every speciality row, or null when the query or the remote call fails. Callers
        /// must check for null before using the result.
        /// </summary>
        public static dbTITANIUM.ReqSpecialityDataTable getReqSpeciality(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ReqSpecialityDataTable newDT = new dbTITANIUM.ReqSpecialityDataTable();
                    dbTITANIUMTableAdapters.ReqSpecialityTableAdapter ReqSpecialityTableAdapter = new dbTITANIUMTableAdapters.ReqSpecialityTableAdapter();
                    newDT = ReqSpecialityTableAdapter.GetData();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    // SqlException and other exceptions are handled the same way and differ only
                    // in the tag passed to setError.
                    setError(logInfo, 999, DataEx.Message, String.Empty, "getReqSpeciality(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "getReqSpeciality");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    // The service returns the table serialized as bytes, and DeserializeData
                    // rebuilds it as an object.
                    Byte[] wsResult = wsServiceData.getReqSpeciality(getServiceDataLogInfo(logInfo));
                    // The cast assumes the bytes hold this exact table type. A mismatch throws
                    // InvalidCastException, which the catch below turns into a message and a null
                    // result.
                    dbTITANIUM.ReqSpecialityDataTable result = (dbTITANIUM.ReqSpecialityDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getReqSpeciality(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fills the same speciality table type as getReqSpeciality, but through the adapter's
        /// _GetTreeList query. Its remote counterpart is the proxy's getReqTreeList.
        /// </summary>
        public static dbTITANIUM.ReqSpecialityDataTable getReqTreeList(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ReqSpecialityDataTable newDT = new dbTITANIUM.ReqSpecialityDataTable();
                    dbTITANIUMTableAdapters.ReqSpecialityTableAdapter ReqSpecialityTableAdapter = new dbTITANIUMTableAdapters.ReqSpecialityTableAdapter();
                    newDT = ReqSpecialityTableAdapter._GetTreeList();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "getReqTreeList(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "getReqTreeList");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getReqTreeList(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ReqSpecialityDataTable result = (dbTITANIUM.ReqSpecialityDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getReqTreeList(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same flow as setReqProfiles, applied to the speciality table. The direct path returns
        /// Update's affected-row count, -1 for a concurrency conflict and 0 for other failures.
        /// </summary>
        public static Int32 setReqSpeciality(logInfo logInfo, dbTITANIUM.ReqSpecialityDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.ReqSpecialityTableAdapter ReqSpecialityTableAdapter = new dbTITANIUMTableAdapters.ReqSpecialityTableAdapter();
                    // Copied before Update for the same reason as in setReqProfiles: the log needs
                    // the row states that Update would accept.
                    DataTable dtLog = dt.Copy();
                    Int32 result = ReqSpecialityTableAdapter.Update(dt);
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "setReqSpeciality(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "setReqSpeciality");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.ReqSpecialityDataTable wsDTReqSpecialityData = new ServiceData.dbTITANIUM.ReqSpecialityDataTable();

                    // Deleted rows are imported too, so removals still reach the service as
                    // deletions.
                    foreach (dbTITANIUM.ReqSpecialityRow row in dt)
                        wsDTReqSpecialityData.ImportRow(row);

                    Int32 result = wsServiceData.setReqSpeciality(getServiceDataLogInfo(logInfo), wsDTReqSpecialityData);

                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "setReqSpeciality(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns all connection records, or null on failure. Direct-path failures use error code
        /// 800 and remote ones use 801. The connection, analysis and patient-type methods below
        /// follow the same pairing, with the remote code one above the direct code.
        /// </summary>
        public static dbCyvetro.CyvetroConnectionsDataTable getCyvetroConnections(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbCyvetro.CyvetroConnectionsDataTable newDT = new dbCyvetro.CyvetroConnectionsDataTable();
                    dbCyvetroTableAdapters.CyvetroConnectionsTableAdapter _CyvetroConnectionsTableAdapter = new dbCyvetroTableAdapters.CyvetroConnectionsTableAdapter();
                    newDT = _CyvetroConnectionsTableAdapter.GetData();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 800, DataEx.Message, String.Empty, "getCyvetroConnections(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 800, Ex.Message, String.Empty, "getCyvetroConnections");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getCyvetroConnections(getServiceDataLogInfo(logInfo));
                    dbCyvetro.CyvetroConnectionsDataTable result = (dbCyvetro.CyvetroConnectionsDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 801, ex.Message, String.Empty, "getCyvetroConnections(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Writes each connection row through _CyvetroConnections_setConnection instead of Update.
        /// The result is -2 when dt has no rows. Otherwise it is the code of the last row
        /// processed: 2 when that row was deleted, 1 for any other row state.
        /// </summary>
        public static Int32 setCyvetroConnections(logInfo logInfo, dbCyvetro.CyvetroConnectionsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbCyvetroTableAdapters.CyvetroConnectionsTableAdapter CyvetroConnectionsTableAdapter = new dbCyvetroTableAdapters.CyvetroConnectionsTableAdapter();
                    // The snapshot is taken before any RejectChanges call below, so the logged
                    // copy still shows deleted rows as deleted.
                    DataTable dtLog = dt.Copy();

                    Int32 result = -2;
                    foreach (dbCyvetro.CyvetroConnectionsRow row in dt.Rows)
                    {
                        switch (row.RowState)
                        {
                            case DataRowState.Deleted:
                                // Field values of a Deleted row cannot be read. RejectChanges
                                // restores the row and its original values so they can be passed
                                // below. Setting Active to false then turns the deletion into a
                                // deactivated record, written through the same call as every other
                                // row.
                                if (row.RowState == DataRowState.Deleted)
                                {
                                    row.RejectChanges();
                                    row.Active = false;
                                }
                                // prepareLog receives the whole pre-change copy on every
                                // iteration, so a table with three rows writes three log entries
                                // of the same snapshot.
                                setLog(logInfo, prepareLog(logInfo, dtLog));
                                result = 2;
                                break;
                            default:
                                setLog(logInfo, prepareLog(logInfo, dtLog));
                                result = 1;
                                break;
                        }
                        // Called for every row, including Unchanged ones, with the row's current
                        // values. Deleted rows arrive here already restored and inactive. If a
                        // call fails partway, the method returns 0, and nothing here undoes the
                        // rows already sent.
                        CyvetroConnectionsTableAdapter._CyvetroConnections_setConnection(
                            row.ID, 
                            row.Active, 
                            row.Name, 
                            row.Url, 
                            row.Username, 
                            row.Password, 
                            row.PostoID, 
                            row.EntidadeID, 
                            row.Default);
                    }

                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 804, DataEx.Message, String.Empty, "setCyvetroConnections(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 804, Ex.Message, String.Empty, "setCyvetroConnections");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    ServiceData.dbCyvetro.CyvetroConnectionsDataTable wsDTCyvetroConnectionsData = new ServiceData.dbCyvetro.CyvetroConnectionsDataTable();

                    // Deleted rows are imported as deleted. The restore-and-deactivate handling
                    // above runs only on the direct path.
                    foreach (DataRow row in dt.Rows)
                        wsDTCyvetroConnectionsData.ImportRow(row);

                    Int32 result = wsServiceData.setCyvetroConnections(getServiceDataLogInfo(logInfo), wsDTCyvetroConnectionsData);

                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 805, ex.Message, String.Empty, "setCyvetroConnections(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the analysis mappings from _GetAnalises, or null on failure.
        /// </summary>
        public static dbCyvetro.CyvetroAnalisesDataTable getAnalises(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbCyvetro.CyvetroAnalisesDataTable newDT = new dbCyvetro.CyvetroAnalisesDataTable();
                    dbCyvetroTableAdapters.CyvetroAnalisesTableAdapter CyvetroAnalisesTableAdapter = new dbCyvetroTableAdapters.CyvetroAnalisesTableAdapter();
                    newDT = CyvetroAnalisesTableAdapter._GetAnalises();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 802, DataEx.Message, String.Empty, "getAnalises(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 802, Ex.Message, String.Empty, "getAnalises");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getAnalises(getServiceDataLogInfo(logInfo));
                    dbCyvetro.CyvetroAnalisesDataTable result = (dbCyvetro.CyvetroAnalisesDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 803, ex.Message, String.Empty, "getAnalises(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Takes an untyped DataTable whose rows need the columns Data_ID, Data_Parent_ID,
        /// Definition, Code, OriginalID, Grupo and Speciality. The result is -2 when no row is
        /// Added, Modified or Deleted. Otherwise it is 1 if the last such row was Added and 2 if it
        /// was Modified or Deleted. Example: rows [Added, Unchanged, Modified] give 2, and rows
        /// [Modified, Added] give 1.
        /// </summary>
        public static Int32 setAnalises(logInfo logInfo, DataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbCyvetroTableAdapters.CyvetroAnalisesTableAdapter CyvetroAnalisesTableAdapter = new dbCyvetroTableAdapters.CyvetroAnalisesTableAdapter();
                    DataTable dtLog = dt.Copy();

                    Int32 result = -2;
                    foreach (DataRow row in dt.Rows)
                    {
                        switch (row.RowState)
                        {
                            case DataRowState.Added:
                                // Every value goes through ToString, so a DBNull value is passed
                                // as an empty string. A missing column throws ArgumentException,
                                // which ends in the generic catch with 0.
                                CyvetroAnalisesTableAdapter._CyvetroAnalises_setAnalises(row["Data_ID"].ToString(),
                                                                                                row["Data_Parent_ID"].ToString(),
                                                                                                row["Definition"].ToString(),
                                                                                                row["Code"].ToString(),
                                                                                                row["OriginalID"].ToString(),
                                                                                                row["Grupo"].ToString(),
                                                                                                row["Speciality"].ToString());
                                setLog(logInfo, prepareLog(logInfo, dtLog));
                                result = 1;
                                break;
                            case DataRowState.Deleted:
                            case DataRowState.Modified:
                                // RejectChanges puts a Deleted row back to its original values and
                                // Unchanged state in dt, so the caller's table no longer shows it
                                // as deleted.
                                if (row.RowState == DataRowState.Deleted)
                                {
                                    row.RejectChanges();
                                }
                                setLog(logInfo, prepareLog(logInfo, dtLog));
                                result = 2;
                                break;
                        }
                    }

                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 804, DataEx.Message, String.Empty, "setAnalises(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 804, Ex.Message, String.Empty, "setAnalises");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    // Working on a copy leaves the caller's table and its row states untouched.
                    DataTable dt1 = new DataTable();
                    dt1 = dt.Copy();
                    // AcceptChanges removes rows marked Deleted and leaves the rest Unchanged.
                    // SetAdded requires that state; calling it on a row in any other state throws
                    // InvalidOperationException.
                    dt1.AcceptChanges();

                    foreach (DataRow row in dt1.Rows)
                    {
                        // Every remaining row is marked Added, so the service receives the current
                        // table as a set of new rows. Example: rows [Unchanged, Modified, Deleted]
                        // become two Added rows, and the deleted row is not sent.
                        row.SetAdded();
                    }

                    // Unlike the typed setters, this path passes the plain DataTable copy to the
                    // proxy without importing its rows into a proxy table type.
                    Int32 result = wsServiceData.setAnalises(getServiceDataLogInfo(logInfo), dt1);

                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 805, ex.Message, String.Empty, "setAnalises(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns the patient type mappings, or null on failure. The remote call is named
        /// getCyvetroTiposUtente, not getTiposUtente.
        /// </summary>
        public static dbCyvetro.CyvetroTiposUtenteMapDataTable getTiposUtente(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbCyvetro.CyvetroTiposUtenteMapDataTable newDT = new dbCyvetro.CyvetroTiposUtenteMapDataTable();
                    dbCyvetroTableAdapters.CyvetroTiposUtenteMapTableAdapter CyvetroTiposUtenteMapTableAdapter = new dbCyvetroTableAdapters.CyvetroTiposUtenteMapTableAdapter();
                    newDT = CyvetroTiposUtenteMapTableAdapter._CyvetroTiposUtenteMap_getTiposUtente();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    // Direct-path failures here use code 806, and remote failures below use 807.
                    setError(logInfo, 806, DataEx.Message, String.Empty, "getTiposUtente(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 806, Ex.Message, String.Empty, "getTiposUtente");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getCyvetroTiposUtente(getServiceDataLogInfo(logInfo));
                    dbCyvetro.CyvetroTiposUtenteMapDataTable result = (dbCyvetro.CyvetroTiposUtenteMapDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 807, ex.Message, String.Empty, "getTiposUtente(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Writes patient-type mappings row by row according to each row's state. As in
        /// setAnalises, the result is -2 when no row is Added, Modified or Deleted, and otherwise 1
        /// or 2 according to the state of the last such row.
        /// </summary>
        public static Int32 setTiposUtente(logInfo logInfo, dbCyvetro.CyvetroTiposUtenteMapDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbCyvetroTableAdapters.CyvetroTiposUtenteMapTableAdapter CyvetroTiposUtenteMapTableAdapter = new dbCyvetroTableAdapters.CyvetroTiposUtenteMapTableAdapter();
                    DataTable dtLog = dt.Copy();

                    Int32 result = -2;
                    foreach (dbCyvetro.CyvetroTiposUtenteMapRow row in dt.Rows)
                    {
                        switch (row.RowState)
                        {
                            case DataRowState.Added:
                                // Insert takes column values rather than the row, so the row
                                // itself stays Added in dt.
                                CyvetroTiposUtenteMapTableAdapter.Insert(row.ConnectionID, row.EnumID, row.TUT_ID, row.TUT_DEFINICAO);
                                setLog(logInfo, prepareLog(logInfo, dtLog));
                                result = 1;
                                break;
                            case DataRowState.Deleted:
                            case DataRowState.Modified:
                                // A Deleted row is restored and its TUT_ID is blanked, which
                                // leaves it Modified. The Update below therefore writes a mapping
                                // with an empty TUT_ID instead of removing the record.
                                if (row.RowState == DataRowState.Deleted)
                                {
                                    row.RejectChanges();
                                    row.TUT_ID = "";
                                }
                                // Update(row) runs the update command for a Modified row and
                                // accepts its changes. When that command affects no record, the
                                // adapter raises DBConcurrencyException, and the method returns
                                // -1.
                                CyvetroTiposUtenteMapTableAdapter.Update(row);
                                
                                setLog(logInfo, prepareLog(logInfo, dtLog));
                                result = 2;
                                break;
                            // Unchanged rows are skipped and leave result as it was.
                            default:
                                break;
                        }
                    }

                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 808, DataEx.Message, String.Empty, "setTiposUtente(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 808, Ex.Message, String.Empty, "setTiposUtente");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    ServiceData.dbCyvetro.CyvetroTiposUtenteMapDataTable wsDTCyvetroTiposUtenteMapData = new ServiceData.dbCyvetro.CyvetroTiposUtenteMapDataTable();

                    // ImportRow keeps each row's state, which is the information the state switch
                    // above depends on.
                    foreach (dbCyvetro.CyvetroTiposUtenteMapRow row in dt.Rows)
                        wsDTCyvetroTiposUtenteMapData.ImportRow(row);

                    Int32 result = wsServiceData.setTiposUtente(getServiceDataLogInfo(logInfo), wsDTCyvetroTiposUtenteMapData);

                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 809, ex.Message, String.Empty, "setTiposUtente(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #region EmailReports

        /// <summary>
        /// Returns every email report definition from _GetAll, or null on failure.
        /// </summary>
        public static dbTITANIUM.EmailReportsDataTable getEmailReportsAll(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.EmailReportsDataTable newDT = new dbTITANIUM.EmailReportsDataTable();
                    dbTITANIUMTableAdapters.EmailReportsTableAdapter EmailReportsTableAdapter = new dbTITANIUMTableAdapters.EmailReportsTableAdapter();
                    newDT = EmailReportsTableAdapter._GetAll();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "getEmailReportsAll(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "getEmailReportsAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getEmailReportsAll(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.EmailReportsDataTable result = (dbTITANIUM.EmailReportsDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getEmailReportsAll(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sends every row of dt to _Set, whatever its RowState, together with the caller's
        /// operation string. Both paths pass that string on unchanged. On success the direct path
        /// returns 1 whatever the row count, including for an empty table.
        /// </summary>
        public static Int32 setEmailReports(logInfo logInfo, dbTITANIUM.EmailReportsDataTable dt, string operation)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.EmailReportsTableAdapter EmailReportsTableAdapter = new dbTITANIUMTableAdapters.EmailReportsTableAdapter();
                    DataTable dtLog = dt.Copy();

                    foreach (dbTITANIUM.EmailReportsRow row in dt)
                    {
                        // A Deleted row throws when its properties are read, which ends in the
                        // generic catch with 0. If a failure happens partway, the method returns
                        // 0, and earlier rows have already gone through _Set.
                        EmailReportsTableAdapter._Set(row.ID, row.ReportName, row.EmailSettings_ID, row.EmailTo, row.EmailCC, row.EmailBCC, row.EmailSubject, row.EmailBody, operation);
                    }
                    // One log entry covers the whole table, and it is written only after every row
                    // has been sent.
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return 1;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "setEmailReports(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "setEmailReports");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.EmailReportsDataTable wsDTEmailReportsData = new ServiceData.dbTITANIUM.EmailReportsDataTable();

                    // All rows are imported with their states, although the direct path above
                    // ignores row state.
                    foreach (dbTITANIUM.EmailReportsRow row in dt)
                        wsDTEmailReportsData.ImportRow(row);

                    Int32 result = wsServiceData.setEmailReports(getServiceDataLogInfo(logInfo), wsDTEmailReportsData, operation);

                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "setEmailReports(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion EmailReports

        #region EmailSettings

        /// <summary>
        /// Returns every email settings row from _GetAll, or null on failure.
        /// </summary>
        public static dbTITANIUM.EmailSettingsDataTable getEmailSettingsAll(logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.EmailSettingsDataTable newDT = new dbTITANIUM.EmailSettingsDataTable();
                    dbTITANIUMTableAdapters.EmailSettingsTableAdapter EmailSettingsTableAdapter = new dbTITANIUMTableAdapters.EmailSettingsTableAdapter();
                    newDT = EmailSettingsTableAdapter._GetAll();
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "getEmailSettingsAll(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "getEmailSettingsAll");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getEmailSettingsAll(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.EmailSettingsDataTable result = (dbTITANIUM.EmailSettingsDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getEmailSettingsAll(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Looks up email settings by SettingID through _GetByID. The remote path sends the same ID
        /// to the service. Returns null on failure.
        /// </summary>
        public static dbTITANIUM.EmailSettingsDataTable getEmailSettingsByID(logInfo logInfo, Int64 SettingID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.EmailSettingsDataTable newDT = new dbTITANIUM.EmailSettingsDataTable();
                    dbTITANIUMTableAdapters.EmailSettingsTableAdapter EmailSettingsTableAdapter = new dbTITANIUMTableAdapters.EmailSettingsTableAdapter();
                    newDT = EmailSettingsTableAdapter._GetByID(SettingID);
                    return newDT;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "getEmailSettingsByID(SqlException)");
                    return null;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "getEmailSettingsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    Byte[] wsResult = wsServiceData.getEmailSettingsByID(getServiceDataLogInfo(logInfo), SettingID);
                    dbTITANIUM.EmailSettingsDataTable result = (dbTITANIUM.EmailSettingsDataTable)DeserializeData(wsResult);

                    return result;
                }

                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "getEmailSettingsByID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same flow as setEmailReports, applied to the settings table. Each row's fields,
        /// including Password, go to _Set with the operation string, and the direct path returns 1
        /// after logging.
        /// </summary>
        public static Int32 setEmailSettings(logInfo logInfo, dbTITANIUM.EmailSettingsDataTable dt, string operation)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUMTableAdapters.EmailSettingsTableAdapter EmailSettingsTableAdapter = new dbTITANIUMTableAdapters.EmailSettingsTableAdapter();
                    DataTable dtLog = dt.Copy();

                    foreach (dbTITANIUM.EmailSettingsRow row in dt)
                    {
                        // Row state is not checked, so Unchanged rows are sent as well, and
                        // Deleted rows throw when their fields are read.
                        EmailSettingsTableAdapter._Set(row.ID, row.Email, row.Smtp, row.Port, row.Ssl, row.Username, row.Password, operation);
                    }
                    setLog(logInfo, prepareLog(logInfo, dtLog));
                    return 1;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException DataEx)
                {
                    setError(logInfo, 999, DataEx.Message, String.Empty, "setEmailSettings(SqlException)");
                    return 0;
                }
                catch (Exception Ex)
                {
                    setError(logInfo, 999, Ex.Message, String.Empty, "setEmailSettings");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wsServiceData = getServiceData(logInfo);
                    ServiceData.dbTITANIUM.EmailSettingsDataTable wsDTEmailSettingsData = new ServiceData.dbTITANIUM.EmailSettingsDataTable();

                    foreach (dbTITANIUM.EmailSettingsRow row in dt)
                        wsDTEmailSettingsData.ImportRow(row);

                    // The operation string goes to the service alongside the imported rows,
                    // matching the arguments the direct path gives _Set.
                    Int32 result = wsServiceData.setEmailSettings(getServiceDataLogInfo(logInfo), wsDTEmailSettingsData, operation);

                    if (result == -1)
                        posUtils.msgBoxConcurrency();

                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, String.Empty, "setEmailSettings(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion EmailSettings
    }
}
