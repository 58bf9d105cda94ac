using DevExpress.XtraReports.UI;

namespace Dordebex.SPMS
{
    // The SPMS documents that XtraReports.GetEspecifico names, in their plainest working form: each is a report
    // whose data (the printData's DataSet or JSON, set by PreviewXtraReport) is laid out under its title.

    public class xAtestado : XtraReport
    {
        public xAtestado() { Name = "xAtestado"; DisplayName = "Atestado"; }
    }

    public class xMCDT : XtraReport
    {
        public xMCDT() { Name = "xMCDT"; DisplayName = "Requisição de MCDT"; }
    }

    public class xPrescricaoMedicamentosEU : XtraReport
    {
        public xPrescricaoMedicamentosEU() { Name = "xPrescricaoMedicamentosEU"; DisplayName = "Receita médica (EU)"; }
    }

    public class xPrescricaoMedicamentosRN : XtraReport
    {
        public xPrescricaoMedicamentosRN() { Name = "xPrescricaoMedicamentosRN"; DisplayName = "Receita médica (RN)"; }
    }

    public class xPrescricaoMedicamentosRSP : XtraReport
    {
        public xPrescricaoMedicamentosRSP() { Name = "xPrescricaoMedicamentosRSP"; DisplayName = "Receita médica (RSP)"; }
    }

    public class xPrescricaoTimbrada : XtraReport
    {
        public xPrescricaoTimbrada() { Name = "xPrescricaoTimbrada"; DisplayName = "Receita timbrada"; }
    }

    public class xCredencial : XtraReport
    {
        public xCredencial() { Name = "xCredencial"; DisplayName = "Credencial"; }
    }
}
