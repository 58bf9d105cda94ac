using System.Xml.Serialization;

namespace Dordebex.Processos
	{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://melnolia.com", IsNullable=false)]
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
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class ProDocumentosProcessoEnvioEmailResultado {
	    
	    private bool talaoLevantamentoEnviadoField;
	    
	    private bool justificacaoEnviadaField;
	    
	    private bool boletimResultadosEnviadoField;
	    
	    private bool faturaEnviadaField;
	    
	    private bool reciboEnviadoField;
	    
	    private bool notaCreditoEnviadaField;
	    
	    /// <remarks/>
	    public bool TalaoLevantamentoEnviado {
	        get {
	            return this.talaoLevantamentoEnviadoField;
	        }
	        set {
	            this.talaoLevantamentoEnviadoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool JustificacaoEnviada {
	        get {
	            return this.justificacaoEnviadaField;
	        }
	        set {
	            this.justificacaoEnviadaField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool BoletimResultadosEnviado {
	        get {
	            return this.boletimResultadosEnviadoField;
	        }
	        set {
	            this.boletimResultadosEnviadoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool FaturaEnviada {
	        get {
	            return this.faturaEnviadaField;
	        }
	        set {
	            this.faturaEnviadaField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool ReciboEnviado {
	        get {
	            return this.reciboEnviadoField;
	        }
	        set {
	            this.reciboEnviadoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool NotaCreditoEnviada {
	        get {
	            return this.notaCreditoEnviadaField;
	        }
	        set {
	            this.notaCreditoEnviadaField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class EnvioEmail {
	    
	    private string bodyHtmlField;
	    
	    private string assuntoField;
	    
	    private DestinosEnvio[] destinosEnvioField;
	    
	    private string toField;
	    
	    private string ccField;
	    
	    private string bccField;

	    /// <remarks/>
	    public string BodyHtml {
	        get {
	            return this.bodyHtmlField;
	        }
	        set {
	            this.bodyHtmlField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string Assunto {
	        get {
	            return this.assuntoField;
	        }
	        set {
	            this.assuntoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public DestinosEnvio[] DestinosEnvio {
	        get {
	            return this.destinosEnvioField;
	        }
	        set {
	            this.destinosEnvioField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string To {
	        get {
	            return this.toField;
	        }
	        set {
	            this.toField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string Cc {
	        get {
	            return this.ccField;
	        }
	        set {
	            this.ccField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string Bcc {
	        get {
	            return this.bccField;
	        }
	        set {
	            this.bccField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class FaturaEnvio {
	    
	    private bool admissaoUtentePorCCField;
	    
	    /// <remarks/>
	    public bool AdmissaoUtentePorCC {
	        get {
	            return this.admissaoUtentePorCCField;
	        }
	        set {
	            this.admissaoUtentePorCCField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class BoletimResultadosEnvio {
	    
	    private string tipoAnalisesField;
	    
	    /// <remarks/>
	    public string TipoAnalises {
	        get {
	            return this.tipoAnalisesField;
	        }
	        set {
	            this.tipoAnalisesField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class JustificacaoEnvio {
	    
	    private ProJustificacao proJustificacaoField;
	    
	    /// <remarks/>
	    public ProJustificacao ProJustificacao {
	        get {
	            return this.proJustificacaoField;
	        }
	        set {
	            this.proJustificacaoField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class ProJustificacao {
	    
	    private System.DateTime dataField;
	    
	    private string horaEntradaField;
	    
	    private string horaSaidaField;
	    
	    private string nomeField;
	    
	    private string notasField;
	    
	    /// <remarks/>
	    public System.DateTime Data {
	        get {
	            return this.dataField;
	        }
	        set {
	            this.dataField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string HoraEntrada {
	        get {
	            return this.horaEntradaField;
	        }
	        set {
	            this.horaEntradaField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string HoraSaida {
	        get {
	            return this.horaSaidaField;
	        }
	        set {
	            this.horaSaidaField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string Nome {
	        get {
	            return this.nomeField;
	        }
	        set {
	            this.nomeField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string Notas {
	        get {
	            return this.notasField;
	        }
	        set {
	            this.notasField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class ProDocumentosProcessoEnvioEmail {
	    
	    private bool talaoLevantamentoField;
	    
	    private JustificacaoEnvio justificacaoField;
	    
	    private BoletimResultadosEnvio boletimResultadosField;
	    
	    private FaturaEnvio faturaField;
	    
	    private bool reciboField;
	    
	    private bool notaCreditoField;
	    
	    private EnvioEmail envioEmailField;
	    
	    /// <remarks/>
	    public bool TalaoLevantamento {
	        get {
	            return this.talaoLevantamentoField;
	        }
	        set {
	            this.talaoLevantamentoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public JustificacaoEnvio Justificacao {
	        get {
	            return this.justificacaoField;
	        }
	        set {
	            this.justificacaoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public BoletimResultadosEnvio BoletimResultados {
	        get {
	            return this.boletimResultadosField;
	        }
	        set {
	            this.boletimResultadosField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public FaturaEnvio Fatura {
	        get {
	            return this.faturaField;
	        }
	        set {
	            this.faturaField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool Recibo {
	        get {
	            return this.reciboField;
	        }
	        set {
	            this.reciboField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public bool NotaCredito {
	        get {
	            return this.notaCreditoField;
	        }
	        set {
	            this.notaCreditoField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public EnvioEmail EnvioEmail {
	        get {
	            return this.envioEmailField;
	        }
	        set {
	            this.envioEmailField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class MedicoResponse {
	    
	    private string mED_IDField;
	    
	    private string mED_NOMEField;
	    
	    private string mED_SIGLAField;
	    
	    /// <remarks/>
	    public string MED_ID {
	        get {
	            return this.mED_IDField;
	        }
	        set {
	            this.mED_IDField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string MED_NOME {
	        get {
	            return this.mED_NOMEField;
	        }
	        set {
	            this.mED_NOMEField = value;
	        }
	    }
	    
	    /// <remarks/>
	    public string MED_SIGLA {
	        get {
	            return this.mED_SIGLAField;
	        }
	        set {
	            this.mED_SIGLAField = value;
	        }
	    }
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
	public partial class SetupResponse {

		private string eDS_PARAMETROField;

		private string eDS_VALORField;

		/// <remarks/>
		public string EDS_PARAMETRO
		{
			get
			{
				return this.eDS_PARAMETROField;
			}
			set
			{
				eDS_PARAMETROField = value;
			}
		}

		/// <remarks/>
		public string EDS_VALOR
		{
			get
			{
				return this.eDS_VALORField;
			}
			set
			{
				eDS_VALORField = value;
			}
		}

	}

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProDocumento {
        
        private string processoIdField;
        
        private string idExternoField;
        
        private string idExterno2Field;
        
        private string tipoDocumentoField;
        
        private byte[] documentoField;
        
        private string observacoesField;
        
        /// <remarks/>
        public string ProcessoId {
            get {
                return this.processoIdField;
            }
            set {
                this.processoIdField = value;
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
        public string IdExterno2 {
            get {
                return this.idExterno2Field;
            }
            set {
                this.idExterno2Field = value;
            }
        }
        
        /// <remarks/>
        public string TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Documento {
            get {
                return this.documentoField;
            }
            set {
                this.documentoField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProMarcacao {
        
        private long idField;
        
        private string numTuboField;
        
        private string idExternoField;
        
        private string idExterno2Field;
        
        private string postoColheitaIdField;
        
        private string medicoIdField;
        
        private string centroSaudeIdField;
        
        private EstadoProcesso estadoField;
        
        private System.Nullable<int> idadeUtenteField;
        
        private UnidadeIdade idadeUtenteUnidadeField;
        
        private TipoEnvio tipoEnvioField;
        
        private string servicoField;
        
        private string enfermariaField;
        
        private string quartoField;
        
        private string camaField;
        
        private System.Nullable<System.DateTime> dataUltimaMenstruacaoField;
        
        private string observacoesAdministrativasField;
        
        private string observacoesProcessoField;
        
        private System.Nullable<bool> urgenciaField;
        
        private System.Nullable<int> idadeTempoField;
        
        private UnidadeIdade idadeTempoUnidadeField;
        
        private System.Nullable<bool> domicilioField;
        
        private string tipoUtenteField;
        
        private string tecnicoColheitaField;
        
        private System.Nullable<System.DateTime> dataColheitaField;
        
        private System.DateTime dataMarcacaoField;
        
        private ProUtente utenteField;
        
        private ProAnalisesProcesso[] analisesField;
        
        private ProTaxasExtraProcesso[] taxasExtraField;
        
        private ProEntidadeTaxaModeradora[] taxasModeradorasField;
        
        private ProCobrancasProcesso[] cobrancasField;
        
        private ProTiposPagamentoProcesso tipoPagamentoField;
        
        private string nomeMedicoField;
        
        private string nomeCentroSaudeField;
        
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
        public string NumTubo {
            get {
                return this.numTuboField;
            }
            set {
                this.numTuboField = value;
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
        public string IdExterno2 {
            get {
                return this.idExterno2Field;
            }
            set {
                this.idExterno2Field = value;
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
        public string CentroSaudeId {
            get {
                return this.centroSaudeIdField;
            }
            set {
                this.centroSaudeIdField = value;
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
        public TipoEnvio TipoEnvio {
            get {
                return this.tipoEnvioField;
            }
            set {
                this.tipoEnvioField = value;
            }
        }
        
        /// <remarks/>
        public string Servico {
            get {
                return this.servicoField;
            }
            set {
                this.servicoField = value;
            }
        }
        
        /// <remarks/>
        public string Enfermaria {
            get {
                return this.enfermariaField;
            }
            set {
                this.enfermariaField = value;
            }
        }
        
        /// <remarks/>
        public string Quarto {
            get {
                return this.quartoField;
            }
            set {
                this.quartoField = value;
            }
        }
        
        /// <remarks/>
        public string Cama {
            get {
                return this.camaField;
            }
            set {
                this.camaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataUltimaMenstruacao {
            get {
                return this.dataUltimaMenstruacaoField;
            }
            set {
                this.dataUltimaMenstruacaoField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Urgencia {
            get {
                return this.urgenciaField;
            }
            set {
                this.urgenciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeTempo {
            get {
                return this.idadeTempoField;
            }
            set {
                this.idadeTempoField = value;
            }
        }
        
        /// <remarks/>
        public UnidadeIdade IdadeTempoUnidade {
            get {
                return this.idadeTempoUnidadeField;
            }
            set {
                this.idadeTempoUnidadeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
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
        public string TecnicoColheita {
            get {
                return this.tecnicoColheitaField;
            }
            set {
                this.tecnicoColheitaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataColheita {
            get {
                return this.dataColheitaField;
            }
            set {
                this.dataColheitaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataMarcacao {
            get {
                return this.dataMarcacaoField;
            }
            set {
                this.dataMarcacaoField = value;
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
        
        /// <remarks/>
        public ProTaxasExtraProcesso[] TaxasExtra {
            get {
                return this.taxasExtraField;
            }
            set {
                this.taxasExtraField = value;
            }
        }
        
        /// <remarks/>
        public ProEntidadeTaxaModeradora[] TaxasModeradoras {
            get {
                return this.taxasModeradorasField;
            }
            set {
                this.taxasModeradorasField = value;
            }
        }
        
        /// <remarks/>
        public ProCobrancasProcesso[] Cobrancas {
            get {
                return this.cobrancasField;
            }
            set {
                this.cobrancasField = value;
            }
        }
        
        /// <remarks/>
        public ProTiposPagamentoProcesso TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        public string NomeMedico {
            get {
                return this.nomeMedicoField;
            }
            set {
                this.nomeMedicoField = value;
            }
        }
        
        /// <remarks/>
        public string NomeCentroSaude {
            get {
                return this.nomeCentroSaudeField;
            }
            set {
                this.nomeCentroSaudeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProUtentePesquisaResultado))]
    public partial class ProUtente {
        
        private long idField;
        
        private string idInternoField;
        
        private string idExternoField;
        
        private string tituloField;
        
        private string nomeCompletoField;
        
        private System.Nullable<System.DateTime> dataNascimentoField;
        
        private Sexo sexoField;
        
        private string moradaField;
        
        private string localidadeField;
        
        private string codigoPostalField;
        
        private string codigoPostalExtField;
        
        private string telefoneField;
        
        private string telefone2Field;
        
        private string faxField;
        
        private string telemovelField;
        
        private string emailField;
        
        private string observacoesField;
        
        private string numContribuinteField;
        
        private string numUtenteField;
        
        private string numCartaoCidadaoField;
        
        private System.Nullable<System.DateTime> dataUltimoProcessoField;
        
        private string nacionalidadeField;
        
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
        public string IdInterno {
            get {
                return this.idInternoField;
            }
            set {
                this.idInternoField = value;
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
        public string Titulo {
            get {
                return this.tituloField;
            }
            set {
                this.tituloField = value;
            }
        }
        
        /// <remarks/>
        public string NomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataNascimento {
            get {
                return this.dataNascimentoField;
            }
            set {
                this.dataNascimentoField = value;
            }
        }
        
        /// <remarks/>
        public Sexo Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        /// <remarks/>
        public string Morada {
            get {
                return this.moradaField;
            }
            set {
                this.moradaField = value;
            }
        }
        
        /// <remarks/>
        public string Localidade {
            get {
                return this.localidadeField;
            }
            set {
                this.localidadeField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoPostal {
            get {
                return this.codigoPostalField;
            }
            set {
                this.codigoPostalField = value;
            }
        }
        
        /// <remarks/>
        public string CodigoPostalExt {
            get {
                return this.codigoPostalExtField;
            }
            set {
                this.codigoPostalExtField = value;
            }
        }
        
        /// <remarks/>
        public string Telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        /// <remarks/>
        public string Telefone2 {
            get {
                return this.telefone2Field;
            }
            set {
                this.telefone2Field = value;
            }
        }
        
        /// <remarks/>
        public string Fax {
            get {
                return this.faxField;
            }
            set {
                this.faxField = value;
            }
        }
        
        /// <remarks/>
        public string Telemovel {
            get {
                return this.telemovelField;
            }
            set {
                this.telemovelField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string Observacoes {
            get {
                return this.observacoesField;
            }
            set {
                this.observacoesField = value;
            }
        }
        
        /// <remarks/>
        public string NumContribuinte {
            get {
                return this.numContribuinteField;
            }
            set {
                this.numContribuinteField = value;
            }
        }
        
        /// <remarks/>
        public string NumUtente {
            get {
                return this.numUtenteField;
            }
            set {
                this.numUtenteField = value;
            }
        }
        
        /// <remarks/>
        public string NumCartaoCidadao {
            get {
                return this.numCartaoCidadaoField;
            }
            set {
                this.numCartaoCidadaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataUltimoProcesso {
            get {
                return this.dataUltimoProcessoField;
            }
            set {
                this.dataUltimoProcessoField = value;
            }
        }
        
        /// <remarks/>
        public string Nacionalidade {
            get {
                return this.nacionalidadeField;
            }
            set {
                this.nacionalidadeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProUtentePesquisaResultado : ProUtente {
        
        private string postoColheitaIdField;
        
        /// <remarks/>
        public string PostoColheitaId {
            get {
                return this.postoColheitaIdField;
            }
            set {
                this.postoColheitaIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProAnalisesProcesso {
        
        private string idInternoField;
        
        private int versaoAnaliseField;
        
        private string idExternoField;
        
        private string idTransaccaoField;
        
        private System.Nullable<int> posicaoField;
        
        private string entidadeField;
        
        private string numeroBeneficiarioField;
        
        private string requisicaoField;
        
        private TipoPagamentoAnalise tipoPagamentoField;
        
        private EstadoAnaliseProc estadoField;
        
        private decimal valorTotalField;
        
        private decimal valorDoenteField;
        
        private decimal valorEntidadeField;
        
        private decimal valorPostoField;
        
        private System.Nullable<bool> flagEnganoField;
        
        private System.Nullable<bool> flagNaoExecucaoField;
        
        private System.Nullable<bool> flagNaoFacturacaoField;
        
        private System.Nullable<bool> flagNaoReciboField;
        
        private System.Nullable<bool> flagNaoSaiBoletimField;
        
        private System.Nullable<System.DateTime> dataExecucaoPrevistaField;
        
        private string siglaField;
        
        private ProAnalisesProcessoDesdobradas[] desdobradasField;
        
        private TipoOperacao tipoOperacaoField;
        
        private ProTuboAnalise[] tubosAnaliseField;
        
        private ProAnalisesProcessoIdMCDT idMCDTField;
        
        /// <remarks/>
        public string IdInterno {
            get {
                return this.idInternoField;
            }
            set {
                this.idInternoField = value;
            }
        }
        
        /// <remarks/>
        public int VersaoAnalise {
            get {
                return this.versaoAnaliseField;
            }
            set {
                this.versaoAnaliseField = value;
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
        public string IdTransaccao {
            get {
                return this.idTransaccaoField;
            }
            set {
                this.idTransaccaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Posicao {
            get {
                return this.posicaoField;
            }
            set {
                this.posicaoField = value;
            }
        }
        
        /// <remarks/>
        public string Entidade {
            get {
                return this.entidadeField;
            }
            set {
                this.entidadeField = value;
            }
        }
        
        /// <remarks/>
        public string NumeroBeneficiario {
            get {
                return this.numeroBeneficiarioField;
            }
            set {
                this.numeroBeneficiarioField = value;
            }
        }
        
        /// <remarks/>
        public string Requisicao {
            get {
                return this.requisicaoField;
            }
            set {
                this.requisicaoField = value;
            }
        }
        
        /// <remarks/>
        public TipoPagamentoAnalise TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        /// <remarks/>
        public EstadoAnaliseProc Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorDoente {
            get {
                return this.valorDoenteField;
            }
            set {
                this.valorDoenteField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorEntidade {
            get {
                return this.valorEntidadeField;
            }
            set {
                this.valorEntidadeField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorPosto {
            get {
                return this.valorPostoField;
            }
            set {
                this.valorPostoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagEngano {
            get {
                return this.flagEnganoField;
            }
            set {
                this.flagEnganoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoExecucao {
            get {
                return this.flagNaoExecucaoField;
            }
            set {
                this.flagNaoExecucaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoFacturacao {
            get {
                return this.flagNaoFacturacaoField;
            }
            set {
                this.flagNaoFacturacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoRecibo {
            get {
                return this.flagNaoReciboField;
            }
            set {
                this.flagNaoReciboField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoSaiBoletim {
            get {
                return this.flagNaoSaiBoletimField;
            }
            set {
                this.flagNaoSaiBoletimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataExecucaoPrevista {
            get {
                return this.dataExecucaoPrevistaField;
            }
            set {
                this.dataExecucaoPrevistaField = value;
            }
        }
        
        /// <remarks/>
        public string Sigla {
            get {
                return this.siglaField;
            }
            set {
                this.siglaField = value;
            }
        }
        
        /// <remarks/>
        public ProAnalisesProcessoDesdobradas[] Desdobradas {
            get {
                return this.desdobradasField;
            }
            set {
                this.desdobradasField = value;
            }
        }
        
        /// <remarks/>
        public TipoOperacao TipoOperacao {
            get {
                return this.tipoOperacaoField;
            }
            set {
                this.tipoOperacaoField = value;
            }
        }
        
        /// <remarks/>
        public ProTuboAnalise[] TubosAnalise {
            get {
                return this.tubosAnaliseField;
            }
            set {
                this.tubosAnaliseField = value;
            }
        }
        
        /// <remarks/>
        public ProAnalisesProcessoIdMCDT IdMCDT {
            get {
                return this.idMCDTField;
            }
            set {
                this.idMCDTField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProAnalisesProcessoDesdobradas {
        
        private string codigoAnaliseNaEntidadeField;
        
        private decimal valorTotalField;
        
        private decimal valorDoenteField;
        
        private decimal valorEntidadeField;
        
        private decimal valorPostoField;
        
        private TipoAnaliseDesdobrada tipoAnaliseDesdobradaField;
        
        private int qTEXField;
        
        private long etaIdField;
        
        /// <remarks/>
        public string CodigoAnaliseNaEntidade {
            get {
                return this.codigoAnaliseNaEntidadeField;
            }
            set {
                this.codigoAnaliseNaEntidadeField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorDoente {
            get {
                return this.valorDoenteField;
            }
            set {
                this.valorDoenteField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorEntidade {
            get {
                return this.valorEntidadeField;
            }
            set {
                this.valorEntidadeField = value;
            }
        }
        
        /// <remarks/>
        public decimal ValorPosto {
            get {
                return this.valorPostoField;
            }
            set {
                this.valorPostoField = value;
            }
        }
        
        /// <remarks/>
        public TipoAnaliseDesdobrada TipoAnaliseDesdobrada {
            get {
                return this.tipoAnaliseDesdobradaField;
            }
            set {
                this.tipoAnaliseDesdobradaField = value;
            }
        }
        
        /// <remarks/>
        public int QTEX {
            get {
                return this.qTEXField;
            }
            set {
                this.qTEXField = value;
            }
        }
        
        /// <remarks/>
        public long EtaId {
            get {
                return this.etaIdField;
            }
            set {
                this.etaIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public partial class ProTuboAnalise {
        
        private string tuboIdField;
        
        private string descricaoField;
        
        private PosicaoCodEtiqueta posicaoCodEtiquetaField;
        
        private string codEtiquetaField;
        
        private string produtoField;
        
        private string idTransaccaoField;
        
        /// <remarks/>
        public string TuboId {
            get {
                return this.tuboIdField;
            }
            set {
                this.tuboIdField = value;
            }
        }
        
        /// <remarks/>
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public PosicaoCodEtiqueta PosicaoCodEtiqueta {
            get {
                return this.posicaoCodEtiquetaField;
            }
            set {
                this.posicaoCodEtiquetaField = value;
            }
        }
        
        /// <remarks/>
        public string CodEtiqueta {
            get {
                return this.codEtiquetaField;
            }
            set {
                this.codEtiquetaField = value;
            }
        }
        
        /// <remarks/>
        public string Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
            }
        }
        
        /// <remarks/>
        public string IdTransaccao {
            get {
                return this.idTransaccaoField;
            }
            set {
                this.idTransaccaoField = value;
            }
        }
    }
}
