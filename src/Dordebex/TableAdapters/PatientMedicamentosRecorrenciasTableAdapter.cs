/*
 * Maintains the recurrence rows of a patient's medication. It deletes or reads a row by ID, lists
 * those of one PatientMedicamentosID, inserts a row, and updates one. Each method hands over its
 * arguments in the order the statement first uses the parameters, so on update the row ID comes
 * last.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientMedicamentosRecorrenciasTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientMedicamentosRecorrencias";

        protected override string[] Queries => new[]
        {
            "DELETE FROM PatientMedicamentosRecorrencias WHERE ID = @ID",
            "SELECT * FROM PatientMedicamentosRecorrencias WHERE ID = @ID",
            "SELECT * FROM PatientMedicamentosRecorrencias WHERE PatientMedicamentosID = @PatientMedicamentosID ORDER BY ID",
            "INSERT INTO PatientMedicamentosRecorrencias (PatientMedicamentosID, Dose, DuracaoVal, DuracaoUni, RecorrenciaTipo, AlturaDia, Refeicao, IntRegularVal, IntRegularUni, IntIrregularDiaSemana, AlternadoMedicamentoID) VALUES (@PatientMedicamentosID, @Dose, @DuracaoVal, @DuracaoUni, @RecorrenciaTipo, @AlturaDia, @Refeicao, @IntRegularVal, @IntRegularUni, @IntIrregularDiaSemana, @AlternadoMedicamentoID)",
            "UPDATE PatientMedicamentosRecorrencias SET Dose = @Dose, DuracaoVal = @DuracaoVal, DuracaoUni = @DuracaoUni, RecorrenciaTipo = @RecorrenciaTipo, AlturaDia = @AlturaDia, Refeicao = @Refeicao, IntRegularVal = @IntRegularVal, IntRegularUni = @IntRegularUni, IntIrregularDiaSemana = @IntIrregularDiaSemana, AlternadoMedicamentoID = @AlternadoMedicamentoID WHERE ID = @ID; SELECT ID FROM PatientMedicamentosRecorrencias WHERE ID = @ID AND changes() > 0",
        };

        public virtual int _Delete(long ID) => NonQuery(0, ID);
        public virtual dbTITANIUM.PatientMedicamentosRecorrenciasDataTable _GetByID(long ID) => GetData<dbTITANIUM.PatientMedicamentosRecorrenciasDataTable>(1, ID);
        /// <summary>
        /// Returns the rows of one medication, in ID order.
        /// </summary>
        public virtual dbTITANIUM.PatientMedicamentosRecorrenciasDataTable _GetByMedicamentoID(long PatientMedicamentosID) => GetData<dbTITANIUM.PatientMedicamentosRecorrenciasDataTable>(2, PatientMedicamentosID);
        /// <summary>
        /// The statement sets no column itself, so every stored value, AlternadoMedicamentoID
        /// included, comes from the caller in column order.
        /// </summary>
        public virtual int _Insert(object PatientMedicamentosID, object Dose, object DuracaoVal, object DuracaoUni, object RecorrenciaTipo, object AlturaDia, object Refeicao, object IntRegularVal, object IntRegularUni, object IntIrregularDiaSemana, object AlternadoMedicamentoID) => NonQuery(3, PatientMedicamentosID, Dose, DuracaoVal, DuracaoUni, RecorrenciaTipo, AlturaDia, Refeicao, IntRegularVal, IntRegularUni, IntIrregularDiaSemana, AlternadoMedicamentoID);
        /// <summary>
        /// The trailing SELECT gives the ID back only when the UPDATE matched a row, so an unknown
        /// ID yields no value. PatientMedicamentosID is not in the SET list, so a recurrence stays
        /// with its medication.
        /// </summary>
        public virtual object _Update(object ID, object Dose, object DuracaoVal, object DuracaoUni, object RecorrenciaTipo, object AlturaDia, object Refeicao, object IntRegularVal, object IntRegularUni, object IntIrregularDiaSemana, object AlternadoMedicamentoID) => Scalar(4, Dose, DuracaoVal, DuracaoUni, RecorrenciaTipo, AlturaDia, Refeicao, IntRegularVal, IntRegularUni, IntIrregularDiaSemana, AlternadoMedicamentoID, ID);
    }
}
