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
    LabWorkOrderToDo_ID INTEGER,
    Inquiry_ID INTEGER,
    Answer TEXT
);

CREATE TABLE IF NOT EXISTS LogTimes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    ClinicsLicences_ID INTEGER,
    Staff_ID TEXT,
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
    PNP BOOLEAN,
    FactOnlineFtGuID INTEGER,
    FactOnlineFtSent BOOLEAN,
    FactOnlineNcGuID INTEGER,
    FactOnlineNcSent BOOLEAN
);

CREATE TABLE IF NOT EXISTS TreatmentsPreparation (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Preparation_ID INTEGER,
    Treatment_ID TEXT
);

-- Appointments, staff schedule, patients' clinical records and SPMS requisitions.

CREATE TABLE IF NOT EXISTS Appointments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AppFindDetail_ID_OLD TEXT,
    AppFindHeader_ID_OLD TEXT,
    ClinicsLocations_ID INTEGER,
    Convention_ID INTEGER,
    EndTime DATETIME,
    FindDetails_ID INTEGER,
    FindHeader_ID INTEGER,
    MotiveEnum_ID INTEGER,
    Note TEXT,
    Notes TEXT,
    Patient_ID INTEGER,
    Realized TEXT,
    RegisterDate DATETIME,
    ScheduleTime DATETIME,
    Staff_ID TEXT,
    StartTime DATETIME,
    Status BOOLEAN,
    TreatmentCode TEXT,
    Treatment_ID TEXT,
    TreatmentsType_ID INTEGER,
    TypeOrigem TEXT,
    Urgent TEXT,
    WorkFlow_ID_Last TEXT
);

CREATE TABLE IF NOT EXISTS AppointmentsFindDetails (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Convention_ID INTEGER,
    Duration TEXT,
    HeaderID INTEGER,
    Speciality TEXT,
    Staff_ID TEXT,
    TreatmentCode TEXT,
    Treatment_ID TEXT
);

CREATE TABLE IF NOT EXISTS AppointmentsFindHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    EndTime DATETIME,
    Friday TEXT,
    Monday TEXT,
    PatientID INTEGER,
    RegisterDate DATETIME,
    RegisterStaff TEXT,
    Saturday TEXT,
    SinceDate DATETIME,
    StartTime DATETIME,
    Sunday TEXT,
    Thursday TEXT,
    Tuesday TEXT,
    Wednesday TEXT
);

CREATE TABLE IF NOT EXISTS AppointmentsMotives (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    Active BOOLEAN
);

CREATE TABLE IF NOT EXISTS AppointmentsNotes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Day DATETIME,
    ClinicsLocations_ID INTEGER,
    Staff_ID TEXT,
    Note TEXT
);

CREATE TABLE IF NOT EXISTS AppointmentsReserves (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Token TEXT,
    Staff_ID TEXT,
    StartTime DATETIME,
    EndTime DATETIME,
    ClinicsLocations_ID INTEGER,
    Speciality TEXT,
    RegisterDate DATETIME
);

CREATE TABLE IF NOT EXISTS AppointmentsSlotsStaff (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Appointment_ID INTEGER,
    Staff_ID TEXT,
    StartTime DATETIME,
    EndTime DATETIME
);

CREATE TABLE IF NOT EXISTS AppointmentsWaitingList (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Day DATETIME,
    ClinicsLocations_ID INTEGER,
    Speciality TEXT,
    Staff_ID TEXT,
    Patient_ID INTEGER,
    Notes TEXT,
    RegisterDate DATETIME
);

CREATE TABLE IF NOT EXISTS AppointmentsWorkFlow (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    Position INTEGER
);

CREATE TABLE IF NOT EXISTS AppointmentsWorkFlowLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Appointment_ID INTEGER,
    WorkFlow_ID INTEGER,
    Staff_ID TEXT,
    Date DATETIME
);

