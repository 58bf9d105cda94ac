namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class CurrentAccountTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CurrentAccount";

        protected override string[] Queries => new[]
        {
            // The last document of the series, clinic and type: the next one takes the following number and chains its hash.
            "SELECT * FROM CurrentAccount WHERE Serie = @Serie AND Clinic_ID = @Clinic_ID AND DocumentType = @DocumentType ORDER BY ID DESC LIMIT 1",
            "SELECT * FROM CurrentAccount ORDER BY Date, GuID",
            // Every criterion applies when given: ids and numbers other than 0, texts not empty, the checked date ranges and status.
            @"SELECT * FROM CurrentAccount
              WHERE (@IdIni = 0 OR ID >= @IdIni) AND (@IdFim = 0 OR ID <= @IdFim)
                AND (IFNULL(@Serie, '') = '' OR Serie = @Serie) AND (IFNULL(@Clinic_ID, '') = '' OR Clinic_ID = @Clinic_ID)
                AND (IFNULL(@DocumentType, '') = '' OR DocumentType = @DocumentType)
                AND (@FK_ID = 0 OR FK_ID = @FK_ID) AND (IFNULL(@FK_ID2, '') = '' OR FK_ID2 = @FK_ID2) AND (@Type_ID = 0 OR Type_ID = @Type_ID)
                AND Date >= date(@DtIni) AND Date < date(@DtFim, '+1 day')
                AND (@CheckStatus = 0 OR Status = @Status) AND (IFNULL(@Staff_ID, '') = '' OR Staff_ID = @Staff_ID)
                AND (@CheckPayDates = 0 OR (PaymentDate >= date(@DtPayIni) AND PaymentDate < date(@DtPayFim, '+1 day')))
                AND (IFNULL(@PaymentType, '') = '' OR PaymentType = @PaymentType)
                AND (@CheckValidationDates = 0 OR (SupplierValidationDate >= date(@DtValIni) AND SupplierValidationDate < date(@DtValFim, '+1 day')))
              ORDER BY Date, GuID",
            // The document and the ones that refer to it (receipts, credit notes).
            "SELECT * FROM CurrentAccount WHERE GuID = @GuID OR Ref_GuID = @GuID ORDER BY Date, GuID",
            "SELECT * FROM CurrentAccount WHERE Ref_GuID = @Ref_GuID ORDER BY Date, GuID",
            // Cancels the document: Status false, with the date, the reason and who cancelled it.
            "UPDATE CurrentAccount SET Status = 0, StatusDate = datetime('now', 'localtime'), StatusReason = @StatusReason, StatusStaff_ID = @StatusStaff_ID WHERE GuID = @GuID",
        };

        // The date only bounds the caller's next document: the number follows the series' last one whatever its date.
        public virtual dbTITANIUM.CurrentAccountDataTable _GetNextNumber(string Serie, string Clinic_ID, string DocumentType, System.DateTime Date) =>
            GetData<dbTITANIUM.CurrentAccountDataTable>(0, Serie, Clinic_ID, DocumentType);

        public virtual dbTITANIUM.CurrentAccountDataTable _GetCurrentAccount_Documents() => GetData<dbTITANIUM.CurrentAccountDataTable>(1);

        // The logged-in staff member (LoginStaff_ID) is not a criterion: Staff_ID is.
        public virtual dbTITANIUM.CurrentAccountDataTable _GetCurrentAccount_DocumentsByFilter(long IdIni, long IdFim, string Serie, string Clinic_ID, string DocumentType, long FK_ID, string FK_ID2, short Type_ID,
            System.DateTime DtIni, System.DateTime DtFim, bool CheckStatus, bool Status, string Staff_ID, bool CheckPayDates, System.DateTime DtPayIni, System.DateTime DtPayFim, string PaymentType,
            bool CheckValidationDates, System.DateTime DtValIni, System.DateTime DtValFim, string LoginStaff_ID) =>
            GetData<dbTITANIUM.CurrentAccountDataTable>(2, IdIni, IdFim, Serie, Clinic_ID, DocumentType, FK_ID, FK_ID2, Type_ID, DtIni, DtFim, CheckStatus, Status, Staff_ID,
                CheckPayDates, DtPayIni, DtPayFim, PaymentType, CheckValidationDates, DtValIni, DtValFim);

        public virtual dbTITANIUM.CurrentAccountDataTable _GetCurrentAcount_FacturaDocuments(long GuID) => GetData<dbTITANIUM.CurrentAccountDataTable>(3, GuID);

        public virtual dbTITANIUM.CurrentAccountDataTable _GetCurrentAccount_ByRefGuId(long Ref_GuID) => GetData<dbTITANIUM.CurrentAccountDataTable>(4, Ref_GuID);

        // Both staff arguments carry the logged-in staff member; the first is recorded as who cancelled.
        public virtual int _SetStatus(long GuID, string StatusStaff_ID, string StatusReason, string Staff_ID) => NonQuery(5, StatusReason, StatusStaff_ID, GuID);
    }
}
