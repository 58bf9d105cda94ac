namespace Dordebex.dbTITANIUMTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PatientTreatmentsInvoiceTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(long Patient_ID, string Staff_ID, System.Nullable<System.DateTime> AppointmentDate, string Convencao, string NBenef, System.Nullable<decimal> ConvencaoValue, string NAutorization, string NRequisicao, System.Nullable<decimal> PatientValue, System.Nullable<decimal> StaffValue, System.Nullable<decimal> TotalValue, string TreatmentCode, string Treatment_ID, System.Nullable<bool> FactConvencao, string FactConvencaoClinic_ID, System.Nullable<System.DateTime> FactConvencaoDate, System.Nullable<bool> FactStaff, System.Nullable<long> FactStaffGuID, System.Nullable<decimal> PatientValueDiscount, System.Nullable<bool> Recibo, System.Nullable<long> ReciboGuID, string Piece, System.Nullable<long> ClinicsLocations_ID, System.Nullable<int> FactConvencaoYearMonth, System.Nullable<short> FactConvencaoLote, System.Nullable<short> FactConvencaoSequencial, string FactConvencaoStaff_ID, System.Nullable<byte> Quantity, string FactConvencaoLoteType, string RequesterCode_CentroSaude, string RequesterCode_Medico, System.Nullable<long> PatientDiary_ID, System.Nullable<long> Appointment_ID, System.Nullable<System.DateTime> DataEntrega, System.Nullable<System.DateTime> DataExecucao, System.Nullable<long> PatientEpisode_ID, System.Nullable<bool> ToExecute, System.Nullable<long> Position, System.Nullable<int> FactConvencaoNDevolucao, System.Nullable<bool> FactConvencaoCanDefact, System.Nullable<System.DateTime> DataFacturacao, System.Nullable<System.DateTime> NRequisicaoDate, System.Nullable<long> ClinicalReportsDestinations_ID, string ClinicalReportsDestinations_ByWho, System.Nullable<System.DateTime> ClinicalReportsDestinations_Date, System.Nullable<System.DateTime> ClinicalReportsDestinations_DateDelivery, string TypeOrigem, string SPMS_IdMcdt, System.Nullable<bool> Isento, System.Nullable<bool> PNP) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((long)(Patient_ID));
            if ((Staff_ID == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Staff_ID));
            }
            if ((AppointmentDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((System.DateTime)(AppointmentDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Convencao == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(Convencao));
            }
            if ((NBenef == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(NBenef));
            }
            if ((ConvencaoValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((decimal)(ConvencaoValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((NAutorization == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(NAutorization));
            }
            if ((NRequisicao == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(NRequisicao));
            }
            if ((PatientValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(PatientValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((StaffValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(StaffValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((TotalValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(TotalValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TreatmentCode == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(TreatmentCode));
            }
            if ((Treatment_ID == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(Treatment_ID));
            }
            if ((FactConvencao.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((bool)(FactConvencao.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoClinic_ID == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(FactConvencaoClinic_ID));
            }
            if ((FactConvencaoDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((System.DateTime)(FactConvencaoDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((FactStaff.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((bool)(FactStaff.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((FactStaffGuID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((long)(FactStaffGuID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((PatientValueDiscount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(PatientValueDiscount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Recibo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((bool)(Recibo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ReciboGuID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((long)(ReciboGuID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Piece == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(Piece));
            }
            if ((ClinicsLocations_ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((long)(ClinicsLocations_ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoYearMonth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(FactConvencaoYearMonth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoLote.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((short)(FactConvencaoLote.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoSequencial.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((short)(FactConvencaoSequencial.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoStaff_ID == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(FactConvencaoStaff_ID));
            }
            if ((Quantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((byte)(Quantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoLoteType == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(FactConvencaoLoteType));
            }
            if ((RequesterCode_CentroSaude == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(RequesterCode_CentroSaude));
            }
            if ((RequesterCode_Medico == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(RequesterCode_Medico));
            }
            if ((PatientDiary_ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((long)(PatientDiary_ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Appointment_ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((long)(Appointment_ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((DataEntrega.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((System.DateTime)(DataEntrega.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((DataExecucao.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((System.DateTime)(DataExecucao.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((PatientEpisode_ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((long)(PatientEpisode_ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((ToExecute.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(ToExecute.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Position.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((long)(Position.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoNDevolucao.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(FactConvencaoNDevolucao.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((FactConvencaoCanDefact.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(FactConvencaoCanDefact.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((DataFacturacao.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((System.DateTime)(DataFacturacao.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((NRequisicaoDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((System.DateTime)(NRequisicaoDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((ClinicalReportsDestinations_ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((long)(ClinicalReportsDestinations_ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((ClinicalReportsDestinations_ByWho == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(ClinicalReportsDestinations_ByWho));
            }
            if ((ClinicalReportsDestinations_Date.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((System.DateTime)(ClinicalReportsDestinations_Date.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((ClinicalReportsDestinations_DateDelivery.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((System.DateTime)(ClinicalReportsDestinations_DateDelivery.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((TypeOrigem == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(TypeOrigem));
            }
            if ((SPMS_IdMcdt == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(SPMS_IdMcdt));
            }
            if ((Isento.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((bool)(Isento.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((PNP.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((bool)(PNP.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
