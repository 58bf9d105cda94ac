/*
 * Reads and saves the document series of current account documents. One SELECT returns the active
 * series of a clinic location and another runs a filtered search, while saving is a single upsert
 * keyed on ID. Each method passes its statement's position in Queries, with the arguments in the
 * order their parameters first appear.
 */
using System;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class CurrentAccountSeriesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CurrentAccountSeries";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM CurrentAccountSeries WHERE Active = 1 AND ClinicsLocations_ID = @ClinicsLocations_ID ORDER BY Definition",
            // An empty filter matches every series.
            "SELECT * FROM CurrentAccountSeries WHERE (IFNULL(@Clinics_ID, '') = '' OR Clinics_ID = @Clinics_ID) AND (@ClinicsLocations_ID = 0 OR ClinicsLocations_ID = @ClinicsLocations_ID) " +
            "AND (IFNULL(@Definition, '') = '' OR Definition = @Definition) ORDER BY Definition",
            // ID 0 adds a series, any other ID rewrites that series.
            "INSERT INTO CurrentAccountSeries (ID, Definition, DefinitionTo, Active, StartDate, Clinics_ID, ClinicsLocations_ID, ValidationCode_FT, ValidationCode_NC, ValidationCode_ND, ValidationCode_RB) " +
            "VALUES (NULLIF(@ID, 0), @Definition, @DefinitionTo, @Active, @StartDate, @Clinics_ID, @ClinicsLocations_ID, @ValidationCode_FT, @ValidationCode_NC, @ValidationCode_ND, @ValidationCode_RB) " +
            "ON CONFLICT(ID) DO UPDATE SET Definition = excluded.Definition, DefinitionTo = excluded.DefinitionTo, Active = excluded.Active, StartDate = excluded.StartDate, " +
            "Clinics_ID = excluded.Clinics_ID, ClinicsLocations_ID = excluded.ClinicsLocations_ID, ValidationCode_FT = excluded.ValidationCode_FT, " +
            "ValidationCode_NC = excluded.ValidationCode_NC, ValidationCode_ND = excluded.ValidationCode_ND, ValidationCode_RB = excluded.ValidationCode_RB",
        };

        /// <summary>
        /// Only series with Active = 1 are returned; inactive series can be found through _Get.
        /// </summary>
        public virtual dbTITANIUM.CurrentAccountSeriesDataTable _GetSeries(long ClinicsLocations_ID) => GetData<dbTITANIUM.CurrentAccountSeriesDataTable>(0, ClinicsLocations_ID);

        /// <summary>
        /// Example: Clinics_ID "", ClinicsLocations_ID 0 and a null Definition return every series.
        /// ClinicsLocations_ID 3 with the other filters empty returns only location 3's series, for
        /// every clinic and in every active state.
        /// </summary>
        public virtual dbTITANIUM.CurrentAccountSeriesDataTable _Get(string ESCOLHA, string Clinics_ID, long ClinicsLocations_ID, string Definition) => GetData<dbTITANIUM.CurrentAccountSeriesDataTable>(1, Clinics_ID, ClinicsLocations_ID, Definition);

        /// <summary>
        /// NULLIF turns ID 0 into NULL, which cannot conflict with an existing ID, so a new row is
        /// inserted. An existing ID conflicts, and DO UPDATE then rewrites every column except ID.
        /// A nonzero ID that is not yet present is inserted with that ID.
        /// </summary>
        public virtual int _Update(string ESCOLHA, short ID, string Definition, string DefinitionTo, bool Active, DateTime StartDate, string Clinics_ID, long ClinicsLocations_ID, string ValidationCode_FT, string ValidationCode_NC, string ValidationCode_ND, string ValidationCode_RB) =>
            NonQuery(2, ID, Definition, DefinitionTo, Active, StartDate, Clinics_ID, ClinicsLocations_ID, ValidationCode_FT, ValidationCode_NC, ValidationCode_ND, ValidationCode_RB);
    }
}
