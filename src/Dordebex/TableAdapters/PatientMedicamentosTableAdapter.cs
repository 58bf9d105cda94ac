/*
 * Keeps a patient's prescribed medicines. It deletes by ID, lists by patient with the newest
 * first, and inserts with RegisterDate stamped by the database. It also updates a row and reports
 * whether that row existed. Insert and update take their values in the column order of each
 * statement.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientMedicamentosTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientMedicamentos";

        protected override string[] Queries => new[]
        {
            "DELETE FROM PatientMedicamentos WHERE ID = @ID",
            "SELECT * FROM PatientMedicamentos WHERE PatientID = @PatientID ORDER BY RegisterDate DESC, ID DESC",
            "INSERT INTO PatientMedicamentos (PatientID, MedNumRegisto, Quantidade, Posologia, CodExcecao, MedInformacoes, CodJustificacao, StaffID, Motive, CNPEM, Dosagem, Embalagem, FormaFarmaceutica, FormaFarmaceuticaNome, SubstanciaAtiva, SubstanciaAtivaNome, isDCI, StatusID, StatusDate, StatusStaffID, RegisterDate) VALUES (@PatientID, @MedNumRegisto, @Quantidade, @Posologia, @CodExcecao, @MedInformacoes, @CodJustificacao, @StaffID, @Motive, @CNPEM, @Dosagem, @Embalagem, @FormaFarmaceutica, @FormaFarmaceuticaNome, @SubstanciaAtiva, @SubstanciaAtivaNome, @isDCI, @StatusID, @StatusDate, @StatusStaffID, datetime('now', 'localtime'))",
            "UPDATE PatientMedicamentos SET PatientID = @PatientID, MedNumRegisto = @MedNumRegisto, Quantidade = @Quantidade, Posologia = @Posologia, CodExcecao = @CodExcecao, MedInformacoes = @MedInformacoes, CodJustificacao = @CodJustificacao, StaffID = @StaffID, Motive = @Motive, CNPEM = @CNPEM, Dosagem = @Dosagem, Embalagem = @Embalagem, FormaFarmaceutica = @FormaFarmaceutica, FormaFarmaceuticaNome = @FormaFarmaceuticaNome, SubstanciaAtiva = @SubstanciaAtiva, SubstanciaAtivaNome = @SubstanciaAtivaNome, isDCI = @isDCI, StatusID = @StatusID, StatusDate = @StatusDate, StatusStaffID = @StatusStaffID WHERE ID = @ID; SELECT ID FROM PatientMedicamentos WHERE ID = @ID AND changes() > 0",
        };

        /// <summary>
        /// The statement removes only the PatientMedicamentos row; PatientMedicamentosRecorrencias
        /// rows are not touched by it.
        /// </summary>
        public virtual int _Delete(object ID) => NonQuery(0, ID);
        /// <summary>
        /// Orders by newest RegisterDate first, with ID breaking ties between rows registered at
        /// the same moment.
        /// </summary>
        public virtual dbTITANIUM.PatientMedicamentosDataTable _GetByPatientID(long PatientID) => GetData<dbTITANIUM.PatientMedicamentosDataTable>(1, PatientID);
        /// <summary>
        /// RegisterDate is not an argument because the statement sets it to local time, while
        /// StatusDate comes from the caller.
        /// </summary>
        public virtual int _Insert(object PatientID, object MedNumRegisto, object Quantidade, object Posologia, object CodExcecao, object MedInformacoes, object CodJustificacao, object StaffID, object Motive, object CNPEM, object Dosagem, object Embalagem, object FormaFarmaceutica, object FormaFarmaceuticaNome, object SubstanciaAtiva, object SubstanciaAtivaNome, object isDCI, object StatusID, object StatusDate, object StatusStaffID) => NonQuery(2, PatientID, MedNumRegisto, Quantidade, Posologia, CodExcecao, MedInformacoes, CodJustificacao, StaffID, Motive, CNPEM, Dosagem, Embalagem, FormaFarmaceutica, FormaFarmaceuticaNome, SubstanciaAtiva, SubstanciaAtivaNome, isDCI, StatusID, StatusDate, StatusStaffID);
        /// <summary>
        /// Arguments follow the SET list with ID last, and RegisterDate is left unchanged. The
        /// trailing SELECT returns the ID only when a row with that ID was updated, so a missing
        /// row gives no value.
        /// </summary>
        public virtual object _Update(object ID, object PatientID, object MedNumRegisto, object Quantidade, object Posologia, object CodExcecao, object MedInformacoes, object CodJustificacao, object StaffID, object Motive, object CNPEM, object Dosagem, object Embalagem, object FormaFarmaceutica, object FormaFarmaceuticaNome, object SubstanciaAtiva, object SubstanciaAtivaNome, object isDCI, object StatusID, object StatusDate, object StatusStaffID) => Scalar(3, PatientID, MedNumRegisto, Quantidade, Posologia, CodExcecao, MedInformacoes, CodJustificacao, StaffID, Motive, CNPEM, Dosagem, Embalagem, FormaFarmaceutica, FormaFarmaceuticaNome, SubstanciaAtiva, SubstanciaAtivaNome, isDCI, StatusID, StatusDate, StatusStaffID, ID);
    }
}