CREATE TABLE IF NOT EXISTS Calendar (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StartTime DATETIME,
    EndTime DATETIME,
    ClinicsLocations_ID INTEGER,
    Staff_ID TEXT,
    Description TEXT,
    ShowInAppointments BOOLEAN
);

CREATE TABLE IF NOT EXISTS ClinicalReportsDestinations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    Active BOOLEAN
);

CREATE TABLE IF NOT EXISTS ClinicalReportsFluxogram (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    Position INTEGER
);

CREATE TABLE IF NOT EXISTS CodesClinicalReports (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    Name TEXT,
    Template TEXT,
    TemplateType TEXT,
    Type TEXT
);

CREATE TABLE IF NOT EXISTS Conventions (
    ID TEXT PRIMARY KEY,
    CopyNUtente4NBenef BOOLEAN,
    Definition TEXT,
    Active BOOLEAN
);

CREATE TABLE IF NOT EXISTS DiaryTemplates (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    Speciality TEXT,
    Template TEXT
);

CREATE TABLE IF NOT EXISTS Documents (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DocumentType TEXT,
    Ext TEXT,
    Hash TEXT,
    LastModified DATETIME,
    Staff_ID TEXT,
    Fk_ID INTEGER,
    Fk_ID2 TEXT,
    Type_ID INTEGER,
    DocumentsFolders_ID INTEGER,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS DocumentsFolders (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    Parent_ID INTEGER
);

CREATE TABLE IF NOT EXISTS HealthCenters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    Name TEXT
);

CREATE TABLE IF NOT EXISTS Inquiry (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type TEXT,
    Question TEXT,
    Position INTEGER,
    Speciality TEXT
);

CREATE TABLE IF NOT EXISTS PatientConventions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Convention_ID TEXT,
    NBenef TEXT,
    Validade DATETIME,
    ClinicsLocations_ID INTEGER
);

CREATE TABLE IF NOT EXISTS PatientDiary (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Access TEXT,
    CountPrints INTEGER,
    Date DATETIME,
    DateReceived DATETIME,
    DiaryTemplates_ID INTEGER,
    EventID INTEGER,
    NameReceived TEXT,
    Notes TEXT,
    PatientEpisode_ID INTEGER,
    Patient_ID INTEGER,
    Staff_ID TEXT,
    Staff_ID_Auxiliar TEXT,
    Staff_ID_Signature BLOB,
    Staff_ID_Writer TEXT,
    Status INTEGER,
    StatusObs TEXT,
    StatusReason TEXT,
    LastModifiedStaff_ID TEXT,
    LastModified DATETIME
);

CREATE TABLE IF NOT EXISTS PatientDiaryTags (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Tag TEXT
);

CREATE TABLE IF NOT EXISTS PatientDiaryTemplates (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Content TEXT,
    IsPDF BOOLEAN,
    PatientDiary_ID INTEGER,
    Valorization DECIMAL,
    Staff_ID TEXT,
    Date DATETIME
);

CREATE TABLE IF NOT EXISTS PatientEpisode (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Staff_ID TEXT,
    StartDate DATETIME,
    EndDate DATETIME,
    Active BOOLEAN,
    Number INTEGER
);

CREATE TABLE IF NOT EXISTS PatientInquiry (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Inquiry_ID INTEGER,
    Answer TEXT,
    Staff_ID TEXT,
    Date DATETIME
);

CREATE TABLE IF NOT EXISTS PatientPins (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Staff_ID TEXT,
    Speciality TEXT,
    Consentimentos TEXT,
    Funcionalidades TEXT,
    Pin INTEGER,
    Date DATETIME
);

CREATE TABLE IF NOT EXISTS PatientSPMSRequisicoes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NumRequisicao TEXT,
    Patient_ID INTEGER,
    Relatorio_ID INTEGER,
    SentDate DATETIME,
    ValidadoRNU TEXT,
    ViewDate DATETIME,
    Json TEXT,
    ClinicsLocations_ID INTEGER,
    RegisterDate DATETIME
);

