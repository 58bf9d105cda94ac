namespace Dordebex.Helpers
{
    /// <summary>
    /// What the prescription screen knows of one medicine line beyond the service's line: its names, the texts of
    /// the codes chosen in xMedicamentoPanel (in Portuguese and English, for the printed dosage) and the validity.
    /// DescricaoGuid ties it to its panel and its line (the line's Medicamento.Descricao holds the same id).
    /// </summary>
    public class ExtraMedInf
    {
        public string DescricaoGuid { get; set; }
        public bool isDci { get; set; }
        public bool isRenovavelRCP { get; set; }
        public string NomeMedicamento { get; set; }
        public string SubstanciaAtiva { get; set; }
        public string Dosagem { get; set; }
        public string FormaFarmaceutica { get; set; }
        public string FormaFarmaceuticaID { get; set; }
        public string Embalagem { get; set; }
        public string Generico { get; set; }
        public string PrecoFinal { get; set; }
        public int IDDiploma { get; set; }
        public string DiplomaDescr { get; set; }
        public string Excecao { get; set; }
        public string TipoDeMedicamento { get; set; }
        public string TipoDeTratamento { get; set; }
        public string ValidadeRSP { get; set; }
        public string QuantidadeValor { get; set; }
        public string QuantidadeUnidade { get; set; }
        public string QuantidadeUnidadeDescriçãoPT { get; set; }
        public string QuantidadeUnidadeDescriçãoEN { get; set; }
        public string FrequenciaUnidade { get; set; }
        public string FrequenciaValor { get; set; }
        public string FrequenciaValorDescricaoPT { get; set; }
        public string FrequenciaValorDescricaoEN { get; set; }
        public string DuracaoValor { get; set; }
        public string DuracaoUnidade { get; set; }
        public string DuracaoUnidadeDescricaoPT { get; set; }
        public string DuracaoUnidadeDescricaoEN { get; set; }
    }
}
