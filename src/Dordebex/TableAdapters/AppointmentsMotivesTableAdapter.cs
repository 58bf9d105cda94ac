/*
 * Lists appointment motives sorted by Definition for a selection list.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsMotivesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsMotives";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM AppointmentsMotives WHERE @ActiveOnly = 0 OR Active = 1 ORDER BY Definition",
        };

        public virtual dbTITANIUM.AppointmentsMotivesDataTable _Get4Combo(bool ActiveOnly) => GetData<dbTITANIUM.AppointmentsMotivesDataTable>(0, ActiveOnly);
    }
}
