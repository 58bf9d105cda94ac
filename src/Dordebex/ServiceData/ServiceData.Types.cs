namespace Dordebex.ServiceData {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class ServiceData : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void getPatientTreatmentsInvoiceObservationsByPTIIDAsync(logInfo logInfo, long ID, object userState) {
            if ((this.getPatientTreatmentsInvoiceObservationsByPTIIDOperationCompleted == null)) {
                this.getPatientTreatmentsInvoiceObservationsByPTIIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPatientTreatmentsInvoiceObservationsByPTIIDOperationCompleted);
            }
            this.InvokeAsync("getPatientTreatmentsInvoiceObservationsByPTIID", new object[] {
                        logInfo,
                        ID}, this.getPatientTreatmentsInvoiceObservationsByPTIIDOperationCompleted, userState);
        }
        
        private void OngetPatientTreatmentsInvoiceObservationsByPTIIDOperationCompleted(object arg) {
            if ((this.getPatientTreatmentsInvoiceObservationsByPTIIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPatientTreatmentsInvoiceObservationsByPTIIDCompleted(this, new getPatientTreatmentsInvoiceObservationsByPTIIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPatientExternSoftware", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getPatientExternSoftware(logInfo logInfo, long Id, softwareType type, long logInfo_ClinicsLocations_ID) {
            object[] results = this.Invoke("getPatientExternSoftware", new object[] {
                        logInfo,
                        Id,
                        type,
                        logInfo_ClinicsLocations_ID});
            return ((byte[])(results[0]));
        }
        
        public void getPatientExternSoftwareAsync(logInfo logInfo, long Id, softwareType type, long logInfo_ClinicsLocations_ID) {
            this.getPatientExternSoftwareAsync(logInfo, Id, type, logInfo_ClinicsLocations_ID, null);
        }
        
        public void getPatientExternSoftwareAsync(logInfo logInfo, long Id, softwareType type, long logInfo_ClinicsLocations_ID, object userState) {
            if ((this.getPatientExternSoftwareOperationCompleted == null)) {
                this.getPatientExternSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPatientExternSoftwareOperationCompleted);
            }
            this.InvokeAsync("getPatientExternSoftware", new object[] {
                        logInfo,
                        Id,
                        type,
                        logInfo_ClinicsLocations_ID}, this.getPatientExternSoftwareOperationCompleted, userState);
        }
        
        private void OngetPatientExternSoftwareOperationCompleted(object arg) {
            if ((this.getPatientExternSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPatientExternSoftwareCompleted(this, new getPatientExternSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/setPatientExternSoftware", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int setPatientExternSoftware(logInfo logInfo, dbTITANIUM.PatientExternSoftwareDataTable dt) {
            object[] results = this.Invoke("setPatientExternSoftware", new object[] {
                        logInfo,
                        dt});
            return ((int)(results[0]));
        }
        
        public void setPatientExternSoftwareAsync(logInfo logInfo, dbTITANIUM.PatientExternSoftwareDataTable dt) {
            this.setPatientExternSoftwareAsync(logInfo, dt, null);
        }
        
        public void setPatientExternSoftwareAsync(logInfo logInfo, dbTITANIUM.PatientExternSoftwareDataTable dt, object userState) {
            if ((this.setPatientExternSoftwareOperationCompleted == null)) {
                this.setPatientExternSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPatientExternSoftwareOperationCompleted);
            }
            this.InvokeAsync("setPatientExternSoftware", new object[] {
                        logInfo,
                        dt}, this.setPatientExternSoftwareOperationCompleted, userState);
        }
        
        private void OnsetPatientExternSoftwareOperationCompleted(object arg) {
            if ((this.setPatientExternSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPatientExternSoftwareCompleted(this, new setPatientExternSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class AutenticationSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string usernameField;
        
        private string passwordField;
        
        private string tokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class setFacturacaoConvencao {
        
        private long idField;
        
        private System.DateTime factConvencaoDateField;
        
        private string factConvencaoClinic_IDField;
        
        private int factConvencaoYearMonthField;
        
        private short factConvencaoSequencialField;
        
        private short factConvencaoLoteField;
        
        private string factConvencaoStaff_IDField;
        
        private string factConvencaoLoteTypeField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public System.DateTime FactConvencaoDate {
            get {
                return this.factConvencaoDateField;
            }
            set {
                this.factConvencaoDateField = value;
            }
        }
        
        public string FactConvencaoClinic_ID {
            get {
                return this.factConvencaoClinic_IDField;
            }
            set {
                this.factConvencaoClinic_IDField = value;
            }
        }
        
        public int FactConvencaoYearMonth {
            get {
                return this.factConvencaoYearMonthField;
            }
            set {
                this.factConvencaoYearMonthField = value;
            }
        }
        
        public short FactConvencaoSequencial {
            get {
                return this.factConvencaoSequencialField;
            }
            set {
                this.factConvencaoSequencialField = value;
            }
        }
        
        public short FactConvencaoLote {
            get {
                return this.factConvencaoLoteField;
            }
            set {
                this.factConvencaoLoteField = value;
            }
        }
        
        public string FactConvencaoStaff_ID {
            get {
                return this.factConvencaoStaff_IDField;
            }
            set {
                this.factConvencaoStaff_IDField = value;
            }
        }
        
        public string FactConvencaoLoteType {
            get {
                return this.factConvencaoLoteTypeField;
            }
            set {
                this.factConvencaoLoteTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class searchFacturacao {
        
        private long idIniField;
        
        private long idFimField;
        
        private System.DateTime dtIniField;
        
        private System.DateTime dtFimField;
        
        private bool todosField;
        
        private bool jaFacturadosField;
        
        private short jaFacturadosConvencaoField;

        private short jaFacturadosPacienteField;

        private string clinicField;
        
        private string staffIdField;
        
        private string convencaoField;
        
        private string localField;
        
        private int anoMesField;
        
        private short sequencialField;
        
        private short loteField;
        
        public long IdIni {
            get {
                return this.idIniField;
            }
            set {
                this.idIniField = value;
            }
        }
        
        public long IdFim {
            get {
                return this.idFimField;
            }
            set {
                this.idFimField = value;
            }
        }
        
        public System.DateTime DtIni {
            get {
                return this.dtIniField;
            }
            set {
                this.dtIniField = value;
            }
        }
        
        public System.DateTime DtFim {
            get {
                return this.dtFimField;
            }
            set {
                this.dtFimField = value;
            }
        }
        
        public bool Todos {
            get {
                return this.todosField;
            }
            set {
                this.todosField = value;
            }
        }
        
        public bool JaFacturados {
            get {
                return this.jaFacturadosField;
            }
            set {
                this.jaFacturadosField = value;
            }
        }
        
        public short JaFacturadosConvencao {
            get {
                return this.jaFacturadosConvencaoField;
            }
            set {
                this.jaFacturadosConvencaoField = value;
            }
        }

        public short JaFacturadosPaciente {
            get {
                return this.jaFacturadosPacienteField;
            }
            set {
                this.jaFacturadosPacienteField = value;
            }
        }

        public string Clinic {
            get {
                return this.clinicField;
            }
            set {
                this.clinicField = value;
            }
        }
        
        public string StaffId {
            get {
                return this.staffIdField;
            }
            set {
                this.staffIdField = value;
            }
        }
        
        public string Convencao {
            get {
                return this.convencaoField;
            }
            set {
                this.convencaoField = value;
            }
        }
        
        public string Local {
            get {
                return this.localField;
            }
            set {
                this.localField = value;
            }
        }
        
        public int AnoMes {
            get {
                return this.anoMesField;
            }
            set {
                this.anoMesField = value;
            }
        }
        
        public short Sequencial {
            get {
                return this.sequencialField;
            }
            set {
                this.sequencialField = value;
            }
        }
        
        public short Lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SmartPatientSearch {
        
        private string textField;
        
        private bool idField;
        
        private bool nameField;
        
        private bool birthdayField;
        
        private bool nIFField;
        
        private bool nUtenteField;
        
        private bool contactPhoneField;
        
        private bool addressField;
        
        private bool postalCodeField;
        
        private bool regionField;
        
        private bool nRequisicaoField;
        
        private bool nBenefField;
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        public bool ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public bool NIF {
            get {
                return this.nIFField;
            }
            set {
                this.nIFField = value;
            }
        }
        
        public bool NUtente {
            get {
                return this.nUtenteField;
            }
            set {
                this.nUtenteField = value;
            }
        }
        
        public bool ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        public bool Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public bool PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public bool Region {
            get {
                return this.regionField;
            }
            set {
                this.regionField = value;
            }
        }
        
        public bool NRequisicao {
            get {
                return this.nRequisicaoField;
            }
            set {
                this.nRequisicaoField = value;
            }
        }
        
        public bool NBenef {
            get {
                return this.nBenefField;
            }
            set {
                this.nBenefField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class searchAccount {
        
        private long idFimField;
        
        private long idIniField;

        private string serieField;

        private string clinicIDField;
        
        private string docTypeField;
        
        private long fkIdField;
        
        private string fkId2Field;
        
        private contactsType typeIdField;
        
        private System.DateTime dtIniField;
        
        private System.DateTime dtFimField;
        
        private bool checkStatusField;
        
        private bool statusField;
        
        private string staffIdField;
        
        private bool checkPayDatesField;
        
        private System.DateTime dtPayIniField;
        
        private System.DateTime dtPayFimField;
        
        private string payTypeField;
        
        private bool checkValidationDatesField;
        
        private System.DateTime dtValIniField;
        
        private System.DateTime dtValFimField;
        
        public long IdFim {
            get {
                return this.idFimField;
            }
            set {
                this.idFimField = value;
            }
        }
        
        public long IdIni {
            get {
                return this.idIniField;
            }
            set {
                this.idIniField = value;
            }
        }

        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }

        public string ClinicID {
            get {
                return this.clinicIDField;
            }
            set {
                this.clinicIDField = value;
            }
        }
        
        public string DocType {
            get {
                return this.docTypeField;
            }
            set {
                this.docTypeField = value;
            }
        }
        
        public long FkId {
            get {
                return this.fkIdField;
            }
            set {
                this.fkIdField = value;
            }
        }
        
        public string FkId2 {
            get {
                return this.fkId2Field;
            }
            set {
                this.fkId2Field = value;
            }
        }
        
        public contactsType TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
        
        public System.DateTime DtIni {
            get {
                return this.dtIniField;
            }
            set {
                this.dtIniField = value;
            }
        }
        
        public System.DateTime DtFim {
            get {
                return this.dtFimField;
            }
            set {
                this.dtFimField = value;
            }
        }
        
        public bool CheckStatus {
            get {
                return this.checkStatusField;
            }
            set {
                this.checkStatusField = value;
            }
        }
        
        public bool Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string StaffId {
            get {
                return this.staffIdField;
            }
            set {
                this.staffIdField = value;
            }
        }
        
        public bool CheckPayDates {
            get {
                return this.checkPayDatesField;
            }
            set {
                this.checkPayDatesField = value;
            }
        }
        
        public System.DateTime DtPayIni {
            get {
                return this.dtPayIniField;
            }
            set {
                this.dtPayIniField = value;
            }
        }
        
        public System.DateTime DtPayFim {
            get {
                return this.dtPayFimField;
            }
            set {
                this.dtPayFimField = value;
            }
        }
        
        public string PayType {
            get {
                return this.payTypeField;
            }
            set {
                this.payTypeField = value;
            }
        }
        
        public bool CheckValidationDates {
            get {
                return this.checkValidationDatesField;
            }
            set {
                this.checkValidationDatesField = value;
            }
        }
        
        public System.DateTime DtValIni {
            get {
                return this.dtValIniField;
            }
            set {
                this.dtValIniField = value;
            }
        }
        
        public System.DateTime DtValFim {
            get {
                return this.dtValFimField;
            }
            set {
                this.dtValFimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PDSData {
        
        private long patient_IDField;
        
        private long relatorio_IDField;
        
        private long clinicLocations_IDField;
        
        private string numUtenteField;
        
        private System.DateTime dataNascimentoField;
        
        private string sexoField;
        
        private System.DateTime dataRegistoField;
        
        private System.DateTime dataRelatorioField;
        
        public long Patient_ID {
            get {
                return this.patient_IDField;
            }
            set {
                this.patient_IDField = value;
            }
        }
        
        public long Relatorio_ID {
            get {
                return this.relatorio_IDField;
            }
            set {
                this.relatorio_IDField = value;
            }
        }
        
        public long ClinicLocations_ID {
            get {
                return this.clinicLocations_IDField;
            }
            set {
                this.clinicLocations_IDField = value;
            }
        }
        
        public string NumUtente {
            get {
                return this.numUtenteField;
            }
            set {
                this.numUtenteField = value;
            }
        }
        
        public System.DateTime DataNascimento {
            get {
                return this.dataNascimentoField;
            }
            set {
                this.dataNascimentoField = value;
            }
        }
        
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        public System.DateTime DataRegisto {
            get {
                return this.dataRegistoField;
            }
            set {
                this.dataRegistoField = value;
            }
        }
        
        public System.DateTime DataRelatorio {
            get {
                return this.dataRelatorioField;
            }
            set {
                this.dataRelatorioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Development {
        
        private bool writeXmlField;
        
        private bool writeXmlSchemaField;
        
        public bool WriteXml {
            get {
                return this.writeXmlField;
            }
            set {
                this.writeXmlField = value;
            }
        }
        
        public bool WriteXmlSchema {
            get {
                return this.writeXmlSchemaField;
            }
            set {
                this.writeXmlSchemaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TitaniumReport {
        
        private string filenameField;
        
        private string hashField;
        
        private byte[] fileBufferField;
        
        public string Filename {
            get {
                return this.filenameField;
            }
            set {
                this.filenameField = value;
            }
        }
        
        public string Hash {
            get {
                return this.hashField;
            }
            set {
                this.hashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FileBuffer {
            get {
                return this.fileBufferField;
            }
            set {
                this.fileBufferField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class logInfo {
        
        private dbTITANIUM.StaffDataTable staffRowField;
        
        private dbTITANIUM.StaffPermissionsDataTable staffPermissionsField;
        
        private System.DateTime dateNowField;
        
        private System.DateTime expirationDateField;
        
        private string clientIdField;

        private string versionField;

        private long programIdField;
        
        private string localIdField;
        
        private string serverIpField;
        
        private string serverPathField;

        private string reportsPathField;

        private bool isConnectedField;
        
        private string tabelaPrecosClinicaField;
        
        private bool clinicsLocationsMoreThanOneField;
        
        private long clinicsLocations_IDField;
        
        private long clinicsLicences_IDField;
        
        private string machineNameField;
        
        private string oS_NameField;
        
        private byte oS_BitsField;
        
        private string netFrameworkField;
        
        private string sidField;
        
        private object latencyField;
        
        private TitaniumReport[] listTitaniumReportsField;
        
        private string descriptionCCFField;
        
        private Development developmentOnlyField;
        
        private long clinicsLocations_ID_FromAgendaField;
        
        private long clinicsLocations_ID_FromInvoiceField;
        
        private string serverUrlField;
        
        public dbTITANIUM.StaffDataTable staffRow {
            get {
                return this.staffRowField;
            }
            set {
                this.staffRowField = value;
            }
        }
        
        public dbTITANIUM.StaffPermissionsDataTable staffPermissions {
            get {
                return this.staffPermissionsField;
            }
            set {
                this.staffPermissionsField = value;
            }
        }
        
        public System.DateTime dateNow {
            get {
                return this.dateNowField;
            }
            set {
                this.dateNowField = value;
            }
        }
        
        public System.DateTime ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }

        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        public long programId {
            get {
                return this.programIdField;
            }
            set {
                this.programIdField = value;
            }
        }
        
        public string localId {
            get {
                return this.localIdField;
            }
            set {
                this.localIdField = value;
            }
        }
        
        public string serverIp {
            get {
                return this.serverIpField;
            }
            set {
                this.serverIpField = value;
            }
        }
        
        public string serverPath {
            get {
                return this.serverPathField;
            }
            set {
                this.serverPathField = value;
            }
        }

        public string reportsPath {
            get {
                return this.reportsPathField;
            }
            set {
                this.reportsPathField = value;
            }
        }

        public bool isConnected {
            get {
                return this.isConnectedField;
            }
            set {
                this.isConnectedField = value;
            }
        }
        
        public string tabelaPrecosClinica {
            get {
                return this.tabelaPrecosClinicaField;
            }
            set {
                this.tabelaPrecosClinicaField = value;
            }
        }
        
        public bool ClinicsLocationsMoreThanOne {
            get {
                return this.clinicsLocationsMoreThanOneField;
            }
            set {
                this.clinicsLocationsMoreThanOneField = value;
            }
        }
        
        public long ClinicsLocations_ID {
            get {
                return this.clinicsLocations_IDField;
            }
            set {
                this.clinicsLocations_IDField = value;
            }
        }
        
        public long ClinicsLicences_ID {
            get {
                return this.clinicsLicences_IDField;
            }
            set {
                this.clinicsLicences_IDField = value;
            }
        }
        
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        public string OS_Name {
            get {
                return this.oS_NameField;
            }
            set {
                this.oS_NameField = value;
            }
        }
        
        public byte OS_Bits {
            get {
                return this.oS_BitsField;
            }
            set {
                this.oS_BitsField = value;
            }
        }
        
        public string NetFramework {
            get {
                return this.netFrameworkField;
            }
            set {
                this.netFrameworkField = value;
            }
        }
        
        public string Sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
            }
        }
        
        public object Latency {
            get {
                return this.latencyField;
            }
            set {
                this.latencyField = value;
            }
        }
        
        public TitaniumReport[] ListTitaniumReports {
            get {
                return this.listTitaniumReportsField;
            }
            set {
                this.listTitaniumReportsField = value;
            }
        }
        
        public string DescriptionCCF {
            get {
                return this.descriptionCCFField;
            }
            set {
                this.descriptionCCFField = value;
            }
        }
        
        public Development DevelopmentOnly {
            get {
                return this.developmentOnlyField;
            }
            set {
                this.developmentOnlyField = value;
            }
        }
        
        public long ClinicsLocations_ID_FromAgenda {
            get {
                return this.clinicsLocations_ID_FromAgendaField;
            }
            set {
                this.clinicsLocations_ID_FromAgendaField = value;
            }
        }
        
        public long ClinicsLocations_ID_FromInvoice {
            get {
                return this.clinicsLocations_ID_FromInvoiceField;
            }
            set {
                this.clinicsLocations_ID_FromInvoiceField = value;
            }
        }
        
        public string serverUrl {
            get {
                return this.serverUrlField;
            }
            set {
                this.serverUrlField = value;
            }
        }
    }
}
