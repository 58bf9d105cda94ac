-- dbTITANIUM on SQLite: the tables the table adapters read and write, one by one as they join the build.

CREATE TABLE IF NOT EXISTS Errors (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    ClientID TEXT,
    Version TEXT,
    Staff_ID TEXT,
    Program_ID INTEGER,
    Error_ID INTEGER,
    Message TEXT,
    Comment TEXT,
    Trace TEXT
);

CREATE TABLE IF NOT EXISTS Log (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    Staff_ID TEXT,
    Operation TEXT,
    Program_ID INTEGER,
    Description TEXT,
    Local_ID INTEGER,
    Clinic_ID INTEGER,
    TableName TEXT
);

CREATE TABLE IF NOT EXISTS CyvetroAnalises (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Data_ID TEXT,
    Data_Parent_ID TEXT,
    Definition TEXT,
    Code TEXT,
    OriginalID TEXT,
    Grupo TEXT,
    Speciality TEXT,
    UNIQUE (Data_ID)
);

CREATE TABLE IF NOT EXISTS CyvetroConnections (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Active BOOLEAN,
    [Default] BOOLEAN,
    EntidadeID INTEGER,
    Name TEXT,
    Password TEXT,
    PostoID INTEGER,
    Url TEXT,
    Username TEXT
);

CREATE TABLE IF NOT EXISTS CyvetroTiposUtenteMap (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ConnectionID INTEGER,
    EnumID INTEGER,
    TUT_DEFINICAO TEXT,
    TUT_ID TEXT
);

CREATE TABLE IF NOT EXISTS Faqs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Content TEXT,
    Question TEXT,
    Active BOOLEAN DEFAULT 1
);

CREATE TABLE IF NOT EXISTS Faqs_Programs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FaqID INTEGER,
    ProgramID INTEGER
);

CREATE TABLE IF NOT EXISTS Packs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Content TEXT,
    Description TEXT,
    Name TEXT,
    StartDate DATETIME,
    Active BOOLEAN DEFAULT 1
);

CREATE TABLE IF NOT EXISTS Packs_Programs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PackID INTEGER,
    ProgramID INTEGER
);

CREATE TABLE IF NOT EXISTS Tickets (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ProgramID INTEGER,
    StaffID TEXT,
    StatusID INTEGER,
    Subject TEXT,
    TypeID INTEGER,
    RegisterDate DATETIME
);

CREATE TABLE IF NOT EXISTS TicketsBody (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Message TEXT,
    StaffID TEXT,
    TicketID INTEGER,
    RegisterDate DATETIME,
    Active BOOLEAN DEFAULT 1
);

CREATE TABLE IF NOT EXISTS TicketsAttachments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AttachmentType TEXT,
    Content TEXT,
    MessageID INTEGER,
    StaffID TEXT,
    TicketID INTEGER
);

CREATE TABLE IF NOT EXISTS TicketsAttachmentsType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TicketsStatus (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS TicketsType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS ACCExcecoesCategoriasRestricoes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Categoria TEXT,
    ACCRestricoesAdaptacoes_ID INTEGER
);

CREATE TABLE IF NOT EXISTS ACCHistorico (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PatientID INTEGER,
    StaffID TEXT,
    RegisterDate DATETIME,
    Offline BOOLEAN DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ACCRestricoesAdaptacoes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS ClientsSuppliersPatient (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientSupplier_ID INTEGER,
    Patient_ID INTEGER,
    DefaultOwner INTEGER DEFAULT 0
);

CREATE TABLE IF NOT EXISTS ClientsSuppliersPayments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientSupplier_ID INTEGER
);

CREATE TABLE IF NOT EXISTS EmailReports (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EmailBCC TEXT,
    EmailBody TEXT,
    EmailCC TEXT,
    EmailSettings_ID INTEGER,
    EmailSubject TEXT,
    EmailTo TEXT,
    ReportName TEXT
);

CREATE TABLE IF NOT EXISTS EmailSettings (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Email TEXT,
    Password TEXT,
    Port TEXT,
    Smtp TEXT,
    Ssl TEXT,
    Username TEXT
);

