/*
 * Reads and writes clinical report codes through a fixed list of SQL statements, and each method
 * passes its statement's position in Queries to GetData for row sets or to NonQuery for writes.
 * The arguments follow the order in which their parameters first appear in the statement, which is
 * why _Update passes ID last.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class CodesClinicalReportsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CodesClinicalReports";

        /// <summary>
        /// The two list queries return ID, Code, Name, Type and TemplateType but not Template, so
        /// only rows from the SELECT * queries carry the template text.
        /// </summary>
        protected override string[] Queries => new[]
        {
            "DELETE FROM CodesClinicalReports WHERE ID = @ID",
            "SELECT ID, Code, Name, Type, TemplateType FROM CodesClinicalReports ORDER BY Code",
            // The codes that carry a template, to pick a diary template from.
            "SELECT ID, Code, Name, Type, TemplateType FROM CodesClinicalReports WHERE IFNULL(Template, '') <> '' ORDER BY Name",
            "SELECT * FROM CodesClinicalReports WHERE Code = @Code",
            "SELECT * FROM CodesClinicalReports WHERE ID = @ID",
            "SELECT * FROM CodesClinicalReports ORDER BY Code",
            @"INSERT INTO CodesClinicalReports (Code, Name, Type, Template, TemplateType) VALUES (@Code, @Name, @Type, @Template, @TemplateType);
              SELECT * FROM CodesClinicalReports WHERE ID = last_insert_rowid()",
            "UPDATE CodesClinicalReports SET Code = @Code, Name = @Name, Type = @Type, Template = @Template, TemplateType = @TemplateType WHERE ID = @ID",
        };

        public virtual int _Delete(long ID) => NonQuery(0, ID);

        public virtual dbTITANIUM.CodesClinicalReportsDataTable _Get4List() => GetData<dbTITANIUM.CodesClinicalReportsDataTable>(1);

        /// <summary>
        /// IFNULL makes a NULL Template count as empty, so codes with no template and codes with a
        /// blank one are both left out. This list is ordered by Name, while _Get4List is ordered by
        /// Code.
        /// </summary>
        public virtual dbTITANIUM.CodesClinicalReportsDataTable _Get4ListDiaryTemplate() => GetData<dbTITANIUM.CodesClinicalReportsDataTable>(2);

        public virtual dbTITANIUM.CodesClinicalReportsDataTable _GetDataByCode(string Code) => GetData<dbTITANIUM.CodesClinicalReportsDataTable>(3, Code);

        public virtual dbTITANIUM.CodesClinicalReportsDataTable _GetDataByID(long ID) => GetData<dbTITANIUM.CodesClinicalReportsDataTable>(4, ID);

        public virtual dbTITANIUM.CodesClinicalReportsDataTable _GetList() => GetData<dbTITANIUM.CodesClinicalReportsDataTable>(5);

        /// <summary>
        /// Inserts the row, then selects it by last_insert_rowid() in the same batch, so the
        /// returned table holds the new row with its assigned ID.
        /// </summary>
        public virtual dbTITANIUM.CodesClinicalReportsDataTable _Insert(object Code, object Name, object Type, object Template, string TemplateType) => GetData<dbTITANIUM.CodesClinicalReportsDataTable>(6, Code, Name, Type, Template, TemplateType);

        public virtual int _Update(object ID, object Code, object Name, object Type, object Template, object TemplateType) => NonQuery(7, Code, Name, Type, Template, TemplateType, ID);
    }
}
