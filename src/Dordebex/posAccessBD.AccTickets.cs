/*
 * Reads and writes ACC restrictions and exceptions, ZipFreguesias and ZipCountries, ACCHistorico
 * records, and Tickets with their TicketsBody messages. Each method takes one of two routes
 * depending on IsWebService. When it is true, a typed table adapter runs the query in this
 * process. Otherwise the call goes to the matching method on the ServiceData object from
 * getServiceData, with logInfo converted by getServiceDataLogInfo, and data travels as bytes or as
 * a ServiceData-typed table. Readers return a typed DataTable, or null when an exception is
 * caught. Writers return a long: an adapter result on success, -1 for a concurrency conflict and 0
 * for other caught errors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dordebex.ServiceData;
using System.Data.SqlTypes;

namespace Dordebex
{
    public partial class posAccessBD
    {
        #region Relations Restrições e Excepções
        /// <summary>
        /// Loads ACCExcecoesCategoriasRestricoes through the adapter's parameterless _GetAll query.
        /// Callers must check for null before reading rows, because a caught exception on either
        /// route yields null rather than an empty table.
        /// </summary>
        public static dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable getACCExcecoesCategoriasRestricoes(posObjects.logInfo logInfo)
        {
            // IsWebService decides the route for the whole call. When true, the table adapter
            // talks to the database here; when false, the work goes to ServiceData and only bytes
            // come back. The same split appears in every method below, so a change to one route
            // usually needs the matching change in the other.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable dt = new dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCExcecoesCategoriasRestricoesTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCExcecoesCategoriasRestricoesTableAdapter();
                    dt = ac._GetAll();
                    return dt;
                }
                catch (SqlException ex)
                {
                    // SqlException is caught before the general catch, so its log tag carries the
                    // (SqlException) suffix. The fourth argument is the request context, left
                    // empty because this query takes no filter; any other exception falls to the
                    // next catch and is tagged with the bare method name.
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCExcecoesCategoriasRestricoes(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCExcecoesCategoriasRestricoes");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set only on the route that waits on ServiceData. The
                    // finally block below resets it whether the call returns or throws.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCExcecoesCategoriasRestricoes(getServiceDataLogInfo(logInfo));
                    // The service sends the table as bytes, DeserializeData turns them back into
                    // an object, and the cast restores the typed table. A payload of another type
                    // makes the cast throw InvalidCastException, which the catch below turns into
                    // null. A null from DeserializeData passes through the cast and is returned as
                    // null.
                    dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable dt = (dbTITANIUM.ACCExcecoesCategoriasRestricoesDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    // On this route a single catch handles every exception, SqlException included,
                    // and reports through msgBox instead of setError. The (E) suffix on the tag
                    // separates these reports from the direct-route ones.
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getACCExcecoesCategoriasRestricoes(E)");
                    return null;
                }
                finally
                {
                    // Resets to Cursors.Default, not to whatever cursor was showing before the
                    // call, so a cursor the caller had set is replaced here.
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same two-route read for ACCRestricoesAdaptacoes, using _GetAll with no filter; it
        /// returns null on any caught error.
        /// </summary>
        public static dbTITANIUM.ACCRestricoesAdaptacoesDataTable getACCRestricoesAdaptacoes(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCRestricoesAdaptacoesDataTable dt = new dbTITANIUM.ACCRestricoesAdaptacoesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCRestricoesAdaptacoesTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCRestricoesAdaptacoesTableAdapter();
                    dt = ac._GetAll();
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCRestricoesAdaptacoes(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getACCRestricoesAdaptacoes");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCRestricoesAdaptacoes(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ACCRestricoesAdaptacoesDataTable dt = (dbTITANIUM.ACCRestricoesAdaptacoesDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getACCRestricoesAdaptacoes(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Filtered form of getACCRestricoesAdaptacoes that returns the same table type, so callers
        /// can use either one. The categoria string goes unchanged to _GetByCategoria or to the
        /// service. It is also passed as the context argument of setError or msgBox, so a failed
        /// lookup records which category was asked for.
        /// </summary>
        public static dbTITANIUM.ACCRestricoesAdaptacoesDataTable getACCRestricoesAdaptacoesCategoria(posObjects.logInfo logInfo, string categoria)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCRestricoesAdaptacoesDataTable dt = new dbTITANIUM.ACCRestricoesAdaptacoesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCRestricoesAdaptacoesTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCRestricoesAdaptacoesTableAdapter();
                    // categoria is forwarded as given; nothing here checks it for null or empty
                    // before the query runs.
                    dt = ac._GetByCategoria(categoria);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, categoria, "getACCRestricoesAdaptacoesCategoria(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, categoria, "getACCRestricoesAdaptacoesCategoria");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCRestricoesAdaptacoesCategoria(getServiceDataLogInfo(logInfo), categoria);
                    dbTITANIUM.ACCRestricoesAdaptacoesDataTable dt = (dbTITANIUM.ACCRestricoesAdaptacoesDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, categoria, "getACCRestricoesAdaptacoesCategoria(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        #endregion

        #region Relations ZipFreguesias e Freguesias
        /// <summary>
        /// Reads ZipFreguesias rows for one distrito through _GetByDistrito, or through the service
        /// method of the same name. distrito is forwarded without trimming or a null check and is
        /// echoed as the error context in both catches.
        /// </summary>
        public static dbTITANIUM.ZipFreguesiasDataTable getZipFreguesiasByDistrito(posObjects.logInfo logInfo, string distrito)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ZipFreguesiasDataTable dt = new dbTITANIUM.ZipFreguesiasDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ZipFreguesiasTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ZipFreguesiasTableAdapter();
                    dt = ac._GetByDistrito(distrito);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, distrito, "getZipFreguesiasByDistrito(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, distrito, "getZipFreguesiasByDistrito");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getZipFreguesiasByDistrito(getServiceDataLogInfo(logInfo), distrito);
                    dbTITANIUM.ZipFreguesiasDataTable dt = (dbTITANIUM.ZipFreguesiasDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, distrito, "getZipFreguesiasByDistrito(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Reads ZipCountries with the parameterless _GetAll. It follows the same steps as
        /// getACCExcecoesCategoriasRestricoes, including the null result on failure and the empty
        /// error context.
        /// </summary>
        public static dbTITANIUM.ZipCountriesDataTable getZipCountries(posObjects.logInfo logInfo)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ZipCountriesDataTable dt = new dbTITANIUM.ZipCountriesDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ZipCountriesTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ZipCountriesTableAdapter();
                    dt = ac._GetAll();
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getZipCountries(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getZipCountries");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getZipCountries(getServiceDataLogInfo(logInfo));
                    dbTITANIUM.ZipCountriesDataTable dt = (dbTITANIUM.ZipCountriesDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getZipCountries(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        #endregion
        
        #region Historico da Accessibilidade
        /// <summary>
        /// Looks up ACCHistorico by a long id through _GetDataByID. The result is a table, not a
        /// single row, so callers read the row from it. id.ToString() is passed as the error
        /// context on both routes.
        /// </summary>
        public static dbTITANIUM.ACCHistoricoDataTable getACCHistoricoByID(posObjects.logInfo logInfo, long id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCHistoricoDataTable dt = new dbTITANIUM.ACCHistoricoDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter();
                    dt = ac._GetDataByID(id);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, id.ToString(), "getACCHistoricoByID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, id.ToString(), "getACCHistoricoByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCHistoricoByID(getServiceDataLogInfo(logInfo), id);
                    dbTITANIUM.ACCHistoricoDataTable dt = (dbTITANIUM.ACCHistoricoDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, id.ToString(), "getACCHistoricoByID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns ACCHistorico rows for one PatientID through _GetDataByPatientID. It keeps the
        /// same null-on-error rule and passes the patient id as the error context.
        /// </summary>
        public static dbTITANIUM.ACCHistoricoDataTable getACCHistoricoByPatientID(posObjects.logInfo logInfo, long PatientID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCHistoricoDataTable dt = new dbTITANIUM.ACCHistoricoDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter();
                    dt = ac._GetDataByPatientID(PatientID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, PatientID.ToString(), "getACCHistoricoByPatientID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, PatientID.ToString(), "getACCHistoricoByPatientID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCHistoricoByPatientID(getServiceDataLogInfo(logInfo), PatientID);
                    dbTITANIUM.ACCHistoricoDataTable dt = (dbTITANIUM.ACCHistoricoDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, PatientID.ToString(), "getACCHistoricoByPatientID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns ACCHistorico rows for a StaffID. Unlike the numeric ids above, StaffID is a
        /// string, and it is forwarded unchanged to _GetDataByStaffID or to the service.
        /// </summary>
        public static dbTITANIUM.ACCHistoricoDataTable getACCHistoricoByStaffID(posObjects.logInfo logInfo, string StaffID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCHistoricoDataTable dt = new dbTITANIUM.ACCHistoricoDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter();
                    dt = ac._GetDataByStaffID(StaffID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, StaffID.ToString(), "getACCHistoricoByStaffID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, StaffID.ToString(), "getACCHistoricoByStaffID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCHistoricoByStaffID(getServiceDataLogInfo(logInfo), StaffID);
                    dbTITANIUM.ACCHistoricoDataTable dt = (dbTITANIUM.ACCHistoricoDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, StaffID.ToString(), "getACCHistoricoByStaffID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Mirrors getACCHistoricoByStaffID but calls the adapter's _getOfflineByStaffID query and
        /// the service's getACCHistoricoOfflineByStaffID. Which rows are returned is decided by
        /// that query, not by any filtering here.
        /// </summary>
        public static dbTITANIUM.ACCHistoricoDataTable getACCHistoricoOfflineByStaffID(posObjects.logInfo logInfo, string StaffID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.ACCHistoricoDataTable dt = new dbTITANIUM.ACCHistoricoDataTable();
                    Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter ac = new Dordebex.dbTITANIUMTableAdapters.ACCHistoricoTableAdapter();
                    dt = ac._getOfflineByStaffID(StaffID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, StaffID.ToString(), "getACCHistoricoOfflineByStaffID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, StaffID.ToString(), "getACCHistoricoOfflineByStaffID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getACCHistoricoOfflineByStaffID(getServiceDataLogInfo(logInfo), StaffID);
                    dbTITANIUM.ACCHistoricoDataTable dt = (dbTITANIUM.ACCHistoricoDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, StaffID.ToString(), "getACCHistoricoOfflineByStaffID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }


        #endregion

        #region Bug/Feature Report Tool
        /// <summary>
        /// Inserts one ticket and returns what the adapter's _Insert yields, converted to long. On
        /// the direct route only row 0 of dt is read and extra rows are ignored; the remote route
        /// copies every row to the service. The return is -1 on DBConcurrencyException and 0 on any
        /// other caught error. An empty dt makes dt[0] throw, which the general catch turns into 0.
        /// </summary>
        public static long insertTicket(posObjects.logInfo logInfo, Dordebex.dbTickets.TicketsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsTableAdapter ta = new dbTicketsTableAdapters.TicketsTableAdapter();
                    // The log body is copied from the input before the write and is handed to
                    // setLog only after _Insert returns. An insert that throws therefore leaves no
                    // log entry.
                    DataTable dtlogBODY = dt.Copy();
                    // Passes StatusID, TypeID, ProgramID, StaffID and Subject of row 0 as separate
                    // values. The row's ID column is not sent.
                    object o = ta._Insert(dt[0].StatusID,
                                                     dt[0].TypeID,
                                                     dt[0].ProgramID,
                                                     dt[0].StaffID,
                                                     dt[0].Subject);

                    setLog(logInfo, prepareLog(logInfo, dtlogBODY));
                    // Convert.ToInt64 accepts the boxed scalar whatever its numeric type. A null
                    // result converts to 0, the same value the catches use for errors. A DBNull
                    // result throws, which the general catch also turns into 0, after setLog has
                    // already run.
                    return System.Convert.ToInt64(o);
                }
                catch (DBConcurrencyException)
                {
                    // A concurrency conflict returns -1 with no setError call. On the remote
                    // route, this same -1 coming back from the service is what triggers
                    // msgBoxConcurrency.
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTicket(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTicket");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    // ServiceData has its own generated TicketsDataTable type, so local rows
                    // cannot be sent as they are. ImportRow copies each row's current and original
                    // values and its row state into the service-typed table.
                    ServiceData.dbTickets.TicketsDataTable dtServ = new ServiceData.dbTickets.TicketsDataTable();
                    foreach (Dordebex.dbTickets.TicketsRow r in dt)
                        dtServ.ImportRow(r);
                    long result = ac.insertTicket(getServiceDataLogInfo(logInfo), dtServ);
                    // Only the exact value -1 from the service triggers
                    // posUtils.msgBoxConcurrency. A result of 0 or above is returned with no
                    // message, and an exception from the call goes to msgBox and yields 0.
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertTicket(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Sets one ticket's StatusID by ID through _UpdateStatus, then logs a copy of the input.
        /// It returns the affected row count widened to long. A ticket ID that matches no row and a
        /// caught error both return 0, and -1 marks a concurrency conflict.
        /// </summary>
        public static long updateStatusTicket(posObjects.logInfo logInfo, Dordebex.dbTickets.TicketsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsTableAdapter ta = new dbTicketsTableAdapters.TicketsTableAdapter();
                    DataTable dtlogBODY = dt.Copy();
                    // Only ID and StatusID of row 0 are used. Other columns and rows in dt appear
                    // in the log copy but do not reach the update.
                    int result = ta._UpdateStatus(dt[0].ID, dt[0].StatusID);

                    setLog(logInfo, prepareLog(logInfo, dtlogBODY));

                    return result;
                }
                catch (DBConcurrencyException)
                {
                    // As in insertTicket, a conflict is reported only through the -1 value, and no
                    // log entry is written.
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateStatusTicket(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateStatusTicket");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    ServiceData.dbTickets.TicketsDataTable dtServ = new ServiceData.dbTickets.TicketsDataTable();
                    foreach (Dordebex.dbTickets.TicketsRow r in dt)
                        dtServ.ImportRow(r);
                    // The remote route sends the whole table, every row, to the service's
                    // updateStatusTicket and applies the same -1 convention as insertTicket.
                    long result = ac.updateStatusTicket(getServiceDataLogInfo(logInfo), dtServ);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateStatusTicket(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Has the same shape as updateStatusTicket but writes TypeID through _UpdateType. It
        /// returns rows affected, -1 on a concurrency conflict and 0 on other caught errors.
        /// </summary>
        public static long updateTypeTicket(posObjects.logInfo logInfo, Dordebex.dbTickets.TicketsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsTableAdapter ta = new dbTicketsTableAdapters.TicketsTableAdapter();
                    DataTable dtlogBODY = dt.Copy();
                    // Only ID and TypeID of row 0 reach the adapter; the rest of dt is used only
                    // for the log copy.
                    int result = ta._UpdateType(dt[0].ID, dt[0].TypeID);

                    setLog(logInfo, prepareLog(logInfo, dtlogBODY));

                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateTypeTicket(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateTypeTicket");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    ServiceData.dbTickets.TicketsDataTable dtServ = new ServiceData.dbTickets.TicketsDataTable();
                    foreach (Dordebex.dbTickets.TicketsRow r in dt)
                        dtServ.ImportRow(r);
                    long result = ac.updateTypeTicket(getServiceDataLogInfo(logInfo), dtServ);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateTypeTicket(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Has the same shape again for ProgramID through _UpdateProgram. The three update methods
        /// differ only in the adapter call, the service call and the log tags.
        /// </summary>
        public static long updateProgramTicket(posObjects.logInfo logInfo, Dordebex.dbTickets.TicketsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsTableAdapter ta = new dbTicketsTableAdapters.TicketsTableAdapter();
                    DataTable dtlogBODY = dt.Copy();
                    // Only ID and ProgramID of row 0 are written; a change to another column in dt
                    // is not saved by this call.
                    int result = ta._UpdateProgram(dt[0].ID, dt[0].ProgramID);

                    setLog(logInfo, prepareLog(logInfo, dtlogBODY));

                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateProgramTicket(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateProgramTicket");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    ServiceData.dbTickets.TicketsDataTable dtServ = new ServiceData.dbTickets.TicketsDataTable();
                    foreach (Dordebex.dbTickets.TicketsRow r in dt)
                        dtServ.ImportRow(r);
                    long result = ac.updateProgramTicket(getServiceDataLogInfo(logInfo), dtServ);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, dt[0].ID.ToString(), "updateProgramTicket(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Returns tickets for a staffID between dateIni and dateFim through the adapter's
        /// GetTicketsByStaffID. The id and both dates go through unchanged, so whether the bounds
        /// are inclusive is decided by that query. It returns null on any caught error, and unlike
        /// the ACCHistorico readers the error context is left empty rather than carrying staffID.
        /// </summary>
        public static dbTickets.TicketsDataTable getTicketsByStaffID(posObjects.logInfo logInfo, string staffID, DateTime dateIni, DateTime dateFim)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTickets.TicketsDataTable dt = new Dordebex.dbTickets.TicketsDataTable();
                    Dordebex.dbTicketsTableAdapters.TicketsTableAdapter ta = new Dordebex.dbTicketsTableAdapters.TicketsTableAdapter();
                    dt = ta.GetTicketsByStaffID(staffID, dateIni, dateFim);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsByStaffID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsByStaffID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    // The remote call sends the same staffID and both DateTime values, and the
                    // reply is deserialized and cast like the other readers.
                    byte[] sd = ac.getTicketsByStaffID(getServiceDataLogInfo(logInfo), staffID, dateIni, dateFim);
                    dbTickets.TicketsDataTable dt = (dbTickets.TicketsDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsByStaffID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Fetches tickets for ticketID as a TicketsDataTable through GetTicketsByID, so callers
        /// read the row from the returned table. A caught error gives null, and the error context
        /// is empty.
        /// </summary>
        public static dbTickets.TicketsDataTable getTicketsByID(posObjects.logInfo logInfo, long ticketID)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTickets.TicketsDataTable dt = new Dordebex.dbTickets.TicketsDataTable();
                    Dordebex.dbTicketsTableAdapters.TicketsTableAdapter ta = new Dordebex.dbTicketsTableAdapters.TicketsTableAdapter();
                    dt = ta.GetTicketsByID(ticketID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsByID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsByID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getTicketsByID(getServiceDataLogInfo(logInfo), ticketID);
                    dbTickets.TicketsDataTable dt = (dbTickets.TicketsDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsByID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Adds one message to a ticket using TicketID, StaffID and Message from row 0. It returns
        /// the adapter's _Insert result converted to long. The rules for -1, 0, logging after
        /// success and copying rows on the remote route match insertTicket.
        /// </summary>
        public static long insertTicketBody(posObjects.logInfo logInfo, dbTickets.TicketsBodyDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsBodyTableAdapter ta = new dbTicketsTableAdapters.TicketsBodyTableAdapter();
                    DataTable dtlogBODY = dt.Copy();
                    // Fields of row 0 beyond these three, such as the row's own ID, are not sent.
                    // An empty dt throws here, and the general catch returns 0.
                    object o = ta._Insert(dt[0].TicketID, dt[0].StaffID, dt[0].Message);

                    setLog(logInfo, prepareLog(logInfo, dtlogBODY));

                    return System.Convert.ToInt64(o);
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTicketBody(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "insertTicketBody");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    ServiceData.dbTickets.TicketsBodyDataTable dtServ = new ServiceData.dbTickets.TicketsBodyDataTable();
                    foreach (Dordebex.dbTickets.TicketsBodyRow r in dt)
                        dtServ.ImportRow(r);
                    long result = ac.insertTicketBody(getServiceDataLogInfo(logInfo), dtServ);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "insertTicketBody(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Runs the adapter's _InactiveMessage for one messageID and returns the affected row
        /// count. The result is 0 when nothing matched or an error was caught. Unlike the other
        /// writers, it takes a plain id instead of a table and writes no setLog entry on the direct
        /// route.
        /// </summary>
        public static long inactiveTicketBody(posObjects.logInfo logInfo, long messageID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTicketsTableAdapters.TicketsBodyTableAdapter ta = new dbTicketsTableAdapters.TicketsBodyTableAdapter();
                    int result = ta._InactiveMessage(messageID);
                    return result;
                }
                catch (DBConcurrencyException)
                {
                    return -1;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, messageID.ToString(), "inactiveTicketBody(SqlException)");
                    return 0;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, messageID.ToString(), "inactiveTicketBody");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    // Only messageID goes to the service. No rows are copied here, so there is no
                    // ImportRow step.
                    long result = ac.inactiveTicketBody(getServiceDataLogInfo(logInfo), messageID);
                    if (result == -1) posUtils.msgBoxConcurrency();
                    return result;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, messageID.ToString(), "inactiveTicketBody(E)");
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Reads the TicketsBody rows for one ticketID through GetTicketsBodyByTicketID or the
        /// service, returning null on failure with an empty error context. insertTicketBody and
        /// inactiveTicketBody go through the same TicketsBody table adapter.
        /// </summary>
        public static dbTickets.TicketsBodyDataTable getTicketsBodyByTicketID(posObjects.logInfo logInfo, long ticketID)
        {
            if (IsWebService)
            {
                try
                {
                    Dordebex.dbTickets.TicketsBodyDataTable dt = new Dordebex.dbTickets.TicketsBodyDataTable();
                    Dordebex.dbTicketsTableAdapters.TicketsBodyTableAdapter ta = new Dordebex.dbTicketsTableAdapters.TicketsBodyTableAdapter();
                    dt = ta.GetTicketsBodyByTicketID(ticketID);
                    return dt;
                }
                catch (SqlException ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsBodyByTicketID(SqlException)");
                    return null;
                }
                catch (Exception ex)
                {
                    setError(logInfo, 999, ex.Message, string.Empty, "getTicketsBodyByTicketID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData ac = getServiceData(logInfo);
                    byte[] sd = ac.getTicketsBodyByTicketID(getServiceDataLogInfo(logInfo), ticketID);
                    dbTickets.TicketsBodyDataTable dt = (dbTickets.TicketsBodyDataTable)DeserializeData(sd);
                    return dt;
                }
                catch (Exception ex)
                {
                    msgBox(logInfo, 999, ex.Message, string.Empty, "getTicketsBodyByTicketID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        #endregion
    }
}