CREATE TABLE IF NOT EXISTS FinancialEntities (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS ItemsProperties (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Enum_ID INTEGER,
    Item_ID INTEGER
);

CREATE TABLE IF NOT EXISTS LabWorkOrder (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER
);

CREATE TABLE IF NOT EXISTS LabWorkOrderDiary (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LabWorkOrder_ID INTEGER
);

CREATE TABLE IF NOT EXISTS LabWorkOrderToDo (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LabWorkOrder_ID INTEGER
);

CREATE TABLE IF NOT EXISTS LabWorkOrderToDoInquiry (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    LabWorkOrderToDo_ID INTEGER
);

CREATE TABLE IF NOT EXISTS LogTimes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    ClinicsLicences_ID INTEGER,
    Staff_ID INTEGER,
    Operation TEXT
);

CREATE TABLE IF NOT EXISTS LogTranslate (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Active BOOLEAN DEFAULT 1
);

CREATE TABLE IF NOT EXISTS Observations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type TEXT,
    Fk_ID INTEGER,
    Observation TEXT
);

CREATE TABLE IF NOT EXISTS OtherDrugs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Active BOOLEAN,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS PatientMedicamentos (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CNPEM INTEGER,
    CodExcecao TEXT,
    CodJustificacao TEXT,
    Dosagem TEXT,
    Embalagem TEXT,
    FormaFarmaceutica INTEGER,
    FormaFarmaceuticaNome TEXT,
    MedInformacoes TEXT,
    MedNumRegisto TEXT,
    Motive TEXT,
    PatientID INTEGER,
    Posologia TEXT,
    Quantidade TEXT,
    RegisterDate DATETIME,
    StaffID TEXT,
    StatusDate DATETIME,
    StatusID INTEGER,
    StatusStaffID INTEGER,
    SubstanciaAtiva INTEGER,
    SubstanciaAtivaNome TEXT,
    isDCI BOOLEAN
);

CREATE TABLE IF NOT EXISTS PatientMedicamentosRecorrencias (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AlternadoMedicamentoID INTEGER,
    AlturaDia TEXT,
    Dose TEXT,
    DuracaoUni TEXT,
    DuracaoVal INTEGER,
    IntIrregularDiaSemana TEXT,
    IntRegularUni TEXT,
    IntRegularVal INTEGER,
    PatientMedicamentosID INTEGER,
    RecorrenciaTipo TEXT,
    Refeicao TEXT
);

CREATE TABLE IF NOT EXISTS PEMBookPatients (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PatientID INTEGER,
    StaffID TEXT
);

CREATE TABLE IF NOT EXISTS PEMDiplomasUtentes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NUtente TEXT
);

CREATE TABLE IF NOT EXISTS PEMPrescriptions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PatientID INTEGER,
    StaffID TEXT,
    NIF TEXT,
    Token TEXT,
    RegisterDate DATETIME
);

CREATE TABLE IF NOT EXISTS ReqBody (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ReqHeader_ID INTEGER,
    ReqExams_ID INTEGER
);

CREATE TABLE IF NOT EXISTS ReqExams (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ReqSpeciality_ID INTEGER,
    Definition TEXT
);

CREATE TABLE IF NOT EXISTS ReqHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClinicsLocations_ID INTEGER,
    Convencao TEXT,
    ICD9_FirstCode TEXT,
    ICD9_LastCode TEXT,
    Observations TEXT,
    PatientDiary_ID INTEGER,
    Patient_ID INTEGER,
    RegisterDate DATETIME,
    Staff_ID TEXT
);

CREATE TABLE IF NOT EXISTS ReqICD9 (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    Definition TEXT
);

CREATE TABLE IF NOT EXISTS ReqProfileExam (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ReqProfiles_ID INTEGER,
    ReqExams_ID INTEGER
);

CREATE TABLE IF NOT EXISTS ReqProfiles (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    ReqSpeciality_ID INTEGER
);

CREATE TABLE IF NOT EXISTS ReqSpeciality (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT
);

CREATE TABLE IF NOT EXISTS Requesters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    Name TEXT,
    Type TEXT
);

CREATE TABLE IF NOT EXISTS StocksBatch (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Batch TEXT,
    Item_ID INTEGER,
    OpenDate DATETIME
);

CREATE TABLE IF NOT EXISTS StocksMovements (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Item_ID INTEGER,
    Location_ID INTEGER
);

