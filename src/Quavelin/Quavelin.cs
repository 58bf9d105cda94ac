namespace Quavelin {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    [System.Xml.Serialization.XmlRootAttribute("MCDTNormalizadosExtension", Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados", IsNullable=false)]
    public class MCDTNormalizadosExtensionType {
        
        private decimal valorTotalPrestacoesField;
        
        private decimal valorTotalDomiciliosField;
        
        private bool valorTotalDomiciliosFieldSpecified;
        
        private decimal valorTotalTaxasModeradorasField;
        
        private bool valorTotalTaxasModeradorasFieldSpecified;
        
        private string numeroTotalRequisicoesField;
        
        private string numeroTotalLotesField;
        
        private LoteType[] loteField;
        
        public decimal ValorTotalPrestacoes {
            get {
                return this.valorTotalPrestacoesField;
            }
            set {
                this.valorTotalPrestacoesField = value;
            }
        }
        
        public decimal ValorTotalDomicilios {
            get {
                return this.valorTotalDomiciliosField;
            }
            set {
                this.valorTotalDomiciliosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTotalDomiciliosSpecified {
            get {
                return this.valorTotalDomiciliosFieldSpecified;
            }
            set {
                this.valorTotalDomiciliosFieldSpecified = value;
            }
        }
        
        public decimal ValorTotalTaxasModeradoras {
            get {
                return this.valorTotalTaxasModeradorasField;
            }
            set {
                this.valorTotalTaxasModeradorasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTotalTaxasModeradorasSpecified {
            get {
                return this.valorTotalTaxasModeradorasFieldSpecified;
            }
            set {
                this.valorTotalTaxasModeradorasFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroTotalRequisicoes {
            get {
                return this.numeroTotalRequisicoesField;
            }
            set {
                this.numeroTotalRequisicoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroTotalLotes {
            get {
                return this.numeroTotalLotesField;
            }
            set {
                this.numeroTotalLotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Lote")]
        public LoteType[] Lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public class LoteType {
        
        private string numeroField;
        
        private TipoLoteType tipoField;
        
        private AreaConvencaoType areaConvencaoField;
        
        private bool areaConvencaoFieldSpecified;
        
        private decimal valorTotalPrestacoesField;
        
        private decimal valorTotalDomiciliosField;
        
        private bool valorTotalDomiciliosFieldSpecified;
        
        private decimal valorTotalTaxasModeradorasField;
        
        private bool valorTotalTaxasModeradorasFieldSpecified;
        
        private string numeroRequisicoesField;
        
        private RequisicaoType[] requisicaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public TipoLoteType Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        public AreaConvencaoType AreaConvencao {
            get {
                return this.areaConvencaoField;
            }
            set {
                this.areaConvencaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaConvencaoSpecified {
            get {
                return this.areaConvencaoFieldSpecified;
            }
            set {
                this.areaConvencaoFieldSpecified = value;
            }
        }
        
        public decimal ValorTotalPrestacoes {
            get {
                return this.valorTotalPrestacoesField;
            }
            set {
                this.valorTotalPrestacoesField = value;
            }
        }
        
        public decimal ValorTotalDomicilios {
            get {
                return this.valorTotalDomiciliosField;
            }
            set {
                this.valorTotalDomiciliosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTotalDomiciliosSpecified {
            get {
                return this.valorTotalDomiciliosFieldSpecified;
            }
            set {
                this.valorTotalDomiciliosFieldSpecified = value;
            }
        }
        
        public decimal ValorTotalTaxasModeradoras {
            get {
                return this.valorTotalTaxasModeradorasField;
            }
            set {
                this.valorTotalTaxasModeradorasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorTotalTaxasModeradorasSpecified {
            get {
                return this.valorTotalTaxasModeradorasFieldSpecified;
            }
            set {
                this.valorTotalTaxasModeradorasFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroRequisicoes {
            get {
                return this.numeroRequisicoesField;
            }
            set {
                this.numeroRequisicoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Requisicao")]
        public RequisicaoType[] Requisicao {
            get {
                return this.requisicaoField;
            }
            set {
                this.requisicaoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public class RequisicaoType {
        
        private AreaConvencaoType areaConvencaoField;
        
        private string numeroRequisicaoField;
        
        private System.DateTime dataPrestacaoField;
        
        private string numeroKMField;
        
        private TipoDomicilioType tipoDomicilioField;
        
        private bool tipoDomicilioFieldSpecified;
        
        private string localidadeField;
        
        private string codPostalField;
        
        private System.DateTime dataInicioFisioterapiaField;

        private bool dataInicioFisioterapiaFieldSpecified;
        
        private System.DateTime dataFimFisioterapiaField;
        
        private bool dataFimFisioterapiaFieldSpecified;
        
        private decimal totalPrestacoesField;
        
        private decimal totalDomiciliosField;
        
        private bool totalDomiciliosFieldSpecified;
        
        private decimal totalTaxasModeradorasField;
        
        private bool totalTaxasModeradorasFieldSpecified;
        
        private PrestacaoType[] prestacaoField;
        
        public AreaConvencaoType AreaConvencao {
            get {
                return this.areaConvencaoField;
            }
            set {
                this.areaConvencaoField = value;
            }
        }
        
        public string NumeroRequisicao {
            get {
                return this.numeroRequisicaoField;
            }
            set {
                this.numeroRequisicaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataPrestacao {
            get {
                return this.dataPrestacaoField;
            }
            set {
                this.dataPrestacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroKM {
            get {
                return this.numeroKMField;
            }
            set {
                this.numeroKMField = value;
            }
        }
        
        public TipoDomicilioType TipoDomicilio {
            get {
                return this.tipoDomicilioField;
            }
            set {
                this.tipoDomicilioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TipoDomicilioSpecified {
            get {
                return this.tipoDomicilioFieldSpecified;
            }
            set {
                this.tipoDomicilioFieldSpecified = value;
            }
        }
        
        public string Localidade {
            get {
                return this.localidadeField;
            }
            set {
                this.localidadeField = value;
            }
        }
        
        public string CodPostal {
            get {
                return this.codPostalField;
            }
            set {
                this.codPostalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicioFisioterapia {
            get {
                return this.dataInicioFisioterapiaField;
            }
            set {
                this.dataInicioFisioterapiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataInicioFisioterapiaSpecified {
            get {
                return this.dataInicioFisioterapiaFieldSpecified;
            }
            set {
                this.dataInicioFisioterapiaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFimFisioterapia {
            get {
                return this.dataFimFisioterapiaField;
            }
            set {
                this.dataFimFisioterapiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataFimFisioterapiaSpecified {
            get {
                return this.dataFimFisioterapiaFieldSpecified;
            }
            set {
                this.dataFimFisioterapiaFieldSpecified = value;
            }
        }
        
        public decimal TotalPrestacoes {
            get {
                return this.totalPrestacoesField;
            }
            set {
                this.totalPrestacoesField = value;
            }
        }
        
        public decimal TotalDomicilios {
            get {
                return this.totalDomiciliosField;
            }
            set {
                this.totalDomiciliosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDomiciliosSpecified {
            get {
                return this.totalDomiciliosFieldSpecified;
            }
            set {
                this.totalDomiciliosFieldSpecified = value;
            }
        }
        
        public decimal TotalTaxasModeradoras {
            get {
                return this.totalTaxasModeradorasField;
            }
            set {
                this.totalTaxasModeradorasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxasModeradorasSpecified {
            get {
                return this.totalTaxasModeradorasFieldSpecified;
            }
            set {
                this.totalTaxasModeradorasFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Prestacao")]
        public PrestacaoType[] Prestacao {
            get {
                return this.prestacaoField;
            }
            set {
                this.prestacaoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public class PrestacaoType {
        
        private long numeroLinhaField;
        
        private bool numeroLinhaFieldSpecified;
        
        private string numeroIdentificadorUnicoField;
        
        private string codigoExameField;
        
        private string denominacaoField;
        
        private long quantidadeField;
        
        private decimal totalPrestacaoField;
        
        private decimal totalTaxaModeradoraField;
        
        private bool totalTaxaModeradoraFieldSpecified;
        
        private string codClinicoPrestadorField;
        
        private string indicadorSuplementoField;
        
        public long NumeroLinha {
            get {
                return this.numeroLinhaField;
            }
            set {
                this.numeroLinhaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumeroLinhaSpecified {
            get {
                return this.numeroLinhaFieldSpecified;
            }
            set {
                this.numeroLinhaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroIdentificadorUnico {
            get {
                return this.numeroIdentificadorUnicoField;
            }
            set {
                this.numeroIdentificadorUnicoField = value;
            }
        }
        
        public string CodigoExame {
            get {
                return this.codigoExameField;
            }
            set {
                this.codigoExameField = value;
            }
        }
        
        public string Denominacao {
            get {
                return this.denominacaoField;
            }
            set {
                this.denominacaoField = value;
            }
        }
        
        public long Quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        public decimal TotalPrestacao {
            get {
                return this.totalPrestacaoField;
            }
            set {
                this.totalPrestacaoField = value;
            }
        }
        
        public decimal TotalTaxaModeradora {
            get {
                return this.totalTaxaModeradoraField;
            }
            set {
                this.totalTaxaModeradoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxaModeradoraSpecified {
            get {
                return this.totalTaxaModeradoraFieldSpecified;
            }
            set {
                this.totalTaxaModeradoraFieldSpecified = value;
            }
        }
        
        public string CodClinicoPrestador {
            get {
                return this.codClinicoPrestadorField;
            }
            set {
                this.codClinicoPrestadorField = value;
            }
        }
        
        public string IndicadorSuplemento {
            get {
                return this.indicadorSuplementoField;
            }
            set {
                this.indicadorSuplementoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    public class PrestacaoIPATIMUPType {
        
        private string numeroExameField;
        
        private string numeroUtenteField;
        
        private System.DateTime dataEntradaField;
        
        private TipoExameIPATIMUPType tipoExameIPATIMUPField;
        
        private decimal totalPrestacoesField;
        
        public string NumeroExame {
            get {
                return this.numeroExameField;
            }
            set {
                this.numeroExameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumeroUtente {
            get {
                return this.numeroUtenteField;
            }
            set {
                this.numeroUtenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataEntrada {
            get {
                return this.dataEntradaField;
            }
            set {
                this.dataEntradaField = value;
            }
        }
        
        public TipoExameIPATIMUPType TipoExameIPATIMUP {
            get {
                return this.tipoExameIPATIMUPField;
            }
            set {
                this.tipoExameIPATIMUPField = value;
            }
        }
        
        public decimal TotalPrestacoes {
            get {
                return this.totalPrestacoesField;
            }
            set {
                this.totalPrestacoesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados")]
    [System.Xml.Serialization.XmlRootAttribute("MCDTIPATIMUPNormalizadosExtension", Namespace="urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados", IsNullable=false)]
    public class MCDTIPATIMUPNormalizadosExtensionType {
        
        private PrestacaoIPATIMUPType[] prestacaoIPATIMUPField;
        
        [System.Xml.Serialization.XmlElementAttribute("PrestacaoIPATIMUP")]
        public PrestacaoIPATIMUPType[] PrestacaoIPATIMUP {
            get {
                return this.prestacaoIPATIMUPField;
            }
            set {
                this.prestacaoIPATIMUPField = value;
            }
        }
    }
}
