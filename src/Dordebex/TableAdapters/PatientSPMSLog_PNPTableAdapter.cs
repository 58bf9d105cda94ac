/*
 * Reads the PatientSPMSLog_PNP rows of one requisition number in ID order; a number with no rows
 * returns none.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientSPMSLog_PNPTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientSPMSLog_PNP";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientSPMSLog_PNP WHERE NumRequisicao = @NumRequisicao ORDER BY ID",
        };

        public virtual dbTITANIUM.PatientSPMSLog_PNPDataTable GetByNumRequisicao(string NumRequisicao) => GetData<dbTITANIUM.PatientSPMSLog_PNPDataTable>(0, NumRequisicao);
    }
}
