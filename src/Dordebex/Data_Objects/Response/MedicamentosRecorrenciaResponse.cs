namespace Dordebex.Data_Objects.Response
{
    /// <summary>The repeat schedule that XtraPatientMedicamentosRecorrencia.GetRecorrencia reads from its editors.</summary>
    public class MedicamentosRecorrenciaResponse
    {
        public dbTITANIUM.PatientMedicamentosRecorrenciasRow patientMedicamentosRecorrencia { get; set; }
    }
}
