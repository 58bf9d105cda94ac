namespace Dordebex.Helpers
{
    /// <summary>
    /// The patient, prescriber and clinic data that PEMUtils prints beside the service's request and response.
    /// </summary>
    public class ExtraReportInf
    {
        public string NomeCompleto { get; set; }
        public string NumeroSNS { get; set; }
        public string DataNascimento { get; set; }
        public string Sexo { get; set; }
        public string PaisNacionalidade { get; set; }
        public string EntidadeNome { get; set; }
        public string TipoRegime { get; set; }
        public string NameMed { get; set; }
        public string Cert { get; set; }
        public string ContactoMed { get; set; }
        public string LocalPrescCodigo { get; set; }
        public string ClinicName { get; set; }
        public string ClinicEmail { get; set; }
        public bool isPresRapidaFarmacia { get; set; }
        public bool posologiaEN { get; set; }
    }
}
