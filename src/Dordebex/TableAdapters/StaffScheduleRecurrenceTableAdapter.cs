/*
 * Reads a schedule recurrence by ID and inserts new ones, each a Definition with its XmlData.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffScheduleRecurrenceTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffScheduleRecurrence";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffScheduleRecurrence WHERE ID = @ID",
            "INSERT INTO StaffScheduleRecurrence (Definition, XmlData) VALUES (@Definition, @XmlData); SELECT * FROM StaffScheduleRecurrence WHERE ID = last_insert_rowid()",
        };

        public virtual dbTITANIUM.StaffScheduleRecurrenceDataTable _GetByID(long ID) => GetData<dbTITANIUM.StaffScheduleRecurrenceDataTable>(0, ID);

        /// <summary>
        /// The inserted row is selected back through last_insert_rowid(), so the returned table
        /// holds it with its new ID.
        /// </summary>
        public virtual dbTITANIUM.StaffScheduleRecurrenceDataTable _Insert(object Definition, object XmlData) => GetData<dbTITANIUM.StaffScheduleRecurrenceDataTable>(1, Definition, XmlData);
    }
}
