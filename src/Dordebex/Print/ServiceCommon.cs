#pragma warning disable 1591

namespace Dordebex.Print.ServiceCommon {
    
    
    /// <summary>
    /// Client of the product's ServiceCommon web service (the reports' downloads of msTITANIUMprintForm), in the
    /// style of the generated ServiceData and ServiceDocuments clients. The default address is the setting
    /// Dordebex_Print_ServiceCommon_ServiceCommon.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceCommonSoap", Namespace="http://tempuri.org/")]
    public partial class ServiceCommon : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AutenticationSoapHeader autenticationSoapHeaderValueField;
        
        public ServiceCommon() {
            this.Url = global::Dordebex.Properties.Settings.Default.Dordebex_Print_ServiceCommon_ServiceCommon;
        }
        
        public AutenticationSoapHeader AutenticationSoapHeaderValue {
            get {
                return this.autenticationSoapHeaderValueField;
            }
            set {
                this.autenticationSoapHeaderValueField = value;
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MelnoliaFile DownloadReport(MelnoliaFile file) {
            object[] results = this.Invoke("DownloadReport", new object[] {
                        file});
            return ((MelnoliaFile)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadReports", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DownloadReports(int clientID, string searchPattern, out MelnoliaFile[] files) {
            object[] results = this.Invoke("DownloadReports", new object[] {
                        clientID,
                        searchPattern});
            files = ((MelnoliaFile[])(results[1]));
            return ((string)(results[0]));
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
        
        private int clientIDField;
        
        private string fileField;
        
        private byte[] fileBufferField;
        
        private string messageField;
        
        public int ClientID {
            get {
                return this.clientIDField;
            }
            set {
                this.clientIDField = value;
            }
        }
        
        public string File {
            get {
                return this.fileField;
            }
            set {
                this.fileField = value;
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