CREATE TABLE IF NOT EXISTS PatientTreatments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    PatientTreatmentsPlan_ID INTEGER,
    Treatment_ID TEXT,
    TreatmentCode TEXT,
    Piece TEXT,
    Staff_ID TEXT,
    Convencao TEXT,
    Date DATETIME,
    Quantity INTEGER,
    Value DECIMAL
);

CREATE TABLE IF NOT EXISTS PatientTreatmentsPlan (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Active INTEGER,
    Patient_ID INTEGER,
    Definition TEXT,
    Date DATETIME,
    Staff_ID TEXT,
    Treatment_ID TEXT,
    TreatmentCode TEXT,
    Piece TEXT,
    Quantity INTEGER,
    TotalValue DECIMAL,
    PatientValue DECIMAL,
    PatientValueDiscount DECIMAL,
    PatientTreatmentsInvoice_ID INTEGER,
    Recibo BOOLEAN,
    ReciboGuID INTEGER
);

CREATE TABLE IF NOT EXISTS PerfilPermissions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Perfil_ID INTEGER,
    Feature TEXT,
    Value BOOLEAN
);

CREATE TABLE IF NOT EXISTS StaffPermissions (
    Staff_ID TEXT,
    Feature TEXT,
    Value BOOLEAN,
    PRIMARY KEY (Staff_ID, Feature)
);

CREATE TABLE IF NOT EXISTS StaffScheduleBlockedTreatments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID TEXT,
    ClinicsLocations_ID INTEGER,
    Recurrence_ID INTEGER,
    Treatment_ID TEXT
);

CREATE TABLE IF NOT EXISTS StaffSpeciality (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID TEXT,
    Node_ID TEXT,
    Node_Type TEXT,
    TypeValue INTEGER,
    Value TEXT,
    Speciality TEXT
);

-- The client's start and its data: licences, locations, staff, settings, programs, notifications and the
-- tables of the same posAccessBD files.
CREATE TABLE IF NOT EXISTS ClientsSuppliers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    NIF TEXT,
    IsClient BOOLEAN,
    IsSupplier BOOLEAN,
    Active INTEGER DEFAULT 1,
    PhoneNumber TEXT
);

CREATE TABLE IF NOT EXISTS Clinics (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    NIF TEXT
);

CREATE TABLE IF NOT EXISTS ClinicsLicences (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Active BOOLEAN,
    Bits SMALLINT,
    ClinicsLocations_ID INTEGER,
    ExpirationDate DATETIME,
    Indice TEXT,
    LastAccess DATETIME,
    Latency INTEGER,
    MachineName TEXT,
    NetFramework TEXT,
    NotificationSystem TEXT,
    OperatingSystem TEXT,
    ServerURLSignalR TEXT,
    UniqueID TEXT
);

CREATE TABLE IF NOT EXISTS ClinicsLocations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Clinic_ID TEXT,
    Definition TEXT
);

CREATE TABLE IF NOT EXISTS Contacts (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FK_ID INTEGER,
    FK_ID2 TEXT,
    Type_ID INTEGER,
    Address TEXT,
    PostalCode TEXT,
    Region TEXT,
    City TEXT,
    HomePhone TEXT,
    MobilePhone TEXT,
    Fax TEXT,
    Email TEXT
);

CREATE TABLE IF NOT EXISTS CurrentAccountSeries (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    DefinitionTo TEXT,
    Active BOOLEAN,
    StartDate DATETIME,
    Clinics_ID TEXT,
    ClinicsLocations_ID INTEGER,
    ValidationCode_FT TEXT,
    ValidationCode_NC TEXT,
    ValidationCode_ND TEXT,
    ValidationCode_RB TEXT
);

CREATE TABLE IF NOT EXISTS Enums (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type TEXT,
    Value TEXT
);

CREATE TABLE IF NOT EXISTS Items (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Description TEXT,
    ItemsType_ID INTEGER,
    Active INTEGER DEFAULT 1
);

CREATE TABLE IF NOT EXISTS ItemsType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT
);

