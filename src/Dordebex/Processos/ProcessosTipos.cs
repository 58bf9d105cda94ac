namespace Dordebex.Processos {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProProcesso {
        
        private long idField;
        
        private string idExternoField;
        
        private string postoColheitaIdField;
        
        private string medicoIdField;
        
        private EstadoProcesso estadoField;
        
        private System.Nullable<int> idadeUtenteField;
        
        private UnidadeIdade idadeUtenteUnidadeField;
        
        private string tipoUtenteField;
        
        private string observacoesAdministrativasField;
        
        private string observacoesProcessoField;
        
        private string idiomaField;
        
        private ProUtente utenteField;
        
        private ProAnalisesProcesso[] analisesField;
        
        /// <remarks/>
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string IdExterno {
            get {
                return this.idExternoField;
            }
            set {
                this.idExternoField = value;
            }
        }
        
        /// <remarks/>
        public string PostoColheitaId {
            get {
                return this.postoColheitaIdField;
            }
            set {
                this.postoColheitaIdField = value;
            }
        }
        
        /// <remarks/>
        public string MedicoId {
            get {
                return this.medicoIdField;
            }
            set {
                this.medicoIdField = value;
            }
        }
        
        /// <remarks/>
        public EstadoProcesso Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeUtente {
            get {
                return this.idadeUtenteField;
            }
            set {
                this.idadeUtenteField = value;
            }
        }
        
        /// <remarks/>
        public UnidadeIdade IdadeUtenteUnidade {
            get {
                return this.idadeUtenteUnidadeField;
            }
            set {
                this.idadeUtenteUnidadeField = value;
            }
        }
        
        /// <remarks/>
        public string TipoUtente {
            get {
                return this.tipoUtenteField;
            }
            set {
                this.tipoUtenteField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacoesAdministrativas {
            get {
                return this.observacoesAdministrativasField;
            }
            set {
                this.observacoesAdministrativasField = value;
            }
        }
        
        /// <remarks/>
        public string ObservacoesProcesso {
            get {
                return this.observacoesProcessoField;
            }
            set {
                this.observacoesProcessoField = value;
            }
        }
        
        /// <remarks/>
        public string Idioma {
            get {
                return this.idiomaField;
            }
            set {
                this.idiomaField = value;
            }
        }
        
        /// <remarks/>
        public ProUtente Utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        /// <remarks/>
        public ProAnalisesProcesso[] Analises {
            get {
                return this.analisesField;
            }
            set {
                this.analisesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProResultadoActualizacaoProcesso {
        
        private string erroField;
        
        private long idInternoField;
        
        /// <remarks/>
        public string Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        /// <remarks/>
        public long IdInterno {
            get {
                return this.idInternoField;
            }
            set {
                this.idInternoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ResObtemEstadoProcesso {
        
        private string erroField;
        
        private EstadoProcesso estadoField;
        
        private System.Nullable<System.DateTime> dataPrevistaEntregaField;
        
        /// <remarks/>
        public string Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        /// <remarks/>
        public EstadoProcesso Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataPrevistaEntrega {
            get {
                return this.dataPrevistaEntregaField;
            }
            set {
                this.dataPrevistaEntregaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class EmpresaRepresentation {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProPesquisaIdentificacoesUtentes {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum EstadoProcessoSimplificado {
        
        /// <remarks/>
        Todos,
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum EstadoEnvio {
        
        /// <remarks/>
        Todos,
        
        /// <remarks/>
        Enviado,
        
        /// <remarks/>
        NaoEnviado,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum PosicaoCodEtiqueta {
        
        /// <remarks/>
        Inicio,
        
        /// <remarks/>
        Fim,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum TipoAnaliseDesdobrada {
        
        /// <remarks/>
        Principal,
        
        /// <remarks/>
        Desdobrada,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum TipoIdMCDT {
        
        /// <remarks/>
        Requisicao,
        
        /// <remarks/>
        Prescricao,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum TipoPagamentoAnalise {
        
        /// <remarks/>
        Entidade,
        
        /// <remarks/>
        Particular,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum TipoPagamentoProcesso {
        
        /// <remarks/>
        Numerario,
        
        /// <remarks/>
        Multibanco,
        
        /// <remarks/>
        Cheque,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum TipoPesquisaProcessos {
        
        /// <remarks/>
        PorNumero,
        
        /// <remarks/>
        PorData,
        
        /// <remarks/>
        PorNome,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum TipoUtilizador {
        
        /// <remarks/>
        Interno,
        
        /// <remarks/>
        Externo,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum UnidadeIdade {
        
        /// <remarks/>
        Anos,
        
        /// <remarks/>
        Meses,
        
        /// <remarks/>
        Dias,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum DestinosEnvio {
        
        /// <remarks/>
        Utente,
        
        /// <remarks/>
        Medico,
        
        /// <remarks/>
        Entidade,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public enum Sexo {
        
        /// <remarks/>
        Indeterminado,
        
        /// <remarks/>
        Masculino,
        
        /// <remarks/>
        Feminino,
    }
}
