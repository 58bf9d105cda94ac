namespace Dordebex.Processos {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProAnalisesProcessoIdMCDT {
        
        private string idMCDTField;
        
        private TipoIdMCDT tipoField;
        
        public string IdMCDT {
            get {
                return this.idMCDTField;
            }
            set {
                this.idMCDTField = value;
            }
        }
        
        public TipoIdMCDT Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProTaxasExtraProcesso {
        
        private string taxaExtraIdField;
        
        private string entidadeIdField;
        
        private System.Nullable<decimal> valorTotalField;
        
        private System.Nullable<decimal> valorDoenteField;
        
        private System.Nullable<decimal> valorEntidadeField;
        
        private System.Nullable<decimal> valorPostoField;
        
        private int quantidadeField;
        
        private TipoOperacao tipoOperacaoField;
        
        public string TaxaExtraId {
            get {
                return this.taxaExtraIdField;
            }
            set {
                this.taxaExtraIdField = value;
            }
        }
        
        public string EntidadeId {
            get {
                return this.entidadeIdField;
            }
            set {
                this.entidadeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorDoente {
            get {
                return this.valorDoenteField;
            }
            set {
                this.valorDoenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorEntidade {
            get {
                return this.valorEntidadeField;
            }
            set {
                this.valorEntidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> ValorPosto {
            get {
                return this.valorPostoField;
            }
            set {
                this.valorPostoField = value;
            }
        }
        
        public int Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        public TipoOperacao TipoOperacao {
            get {
                return this.tipoOperacaoField;
            }
            set {
                this.tipoOperacaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProEntidadeTaxaModeradora {
        
        private string entidadeIdField;
        
        private string taxaModeradoraField;
        
        public string EntidadeId {
            get {
                return this.entidadeIdField;
            }
            set {
                this.entidadeIdField = value;
            }
        }
        
        public string TaxaModeradora {
            get {
                return this.taxaModeradoraField;
            }
            set {
                this.taxaModeradoraField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProCobrancasProcesso {
        
        private string entidadeIdField;
        
        private decimal valorTotalField;
        
        private decimal valorPagoField;
        
        private decimal valorSinalField;
        
        private decimal valorCaucaoField;
        
        private decimal valorSaldoField;
        
        private decimal valorDescontoField;
        
        private string justificacaoDescontoField;
        
        private string utilizadorAdminField;
        
        private string estadoField;
        
        public string EntidadeId {
            get {
                return this.entidadeIdField;
            }
            set {
                this.entidadeIdField = value;
            }
        }

        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        public decimal ValorPago {
            get {
                return this.valorPagoField;
            }
            set {
                this.valorPagoField = value;
            }
        }
        
        public decimal ValorSinal {
            get {
                return this.valorSinalField;
            }
            set {
                this.valorSinalField = value;
            }
        }
        
        public decimal ValorCaucao {
            get {
                return this.valorCaucaoField;
            }
            set {
                this.valorCaucaoField = value;
            }
        }
        
        public decimal ValorSaldo {
            get {
                return this.valorSaldoField;
            }
            set {
                this.valorSaldoField = value;
            }
        }
        
        public decimal ValorDesconto {
            get {
                return this.valorDescontoField;
            }
            set {
                this.valorDescontoField = value;
            }
        }
        
        public string JustificacaoDesconto {
            get {
                return this.justificacaoDescontoField;
            }
            set {
                this.justificacaoDescontoField = value;
            }
        }
        
        public string UtilizadorAdmin {
            get {
                return this.utilizadorAdminField;
            }
            set {
                this.utilizadorAdminField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProTiposPagamentoProcesso {
        
        private TipoPagamentoProcesso tipoPagamentoField;
        
        private string referenciaField;
        
        private decimal valorField;
        
        public TipoPagamentoProcesso TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
            }
        }
        
        public string Referencia {
            get {
                return this.referenciaField;
            }
            set {
                this.referenciaField = value;
            }
        }
        
        public decimal Valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProProcessoUtente {
        
        private long idField;
        
        private string numTuboField;
        
        private string idExternoField;
        
        private string idExterno2Field;
        
        private string postoColheitaIdField;
        
        private string medicoIdField;
        
        private string medicoNomeField;
        
        private string centroSaudeIdField;
        
        private string centroSaudeNomeField;
        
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
        
        private System.Nullable<System.DateTime> dataChegadaField;
        
        private System.Nullable<System.DateTime> dataExecucaoField;
        
        private string numAutorizacaoField;
        
        private string passwordResultadosField;
        
        private ProUtente utenteField;
        
        private ProAnalisesProcesso[] analisesField;
        
        private ProTaxasExtraProcesso[] taxasExtraField;
        
        private string empresaField;
        
        private System.DateTime dataRegistoField;
        
        private System.DateTime dataEntradaField;
        
        private System.DateTime dataImpressaoField;
        
        private long marcacaoIdField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string NumTubo {
            get {
                return this.numTuboField;
            }
            set {
                this.numTuboField = value;
            }
        }
        
        public string IdExterno {
            get {
                return this.idExternoField;
            }
            set {
                this.idExternoField = value;
            }
        }
        
        public string IdExterno2 {
            get {
                return this.idExterno2Field;
            }
            set {
                this.idExterno2Field = value;
            }
        }
        
        public string PostoColheitaId {
            get {
                return this.postoColheitaIdField;
            }
            set {
                this.postoColheitaIdField = value;
            }
        }
        
        public string MedicoId {
            get {
                return this.medicoIdField;
            }
            set {
                this.medicoIdField = value;
            }
        }
        
        public string MedicoNome {
            get {
                return this.medicoNomeField;
            }
            set {
                this.medicoNomeField = value;
            }
        }
        
        public string CentroSaudeId {
            get {
                return this.centroSaudeIdField;
            }
            set {
                this.centroSaudeIdField = value;
            }
        }
        
        public string CentroSaudeNome {
            get {
                return this.centroSaudeNomeField;
            }
            set {
                this.centroSaudeNomeField = value;
            }
        }
        
        public EstadoProcesso Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeUtente {
            get {
                return this.idadeUtenteField;
            }
            set {
                this.idadeUtenteField = value;
            }
        }
        
        public UnidadeIdade IdadeUtenteUnidade {
            get {
                return this.idadeUtenteUnidadeField;
            }
            set {
                this.idadeUtenteUnidadeField = value;
            }
        }
        
        public TipoEnvio TipoEnvio {
            get {
                return this.tipoEnvioField;
            }
            set {
                this.tipoEnvioField = value;
            }
        }
        
        public string Servico {
            get {
                return this.servicoField;
            }
            set {
                this.servicoField = value;
            }
        }
        
        public string Enfermaria {
            get {
                return this.enfermariaField;
            }
            set {
                this.enfermariaField = value;
            }
        }
        
        public string Quarto {
            get {
                return this.quartoField;
            }
            set {
                this.quartoField = value;
            }
        }
        
        public string Cama {
            get {
                return this.camaField;
            }
            set {
                this.camaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataUltimaMenstruacao {
            get {
                return this.dataUltimaMenstruacaoField;
            }
            set {
                this.dataUltimaMenstruacaoField = value;
            }
        }
        
        public string ObservacoesAdministrativas {
            get {
                return this.observacoesAdministrativasField;
            }
            set {
                this.observacoesAdministrativasField = value;
            }
        }
        
        public string ObservacoesProcesso {
            get {
                return this.observacoesProcessoField;
            }
            set {
                this.observacoesProcessoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Urgencia {
            get {
                return this.urgenciaField;
            }
            set {
                this.urgenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeTempo {
            get {
                return this.idadeTempoField;
            }
            set {
                this.idadeTempoField = value;
            }
        }
        
        public UnidadeIdade IdadeTempoUnidade {
            get {
                return this.idadeTempoUnidadeField;
            }
            set {
                this.idadeTempoUnidadeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Domicilio {
            get {
                return this.domicilioField;
            }
            set {
                this.domicilioField = value;
            }
        }
        
        public string TipoUtente {
            get {
                return this.tipoUtenteField;
            }
            set {
                this.tipoUtenteField = value;
            }
        }
        
        public string TecnicoColheita {
            get {
                return this.tecnicoColheitaField;
            }
            set {
                this.tecnicoColheitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataColheita {
            get {
                return this.dataColheitaField;
            }
            set {
                this.dataColheitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataChegada {
            get {
                return this.dataChegadaField;
            }
            set {
                this.dataChegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataExecucao {
            get {
                return this.dataExecucaoField;
            }
            set {
                this.dataExecucaoField = value;
            }
        }
        
        public string NumAutorizacao {
            get {
                return this.numAutorizacaoField;
            }
            set {
                this.numAutorizacaoField = value;
            }
        }
        
        public string PasswordResultados {
            get {
                return this.passwordResultadosField;
            }
            set {
                this.passwordResultadosField = value;
            }
        }
        
        public ProUtente Utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        public ProAnalisesProcesso[] Analises {
            get {
                return this.analisesField;
            }
            set {
                this.analisesField = value;
            }
        }
        
        public ProTaxasExtraProcesso[] TaxasExtra {
            get {
                return this.taxasExtraField;
            }
            set {
                this.taxasExtraField = value;
            }
        }
        
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public System.DateTime DataRegisto {
            get {
                return this.dataRegistoField;
            }
            set {
                this.dataRegistoField = value;
            }
        }
        
        public System.DateTime DataEntrada {
            get {
                return this.dataEntradaField;
            }
            set {
                this.dataEntradaField = value;
            }
        }
        
        public System.DateTime DataImpressao {
            get {
                return this.dataImpressaoField;
            }
            set {
                this.dataImpressaoField = value;
            }
        }
        
        public long MarcacaoId {
            get {
                return this.marcacaoIdField;
            }
            set {
                this.marcacaoIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProProcessoDTSAnalises {
        
        private string processoField;
        
        private string entidadeField;
        
        private string nrRequisicaoField;
        
        private string analiseIdField;
        
        private string analiseSiglaField;
        
        public string Processo {
            get {
                return this.processoField;
            }
            set {
                this.processoField = value;
            }
        }
        
        public string Entidade {
            get {
                return this.entidadeField;
            }
            set {
                this.entidadeField = value;
            }
        }
        
        public string NrRequisicao {
            get {
                return this.nrRequisicaoField;
            }
            set {
                this.nrRequisicaoField = value;
            }
        }
        
        public string AnaliseId {
            get {
                return this.analiseIdField;
            }
            set {
                this.analiseIdField = value;
            }
        }
        
        public string AnaliseSigla {
            get {
                return this.analiseSiglaField;
            }
            set {
                this.analiseSiglaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProProcessoDTS {
        
        private string nomeField;
        
        private string nrUtenteField;
        
        private string medicoField;
        
        private string centroSaudeField;
        
        private System.DateTime dataEntradaField;
        
        private System.DateTime dataFinalField;
        
        private string estadoField;
        
        private ProProcessoDTSAnalises[] analisesField;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string NrUtente {
            get {
                return this.nrUtenteField;
            }
            set {
                this.nrUtenteField = value;
            }
        }
        
        public string Medico {
            get {
                return this.medicoField;
            }
            set {
                this.medicoField = value;
            }
        }
        
        public string CentroSaude {
            get {
                return this.centroSaudeField;
            }
            set {
                this.centroSaudeField = value;
            }
        }
        
        public System.DateTime DataEntrada {
            get {
                return this.dataEntradaField;
            }
            set {
                this.dataEntradaField = value;
            }
        }
        
        public System.DateTime DataFinal {
            get {
                return this.dataFinalField;
            }
            set {
                this.dataFinalField = value;
            }
        }
        
        public string Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public ProProcessoDTSAnalises[] Analises {
            get {
                return this.analisesField;
            }
            set {
                this.analisesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProProcessoPesquisa {
        
        private long idField;
        
        private long idUtenteField;
        
        private string numTuboField;
        
        private string idExternoField;
        
        private string idExterno2Field;
        
        private string numBeneficiarioField;
        
        private string postoColheitaIdField;
        
        private string medicoIdField;
        
        private string medicoNomeField;
        
        private EstadoProcessoSimplificado estadoField;
        
        private System.Nullable<int> idadeUtenteField;
        
        private UnidadeIdade idadeUtenteUnidadeField;
        
        private System.Nullable<bool> urgenciaField;
        
        private Sexo sexoField;
        
        private string tipoUtenteField;
        
        private string tituloUtenteField;
        
        private string nomeUtenteField;
        
        private System.DateTime dataRegistoField;
        
        private System.DateTime dataEntregaPrevistaField;
        
        private System.DateTime dataEntradaField;
        
        private System.Nullable<System.DateTime> dataEnvioField;

        private string empresaField;
        
        private bool possuiBoletimNetField;
        
        private System.Nullable<long> idBoletimNetField;
        
        private string tipoAnalisesBoletimNetField;
        
        private bool downloadBoletimUtenteField;
        
        private bool downloadBoletimEntidadeField;
        
        private bool downloadBoletimPostoField;
        
        private bool downloadBoletimMedicoField;
        
        private bool downloadBoletimCentroSaudeField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long IdUtente {
            get {
                return this.idUtenteField;
            }
            set {
                this.idUtenteField = value;
            }
        }
        
        public string NumTubo {
            get {
                return this.numTuboField;
            }
            set {
                this.numTuboField = value;
            }
        }
        
        public string IdExterno {
            get {
                return this.idExternoField;
            }
            set {
                this.idExternoField = value;
            }
        }
        
        public string IdExterno2 {
            get {
                return this.idExterno2Field;
            }
            set {
                this.idExterno2Field = value;
            }
        }
        
        public string NumBeneficiario {
            get {
                return this.numBeneficiarioField;
            }
            set {
                this.numBeneficiarioField = value;
            }
        }
        
        public string PostoColheitaId {
            get {
                return this.postoColheitaIdField;
            }
            set {
                this.postoColheitaIdField = value;
            }
        }
        
        public string MedicoId {
            get {
                return this.medicoIdField;
            }
            set {
                this.medicoIdField = value;
            }
        }
        
        public string MedicoNome {
            get {
                return this.medicoNomeField;
            }
            set {
                this.medicoNomeField = value;
            }
        }
        
        public EstadoProcessoSimplificado Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdadeUtente {
            get {
                return this.idadeUtenteField;
            }
            set {
                this.idadeUtenteField = value;
            }
        }
        
        public UnidadeIdade IdadeUtenteUnidade {
            get {
                return this.idadeUtenteUnidadeField;
            }
            set {
                this.idadeUtenteUnidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> Urgencia {
            get {
                return this.urgenciaField;
            }
            set {
                this.urgenciaField = value;
            }
        }
        
        public Sexo Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        public string TipoUtente {
            get {
                return this.tipoUtenteField;
            }
            set {
                this.tipoUtenteField = value;
            }
        }
        
        public string TituloUtente {
            get {
                return this.tituloUtenteField;
            }
            set {
                this.tituloUtenteField = value;
            }
        }
        
        public string NomeUtente {
            get {
                return this.nomeUtenteField;
            }
            set {
                this.nomeUtenteField = value;
            }
        }
        
        public System.DateTime DataRegisto {
            get {
                return this.dataRegistoField;
            }
            set {
                this.dataRegistoField = value;
            }
        }
        
        public System.DateTime DataEntregaPrevista {
            get {
                return this.dataEntregaPrevistaField;
            }
            set {
                this.dataEntregaPrevistaField = value;
            }
        }
        
        public System.DateTime DataEntrada {
            get {
                return this.dataEntradaField;
            }
            set {
                this.dataEntradaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataEnvio {
            get {
                return this.dataEnvioField;
            }
            set {
                this.dataEnvioField = value;
            }
        }
        
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
            }
        }
        
        public bool PossuiBoletimNet {
            get {
                return this.possuiBoletimNetField;
            }
            set {
                this.possuiBoletimNetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> IdBoletimNet {
            get {
                return this.idBoletimNetField;
            }
            set {
                this.idBoletimNetField = value;
            }
        }
        
        public string TipoAnalisesBoletimNet {
            get {
                return this.tipoAnalisesBoletimNetField;
            }
            set {
                this.tipoAnalisesBoletimNetField = value;
            }
        }
        
        public bool DownloadBoletimUtente {
            get {
                return this.downloadBoletimUtenteField;
            }
            set {
                this.downloadBoletimUtenteField = value;
            }
        }
        
        public bool DownloadBoletimEntidade {
            get {
                return this.downloadBoletimEntidadeField;
            }
            set {
                this.downloadBoletimEntidadeField = value;
            }
        }
        
        public bool DownloadBoletimPosto {
            get {
                return this.downloadBoletimPostoField;
            }
            set {
                this.downloadBoletimPostoField = value;
            }
        }
        
        public bool DownloadBoletimMedico {
            get {
                return this.downloadBoletimMedicoField;
            }
            set {
                this.downloadBoletimMedicoField = value;
            }
        }
        
        public bool DownloadBoletimCentroSaude {
            get {
                return this.downloadBoletimCentroSaudeField;
            }
            set {
                this.downloadBoletimCentroSaudeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProResultadoPesquisaProcessos {
        
        private string erroField;
        
        private ProProcessoPesquisa[] processosField;
        
        public string Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        public ProProcessoPesquisa[] Processos {
            get {
                return this.processosField;
            }
            set {
                this.processosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProEstadoAnaliseComValores {
        
        private string idInternoField;
        
        private EstadoAnaliseProc estadoField;
        
        private string entidadeField;
        
        private decimal valorTotalField;
        
        private decimal valorDoenteField;
        
        private decimal valorEntidadeField;
        
        public string IdInterno {
            get {
                return this.idInternoField;
            }
            set {
                this.idInternoField = value;
            }
        }
        
        public EstadoAnaliseProc Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
        
        public string Entidade {
            get {
                return this.entidadeField;
            }
            set {
                this.entidadeField = value;
            }
        }
        
        public decimal ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        public decimal ValorDoente {
            get {
                return this.valorDoenteField;
            }
            set {
                this.valorDoenteField = value;
            }
        }
        
        public decimal ValorEntidade {
            get {
                return this.valorEntidadeField;
            }
            set {
                this.valorEntidadeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProEstadoProcessoAnalisesComValores {
        
        private EstadoProcesso estadoProcessoField;
        
        private ProEstadoAnaliseComValores[] analisesField;
        
        public EstadoProcesso EstadoProcesso {
            get {
                return this.estadoProcessoField;
            }
            set {
                this.estadoProcessoField = value;
            }
        }
        
        public ProEstadoAnaliseComValores[] Analises {
            get {
                return this.analisesField;
            }
            set {
                this.analisesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProEstadoAnalise {
        
        private string idInternoField;
        
        private EstadoAnaliseProc estadoField;
        
        public string IdInterno {
            get {
                return this.idInternoField;
            }
            set {
                this.idInternoField = value;
            }
        }
        
        public EstadoAnaliseProc Estado {
            get {
                return this.estadoField;
            }
            set {
                this.estadoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProEstadoProcessoAnalises {
        
        private EstadoProcesso estadoProcessoField;
        
        private ProEstadoAnalise[] analisesField;
        
        public EstadoProcesso EstadoProcesso {
            get {
                return this.estadoProcessoField;
            }
            set {
                this.estadoProcessoField = value;
            }
        }
        
        public ProEstadoAnalise[] Analises {
            get {
                return this.analisesField;
            }
            set {
                this.analisesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProcessoAnterior {
        
        private long dOP_IDField;
        
        private string dOP_NTUBOField;
        
        private System.DateTime dOP_DATAHORAREGISTOField;
        
        private System.DateTime dOP_DATAHORAENTRADAField;
        
        private string pOS_IDField;
        
        private string pOS_NOMEField;
        
        private string eMPRESA_NOMEField;
        
        public long DOP_ID {
            get {
                return this.dOP_IDField;
            }
            set {
                this.dOP_IDField = value;
            }
        }
        
        public string DOP_NTUBO {
            get {
                return this.dOP_NTUBOField;
            }
            set {
                this.dOP_NTUBOField = value;
            }
        }
        
        public System.DateTime DOP_DATAHORAREGISTO {
            get {
                return this.dOP_DATAHORAREGISTOField;
            }
            set {
                this.dOP_DATAHORAREGISTOField = value;
            }
        }
        
        public System.DateTime DOP_DATAHORAENTRADA {
            get {
                return this.dOP_DATAHORAENTRADAField;
            }
            set {
                this.dOP_DATAHORAENTRADAField = value;
            }
        }
        
        public string POS_ID {
            get {
                return this.pOS_IDField;
            }
            set {
                this.pOS_IDField = value;
            }
        }
        
        public string POS_NOME {
            get {
                return this.pOS_NOMEField;
            }
            set {
                this.pOS_NOMEField = value;
            }
        }
        
        public string EMPRESA_NOME {
            get {
                return this.eMPRESA_NOMEField;
            }
            set {
                this.eMPRESA_NOMEField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProcessoAnteriorResponse {
        
        private string erroField;
        
        private ProcessoAnterior[] processosAnterioresField;
        
        public string Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        public ProcessoAnterior[] ProcessosAnteriores {
            get {
                return this.processosAnterioresField;
            }
            set {
                this.processosAnterioresField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ProProcessoAnterior {
        
        private long numProcessoField;
        
        private string passwordField;
        
        private System.DateTime dataField;
        
        public long NumProcesso {
            get {
                return this.numProcessoField;
            }
            set {
                this.numProcessoField = value;
            }
        }
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnolia.com")]
    public class ResObtemListaProcessosAnterioresDeUmProcesso {
        
        private string erroField;
        
        private ProProcessoAnterior[] listaProcessosAnterioresField;
        
        public string Erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
        
        public ProProcessoAnterior[] ListaProcessosAnteriores {
            get {
                return this.listaProcessosAnterioresField;
            }
            set {
                this.listaProcessosAnterioresField = value;
            }
        }
    }
}