CREATE TABLE IF NOT EXISTS StocksShoppingCart (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderDate DATETIME,
    Quantity INTEGER,
    StocksSuppliersItems_ID INTEGER
);

CREATE TABLE IF NOT EXISTS StocksSuppliersItems (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StocksSuppliers_ID INTEGER,
    Item_ID INTEGER
);

CREATE TABLE IF NOT EXISTS StocksSuppliers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientSupplier_ID INTEGER
);

CREATE TABLE IF NOT EXISTS StocksSystemMapEnums (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Enum_ID INTEGER,
    Type TEXT,
    Type_ID INTEGER,
    Type_Name TEXT
);

CREATE TABLE IF NOT EXISTS StocksSystemMap (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClinicLocation_ID INTEGER,
    Enum_ID INTEGER,
    Item_ID INTEGER,
    Location_ID INTEGER,
    Priority TEXT,
    Quantity INTEGER,
    Treatment_ID TEXT
);

CREATE TABLE IF NOT EXISTS StocksWarnings (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Location_ID INTEGER
);

CREATE TABLE IF NOT EXISTS ZipCountries (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CodAlf1 TEXT,
    Description TEXT
);

CREATE TABLE IF NOT EXISTS ZipFreguesias (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Distrito TEXT
);

CREATE TABLE IF NOT EXISTS ACCCategorias (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Descricao TEXT
);

CREATE TABLE IF NOT EXISTS ACCDocumentosIdentificacao (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Descricao TEXT
);

CREATE TABLE IF NOT EXISTS ConventionsClinics (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Convencao_ID TEXT,
    Clinic_ID TEXT
);

CREATE TABLE IF NOT EXISTS ConventionsClinicsAccess (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Convencao_ID TEXT,
    Clinic_ID TEXT
);

CREATE TABLE IF NOT EXISTS ConventionsHealthSystemLogin (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Convencao_ID TEXT,
    Clinic_ID TEXT
);

CREATE TABLE IF NOT EXISTS CurrentAccountEDI_Brokers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FK_ID INTEGER,
    FK_ID2 TEXT,
    Type_ID SMALLINT
);

CREATE TABLE IF NOT EXISTS CurrentAccountItems (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CurrentAccount_ID INTEGER,
    Clinic_ID TEXT,
    Serie TEXT,
    DocumentType TEXT,
    IVA NUMERIC,
    TotalValue NUMERIC,
    Weight NUMERIC
);

CREATE TABLE IF NOT EXISTS CurrentAccount (
    ID INTEGER,
    Clinic_ID TEXT,
    Serie TEXT,
    DocumentType TEXT,
    Date DATETIME,
    GuID INTEGER UNIQUE,
    Hash TEXT,
    Status BOOLEAN,
    StatusDate DATETIME,
    StatusReason TEXT,
    Ref_GuID INTEGER,
    Type_ID SMALLINT,
    FK_ID INTEGER,
    FK_ID2 TEXT,
    FK_Name TEXT,
    Staff_ID TEXT,
    TotalValue NUMERIC,
    TotalIVA NUMERIC,
    TotalDiscount NUMERIC,
    Discount NUMERIC,
    Balance NUMERIC,
    Notes TEXT,
    PaymentDate DATETIME,
    PaymentType TEXT,
    PaymentReference TEXT,
    PaymentStaff_ID TEXT,
    HashControl TEXT,
    SupplierReference TEXT,
    SupplierValidationDate DATETIME,
    ValidationKey TEXT,
    XmlData TEXT,
    StatusStaff_ID TEXT,
    PRIMARY KEY (ID, Clinic_ID, Serie, DocumentType)
);

-- GuID numbers every document across series, clinics and types (an identity column on SQL Server).
CREATE TRIGGER IF NOT EXISTS CurrentAccount_GuID AFTER INSERT ON CurrentAccount WHEN NEW.GuID IS NULL
BEGIN
    UPDATE CurrentAccount SET GuID = (SELECT IFNULL(MAX(GuID), 0) + 1 FROM CurrentAccount) WHERE rowid = NEW.rowid;
END;

CREATE TABLE IF NOT EXISTS Preparations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PreparationText TEXT
);

CREATE TABLE IF NOT EXISTS PricesCompatible (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Convencao_ID TEXT,
    Treatment_ID TEXT,
    TreatmentCompatible_ID TEXT
);