CREATE TABLE IF NOT EXISTS LocalSettings (
    Settings_ID INTEGER NOT NULL,
    Local_ID TEXT NOT NULL,
    Value TEXT,
    PRIMARY KEY (Settings_ID, Local_ID)
);

CREATE TABLE IF NOT EXISTS Notifications (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME,
    FromUser TEXT,
    Msg TEXT,
    ToUser TEXT,
    Type SMALLINT
);

CREATE TABLE IF NOT EXISTS OdontogramFaces (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS Patient (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Active BOOLEAN DEFAULT 1,
    Title TEXT,
    Name TEXT,
    Sex TEXT,
    Birthday DATETIME,
    StandardNotes TEXT,
    ClinicNotes TEXT,
    Job TEXT,
    NIF TEXT,
    NBenef TEXT,
    NBenefValidade DATETIME,
    NUtente TEXT,
    ContactPhone TEXT,
    Alerts TEXT,
    Staff_ID TEXT,
    Convencao TEXT,
    CentroSaude TEXT,
    OtherNotes TEXT,
    AppointmentMotive TEXT,
    SendSms BOOLEAN DEFAULT 0,
    Afiliate INTEGER,
    HowMeetUs TEXT,
    TypeIdentification INTEGER,
    NumTypeIdentification TEXT,
    ExpiryTypeIdentification DATETIME,
    BirthCountry TEXT,
    NumDriveLicense TEXT,
    NatCountry TEXT,
    NatCity TEXT,
    NatRegion TEXT,
    NatPrish TEXT
);

CREATE TABLE IF NOT EXISTS Programs (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Program TEXT,
    GroupHeader TEXT,
    File TEXT,
    ItemPosition INTEGER,
    MinAccessLevel INTEGER,
    Staff_ID TEXT
);

CREATE TABLE IF NOT EXISTS ProgramsFindable (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT
);

-- Type: 1 general, 2 of a user (StaffSettings), 3 of a workstation (LocalSettings).
CREATE TABLE IF NOT EXISTS Settings (
    ID INTEGER PRIMARY KEY,
    Type INTEGER,
    Description TEXT,
    Value TEXT
);

CREATE TABLE IF NOT EXISTS Sms (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type TEXT,
    Appointment_ID INTEGER,
    MobileNumber TEXT,
    Status BOOLEAN,
    SentDate DATETIME,
    RegisterDate DATETIME
);

CREATE TABLE IF NOT EXISTS Staff (
    ID TEXT PRIMARY KEY,
    Utilizador TEXT,
    Password TEXT,
    Name TEXT,
    Title TEXT,
    AccessLevel INTEGER,
    Color TEXT,
    Photo BLOB,
    ProfissionalCert TEXT,
    Speciality TEXT,
    StaffType TEXT,
    Active BOOLEAN DEFAULT 1
);

CREATE TABLE IF NOT EXISTS StaffClinicsLocations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID TEXT,
    ClinicsLocations_ID INTEGER
);

CREATE TABLE IF NOT EXISTS StaffConventionsLimit (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ConventionID INTEGER,
    StaffID TEXT,
    "Limit" TEXT
);

CREATE TABLE IF NOT EXISTS StaffConventionSpeciality (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID TEXT,
    Treatment_ID TEXT,
    Convention_ID INTEGER,
    TypeValue SMALLINT,
    Value TEXT
);

CREATE TABLE IF NOT EXISTS StaffCurrentAccount (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS StaffMail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FromStaff_ID TEXT,
    ToStaff_ID TEXT,
    Date DATETIME,
    IsRead BOOLEAN
);

CREATE TABLE IF NOT EXISTS StaffPrivileges (
    Staff_ID TEXT NOT NULL,
    Program_ID INTEGER NOT NULL,
    Position SMALLINT,
    PRIMARY KEY (Staff_ID, Program_ID)
);

