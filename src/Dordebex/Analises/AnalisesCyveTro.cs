namespace Dordebex.Analises {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="AnalisesCyveTroSoap", Namespace="http://tempuri.org/")]
    public partial class AnalisesCyveTro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private SoapHeaderAutenticacao soapHeaderAutenticacaoValueField;
        
        /// <remarks/>
        public AnalisesCyveTro() {
            this.Url = "http://127.0.0.1:5501/AnalisesCyvetro.asmx";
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemPerfisGruposBoletimComAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ObtemPerfisGruposBoletimComAnalises(string entidade, string posto, string idioma) {
            object[] results = this.Invoke("ObtemPerfisGruposBoletimComAnalises", new object[] {
                        entidade,
                        posto,
                        idioma});
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
