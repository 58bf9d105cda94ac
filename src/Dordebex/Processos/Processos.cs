namespace Dordebex.Processos {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProcessosSoap", Namespace="http://melnolia.com")]
    public class Processos : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAutenticacao soapHeaderAutenticacaoValueField;
        
        private System.Threading.SendOrPostCallback ActualizaProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaProcessoEntreLaboratoriosOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriaProcessoAtravesDeMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEstadoProcessoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemEstadoProcessoPorEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEstadoDataPrevistaProcessoOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemIdInternoPorIdExternoEEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisaIdentificacoesUtentesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemListaProcessosAnterioresDeUmUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEstadoProcessoEAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEstadoProcessoEAnalisesComValoresOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisaProcessosPorPostoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisaProcessosPorEntidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisaProcessosPorMedicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PesquisaProcessosPorCentroSaudeOperationCompleted;

        private System.Threading.SendOrPostCallback ObtemNumProcessoMaisRecentePorNumTuboOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemEstadoProcessoPDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemProcessosImpressosUltimas24HorasOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaMarcacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereDocumentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemTalaoLevantamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemJustificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidaAnaliseOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemCamposObrigatoriosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ObtemTodosMedicosOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnvioDocumentosProcessoEmailOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Processos() {
            this.Url = global::Dordebex.Properties.Settings.Default.PosUtils_CyveTro_Processos_Processos;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public SoapHeaderAutenticacao SoapHeaderAutenticacaoValue {
            get {
                return this.soapHeaderAutenticacaoValueField;
            }
            set {
                this.soapHeaderAutenticacaoValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ActualizaProcessoCompletedEventHandler ActualizaProcessoCompleted;
        
        /// <remarks/>
        public event ActualizaProcessoEntreLaboratoriosCompletedEventHandler ActualizaProcessoEntreLaboratoriosCompleted;
        
        /// <remarks/>
        public event CriaProcessoAtravesDeMarcacaoCompletedEventHandler CriaProcessoAtravesDeMarcacaoCompleted;
        
        /// <remarks/>
        public event ApagaProcessoCompletedEventHandler ApagaProcessoCompleted;
        
        /// <remarks/>
        public event ObtemEstadoProcessoCompletedEventHandler ObtemEstadoProcessoCompleted;

        /// <remarks/>
        public event ObtemEstadoProcessoPorEmpresaCompletedEventHandler ObtemEstadoProcessoPorEmpresaCompleted;
        
        /// <remarks/>
        public event ObtemEstadoDataPrevistaProcessoCompletedEventHandler ObtemEstadoDataPrevistaProcessoCompleted;
        
        /// <remarks/>
        public event ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoCompletedEventHandler ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoCompleted;
        
        /// <remarks/>
        public event ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2CompletedEventHandler ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2Completed;
        
        /// <remarks/>
        public event ObtemIdInternoPorIdExternoEEmpresaCompletedEventHandler ObtemIdInternoPorIdExternoEEmpresaCompleted;
        
        /// <remarks/>
        public event PesquisaIdentificacoesUtentesCompletedEventHandler PesquisaIdentificacoesUtentesCompleted;
        
        /// <remarks/>
        public event ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoCompletedEventHandler ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoCompleted;
        
        /// <remarks/>
        public event ObtemListaProcessosAnterioresDeUmUtenteCompletedEventHandler ObtemListaProcessosAnterioresDeUmUtenteCompleted;
        
        /// <remarks/>
        public event ObtemEstadoProcessoEAnalisesCompletedEventHandler ObtemEstadoProcessoEAnalisesCompleted;
        
        /// <remarks/>
        public event ObtemEstadoProcessoEAnalisesComValoresCompletedEventHandler ObtemEstadoProcessoEAnalisesComValoresCompleted;
        
        /// <remarks/>
        public event PesquisaProcessosPorPostoCompletedEventHandler PesquisaProcessosPorPostoCompleted;
        
        /// <remarks/>
        public event PesquisaProcessosPorEntidadeCompletedEventHandler PesquisaProcessosPorEntidadeCompleted;
        
        /// <remarks/>
        public event PesquisaProcessosPorMedicoCompletedEventHandler PesquisaProcessosPorMedicoCompleted;
        
        /// <remarks/>
        public event PesquisaProcessosPorCentroSaudeCompletedEventHandler PesquisaProcessosPorCentroSaudeCompleted;
        
        /// <remarks/>
        public event ObtemNumProcessoMaisRecentePorNumTuboCompletedEventHandler ObtemNumProcessoMaisRecentePorNumTuboCompleted;
        
        /// <remarks/>
        public event ObtemEstadoProcessoPDSCompletedEventHandler ObtemEstadoProcessoPDSCompleted;
        
        /// <remarks/>
        public event ObtemProcessosImpressosUltimas24HorasCompletedEventHandler ObtemProcessosImpressosUltimas24HorasCompleted;
        
        /// <remarks/>
        public event InsereMarcacaoCompletedEventHandler InsereMarcacaoCompleted;
        
        /// <remarks/>
        public event AlterarMarcacaoCompletedEventHandler AlterarMarcacaoCompleted;
        
        /// <remarks/>
        public event ApagaMarcacaoCompletedEventHandler ApagaMarcacaoCompleted;
        
        /// <remarks/>
        public event InsereDocumentoCompletedEventHandler InsereDocumentoCompleted;
        
        /// <remarks/>
        public event ObtemTalaoLevantamentoCompletedEventHandler ObtemTalaoLevantamentoCompleted;
        
        /// <remarks/>
        public event ObtemJustificacaoCompletedEventHandler ObtemJustificacaoCompleted;
        
        /// <remarks/>
        public event ValidaAnaliseCompletedEventHandler ValidaAnaliseCompleted;
        
        /// <remarks/>
        public event ObtemCamposObrigatoriosCompletedEventHandler ObtemCamposObrigatoriosCompleted;
        
        /// <remarks/>
        public event ObtemTodosMedicosCompletedEventHandler ObtemTodosMedicosCompleted;
        
        /// <remarks/>
        public event EnvioDocumentosProcessoEmailCompletedEventHandler EnvioDocumentosProcessoEmailCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ActualizaProcesso", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoActualizacaoProcesso ActualizaProcesso(ProProcesso processo, TipoUtilizador tipoUtilizador) {
            object[] results = this.Invoke("ActualizaProcesso", new object[] {
                        processo,
                        tipoUtilizador});
            return ((ProResultadoActualizacaoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaProcessoAsync(ProProcesso processo, TipoUtilizador tipoUtilizador) {
            this.ActualizaProcessoAsync(processo, tipoUtilizador, null);
        }
        
        /// <remarks/>
        public void ActualizaProcessoAsync(ProProcesso processo, TipoUtilizador tipoUtilizador, object userState) {
            if ((this.ActualizaProcessoOperationCompleted == null)) {
                this.ActualizaProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaProcessoOperationCompleted);
            }
            this.InvokeAsync("ActualizaProcesso", new object[] {
                        processo,
                        tipoUtilizador}, this.ActualizaProcessoOperationCompleted, userState);
        }
        
        private void OnActualizaProcessoOperationCompleted(object arg) {
            if ((this.ActualizaProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaProcessoCompleted(this, new ActualizaProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ActualizaProcessoEntreLaboratorios", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoActualizacaoProcesso ActualizaProcessoEntreLaboratorios(long dopIdOrigem, ProProcesso processo, TipoUtilizador tipoUtilizador, string laboratorioOrigem, string empresaOrigem) {
            object[] results = this.Invoke("ActualizaProcessoEntreLaboratorios", new object[] {
                        dopIdOrigem,
                        processo,
                        tipoUtilizador,
                        laboratorioOrigem,
                        empresaOrigem});
            return ((ProResultadoActualizacaoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ActualizaProcessoEntreLaboratoriosAsync(long dopIdOrigem, ProProcesso processo, TipoUtilizador tipoUtilizador, string laboratorioOrigem, string empresaOrigem) {
            this.ActualizaProcessoEntreLaboratoriosAsync(dopIdOrigem, processo, tipoUtilizador, laboratorioOrigem, empresaOrigem, null);
        }
        
        /// <remarks/>
        public void ActualizaProcessoEntreLaboratoriosAsync(long dopIdOrigem, ProProcesso processo, TipoUtilizador tipoUtilizador, string laboratorioOrigem, string empresaOrigem, object userState) {
            if ((this.ActualizaProcessoEntreLaboratoriosOperationCompleted == null)) {
                this.ActualizaProcessoEntreLaboratoriosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaProcessoEntreLaboratoriosOperationCompleted);
            }
            this.InvokeAsync("ActualizaProcessoEntreLaboratorios", new object[] {
                        dopIdOrigem,
                        processo,
                        tipoUtilizador,
                        laboratorioOrigem,
                        empresaOrigem}, this.ActualizaProcessoEntreLaboratoriosOperationCompleted, userState);
        }
        
        private void OnActualizaProcessoEntreLaboratoriosOperationCompleted(object arg) {
            if ((this.ActualizaProcessoEntreLaboratoriosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActualizaProcessoEntreLaboratoriosCompleted(this, new ActualizaProcessoEntreLaboratoriosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/CriaProcessoAtravesDeMarcacao", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long CriaProcessoAtravesDeMarcacao(long numMarcacao) {
            object[] results = this.Invoke("CriaProcessoAtravesDeMarcacao", new object[] {
                        numMarcacao});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void CriaProcessoAtravesDeMarcacaoAsync(long numMarcacao) {
            this.CriaProcessoAtravesDeMarcacaoAsync(numMarcacao, null);
        }
        
        /// <remarks/>
        public void CriaProcessoAtravesDeMarcacaoAsync(long numMarcacao, object userState) {
            if ((this.CriaProcessoAtravesDeMarcacaoOperationCompleted == null)) {
                this.CriaProcessoAtravesDeMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCriaProcessoAtravesDeMarcacaoOperationCompleted);
            }
            this.InvokeAsync("CriaProcessoAtravesDeMarcacao", new object[] {
                        numMarcacao}, this.CriaProcessoAtravesDeMarcacaoOperationCompleted, userState);
        }
        
        private void OnCriaProcessoAtravesDeMarcacaoOperationCompleted(object arg) {
            if ((this.CriaProcessoAtravesDeMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CriaProcessoAtravesDeMarcacaoCompleted(this, new CriaProcessoAtravesDeMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ApagaProcesso", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaProcesso(long idInterno, string idExterno, string idExterno2) {
            object[] results = this.Invoke("ApagaProcesso", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaProcessoAsync(long idInterno, string idExterno, string idExterno2) {
            this.ApagaProcessoAsync(idInterno, idExterno, idExterno2, null);
        }
        
        /// <remarks/>
        public void ApagaProcessoAsync(long idInterno, string idExterno, string idExterno2, object userState) {
            if ((this.ApagaProcessoOperationCompleted == null)) {
                this.ApagaProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaProcessoOperationCompleted);
            }
            this.InvokeAsync("ApagaProcesso", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2}, this.ApagaProcessoOperationCompleted, userState);
        }
        
        private void OnApagaProcessoOperationCompleted(object arg) {
            if ((this.ApagaProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaProcessoCompleted(this, new ApagaProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcesso", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EstadoProcesso ObtemEstadoProcesso(long idInterno, string idExterno, string idExterno2) {
            object[] results = this.Invoke("ObtemEstadoProcesso", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2});
            return ((EstadoProcesso)(results[0]));
        }

        /// <remarks/>
        public void ObtemEstadoProcessoAsync(long idInterno, string idExterno, string idExterno2)
        {
            this.ObtemEstadoProcessoAsync(idInterno, idExterno, idExterno2, null);
        }

        /// <remarks/>
        public void ObtemEstadoProcessoAsync(long idInterno, string idExterno, string idExterno2, object userState)
        {
            if ((this.ObtemEstadoProcessoOperationCompleted == null))
            {
                this.ObtemEstadoProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcesso", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2}, this.ObtemEstadoProcessoOperationCompleted, userState);
        }

        private void OnObtemEstadoProcessoOperationCompleted(object arg)
        {
            if ((this.ObtemEstadoProcessoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoCompleted(this, new ObtemEstadoProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcessoPorEmpresa", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EstadoProcesso ObtemEstadoProcessoPorEmpresa(string nomeEmpresa, string siglaEmpresa, long idInterno, string idExterno, string idExterno2) {
            object[] results = this.Invoke("ObtemEstadoProcessoPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        idExterno,
                        idExterno2});
            return ((EstadoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long idInterno, string idExterno, string idExterno2) {
            this.ObtemEstadoProcessoPorEmpresaAsync(nomeEmpresa, siglaEmpresa, idInterno, idExterno, idExterno2, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long idInterno, string idExterno, string idExterno2, object userState) {
            if ((this.ObtemEstadoProcessoPorEmpresaOperationCompleted == null)) {
                this.ObtemEstadoProcessoPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoPorEmpresaOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcessoPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        idExterno,
                        idExterno2}, this.ObtemEstadoProcessoPorEmpresaOperationCompleted, userState);
        }
        
        private void OnObtemEstadoProcessoPorEmpresaOperationCompleted(object arg) {
            if ((this.ObtemEstadoProcessoPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoPorEmpresaCompleted(this, new ObtemEstadoProcessoPorEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoDataPrevistaProcesso", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResObtemEstadoProcesso ObtemEstadoDataPrevistaProcesso(long idInterno) {
            object[] results = this.Invoke("ObtemEstadoDataPrevistaProcesso", new object[] {
                        idInterno});
            return ((ResObtemEstadoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoDataPrevistaProcessoAsync(long idInterno) {
            this.ObtemEstadoDataPrevistaProcessoAsync(idInterno, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoDataPrevistaProcessoAsync(long idInterno, object userState) {
            if ((this.ObtemEstadoDataPrevistaProcessoOperationCompleted == null)) {
                this.ObtemEstadoDataPrevistaProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoDataPrevistaProcessoOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoDataPrevistaProcesso", new object[] {
                        idInterno}, this.ObtemEstadoDataPrevistaProcessoOperationCompleted, userState);
        }
        
        private void OnObtemEstadoDataPrevistaProcessoOperationCompleted(object arg) {
            if ((this.ObtemEstadoDataPrevistaProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoDataPrevistaProcessoCompleted(this, new ObtemEstadoDataPrevistaProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcessoPorEmpresaVerificaPasswordProcesso", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResObtemEstadoProcesso ObtemEstadoProcessoPorEmpresaVerificaPasswordProcesso(string nomeEmpresa, string siglaEmpresa, long idInterno, string passwordProcesso) {
            object[] results = this.Invoke("ObtemEstadoProcessoPorEmpresaVerificaPasswordProcesso", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        passwordProcesso});
            return ((ResObtemEstadoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoAsync(string nomeEmpresa, string siglaEmpresa, long idInterno, string passwordProcesso) {
            this.ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoAsync(nomeEmpresa, siglaEmpresa, idInterno, passwordProcesso, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoAsync(string nomeEmpresa, string siglaEmpresa, long idInterno, string passwordProcesso, object userState) {
            if ((this.ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted == null)) {
                this.ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcessoPorEmpresaVerificaPasswordProcesso", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        passwordProcesso}, this.ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted, userState);
        }
        
        private void OnObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted(object arg) {
            if ((this.ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoCompleted(this, new ObtemEstadoProcessoPorEmpresaVerificaPasswordProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResObtemEstadoProcesso ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2(string nomeEmpresa, string siglaEmpresa, string numExterno2, string passwordProcesso) {
            object[] results = this.Invoke("ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        numExterno2,
                        passwordProcesso});
            return ((ResObtemEstadoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2Async(string nomeEmpresa, string siglaEmpresa, string numExterno2, string passwordProcesso) {
            this.ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2Async(nomeEmpresa, siglaEmpresa, numExterno2, passwordProcesso, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2Async(string nomeEmpresa, string siglaEmpresa, string numExterno2, string passwordProcesso, object userState) {
            if ((this.ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2OperationCompleted == null)) {
                this.ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2OperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        numExterno2,
                        passwordProcesso}, this.ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2OperationCompleted, userState);
        }
        
        private void OnObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2OperationCompleted(object arg) {
            if ((this.ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2Completed(this, new ObtemEstadoProcessoPorEmpresaVerificaPasswordNumExterno2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemIdInternoPorIdExternoEEmpresa", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObtemIdInternoPorIdExternoEEmpresa(string nomeEmpresa, string siglaEmpresa, string idExterno, string idExterno2) {
            object[] results = this.Invoke("ObtemIdInternoPorIdExternoEEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idExterno,
                        idExterno2});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemIdInternoPorIdExternoEEmpresaAsync(string nomeEmpresa, string siglaEmpresa, string idExterno, string idExterno2) {
            this.ObtemIdInternoPorIdExternoEEmpresaAsync(nomeEmpresa, siglaEmpresa, idExterno, idExterno2, null);
        }
        
        /// <remarks/>
        public void ObtemIdInternoPorIdExternoEEmpresaAsync(string nomeEmpresa, string siglaEmpresa, string idExterno, string idExterno2, object userState) {
            if ((this.ObtemIdInternoPorIdExternoEEmpresaOperationCompleted == null)) {
                this.ObtemIdInternoPorIdExternoEEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemIdInternoPorIdExternoEEmpresaOperationCompleted);
            }
            this.InvokeAsync("ObtemIdInternoPorIdExternoEEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idExterno,
                        idExterno2}, this.ObtemIdInternoPorIdExternoEEmpresaOperationCompleted, userState);
        }
        
        private void OnObtemIdInternoPorIdExternoEEmpresaOperationCompleted(object arg) {
            if ((this.ObtemIdInternoPorIdExternoEEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemIdInternoPorIdExternoEEmpresaCompleted(this, new ObtemIdInternoPorIdExternoEEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/PesquisaIdentificacoesUtentes", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProUtentePesquisaResultado[] PesquisaIdentificacoesUtentes(EmpresaRepresentation empresa, ProPesquisaIdentificacoesUtentes pesqUtentes) {
            object[] results = this.Invoke("PesquisaIdentificacoesUtentes", new object[] {
                        empresa,
                        pesqUtentes});
            return ((ProUtentePesquisaResultado[])(results[0]));
        }
        
        /// <remarks/>
        public void PesquisaIdentificacoesUtentesAsync(EmpresaRepresentation empresa, ProPesquisaIdentificacoesUtentes pesqUtentes) {
            this.PesquisaIdentificacoesUtentesAsync(empresa, pesqUtentes, null);
        }
        
        /// <remarks/>
        public void PesquisaIdentificacoesUtentesAsync(EmpresaRepresentation empresa, ProPesquisaIdentificacoesUtentes pesqUtentes, object userState) {
            if ((this.PesquisaIdentificacoesUtentesOperationCompleted == null)) {
                this.PesquisaIdentificacoesUtentesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisaIdentificacoesUtentesOperationCompleted);
            }
            this.InvokeAsync("PesquisaIdentificacoesUtentes", new object[] {
                        empresa,
                        pesqUtentes}, this.PesquisaIdentificacoesUtentesOperationCompleted, userState);
        }
        
        private void OnPesquisaIdentificacoesUtentesOperationCompleted(object arg) {
            if ((this.PesquisaIdentificacoesUtentesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisaIdentificacoesUtentesCompleted(this, new PesquisaIdentificacoesUtentesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcesso", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResObtemListaProcessosAnterioresDeUmProcesso ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcesso(string nomeEmpresa, string siglaEmpresa, long idInterno, string passwordProcesso) {
            object[] results = this.Invoke("ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcesso", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        passwordProcesso});
            return ((ResObtemListaProcessosAnterioresDeUmProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoAsync(string nomeEmpresa, string siglaEmpresa, long idInterno, string passwordProcesso) {
            this.ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoAsync(nomeEmpresa, siglaEmpresa, idInterno, passwordProcesso, null);
        }
        
        /// <remarks/>
        public void ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoAsync(string nomeEmpresa, string siglaEmpresa, long idInterno, string passwordProcesso, object userState) {
            if ((this.ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted == null)) {
                this.ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted);
            }
            this.InvokeAsync("ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcesso", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        passwordProcesso}, this.ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted, userState);
        }
        
        private void OnObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoOperationCompleted(object arg) {
            if ((this.ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoCompleted(this, new ObtemListaProcessosAnterioresDeUmProcessoPorEmpresaVerificaPasswordProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemListaProcessosAnterioresDeUmUtente", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessoAnteriorResponse ObtemListaProcessosAnterioresDeUmUtente(long idInterno, string nomeEmpresa, string passwordProcesso) {
            object[] results = this.Invoke("ObtemListaProcessosAnterioresDeUmUtente", new object[] {
                        idInterno,
                        nomeEmpresa,
                        passwordProcesso});
            return ((ProcessoAnteriorResponse)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemListaProcessosAnterioresDeUmUtenteAsync(long idInterno, string nomeEmpresa, string passwordProcesso) {
            this.ObtemListaProcessosAnterioresDeUmUtenteAsync(idInterno, nomeEmpresa, passwordProcesso, null);
        }
        
        /// <remarks/>
        public void ObtemListaProcessosAnterioresDeUmUtenteAsync(long idInterno, string nomeEmpresa, string passwordProcesso, object userState) {
            if ((this.ObtemListaProcessosAnterioresDeUmUtenteOperationCompleted == null)) {
                this.ObtemListaProcessosAnterioresDeUmUtenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaProcessosAnterioresDeUmUtenteOperationCompleted);
            }
            this.InvokeAsync("ObtemListaProcessosAnterioresDeUmUtente", new object[] {
                        idInterno,
                        nomeEmpresa,
                        passwordProcesso}, this.ObtemListaProcessosAnterioresDeUmUtenteOperationCompleted, userState);
        }
        
        private void OnObtemListaProcessosAnterioresDeUmUtenteOperationCompleted(object arg) {
            if ((this.ObtemListaProcessosAnterioresDeUmUtenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemListaProcessosAnterioresDeUmUtenteCompleted(this, new ObtemListaProcessosAnterioresDeUmUtenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcessoEAnalises", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProEstadoProcessoAnalises ObtemEstadoProcessoEAnalises(long idInterno, string idExterno, string idExterno2) {
            object[] results = this.Invoke("ObtemEstadoProcessoEAnalises", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2});
            return ((ProEstadoProcessoAnalises)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoEAnalisesAsync(long idInterno, string idExterno, string idExterno2) {
            this.ObtemEstadoProcessoEAnalisesAsync(idInterno, idExterno, idExterno2, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoEAnalisesAsync(long idInterno, string idExterno, string idExterno2, object userState) {
            if ((this.ObtemEstadoProcessoEAnalisesOperationCompleted == null)) {
                this.ObtemEstadoProcessoEAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoEAnalisesOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcessoEAnalises", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2}, this.ObtemEstadoProcessoEAnalisesOperationCompleted, userState);
        }
        
        private void OnObtemEstadoProcessoEAnalisesOperationCompleted(object arg) {
            if ((this.ObtemEstadoProcessoEAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoEAnalisesCompleted(this, new ObtemEstadoProcessoEAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcessoEAnalisesComValores", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProEstadoProcessoAnalisesComValores ObtemEstadoProcessoEAnalisesComValores(long idInterno, string idExterno, string idExterno2) {
            object[] results = this.Invoke("ObtemEstadoProcessoEAnalisesComValores", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2});
            return ((ProEstadoProcessoAnalisesComValores)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoEAnalisesComValoresAsync(long idInterno, string idExterno, string idExterno2) {
            this.ObtemEstadoProcessoEAnalisesComValoresAsync(idInterno, idExterno, idExterno2, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoEAnalisesComValoresAsync(long idInterno, string idExterno, string idExterno2, object userState) {
            if ((this.ObtemEstadoProcessoEAnalisesComValoresOperationCompleted == null)) {
                this.ObtemEstadoProcessoEAnalisesComValoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoEAnalisesComValoresOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcessoEAnalisesComValores", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2}, this.ObtemEstadoProcessoEAnalisesComValoresOperationCompleted, userState);
        }
        
        private void OnObtemEstadoProcessoEAnalisesComValoresOperationCompleted(object arg) {
            if ((this.ObtemEstadoProcessoEAnalisesComValoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoEAnalisesComValoresCompleted(this, new ObtemEstadoProcessoEAnalisesComValoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/PesquisaProcessosPorPosto", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoPesquisaProcessos PesquisaProcessosPorPosto(string idPosto, string passwordPosto, TipoPesquisaProcessos tipoPesquisa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numFinal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> urgentes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> downloadBoletimPosto) {
            object[] results = this.Invoke("PesquisaProcessosPorPosto", new object[] {
                        idPosto,
                        passwordPosto,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimPosto});
            return ((ProResultadoPesquisaProcessos)(results[0]));
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorPostoAsync(string idPosto, string passwordPosto, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimPosto) {
            this.PesquisaProcessosPorPostoAsync(idPosto, passwordPosto, tipoPesquisa, numInicial, numFinal, dataInicial, dataFinal, pnome, nome, apelido, estado, envio, urgentes, downloadBoletimPosto, null);
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorPostoAsync(string idPosto, string passwordPosto, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimPosto, object userState) {
            if ((this.PesquisaProcessosPorPostoOperationCompleted == null)) {
                this.PesquisaProcessosPorPostoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisaProcessosPorPostoOperationCompleted);
            }
            this.InvokeAsync("PesquisaProcessosPorPosto", new object[] {
                        idPosto,
                        passwordPosto,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimPosto}, this.PesquisaProcessosPorPostoOperationCompleted, userState);
        }
        
        private void OnPesquisaProcessosPorPostoOperationCompleted(object arg) {
            if ((this.PesquisaProcessosPorPostoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisaProcessosPorPostoCompleted(this, new PesquisaProcessosPorPostoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/PesquisaProcessosPorEntidade", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoPesquisaProcessos PesquisaProcessosPorEntidade(string idEntidade, string passwordEntidade, TipoPesquisaProcessos tipoPesquisa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numFinal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> urgentes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> downloadBoletimEntidade) {
            object[] results = this.Invoke("PesquisaProcessosPorEntidade", new object[] {
                        idEntidade,
                        passwordEntidade,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimEntidade});
            return ((ProResultadoPesquisaProcessos)(results[0]));
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorEntidadeAsync(string idEntidade, string passwordEntidade, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimEntidade) {
            this.PesquisaProcessosPorEntidadeAsync(idEntidade, passwordEntidade, tipoPesquisa, numInicial, numFinal, dataInicial, dataFinal, pnome, nome, apelido, estado, envio, urgentes, downloadBoletimEntidade, null);
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorEntidadeAsync(string idEntidade, string passwordEntidade, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimEntidade, object userState) {
            if ((this.PesquisaProcessosPorEntidadeOperationCompleted == null)) {
                this.PesquisaProcessosPorEntidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisaProcessosPorEntidadeOperationCompleted);
            }
            this.InvokeAsync("PesquisaProcessosPorEntidade", new object[] {
                        idEntidade,
                        passwordEntidade,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimEntidade}, this.PesquisaProcessosPorEntidadeOperationCompleted, userState);
        }
        
        private void OnPesquisaProcessosPorEntidadeOperationCompleted(object arg) {
            if ((this.PesquisaProcessosPorEntidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisaProcessosPorEntidadeCompleted(this, new PesquisaProcessosPorEntidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/PesquisaProcessosPorMedico", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoPesquisaProcessos PesquisaProcessosPorMedico(string idMedico, string passwordMedico, TipoPesquisaProcessos tipoPesquisa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numFinal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> urgentes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> downloadBoletimMedico) {
            object[] results = this.Invoke("PesquisaProcessosPorMedico", new object[] {
                        idMedico,
                        passwordMedico,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimMedico});
            return ((ProResultadoPesquisaProcessos)(results[0]));
        }

        /// <remarks/>
        public void PesquisaProcessosPorMedicoAsync(string idMedico, string passwordMedico, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimMedico) {
            this.PesquisaProcessosPorMedicoAsync(idMedico, passwordMedico, tipoPesquisa, numInicial, numFinal, dataInicial, dataFinal, pnome, nome, apelido, estado, envio, urgentes, downloadBoletimMedico, null);
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorMedicoAsync(string idMedico, string passwordMedico, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimMedico, object userState) {
            if ((this.PesquisaProcessosPorMedicoOperationCompleted == null)) {
                this.PesquisaProcessosPorMedicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisaProcessosPorMedicoOperationCompleted);
            }
            this.InvokeAsync("PesquisaProcessosPorMedico", new object[] {
                        idMedico,
                        passwordMedico,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimMedico}, this.PesquisaProcessosPorMedicoOperationCompleted, userState);
        }
        
        private void OnPesquisaProcessosPorMedicoOperationCompleted(object arg) {
            if ((this.PesquisaProcessosPorMedicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisaProcessosPorMedicoCompleted(this, new PesquisaProcessosPorMedicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/PesquisaProcessosPorCentroSaude", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoPesquisaProcessos PesquisaProcessosPorCentroSaude(string idCentroSaude, string passwordCentroSaude, TipoPesquisaProcessos tipoPesquisa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> numFinal, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> urgentes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<bool> downloadBoletimCentroSaude) {
            object[] results = this.Invoke("PesquisaProcessosPorCentroSaude", new object[] {
                        idCentroSaude,
                        passwordCentroSaude,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimCentroSaude});
            return ((ProResultadoPesquisaProcessos)(results[0]));
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorCentroSaudeAsync(string idCentroSaude, string passwordCentroSaude, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimCentroSaude) {
            this.PesquisaProcessosPorCentroSaudeAsync(idCentroSaude, passwordCentroSaude, tipoPesquisa, numInicial, numFinal, dataInicial, dataFinal, pnome, nome, apelido, estado, envio, urgentes, downloadBoletimCentroSaude, null);
        }
        
        /// <remarks/>
        public void PesquisaProcessosPorCentroSaudeAsync(string idCentroSaude, string passwordCentroSaude, TipoPesquisaProcessos tipoPesquisa, System.Nullable<long> numInicial, System.Nullable<long> numFinal, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, string pnome, string nome, string apelido, EstadoProcessoSimplificado estado, EstadoEnvio envio, System.Nullable<bool> urgentes, System.Nullable<bool> downloadBoletimCentroSaude, object userState) {
            if ((this.PesquisaProcessosPorCentroSaudeOperationCompleted == null)) {
                this.PesquisaProcessosPorCentroSaudeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPesquisaProcessosPorCentroSaudeOperationCompleted);
            }
            this.InvokeAsync("PesquisaProcessosPorCentroSaude", new object[] {
                        idCentroSaude,
                        passwordCentroSaude,
                        tipoPesquisa,
                        numInicial,
                        numFinal,
                        dataInicial,
                        dataFinal,
                        pnome,
                        nome,
                        apelido,
                        estado,
                        envio,
                        urgentes,
                        downloadBoletimCentroSaude}, this.PesquisaProcessosPorCentroSaudeOperationCompleted, userState);
        }
        
        private void OnPesquisaProcessosPorCentroSaudeOperationCompleted(object arg) {
            if ((this.PesquisaProcessosPorCentroSaudeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PesquisaProcessosPorCentroSaudeCompleted(this, new PesquisaProcessosPorCentroSaudeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemNumProcessoMaisRecentePorNumTubo", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long ObtemNumProcessoMaisRecentePorNumTubo(string numTubo, string nomeEmpresa) {
            object[] results = this.Invoke("ObtemNumProcessoMaisRecentePorNumTubo", new object[] {
                        numTubo,
                        nomeEmpresa});
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemNumProcessoMaisRecentePorNumTuboAsync(string numTubo, string nomeEmpresa) {
            this.ObtemNumProcessoMaisRecentePorNumTuboAsync(numTubo, nomeEmpresa, null);
        }
        
        /// <remarks/>
        public void ObtemNumProcessoMaisRecentePorNumTuboAsync(string numTubo, string nomeEmpresa, object userState) {
            if ((this.ObtemNumProcessoMaisRecentePorNumTuboOperationCompleted == null)) {
                this.ObtemNumProcessoMaisRecentePorNumTuboOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemNumProcessoMaisRecentePorNumTuboOperationCompleted);
            }
            this.InvokeAsync("ObtemNumProcessoMaisRecentePorNumTubo", new object[] {
                        numTubo,
                        nomeEmpresa}, this.ObtemNumProcessoMaisRecentePorNumTuboOperationCompleted, userState);
        }
        
        private void OnObtemNumProcessoMaisRecentePorNumTuboOperationCompleted(object arg) {
            if ((this.ObtemNumProcessoMaisRecentePorNumTuboCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemNumProcessoMaisRecentePorNumTuboCompleted(this, new ObtemNumProcessoMaisRecentePorNumTuboCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemEstadoProcessoPDS", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProProcessoDTS ObtemEstadoProcessoPDS(long idInterno, string idExterno, string idExterno2, string numUtente, ref string resultadoWS) {
            object[] results = this.Invoke("ObtemEstadoProcessoPDS", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2,
                        numUtente,
                        resultadoWS});
            resultadoWS = ((string)(results[1]));
            return ((ProProcessoDTS)(results[0]));
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPDSAsync(long idInterno, string idExterno, string idExterno2, string numUtente, string resultadoWS) {
            this.ObtemEstadoProcessoPDSAsync(idInterno, idExterno, idExterno2, numUtente, resultadoWS, null);
        }
        
        /// <remarks/>
        public void ObtemEstadoProcessoPDSAsync(long idInterno, string idExterno, string idExterno2, string numUtente, string resultadoWS, object userState) {
            if ((this.ObtemEstadoProcessoPDSOperationCompleted == null)) {
                this.ObtemEstadoProcessoPDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemEstadoProcessoPDSOperationCompleted);
            }
            this.InvokeAsync("ObtemEstadoProcessoPDS", new object[] {
                        idInterno,
                        idExterno,
                        idExterno2,
                        numUtente,
                        resultadoWS}, this.ObtemEstadoProcessoPDSOperationCompleted, userState);
        }
        
        private void OnObtemEstadoProcessoPDSOperationCompleted(object arg) {
            if ((this.ObtemEstadoProcessoPDSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemEstadoProcessoPDSCompleted(this, new ObtemEstadoProcessoPDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemProcessosImpressosUltimas24Horas", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProProcessoUtente[] ObtemProcessosImpressosUltimas24Horas() {
            object[] results = this.Invoke("ObtemProcessosImpressosUltimas24Horas", new object[0]);
            return ((ProProcessoUtente[])(results[0]));
        }
        
        /// <remarks/>
        public void ObtemProcessosImpressosUltimas24HorasAsync() {
            this.ObtemProcessosImpressosUltimas24HorasAsync(null);
        }
        
        /// <remarks/>
        public void ObtemProcessosImpressosUltimas24HorasAsync(object userState) {
            if ((this.ObtemProcessosImpressosUltimas24HorasOperationCompleted == null)) {
                this.ObtemProcessosImpressosUltimas24HorasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemProcessosImpressosUltimas24HorasOperationCompleted);
            }
            this.InvokeAsync("ObtemProcessosImpressosUltimas24Horas", new object[0], this.ObtemProcessosImpressosUltimas24HorasOperationCompleted, userState);
        }
        
        private void OnObtemProcessosImpressosUltimas24HorasOperationCompleted(object arg) {
            if ((this.ObtemProcessosImpressosUltimas24HorasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemProcessosImpressosUltimas24HorasCompleted(this, new ObtemProcessosImpressosUltimas24HorasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/InsereMarcacao", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProResultadoActualizacaoProcesso InsereMarcacao(ProMarcacao marcacao, TipoUtilizador tipoUtilizador)
        {
            object[] results = this.Invoke("InsereMarcacao", new object[] {
                        marcacao,
                        tipoUtilizador});
            return ((ProResultadoActualizacaoProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void InsereMarcacaoAsync(ProMarcacao marcacao, TipoUtilizador tipoUtilizador) {
            this.InsereMarcacaoAsync(marcacao, tipoUtilizador, null);
        }
        
        /// <remarks/>
        public void InsereMarcacaoAsync(ProMarcacao marcacao, TipoUtilizador tipoUtilizador, object userState) {
            if ((this.InsereMarcacaoOperationCompleted == null)) {
                this.InsereMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereMarcacaoOperationCompleted);
            }
            this.InvokeAsync("InsereMarcacao", new object[] {
                        marcacao,
                        tipoUtilizador}, this.InsereMarcacaoOperationCompleted, userState);
        }
        
        private void OnInsereMarcacaoOperationCompleted(object arg) {
            if ((this.InsereMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereMarcacaoCompleted(this, new InsereMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/AlterarMarcacao", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AlterarMarcacao(long idInterno, System.DateTime dataMarcacao, string postoColheitaId) {
            object[] results = this.Invoke("AlterarMarcacao", new object[] {
                        idInterno,
                        dataMarcacao,
                        postoColheitaId});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AlterarMarcacaoAsync(long idInterno, System.DateTime dataMarcacao, string postoColheitaId) {
            this.AlterarMarcacaoAsync(idInterno, dataMarcacao, postoColheitaId, null);
        }
        
        /// <remarks/>
        public void AlterarMarcacaoAsync(long idInterno, System.DateTime dataMarcacao, string postoColheitaId, object userState) {
            if ((this.AlterarMarcacaoOperationCompleted == null)) {
                this.AlterarMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarMarcacaoOperationCompleted);
            }
            this.InvokeAsync("AlterarMarcacao", new object[] {
                        idInterno,
                        dataMarcacao,
                        postoColheitaId}, this.AlterarMarcacaoOperationCompleted, userState);
        }
        
        private void OnAlterarMarcacaoOperationCompleted(object arg) {
            if ((this.AlterarMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarMarcacaoCompleted(this, new AlterarMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ApagaMarcacao", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ApagaMarcacao(long idInterno) {
            object[] results = this.Invoke("ApagaMarcacao", new object[] {
                        idInterno});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ApagaMarcacaoAsync(long idInterno) {
            this.ApagaMarcacaoAsync(idInterno, null);
        }
        
        /// <remarks/>
        public void ApagaMarcacaoAsync(long idInterno, object userState) {
            if ((this.ApagaMarcacaoOperationCompleted == null)) {
                this.ApagaMarcacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagaMarcacaoOperationCompleted);
            }
            this.InvokeAsync("ApagaMarcacao", new object[] {
                        idInterno}, this.ApagaMarcacaoOperationCompleted, userState);
        }
        
        private void OnApagaMarcacaoOperationCompleted(object arg) {
            if ((this.ApagaMarcacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ApagaMarcacaoCompleted(this, new ApagaMarcacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/InsereDocumento", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsereDocumento(ProDocumento documento) {
            object[] results = this.Invoke("InsereDocumento", new object[] {
                        documento});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsereDocumentoAsync(ProDocumento documento) {
            this.InsereDocumentoAsync(documento, null);
        }
        
        /// <remarks/>
        public void InsereDocumentoAsync(ProDocumento documento, object userState) {
            if ((this.InsereDocumentoOperationCompleted == null)) {
                this.InsereDocumentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereDocumentoOperationCompleted);
            }
            this.InvokeAsync("InsereDocumento", new object[] {
                        documento}, this.InsereDocumentoOperationCompleted, userState);
        }
        
        private void OnInsereDocumentoOperationCompleted(object arg) {
            if ((this.InsereDocumentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsereDocumentoCompleted(this, new InsereDocumentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemTalaoLevantamento", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ObtemTalaoLevantamento(long dopId) {
            object[] results = this.Invoke("ObtemTalaoLevantamento", new object[] {
                        dopId});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ObtemTalaoLevantamentoAsync(long dopId) {
            this.ObtemTalaoLevantamentoAsync(dopId, null);
        }
        
        /// <remarks/>
        public void ObtemTalaoLevantamentoAsync(long dopId, object userState) {
            if ((this.ObtemTalaoLevantamentoOperationCompleted == null)) {
                this.ObtemTalaoLevantamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemTalaoLevantamentoOperationCompleted);
            }
            this.InvokeAsync("ObtemTalaoLevantamento", new object[] {
                        dopId}, this.ObtemTalaoLevantamentoOperationCompleted, userState);
        }
        
        private void OnObtemTalaoLevantamentoOperationCompleted(object arg) {
            if ((this.ObtemTalaoLevantamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemTalaoLevantamentoCompleted(this, new ObtemTalaoLevantamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemJustificacao", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ObtemJustificacao(long dopId, ProJustificacao proJustificacao) {
            object[] results = this.Invoke("ObtemJustificacao", new object[] {
                        dopId,
                        proJustificacao});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ObtemJustificacaoAsync(long dopId, ProJustificacao proJustificacao) {
            this.ObtemJustificacaoAsync(dopId, proJustificacao, null);
        }
        
        /// <remarks/>
        public void ObtemJustificacaoAsync(long dopId, ProJustificacao proJustificacao, object userState) {
            if ((this.ObtemJustificacaoOperationCompleted == null)) {
                this.ObtemJustificacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemJustificacaoOperationCompleted);
            }
            this.InvokeAsync("ObtemJustificacao", new object[] {
                        dopId,
                        proJustificacao}, this.ObtemJustificacaoOperationCompleted, userState);
        }
        
        private void OnObtemJustificacaoOperationCompleted(object arg) {
            if ((this.ObtemJustificacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemJustificacaoCompleted(this, new ObtemJustificacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ValidaAnalise", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProAnalisesProcesso ValidaAnalise(string codEntidade, string codAnalise, string codAnaliseUniversal, TipoPagamentoAnalise tipoPagamento) {
            object[] results = this.Invoke("ValidaAnalise", new object[] {
                        codEntidade,
                        codAnalise,
                        codAnaliseUniversal,
                        tipoPagamento});
            return ((ProAnalisesProcesso)(results[0]));
        }
        
        /// <remarks/>
        public void ValidaAnaliseAsync(string codEntidade, string codAnalise, string codAnaliseUniversal, TipoPagamentoAnalise tipoPagamento) {
            this.ValidaAnaliseAsync(codEntidade, codAnalise, codAnaliseUniversal, tipoPagamento, null);
        }
        
        /// <remarks/>
        public void ValidaAnaliseAsync(string codEntidade, string codAnalise, string codAnaliseUniversal, TipoPagamentoAnalise tipoPagamento, object userState) {
            if ((this.ValidaAnaliseOperationCompleted == null)) {
                this.ValidaAnaliseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidaAnaliseOperationCompleted);
            }
            this.InvokeAsync("ValidaAnalise", new object[] {
                        codEntidade,
                        codAnalise,
                        codAnaliseUniversal,
                        tipoPagamento}, this.ValidaAnaliseOperationCompleted, userState);
        }
        
        private void OnValidaAnaliseOperationCompleted(object arg) {
            if ((this.ValidaAnaliseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidaAnaliseCompleted(this, new ValidaAnaliseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemCamposObrigatorios", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SetupResponse[] ObtemCamposObrigatorios(string empresa) {
            object[] results = this.Invoke("ObtemCamposObrigatorios", new object[] {
                        empresa});
            return ((SetupResponse[])(results[0]));
        }
        
        /// <remarks/>
        public void ObtemCamposObrigatoriosAsync(string empresa) {
            this.ObtemCamposObrigatoriosAsync(empresa, null);
        }
        
        /// <remarks/>
        public void ObtemCamposObrigatoriosAsync(string empresa, object userState) {
            if ((this.ObtemCamposObrigatoriosOperationCompleted == null)) {
                this.ObtemCamposObrigatoriosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemCamposObrigatoriosOperationCompleted);
            }
            this.InvokeAsync("ObtemCamposObrigatorios", new object[] {
                        empresa}, this.ObtemCamposObrigatoriosOperationCompleted, userState);
        }
        
        private void OnObtemCamposObrigatoriosOperationCompleted(object arg) {
            if ((this.ObtemCamposObrigatoriosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemCamposObrigatoriosCompleted(this, new ObtemCamposObrigatoriosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/ObtemTodosMedicos", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MedicoResponse[] ObtemTodosMedicos() {
            object[] results = this.Invoke("ObtemTodosMedicos", new object[0]);
            return ((MedicoResponse[])(results[0]));
        }
        
        /// <remarks/>
        public void ObtemTodosMedicosAsync() {
            this.ObtemTodosMedicosAsync(null);
        }
        
        /// <remarks/>
        public void ObtemTodosMedicosAsync(object userState) {
            if ((this.ObtemTodosMedicosOperationCompleted == null)) {
                this.ObtemTodosMedicosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemTodosMedicosOperationCompleted);
            }
            this.InvokeAsync("ObtemTodosMedicos", new object[0], this.ObtemTodosMedicosOperationCompleted, userState);
        }
        
        private void OnObtemTodosMedicosOperationCompleted(object arg) {
            if ((this.ObtemTodosMedicosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ObtemTodosMedicosCompleted(this, new ObtemTodosMedicosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://melnolia.com/EnvioDocumentosProcessoEmail", RequestNamespace="http://melnolia.com", ResponseNamespace="http://melnolia.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProDocumentosProcessoEnvioEmailResultado EnvioDocumentosProcessoEmail(long numProcesso, ProDocumentosProcessoEnvioEmail proDocsEnvioEmail) {
            object[] results = this.Invoke("EnvioDocumentosProcessoEmail", new object[] {
                        numProcesso,
                        proDocsEnvioEmail});
            return ((ProDocumentosProcessoEnvioEmailResultado)(results[0]));
        }
        
        /// <remarks/>
        public void EnvioDocumentosProcessoEmailAsync(long numProcesso, ProDocumentosProcessoEnvioEmail proDocsEnvioEmail) {
            this.EnvioDocumentosProcessoEmailAsync(numProcesso, proDocsEnvioEmail, null);
        }
        
        /// <remarks/>
        public void EnvioDocumentosProcessoEmailAsync(long numProcesso, ProDocumentosProcessoEnvioEmail proDocsEnvioEmail, object userState) {
            if ((this.EnvioDocumentosProcessoEmailOperationCompleted == null)) {
                this.EnvioDocumentosProcessoEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEnvioDocumentosProcessoEmailOperationCompleted);
            }
            this.InvokeAsync("EnvioDocumentosProcessoEmail", new object[] {
                        numProcesso,
                        proDocsEnvioEmail}, this.EnvioDocumentosProcessoEmailOperationCompleted, userState);
        }
        
        private void OnEnvioDocumentosProcessoEmailOperationCompleted(object arg) {
            if ((this.EnvioDocumentosProcessoEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EnvioDocumentosProcessoEmailCompleted(this, new EnvioDocumentosProcessoEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
}
