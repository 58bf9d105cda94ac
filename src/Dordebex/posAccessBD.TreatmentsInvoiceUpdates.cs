/*
 * Writes billing, receipt and report-delivery changes for patient treatment invoice rows, and
 * reads those rows back. Every method has two paths chosen by IsWebService. When it is true, the
 * method calls the dbTITANIUM table adapters directly and reports failures through setError. When
 * it is false, the method forwards the same arguments to the remote ServiceData proxy, shows a
 * wait cursor, and reports failures through msgBox. Update methods share one return convention: 0
 * on error, -1 on a concurrency conflict, and otherwise a row count or 1. Read methods return null
 * on error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Dordebex;
using Dordebex.dbTITANIUMTableAdapters;
using static Dordebex.posObjects;
using static Dordebex.posUtils;

namespace Dordebex
{
    public partial class posAccessBD
    {
        /// <summary>
        /// Detaches receipt receiptNo from the invoice rows that carry it and returns the adapter's
        /// row count, for example 3 if three rows held that receipt. Unlike the methods below,
        /// there is no DBConcurrencyException branch, so any failure returns 0.
        /// </summary>
        public static int setPatientTreatmentsInvoice_ClearReceiptNo( logInfo logInfo, long receiptNo )
        {
            // When true, this process talks to SQL Server itself; when false, the call goes
            // through the remote service.
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter pt = new PatientTreatmentsInvoiceTableAdapter();
                    int I = pt._ClearReciboGuID( receiptNo );
                    return I;
                }
                catch ( SqlException SQLe )
                {
                    // The receipt number is passed as the detail text, so the logged error shows
                    // which receipt failed.
                    setError( logInfo, 385, SQLe.Message, receiptNo.ToString(), "setPatientTreatmentsInvoice_ClearReceiptNo(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 386, E.Message, receiptNo.ToString(), "setPatientTreatmentsInvoice_ClearReceiptNo" );
                    return 0;
                }
            }

            // Client path: the wait cursor is set before the remote call, and the finally block
            // restores it on success and on failure.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );
                // getServiceDataLogInfo converts the local logInfo into the form the proxy method
                // takes. The row count from the service is passed through unchanged.
                int rows = service.setPatientTreatmentsInvoice_ClearReceiptNo( getServiceDataLogInfo( logInfo ), receiptNo );

                return rows;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 386, E.Message, receiptNo.ToString(), "setPatientTreatmentsInvoice_ClearReceiptNo(E)" );
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Sets or clears the convention billing fields on each invoice row in
        /// facturacaoConvencaoList, then writes one log entry for the whole batch. The action
        /// "desfacturar" clears the fields; any other value writes the item's date, clinic,
        /// year-month, sequence, lot, staff and lot type. Returns 1 after the loop finishes, even
        /// for an empty list.
        /// </summary>
        public static int setPatientTreatmentsInvoice_FactConvencao( logInfo logInfo, List<setFacturacaoConvencao> facturacaoConvencaoList, string action )
        {
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter pt = new PatientTreatmentsInvoiceTableAdapter();

                    // This log table is built by hand because the updates go through a
                    // stored-procedure-style adapter call rather than a DataTable. Each column's
                    // type matches the field it records.
                    DataTable dtLog = new DataTable();
                    dtLog.Columns.Add( "Action",                    typeof( String ) );
                    dtLog.Columns.Add( "ID",                        typeof( long ) );
                    dtLog.Columns.Add( "FactConvencaoDate",         typeof( DateTime ) );
                    dtLog.Columns.Add( "FactConvencaoClinic_ID",    typeof( string ) );
                    dtLog.Columns.Add( "FactConvencaoYearMonth",    typeof( int ) );
                    dtLog.Columns.Add( "FactConvencaoSequencial",   typeof( short ) );
                    dtLog.Columns.Add( "FactConvencaoLote",         typeof( short ) );
                    dtLog.Columns.Add( "FactConvencaoStaff_ID",     typeof( string ) );
                    dtLog.Columns.Add( "FactConvencaoLoteType",     typeof( string ) );

                    // Updates run one at a time with no transaction in this method. If item 3 of 5
                    // throws, items 1 and 2 are already written, and the catch returns before
                    // setLog runs.
                    foreach ( setFacturacaoConvencao fc in facturacaoConvencaoList )
                    {
                        // The comparison is exact and case-sensitive. "Desfacturar" would take the
                        // else branch and write the item's values instead of clearing them.
                        if ( action == "desfacturar" )
                            pt._SetPatientTreatmentsInvoice_SetFactConvencao( fc.Id, null, null, null, null, null, null, null );
                        else
                            pt._SetPatientTreatmentsInvoice_SetFactConvencao( fc.Id, fc.FactConvencaoDate, fc.FactConvencaoClinic_ID, fc.FactConvencaoYearMonth, fc.FactConvencaoSequencial, fc.FactConvencaoLote,
                                fc.FactConvencaoStaff_ID, fc.FactConvencaoLoteType );

                        // The log row always holds the item's own values, including under
                        // "desfacturar", where the database receives nulls instead. The log
                        // therefore shows what was cleared, not what was stored.
                        dtLog.Rows.Add(
                            new object[]{
                                action,
                                fc.Id,
                                fc.FactConvencaoDate,
                                fc.FactConvencaoClinic_ID,
                                fc.FactConvencaoYearMonth,
                                fc.FactConvencaoSequencial,
                                fc.FactConvencaoLote,
                                fc.FactConvencaoStaff_ID,
                                fc.FactConvencaoLoteType
                            }
                        );
                    }
                    // One log call covers the whole batch. With an empty list the table has zero
                    // rows and is still passed to prepareLog.
                    setLog( logInfo, prepareLog( logInfo, dtLog ) );
                    return 1;
                }
                catch ( DBConcurrencyException )
                {
					// -1 tells the client path to show the concurrency message, as it does after
					// the service call further down.
					return -1;
                }
                catch ( SqlException SQLe )
                {
                    setError( logInfo, 388, SQLe.Message, string.Empty, "setPatientTreatmentsInvoice_FactConvencao(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 388, E.Message, string.Empty, "setPatientTreatmentsInvoice_FactConvencao" );
                    return 0;
                }
            }
            else
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

					ServiceData.ServiceData service = getServiceData( logInfo );
					// getServiceDataSetFacturacaoConvencao maps the local items to the proxy's
					// item type, and ToArray turns the result into the array the proxy method
					// takes.
					int rows = service.setPatientTreatmentsInvoice_FactConvencao( getServiceDataLogInfo( logInfo ), getServiceDataSetFacturacaoConvencao( facturacaoConvencaoList ).ToArray(), action );

					// Only -1 triggers the concurrency message. 0 means the service reported an
					// error, which the service side already logged through setError.
					if ( rows == -1 )
						posUtils.msgBoxConcurrency();

                    return rows;
                }
                catch ( System.Exception E )
                {
                    msgBox( logInfo, 388, E.Message, string.Empty, "setPatientTreatmentsInvoice_FactConvencao(E)" );
                    return 0;
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }
        public static int setPatientTreatmentsInvoice_FactStaff( logInfo logInfo, long id, long factStaffGuID, Int16 toDo, string action )
        {
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter pt = new PatientTreatmentsInvoiceTableAdapter();

                    if ( action == "desfacturar" )
                        pt._SetPatientTreatmentsInvoice_SetFactStaff( id, null, toDo );
                    else
                        pt._SetPatientTreatmentsInvoice_SetFactStaff( id, factStaffGuID, 0 );

                    // The log is written after the update, so a failed update produces an error
                    // entry but no change log. The logged GuID is the argument as given, even when
                    // the database received null.
                    DataTable dtLog = new DataTable();
                    dtLog.Columns.Add( "Action",            typeof( String ) );
                    dtLog.Columns.Add( "ID",                typeof( long ) );
                    dtLog.Columns.Add( "FactStaffGuID",     typeof( long ) );

                    dtLog.Rows.Add(
                        new object[]{
                            action,
                            id,
                            factStaffGuID
                        }
                    );
                    setLog( logInfo, prepareLog( logInfo, dtLog ) );
                    // Returns 1 whether or not any row matched id. The adapter's row count is not
                    // read.
                    return 1;
                }
                catch ( DBConcurrencyException )
                {
					return -1;
                }
                catch ( SqlException SQLe )
                {
                    setError( logInfo, 417, SQLe.Message, string.Empty, "setPatientTreatmentsInvoice_FactStaff(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 417, E.Message, string.Empty, "setPatientTreatmentsInvoice_FactStaff" );
                    return 0;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Client path: the service takes the same five values and applies the same
                // "desfacturar" rule on its side.
                Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );
                int rows = service.setPatientTreatmentsInvoice_FactStaff( getServiceDataLogInfo( logInfo ), id, factStaffGuID, toDo, action );

				if ( rows == -1 )
					posUtils.msgBoxConcurrency();

                return rows;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 417, E.Message, string.Empty, "setPatientTreatmentsInvoice_FactStaff(E)" );
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Saves added, changed and deleted rows in dt through the adapter's Update. Returns the
        /// number of rows the adapter reports as saved, -1 on a concurrency conflict, or 0 on other
        /// errors.
        /// </summary>
        public static int setPatientTreatmentsInvoice( logInfo logInfo, dbTITANIUM.PatientTreatmentsInvoiceDataTable dt )
        {
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter pt = new PatientTreatmentsInvoiceTableAdapter();

                    // The copy is taken before Update because DataAdapter.Update accepts changes
                    // by default. After Update, modified rows become Unchanged and deleted rows
                    // are removed from dt. The copy keeps the pre-save row states and values for
                    // the log.
                    DataTable dtLog = dt.Copy();

                    // DataAdapter.Update throws DBConcurrencyException when an update or delete
                    // command affects zero rows. The catch below turns that into -1.
                    int I = pt.Update( dt );

                    // Logging happens only after a successful save, so nothing is logged when
                    // Update throws.
                    setLog( logInfo, prepareLog( logInfo, dtLog ) );

                    return I;
                }
                catch ( DBConcurrencyException )
                {
					return -1;
                }
                catch ( SqlException SQLe )
                {
                    setError( logInfo, 160, SQLe.Message, string.Empty, "setPatientTreatmentsInvoice(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 160, E.Message, string.Empty, "setPatientTreatmentsInvoice" );
                    return 0;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );

                // The typed table from the service proxy is a separate class from the local
                // dbTITANIUM table, so the rows are moved into a new proxy table rather than
                // passed directly.
                ServiceData.dbTITANIUM.PatientTreatmentsInvoiceDataTable ObjPatientTreatmentsInvoiceData = new ServiceData.dbTITANIUM.PatientTreatmentsInvoiceDataTable();

                // ImportRow keeps each row's RowState and its original and current values, so the
                // service can still tell inserts, edits and deletes apart. Columns are matched by
                // name.
                foreach ( dbTITANIUM.PatientTreatmentsInvoiceRow tl in dt )
                    ObjPatientTreatmentsInvoiceData.ImportRow( tl );

                int rows = service.setPatientTreatmentsInvoice( getServiceDataLogInfo( logInfo ), ObjPatientTreatmentsInvoiceData );

				if ( rows == -1 )
					posUtils.msgBoxConcurrency();

                return rows;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 160, E.Message, string.Empty, "setPatientTreatmentsInvoice(E)" );
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Has the adapter write values taken from receipt receiptNo into the treatment plan rows
        /// for invoice invoiceID. Returns that call's row count, -1 on a concurrency conflict, or 0
        /// on error.
        /// </summary>
        public static int setPatientTreatmentsPlan_ValuesFromCurrentAccount( logInfo logInfo, long invoiceID, long receiptNo )
        {
            if ( IsWebService )
            {
                try
                {
                    // This method uses the plan adapter, not the invoice adapter used by the rest
                    // of this file.
                    PatientTreatmentsPlanTableAdapter pt = new PatientTreatmentsPlanTableAdapter();
                    int I = pt._SetPatientTreatmentsPlan_SetValuesFromReceipt( invoiceID, receiptNo );
                    return I;
                }
                catch ( DBConcurrencyException )
                {
					return -1;
                }
                catch ( SqlException SQLe )
                {
                    // The detail text joins both keys with a pipe; invoice 12 and receipt 345 give
                    // "12|345".
                    setError( logInfo, 424, SQLe.Message, invoiceID.ToString() + "|" + receiptNo.ToString(), "setPatientTreatmentsPlan_ValuesFromCurrentAccount(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 424, E.Message, invoiceID.ToString() + "|" + receiptNo.ToString(), "setPatientTreatmentsPlan_ValuesFromCurrentAccount" );
                    return 0;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Client path: the same two keys go to the service, and a -1 result shows the
                // concurrency message.
                Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );
                int rows = service.setPatientTreatmentsPlan_ValuesFromCurrentAccount( getServiceDataLogInfo( logInfo ), invoiceID, receiptNo );

				if ( rows == -1 )
					posUtils.msgBoxConcurrency();

                return rows;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 424, E.Message, invoiceID.ToString() + "|" + receiptNo.ToString(), "setPatientTreatmentsPlan_ValuesFromCurrentAccount(E)" );
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads the invoice rows that match a convention and a requisition number. Returns the
        /// filled typed table, or null on error, so callers must test for null before use.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable getPatientTreatmentsInvoiceByNRequisicao( logInfo logInfo, string convencao, string requisicao )
        {
            if ( IsWebService )
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dt = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter ap = new PatientTreatmentsInvoiceTableAdapter();

                    // The adapter's getter returns a new table. This assignment replaces the empty
                    // one created two lines above.
                    dt = ap._GetByPatientNRequisicao( convencao, requisicao );

                    return dt;
                }
                catch ( SqlException SQLe )
                {
                    // The detail text is "convencao|requisicao"; a null argument is written as an
                    // empty piece, because string concatenation treats null as empty.
                    setError( logInfo, 159, SQLe.Message, convencao + "|" + requisicao, "getPatientTreatmentsInvoiceByNRequisicao(SqlException)" );
                    return null;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 159, E.Message, convencao + "|" + requisicao, "getPatientTreatmentsInvoiceByNRequisicao" );
                    return null;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

				Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );
				// The service returns the table as serialized bytes rather than as a proxy
				// DataTable. DeserializeData rebuilds it here.
				byte[] bArr = service.getPatientTreatmentsInvoiceByNRequisicao( getServiceDataLogInfo( logInfo ), convencao, requisicao );

                // If the bytes do not deserialize to this exact typed table, the cast throws
                // InvalidCastException. That exception is caught below, and the method returns
                // null.
                dbTITANIUM.PatientTreatmentsInvoiceDataTable dt = (dbTITANIUM.PatientTreatmentsInvoiceDataTable) DeserializeData( bArr );

                return dt;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 159, E.Message, convencao + "|" + requisicao, "getPatientTreatmentsInvoiceByNRequisicao(E)" );
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads invoice rows by clinical report destination. The search uses the sent flag, the
        /// date range dtIni to dtFim, the destination idDestino and the search kind tipoPesq, all
        /// passed unchanged to the adapter or service. Returns null on error.
        /// </summary>
        public static dbTITANIUM.PatientTreatmentsInvoiceDataTable searchByClinicalReportsDestinations(logInfo logInfo, bool sent, DateTime dtIni, DateTime dtFim, long idDestino, int tipoPesq)
        {
            if ( IsWebService )
            {
                try
                {
                    dbTITANIUM.PatientTreatmentsInvoiceDataTable dt = new dbTITANIUM.PatientTreatmentsInvoiceDataTable();
                    PatientTreatmentsInvoiceTableAdapter ap = new PatientTreatmentsInvoiceTableAdapter();
                    
                    dt = ap._searchByClinicalReportsDestinations( sent, dtIni, dtFim, idDestino, tipoPesq );

                    return dt;
                }
                catch (SqlException SQLe)
                {
                    // All five arguments go into the detail text, separated by pipes. The dates
                    // use DateTime.ToString, so their format follows the current culture of the
                    // machine that logs them.
                    setError(logInfo, 999, SQLe.Message, sent.ToString() + "|" + dtIni.ToString() + "|" + dtFim.ToString() + "|" + idDestino.ToString() + "|" + tipoPesq.ToString(), "searchByClinicalReportsDestinations(SqlException)");
                    return null;
                }
                catch (System.Exception E)
                {
                    setError(logInfo, 999, E.Message, sent.ToString() + "|" + dtIni.ToString() + "|" + dtFim.ToString() + "|" + idDestino.ToString() + "|" + tipoPesq.ToString(), "searchByClinicalReportsDestinations");
                    return null;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Dordebex.ServiceData.ServiceData service = getServiceData(logInfo);
                // Client path: same bytes-then-DeserializeData round trip as
                // getPatientTreatmentsInvoiceByNRequisicao, with the same null result on a failed
                // cast.
                byte[] bArr = service.searchByClinicalReportsDestinations(getServiceDataLogInfo( logInfo ), sent, dtIni, dtFim, idDestino, tipoPesq);

                dbTITANIUM.PatientTreatmentsInvoiceDataTable dt = (dbTITANIUM.PatientTreatmentsInvoiceDataTable)DeserializeData(bArr);

                return dt;
            }
            catch (System.Exception E)
            {
                msgBox(logInfo, 999, E.Message, sent.ToString() + "|" + dtIni.ToString() + "|" + dtFim.ToString() + "|" + idDestino.ToString() + "|" + tipoPesq.ToString(), "searchByClinicalReportsDestinations(E)");
                return null;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Records who delivered the clinical report for the row keyed by Id, and when. Returns 1
        /// once the adapter call completes, whether or not a row matched. Returns 0 on error.
        /// </summary>
        public static int updateClinicalReportsDestinationsById(logInfo logInfo, string Id, string staffId, DateTime delivery)
        {
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter ap = new PatientTreatmentsInvoiceTableAdapter();
                    // The adapter's return value is discarded, so callers cannot tell a missing Id
                    // from a successful update on this path.
                    ap._updateClinicalReportsDestinationsById( Id, staffId, delivery );
                    return 1;
                }
                catch (SqlException SQLe)
                {
                    // If Id or staffId is null, the ToString calls here throw inside the catch
                    // block. That second exception leaves the method instead of returning 0.
                    setError(logInfo, 999, SQLe.Message, Id.ToString() + "|" + staffId.ToString() + "|" + delivery.ToString(), "updateClinicalReportsDestinationsById(SqlException)");
                    return 0;
                }
                catch (System.Exception E)
                {
                    setError(logInfo, 999, E.Message, Id.ToString() + "|" + staffId.ToString() + "|" + delivery.ToString(), "updateClinicalReportsDestinationsById");
                    return 0;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Dordebex.ServiceData.ServiceData service = getServiceData(logInfo);
                // Client path: unlike the server path, the service's value is returned as is, and
                // -1 shows the concurrency message.
                int I = service.updateClinicalReportsDestinationsById(getServiceDataLogInfo( logInfo ), Id, staffId, delivery);
                if (I == -1)
                    posUtils.msgBoxConcurrency();
                return I;
            }
            catch (System.Exception E)
            {
                msgBox(logInfo, 999, E.Message, Id.ToString() + "|" + staffId.ToString() + "|" + delivery.ToString(), "updateClinicalReportsDestinationsById(E)");
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Inserts every row of dt as a new invoice record through the adapter's _Insert, one call
        /// per row, ignoring each row's RowState. Returns 1 when all calls finish, including for an
        /// empty table, or 0 on the first error.
        /// </summary>
        public static int insertPatientTreatmentsInvoice( logInfo logInfo, dbTITANIUM.PatientTreatmentsInvoiceDataTable dt )
        {
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter pt = new PatientTreatmentsInvoiceTableAdapter();

                    // No transaction is opened here. If row 4 fails, rows 1 to 3 stay inserted and
                    // the method returns 0.
                    foreach ( dbTITANIUM.PatientTreatmentsInvoiceRow rPlan in dt )
                    {
                        // Each nullable column is tested with its IsXNull method first, because
                        // reading a DBNull column through the typed property throws. Value-type
                        // columns are cast to a nullable type so that the conditional expression
                        // can also hold null. Patient_ID has no such test; a null there throws,
                        // and the catch returns 0.
                        pt._Insert(
                            rPlan.Patient_ID,
                            rPlan.IsStaff_IDNull() ? null : rPlan.Staff_ID,
                            rPlan.IsAppointmentDateNull() ? null : (DateTime?) rPlan.AppointmentDate,
                            rPlan.IsConvencaoNull() ? null : rPlan.Convencao,
                            rPlan.IsNBenefNull() ? null : rPlan.NBenef,
                            rPlan.IsNRequisicaoNull() ? null : rPlan.NRequisicao,
                            rPlan.IsNAutorizationNull() ? null : rPlan.NAutorization,
                            rPlan.IsTreatment_IDNull() ? null : rPlan.Treatment_ID,
                            rPlan.IsTreatmentCodeNull() ? null : rPlan.TreatmentCode,
                            rPlan.IsPieceNull() ? null : rPlan.Piece,
                            rPlan.IsTotalValueNull() ? null : (decimal?) rPlan.TotalValue,
                            rPlan.IsPatientValueNull() ? null : (decimal?) rPlan.PatientValue,
                            rPlan.IsConvencaoValueNull() ? null : (decimal?) rPlan.ConvencaoValue,
                            rPlan.IsStaffValueNull() ? null : (decimal?) rPlan.StaffValue,
                            rPlan.IsFactConvencaoNull() ? null : (bool?) rPlan.FactConvencao,
                            rPlan.IsFactConvencaoDateNull() ? null : (DateTime?) rPlan.FactConvencaoDate,
                            rPlan.IsFactStaffNull() ? null : (bool?) rPlan.FactStaff,
                            rPlan.IsFactStaffGuIDNull() ? null : (long?) rPlan.FactStaffGuID,
                            rPlan.IsPatientValueDiscountNull() ? null : (decimal?) rPlan.PatientValueDiscount,
                            rPlan.IsReciboNull() ? null : (bool?) rPlan.Recibo,
                            rPlan.IsReciboGuIDNull() ? null : (long?) rPlan.ReciboGuID,
                            rPlan.IsFactConvencaoClinic_IDNull() ? null : rPlan.FactConvencaoClinic_ID,
                            rPlan.IsClinicsLocations_IDNull() ? null : (long?) rPlan.ClinicsLocations_ID,
                            rPlan.IsFactConvencaoYearMonthNull() ? null : (int?) rPlan.FactConvencaoYearMonth,
                            rPlan.IsFactConvencaoSequencialNull() ? null : (short?) rPlan.FactConvencaoSequencial,
                            rPlan.IsFactConvencaoLoteNull() ? null : (short?) rPlan.FactConvencaoLote,
                            rPlan.IsFactConvencaoStaff_IDNull() ? null : rPlan.FactConvencaoStaff_ID,
                            rPlan.IsQuantityNull() ? null : (byte?) rPlan.Quantity,
                            rPlan.IsFactConvencaoLoteTypeNull() ? null : rPlan.FactConvencaoLoteType,
                            rPlan.IsRequesterCode_MedicoNull() ? null : rPlan.RequesterCode_Medico,
                            rPlan.IsRequesterCode_CentroSaudeNull() ? null : rPlan.RequesterCode_CentroSaude,
                            rPlan.IsPatientDiary_IDNull() ? null : (long?) rPlan.PatientDiary_ID,
                            rPlan.IsAppointment_IDNull() ? null : (long?) rPlan.Appointment_ID,
                            rPlan.IsDataExecucaoNull() ? null : (DateTime?) rPlan.DataExecucao,
                            rPlan.IsDataEntregaNull() ? null : (DateTime?) rPlan.DataEntrega,
                            rPlan.IsPatientEpisode_IDNull() ? null : (long?) rPlan.PatientEpisode_ID,
                            rPlan.IsToExecuteNull() ? null : (bool?) rPlan.ToExecute,
                            rPlan.IsPositionNull() ? null : (long?) rPlan.Position,
                            rPlan.IsFactConvencaoNDevolucaoNull() ? null : (int?) rPlan.FactConvencaoNDevolucao,
                            rPlan.IsFactConvencaoCanDefactNull() ? null : (bool?) rPlan.FactConvencaoCanDefact,
                            rPlan.IsNRequisicaoDateNull() ? null : (DateTime?) rPlan.NRequisicaoDate,
                            rPlan.IsDataFacturacaoNull() ? null : (DateTime?) rPlan.DataFacturacao,
                            rPlan.IsClinicalReportsDestinations_IDNull() ? null : (long?) rPlan.ClinicalReportsDestinations_ID,
                            rPlan.IsClinicalReportsDestinations_ByWhoNull() ? null : rPlan.ClinicalReportsDestinations_ByWho,
                            rPlan.IsClinicalReportsDestinations_DateNull() ? null : (DateTime?) rPlan.ClinicalReportsDestinations_Date,
                            rPlan.IsClinicalReportsDestinations_DateDeliveryNull() ? null : (DateTime?) rPlan.ClinicalReportsDestinations_DateDelivery,
                            rPlan.IsTypeOrigemNull() ? null : rPlan.TypeOrigem,
                            rPlan.IsSPMS_IdMcdtNull() ? null : rPlan.SPMS_IdMcdt,
                            rPlan.IsIsentoNull() ? null : (bool?) rPlan.Isento,
                            rPlan.IsPNPNull() ? null : (bool?) rPlan.PNP
                            );
                    }
                    // The number of rows inserted is not counted; any successful run returns 1.
                    return 1;
                }
                catch ( SqlException SQLe )
                {
                    setError( logInfo, 999, SQLe.Message, string.Empty, "insertPatientTreatmentsInvoice(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 999, E.Message, string.Empty, "insertPatientTreatmentsInvoice" );
                    return 0;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );

                // Rows are imported into the proxy's table so the service receives them with their
                // current values and row states.
                ServiceData.dbTITANIUM.PatientTreatmentsInvoiceDataTable ObjPatientTreatmentsInvoiceData = new ServiceData.dbTITANIUM.PatientTreatmentsInvoiceDataTable();

                foreach ( dbTITANIUM.PatientTreatmentsInvoiceRow tl in dt )
                    ObjPatientTreatmentsInvoiceData.ImportRow( tl );

                // The service performs the inserts on its side. Its result is returned as is, and
                // -1 shows the concurrency message.
                int I = service.insertPatientTreatmentsInvoice( getServiceDataLogInfo( logInfo ), ObjPatientTreatmentsInvoiceData );

				if ( I == -1 )
					posUtils.msgBoxConcurrency();

                return I;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 999, E.Message, string.Empty, "insertPatientTreatmentsInvoice(E)" );
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets the staff member StaffID and the staff amount StaffValue on invoice row Id, using
        /// the adapter's report-based update. Returns 1 when the call completes, or 0 on error.
        /// </summary>
        public static int updatePatientTreatmentsInvoiceStaffReport( logInfo logInfo, long Id, string StaffID, decimal StaffValue )
        {
            if ( IsWebService )
            {
                try
                {
                    PatientTreatmentsInvoiceTableAdapter pt = new PatientTreatmentsInvoiceTableAdapter();
                    
                    // As in updateClinicalReportsDestinationsById, the adapter's row count is not
                    // read, so an Id that matches no row still returns 1.
                    pt._SetStaffFromReport( Id, StaffID, StaffValue );
                    
                    return 1;
                }
                catch ( SqlException SQLe )
                {
                    // The detail text is "Id|StaffID"; StaffValue is not included. A null StaffID
                    // makes the ToString call throw inside this catch.
                    setError( logInfo, 999, SQLe.Message, Id.ToString() + "|" + StaffID.ToString(), "updatePatientTreatmentsInvoiceStaffReport(SqlException)" );
                    return 0;
                }
                catch ( System.Exception E )
                {
                    setError( logInfo, 999, E.Message, Id.ToString() + "|" + StaffID.ToString(), "updatePatientTreatmentsInvoiceStaffReport" );
                    return 0;
                }
            }

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Dordebex.ServiceData.ServiceData service = getServiceData( logInfo );
                // Client path: the service's result is passed back unchanged, and -1 shows the
                // concurrency message.
                int I = service.updatePatientTreatmentsInvoiceStaffReport( getServiceDataLogInfo( logInfo ), Id, StaffID, StaffValue );

				if ( I == -1 )
					posUtils.msgBoxConcurrency();

                return I;
            }
            catch ( System.Exception E )
            {
                msgBox( logInfo, 999, E.Message, Id.ToString() + "|" + StaffID.ToString(), "updatePatientTreatmentsInvoiceStaffReport(E)" );
                return 0;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
