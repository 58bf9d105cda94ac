namespace Dordebex.Utentes {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProUtenteDocumentoFinanceiro {
        
        private long idField;
        
        private string tipoDocumentoField;
        
        private int numeroDocumentoField;
        
        private System.DateTime dataField;
        
        private string descricaoField;
        
        private decimal valorUnitarioField;
        
        private int quantidadeField;
        
        private decimal iVAField;
        
        private string idCabecalhoField;
        
        private decimal descontoField;
        
        private decimal retencaoField;
        
        private string serieField;
        
        private System.DateTime dataCriacaoField;
        
        private System.DateTime dataUltimaActualizacaoField;
        
        private string iVATipoField;
        
        private string iVADefinicaoField;
        
        private string iVARegiaoField;
        
        private System.Nullable<long> idFaturaField;
        
        private long numProcessoField;
        
        private string entidadeProcessoField;
        
        private string meioPagamentoField;
        
        private decimal valorTotalIVAField;
        
        private decimal valorTotalField;
        
        private string[] analisesField;
        
        private string empresaField;
        
        private string empresaSiglaField;
        
        public long Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                this.tipoDocumentoField = value;
            }
        }
        
        public int NumeroDocumento {
            get {
                return this.numeroDocumentoField;
            }
            set {
                this.numeroDocumentoField = value;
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
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public decimal ValorUnitario {
            get {
                return this.valorUnitarioField;
            }
            set {
                this.valorUnitarioField = value;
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
        
        public decimal IVA {
            get {
                return this.iVAField;
            }
            set {
                this.iVAField = value;
            }
        }
        
        public string IdCabecalho {
            get {
                return this.idCabecalhoField;
            }
            set {
                this.idCabecalhoField = value;
            }
        }
        
        public decimal Desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
            }
        }
        
        public decimal Retencao {
            get {
                return this.retencaoField;
            }
            set {
                this.retencaoField = value;
            }
        }
        
        public string Serie {
            get {
                return this.serieField;
            }
            set {
                this.serieField = value;
            }
        }
        
        public System.DateTime DataCriacao {
            get {
                return this.dataCriacaoField;
            }
            set {
                this.dataCriacaoField = value;
            }
        }
        
        public System.DateTime DataUltimaActualizacao {
            get {
                return this.dataUltimaActualizacaoField;
            }
            set {
                this.dataUltimaActualizacaoField = value;
            }
        }
        
        public string IVATipo {
            get {
                return this.iVATipoField;
            }
            set {
                this.iVATipoField = value;
            }
        }
        
        public string IVADefinicao {
            get {
                return this.iVADefinicaoField;
            }
            set {
                this.iVADefinicaoField = value;
            }
        }
        
        public string IVARegiao {
            get {
                return this.iVARegiaoField;
            }
            set {
                this.iVARegiaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<long> IdFatura {
            get {
                return this.idFaturaField;
            }
            set {
                this.idFaturaField = value;
            }
        }
        
        public long NumProcesso {
            get {
                return this.numProcessoField;
            }
            set {
                this.numProcessoField = value;
            }
        }
        
        public string EntidadeProcesso {
            get {
                return this.entidadeProcessoField;
            }
            set {
                this.entidadeProcessoField = value;
            }
        }
        
        public string MeioPagamento {
            get {
                return this.meioPagamentoField;
            }
            set {
                this.meioPagamentoField = value;
            }
        }
        
        public decimal ValorTotalIVA {
            get {
                return this.valorTotalIVAField;
            }
            set {
                this.valorTotalIVAField = value;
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
        
        public string[] Analises {
            get {
                return this.analisesField;
            }
            set {
                this.analisesField = value;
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
        
        public string EmpresaSigla {
            get {
                return this.empresaSiglaField;
            }
            set {
                this.empresaSiglaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProUtenteRegularizar {
        
        private long numIdentificacaoField;
        
        private decimal totalField;
        
        private decimal pagoField;
        
        private decimal sinalField;
        
        private decimal descontoField;
        
        private decimal saldoField;
        
        private string empresaField;
        
        private string empresaSiglaField;
        
        public long NumIdentificacao {
            get {
                return this.numIdentificacaoField;
            }
            set {
                this.numIdentificacaoField = value;
            }
        }
        
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public decimal Pago {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
        
        public decimal Sinal {
            get {
                return this.sinalField;
            }
            set {
                this.sinalField = value;
            }
        }
        
        public decimal Desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
            }
        }
        
        public decimal Saldo {
            get {
                return this.saldoField;
            }
            set {
                this.saldoField = value;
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
        
        public string EmpresaSigla {
            get {
                return this.empresaSiglaField;
            }
            set {
                this.empresaSiglaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProProcessoRegularizar {
        
        private long numProcessoField;
        
        private System.DateTime dataRegistoField;
        
        private decimal totalField;
        
        private decimal pagoField;
        
        private decimal sinalField;
        
        private decimal descontoField;
        
        public long NumProcesso {
            get {
                return this.numProcessoField;
            }
            set {
                this.numProcessoField = value;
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
        
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public decimal Pago {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
        
        public decimal Sinal {
            get {
                return this.sinalField;
            }
            set {
                this.sinalField = value;
            }
        }
        
        public decimal Desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProUtenteRegularizacao {
        
        private string nomeField;
        
        private string sexoField;
        
        private System.Nullable<System.DateTime> dataNascimentoField;
        
        private TipoRegularizacao tipoRegularizacaoField;
        
        private decimal totalField;
        
        private ProProcessoRegularizar[] processosRegularizarField;
        
        private string empresaField;
        
        private string empresaSiglaField;
        
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        public string Sexo {
            get {
                return this.sexoField;
            }
            set {
                this.sexoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataNascimento {
            get {
                return this.dataNascimentoField;
            }
            set {
                this.dataNascimentoField = value;
            }
        }
        
        public TipoRegularizacao TipoRegularizacao {
            get {
                return this.tipoRegularizacaoField;
            }
            set {
                this.tipoRegularizacaoField = value;
            }
        }
        
        public decimal Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public ProProcessoRegularizar[] ProcessosRegularizar {
            get {
                return this.processosRegularizarField;
            }
            set {
                this.processosRegularizarField = value;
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
        
        public string EmpresaSigla {
            get {
                return this.empresaSiglaField;
            }
            set {
                this.empresaSiglaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProTuboAnalise {
        
        private string tuboIdField;
        
        private string descricaoField;
        
        private PosicaoCodEtiqueta posicaoCodEtiquetaField;
        
        private string codEtiquetaField;
        
        private string produtoField;
        
        private string idTransaccaoField;
        
        public string TuboId {
            get {
                return this.tuboIdField;
            }
            set {
                this.tuboIdField = value;
            }
        }
        
        public string Descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public PosicaoCodEtiqueta PosicaoCodEtiqueta {
            get {
                return this.posicaoCodEtiquetaField;
            }
            set {
                this.posicaoCodEtiquetaField = value;
            }
        }
        
        public string CodEtiqueta {
            get {
                return this.codEtiquetaField;
            }
            set {
                this.codEtiquetaField = value;
            }
        }
        
        public string Produto {
            get {
                return this.produtoField;
            }
            set {
                this.produtoField = value;
            }
        }
        
        public string IdTransaccao {
            get {
                return this.idTransaccaoField;
            }
            set {
                this.idTransaccaoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProAnalisesProcessoDesdobradas {
        
        private string codigoAnaliseNaEntidadeField;
        
        private decimal valorTotalField;
        
        private decimal valorDoenteField;
        
        private decimal valorEntidadeField;
        
        private decimal valorPostoField;
        
        private TipoAnaliseDesdobrada tipoAnaliseDesdobradaField;
        
        private int qTEXField;
        
        private long etaIdField;
        
        public string CodigoAnaliseNaEntidade {
            get {
                return this.codigoAnaliseNaEntidadeField;
            }
            set {
                this.codigoAnaliseNaEntidadeField = value;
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
        
        public decimal ValorPosto {
            get {
                return this.valorPostoField;
            }
            set {
                this.valorPostoField = value;
            }
        }
        
        public TipoAnaliseDesdobrada TipoAnaliseDesdobrada {
            get {
                return this.tipoAnaliseDesdobradaField;
            }
            set {
                this.tipoAnaliseDesdobradaField = value;
            }
        }
        
        public int QTEX {
            get {
                return this.qTEXField;
            }
            set {
                this.qTEXField = value;
            }
        }
        
        public long EtaId {
            get {
                return this.etaIdField;
            }
            set {
                this.etaIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProAnalisesProcesso {
        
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
        
        public string IdInterno {
            get {
                return this.idInternoField;
            }
            set {
                this.idInternoField = value;
            }
        }
        
        public int VersaoAnalise {
            get {
                return this.versaoAnaliseField;
            }
            set {
                this.versaoAnaliseField = value;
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
        
        public string IdTransaccao {
            get {
                return this.idTransaccaoField;
            }
            set {
                this.idTransaccaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Posicao {
            get {
                return this.posicaoField;
            }
            set {
                this.posicaoField = value;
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
        
        public string NumeroBeneficiario {
            get {
                return this.numeroBeneficiarioField;
            }
            set {
                this.numeroBeneficiarioField = value;
            }
        }
        
        public string Requisicao {
            get {
                return this.requisicaoField;
            }
            set {
                this.requisicaoField = value;
            }
        }
        
        public TipoPagamentoAnalise TipoPagamento {
            get {
                return this.tipoPagamentoField;
            }
            set {
                this.tipoPagamentoField = value;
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
        
        public decimal ValorPosto {
            get {
                return this.valorPostoField;
            }
            set {
                this.valorPostoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagEngano {
            get {
                return this.flagEnganoField;
            }
            set {
                this.flagEnganoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoExecucao {
            get {
                return this.flagNaoExecucaoField;
            }
            set {
                this.flagNaoExecucaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoFacturacao {
            get {
                return this.flagNaoFacturacaoField;
            }
            set {
                this.flagNaoFacturacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoRecibo {
            get {
                return this.flagNaoReciboField;
            }
            set {
                this.flagNaoReciboField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> FlagNaoSaiBoletim {
            get {
                return this.flagNaoSaiBoletimField;
            }
            set {
                this.flagNaoSaiBoletimField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> DataExecucaoPrevista {
            get {
                return this.dataExecucaoPrevistaField;
            }
            set {
                this.dataExecucaoPrevistaField = value;
            }
        }
        
        public string Sigla {
            get {
                return this.siglaField;
            }
            set {
                this.siglaField = value;
            }
        }
        
        public ProAnalisesProcessoDesdobradas[] Desdobradas {
            get {
                return this.desdobradasField;
            }
            set {
                this.desdobradasField = value;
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
        
        public ProTuboAnalise[] TubosAnalise {
            get {
                return this.tubosAnaliseField;
            }
            set {
                this.tubosAnaliseField = value;
            }
        }
        
        public ProAnalisesProcessoIdMCDT IdMCDT {
            get {
                return this.idMCDTField;
            }
            set {
                this.idMCDTField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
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

        public string NumAutorizacao
        {
            get
            {
                return this.numAutorizacaoField;
            }
            set
            {
                this.numAutorizacaoField = value;
            }
        }
    
        public string PasswordResultados
        {
            get
            {
                return this.passwordResultadosField;
            }
            set
            {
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
}
