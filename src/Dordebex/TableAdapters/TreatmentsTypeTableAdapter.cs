/*
 * Reads treatment types as a tree, alphabetically, by colour, or as leaves only, and inserts or
 * updates one type with all eight columns.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class TreatmentsTypeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "TreatmentsType";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM TreatmentsType ORDER BY NodeParent_ID, [Order]",
            "SELECT * FROM TreatmentsType ORDER BY Definition",
            // One row per colour in use.
            "SELECT MIN(ID) AS ID, Color FROM TreatmentsType WHERE IFNULL(Color, '') <> '' GROUP BY Color ORDER BY Color",
            // The types that hold treatments: the leaves of the tree.
            "SELECT * FROM TreatmentsType WHERE ID NOT IN (SELECT NodeParent_ID FROM TreatmentsType WHERE NodeParent_ID IS NOT NULL) ORDER BY Definition",
            "SELECT * FROM TreatmentsType WHERE Color = @Color ORDER BY [Order]",
            @"INSERT INTO TreatmentsType (ID, Definition, [Order], NodeParent_ID, Color, FactConvencaoLoteType, Speciality, GroupSpeciality)
              VALUES (@ID, @Definition, @Order, @NodeParent_ID, @Color, @FactConvencaoLoteType, @Speciality, @GroupSpeciality);
              SELECT * FROM TreatmentsType WHERE ID = @ID",
            @"UPDATE TreatmentsType SET ID = @ID, Definition = @Definition, [Order] = @Order, NodeParent_ID = @NodeParent_ID, Color = @Color,
                FactConvencaoLoteType = @FactConvencaoLoteType, Speciality = @Speciality, GroupSpeciality = @GroupSpeciality WHERE ID = @ID",
        };

        /// <summary>
        /// Tree order: rows are grouped by NodeParent_ID, and each group is sorted by Order.
        /// </summary>
        public virtual dbTITANIUM.TreatmentsTypeDataTable GetData() => GetData<dbTITANIUM.TreatmentsTypeDataTable>(0);

        public virtual dbTITANIUM.TreatmentsTypeDataTable _GetAll() => GetData<dbTITANIUM.TreatmentsTypeDataTable>(1);

        /// <summary>
        /// Only ID and Color are selected, one row per distinct non-empty Color, carrying the
        /// smallest ID that uses it.
        /// </summary>
        public virtual dbTITANIUM.TreatmentsTypeDataTable _GetColors() => GetData<dbTITANIUM.TreatmentsTypeDataTable>(2);

        /// <summary>
        /// The subquery drops NULL parents because a single NULL in a NOT IN list would make every
        /// comparison unknown and return no rows.
        /// </summary>
        public virtual dbTITANIUM.TreatmentsTypeDataTable _Get4List() => GetData<dbTITANIUM.TreatmentsTypeDataTable>(3);

        public virtual dbTITANIUM.TreatmentsTypeDataTable _GetDataByColor(string Color) => GetData<dbTITANIUM.TreatmentsTypeDataTable>(4, Color);

        public virtual dbTITANIUM.TreatmentsTypeDataTable _Insert(short ID, string Definition, short Order, short NodeParent_ID, string Color, string FactConvencaoLoteType, string Speciality, string GroupSpeciality) =>
            GetData<dbTITANIUM.TreatmentsTypeDataTable>(5, ID, Definition, Order, NodeParent_ID, Color, FactConvencaoLoteType, Speciality, GroupSpeciality);

        /// <summary>
        /// ID both matches the row and is set to itself, so this call cannot renumber a type.
        /// </summary>
        public virtual int _Update(short ID, string Definition, short Order, short NodeParent_ID, string Color, string FactConvencaoLoteType, string Speciality, string GroupSpeciality) =>
            NonQuery(6, ID, Definition, Order, NodeParent_ID, Color, FactConvencaoLoteType, Speciality, GroupSpeciality);
    }
}
