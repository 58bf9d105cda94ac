/*
 * Keeps SPMS requisitions per patient. _Insert records one with the current local time as
 * RegisterDate, and _Update later stamps its sent and view dates and its JSON. The readers select
 * by patient and report, by number, the unsent ones, or by a date, status and location filter.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientSPMSRequisicoesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientSPMSRequisicoes";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientSPMSRequisicoes WHERE Patient_ID = @Patient_ID AND Relatorio_ID = @Relatorio_ID ORDER BY ID",
            "SELECT * FROM PatientSPMSRequisicoes WHERE SentDate IS NULL ORDER BY ID",
            // Flag 1: sent, 2: not sent yet, otherwise all; a requisition of no location shows at every location.
            @"SELECT * FROM PatientSPMSRequisicoes WHERE RegisterDate >= @DateStart AND RegisterDate < date(@DateEnd, '+1 day')
                AND (@Flag NOT IN (1, 2) OR (@Flag = 1) = (SentDate IS NOT NULL))
                AND (@ClinicsLocations_ID = 0 OR ClinicsLocations_ID IS NULL OR ClinicsLocations_ID = @ClinicsLocations_ID) ORDER BY RegisterDate",
            "SELECT * FROM PatientSPMSRequisicoes WHERE NumRequisicao = @NumRequisicao ORDER BY ID",
            "SELECT * FROM PatientSPMSRequisicoes WHERE Patient_ID = @Patient_ID ORDER BY RegisterDate DESC, ID DESC",
            @"INSERT INTO PatientSPMSRequisicoes (Patient_ID, NumRequisicao, ValidadoRNU, Relatorio_ID, SentDate, ViewDate, RegisterDate)
              VALUES (@Patient_ID, @NumRequisicao, @ValidadoRNU, @Relatorio_ID, @SentDate, @ViewDate, datetime('now', 'localtime'))",
            "UPDATE PatientSPMSRequisicoes SET SentDate = @SentDate, ViewDate = @ViewDate, Json = @Json WHERE ID = @ID",
        };

        public virtual dbTITANIUM.PatientSPMSRequisicoesDataTable _Get(long Patient_ID, long Relatorio_ID) => GetData<dbTITANIUM.PatientSPMSRequisicoesDataTable>(0, Patient_ID, Relatorio_ID);

        /// <summary>
        /// Unsent means SentDate is still NULL; once _Update sets SentDate, the row leaves this
        /// list.
        /// </summary>
        public virtual dbTITANIUM.PatientSPMSRequisicoesDataTable _Get2Send() => GetData<dbTITANIUM.PatientSPMSRequisicoesDataTable>(1);

        /// <summary>
        /// Flag 1 keeps sent rows because (1 = 1) = (SentDate IS NOT NULL), Flag 2 keeps unsent
        /// ones, and any other Flag passes all rows. DateEnd is moved on one day, so the whole end
        /// day counts, and ClinicsLocations_ID 0 drops the location test.
        /// </summary>
        public virtual dbTITANIUM.PatientSPMSRequisicoesDataTable _GetByFilter(System.DateTime DateStart, System.DateTime DateEnd, short Flag, long ClinicsLocations_ID) => GetData<dbTITANIUM.PatientSPMSRequisicoesDataTable>(2, DateStart, DateEnd, Flag, ClinicsLocations_ID);

        public virtual dbTITANIUM.PatientSPMSRequisicoesDataTable _GetDataByNumRequisicao(string NumRequisicao) => GetData<dbTITANIUM.PatientSPMSRequisicoesDataTable>(3, NumRequisicao);

        /// <summary>
        /// Newest first, by RegisterDate and then by ID.
        /// </summary>
        public virtual dbTITANIUM.PatientSPMSRequisicoesDataTable _GetDataByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientSPMSRequisicoesDataTable>(4, Patient_ID);

        public virtual int _Insert(object Patient_ID, object NumRequisicao, object ValidadoRNU, object Relatorio_ID, object SentDate, object ViewDate) => NonQuery(5, Patient_ID, NumRequisicao, ValidadoRNU, Relatorio_ID, SentDate, ViewDate);

        public virtual int _Update(long ID, System.DateTime? SentDate, System.DateTime? ViewDate, string Json) => NonQuery(6, SentDate, ViewDate, Json, ID);
    }
}
