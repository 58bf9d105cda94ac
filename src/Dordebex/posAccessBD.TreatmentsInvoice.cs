/*
 * Fetches patient-treatment invoice rows as a typed dbTITANIUM.PatientTreatmentsInvoiceDataTable,
 * and writes invoice values once, by one of two routes chosen by the shared IsWebService flag.
 * When the flag is true, each method builds a PatientTreatmentsInvoiceTableAdapter and runs the
 * matching query in-process. When it is false, each method gets a ServiceData proxy from
 * getServiceData, forwards the same arguments with logInfo converted by getServiceDataLogInfo, and
 * turns the returned bytes back into the typed table with DeserializeData. No exception leaves
 * these methods: the in-process route reports through setError and the proxy route through msgBox,
 * each with a numeric code, the exception message, the inputs joined with "|" and a method label,
 * and the method then returns null, or 0 for the update. Callers must treat null as failure and an
 * empty table as a successful query with no matches.
 */
using System;
using System.Windows.Forms;
using Dordebex.dbTITANIUMTableAdapters;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>
        /// Returns the invoice list for a date range and clinic location. dateIni, dateFim,
        /// ClinicsLocationsID and Flag go to _GetListPNP or to the service method of the same name,
        /// and Flag is not interpreted here. Both routes log under code 159 with an empty input
        /// dump, so a failure record does not show which range or location was requested.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceListPNP(posObjects.logInfo logInfo, DateTime dateIni, DateTime dateFim, Int64 ClinicsLocationsID, int Flag)
        {
            // This flag decides where the query runs: true uses the adapter directly, false goes
            // through the ServiceData proxy. Both branches return the same table type, so a caller
            // cannot tell which route served it.
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter adapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtInvoices = adapter._GetListPNP(dateIni, dateFim, ClinicsLocationsID, Flag);
                    return dtInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // SqlException is caught ahead of the general handler, so database errors get
                    // the "(SqlException)" label in the log. Both handlers use code 159 here, so
                    // only the label tells them apart.
                    setError(logInfo, 159, sqlException.Message, "", "getPatientTreatmentsInvoiceListPNP(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 159, E.Message, "", "getPatientTreatmentsInvoiceListPNP");
                    return null;
                }
            }
            else
            {
                try
                {
                    // The wait cursor is set before the proxy call because the call is synchronous
                    // and blocks the calling thread until the service answers. The finally block
                    // restores the cursor even when the call or the deserialization throws.
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // The service returns the result table serialized as a byte array rather than
                    // as a DataTable, so it must pass through DeserializeData before use.
                    byte[] dtData = wSD.getPatientTreatmentsInvoiceListPNP(getServiceDataLogInfo(logInfo), dateIni, dateFim, ClinicsLocationsID, Flag);
                    // The cast throws InvalidCastException if DeserializeData yields any other
                    // object type; the catch below turns that into a null return. A null from
                    // DeserializeData passes through the cast as null without error.
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    // This route has a single catch for every exception type, proxy errors
                    // included. It reports through msgBox instead of setError but keeps the code
                    // 159 used by the in-process route.
                    msgBox(logInfo, 159, E.Message, "", "getPatientTreatmentsInvoiceListPNP(E)");
                    return null;
                }
                finally
                {
                    // Resets to the default cursor, not to whatever cursor was showing before the
                    // call, so a wait cursor set by an outer caller is cleared here too.
                    Cursor.Current = Cursors.Default;
                }
            }
        } 
                
        /// <summary>
        /// Asks for the invoice values of one treatment line from eight inputs: staff, treatment,
        /// code, convention, discount, object type, object value and quantity. All eight go to
        /// _GetValues or the service in the same order. qt is a byte, so quantities above 255
        /// cannot be passed. Failures log every input under code 237, so a failing combination can
        /// be rebuilt from the log.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getTreatmentsInvoiceValues(posObjects.logInfo logInfo, string staffId, string treatment_id, string code, string convention, decimal desc, short objectType, decimal objectValue, byte qt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetValues(staffId, treatment_id, code, convention, desc, objectType, objectValue, qt);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // The context string joins the inputs with "|" in parameter order.
                    // decimal.ToString() uses the current culture, so desc and objectValue appear
                    // with the machine's decimal separator; for example, 12.5 may be logged as
                    // "12,5". A null string input becomes an empty field between two pipes.
                    setError(logInfo, 237, sqlException.Message, staffId + "|" + treatment_id + "|" + code + "|" + convention + "|" + desc.ToString() + "|" + objectType.ToString() + "|" + objectValue.ToString() + "|" + qt.ToString(), "getTreatmentsInvoiceValues(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 237, E.Message, staffId + "|" + treatment_id + "|" + code + "|" + convention + "|" + desc.ToString() + "|" + objectType.ToString() + "|" + objectValue.ToString() + "|" + qt.ToString(), "getTreatmentsInvoiceValues");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // The service method takes the same eight values in the same order as the
                    // adapter call, after the converted logInfo. Any change to the parameter list
                    // has to be made in both calls and in the service signature.
                    byte[] dtData = wSD.getTreatmentsInvoiceValues(getServiceDataLogInfo(logInfo), staffId, treatment_id, code, convention, desc, objectType, objectValue, qt);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    // The proxy route logs the same full input dump under the same code 237 as the
                    // in-process route, so log entries from both routes can be compared field by
                    // field.
                    msgBox(logInfo, 237, E.Message, staffId + "|" + treatment_id + "|" + code + "|" + convention + "|" + desc.ToString() + "|" + objectType.ToString() + "|" + objectValue.ToString() + "|" + qt.ToString(), "getTreatmentsInvoiceValues(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Loads the invoice rows used for a receipt, keyed by one Int64 Id. The Id goes unchanged
        /// to _GetByPatientID4Receipt in-process, or to the service's
        /// getPatientTreatmentsInvoice4Receipt. Both routes log under code 307, with the Id as the
        /// only context.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoice4Receipt(posObjects.logInfo logInfo, Int64 Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetByPatientID4Receipt(Id);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 307, sqlException.Message, Id.ToString(), "getPatientTreatmentsInvoice4Receipt(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 307, E.Message, Id.ToString(), "getPatientTreatmentsInvoice4Receipt");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    byte[] dtData = wSD.getPatientTreatmentsInvoice4Receipt(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 307, E.Message, Id.ToString(), "getPatientTreatmentsInvoice4Receipt(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Runs the convention billing search described by a posObjects.searchFacturacao object.
        /// In-process, thirteen of its fields are spread into _GetFacturacaoConvencaoByFilter in a
        /// fixed positional order; on the proxy route the whole object is converted and sent as one
        /// argument. Unlike the staff search below, this query receives Clinic, AnoMes, Sequencial
        /// and Lote but not JaFacturadosConvencao or JaFacturadosPaciente.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceFacturacaoConvencao(posObjects.logInfo logInfo, posObjects.searchFacturacao search)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    // The fields are passed by position, so swapping two fields of the same type
                    // would still compile but silently change the filter. Keep this order matching
                    // the adapter query's parameters.
                    dtFaInvoices = dtAdapter._GetFacturacaoConvencaoByFilter(search.IdIni, search.IdFim, search.DtIni, search.DtFim, search.Todos, search.JaFacturados, search.Convencao, search.StaffId, search.Clinic, search.Local, search.AnoMes, search.Sequencial, search.Lote);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // On this route, database errors are logged under 381 and every other failure
                    // under 382, so the code alone separates SQL failures from the rest. The
                    // search filter is not included in the dump.
                    setError(logInfo, 381, sqlException.Message, "", "getPatientTreatmentsInvoiceFacturacaoConvencao(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 382, E.Message, "", "getPatientTreatmentsInvoiceFacturacaoConvencao");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // getServiceDataSearchFacturacao converts the local search object into the
                    // argument type of the ServiceData method. Every field the service query needs
                    // must survive that conversion.
                    byte[] dtData = wSD.getPatientTreatmentsInvoiceFacturacaoConvencao(getServiceDataLogInfo(logInfo), getServiceDataSearchFacturacao(search));
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    // The proxy route reports under 382, the same code as the in-process general
                    // handler, again with no search details.
                    msgBox(logInfo, 382, E.Message, "", "getPatientTreatmentsInvoiceFacturacaoConvencao(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Runs the staff billing search from the same searchFacturacao object using eleven of its
        /// fields, including JaFacturadosConvencao and JaFacturadosPaciente. On the in-process
        /// route it leaves out Clinic, AnoMes, Sequencial and Lote. Codes follow the same split as
        /// the convention search: 383 for SqlException, 384 otherwise.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceFacturacaoStaff(posObjects.logInfo logInfo, posObjects.searchFacturacao search)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    // This is the only method here that changes the adapter's timeout, passing
                    // 1800 to ChangeTimeout. The call has to come before
                    // _GetFacturacaoStaffByFilter for the setting to apply to it. The proxy route
                    // sets no timeout in this code.
                    ChangeTimeout(dtAdapter, 1800);
                    dtFaInvoices = dtAdapter._GetFacturacaoStaffByFilter(search.IdIni, search.IdFim, search.DtIni, search.DtFim, search.Todos, search.JaFacturados, search.JaFacturadosConvencao, search.JaFacturadosPaciente, search.Convencao, search.StaffId, search.Local);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 383, sqlException.Message, "", "getPatientTreatmentsInvoiceFacturacaoStaff(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 384, E.Message, "", "getPatientTreatmentsInvoiceFacturacaoStaff");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // Sends the whole converted search object, so the service receives every
                    // field, not only the eleven the in-process query reads.
                    byte[] dtData = wSD.getPatientTreatmentsInvoiceFacturacaoStaff(getServiceDataLogInfo(logInfo), getServiceDataSearchFacturacao(search));
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    // Proxy failures use 384, matching the in-process general handler, so a 383 in
                    // the log can only come from a database error on the in-process route.
                    msgBox(logInfo, 384, E.Message, "", "getPatientTreatmentsInvoiceFacturacaoStaff(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches sequencial rows for a convention, clinic and anoMes, with qt passed through as a
        /// short; none of the four values is checked here. From this method on, every query logs
        /// under the shared code 999, so the method label is the only way to tell their failures
        /// apart in the log.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsFactConvencaoGetSequencial(posObjects.logInfo logInfo, string convencao, string  clinic_id, int anoMes, short qt)
        { 
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetDataBy_FactConvencaoGetSequencial(convencao, clinic_id, anoMes, qt);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // The dump joins convencao, clinic_id, anoMes and qt with "|" in parameter
                    // order; a null convencao or clinic_id shows as an empty field.
                    setError(logInfo, 999, sqlException.Message, convencao + "|" + clinic_id + "|" + anoMes.ToString() + "|" + qt.ToString(), "getPatientTreatmentsFactConvencaoGetSequencial(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, convencao + "|" + clinic_id + "|" + anoMes.ToString() + "|" + qt.ToString(), "getPatientTreatmentsFactConvencaoGetSequencial");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    byte[] dtData = wSD.getPatientTreatmentsFactConvencaoGetSequencial(getServiceDataLogInfo(logInfo), convencao, clinic_id, anoMes, qt);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, convencao + "|" + clinic_id + "|" + anoMes.ToString() + "|" + qt.ToString(), "getPatientTreatmentsFactConvencaoGetSequencial(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches batch rows for a convention, area, clinic and anoMes, with qt passed through.
        /// The in-process call also passes the ID of the first row of logInfo.staffRow, so logInfo
        /// must carry at least one staff row. The proxy call sends only the converted logInfo and
        /// no separate staff ID.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsFactConvencaoGetLotes(posObjects.logInfo logInfo, string convencao, string area, string clinic_id, int anoMes, short qt)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetDataBy_FactConvencaoGetLotes(convencao, area, clinic_id, anoMes, qt, logInfo.staffRow[0].ID);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // The dump appends the staff ID after qt, matching the extra argument the
                    // in-process query receives.
                    setError(logInfo, 999, sqlException.Message, convencao + "|" + area + "|" + clinic_id + "|" + anoMes.ToString() + "|" + qt.ToString() + "|" + logInfo.staffRow[0].ID, "getPatientTreatmentsFactConvencaoGetLotes(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, convencao + "|" + area + "|" + clinic_id + "|" + anoMes.ToString() + "|" + qt.ToString() + "|" + logInfo.staffRow[0].ID, "getPatientTreatmentsFactConvencaoGetLotes");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // Unlike the adapter call, the service call has no staff ID argument; only
                    // convencao, area, clinic_id, anoMes and qt follow the converted logInfo.
                    byte[] dtData = wSD.getPatientTreatmentsFactConvencaoGetLotes(getServiceDataLogInfo(logInfo), convencao, area, clinic_id, anoMes, qt);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    // The proxy route's dump also includes logInfo.staffRow[0].ID, even though
                    // that value is not sent in the call, so the logged context matches the
                    // in-process route.
                    msgBox(logInfo, 999, E.Message, convencao + "|" + area + "|" + clinic_id + "|" + anoMes.ToString() + "|" + qt.ToString() + "|" + logInfo.staffRow[0].ID, "getPatientTreatmentsFactConvencaoGetLotes(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches the final batch rows for one lote of a convention, area, clinic and anoMes.
        /// resume is forwarded to both the query and the service but is left out of the error dump,
        /// so two failures that differ only in resume log identically.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsFactConvencaoGetLotesFinal(posObjects.logInfo logInfo, string convencao, string area, string clinic_id, int anoMes, Int16 lote, bool resume)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetDataBy_FactConvencaoGetLotesFinal(convencao, area, clinic_id, anoMes, lote, resume);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 999, sqlException.Message, convencao + "|" + area + "|" + clinic_id + "|" + anoMes.ToString() + "|" + lote.ToString(), "getPatientTreatmentsFactConvencaoGetLotesFinal(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, convencao + "|" + area + "|" + clinic_id + "|" + anoMes.ToString() + "|" + lote.ToString(), "getPatientTreatmentsFactConvencaoGetLotesFinal");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // Same argument order as the adapter call, with resume last; the service
                    // signature has to keep lote as an Int16 to match.
                    byte[] dtData = wSD.getPatientTreatmentsFactConvencaoGetLotesFinal(getServiceDataLogInfo(logInfo), convencao, area, clinic_id, anoMes, lote, resume);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, convencao + "|" + area + "|" + clinic_id + "|" + anoMes.ToString() + "|" + lote.ToString(), "getPatientTreatmentsFactConvencaoGetLotesFinal(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Looks up invoice rows by an Int64 Id passed to _GetByPatientDiaryID, or to the service
        /// method of the same name. The Id is the only logged context.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceByPatientDiaryID(posObjects.logInfo logInfo, Int64 Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetByPatientDiaryID(Id);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 999, sqlException.Message, Id.ToString(), "getPatientTreatmentsInvoiceByPatientDiaryID(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, Id.ToString(), "getPatientTreatmentsInvoiceByPatientDiaryID");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    byte[] dtData = wSD.getPatientTreatmentsInvoiceByPatientDiaryID(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, Id.ToString(), "getPatientTreatmentsInvoiceByPatientDiaryID(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches rows from _GetDataBy_UpdateValueMedic for the range dtIni to dtFim and one
        /// staffId. Whether the bounds are inclusive is decided by that query, not here.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceUpdateValueMedic(posObjects.logInfo logInfo, DateTime dtIni, DateTime dtFim, string staffId)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._GetDataBy_UpdateValueMedic(dtIni, dtFim, staffId);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // DateTime.ToString() without a format uses the current culture and includes
                    // the time of day, so the dates in the dump follow the machine's settings.
                    setError(logInfo, 999, sqlException.Message, dtIni.ToString() + "|" + dtFim.ToString() + "|" + staffId, "getPatientTreatmentsInvoiceUpdateValueMedic(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, dtIni.ToString() + "|" + dtFim.ToString() + "|" + staffId, "getPatientTreatmentsInvoiceUpdateValueMedic");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    byte[] dtData = wSD.getPatientTreatmentsInvoiceUpdateValueMedic(getServiceDataLogInfo(logInfo), dtIni, dtFim, staffId);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, dtIni.ToString() + "|" + dtFim.ToString() + "|" + staffId, "getPatientTreatmentsInvoiceUpdateValueMedic(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches rows through _Get4Online from conv, anomes, cab, id and candefact, all passed
        /// unchanged. All five are logged on failure, with candefact written as "True" or "False".
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoice4Online(posObjects.logInfo logInfo, string conv, int anomes, string cab, Int64 id, bool candefact)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._Get4Online(conv, anomes, cab, id, candefact);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 999, sqlException.Message, conv + "|" + anomes.ToString() + "|" + cab + "|" + id.ToString() + "|" + candefact.ToString(), "getPatientTreatmentsInvoice4Online(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, conv + "|" + anomes.ToString() + "|" + cab + "|" + id.ToString() + "|" + candefact.ToString(), "getPatientTreatmentsInvoice4Online");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // The service call takes the five values in the same order as _Get4Online,
                    // after the converted logInfo.
                    byte[] dtData = wSD.getPatientTreatmentsInvoice4Online(getServiceDataLogInfo(logInfo), conv, anomes, cab, id, candefact);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, conv + "|" + anomes.ToString() + "|" + cab + "|" + id.ToString() + "|" + candefact.ToString(), "getPatientTreatmentsInvoice4Online(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Fetches rows from _getTreatmentsForReport for an Id together with the first staff row's
        /// ID from logInfo. As with the batch query, logInfo.staffRow needs at least one row on the
        /// in-process route. Only Id is logged, not the staff ID.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoice4AwaitingReport(posObjects.logInfo logInfo, Int64 Id)
        {
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    dtFaInvoices = dtAdapter._getTreatmentsForReport(Id, logInfo.staffRow[0].ID);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 999, sqlException.Message, Id.ToString(), "getPatientTreatmentsInvoice4AwaitingReport(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, Id.ToString(), "getPatientTreatmentsInvoice4AwaitingReport");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // The proxy call sends just Id and the converted logInfo, with no separate
                    // staff ID.
                    byte[] dtData = wSD.getPatientTreatmentsInvoice4AwaitingReport(getServiceDataLogInfo(logInfo), Id);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, Id.ToString(), "getPatientTreatmentsInvoice4AwaitingReport(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Passes the byte accao, anomes, convencao, the Int64 range ini to fim, nRequisicao and
        /// the pairs ftGuid/ftSent and ncGuid/ncSent to _FactConvencaoOnline, and returns the rows
        /// it yields. What each accao value does is defined by that query, not here. Failures log
        /// an empty input dump, so none of the ten arguments appears in the error record.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceOnline(posObjects.logInfo logInfo, byte accao, int anomes, string convencao, Int64 ini, Int64 fim, string nRequisicao, Int64 ftGuid, bool ftSent, Int64 ncGuid, bool ncSent)
        { 
            if (IsWebService)
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtFaInvoices = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    // Several of the ten positional arguments share a type: ini, fim, ftGuid and
                    // ncGuid are all Int64, and ftSent and ncSent are both bool. The order here
                    // must match the query's parameter order exactly, because a swap would still
                    // compile.
                    dtFaInvoices = dtAdapter._FactConvencaoOnline(accao, anomes, convencao, ini, fim, nRequisicao, ftGuid, ftSent, ncGuid, ncSent);
                    return dtFaInvoices;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    setError(logInfo, 999, sqlException.Message, "", "getPatientTreatmentsInvoiceOnline(SqlException)");
                    return null;
                }
                catch (Exception E)
                {
                    setError(logInfo, 999, E.Message, "", "getPatientTreatmentsInvoiceOnline");
                    return null;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // The service method takes the same ten values in the same order, after the
                    // converted logInfo.
                    byte[] dtData = wSD.getPatientTreatmentsInvoiceOnline(getServiceDataLogInfo(logInfo), accao, anomes, convencao, ini, fim, nRequisicao, ftGuid, ftSent, ncGuid, ncSent);
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dtTbl = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(dtData);
                    return dtTbl;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 999, E.Message, "", "getPatientTreatmentsInvoiceOnline(E)");
                    return null;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        
        /// <summary>
        /// Applies a value, a discount and a receipt number to the invoice identified by invoiceID
        /// through _SetPatientTreatmentsInvoice_SetValuesFromReceipt, and returns an int instead of
        /// a table. On success the int is the count of rows affected. On the in-process route it is
        /// -1 for a concurrency conflict, and it is 0 for any other failure. Because 0 is also what
        /// an update that touched no rows returns, callers cannot tell "no row matched" from
        /// "error" by the value alone.
        /// </summary>
        public static int setPatientTreatmentsInvoice_ValuesFromCurrentAccount(posObjects.logInfo logInfo, Int64 invoiceID, decimal pValue, decimal pDiscount, Int64 receiptNo)
        {
            if (IsWebService)
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter dtAdapter = new PatientTreatmentsInvoiceTableAdapter();
                    // The adapter's result is returned as is; for example, it is 1 when exactly
                    // one invoice row changes.
                    int _rowsAffected = dtAdapter._SetPatientTreatmentsInvoice_SetValuesFromReceipt(invoiceID, pValue, pDiscount, receiptNo);
                    return _rowsAffected;
                }
                catch (System.Data.DBConcurrencyException)
                {
                    // DBConcurrencyException becomes -1 without a setError call, so concurrency
                    // conflicts leave no log entry and the caller must react to the -1 itself.
                    return -1;
                }
                catch (System.Data.SqlClient.SqlException sqlException)
                {
                    // Database failures are logged under 308 with invoiceID, pValue, pDiscount and
                    // receiptNo joined by "|", the decimals formatted in the current culture, and
                    // then reported as 0 rows.
                    setError(logInfo, 308, sqlException.Message, invoiceID.ToString() + "|" + pValue.ToString() + "|" + pDiscount.ToString() + "|" + receiptNo.ToString(), "setPatientTreatmentsInvoice_ValuesFromCurrentAccount(SqlException)");
                    return 0;
                }
                catch (Exception E)
                {
                    setError(logInfo, 308, E.Message, invoiceID.ToString() + "|" + pValue.ToString() + "|" + pDiscount.ToString() + "|" + receiptNo.ToString(), "setPatientTreatmentsInvoice_ValuesFromCurrentAccount");
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    ServiceData.ServiceData wSD = getServiceData(logInfo);
                    // The proxy route returns the service's int unchanged, so any value the
                    // service produces, -1 included, reaches the caller as is.
                    int _rowsAffected = wSD.setPatientTreatmentsInvoice_ValuesFromCurrentAccount(getServiceDataLogInfo(logInfo), invoiceID, pValue, pDiscount, receiptNo);
                    return _rowsAffected;
                }
                catch (Exception E)
                {
                    msgBox(logInfo, 308, E.Message, invoiceID.ToString() + "|" + pValue.ToString() + "|" + pDiscount.ToString() + "|" + receiptNo.ToString(), "setPatientTreatmentsInvoice_ValuesFromCurrentAccount(E)");
                    // Every proxy-side exception of any type becomes 0 after msgBox, so on this
                    // route -1 can come only from the service's own result.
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