CREATE TABLE IF NOT EXISTS StaffSchedule (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID TEXT,
    ClinicsLocations_ID INTEGER,
    Recurrence_ID INTEGER,
    StartTime DATETIME,
    EndTime DATETIME
);

CREATE TABLE IF NOT EXISTS StaffScheduleRecurrence (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    XmlData TEXT
);

CREATE TABLE IF NOT EXISTS StaffSettings (
    Settings_ID INTEGER NOT NULL,
    Staff_ID TEXT NOT NULL,
    Value TEXT,
    PRIMARY KEY (Settings_ID, Staff_ID)
);

CREATE TABLE IF NOT EXISTS StaffStickyNotes (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Staff_ID TEXT,
    Note TEXT,
    Location TEXT,
    Size TEXT
);

CREATE TABLE IF NOT EXISTS StocksLocations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Definition TEXT,
    ClinicsLocations_ID INTEGER,
    Staff_ID TEXT
);

CREATE TABLE IF NOT EXISTS Tax (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Value DECIMAL
);

-- The settings the client reads by id at its start (Main, ucSearchPatient, ChangePassword).
INSERT OR IGNORE INTO Settings (ID, Type, Description, Value) VALUES
    (999, 1, 'Painel (0 geral, 1 dentária, 2 veterinária)', '0'),
    (1003, 1, 'Nome da janela', 'Melnolia'),
    (1004, 1, 'Tabela de preços da clínica', ''),
    (1005, 1, 'Dias de aviso antes do fim da licença', '30'),
    (1018, 1, 'Confirmar a saída da aplicação', 'on'),
    (1020, 1, 'A password deve ter pelo menos 6 caracteres, com letras e algarismos.', '.{6,}|[A-Za-z]|[0-9]'),
    (1076, 1, 'Nome', 'on'),
    (1077, 1, 'Data de Nascimento', 'off'),
    (1078, 1, 'NIF', 'off'),
    (1079, 1, 'N.Utente', 'off'),
    (1080, 1, 'Telefone', 'off'),
    (1081, 1, 'Morada', 'off'),
    (1082, 1, 'Código Postal', 'off'),
    (1083, 1, 'Localidade', 'off'),
    (1084, 1, 'N.Requisição (*)', 'off'),
    (1085, 1, 'N.Beneficiário (*)', 'off'),
    (1111, 1, 'Caracteres para começar a pesquisa de utentes', '3'),
    (1255, 1, 'Agenda geral para quem não tem agenda', 'on'),
    (3001, 2, 'Pedir o login ao voltar da janela minimizada', 'off'),
    (4011, 3, 'Tipo de posto', 'Recepção'),
    (4036, 3, 'Texto enviado ao programa Índice', ''),
    (4037, 3, 'Espera antes de escrever no programa Índice', '00:00:05'),
    (1, 1, 'ValidationDate', '');

-- The fields that the patient's record makes mandatory when 'on' (SettingsRegistryEnum, ucAnimalData).
INSERT OR IGNORE INTO Settings (ID, Type, Description, Value) VALUES
    (1086, 1, 'Ficha: nome obrigatório', 'off'),
    (1087, 1, 'Ficha: sexo obrigatório', 'off'),
    (1088, 1, 'Ficha do animal: data de nascimento obrigatória', 'off'),
    (1089, 1, 'Ficha do animal: espécie obrigatória', 'off'),
    (1090, 1, 'Ficha do animal: raça obrigatória', 'off'),
    (1091, 1, 'Ficha do animal: dono obrigatório', 'off'),
    (1092, 1, 'Ficha do animal: número do chip obrigatório', 'off');

