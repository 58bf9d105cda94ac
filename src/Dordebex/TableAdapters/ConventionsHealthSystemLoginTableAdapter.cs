/*
 * Reads health system login rows in three ways: all of them, those of one convention, or those of
 * one clinic. Each read is a SELECT * with at most one equality filter and no ordering.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ConventionsHealthSystemLoginTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ConventionsHealthSystemLogin";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ConventionsHealthSystemLogin",
            "SELECT * FROM ConventionsHealthSystemLogin WHERE Convencao_ID = @Convencao_ID",
            "SELECT * FROM ConventionsHealthSystemLogin WHERE Clinic_ID = @Clinic_ID",
        };

        /// <summary>
        /// There is no ORDER BY, so the rows come back in whatever order the database returns them.
        /// </summary>
        public virtual dbTITANIUM.ConventionsHealthSystemLoginDataTable GetData() => GetData<dbTITANIUM.ConventionsHealthSystemLoginDataTable>(0);

        /// <summary>
        /// Convention and clinic IDs are text here, like the string IDs used by the other
        /// convention adapters.
        /// </summary>
        public virtual dbTITANIUM.ConventionsHealthSystemLoginDataTable _GetByConvencaoID(string Convencao_ID) => GetData<dbTITANIUM.ConventionsHealthSystemLoginDataTable>(1, Convencao_ID);

        public virtual dbTITANIUM.ConventionsHealthSystemLoginDataTable _GetByClinicID(string Clinic_ID) => GetData<dbTITANIUM.ConventionsHealthSystemLoginDataTable>(2, Clinic_ID);
    }
}
