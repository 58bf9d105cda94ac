/*
 * Filters the log by a day span and several optional criteria in a single SQL statement, newest
 * Date first and then highest ID.
 */
using System;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class LogTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Log";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Log WHERE date(Date) BETWEEN date(@DateIni) AND date(@DateFim) AND (@ID = 0 OR (CASE WHEN @Type = 0 THEN Local_ID ELSE Clinic_ID END) = @ID) AND (IFNULL(@ListProgramIDs, '') = '' OR ',' || replace(@ListProgramIDs, ' ', '') || ',' LIKE '%,' || Program_ID || ',%') AND (IFNULL(@StaffID, '') = '' OR Staff_ID = @StaffID) AND (@Action = 0 OR Operation = CASE @Action WHEN 4 THEN 'Added' WHEN 8 THEN 'Deleted' WHEN 16 THEN 'Modified' END) ORDER BY Date DESC, ID DESC",
        };

        /// <summary>
        /// Both ends compare by day only, so they are inclusive. ID 0 skips the location test;
        /// otherwise Type 0 matches Local_ID and any other Type matches Clinic_ID. A null or empty
        /// ListProgramIDs or StaffID skips that test. Action 4, 8 or 16 picks Added, Deleted or
        /// Modified, 0 keeps all, and any other value matches no row. For "3, 7" the spaces are
        /// dropped and the list becomes ",3,7,", which matches Program_ID 7 through '%,7,%' but not
        /// 17.
        /// </summary>
        public virtual dbTITANIUM.LogDataTable _GetByFilter(DateTime DateIni, DateTime DateFim, long ID, short Type, string ListProgramIDs, string StaffID, short Action) => GetData<dbTITANIUM.LogDataTable>(0, DateIni, DateFim, ID, Type, ListProgramIDs, StaffID, Action);
    }
}
