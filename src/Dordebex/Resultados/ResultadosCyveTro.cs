#pragma warning disable 1591

namespace Dordebex.Resultados {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ResultadosCyveTroSoap", Namespace="http://labresults.example")]
    public class ResultadosCyveTro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAutenticacao soapHeaderAutenticacaoValueField;
        
        private System.Threading.SendOrPostCallback EstadoProcessosOperationCompleted;
        
        private System.Threading.SendOrPostCallback EstadoProcessosPorEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosPDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosPDFDeUmTipoAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosPDFPorEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosNetPDFPorEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosNetPDFPorEmpresaEIdsExternosOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoEstadoProcPorVisitaPorEmpresaEDoeIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback PedidoResultadosPorEmpresaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GravacaoResultadosExternosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientResultOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly = false;

        public ResultadosCyveTro() {
            this.Url = global::Dordebex.Properties.Settings.Default.PosUtils_CyveTro_Resultados_ResultadosCyveTro;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public SoapHeaderAutenticacao SoapHeaderAutenticacaoValue {
            get {
                return this.soapHeaderAutenticacaoValueField;
            }
            set {
                this.soapHeaderAutenticacaoValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event EstadoProcessosCompletedEventHandler EstadoProcessosCompleted;
        
        public event EstadoProcessosPorEmpresaCompletedEventHandler EstadoProcessosPorEmpresaCompleted;
        
        public event PedidoResultadosPDFCompletedEventHandler PedidoResultadosPDFCompleted;
        
        public event PedidoResultadosPDFDeUmTipoAnalisesCompletedEventHandler PedidoResultadosPDFDeUmTipoAnalisesCompleted;
        
        public event PedidoResultadosPDFPorEmpresaCompletedEventHandler PedidoResultadosPDFPorEmpresaCompleted;
        
        public event PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesCompletedEventHandler PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesCompleted;
        
        public event PedidoResultadosNetPDFPorEmpresaCompletedEventHandler PedidoResultadosNetPDFPorEmpresaCompleted;
        
        public event PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesCompletedEventHandler PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesCompleted;
        
        public event PedidoResultadosNetPDFPorEmpresaEIdsExternosCompletedEventHandler PedidoResultadosNetPDFPorEmpresaEIdsExternosCompleted;
        
        public event PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoCompletedEventHandler PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoCompleted;
        
        public event PedidoEstadoProcPorVisitaPorEmpresaEDoeIdCompletedEventHandler PedidoEstadoProcPorVisitaPorEmpresaEDoeIdCompleted;
        
        public event PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoCompletedEventHandler PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoCompleted;
        
        public event PedidoResultadosPorEmpresaCompletedEventHandler PedidoResultadosPorEmpresaCompleted;
        
        public event GravacaoResultadosExternosCompletedEventHandler GravacaoResultadosExternosCompleted;
        
        public event GetPatientResultCompletedEventHandler GetPatientResultCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/EstadoProcessos", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EstadoProcessos(long IDProcesso, ref string erro) {
            object[] results = this.Invoke("EstadoProcessos", new object[] {
                        IDProcesso,
                        erro});
            erro = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void EstadoProcessosAsync(long IDProcesso, string erro) {
            this.EstadoProcessosAsync(IDProcesso, erro, null);
        }
        
        public void EstadoProcessosAsync(long IDProcesso, string erro, object userState) {
            if ((this.EstadoProcessosOperationCompleted == null)) {
                this.EstadoProcessosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstadoProcessosOperationCompleted);
            }
            this.InvokeAsync("EstadoProcessos", new object[] {
                        IDProcesso,
                        erro}, this.EstadoProcessosOperationCompleted, userState);
        }
        
        private void OnEstadoProcessosOperationCompleted(object arg) {
            if ((this.EstadoProcessosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EstadoProcessosCompleted(this, new EstadoProcessosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/EstadoProcessosPorEmpresa", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet EstadoProcessosPorEmpresa(string SiglaEmpresa, long IDProcesso, ref string erro) {
            object[] results = this.Invoke("EstadoProcessosPorEmpresa", new object[] {
                        SiglaEmpresa,
                        IDProcesso,
                        erro});
            erro = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void EstadoProcessosPorEmpresaAsync(string SiglaEmpresa, long IDProcesso, string erro) {
            this.EstadoProcessosPorEmpresaAsync(SiglaEmpresa, IDProcesso, erro, null);
        }
        
        public void EstadoProcessosPorEmpresaAsync(string SiglaEmpresa, long IDProcesso, string erro, object userState) {
            if ((this.EstadoProcessosPorEmpresaOperationCompleted == null)) {
                this.EstadoProcessosPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEstadoProcessosPorEmpresaOperationCompleted);
            }
            this.InvokeAsync("EstadoProcessosPorEmpresa", new object[] {
                        SiglaEmpresa,
                        IDProcesso,
                        erro}, this.EstadoProcessosPorEmpresaOperationCompleted, userState);
        }
        
        private void OnEstadoProcessosPorEmpresaOperationCompleted(object arg) {
            if ((this.EstadoProcessosPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EstadoProcessosPorEmpresaCompleted(this, new EstadoProcessosPorEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosPDF", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PedidoResultadosPDF(long IDProcesso) {
            object[] results = this.Invoke("PedidoResultadosPDF", new object[] {
                        IDProcesso});
            return ((byte[])(results[0]));
        }
        
        public void PedidoResultadosPDFAsync(long IDProcesso) {
            this.PedidoResultadosPDFAsync(IDProcesso, null);
        }
        
        public void PedidoResultadosPDFAsync(long IDProcesso, object userState) {
            if ((this.PedidoResultadosPDFOperationCompleted == null)) {
                this.PedidoResultadosPDFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosPDFOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosPDF", new object[] {
                        IDProcesso}, this.PedidoResultadosPDFOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosPDFOperationCompleted(object arg) {
            if ((this.PedidoResultadosPDFCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosPDFCompleted(this, new PedidoResultadosPDFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosPDFDeUmTipoAnalises", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PedidoResultadosPDFDeUmTipoAnalises(long IDProcesso, string tipoAnalises) {
            object[] results = this.Invoke("PedidoResultadosPDFDeUmTipoAnalises", new object[] {
                        IDProcesso,
                        tipoAnalises});
            return ((byte[])(results[0]));
        }
        
        public void PedidoResultadosPDFDeUmTipoAnalisesAsync(long IDProcesso, string tipoAnalises) {
            this.PedidoResultadosPDFDeUmTipoAnalisesAsync(IDProcesso, tipoAnalises, null);
        }
        
        public void PedidoResultadosPDFDeUmTipoAnalisesAsync(long IDProcesso, string tipoAnalises, object userState) {
            if ((this.PedidoResultadosPDFDeUmTipoAnalisesOperationCompleted == null)) {
                this.PedidoResultadosPDFDeUmTipoAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosPDFDeUmTipoAnalisesOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosPDFDeUmTipoAnalises", new object[] {
                        IDProcesso,
                        tipoAnalises}, this.PedidoResultadosPDFDeUmTipoAnalisesOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosPDFDeUmTipoAnalisesOperationCompleted(object arg) {
            if ((this.PedidoResultadosPDFDeUmTipoAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosPDFDeUmTipoAnalisesCompleted(this, new PedidoResultadosPDFDeUmTipoAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosPDFPorEmpresa", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PedidoResultadosPDFPorEmpresa(string nomeEmpresa, string siglaEmpresa, long IDProcesso) {
            object[] results = this.Invoke("PedidoResultadosPDFPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso});
            return ((byte[])(results[0]));
        }
        
        public void PedidoResultadosPDFPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso) {
            this.PedidoResultadosPDFPorEmpresaAsync(nomeEmpresa, siglaEmpresa, IDProcesso, null);
        }
        
        public void PedidoResultadosPDFPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, object userState) {
            if ((this.PedidoResultadosPDFPorEmpresaOperationCompleted == null)) {
                this.PedidoResultadosPDFPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosPDFPorEmpresaOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosPDFPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso}, this.PedidoResultadosPDFPorEmpresaOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosPDFPorEmpresaOperationCompleted(object arg) {
            if ((this.PedidoResultadosPDFPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosPDFPorEmpresaCompleted(this, new PedidoResultadosPDFPorEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosPDFPorEmpresaDeUmTipoAnalises", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PedidoResultadosPDFPorEmpresaDeUmTipoAnalises(string nomeEmpresa, string siglaEmpresa, long IDProcesso, string tipoAnalises) {
            object[] results = this.Invoke("PedidoResultadosPDFPorEmpresaDeUmTipoAnalises", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        tipoAnalises});
            return ((byte[])(results[0]));
        }
        
        public void PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, string tipoAnalises) {
            this.PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesAsync(nomeEmpresa, siglaEmpresa, IDProcesso, tipoAnalises, null);
        }
        
        public void PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, string tipoAnalises, object userState) {
            if ((this.PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesOperationCompleted == null)) {
                this.PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosPDFPorEmpresaDeUmTipoAnalisesOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosPDFPorEmpresaDeUmTipoAnalises", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        tipoAnalises}, this.PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosPDFPorEmpresaDeUmTipoAnalisesOperationCompleted(object arg) {
            if ((this.PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesCompleted(this, new PedidoResultadosPDFPorEmpresaDeUmTipoAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosNetPDFPorEmpresa", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PedidoResultadosNetPDFPorEmpresa(string nomeEmpresa, string siglaEmpresa, long IDProcesso, long IDBoletim, DestinoDownload destinoDownload) {
            object[] results = this.Invoke("PedidoResultadosNetPDFPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        IDBoletim,
                        destinoDownload});
            return ((byte[])(results[0]));
        }
        
        public void PedidoResultadosNetPDFPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, long IDBoletim, DestinoDownload destinoDownload) {
            this.PedidoResultadosNetPDFPorEmpresaAsync(nomeEmpresa, siglaEmpresa, IDProcesso, IDBoletim, destinoDownload, null);
        }
        
        public void PedidoResultadosNetPDFPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, long IDBoletim, DestinoDownload destinoDownload, object userState) {
            if ((this.PedidoResultadosNetPDFPorEmpresaOperationCompleted == null)) {
                this.PedidoResultadosNetPDFPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosNetPDFPorEmpresaOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosNetPDFPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        IDBoletim,
                        destinoDownload}, this.PedidoResultadosNetPDFPorEmpresaOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosNetPDFPorEmpresaOperationCompleted(object arg) {
            if ((this.PedidoResultadosNetPDFPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosNetPDFPorEmpresaCompleted(this, new PedidoResultadosNetPDFPorEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosNetPDFPorEmpresaTodosTiposAnalises", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[][] PedidoResultadosNetPDFPorEmpresaTodosTiposAnalises(string nomeEmpresa, string siglaEmpresa, long IDProcesso, DestinoDownload destinoDownload) {
            object[] results = this.Invoke("PedidoResultadosNetPDFPorEmpresaTodosTiposAnalises", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        destinoDownload});
            return ((byte[][])(results[0]));
        }
        
        public void PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, DestinoDownload destinoDownload) {
            this.PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesAsync(nomeEmpresa, siglaEmpresa, IDProcesso, destinoDownload, null);
        }
        
        public void PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, DestinoDownload destinoDownload, object userState) {
            if ((this.PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesOperationCompleted == null)) {
                this.PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosNetPDFPorEmpresaTodosTiposAnalises", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        destinoDownload}, this.PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesOperationCompleted(object arg) {
            if ((this.PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesCompleted(this, new PedidoResultadosNetPDFPorEmpresaTodosTiposAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosNetPDFPorEmpresaEIdsExternos", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PedidoResultadosNetPDFPorEmpresaEIdsExternos(string nomeEmpresa, string siglaEmpresa, string idExterno, string idExterno2, DestinoDownload destinoDownload) {
            object[] results = this.Invoke("PedidoResultadosNetPDFPorEmpresaEIdsExternos", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idExterno,
                        idExterno2,
                        destinoDownload});
            return ((byte[])(results[0]));
        }
        
        public void PedidoResultadosNetPDFPorEmpresaEIdsExternosAsync(string nomeEmpresa, string siglaEmpresa, string idExterno, string idExterno2, DestinoDownload destinoDownload) {
            this.PedidoResultadosNetPDFPorEmpresaEIdsExternosAsync(nomeEmpresa, siglaEmpresa, idExterno, idExterno2, destinoDownload, null);
        }
        
        public void PedidoResultadosNetPDFPorEmpresaEIdsExternosAsync(string nomeEmpresa, string siglaEmpresa, string idExterno, string idExterno2, DestinoDownload destinoDownload, object userState) {
            if ((this.PedidoResultadosNetPDFPorEmpresaEIdsExternosOperationCompleted == null)) {
                this.PedidoResultadosNetPDFPorEmpresaEIdsExternosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosNetPDFPorEmpresaEIdsExternosOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosNetPDFPorEmpresaEIdsExternos", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idExterno,
                        idExterno2,
                        destinoDownload}, this.PedidoResultadosNetPDFPorEmpresaEIdsExternosOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosNetPDFPorEmpresaEIdsExternosOperationCompleted(object arg) {
            if ((this.PedidoResultadosNetPDFPorEmpresaEIdsExternosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosNetPDFPorEmpresaEIdsExternosCompleted(this, new PedidoResultadosNetPDFPorEmpresaEIdsExternosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInterno", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DoeVisita[] PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInterno(string nomeEmpresa, string siglaEmpresa, string idInterno, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinal) {
            object[] results = this.Invoke("PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInterno", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        dataInicial,
                        dataFinal});
            return ((DoeVisita[])(results[0]));
        }
        
        public void PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoAsync(string nomeEmpresa, string siglaEmpresa, string idInterno, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal) {
            this.PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoAsync(nomeEmpresa, siglaEmpresa, idInterno, dataInicial, dataFinal, null);
        }
        
        public void PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoAsync(string nomeEmpresa, string siglaEmpresa, string idInterno, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, object userState) {
            if ((this.PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoOperationCompleted == null)) {
                this.PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoOperationCompleted);
            }
            this.InvokeAsync("PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInterno", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        idInterno,
                        dataInicial,
                        dataFinal}, this.PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoOperationCompleted, userState);
        }
        
        private void OnPedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoOperationCompleted(object arg) {
            if ((this.PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoCompleted(this, new PedidoEstadoProcPorVistitaPorEmpresaEDoeIDInternoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoEstadoProcPorVisitaPorEmpresaEDoeId", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DoeVisita[] PedidoEstadoProcPorVisitaPorEmpresaEDoeId(string nomeEmpresa, string siglaEmpresa, string doeId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataInicial, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> dataFinal) {
            object[] results = this.Invoke("PedidoEstadoProcPorVisitaPorEmpresaEDoeId", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        doeId,
                        dataInicial,
                        dataFinal});
            return ((DoeVisita[])(results[0]));
        }
        
        public void PedidoEstadoProcPorVisitaPorEmpresaEDoeIdAsync(string nomeEmpresa, string siglaEmpresa, string doeId, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal) {
            this.PedidoEstadoProcPorVisitaPorEmpresaEDoeIdAsync(nomeEmpresa, siglaEmpresa, doeId, dataInicial, dataFinal, null);
        }
        
        public void PedidoEstadoProcPorVisitaPorEmpresaEDoeIdAsync(string nomeEmpresa, string siglaEmpresa, string doeId, System.Nullable<System.DateTime> dataInicial, System.Nullable<System.DateTime> dataFinal, object userState) {
            if ((this.PedidoEstadoProcPorVisitaPorEmpresaEDoeIdOperationCompleted == null)) {
                this.PedidoEstadoProcPorVisitaPorEmpresaEDoeIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoEstadoProcPorVisitaPorEmpresaEDoeIdOperationCompleted);
            }
            this.InvokeAsync("PedidoEstadoProcPorVisitaPorEmpresaEDoeId", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        doeId,
                        dataInicial,
                        dataFinal}, this.PedidoEstadoProcPorVisitaPorEmpresaEDoeIdOperationCompleted, userState);
        }
        
        private void OnPedidoEstadoProcPorVisitaPorEmpresaEDoeIdOperationCompleted(object arg) {
            if ((this.PedidoEstadoProcPorVisitaPorEmpresaEDoeIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoEstadoProcPorVisitaPorEmpresaEDoeIdCompleted(this, new PedidoEstadoProcPorVisitaPorEmpresaEDoeIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosPDFPorEmpresaVerificaPasswordProcesso", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResPedidoResultadosPDF PedidoResultadosPDFPorEmpresaVerificaPasswordProcesso(string nomeEmpresa, string siglaEmpresa, long IDProcesso, string passwordProcesso) {
            object[] results = this.Invoke("PedidoResultadosPDFPorEmpresaVerificaPasswordProcesso", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        passwordProcesso});
            return ((ResPedidoResultadosPDF)(results[0]));
        }
        
        public void PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, string passwordProcesso) {
            this.PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoAsync(nomeEmpresa, siglaEmpresa, IDProcesso, passwordProcesso, null);
        }
        
        public void PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, string passwordProcesso, object userState) {
            if ((this.PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoOperationCompleted == null)) {
                this.PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosPDFPorEmpresaVerificaPasswordProcessoOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosPDFPorEmpresaVerificaPasswordProcesso", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso,
                        passwordProcesso}, this.PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosPDFPorEmpresaVerificaPasswordProcessoOperationCompleted(object arg) {
            if ((this.PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoCompleted(this, new PedidoResultadosPDFPorEmpresaVerificaPasswordProcessoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/PedidoResultadosPorEmpresa", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResultadosProcesso PedidoResultadosPorEmpresa(string nomeEmpresa, string siglaEmpresa, long IDProcesso) {
            object[] results = this.Invoke("PedidoResultadosPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso});
            return ((ResultadosProcesso)(results[0]));
        }
        
        public void PedidoResultadosPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso) {
            this.PedidoResultadosPorEmpresaAsync(nomeEmpresa, siglaEmpresa, IDProcesso, null);
        }
        
        public void PedidoResultadosPorEmpresaAsync(string nomeEmpresa, string siglaEmpresa, long IDProcesso, object userState) {
            if ((this.PedidoResultadosPorEmpresaOperationCompleted == null)) {
                this.PedidoResultadosPorEmpresaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPedidoResultadosPorEmpresaOperationCompleted);
            }
            this.InvokeAsync("PedidoResultadosPorEmpresa", new object[] {
                        nomeEmpresa,
                        siglaEmpresa,
                        IDProcesso}, this.PedidoResultadosPorEmpresaOperationCompleted, userState);
        }
        
        private void OnPedidoResultadosPorEmpresaOperationCompleted(object arg) {
            if ((this.PedidoResultadosPorEmpresaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PedidoResultadosPorEmpresaCompleted(this, new PedidoResultadosPorEmpresaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/GravacaoResultadosExternos", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GravacaoResultadosExternos(string nomeEmpresa, long idProcesso, string idProcessoExterno, string idLaboratorioExterno, ResultadosProcesso resultados) {
            object[] results = this.Invoke("GravacaoResultadosExternos", new object[] {
                        nomeEmpresa,
                        idProcesso,
                        idProcessoExterno,
                        idLaboratorioExterno,
                        resultados});
            return ((string)(results[0]));
        }
        
        public void GravacaoResultadosExternosAsync(string nomeEmpresa, long idProcesso, string idProcessoExterno, string idLaboratorioExterno, ResultadosProcesso resultados) {
            this.GravacaoResultadosExternosAsync(nomeEmpresa, idProcesso, idProcessoExterno, idLaboratorioExterno, resultados, null);
        }
        
        public void GravacaoResultadosExternosAsync(string nomeEmpresa, long idProcesso, string idProcessoExterno, string idLaboratorioExterno, ResultadosProcesso resultados, object userState) {
            if ((this.GravacaoResultadosExternosOperationCompleted == null)) {
                this.GravacaoResultadosExternosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravacaoResultadosExternosOperationCompleted);
            }
            this.InvokeAsync("GravacaoResultadosExternos", new object[] {
                        nomeEmpresa,
                        idProcesso,
                        idProcessoExterno,
                        idLaboratorioExterno,
                        resultados}, this.GravacaoResultadosExternosOperationCompleted, userState);
        }
        
        private void OnGravacaoResultadosExternosOperationCompleted(object arg) {
            if ((this.GravacaoResultadosExternosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GravacaoResultadosExternosCompleted(this, new GravacaoResultadosExternosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://labresults.example/GetPatientResult", RequestNamespace="http://labresults.example", ResponseNamespace="http://labresults.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResPDS GetPatientResult(string ProviderId, string PatientHealthcardNumber, string ContactId, string ContactType) {
            object[] results = this.Invoke("GetPatientResult", new object[] {
                        ProviderId,
                        PatientHealthcardNumber,
                        ContactId,
                        ContactType});
            return ((ResPDS)(results[0]));
        }
        
        public void GetPatientResultAsync(string ProviderId, string PatientHealthcardNumber, string ContactId, string ContactType) {
            this.GetPatientResultAsync(ProviderId, PatientHealthcardNumber, ContactId, ContactType, null);
        }
        
        public void GetPatientResultAsync(string ProviderId, string PatientHealthcardNumber, string ContactId, string ContactType, object userState) {
            if ((this.GetPatientResultOperationCompleted == null)) {
                this.GetPatientResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientResultOperationCompleted);
            }
            this.InvokeAsync("GetPatientResult", new object[] {
                        ProviderId,
                        PatientHealthcardNumber,
                        ContactId,
                        ContactType}, this.GetPatientResultOperationCompleted, userState);
        }
        
        private void OnGetPatientResultOperationCompleted(object arg) {
            if ((this.GetPatientResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPatientResultCompleted(this, new GetPatientResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
}

#pragma warning restore 1591
