/*
 * Moves PatientMedicamentos, PatientMedicamentosRecorrencias, PEMPrescriptions and PEMBookPatients
 * data between the caller and storage, taking one of two paths depending on the shared
 * IsWebService flag. When the flag is set, generated table adapters run the queries directly,
 * write methods log a copy of the input through prepareLog and setLog, and failures go to
 * setError. Otherwise the work goes to the ServiceData proxy from getServiceData. Outgoing rows
 * are imported into the proxy's own table types, and incoming tables arrive as byte buffers that
 * DeserializeData turns back into typed tables. On that path a wait cursor shows during the call
 * and failures are reported with msgBox. Write methods share one return convention: -1 for a
 * concurrency conflict (the proxy path also calls posUtils.msgBoxConcurrency), 0 for any exception
 * caught here, otherwise a row count, an adapter result or 1; read methods return null when an
 * exception is caught.
 */
namespace Dordebex
{
    using Dordebex.dbTITANIUMTableAdapters;
    using static posObjects;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    public partial class posAccessBD
    {
        /// <summary>
        /// Looks up PEMPrescriptions rows by a token string and returns the typed table. Both
        /// branches catch every exception, report it and return null, so callers must check for
        /// null rather than expect an exception.
        /// </summary>
        public static dbTITANIUM.PEMPrescriptionsDataTable getPEMPrescriptionsByToken(logInfo logInfo, string Token)
        {
            // The direct branch makes no Cursor or msgBox calls; errors are only recorded through
            // setError, and the same holds for every method below.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMPrescriptionsDataTable dataTable = new dbTITANIUM.PEMPrescriptionsDataTable();
                    PEMPrescriptionsTableAdapter adapter = new PEMPrescriptionsTableAdapter();
                    // The adapter builds and returns its own table. An empty table is a normal
                    // result, distinct from the null returned after an error.
                    return adapter._GetByToken(Token);
                }
                catch (SqlException exception)
                {
                    // SqlException and any other exception both record error 0xa3 and return null;
                    // only the trailing label differs, which is what lets the error record tell
                    // the two cases apart.
                    setError(logInfo, 0xa3L, exception.Message, string.Empty, "getPEMPrescriptionsByToken(SqlException)");
                    return null;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0xa3L, exception2.Message, string.Empty, "getPEMPrescriptionsByToken");
                    return null;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new proxy is obtained per call from logInfo, and getServiceDataLogInfo
                // converts logInfo into the form the service methods take.
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                byte[] buffer = serviceData.getPEMPrescriptionsByToken(getServiceDataLogInfo(logInfo), Token);
                // The service sends the table serialised as bytes. If DeserializeData yields an
                // object of another type, the cast throws InvalidCastException, which the catch
                // below turns into a message box and a null result.
                dbTITANIUM.PEMPrescriptionsDataTable dataTable = (dbTITANIUM.PEMPrescriptionsDataTable)DeserializeData(buffer);
                return dataTable;
            }
            catch (Exception exception3)
            {
                // Any failure on this path, whether from the proxy call, deserialisation or the
                // cast, is shown to the user and gives null.
                msgBox(logInfo, 0xa3L, exception3.Message, string.Empty, "getPEMPrescriptionsByToken(E)");
                return null;
            }
            finally
            {
                // Runs whether the call returned or threw, so an error never leaves the wait
                // cursor up. It sets Default rather than whatever cursor was active before the
                // call.
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Saves every pending change in a PatientMedicamentos table (added, modified and deleted
        /// rows) with a single adapter Update. It returns the number of rows affected, -1 on a
        /// concurrency conflict or 0 on any other failure. Unlike the other writes, it returns int.
        /// </summary>
        public static int setPatientMedicamentos(logInfo logInfo, dbTITANIUM.PatientMedicamentosDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosTableAdapter patientMedicamentosTableAdapter = new PatientMedicamentosTableAdapter();
                    // The copy must come before Update. A data adapter update accepts changes on
                    // the saved rows, which resets their states and drops deleted rows. prepareLog
                    // therefore receives the copy, which still shows what was changed.
                    DataTable dt2 = dt.Copy();
                    // Update picks INSERT, UPDATE or DELETE for each row from its RowState. A row
                    // whose command affects no rows raises DBConcurrencyException, which is caught
                    // below.
                    int num = patientMedicamentosTableAdapter.Update(dt);
                    // The log entry is written only after Update succeeds. If Update throws,
                    // nothing is logged.
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    return num;
                }
                catch (DBConcurrencyException)
                {
                    // On the direct path a conflict is returned silently as -1. Only the proxy
                    // path below shows the concurrency message.
                    return -1;
                }
                catch (SqlException exception)
                {
                    // Save errors record code 0x75. The insert, update and remove methods use
                    // 0x3e7, and the reads use 0xa3.
                    setError(logInfo, 0x75L, exception.Message, string.Empty, "setPatientMedicamentos(SqlException)");
                    return 0;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x75L, exception2.Message, string.Empty, "setPatientMedicamentos");
                    return 0;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                // The proxy has its own generated PatientMedicamentosDataTable type, separate from
                // the local one, so the rows are copied across instead of passing dt itself.
                ServiceData.dbTITANIUM.PatientMedicamentosDataTable table = new ServiceData.dbTITANIUM.PatientMedicamentosDataTable();
                foreach (dbTITANIUM.PatientMedicamentosRow row in dt)
                {
                    // ImportRow copies current and original values along with the RowState. That
                    // lets the service side still tell added, modified and deleted rows apart when
                    // it saves them.
                    table.ImportRow(row);
                }
                int num2 = serviceData.setPatientMedicamentos(getServiceDataLogInfo(logInfo), table);
                // The service reports a conflict as -1. The message box is shown here, and -1 is
                // still returned to the caller. Any other value, including 0, is passed back
                // unchanged.
                if (num2 == -1)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num2;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x75L, exception3.Message, string.Empty, "setPatientMedicamentos(E)");
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Inserts the rows one at a time, one _Insert call per row, and returns 1 once all calls
        /// succeed, whatever the row count; an empty table also returns 1. No new ID is returned.
        /// If a later row fails, rows inserted before it are not undone by this method, and the
        /// result is 0.
        /// </summary>
        public static long insertPatientMedicamentos(logInfo logInfo, dbTITANIUM.PatientMedicamentosDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosTableAdapter patientMedicamentosTableAdapter = new PatientMedicamentosTableAdapter();
                    DataTable dt2 = dt.Copy();
                    foreach (dbTITANIUM.PatientMedicamentosRow row in dt)
                    {
                        // Nullable columns are flattened before the call: a missing string becomes
                        // string.Empty, and a missing CNPEM, FormaFarmaceutica or SubstanciaAtiva
                        // becomes -1. For example, a row with CNPEM and Dosagem both null sends -1
                        // and "". The staff argument is logInfo.staffRow[0].ID, not the row's
                        // StaffID, so staffRow must hold at least one row. Columns read without a
                        // null check throw from their typed getter if they hold DBNull, and the
                        // generic catch returns 0.
                        patientMedicamentosTableAdapter._Insert(row.PatientID, row.IsMedNumRegistoNull() ? string.Empty : row.MedNumRegisto, row.Quantidade, row.Posologia, row.IsCodExcecaoNull() ? string.Empty : row.CodExcecao, row.MedInformacoes, row.IsCodJustificacaoNull() ? string.Empty : row.CodJustificacao, logInfo.staffRow[0].ID, row.IsMotiveNull() ? string.Empty : row.Motive, (row.IsCNPEMNull() ? -1 : row.CNPEM), row.IsDosagemNull() ? string.Empty : row.Dosagem, row.IsEmbalagemNull() ? string.Empty : row.Embalagem, (row.IsFormaFarmaceuticaNull() ? -1 : row.FormaFarmaceutica), row.IsFormaFarmaceuticaNomeNull() ? string.Empty : row.FormaFarmaceuticaNome, (row.IsSubstanciaAtivaNull() ? -1 : row.SubstanciaAtiva), row.IsSubstanciaAtivaNomeNull() ? string.Empty : row.SubstanciaAtivaNome, row.isDCI, row.StatusID, row.StatusDate, row.StatusStaffID);
                    }
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    return 1L;
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0x3e7L, exception.Message, string.Empty, "insertPatientMedicamentos(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, string.Empty, "insertPatientMedicamentos");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                // Rows are imported into the proxy's table type with their values and states, as
                // in setPatientMedicamentos.
                ServiceData.dbTITANIUM.PatientMedicamentosDataTable table = new ServiceData.dbTITANIUM.PatientMedicamentosDataTable();
                foreach (dbTITANIUM.PatientMedicamentosRow row2 in dt)
                {
                    table.ImportRow(row2);
                }
                // Only -1 gets special handling below; the service's result is otherwise returned
                // as it comes.
                long num = serviceData.insertPatientMedicamentos(getServiceDataLogInfo(logInfo), table);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, string.Empty, "insertPatientMedicamentos(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Updates each row through _Update keyed by row.ID and returns the last call's result
        /// converted to long. Here the staff argument is the row's own StaffID, unlike in
        /// insertPatientMedicamentos.
        /// </summary>
        public static long updatePatientMedicamentos(logInfo logInfo, dbTITANIUM.PatientMedicamentosDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosTableAdapter patientMedicamentosTableAdapter = new PatientMedicamentosTableAdapter();
                    DataTable dt2 = dt.Copy();
                    // ID stays null when dt has no rows. Convert.ToInt64(null) gives 0, so an
                    // empty table returns the same value as a failure.
                    object ID = null;
                    foreach (dbTITANIUM.PatientMedicamentosRow row in dt)
                    {
                        // Uses the same null mapping as the insert, with "" for missing strings
                        // and -1 for missing numeric codes. Each pass overwrites ID, so with two
                        // rows only the second call's result reaches the caller.
                        ID = patientMedicamentosTableAdapter._Update(row.ID, row.PatientID, row.IsMedNumRegistoNull() ? string.Empty : row.MedNumRegisto, row.Quantidade, row.Posologia, row.IsCodExcecaoNull() ? string.Empty : row.CodExcecao, row.MedInformacoes, row.IsCodJustificacaoNull() ? string.Empty : row.CodJustificacao, row.StaffID, row.IsMotiveNull() ? string.Empty : row.Motive, (row.IsCNPEMNull() ? -1 : row.CNPEM), row.IsDosagemNull() ? string.Empty : row.Dosagem, row.IsEmbalagemNull() ? string.Empty : row.Embalagem, (row.IsFormaFarmaceuticaNull() ? -1 : row.FormaFarmaceutica), row.IsFormaFarmaceuticaNomeNull() ? string.Empty : row.FormaFarmaceuticaNome, (row.IsSubstanciaAtivaNull() ? -1 : row.SubstanciaAtiva), row.IsSubstanciaAtivaNomeNull() ? string.Empty : row.SubstanciaAtivaNome, row.isDCI, row.StatusID, row.StatusDate, row.StatusStaffID);
                    }
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    return Convert.ToInt64(ID);
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    // The first row's PatientID is recorded as error context, so this path expects
                    // dt to hold at least one row.
                    setError(logInfo, 0x3e7L, exception.Message, dt[0].PatientID.ToString(), "updatePatientMedicamentos(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, dt[0].PatientID.ToString(), "updatePatientMedicamentos");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                ServiceData.dbTITANIUM.PatientMedicamentosDataTable table = new ServiceData.dbTITANIUM.PatientMedicamentosDataTable();
                foreach (dbTITANIUM.PatientMedicamentosRow row2 in dt)
                {
                    table.ImportRow(row2);
                }
                long num = serviceData.updatePatientMedicamentos(getServiceDataLogInfo(logInfo), table);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                // The proxy path also shows the first row's PatientID in the message.
                msgBox(logInfo, 0x3e7L, exception3.Message, dt[0].PatientID.ToString(), "updatePatientMedicamentos(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes each row by its ID through _Delete; no other column of the row is read on the
        /// direct path. Unlike the other table-based writes, this method makes no setLog call.
        /// </summary>
        public static long removePatientMedicamentos(logInfo logInfo, dbTITANIUM.PatientMedicamentosDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosTableAdapter patientMedicamentosTableAdapter = new PatientMedicamentosTableAdapter();
                    // The starting value is -1, so an empty table returns -1, the same value used
                    // for a concurrency conflict.
                    int num = -1;
                    foreach (dbTITANIUM.PatientMedicamentosRow row in dt)
                    {
                        // Each delete overwrites num, so only the last call's count is returned.
                        // For example, deletes affecting 1, 1 and 0 rows return 0.
                        num = patientMedicamentosTableAdapter._Delete(row.ID);
                    }
                    // The int count widens to long implicitly.
                    return num;
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0x3e7L, exception.Message, string.Empty, "removePatientMedicamentos(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, string.Empty, "removePatientMedicamentos");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                ServiceData.dbTITANIUM.PatientMedicamentosDataTable table = new ServiceData.dbTITANIUM.PatientMedicamentosDataTable();
                foreach (dbTITANIUM.PatientMedicamentosRow row in dt)
                {
                    table.ImportRow(row);
                }
                // The whole imported table is sent, and the service decides what to delete from
                // it.
                long num2 = serviceData.removePatientMedicamentos(getServiceDataLogInfo(logInfo), table);
                if (num2 == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num2;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, string.Empty, "removePatientMedicamentos(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Inserts each recurrence row through _Insert, passing every column straight from the
        /// typed row with no null mapping. A DBNull in any of them makes the getter throw, which
        /// ends in the generic catch with 0. Success returns 1, including for an empty table.
        /// </summary>
        public static long insertPatientMedicamentosRecorrencias(logInfo logInfo, dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosRecorrenciasTableAdapter patientMedicamentosRecorrenciasTableAdapter = new PatientMedicamentosRecorrenciasTableAdapter();
                    DataTable dt2 = dt.Copy();
                    foreach (dbTITANIUM.PatientMedicamentosRecorrenciasRow row in dt)
                    {
                        // PatientMedicamentosID ties the new recurrence to a PatientMedicamentos
                        // row. The remaining values are sent exactly as they are in the row.
                        patientMedicamentosRecorrenciasTableAdapter._Insert(row.PatientMedicamentosID, row.Dose, row.DuracaoVal, row.DuracaoUni, row.RecorrenciaTipo, row.AlturaDia, row.Refeicao, row.IntRegularVal, row.IntRegularUni, row.IntIrregularDiaSemana, row.AlternadoMedicamentoID);
                    }
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    // The log uses the copy made before the inserts, as in the other write
                    // methods.
                    return 1L;
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0x3e7L, exception.Message, string.Empty, "insertPatientMedicamentosRecorrencias(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, string.Empty, "insertPatientMedicamentosRecorrencias");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                ServiceData.dbTITANIUM.PatientMedicamentosRecorrenciasDataTable table = new ServiceData.dbTITANIUM.PatientMedicamentosRecorrenciasDataTable();
                foreach (dbTITANIUM.PatientMedicamentosRecorrenciasRow row2 in dt)
                {
                    table.ImportRow(row2);
                }
                long num = serviceData.insertPatientMedicamentosRecorrencias(getServiceDataLogInfo(logInfo), table);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, string.Empty, "insertPatientMedicamentosRecorrencias(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Updates each recurrence by its ID and returns the last _Update result as long, which is
        /// 0 for an empty table. PatientMedicamentosID is not among the arguments, so the update
        /// call does not send the parent link.
        /// </summary>
        public static long updatePatientMedicamentosRecorrencias(logInfo logInfo, dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosRecorrenciasTableAdapter patientMedicamentosRecorrenciasTableAdapter = new PatientMedicamentosRecorrenciasTableAdapter();
                    DataTable dt2 = dt.Copy();
                    object ID = null;
                    foreach (dbTITANIUM.PatientMedicamentosRecorrenciasRow row in dt)
                    {
                        // As in the insert, there is no null handling, so every column must hold a
                        // value.
                        ID = patientMedicamentosRecorrenciasTableAdapter._Update(row.ID, row.Dose, row.DuracaoVal, row.DuracaoUni, row.RecorrenciaTipo, row.AlturaDia, row.Refeicao, row.IntRegularVal, row.IntRegularUni, row.IntIrregularDiaSemana, row.AlternadoMedicamentoID);
                    }
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    return Convert.ToInt64(ID);
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    // The error context here is the first row's own ID, not a PatientID.
                    setError(logInfo, 0x3e7L, exception.Message, dt[0].ID.ToString(), "updatePatientMedicamentosRecorrencias(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, dt[0].ID.ToString(), "updatePatientMedicamentosRecorrencias");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                ServiceData.dbTITANIUM.PatientMedicamentosRecorrenciasDataTable table = new ServiceData.dbTITANIUM.PatientMedicamentosRecorrenciasDataTable();
                foreach (dbTITANIUM.PatientMedicamentosRecorrenciasRow row2 in dt)
                {
                    table.ImportRow(row2);
                }
                long num = serviceData.updatePatientMedicamentosRecorrencias(getServiceDataLogInfo(logInfo), table);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, dt[0].ID.ToString(), "updatePatientMedicamentosRecorrencias(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes one recurrence by key. Because it takes the ID directly, nothing is copied or
        /// imported, and no setLog entry is written.
        /// </summary>
        public static long removePatientMedicamentosRecorrencias(logInfo logInfo, long ID)
        {
            if (IsWebService)
            {
                try
                {
                    PatientMedicamentosRecorrenciasTableAdapter patientMedicamentosRecorrenciasTableAdapter = new PatientMedicamentosRecorrenciasTableAdapter();
                    // _Delete's int result widens to long and is returned unchanged.
                    return patientMedicamentosRecorrenciasTableAdapter._Delete(ID);
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0x3e7L, exception.Message, ID.ToString(), "removePatientMedicamentosRecorrencias(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, ID.ToString(), "removePatientMedicamentosRecorrencias");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                // The ID goes to the service as a plain long, with no table involved.
                long num = serviceData.removePatientMedicamentosRecorrencias(getServiceDataLogInfo(logInfo), ID);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                // The ID is shown as context in the message, on both paths.
                msgBox(logInfo, 0x3e7L, exception3.Message, ID.ToString(), "removePatientMedicamentosRecorrencias(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the PatientMedicamentos rows of one patient. The result is the adapter's or
        /// service's table, or null after an error has been reported.
        /// </summary>
        public static dbTITANIUM.PatientMedicamentosDataTable getPatientMedicamentosByPatientID(logInfo logInfo, long PatientID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientMedicamentosDataTable dataTable = new dbTITANIUM.PatientMedicamentosDataTable();
                    PatientMedicamentosTableAdapter adapter = new PatientMedicamentosTableAdapter();
                    return adapter._GetByPatientID(PatientID);
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0xa3L, exception.Message, string.Empty, "getPatientMedicamentosByPatientID(SqlException)");
                    return null;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0xa3L, exception2.Message, string.Empty, "getPatientMedicamentosByPatientID");
                    return null;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                byte[] buffer = serviceData.getPatientMedicamentosByPatientID(getServiceDataLogInfo(logInfo), PatientID);
                // As with the token lookup, a buffer holding some other table type fails the cast
                // and ends in the catch with null.
                dbTITANIUM.PatientMedicamentosDataTable dataTable = (dbTITANIUM.PatientMedicamentosDataTable)DeserializeData(buffer);
                return dataTable;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0xa3L, exception3.Message, string.Empty, "getPatientMedicamentosByPatientID(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Looks up recurrences by ID. The result is still a table, so callers take the row from it
        /// and must handle null first.
        /// </summary>
        public static dbTITANIUM.PatientMedicamentosRecorrenciasDataTable getPatientMedicamentosRecorrenciasByID(logInfo logInfo, long ID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dataTable = new dbTITANIUM.PatientMedicamentosRecorrenciasDataTable();
                    PatientMedicamentosRecorrenciasTableAdapter adapter = new PatientMedicamentosRecorrenciasTableAdapter();
                    return adapter._GetByID(ID);
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0xa3L, exception.Message, string.Empty, "getPatientMedicamentosRecorrenciasByID(SqlException)");
                    return null;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0xa3L, exception2.Message, string.Empty, "getPatientMedicamentosRecorrenciasByID");
                    return null;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                byte[] buffer = serviceData.getPatientMedicamentosRecorrenciasByID(getServiceDataLogInfo(logInfo), ID);
                dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dataTable = (dbTITANIUM.PatientMedicamentosRecorrenciasDataTable)DeserializeData(buffer);
                return dataTable;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0xa3L, exception3.Message, string.Empty, "getPatientMedicamentosRecorrenciasByID(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads the recurrences linked to one MedicamentoID, using the same direct, proxy and
        /// deserialise flow as the other reads.
        /// </summary>
        public static dbTITANIUM.PatientMedicamentosRecorrenciasDataTable getPatientMedicamentosRecorrenciasByMedicamentoID(logInfo logInfo, long MedicamentoID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dataTable = new dbTITANIUM.PatientMedicamentosRecorrenciasDataTable();
                    PatientMedicamentosRecorrenciasTableAdapter adapter = new PatientMedicamentosRecorrenciasTableAdapter();
                    return adapter._GetByMedicamentoID(MedicamentoID);
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0xa3L, exception.Message, string.Empty, "getPatientMedicamentosRecorrenciasByMedicamentoID(SqlException)");
                    return null;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0xa3L, exception2.Message, string.Empty, "getPatientMedicamentosRecorrenciasByMedicamentoID");
                    return null;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                byte[] buffer = serviceData.getPatientMedicamentosRecorrenciasByMedicamentoID(getServiceDataLogInfo(logInfo), MedicamentoID);
                dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dataTable = (dbTITANIUM.PatientMedicamentosRecorrenciasDataTable)DeserializeData(buffer);
                return dataTable;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0xa3L, exception3.Message, string.Empty, "getPatientMedicamentosRecorrenciasByMedicamentoID(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Adds PEMBookPatients entries row by row and returns 1 on success (also for an empty
        /// table), -1 on a conflict or 0 on other failure.
        /// </summary>
        public static long insertPEMBookPatients(logInfo logInfo, dbTITANIUM.PEMBookPatientsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PEMBookPatientsTableAdapter pEMBookTableAdapter = new PEMBookPatientsTableAdapter();
                    DataTable dt2 = dt.Copy();
                    foreach (dbTITANIUM.PEMBookPatientsRow row in dt)
                    {
                        // Only PatientID and StaffID are read from each row.
                        pEMBookTableAdapter._Insert(row.PatientID, row.StaffID);
                    }
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    return 1L;
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0x3e7L, exception.Message, string.Empty, "insertPEMBookPatients(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, string.Empty, "insertPEMBookPatients");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                ServiceData.dbTITANIUM.PEMBookPatientsDataTable table = new ServiceData.dbTITANIUM.PEMBookPatientsDataTable();
                foreach (dbTITANIUM.PEMBookPatientsRow row2 in dt)
                {
                    table.ImportRow(row2);
                }
                long num = serviceData.insertPEMBookPatients(getServiceDataLogInfo(logInfo), table);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, string.Empty, "insertPEMBookPatients(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Calls _Update once per row with PatientID and StaffID and no separate row key. The last
        /// call's result is returned as long, and an empty table gives 0.
        /// </summary>
        public static long updatePEMBookPatients(logInfo logInfo, dbTITANIUM.PEMBookPatientsDataTable dt)
        {
            if (IsWebService)
            {
                try
                {
                    PEMBookPatientsTableAdapter pEMBookTableAdapter = new PEMBookPatientsTableAdapter();
                    DataTable dt2 = dt.Copy();
                    object ID = null;
                    foreach (dbTITANIUM.PEMBookPatientsRow row in dt)
                    {
                        // Each pass overwrites ID, so with several rows only the last one's result
                        // is returned.
                        ID = pEMBookTableAdapter._Update(row.PatientID, row.StaffID);
                    }
                    setLog(logInfo, prepareLog(logInfo, dt2));
                    return Convert.ToInt64(ID);
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    // The first row's PatientID is the error context, which requires dt to be
                    // non-empty.
                    setError(logInfo, 0x3e7L, exception.Message, dt[0].PatientID.ToString(), "updatePEMBookPatients(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, dt[0].PatientID.ToString(), "updatePEMBookPatients");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                ServiceData.dbTITANIUM.PEMBookPatientsDataTable table = new ServiceData.dbTITANIUM.PEMBookPatientsDataTable();
                foreach (dbTITANIUM.PEMBookPatientsRow row2 in dt)
                {
                    table.ImportRow(row2);
                }
                long num = serviceData.updatePEMBookPatients(getServiceDataLogInfo(logInfo), table);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, dt[0].PatientID.ToString(), "updatePEMBookPatients(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes PEMBookPatients entries by PatientID through _Remove and returns the adapter's
        /// int result widened to long; no log entry is written.
        /// </summary>
        public static long removePEMBookPatients(logInfo logInfo, long PatientID)
        {
            if (IsWebService)
            {
                try
                {
                    PEMBookPatientsTableAdapter pEMBookTableAdapter = new PEMBookPatientsTableAdapter();
                    return pEMBookTableAdapter._Remove(PatientID);
                }
                catch (DBConcurrencyException)
                {
                    return -1L;
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0x3e7L, exception.Message, PatientID.ToString(), "removePEMBookPatients(SqlException)");
                    return 0L;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0x3e7L, exception2.Message, PatientID.ToString(), "removePEMBookPatients");
                    return 0L;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                // The service receives only the PatientID and returns the result that the -1 check
                // below inspects.
                long num = serviceData.removePEMBookPatients(getServiceDataLogInfo(logInfo), PatientID);
                if (num == -1L)
                {
                    posUtils.msgBoxConcurrency();
                }
                return num;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0x3e7L, exception3.Message, PatientID.ToString(), "removePEMBookPatients(E)");
                return 0L;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists PEMBookPatients rows for a StaffID passed as a string, returning null after a
        /// reported error.
        /// </summary>
        public static dbTITANIUM.PEMBookPatientsDataTable getPEMBookPatientsByStaffID(logInfo logInfo, string StaffID)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PEMBookPatientsDataTable dataTable = new dbTITANIUM.PEMBookPatientsDataTable();
                    PEMBookPatientsTableAdapter adapter = new PEMBookPatientsTableAdapter();
                    return adapter._GetByStaffID(StaffID);
                }
                catch (SqlException exception)
                {
                    setError(logInfo, 0xa3L, exception.Message, string.Empty, "getPEMBookPatientsByStaffID(SqlException)");
                    return null;
                }
                catch (Exception exception2)
                {
                    setError(logInfo, 0xa3L, exception2.Message, string.Empty, "getPEMBookPatientsByStaffID");
                    return null;
                }
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ServiceData.ServiceData serviceData = getServiceData(logInfo);
                // The StaffID string is sent to the service unchanged, and the reply is
                // deserialised and cast like the other reads.
                byte[] buffer = serviceData.getPEMBookPatientsByStaffID(getServiceDataLogInfo(logInfo), StaffID);
                dbTITANIUM.PEMBookPatientsDataTable dataTable = (dbTITANIUM.PEMBookPatientsDataTable)DeserializeData(buffer);
                return dataTable;
            }
            catch (Exception exception3)
            {
                msgBox(logInfo, 0xa3L, exception3.Message, string.Empty, "getPEMBookPatientsByStaffID(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