CREATE TABLE IF NOT EXISTS Prices (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Table_ID TEXT,
    Treatment_ID TEXT,
    Code TEXT,
    Definition TEXT,
    Staff_ID TEXT,
    [Value] NUMERIC,
    ConvencaoValue NUMERIC,
    PatientValue NUMERIC
);

CREATE TABLE IF NOT EXISTS StaffConventionsActsLimit (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Node_ID INTEGER,
    Node_Type TEXT,
    ParentNode_ID INTEGER,
    Resultado TEXT,
    Staff_ID TEXT,
    TypeValue NUMERIC,
    [Value] TEXT
);

CREATE TABLE IF NOT EXISTS Treatments (
    ID TEXT PRIMARY KEY,
    Active BOOLEAN,
    CentroCusto TEXT,
    Cost TEXT,
    Definition TEXT,
    DefinitionFact TEXT,
    DiaryTemplates_ID INTEGER,
    DiasExecucao TEXT,
    ICD9_1 TEXT,
    ICD9_2 TEXT,
    IVA TEXT,
    MedicalCode TEXT,
    MinSelectedTooth TEXT,
    OdontogramFaces_ID_After TEXT,
    OdontogramFaces_ID_Before TEXT,
    OrtoPicture BLOB,
    OrtoPictureExpire BLOB,
    QuickReport TEXT,
    ToothStatus TEXT,
    TreatmentsType_ID INTEGER,
    UniversalCode TEXT
);

CREATE TABLE IF NOT EXISTS TreatmentsTemplates (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Treatment_ID TEXT,
    DiaryTemplates_ID INTEGER
);

CREATE TABLE IF NOT EXISTS TreatmentsType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Color TEXT,
    Definition TEXT,
    FactConvencaoLoteType TEXT,
    GroupSpeciality TEXT,
    NodeParent_ID SMALLINT,
    [Order] SMALLINT,
    Speciality TEXT
);

CREATE TABLE IF NOT EXISTS ZipCode (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PostalCode TEXT,
    Ext TEXT,
    Localidade TEXT
);

CREATE TABLE IF NOT EXISTS PatientTreatmentsInvoice (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Staff_ID TEXT,
    AppointmentDate DATETIME,
    Convencao TEXT,
    NBenef TEXT,
    ConvencaoValue NUMERIC,
    NAutorization TEXT,
    NRequisicao TEXT,
    PatientValue NUMERIC,
    StaffValue NUMERIC,
    TotalValue NUMERIC,
    TreatmentCode TEXT,
    Treatment_ID TEXT,
    FactConvencao BOOLEAN,
    FactConvencaoClinic_ID TEXT,
    FactConvencaoDate DATETIME,
    FactStaff BOOLEAN,
    FactStaffGuID INTEGER,
    PatientValueDiscount NUMERIC,
    Recibo BOOLEAN,
    ReciboGuID INTEGER,
    Piece TEXT,
    ClinicsLocations_ID INTEGER,
    FactConvencaoYearMonth INT,
    FactConvencaoLote SMALLINT,
    FactConvencaoSequencial SMALLINT,
    FactConvencaoStaff_ID TEXT,
    Quantity TINYINT,
    FactConvencaoLoteType TEXT,
    RequesterCode_CentroSaude TEXT,
    RequesterCode_Medico TEXT,
    PatientDiary_ID INTEGER,
    Appointment_ID INTEGER,
    DataEntrega DATETIME,
    DataExecucao DATETIME,
    PatientEpisode_ID INTEGER,
    ToExecute BOOLEAN,
    Position INTEGER,
    FactConvencaoNDevolucao INT,
    FactConvencaoCanDefact BOOLEAN,
    DataFacturacao DATETIME,
    NRequisicaoDate DATETIME,
    ClinicalReportsDestinations_ID INTEGER,
    ClinicalReportsDestinations_ByWho TEXT,
    ClinicalReportsDestinations_Date DATETIME,
    ClinicalReportsDestinations_DateDelivery DATETIME,
    TypeOrigem TEXT,
    SPMS_IdMcdt TEXT,
    Isento BOOLEAN,
    PNP BOOLEAN
);

CREATE TABLE IF NOT EXISTS TreatmentsPreparation (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Preparation_ID INTEGER,
    Treatment_ID TEXT
);
