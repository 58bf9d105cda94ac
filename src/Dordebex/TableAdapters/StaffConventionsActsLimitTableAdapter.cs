namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffConventionsActsLimitTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffConventionsActsLimit";

        protected override string[] Queries => new[]
        {
            // A limit (TypeValue acts a day) of the doctor on a treatment's price (P) or on a treatment type (TT), for one convention or
            // group (Value; none: every convention). Resultado tells whether the acts already given that day plus the new ones pass it.
            @"SELECT CASE WHEN EXISTS (SELECT 1 FROM StaffConventionsActsLimit l
                WHERE l.Staff_ID = @Staff_ID AND (IFNULL(l.[Value], '') = '' OR l.[Value] = @Convencao OR l.[Value] = @GrupoConv)
                  AND ((l.Node_Type = 'TT' AND l.Node_ID = @TreatmentsType_ID) OR (l.Node_Type = 'P' AND l.Node_ID IN (SELECT ID FROM Prices WHERE Treatment_ID = @Treatment_ID)))
                  AND (SELECT IFNULL(SUM(IFNULL(i.Quantity, 1)), 0) FROM PatientTreatmentsInvoice i
                       WHERE i.Staff_ID = l.Staff_ID AND date(i.AppointmentDate) = date(@Dia) AND (IFNULL(l.[Value], '') = '' OR i.Convencao = @Convencao)
                         AND (CASE l.Node_Type WHEN 'P' THEN i.Treatment_ID = @Treatment_ID
                              ELSE i.Treatment_ID IN (SELECT ID FROM Treatments WHERE TreatmentsType_ID = l.Node_ID) END)) + @Count > l.TypeValue)
              THEN 'Limite de actos excedido' ELSE 'OK' END AS Resultado",
            // A new row (ID not above 0) is added, an existing one is replaced.
            @"INSERT INTO StaffConventionsActsLimit (ID, Staff_ID, Node_ID, Node_Type, TypeValue, [Value], ParentNode_ID)
              VALUES (CASE WHEN @ID > 0 THEN @ID END, @Staff_ID, @Node_ID, @Node_Type, @TypeValue, @Value, @ParentNode_ID)
              ON CONFLICT(ID) DO UPDATE SET Staff_ID = excluded.Staff_ID, Node_ID = excluded.Node_ID, Node_Type = excluded.Node_Type,
                TypeValue = excluded.TypeValue, [Value] = excluded.[Value], ParentNode_ID = excluded.ParentNode_ID",
        };

        public virtual dbTITANIUM.StaffConventionsActsLimitDataTable _GetLimits(string Staff_ID, string Convencao, string Treatment_ID, System.DateTime Dia, short Count, string GrupoConv, long TreatmentsType_ID) =>
            GetData<dbTITANIUM.StaffConventionsActsLimitDataTable>(0, Staff_ID, Convencao, GrupoConv, TreatmentsType_ID, Treatment_ID, Dia, Count);

        public virtual int _Set(long? ID, string Staff_ID, long? Node_ID, string Node_Type, decimal? TypeValue, string Value, long? ParentNode_ID) =>
            NonQuery(1, ID, Staff_ID, Node_ID, Node_Type, TypeValue, Value, ParentNode_ID);
    }
}
