namespace Dordebex.Utentes {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="UtentesCyveTroSoap", Namespace="http://tempuri.org/")]
    public partial class UtentesCyveTro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAutenticacao soapHeaderAutenticacaoValueField;
        
        /// <remarks/>
        public UtentesCyveTro() {
            this.Url = "http://127.0.0.1:5501/UtentesCyvetro.asmx";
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
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemTiposUtente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProTipoUtente[] ObtemTiposUtente(string idioma) {
            object[] results = this.Invoke("ObtemTiposUtente", new object[] {
                        idioma});
            return ((ProTipoUtente[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SoapHeaderAutenticacaoValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemTitulosUtente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProTitulosUtente[] ObtemTitulosUtente(string idioma) {
            object[] results = this.Invoke("ObtemTitulosUtente", new object[] {
                        idioma});
            return ((ProTitulosUtente[])(results[0]));
        }
    }
}
