/*
 * Logs SPMS lookups: _Insert writes one row per search with its requisition number, PINs and raw
 * results, and the two readers return a patient's rows or a requisition's rows in ID order.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientSPMSLogTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientSPMSLog";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientSPMSLog WHERE Patient_ID = @Patient_ID ORDER BY ID",
            "SELECT * FROM PatientSPMSLog WHERE NumRequisicao = @NumRequisicao ORDER BY ID",
            @"INSERT INTO PatientSPMSLog (Patient_ID, DataPesquisa, NumRequisicao, PinAgendamento, PinPrestacao, ResPesquisa, ResEfetivacao, ResItems)
              VALUES (@Patient_ID, @DataPesquisa, @NumRequisicao, @PinAgendamento, @PinPrestacao, @ResPesquisa, @ResEfetivacao, @ResItems)",
        };

        public virtual dbTITANIUM.PatientSPMSLogDataTable _GetByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientSPMSLogDataTable>(0, Patient_ID);

        /// <summary>
        /// Rows stored without a patient can still be found here by their requisition number.
        /// </summary>
        public virtual dbTITANIUM.PatientSPMSLogDataTable _GetByNumRequisicao(string NumRequisicao) => GetData<dbTITANIUM.PatientSPMSLogDataTable>(1, NumRequisicao);

        /// <summary>
        /// Patient_ID is nullable, so a log row may carry no patient; the arguments follow the
        /// column order of the INSERT.
        /// </summary>
        public virtual int _Insert(long? Patient_ID, string DataPesquisa, string NumRequisicao, string PinAgendamento, string PinPrestacao, string ResPesquisa, string ResEfetivacao, string ResItems) =>
            NonQuery(2, Patient_ID, DataPesquisa, NumRequisicao, PinAgendamento, PinPrestacao, ResPesquisa, ResEfetivacao, ResItems);
    }
}
