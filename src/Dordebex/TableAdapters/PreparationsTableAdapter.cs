/*
 * Lists preparations by text, lists those linked to a treatment through TreatmentsPreparation, and
 * adds a new preparation whose ID _Insert returns through last_insert_rowid().
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PreparationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Preparations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Preparations ORDER BY PreparationText",
            "SELECT p.* FROM Preparations p JOIN TreatmentsPreparation tp ON tp.Preparation_ID = p.ID WHERE tp.Treatment_ID = @Treatment_ID ORDER BY p.PreparationText",
            "INSERT INTO Preparations (PreparationText) VALUES (@PreparationText); SELECT last_insert_rowid()",
        };

        public virtual dbTITANIUM.PreparationsDataTable GetData() => GetData<dbTITANIUM.PreparationsDataTable>(0);

        /// <summary>
        /// A preparation linked twice to the same treatment appears twice; Treatment_ID arrives as
        /// a string.
        /// </summary>
        public virtual dbTITANIUM.PreparationsDataTable _GetDataByTreatmentID(string Treatment_ID) => GetData<dbTITANIUM.PreparationsDataTable>(1, Treatment_ID);

        public virtual object _Insert(string PreparationText) => Scalar(2, PreparationText);
    }
}
