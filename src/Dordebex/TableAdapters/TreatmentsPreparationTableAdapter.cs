/*
 * Links treatments to preparations: it reads all links or one preparation's, deletes all of a
 * preparation's links, inserts one link, or saves a changed row.
 */
using System.Data;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class TreatmentsPreparationTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TreatmentsPreparation";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM TreatmentsPreparation ORDER BY Preparation_ID, Treatment_ID",
            "SELECT * FROM TreatmentsPreparation WHERE Preparation_ID = @Preparation_ID ORDER BY Treatment_ID",
            "DELETE FROM TreatmentsPreparation WHERE Preparation_ID = @Preparation_ID",
            "INSERT INTO TreatmentsPreparation (Treatment_ID, Preparation_ID) VALUES (@Treatment_ID, @Preparation_ID)",
        };

        public virtual dbTITANIUM.TreatmentsPreparationDataTable GetData() => GetData<dbTITANIUM.TreatmentsPreparationDataTable>(0);

        public virtual dbTITANIUM.TreatmentsPreparationDataTable _GetTreatmentsByPreparationID(long Preparation_ID) => GetData<dbTITANIUM.TreatmentsPreparationDataTable>(1, Preparation_ID);

        /// <summary>
        /// Removes every link of the preparation; calling _Insert per treatment afterwards rebuilds
        /// its set.
        /// </summary>
        public virtual int _DeleteByPreparationID(long Preparation_ID) => NonQuery(2, Preparation_ID);

        public virtual int _Insert(object Treatment_ID, object Preparation_ID) => NonQuery(3, Treatment_ID, Preparation_ID);

        /// <summary>
        /// Wraps the single row in an array and passes it to the base Update overload that takes
        /// DataRow[].
        /// </summary>
        public virtual int Update(dbTITANIUM.TreatmentsPreparationRow dataRow) => Update(new DataRow[] { dataRow });
    }
}
