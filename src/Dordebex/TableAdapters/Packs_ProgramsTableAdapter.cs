/*
 * Links packs to programs: it clears every link of a pack, lists a pack's links, or adds one link
 * and returns its new row ID.
 */
using System;

namespace Dordebex.dbPacksTableAdapters
{
    public partial class Packs_ProgramsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Packs_Programs";

        protected override string[] Queries => new[]
        {
            "DELETE FROM Packs_Programs WHERE PackID = @PackID",
            "SELECT * FROM Packs_Programs WHERE PackID = @PackID ORDER BY ID",
            "INSERT INTO Packs_Programs (PackID, ProgramID) VALUES (@PackID, @ProgramID); SELECT last_insert_rowid()",
        };

        public virtual int _Delete(long PackID) => NonQuery(0, PackID);
        public virtual dbPacks.Packs_ProgramsDataTable _GetByPackID(long PackID) => GetData<dbPacks.Packs_ProgramsDataTable>(1, PackID);
        /// <summary>
        /// The statement returns last_insert_rowid(), and Convert.ToInt64 turns that scalar into a
        /// long.
        /// </summary>
        public virtual long _Insert(object PackID, object ProgramID) => Convert.ToInt64(Scalar(2, PackID, ProgramID));
    }
}
