/*
 * Writes patient treatment invoice rows to an SQLite database through Mono.Data.Sqlite commands
 * that the adapter keeps in its CommandCollection. Each method takes one command from that
 * collection by a fixed index and copies its arguments into the command's parameters from index 1
 * upward. Null strings and empty nullables become DBNull.Value. The command then runs with
 * ExecuteNonQuery, and the method returns the affected-row count. Every method handles the
 * connection the same way: it opens the connection only when it is not already open, and closes it
 * afterwards only if it started out Closed, so a caller that opened it first keeps it open across
 * several calls. The Update overload here adds no logic and only forwards its values to another
 * Update overload.
 */
namespace Dordebex.dbTITANIUMTableAdapters {
    
    
    public partial class PatientTreatmentsInvoiceTableAdapter : global::System.ComponentModel.Component {

		/// <summary>
		/// This overload takes the new column values first and the Original_ values second, and
		/// forwards all of them in that order to the other Update overload. Patient_ID, Original_ID
		/// and Original_Patient_ID are plain long here, so callers must always supply them. The
		/// other values are nullable and may be null. DataObjectMethodAttribute with true marks
		/// this as the default Update method for designer data binding. DebuggerNonUserCode makes
		/// the debugger step over it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(long Patient_ID, string Staff_ID, System.Nullable<System.DateTime> AppointmentDate, string Convencao, string NBenef, System.Nullable<decimal> ConvencaoValue, string NAutorization, string NRequisicao, System.Nullable<decimal> PatientValue, System.Nullable<decimal> StaffValue, System.Nullable<decimal> TotalValue, string TreatmentCode, string Treatment_ID, System.Nullable<bool> FactConvencao, string FactConvencaoClinic_ID, System.Nullable<System.DateTime> FactConvencaoDate, System.Nullable<bool> FactStaff, System.Nullable<long> FactStaffGuID, System.Nullable<decimal> PatientValueDiscount, System.Nullable<bool> Recibo, System.Nullable<long> ReciboGuID, string Piece, System.Nullable<long> ClinicsLocations_ID, System.Nullable<int> FactConvencaoYearMonth, System.Nullable<short> FactConvencaoLote, System.Nullable<short> FactConvencaoSequencial, string FactConvencaoStaff_ID, System.Nullable<byte> Quantity, string FactConvencaoLoteType, string RequesterCode_CentroSaude, string RequesterCode_Medico, System.Nullable<long> PatientDiary_ID, System.Nullable<long> Appointment_ID, System.Nullable<System.DateTime> DataEntrega, System.Nullable<System.DateTime> DataExecucao, System.Nullable<long> PatientEpisode_ID, System.Nullable<bool> ToExecute, System.Nullable<long> Position, System.Nullable<int> FactConvencaoNDevolucao, System.Nullable<bool> FactConvencaoCanDefact, System.Nullable<System.DateTime> DataFacturacao, System.Nullable<System.DateTime> NRequisicaoDate, System.Nullable<long> ClinicalReportsDestinations_ID, string ClinicalReportsDestinations_ByWho, System.Nullable<System.DateTime> ClinicalReportsDestinations_Date, System.Nullable<System.DateTime> ClinicalReportsDestinations_DateDelivery, string TypeOrigem, string SPMS_IdMcdt, System.Nullable<bool> Isento, System.Nullable<bool> PNP, long Original_ID, long Original_Patient_ID, string Original_Staff_ID, System.Nullable<System.DateTime> Original_AppointmentDate, string Original_Convencao, string Original_NBenef, System.Nullable<decimal> Original_ConvencaoValue, string Original_NAutorization, string Original_NRequisicao, System.Nullable<decimal> Original_PatientValue, System.Nullable<decimal> Original_StaffValue, System.Nullable<decimal> Original_TotalValue, string Original_TreatmentCode, string Original_Treatment_ID, System.Nullable<bool> Original_FactConvencao, string Original_FactConvencaoClinic_ID, System.Nullable<System.DateTime> Original_FactConvencaoDate, System.Nullable<bool> Original_FactStaff, System.Nullable<long> Original_FactStaffGuID, System.Nullable<decimal> Original_PatientValueDiscount, System.Nullable<bool> Original_Recibo, System.Nullable<long> Original_ReciboGuID, string Original_Piece, System.Nullable<long> Original_ClinicsLocations_ID, System.Nullable<int> Original_FactConvencaoYearMonth, System.Nullable<short> Original_FactConvencaoLote, System.Nullable<short> Original_FactConvencaoSequencial, string Original_FactConvencaoStaff_ID, System.Nullable<byte> Original_Quantity, string Original_FactConvencaoLoteType, string Original_RequesterCode_CentroSaude, string Original_RequesterCode_Medico, System.Nullable<long> Original_PatientDiary_ID, System.Nullable<long> Original_Appointment_ID, System.Nullable<System.DateTime> Original_DataEntrega, System.Nullable<System.DateTime> Original_DataExecucao, System.Nullable<long> Original_PatientEpisode_ID, System.Nullable<bool> Original_ToExecute, System.Nullable<long> Original_Position, System.Nullable<int> Original_FactConvencaoNDevolucao, System.Nullable<bool> Original_FactConvencaoCanDefact, System.Nullable<System.DateTime> Original_DataFacturacao, System.Nullable<System.DateTime> Original_NRequisicaoDate, System.Nullable<long> Original_ClinicalReportsDestinations_ID, string Original_ClinicalReportsDestinations_ByWho, System.Nullable<System.DateTime> Original_ClinicalReportsDestinations_Date, System.Nullable<System.DateTime> Original_ClinicalReportsDestinations_DateDelivery, string Original_TypeOrigem, string Original_SPMS_IdMcdt, System.Nullable<bool> Original_Isento, System.Nullable<bool> Original_PNP) {
            // Original_ID is passed twice: once in its place at the head of the Original_ values,
            // and again as the final argument. The target is matched by position only, and many
            // neighbouring arguments share a type (string, long?, DateTime?). A swapped pair would
            // still compile and would silently put a value into the wrong slot, so any edit must
            // keep this list aligned with both signatures.
            return this.Update(Patient_ID, Staff_ID, AppointmentDate, Convencao, NBenef, ConvencaoValue, NAutorization, NRequisicao, PatientValue, StaffValue, TotalValue, TreatmentCode, Treatment_ID, FactConvencao, FactConvencaoClinic_ID, FactConvencaoDate, FactStaff, FactStaffGuID, PatientValueDiscount, Recibo, ReciboGuID, Piece, ClinicsLocations_ID, FactConvencaoYearMonth, FactConvencaoLote, FactConvencaoSequencial, FactConvencaoStaff_ID, Quantity, FactConvencaoLoteType, RequesterCode_CentroSaude, RequesterCode_Medico, PatientDiary_ID, Appointment_ID, DataEntrega, DataExecucao, PatientEpisode_ID, ToExecute, Position, FactConvencaoNDevolucao, FactConvencaoCanDefact, DataFacturacao, NRequisicaoDate, ClinicalReportsDestinations_ID, ClinicalReportsDestinations_ByWho, ClinicalReportsDestinations_Date, ClinicalReportsDestinations_DateDelivery, TypeOrigem, SPMS_IdMcdt, Isento, PNP, Original_ID, Original_Patient_ID, Original_Staff_ID, Original_AppointmentDate, Original_Convencao, Original_NBenef, Original_ConvencaoValue, Original_NAutorization, Original_NRequisicao, Original_PatientValue, Original_StaffValue, Original_TotalValue, Original_TreatmentCode, Original_Treatment_ID, Original_FactConvencao, Original_FactConvencaoClinic_ID, Original_FactConvencaoDate, Original_FactStaff, Original_FactStaffGuID, Original_PatientValueDiscount, Original_Recibo, Original_ReciboGuID, Original_Piece, Original_ClinicsLocations_ID, Original_FactConvencaoYearMonth, Original_FactConvencaoLote, Original_FactConvencaoSequencial, Original_FactConvencaoStaff_ID, Original_Quantity, Original_FactConvencaoLoteType, Original_RequesterCode_CentroSaude, Original_RequesterCode_Medico, Original_PatientDiary_ID, Original_Appointment_ID, Original_DataEntrega, Original_DataExecucao, Original_PatientEpisode_ID, Original_ToExecute, Original_Position, Original_FactConvencaoNDevolucao, Original_FactConvencaoCanDefact, Original_DataFacturacao, Original_NRequisicaoDate, Original_ClinicalReportsDestinations_ID, Original_ClinicalReportsDestinations_ByWho, Original_ClinicalReportsDestinations_Date, Original_ClinicalReportsDestinations_DateDelivery, Original_TypeOrigem, Original_SPMS_IdMcdt, Original_Isento, Original_PNP, Original_ID);
        }