-- The program menu: the groups (GroupHeader '_GroupHeader') and the programs Main runs by id.
INSERT OR IGNORE INTO Programs (ID, Program, GroupHeader, File, ItemPosition, MinAccessLevel, Staff_ID) VALUES
    (1, 'Utilitários', '_GroupHeader', NULL, 1, 0, NULL),
    (4, 'Módulos', '_GroupHeader', NULL, 2, 0, NULL),
    (5, 'Externos', '_GroupHeader', NULL, 3, 0, NULL),
    (6, 'Internet', '_GroupHeader', NULL, 4, 0, NULL),
    (44, 'Pedir Actualização', 'Utilitários', NULL, 1, 0, NULL),
    (45, 'Alterar Password', 'Utilitários', NULL, 2, 0, NULL),
    (46, 'Informação', 'Utilitários', NULL, 3, 0, NULL),
    (48, 'Mudar de Utilizador', 'Utilitários', NULL, 4, 0, NULL),
    (49, 'Sair', 'Utilitários', NULL, 5, 0, NULL),
    (54, 'Ficha do Utente', 'Módulos', 'Utentes.dll', 1, 0, NULL),
    (93, 'Ficha do Animal', 'Módulos', 'Animais.dll', 2, 0, NULL);

-- Imaging programs (posConnsoft), odontogram exceptions and faces, invoice observations and SPMS logs.
-- PatientExternSoftware links a patient to their number in an imaging program (Software: the program's name).
CREATE TABLE IF NOT EXISTS PatientExternSoftware (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    Software TEXT,
    ExternNumber TEXT,
    ClinicsLocations_ID INTEGER
);

CREATE TABLE IF NOT EXISTS PatientOdontogramExceptions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER
);

CREATE TABLE IF NOT EXISTS PatientOdontogramFaces (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER
);

CREATE TABLE IF NOT EXISTS PatientSPMSLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Patient_ID INTEGER,
    DataPesquisa TEXT,
    NumRequisicao TEXT,
    PinAgendamento TEXT,
    PinPrestacao TEXT,
    ResPesquisa TEXT,
    ResEfetivacao TEXT,
    ResItems TEXT
);

CREATE TABLE IF NOT EXISTS PatientSPMSLog_PNP (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NumRequisicao TEXT
);

CREATE TABLE IF NOT EXISTS PatientTreatmentsInvoiceObservations (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PatientTreatmentsInvoice_ID INTEGER
);

-- Where each imaging program is installed on the workstation (empty: not installed).
INSERT OR IGNORE INTO Settings (ID, Type, Description, Value) VALUES
    (4022, 3, 'Kodak: programa', ''),
    (4023, 3, 'Kodak: pasta dos pacientes', ''),
    (4024, 3, 'Kodak: ficheiro', ''),
    (4026, 3, 'Owandy: programa (e argumentos)', ''),
    (4031, 3, 'Mediadent: programa', ''),
    (4032, 3, 'Mediadent: base de dados', ''),
    (4033, 3, 'Mediadent: pasta das imagens', ''),
    (4041, 3, 'Sopro Imaging: programa', ''),
    (4042, 3, 'Sopro Imaging: pasta dos pacientes', ''),
    (4046, 3, 'Visiodent: programa', ''),
    (4047, 3, 'Visiodent: pasta das imagens', ''),
    (4048, 3, 'Visiodent: ficheiro ini', ''),
    (4051, 3, 'Sidexis: programa', ''),
    (4052, 3, 'Sidexis: ficheiro de troca', ''),
    (4053, 3, 'Sidexis: ligação à base de dados', ''),
    (4056, 3, 'EasyDent: programa', ''),
    (4057, 3, 'EasyDent: ligação à base de dados', ''),
    (4061, 3, 'VixWin: programa', ''),
    (4062, 3, 'VixWin: ficheiro dos pacientes (DBF)', '');

-- The tables that only the TableAdapterManager writes.
CREATE TABLE IF NOT EXISTS ToDoList (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS PatientTreatmentsInvoiceReturn (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS Dba (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS StaffConventions (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE IF NOT EXISTS GroupSpeciality (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- The current account's own balance line (ucContaCorrente: "label=formula"; empty: not shown).
INSERT OR IGNORE INTO Settings (ID, Type, Description, Value) VALUES
    (1357, 1, 'Conta corrente: saldo específico (nome=fórmula)', '');
