#pragma warning disable 1591

namespace Dordebex.ServiceDocuments {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceDocumentsSoap", Namespace="http://tempuri.org/")]
    public partial class ServiceDocuments : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AutenticationSoapHeader autenticationSoapHeaderValueField;
        
        public AutenticationSoapHeader AutenticationSoapHeaderValue {
            get {
                return this.autenticationSoapHeaderValueField;
            }
            set {
                this.autenticationSoapHeaderValueField = value;
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MelnoliaFile DownloadData(MelnoliaFile file) {
            object[] results = this.Invoke("DownloadData", new object[] {
                        file});
            return ((MelnoliaFile)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UploadData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MelnoliaFile UploadData(MelnoliaFile file) {
            object[] results = this.Invoke("UploadData", new object[] {
                        file});
            return ((MelnoliaFile)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public class AutenticationSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string tokenField;
        
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MelnoliaFile {
        
        private long documentIDField;
        
        private string hashField;
        
        private System.DateTime lastModifiedField;
        
        private string staff_IDField;
        
        private string messageField;
        
        public long DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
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
        
        public System.DateTime LastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
        
        public string Staff_ID {
            get {
                return this.staff_IDField;
            }
            set {
                this.staff_IDField = value;
            }
        }
        
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
}
#pragma warning restore 1591