        /// <summary>
        /// Binds a single value, ReciboGuID, into command 1 and runs it. It returns the number of
        /// rows the command changed. Nothing is checked before the call: a null ReciboGuID is bound
        /// as DBNull rather than rejected, and a call that matches no row returns 0 rather than
        /// throwing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _ClearReciboGuID(System.Nullable<long> ReciboGuID) {
            // The command is a shared instance held by the adapter, not a fresh one per call.
            // Values assigned to its parameters stay there until the next call to this method
            // overwrites them. This method leaves parameter 0 untouched and starts binding at
            // index 1.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[1];
            // ADO.NET marks an SQL NULL with DBNull.Value, not with a C# null, hence the branch.
            // For example, ReciboGuID = 42 binds the long 42, while ReciboGuID = null binds
            // DBNull.Value.
            if ((ReciboGuID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(ReciboGuID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // The state is captured before any change so that the finally block can decide whether
            // this method, or the caller, owns the open connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // This tests the Open flag with a bitwise AND rather than comparing for equality. Any
            // state that includes the Open bit therefore counts as already open, and the
            // connection is not opened a second time.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open sits outside the try block. If opening fails, the exception propagates
                // straight to the caller, the command never runs and the finally block is not
                // reached.
                command.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns how many rows the statement changed. A result of 0 is
                // passed back as an ordinary value, so callers that need at least one row changed
                // must test the result themselves.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // The finally block runs whether the command succeeds or throws. A connection this
                // method opened is therefore always closed again. A connection the caller opened
                // beforehand, for example to group several calls, is left open for the caller to
                // close.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // The affected-row count goes back to the caller unchanged. Callers can compare it
            // with the number of rows they expected to change.
            return returnValue;
        }

		/// <summary>
		/// Binds all fifty arguments into command 17 at parameter indices 1 to 50, in exactly the
		/// order of this method's signature, and returns the affected-row count. This signature
		/// does not follow Update's order in several places: NRequisicao comes before
		/// NAutorization, FactConvencaoSequencial before FactConvencaoLote, RequesterCode_Medico
		/// before RequesterCode_CentroSaude, DataExecucao before DataEntrega, and NRequisicaoDate
		/// before DataFacturacao. Callers copying positional arguments from an Update call must
		/// reorder them. No ID argument exists here.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _Insert(System.Nullable<long> Patient_ID, string Staff_ID, System.Nullable<System.DateTime> AppointmentDate, string Convencao, string NBenef, string NRequisicao, string NAutorization, string Treatment_ID, string TreatmentCode, string Piece, System.Nullable<decimal> TotalValue, System.Nullable<decimal> PatientValue, System.Nullable<decimal> ConvencaoValue, System.Nullable<decimal> StaffValue, System.Nullable<bool> FactConvencao, System.Nullable<System.DateTime> FactConvencaoDate, System.Nullable<bool> FactStaff, System.Nullable<long> FactStaffGuID, System.Nullable<decimal> PatientValueDiscount, System.Nullable<bool> Recibo, System.Nullable<long> ReciboGuID, string FactConvencaoClinic_ID, System.Nullable<long> ClinicsLocations_ID, System.Nullable<int> FactConvencaoYearMonth, System.Nullable<short> FactConvencaoSequencial, System.Nullable<short> FactConvencaoLote, string FactConvencaoStaff_ID, System.Nullable<byte> Quantity, string FactConvencaoLoteType, string RequesterCode_Medico, string RequesterCode_CentroSaude, System.Nullable<long> PatientDiary_ID, System.Nullable<long> Appointment_ID, System.Nullable<System.DateTime> DataExecucao, System.Nullable<System.DateTime> DataEntrega, System.Nullable<long> PatientEpisode_ID, System.Nullable<bool> ToExecute, System.Nullable<long> Position, System.Nullable<int> FactConvencaoNDevolucao, System.Nullable<bool> FactConvencaoCanDefact, System.Nullable<System.DateTime> NRequisicaoDate, System.Nullable<System.DateTime> DataFacturacao, System.Nullable<long> ClinicalReportsDestinations_ID, string ClinicalReportsDestinations_ByWho, System.Nullable<System.DateTime> ClinicalReportsDestinations_Date, System.Nullable<System.DateTime> ClinicalReportsDestinations_DateDelivery, string TypeOrigem, string SPMS_IdMcdt, System.Nullable<bool> Isento, System.Nullable<bool> PNP) {
            // Index 17 selects the insert command. Its parameter list must line up one-to-one with
            // the assignments below, from Parameters[1] through Parameters[50].
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[17];
            // Unlike in Update, Patient_ID is nullable here. An insert with no patient binds
            // DBNull, and whether the row is then accepted depends on the table's definition
            // rather than on this method.
            if ((Patient_ID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(Patient_ID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // String arguments only test for null. An empty string is not null, so it is bound as
            // an empty string and not as DBNull. For example, Staff_ID = "" stores an empty value,
            // while Staff_ID = null binds DBNull.
            if ((Staff_ID == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(Staff_ID));
            }
            if ((AppointmentDate.HasValue == true)) {
                command.Parameters[3].Value = ((System.DateTime)(AppointmentDate.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Convencao == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(Convencao));
            }
            if ((NBenef == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(NBenef));
            }
            // NRequisicao goes to index 6 and NAutorization to index 7, the reverse of their order
            // in Update's signature. Both are strings, so a swap would compile without complaint.
            if ((NRequisicao == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(NRequisicao));
            }
            if ((NAutorization == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(NAutorization));
            }
            if ((Treatment_ID == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(Treatment_ID));
            }
            if ((TreatmentCode == null)) {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[9].Value = ((string)(TreatmentCode));
            }
            if ((Piece == null)) {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[10].Value = ((string)(Piece));
            }
            // The four money values are bound exactly as given. Nothing here computes or
            // cross-checks them. For example, TotalValue 30 with PatientValue 10, ConvencaoValue
            // 15 and StaffValue 5 is stored as those four numbers, with no check that any of them
            // add up.
            if ((TotalValue.HasValue == true)) {
                command.Parameters[11].Value = ((decimal)(TotalValue.Value));
            }
            else {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((PatientValue.HasValue == true)) {
                command.Parameters[12].Value = ((decimal)(PatientValue.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((ConvencaoValue.HasValue == true)) {
                command.Parameters[13].Value = ((decimal)(ConvencaoValue.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((StaffValue.HasValue == true)) {
                command.Parameters[14].Value = ((decimal)(StaffValue.Value));
            }
            else {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            // Flags such as FactConvencao are three-valued at this point: true, false or null,
            // where null binds DBNull. A caller wanting an explicit false must pass false rather
            // than leaving the argument null.
            if ((FactConvencao.HasValue == true)) {
                command.Parameters[15].Value = ((bool)(FactConvencao.Value));
            }
            else {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoDate.HasValue == true)) {
                command.Parameters[16].Value = ((System.DateTime)(FactConvencaoDate.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((FactStaff.HasValue == true)) {
                command.Parameters[17].Value = ((bool)(FactStaff.Value));
            }
            else {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((FactStaffGuID.HasValue == true)) {
                command.Parameters[18].Value = ((long)(FactStaffGuID.Value));
            }
            else {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            // PatientValueDiscount is bound separately from PatientValue. This method neither
            // subtracts one from the other nor limits the discount, so it stores whatever pair the
            // caller supplies.
            if ((PatientValueDiscount.HasValue == true)) {
                command.Parameters[19].Value = ((decimal)(PatientValueDiscount.Value));
            }
            else {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Recibo.HasValue == true)) {
                command.Parameters[20].Value = ((bool)(Recibo.Value));
            }
            else {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            // ReciboGuID and FactStaffGuID are plain long values, bound as given. The same
            // ReciboGuID is what _ClearReciboGuID takes as its input.
            if ((ReciboGuID.HasValue == true)) {
                command.Parameters[21].Value = ((long)(ReciboGuID.Value));
            }
            else {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoClinic_ID == null)) {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[22].Value = ((string)(FactConvencaoClinic_ID));
            }
            if ((ClinicsLocations_ID.HasValue == true)) {
                command.Parameters[23].Value = ((long)(ClinicsLocations_ID.Value));
            }
            else {
                command.Parameters[23].Value = global::System.DBNull.Value;
            }
            // FactConvencaoYearMonth is bound as an int without any range or format check. Any int
            // value, including zero or a negative number, is written as given.
            if ((FactConvencaoYearMonth.HasValue == true)) {
                command.Parameters[24].Value = ((int)(FactConvencaoYearMonth.Value));
            }
            else {
                command.Parameters[24].Value = global::System.DBNull.Value;
            }
            // FactConvencaoSequencial goes to index 25 and FactConvencaoLote to index 26. Update's
            // signature lists Lote before Sequencial. Both are short, so mixing the two orders
            // compiles and quietly swaps the values.
            if ((FactConvencaoSequencial.HasValue == true)) {
                command.Parameters[25].Value = ((short)(FactConvencaoSequencial.Value));
            }
            else {
                command.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoLote.HasValue == true)) {
                command.Parameters[26].Value = ((short)(FactConvencaoLote.Value));
            }
            else {
                command.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoStaff_ID == null)) {
                command.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[27].Value = ((string)(FactConvencaoStaff_ID));
            }
            // Quantity is a byte, so the C# type limits it to 0 through 255. A caller holding a
            // larger count cannot pass it without an explicit cast, and an unchecked cast of 300
            // would wrap around to 44.
            if ((Quantity.HasValue == true)) {
                command.Parameters[28].Value = ((byte)(Quantity.Value));
            }
            else {
                command.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoLoteType == null)) {
                command.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[29].Value = ((string)(FactConvencaoLoteType));
            }
            // RequesterCode_Medico is bound at index 30, before RequesterCode_CentroSaude at index
            // 31. This is the opposite of their order in Update.
            if ((RequesterCode_Medico == null)) {
                command.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[30].Value = ((string)(RequesterCode_Medico));
            }
            if ((RequesterCode_CentroSaude == null)) {
                command.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[31].Value = ((string)(RequesterCode_CentroSaude));
            }
            if ((PatientDiary_ID.HasValue == true)) {
                command.Parameters[32].Value = ((long)(PatientDiary_ID.Value));
            }
            else {
                command.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Appointment_ID.HasValue == true)) {
                command.Parameters[33].Value = ((long)(Appointment_ID.Value));
            }
            else {
                command.Parameters[33].Value = global::System.DBNull.Value;
            }
            // DataExecucao takes index 34 and DataEntrega index 35. Both are DateTime?, so passing
            // them in Update's order would swap the two dates without any error.
            if ((DataExecucao.HasValue == true)) {
                command.Parameters[34].Value = ((System.DateTime)(DataExecucao.Value));
            }
            else {
                command.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((DataEntrega.HasValue == true)) {
                command.Parameters[35].Value = ((System.DateTime)(DataEntrega.Value));
            }
            else {
                command.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((PatientEpisode_ID.HasValue == true)) {
                command.Parameters[36].Value = ((long)(PatientEpisode_ID.Value));
            }
            else {
                command.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((ToExecute.HasValue == true)) {
                command.Parameters[37].Value = ((bool)(ToExecute.Value));
            }
            else {
                command.Parameters[37].Value = global::System.DBNull.Value;
            }
            // Position is bound as a long exactly as given. This method does not check whether the
            // value clashes with other rows.
            if ((Position.HasValue == true)) {
                command.Parameters[38].Value = ((long)(Position.Value));
            }
            else {
                command.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoNDevolucao.HasValue == true)) {
                command.Parameters[39].Value = ((int)(FactConvencaoNDevolucao.Value));
            }
            else {
                command.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoCanDefact.HasValue == true)) {
                command.Parameters[40].Value = ((bool)(FactConvencaoCanDefact.Value));
            }
            else {
                command.Parameters[40].Value = global::System.DBNull.Value;
            }
            // NRequisicaoDate is bound at index 41, ahead of DataFacturacao at index 42, which
            // again reverses Update's order for these two nullable dates.
            if ((NRequisicaoDate.HasValue == true)) {
                command.Parameters[41].Value = ((System.DateTime)(NRequisicaoDate.Value));
            }
            else {
                command.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((DataFacturacao.HasValue == true)) {
                command.Parameters[42].Value = ((System.DateTime)(DataFacturacao.Value));
            }
            else {
                command.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((ClinicalReportsDestinations_ID.HasValue == true)) {
                command.Parameters[43].Value = ((long)(ClinicalReportsDestinations_ID.Value));
            }
            else {
                command.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((ClinicalReportsDestinations_ByWho == null)) {
                command.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[44].Value = ((string)(ClinicalReportsDestinations_ByWho));
            }
            // All three ClinicalReportsDestinations values are bound here independently. A row can
            // therefore be inserted with a destination ID and no date, or the reverse.
            if ((ClinicalReportsDestinations_Date.HasValue == true)) {
                command.Parameters[45].Value = ((System.DateTime)(ClinicalReportsDestinations_Date.Value));
            }
            else {
                command.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((ClinicalReportsDestinations_DateDelivery.HasValue == true)) {
                command.Parameters[46].Value = ((System.DateTime)(ClinicalReportsDestinations_DateDelivery.Value));
            }
            else {
                command.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((TypeOrigem == null)) {
                command.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[47].Value = ((string)(TypeOrigem));
            }
            if ((SPMS_IdMcdt == null)) {
                command.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[48].Value = ((string)(SPMS_IdMcdt));
            }
            // Isento and PNP are the last two parameters, at indices 49 and 50. Adding a column to
            // the insert command means appending a parameter and a matching assignment here at the
            // new index.
            if ((Isento.HasValue == true)) {
                command.Parameters[49].Value = ((bool)(Isento.Value));
            }
            else {
                command.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PNP.HasValue == true)) {
                command.Parameters[50].Value = ((bool)(PNP.Value));
            }
            else {
                command.Parameters[50].Value = global::System.DBNull.Value;
            }
            // Connection handling from here on matches _ClearReciboGuID exactly: open only if not
            // already open, and close only if it was Closed beforehand.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // The value returned is the count reported by ExecuteNonQuery for the insert
            // statement. No new key is read back or returned.
            return returnValue;
        }

		/// <summary>
		/// Runs command 19 with ID as parameter 1, followed by seven FactConvencao values at
		/// indices 2 to 8, and returns the affected-row count. It binds only these eight values, so
		/// any other column would have to be changed through Update or one of the other commands.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _SetPatientTreatmentsInvoice_SetFactConvencao(System.Nullable<long> ID, System.Nullable<System.DateTime> FactConvencaoDate, string FactConvencaoClinic_ID, System.Nullable<int> FactConvencaoYearMonth, System.Nullable<short> FactConvencaoSequencial, System.Nullable<short> FactConvencaoLote, string FactConvencaoStaff_ID, string FactConvencaoLoteType) {
            // Index 19 selects this command. Binding is positional, so the order of the
            // assignments below must match the command's parameter order.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[19];
            // A null ID is not rejected. It binds DBNull and the command still runs, so callers
            // must supply an ID to target a specific row.
            if ((ID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(ID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoDate.HasValue == true)) {
                command.Parameters[2].Value = ((System.DateTime)(FactConvencaoDate.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoClinic_ID == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(FactConvencaoClinic_ID));
            }
            if ((FactConvencaoYearMonth.HasValue == true)) {
                command.Parameters[4].Value = ((int)(FactConvencaoYearMonth.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            // As in _Insert, FactConvencaoSequencial is bound before FactConvencaoLote, at indices
            // 5 and 6. Both are short.
            if ((FactConvencaoSequencial.HasValue == true)) {
                command.Parameters[5].Value = ((short)(FactConvencaoSequencial.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoLote.HasValue == true)) {
                command.Parameters[6].Value = ((short)(FactConvencaoLote.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoStaff_ID == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(FactConvencaoStaff_ID));
            }
            // FactConvencaoLoteType is the last value bound. A null argument binds DBNull rather
            // than leaving the parameter holding its previous value.
            if ((FactConvencaoLoteType == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(FactConvencaoLoteType));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _SetPatientTreatmentsInvoice_SetFactStaff(System.Nullable<long> ID, System.Nullable<long> FactStaffGuID, System.Nullable<short> ToDo) {
            // Index 20 selects this command. The shared command keeps these three values until the
            // next call to this method replaces them.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[20];
            if ((ID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(ID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // FactStaffGuID is a plain long, the same type as in _Insert and Update. A null
            // argument binds DBNull.
            if ((FactStaffGuID.HasValue == true)) {
                command.Parameters[2].Value = ((long)(FactStaffGuID.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((ToDo.HasValue == true)) {
                command.Parameters[3].Value = ((short)(ToDo.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

		/// <summary>
		/// Runs command 21 with InvoiceID, PatientValue, PatientValueDiscount and ReciboNo at
		/// indices 1 to 4, and returns the affected-row count. The row key here is named InvoiceID
		/// rather than ID, but it is bound the same way.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _SetPatientTreatmentsInvoice_SetValuesFromReceipt(System.Nullable<long> InvoiceID, System.Nullable<decimal> PatientValue, System.Nullable<decimal> PatientValueDiscount, System.Nullable<long> ReciboNo) {
            // Index 21 selects this command. The four parameters are set positionally, so their
            // order matters more than their names.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[21];
            if ((InvoiceID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(InvoiceID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // PatientValue and PatientValueDiscount are bound as given, as two separate decimals.
            // Nothing here combines them or checks them against each other. For example, 20 and 5
            // are stored as 20 and 5.
            if ((PatientValue.HasValue == true)) {
                command.Parameters[2].Value = ((decimal)(PatientValue.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((PatientValueDiscount.HasValue == true)) {
                command.Parameters[3].Value = ((decimal)(PatientValueDiscount.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            // ReciboNo is a long, bound at index 4. A null value binds DBNull and does not skip
            // the update.
            if ((ReciboNo.HasValue == true)) {
                command.Parameters[4].Value = ((long)(ReciboNo.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

		/// <summary>
		/// Runs command 22 with ID and PatientDiaryID at indices 1 and 2, and returns the
		/// affected-row count. Both values are optional at the type level, and a null binds DBNull.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _SetReportID(System.Nullable<long> ID, System.Nullable<long> PatientDiaryID) {
            // Index 22 selects this command. It binds only two values, so the rest of the row is
            // left to whatever the command's statement does.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[22];
            if ((ID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(ID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // PatientDiaryID is bound as a plain long. A null value binds DBNull, which can set
            // the stored value to NULL rather than leaving it unchanged.
            if ((PatientDiaryID.HasValue == true)) {
                command.Parameters[2].Value = ((long)(PatientDiaryID.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

		/// <summary>
		/// Runs command 23 with ID, StaffID and StaffValue at indices 1 to 3, and returns the
		/// affected-row count. StaffID is a string and StaffValue a decimal, matching the Staff_ID
		/// and StaffValue types used in _Insert.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _SetStaffFromReport(System.Nullable<long> ID, string StaffID, System.Nullable<decimal> StaffValue) {
            // Index 23 selects this command. The three assignments below must follow the parameter
            // order of that command.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[23];
            if ((ID.HasValue == true)) {
                command.Parameters[1].Value = ((long)(ID.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // An empty StaffID string is bound as an empty string. Only a null StaffID binds
            // DBNull.
            if ((StaffID == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(StaffID));
            }
            // StaffValue is bound exactly as given. A decimal 0 is written as zero, not as NULL.
            // Only a null argument produces DBNull.
            if ((StaffValue.HasValue == true)) {
                command.Parameters[3].Value = ((decimal)(StaffValue.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

		/// <summary>
		/// Runs command 24 with ID, Staff_ID and DateDelivery at indices 1 to 3, and returns the
		/// affected-row count. Unlike every other method here, ID is taken as a string rather than
		/// a long?.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int _updateClinicalReportsDestinationsById(string ID, string Staff_ID, System.Nullable<System.DateTime> DateDelivery) {
            // Index 24 selects this command. It is the highest index used among the methods here.
            global::Mono.Data.Sqlite.SqliteCommand command = this.CommandCollection[24];
            // Because ID is a string, it is bound as text. A value such as "12" is sent as text,
            // not as the number 12. A null ID binds DBNull rather than being rejected.
            if ((ID == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(ID));
            }
            if ((Staff_ID == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(Staff_ID));
            }
            // A null DateDelivery binds DBNull, so a call without a date still runs the command
            // and writes that NULL.
            if ((DateDelivery.HasValue == true)) {
                command.Parameters[3].Value = ((System.DateTime)(DateDelivery.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            // Connection handling matches every other method here. The connection is opened only
            // when needed, and closed in finally only if this call opened it from Closed.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // The value returned is the count of rows the command changed, with 0 meaning that no
            // row was affected.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
