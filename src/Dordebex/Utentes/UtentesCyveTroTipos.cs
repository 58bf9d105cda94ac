namespace Dordebex.Utentes {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/", IsNullable=false)]
    public partial class SoapHeaderAutenticacao : System.Web.Services.Protocols.SoapHeader {
        
        private string utilizadorField;
        
        private string passwordField;
        
        private string sistemaExternoField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string Utilizador {
            get {
                return this.utilizadorField;
            }
            set {
                this.utilizadorField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string SistemaExterno {
            get {
                return this.sistemaExternoField;
            }
            set {
                this.sistemaExternoField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProTipoUtente {
        
        private string tipoIdField;
        
        private string tipoDescricaoField;
        
        private string tipoOrdemField;
        
        /// <remarks/>
        public string TipoId {
            get {
                return this.tipoIdField;
            }
            set {
                this.tipoIdField = value;
            }
        }
        
        /// <remarks/>
        public string TipoDescricao {
            get {
                return this.tipoDescricaoField;
            }
            set {
                this.tipoDescricaoField = value;
            }
        }
        
        /// <remarks/>
        public string TipoOrdem {
            get {
                return this.tipoOrdemField;
            }
            set {
                this.tipoOrdemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProTitulosUtente {
        
        private string tituloIdField;
        
        private string tituloDescricaoField;
        
        /// <remarks/>
        public string TituloId {
            get {
                return this.tituloIdField;
            }
            set {
                this.tituloIdField = value;
            }
        }
        
        /// <remarks/>
        public string TituloDescricao {
            get {
                return this.tituloDescricaoField;
            }
            set {
                this.tituloDescricaoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProUtente {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EstadoProcesso {
        
        /// <remarks/>
        Pendente,
        
        /// <remarks/>
        Submetido,
        
        /// <remarks/>
        Cancelado,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum EstadoAnaliseProc {
        
        /// <remarks/>
        Pendente,
        
        /// <remarks/>
        EmExecucao,
        
        /// <remarks/>
        Validada,
        
        /// <remarks/>
        Cancelada,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum PosicaoCodEtiqueta {
        
        /// <remarks/>
        Inicio,
        
        /// <remarks/>
        Fim,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoAnaliseDesdobrada {
        
        /// <remarks/>
        Principal,
        
        /// <remarks/>
        Desdobrada,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoEnvio {
        
        /// <remarks/>
        Nenhum,
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        Correio,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoIdMCDT {
        
        /// <remarks/>
        Requisicao,
        
        /// <remarks/>
        Prescricao,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoOperacao {
        
        /// <remarks/>
        Inserir,
        
        /// <remarks/>
        Alterar,
        
        /// <remarks/>
        Apagar,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoPagamentoAnalise {
        
        /// <remarks/>
        Entidade,
        
        /// <remarks/>
        Particular,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TipoRegularizacao {
        
        /// <remarks/>
        Credito,
        
        /// <remarks/>
        Debito,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UnidadeIdade {
        
        /// <remarks/>
        Anos,
        
        /// <remarks/>
        Meses,
        
        /// <remarks/>
        Dias,
    }
}
