using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Dordebex.ServiceData
{
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getStaffConventionsActsLimitGetLimitsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getStaffConventionsActsLimitGetLimitsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public string Result { get { RaiseExceptionIfNecessary(); return (string)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setStaffConventionsActsLimitCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setStaffConventionsActsLimitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getZipCodeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getZipCodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCCategoriasCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCCategoriasCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCDocumentosIdentificacaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCDocumentosIdentificacaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCExcecoesCategoriasRestricoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCExcecoesCategoriasRestricoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCRestricoesAdaptacoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCRestricoesAdaptacoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCRestricoesAdaptacoesCategoriaCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCRestricoesAdaptacoesCategoriaCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getZipFreguesiasByDistritoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getZipFreguesiasByDistritoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getZipCountriesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getZipCountriesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCHistoricoByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCHistoricoByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCHistoricoByPatientIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCHistoricoByPatientIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCHistoricoByStaffIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCHistoricoByStaffIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getACCHistoricoOfflineByStaffIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getACCHistoricoOfflineByStaffIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertTicketCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class updateStatusTicketCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal updateStatusTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class updateTypeTicketCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal updateTypeTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class updateProgramTicketCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal updateProgramTicketCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsByStaffIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsByStaffIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsByIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsByIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertTicketBodyCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertTicketBodyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class inactiveTicketBodyCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal inactiveTicketBodyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsBodyByTicketIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsBodyByTicketIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertTicketAttachmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertTicketAttachmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class removeTicketAttachmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal removeTicketAttachmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsAttachmentByTicketIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsAttachmentByTicketIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsTypesAllCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsTypesAllCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getTicketsStatusAllCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getTicketsStatusAllCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientOdontogramExceptionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientOdontogramExceptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setPatientOdontogramExceptionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setPatientOdontogramExceptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientOdontogramFacesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientOdontogramFacesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setPatientOdontogramFacesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setPatientOdontogramFacesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSLogPNPByNumRequisicaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSLogPNPByNumRequisicaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSLogByPatientIdCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSLogByPatientIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSLogByNumRequisicaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSLogByNumRequisicaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setPatientSPMSLogCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setPatientSPMSLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertPatientSPMSLogCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertPatientSPMSLogCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSRequisicoesByPatientIdCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSRequisicoesByPatientIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSRequisicoesByNumRequisicaoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSRequisicoesByNumRequisicaoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSRequisicoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSRequisicoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSRequisicoesByFilterCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSRequisicoesByFilterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientSPMSRequisicoes2SendCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientSPMSRequisicoes2SendCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setPatientSPMSRequisicoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setPatientSPMSRequisicoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class insertPatientSPMSRequisicoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal insertPatientSPMSRequisicoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class updatePatientSPMSRequisicoesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal updatePatientSPMSRequisicoesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public long Result { get { RaiseExceptionIfNecessary(); return (long)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientInquiryCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientInquiryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class setPatientInquiryCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal setPatientInquiryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public int Result { get { RaiseExceptionIfNecessary(); return (int)results[0]; } }
    }
    [GeneratedCode("System.Web.Services", "4.8.9032.0"), DebuggerStepThrough, DesignerCategory("code")]
    public class getPatientDiaryCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;
        internal getPatientDiaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) => this.results = results;
        public byte[] Result { get { RaiseExceptionIfNecessary(); return (byte[])results[0]; } }
    }
}
