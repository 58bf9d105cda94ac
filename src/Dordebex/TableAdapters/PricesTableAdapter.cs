namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PricesTableAdapter : TableAdapterBase
    {
        // The act-limit tree of a speciality: the treatment types (Node_Type TT, under their parent type) and the prices of their
        // treatments (Node_Type P, under the treatment's type) that serve every doctor or this one, each with the doctor's limit.
        private const string ActsLimitTree =
            @"WITH Nodes AS (
                SELECT 'TT' AS Node_Type, tt.ID AS Node_ID, tt.NodeParent_ID AS ParentNode_ID, NULL AS Table_ID, NULL AS Treatment_ID, NULL AS Code, tt.Definition, NULL AS [Value]
                FROM TreatmentsType tt WHERE IFNULL(@Speciality, '') = '' OR tt.Speciality = @Speciality
                UNION ALL
                SELECT 'P', p.ID, t.TreatmentsType_ID, p.Table_ID, p.Treatment_ID, p.Code, IFNULL(p.Definition, t.Definition), p.[Value]
                FROM Prices p JOIN Treatments t ON t.ID = p.Treatment_ID JOIN TreatmentsType tt ON tt.ID = t.TreatmentsType_ID
                WHERE (IFNULL(@Speciality, '') = '' OR tt.Speciality = @Speciality) AND (p.Staff_ID IS NULL OR p.Staff_ID = @Staff_ID))
              SELECT row_number() OVER (ORDER BY n.Node_Type DESC, n.Node_ID) AS ID, n.*, @Staff_ID AS Staff_ID, l.ID AS Limit_ID, l.TypeValue, l.[Value] AS Limit_Convencao
              FROM Nodes n LEFT JOIN StaffConventionsActsLimit l ON l.Staff_ID = @Staff_ID AND l.Node_Type = n.Node_Type AND l.Node_ID = n.Node_ID";

        protected override string TableName => "Prices";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Prices ORDER BY Table_ID, Definition",
            "SELECT * FROM Prices WHERE ID = @ID",
            "SELECT * FROM Prices WHERE Table_ID = @Table_ID ORDER BY Definition",
            // The plan's prices of the active treatments.
            "SELECT p.* FROM Prices p JOIN Treatments t ON t.ID = p.Treatment_ID WHERE p.Table_ID = @Table_ID AND IFNULL(t.Active, 1) = 1 ORDER BY p.Definition",
            // ids: the price tables, separated by commas; the invoice menu leaves out other doctors' prices.
            "SELECT * FROM Prices WHERE ',' || @Ids || ',' LIKE '%,' || Table_ID || ',%' AND (Staff_ID IS NULL OR Staff_ID = @Staff_ID) ORDER BY Table_ID, Definition",
            "SELECT * FROM Prices WHERE ',' || @Ids || ',' LIKE '%,' || Table_ID || ',%' ORDER BY Table_ID, Definition",
            @"SELECT p.* FROM Prices p JOIN Treatments t ON t.ID = p.Treatment_ID LEFT JOIN TreatmentsType tt ON tt.ID = t.TreatmentsType_ID
              WHERE p.Staff_ID = @Staff_ID AND (IFNULL(@Speciality, '') = '' OR tt.Speciality = @Speciality) ORDER BY p.Definition",
            // Copies into the main table the prices of the second table's treatments that it lacks.
            @"INSERT INTO Prices (Table_ID, Treatment_ID, Code, Definition, Staff_ID, [Value], ConvencaoValue, PatientValue)
              SELECT @MainTable, s.Treatment_ID, s.Code, s.Definition, s.Staff_ID, s.[Value], s.ConvencaoValue, s.PatientValue FROM Prices s
              WHERE s.Table_ID = @SecondTable AND NOT EXISTS (SELECT 1 FROM Prices m WHERE m.Table_ID = @MainTable AND m.Treatment_ID = s.Treatment_ID)",
            ActsLimitTree + " ORDER BY ID",
            // getInfoType 0: the children of nodeParentID; otherwise the node of the treatment (or of the type) itself, with its parent.
            "SELECT * FROM (" + ActsLimitTree + @") WHERE CASE WHEN @GetInfoType = 0 THEN ParentNode_ID = @NodeParent_ID
                ELSE (Node_Type = 'P' AND Treatment_ID = @Treatment_ID) OR (Node_Type = 'TT' AND Node_ID = @TreatmentsType_ID) END ORDER BY ID",
        };

        public virtual dbTITANIUM.PricesDataTable _GetList() => GetData<dbTITANIUM.PricesDataTable>(0);

        public virtual dbTITANIUM.PricesDataTable _GetById(string ID) => GetData<dbTITANIUM.PricesDataTable>(1, ID);

        public virtual dbTITANIUM.PricesDataTable _GetByTableId(string Table_ID) => GetData<dbTITANIUM.PricesDataTable>(2, Table_ID);

        public virtual dbTITANIUM.PricesDataTable _Get4Plan(string Table_ID) => GetData<dbTITANIUM.PricesDataTable>(3, Table_ID);

        public virtual dbTITANIUM.PricesDataTable _GetMenuInvoice(string Ids, string Staff_ID) => GetData<dbTITANIUM.PricesDataTable>(4, Ids, Staff_ID);

        public virtual dbTITANIUM.PricesDataTable _GetMenuTreatments(string Ids) => GetData<dbTITANIUM.PricesDataTable>(5, Ids);

        public virtual dbTITANIUM.PricesDataTable _GetMenu4StaffTable(string Staff_ID, string Speciality) => GetData<dbTITANIUM.PricesDataTable>(6, Staff_ID, Speciality);

        public virtual int _Import(string MainTable, string SecondTable) => NonQuery(7, MainTable, SecondTable);

        public virtual dbTITANIUM.PricesDataTable _ActsLimitGet4Tree(string Staff_ID, string Speciality) => GetData<dbTITANIUM.PricesDataTable>(8, Speciality, Staff_ID);

        public virtual dbTITANIUM.PricesDataTable _ActsLimitGet4TreeWithParentInfo(string Staff_ID, string Treatment_ID, string TreatmentsType_ID, string NodeParent_ID, string Speciality, short GetInfoType) =>
            GetData<dbTITANIUM.PricesDataTable>(9, Speciality, Staff_ID, GetInfoType, NodeParent_ID, Treatment_ID, TreatmentsType_ID);
    }
}
