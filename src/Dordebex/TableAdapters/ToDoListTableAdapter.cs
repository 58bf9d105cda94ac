namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ToDoListTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The name of the table this adapter maps to.
        /// </summary>
        protected override string TableName => "ToDoList";
    }
}
