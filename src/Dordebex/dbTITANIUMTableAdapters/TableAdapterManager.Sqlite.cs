namespace Dordebex.dbTITANIUMTableAdapters {
    
    
    /// <summary>
    /// The rest of the generated TableAdapterManager: the adapters, UpdateAll and its update order. The adapters work on
    /// SQLite, where every command of a connection runs inside the transaction opened on it, so UpdateAll hands each
    /// adapter the work connection alone.
    /// </summary>
    public partial class TableAdapterManager {
        
        private UpdateOrderOption _updateOrder;
        
        private ProgramsTableAdapter _programsTableAdapter;
        
        private SettingsTableAdapter _settingsTableAdapter;
        
        private AppointmentsTableAdapter _appointmentsTableAdapter;
        
        private ContactsTableAdapter _contactsTableAdapter;
        
        private PatientTableAdapter _patientTableAdapter;
        
        private StaffTableAdapter _staffTableAdapter;
        
        private StaffMailTableAdapter _staffMailTableAdapter;
        
        private StaffPrivilegesTableAdapter _staffPrivilegesTableAdapter;
        
        private StaffScheduleTableAdapter _staffScheduleTableAdapter;
        
        private ProgramsFindableTableAdapter _programsFindableTableAdapter;
        
        private PatientTreatmentsTableAdapter _patientTreatmentsTableAdapter;
        
        private ConventionsTableAdapter _conventionsTableAdapter;
        
        private LocalSettingsTableAdapter _localSettingsTableAdapter;
        
        private StaffSettingsTableAdapter _staffSettingsTableAdapter;
        
        private ToDoListTableAdapter _toDoListTableAdapter;
        
        private ErrorsTableAdapter _errorsTableAdapter;
        
        private PatientTreatmentsInvoiceTableAdapter _patientTreatmentsInvoiceTableAdapter;
        
        private LogTableAdapter _logTableAdapter;
        
        private ClinicsTableAdapter _clinicsTableAdapter;
        
        private CurrentAccountTableAdapter _currentAccountTableAdapter;
        
        private DocumentsTableAdapter _documentsTableAdapter;
        
        private PatientTreatmentsPlanTableAdapter _patientTreatmentsPlanTableAdapter;
        
        private PricesTableAdapter _pricesTableAdapter;
        
        private AppointmentsSlotsTableAdapter _appointmentsSlotsTableAdapter;
        
        private NotificationsTableAdapter _notificationsTableAdapter;
        
        private PatientExternSoftwareTableAdapter _patientExternSoftwareTableAdapter;
        
        private SmsTableAdapter _smsTableAdapter;
        
        private ClientsSuppliersTableAdapter _clientsSuppliersTableAdapter;
        
        private ItemsTableAdapter _itemsTableAdapter;
        
        private StocksLocationsTableAdapter _stocksLocationsTableAdapter;
        
        private StocksSuppliersTableAdapter _stocksSuppliersTableAdapter;
        
        private ItemsTypeTableAdapter _itemsTypeTableAdapter;
        
        private CurrentAccountSeriesTableAdapter _currentAccountSeriesTableAdapter;
        
        private CurrentAccountItemsTableAdapter _currentAccountItemsTableAdapter;
        
        private StaffCurrentAccountTableAdapter _staffCurrentAccountTableAdapter;
        
        private AppointmentsNotesTableAdapter _appointmentsNotesTableAdapter;
        
        private AppointmentsWaitingListTableAdapter _appointmentsWaitingListTableAdapter;
        
        private AppointmentsMotivesTableAdapter _appointmentsMotivesTableAdapter;
        
        private PatientTreatmentsInvoiceReturnTableAdapter _patientTreatmentsInvoiceReturnTableAdapter;
        
        private DbaTableAdapter _dbaTableAdapter;
        
        private StaffConventionsTableAdapter _staffConventionsTableAdapter;
        
        private OdontogramFacesTableAdapter _odontogramFacesTableAdapter;
        
        private PatientOdontogramExceptionsTableAdapter _patientOdontogramExceptionsTableAdapter;
        
        private PatientOdontogramFacesTableAdapter _patientOdontogramFacesTableAdapter;
        
        private TaxTableAdapter _taxTableAdapter;
        
        private ZipCodeTableAdapter _zipCodeTableAdapter;
        
        private StaffPermissionsTableAdapter _staffPermissionsTableAdapter;
        
        private InquiryTableAdapter _inquiryTableAdapter;
        
        private PatientInquiryTableAdapter _patientInquiryTableAdapter;
        
        private StaffStickyNotesTableAdapter _staffStickyNotesTableAdapter;
        
        private DocumentsFoldersTableAdapter _documentsFoldersTableAdapter;
        
        private StocksMovementsTableAdapter _stocksMovementsTableAdapter;
        
        private StocksWarningsTableAdapter _stocksWarningsTableAdapter;
        
        private PatientDiaryTableAdapter _patientDiaryTableAdapter;
        
        private TreatmentsTypeTableAdapter _treatmentsTypeTableAdapter;
        
        private TreatmentsTableAdapter _treatmentsTableAdapter;
        
        private ClinicsLocationsTableAdapter _clinicsLocationsTableAdapter;
        
        private LabWorkOrderTableAdapter _labWorkOrderTableAdapter;
        
        private LabWorkOrderDiaryTableAdapter _labWorkOrderDiaryTableAdapter;
        
        private LabWorkOrderToDoTableAdapter _labWorkOrderToDoTableAdapter;
        
        private EnumsTableAdapter _enumsTableAdapter;
        
        private LabWorkOrderToDoInquiryTableAdapter _labWorkOrderToDoInquiryTableAdapter;
        
        private StaffClinicsLocationsTableAdapter _staffClinicsLocationsTableAdapter;
        
        private PatientTopTableAdapter _patientTopTableAdapter;
        
        private StocksSuppliersItemsTableAdapter _stocksSuppliersItemsTableAdapter;
        
        private ClientsSuppliersPaymentsTableAdapter _clientsSuppliersPaymentsTableAdapter;
        
        private ClinicsLicencesTableAdapter _clinicsLicencesTableAdapter;
        
        private PatientMergeTableAdapter _patientMergeTableAdapter;
        
        private AppointmentsWorkFlowTableAdapter _appointmentsWorkFlowTableAdapter;
        
        private AppointmentsWorkFlowLogTableAdapter _appointmentsWorkFlowLogTableAdapter;
        
        private AppointmentsSlotsStaffTableAdapter _appointmentsSlotsStaffTableAdapter;
        
        private GroupSpecialityTableAdapter _groupSpecialityTableAdapter;
        
        private StaffSpecialityTableAdapter _staffSpecialityTableAdapter;
        
        private StaffConventionSpecialityTableAdapter _staffConventionSpecialityTableAdapter;
        
        private PreparationsTableAdapter _preparationsTableAdapter;
        
        private TreatmentsPreparationTableAdapter _treatmentsPreparationTableAdapter;
        
        private AppointmentsFindDetailsTableAdapter _appointmentsFindDetailsTableAdapter;
        
        private AppointmentsFindHeaderTableAdapter _appointmentsFindHeaderTableAdapter;
        
        private StaffConventionsLimitTableAdapter _staffConventionsLimitTableAdapter;
        
        private DiaryTemplatesTableAdapter _diaryTemplatesTableAdapter;
        
        private PatientDiaryTemplatesTableAdapter _patientDiaryTemplatesTableAdapter;
        
        private PatientDiaryTagsTableAdapter _patientDiaryTagsTableAdapter;
        
        private StaffScheduleRecurrenceTableAdapter _staffScheduleRecurrenceTableAdapter;
        
        private PatientConventionsTableAdapter _patientConventionsTableAdapter;
        
        private RequestersTableAdapter _requestersTableAdapter;
        
        private AppointmentsReservesTableAdapter _appointmentsReservesTableAdapter;
        
        private PricesCompatibleTableAdapter _pricesCompatibleTableAdapter;
        
        private CodesClinicalReportsTableAdapter _codesClinicalReportsTableAdapter;
        
        private PatientEpisodeTableAdapter _patientEpisodeTableAdapter;
        
        private TreatmentsTemplatesTableAdapter _treatmentsTemplatesTableAdapter;
        
        private ClinicalReportsFluxogramTableAdapter _clinicalReportsFluxogramTableAdapter;
        
        private LogTimesTableAdapter _logTimesTableAdapter;
        
        private ClinicalReportsDestinationsTableAdapter _clinicalReportsDestinationsTableAdapter;
        
        private PatientSPMSLogTableAdapter _patientSPMSLogTableAdapter;
        
        private PatientPinsTableAdapter _patientPinsTableAdapter;
        
        private ReqBodyTableAdapter _reqBodyTableAdapter;
        
        private ReqExamsTableAdapter _reqExamsTableAdapter;
        
        private ReqHeaderTableAdapter _reqHeaderTableAdapter;
        
        private ReqICD9TableAdapter _reqICD9TableAdapter;
        
        private ReqProfileExamTableAdapter _reqProfileExamTableAdapter;
        
        private ReqProfilesTableAdapter _reqProfilesTableAdapter;
        
        private ReqSpecialityTableAdapter _reqSpecialityTableAdapter;
        
        private PerfilPermissionsTableAdapter _perfilPermissionsTableAdapter;
        
        private CalendarTableAdapter _calendarTableAdapter;
        
        private StaffScheduleBlockedTreatmentsTableAdapter _staffScheduleBlockedTreatmentsTableAdapter;
        
        private PatientSPMSRequisicoesTableAdapter _patientSPMSRequisicoesTableAdapter;
        
        private ObservationsTableAdapter _observationsTableAdapter;
        
        private ConventionsClinicsTableAdapter _conventionsClinicsTableAdapter;
        
        private ConventionsHealthSystemLoginTableAdapter _conventionsHealthSystemLoginTableAdapter;
        
        private ConventionsClinicsAccessTableAdapter _conventionsClinicsAccessTableAdapter;
        
        private ZipFreguesiasTableAdapter _zipFreguesiasTableAdapter;
        
        private ACCCategoriasTableAdapter _aCCCategoriasTableAdapter;
        
        private ACCDocumentosIdentificacaoTableAdapter _aCCDocumentosIdentificacaoTableAdapter;
        
        private ACCExcecoesCategoriasRestricoesTableAdapter _aCCExcecoesCategoriasRestricoesTableAdapter;
        
        private ACCRestricoesAdaptacoesTableAdapter _aCCRestricoesAdaptacoesTableAdapter;
        
        private ZipCountriesTableAdapter _zipCountriesTableAdapter;
        
        private ACCHistoricoTableAdapter _aCCHistoricoTableAdapter;
        
        private PEMPrescriptionsTableAdapter _pEMPrescriptionsTableAdapter;
        
        private PEMDiplomasUtentesTableAdapter _pEMDiplomasUtentesTableAdapter;
        
        private PEMBookPatientsTableAdapter _pEMBookPatientsTableAdapter;
        
        private LogTranslateTableAdapter _logTranslateTableAdapter;
        
        private StocksShoppingCartTableAdapter _stocksShoppingCartTableAdapter;
        
        private StocksSystemMapTableAdapter _stocksSystemMapTableAdapter;
        
        private ItemsPropertiesTableAdapter _itemsPropertiesTableAdapter;
        
        private PatientSPMSLog_PNPTableAdapter _patientSPMSLog_PNPTableAdapter;
        
        private StocksSystemMapEnumsTableAdapter _stocksSystemMapEnumsTableAdapter;
        
        private HealthCentersTableAdapter _healthCentersTableAdapter;
        
        private OtherDrugsTableAdapter _otherDrugsTableAdapter;
        
        private PatientTreatmentsInvoiceObservationsTableAdapter _patientTreatmentsInvoiceObservationsTableAdapter;
        
        private FinancialEntitiesTableAdapter _financialEntitiesTableAdapter;
        
        private StocksBatchTableAdapter _stocksBatchTableAdapter;
        
        private PatientMedicamentosTableAdapter _patientMedicamentosTableAdapter;
        
        private PatientMedicamentosRecorrenciasTableAdapter _patientMedicamentosRecorrenciasTableAdapter;
        
        private ClientsSuppliersPatientTableAdapter _clientsSuppliersPatientTableAdapter;
        
        private EmailReportsTableAdapter _emailReportsTableAdapter;
        
        private EmailSettingsTableAdapter _emailSettingsTableAdapter;
        
        private CurrentAccountEDI_BrokersTableAdapter _currentAccountEDI_BrokersTableAdapter;
        
        private StaffConventionsActsLimitTableAdapter _staffConventionsActsLimitTableAdapter;
        
        private bool _backupDataSetBeforeUpdate;
        
        private global::System.Data.IDbConnection _connection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public UpdateOrderOption UpdateOrder {
            get {
                return this._updateOrder;
            }
            set {
                this._updateOrder = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ProgramsTableAdapter ProgramsTableAdapter {
            get {
                return this._programsTableAdapter;
            }
            set {
                this._programsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public SettingsTableAdapter SettingsTableAdapter {
            get {
                return this._settingsTableAdapter;
            }
            set {
                this._settingsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsTableAdapter AppointmentsTableAdapter {
            get {
                return this._appointmentsTableAdapter;
            }
            set {
                this._appointmentsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ContactsTableAdapter ContactsTableAdapter {
            get {
                return this._contactsTableAdapter;
            }
            set {
                this._contactsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTableAdapter PatientTableAdapter {
            get {
                return this._patientTableAdapter;
            }
            set {
                this._patientTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffTableAdapter StaffTableAdapter {
            get {
                return this._staffTableAdapter;
            }
            set {
                this._staffTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffMailTableAdapter StaffMailTableAdapter {
            get {
                return this._staffMailTableAdapter;
            }
            set {
                this._staffMailTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffPrivilegesTableAdapter StaffPrivilegesTableAdapter {
            get {
                return this._staffPrivilegesTableAdapter;
            }
            set {
                this._staffPrivilegesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffScheduleTableAdapter StaffScheduleTableAdapter {
            get {
                return this._staffScheduleTableAdapter;
            }
            set {
                this._staffScheduleTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ProgramsFindableTableAdapter ProgramsFindableTableAdapter {
            get {
                return this._programsFindableTableAdapter;
            }
            set {
                this._programsFindableTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTreatmentsTableAdapter PatientTreatmentsTableAdapter {
            get {
                return this._patientTreatmentsTableAdapter;
            }
            set {
                this._patientTreatmentsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ConventionsTableAdapter ConventionsTableAdapter {
            get {
                return this._conventionsTableAdapter;
            }
            set {
                this._conventionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LocalSettingsTableAdapter LocalSettingsTableAdapter {
            get {
                return this._localSettingsTableAdapter;
            }
            set {
                this._localSettingsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffSettingsTableAdapter StaffSettingsTableAdapter {
            get {
                return this._staffSettingsTableAdapter;
            }
            set {
                this._staffSettingsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ToDoListTableAdapter ToDoListTableAdapter {
            get {
                return this._toDoListTableAdapter;
            }
            set {
                this._toDoListTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ErrorsTableAdapter ErrorsTableAdapter {
            get {
                return this._errorsTableAdapter;
            }
            set {
                this._errorsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTreatmentsInvoiceTableAdapter PatientTreatmentsInvoiceTableAdapter {
            get {
                return this._patientTreatmentsInvoiceTableAdapter;
            }
            set {
                this._patientTreatmentsInvoiceTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LogTableAdapter LogTableAdapter {
            get {
                return this._logTableAdapter;
            }
            set {
                this._logTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClinicsTableAdapter ClinicsTableAdapter {
            get {
                return this._clinicsTableAdapter;
            }
            set {
                this._clinicsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public CurrentAccountTableAdapter CurrentAccountTableAdapter {
            get {
                return this._currentAccountTableAdapter;
            }
            set {
                this._currentAccountTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public DocumentsTableAdapter DocumentsTableAdapter {
            get {
                return this._documentsTableAdapter;
            }
            set {
                this._documentsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTreatmentsPlanTableAdapter PatientTreatmentsPlanTableAdapter {
            get {
                return this._patientTreatmentsPlanTableAdapter;
            }
            set {
                this._patientTreatmentsPlanTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PricesTableAdapter PricesTableAdapter {
            get {
                return this._pricesTableAdapter;
            }
            set {
                this._pricesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsSlotsTableAdapter AppointmentsSlotsTableAdapter {
            get {
                return this._appointmentsSlotsTableAdapter;
            }
            set {
                this._appointmentsSlotsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public NotificationsTableAdapter NotificationsTableAdapter {
            get {
                return this._notificationsTableAdapter;
            }
            set {
                this._notificationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientExternSoftwareTableAdapter PatientExternSoftwareTableAdapter {
            get {
                return this._patientExternSoftwareTableAdapter;
            }
            set {
                this._patientExternSoftwareTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public SmsTableAdapter SmsTableAdapter {
            get {
                return this._smsTableAdapter;
            }
            set {
                this._smsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClientsSuppliersTableAdapter ClientsSuppliersTableAdapter {
            get {
                return this._clientsSuppliersTableAdapter;
            }
            set {
                this._clientsSuppliersTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ItemsTableAdapter ItemsTableAdapter {
            get {
                return this._itemsTableAdapter;
            }
            set {
                this._itemsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksLocationsTableAdapter StocksLocationsTableAdapter {
            get {
                return this._stocksLocationsTableAdapter;
            }
            set {
                this._stocksLocationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksSuppliersTableAdapter StocksSuppliersTableAdapter {
            get {
                return this._stocksSuppliersTableAdapter;
            }
            set {
                this._stocksSuppliersTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ItemsTypeTableAdapter ItemsTypeTableAdapter {
            get {
                return this._itemsTypeTableAdapter;
            }
            set {
                this._itemsTypeTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public CurrentAccountSeriesTableAdapter CurrentAccountSeriesTableAdapter {
            get {
                return this._currentAccountSeriesTableAdapter;
            }
            set {
                this._currentAccountSeriesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public CurrentAccountItemsTableAdapter CurrentAccountItemsTableAdapter {
            get {
                return this._currentAccountItemsTableAdapter;
            }
            set {
                this._currentAccountItemsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffCurrentAccountTableAdapter StaffCurrentAccountTableAdapter {
            get {
                return this._staffCurrentAccountTableAdapter;
            }
            set {
                this._staffCurrentAccountTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsNotesTableAdapter AppointmentsNotesTableAdapter {
            get {
                return this._appointmentsNotesTableAdapter;
            }
            set {
                this._appointmentsNotesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsWaitingListTableAdapter AppointmentsWaitingListTableAdapter {
            get {
                return this._appointmentsWaitingListTableAdapter;
            }
            set {
                this._appointmentsWaitingListTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsMotivesTableAdapter AppointmentsMotivesTableAdapter {
            get {
                return this._appointmentsMotivesTableAdapter;
            }
            set {
                this._appointmentsMotivesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTreatmentsInvoiceReturnTableAdapter PatientTreatmentsInvoiceReturnTableAdapter {
            get {
                return this._patientTreatmentsInvoiceReturnTableAdapter;
            }
            set {
                this._patientTreatmentsInvoiceReturnTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public DbaTableAdapter DbaTableAdapter {
            get {
                return this._dbaTableAdapter;
            }
            set {
                this._dbaTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffConventionsTableAdapter StaffConventionsTableAdapter {
            get {
                return this._staffConventionsTableAdapter;
            }
            set {
                this._staffConventionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public OdontogramFacesTableAdapter OdontogramFacesTableAdapter {
            get {
                return this._odontogramFacesTableAdapter;
            }
            set {
                this._odontogramFacesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientOdontogramExceptionsTableAdapter PatientOdontogramExceptionsTableAdapter {
            get {
                return this._patientOdontogramExceptionsTableAdapter;
            }
            set {
                this._patientOdontogramExceptionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientOdontogramFacesTableAdapter PatientOdontogramFacesTableAdapter {
            get {
                return this._patientOdontogramFacesTableAdapter;
            }
            set {
                this._patientOdontogramFacesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public TaxTableAdapter TaxTableAdapter {
            get {
                return this._taxTableAdapter;
            }
            set {
                this._taxTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ZipCodeTableAdapter ZipCodeTableAdapter {
            get {
                return this._zipCodeTableAdapter;
            }
            set {
                this._zipCodeTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffPermissionsTableAdapter StaffPermissionsTableAdapter {
            get {
                return this._staffPermissionsTableAdapter;
            }
            set {
                this._staffPermissionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public InquiryTableAdapter InquiryTableAdapter {
            get {
                return this._inquiryTableAdapter;
            }
            set {
                this._inquiryTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientInquiryTableAdapter PatientInquiryTableAdapter {
            get {
                return this._patientInquiryTableAdapter;
            }
            set {
                this._patientInquiryTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffStickyNotesTableAdapter StaffStickyNotesTableAdapter {
            get {
                return this._staffStickyNotesTableAdapter;
            }
            set {
                this._staffStickyNotesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public DocumentsFoldersTableAdapter DocumentsFoldersTableAdapter {
            get {
                return this._documentsFoldersTableAdapter;
            }
            set {
                this._documentsFoldersTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksMovementsTableAdapter StocksMovementsTableAdapter {
            get {
                return this._stocksMovementsTableAdapter;
            }
            set {
                this._stocksMovementsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksWarningsTableAdapter StocksWarningsTableAdapter {
            get {
                return this._stocksWarningsTableAdapter;
            }
            set {
                this._stocksWarningsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientDiaryTableAdapter PatientDiaryTableAdapter {
            get {
                return this._patientDiaryTableAdapter;
            }
            set {
                this._patientDiaryTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public TreatmentsTypeTableAdapter TreatmentsTypeTableAdapter {
            get {
                return this._treatmentsTypeTableAdapter;
            }
            set {
                this._treatmentsTypeTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public TreatmentsTableAdapter TreatmentsTableAdapter {
            get {
                return this._treatmentsTableAdapter;
            }
            set {
                this._treatmentsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClinicsLocationsTableAdapter ClinicsLocationsTableAdapter {
            get {
                return this._clinicsLocationsTableAdapter;
            }
            set {
                this._clinicsLocationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LabWorkOrderTableAdapter LabWorkOrderTableAdapter {
            get {
                return this._labWorkOrderTableAdapter;
            }
            set {
                this._labWorkOrderTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LabWorkOrderDiaryTableAdapter LabWorkOrderDiaryTableAdapter {
            get {
                return this._labWorkOrderDiaryTableAdapter;
            }
            set {
                this._labWorkOrderDiaryTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LabWorkOrderToDoTableAdapter LabWorkOrderToDoTableAdapter {
            get {
                return this._labWorkOrderToDoTableAdapter;
            }
            set {
                this._labWorkOrderToDoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public EnumsTableAdapter EnumsTableAdapter {
            get {
                return this._enumsTableAdapter;
            }
            set {
                this._enumsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LabWorkOrderToDoInquiryTableAdapter LabWorkOrderToDoInquiryTableAdapter {
            get {
                return this._labWorkOrderToDoInquiryTableAdapter;
            }
            set {
                this._labWorkOrderToDoInquiryTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffClinicsLocationsTableAdapter StaffClinicsLocationsTableAdapter {
            get {
                return this._staffClinicsLocationsTableAdapter;
            }
            set {
                this._staffClinicsLocationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTopTableAdapter PatientTopTableAdapter {
            get {
                return this._patientTopTableAdapter;
            }
            set {
                this._patientTopTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksSuppliersItemsTableAdapter StocksSuppliersItemsTableAdapter {
            get {
                return this._stocksSuppliersItemsTableAdapter;
            }
            set {
                this._stocksSuppliersItemsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClientsSuppliersPaymentsTableAdapter ClientsSuppliersPaymentsTableAdapter {
            get {
                return this._clientsSuppliersPaymentsTableAdapter;
            }
            set {
                this._clientsSuppliersPaymentsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClinicsLicencesTableAdapter ClinicsLicencesTableAdapter {
            get {
                return this._clinicsLicencesTableAdapter;
            }
            set {
                this._clinicsLicencesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientMergeTableAdapter PatientMergeTableAdapter {
            get {
                return this._patientMergeTableAdapter;
            }
            set {
                this._patientMergeTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsWorkFlowTableAdapter AppointmentsWorkFlowTableAdapter {
            get {
                return this._appointmentsWorkFlowTableAdapter;
            }
            set {
                this._appointmentsWorkFlowTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsWorkFlowLogTableAdapter AppointmentsWorkFlowLogTableAdapter {
            get {
                return this._appointmentsWorkFlowLogTableAdapter;
            }
            set {
                this._appointmentsWorkFlowLogTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsSlotsStaffTableAdapter AppointmentsSlotsStaffTableAdapter {
            get {
                return this._appointmentsSlotsStaffTableAdapter;
            }
            set {
                this._appointmentsSlotsStaffTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public GroupSpecialityTableAdapter GroupSpecialityTableAdapter {
            get {
                return this._groupSpecialityTableAdapter;
            }
            set {
                this._groupSpecialityTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffSpecialityTableAdapter StaffSpecialityTableAdapter {
            get {
                return this._staffSpecialityTableAdapter;
            }
            set {
                this._staffSpecialityTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffConventionSpecialityTableAdapter StaffConventionSpecialityTableAdapter {
            get {
                return this._staffConventionSpecialityTableAdapter;
            }
            set {
                this._staffConventionSpecialityTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PreparationsTableAdapter PreparationsTableAdapter {
            get {
                return this._preparationsTableAdapter;
            }
            set {
                this._preparationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public TreatmentsPreparationTableAdapter TreatmentsPreparationTableAdapter {
            get {
                return this._treatmentsPreparationTableAdapter;
            }
            set {
                this._treatmentsPreparationTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsFindDetailsTableAdapter AppointmentsFindDetailsTableAdapter {
            get {
                return this._appointmentsFindDetailsTableAdapter;
            }
            set {
                this._appointmentsFindDetailsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsFindHeaderTableAdapter AppointmentsFindHeaderTableAdapter {
            get {
                return this._appointmentsFindHeaderTableAdapter;
            }
            set {
                this._appointmentsFindHeaderTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffConventionsLimitTableAdapter StaffConventionsLimitTableAdapter {
            get {
                return this._staffConventionsLimitTableAdapter;
            }
            set {
                this._staffConventionsLimitTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public DiaryTemplatesTableAdapter DiaryTemplatesTableAdapter {
            get {
                return this._diaryTemplatesTableAdapter;
            }
            set {
                this._diaryTemplatesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientDiaryTemplatesTableAdapter PatientDiaryTemplatesTableAdapter {
            get {
                return this._patientDiaryTemplatesTableAdapter;
            }
            set {
                this._patientDiaryTemplatesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientDiaryTagsTableAdapter PatientDiaryTagsTableAdapter {
            get {
                return this._patientDiaryTagsTableAdapter;
            }
            set {
                this._patientDiaryTagsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffScheduleRecurrenceTableAdapter StaffScheduleRecurrenceTableAdapter {
            get {
                return this._staffScheduleRecurrenceTableAdapter;
            }
            set {
                this._staffScheduleRecurrenceTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientConventionsTableAdapter PatientConventionsTableAdapter {
            get {
                return this._patientConventionsTableAdapter;
            }
            set {
                this._patientConventionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public RequestersTableAdapter RequestersTableAdapter {
            get {
                return this._requestersTableAdapter;
            }
            set {
                this._requestersTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public AppointmentsReservesTableAdapter AppointmentsReservesTableAdapter {
            get {
                return this._appointmentsReservesTableAdapter;
            }
            set {
                this._appointmentsReservesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PricesCompatibleTableAdapter PricesCompatibleTableAdapter {
            get {
                return this._pricesCompatibleTableAdapter;
            }
            set {
                this._pricesCompatibleTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public CodesClinicalReportsTableAdapter CodesClinicalReportsTableAdapter {
            get {
                return this._codesClinicalReportsTableAdapter;
            }
            set {
                this._codesClinicalReportsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientEpisodeTableAdapter PatientEpisodeTableAdapter {
            get {
                return this._patientEpisodeTableAdapter;
            }
            set {
                this._patientEpisodeTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public TreatmentsTemplatesTableAdapter TreatmentsTemplatesTableAdapter {
            get {
                return this._treatmentsTemplatesTableAdapter;
            }
            set {
                this._treatmentsTemplatesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClinicalReportsFluxogramTableAdapter ClinicalReportsFluxogramTableAdapter {
            get {
                return this._clinicalReportsFluxogramTableAdapter;
            }
            set {
                this._clinicalReportsFluxogramTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LogTimesTableAdapter LogTimesTableAdapter {
            get {
                return this._logTimesTableAdapter;
            }
            set {
                this._logTimesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClinicalReportsDestinationsTableAdapter ClinicalReportsDestinationsTableAdapter {
            get {
                return this._clinicalReportsDestinationsTableAdapter;
            }
            set {
                this._clinicalReportsDestinationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientSPMSLogTableAdapter PatientSPMSLogTableAdapter {
            get {
                return this._patientSPMSLogTableAdapter;
            }
            set {
                this._patientSPMSLogTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientPinsTableAdapter PatientPinsTableAdapter {
            get {
                return this._patientPinsTableAdapter;
            }
            set {
                this._patientPinsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqBodyTableAdapter ReqBodyTableAdapter {
            get {
                return this._reqBodyTableAdapter;
            }
            set {
                this._reqBodyTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqExamsTableAdapter ReqExamsTableAdapter {
            get {
                return this._reqExamsTableAdapter;
            }
            set {
                this._reqExamsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqHeaderTableAdapter ReqHeaderTableAdapter {
            get {
                return this._reqHeaderTableAdapter;
            }
            set {
                this._reqHeaderTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqICD9TableAdapter ReqICD9TableAdapter {
            get {
                return this._reqICD9TableAdapter;
            }
            set {
                this._reqICD9TableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqProfileExamTableAdapter ReqProfileExamTableAdapter {
            get {
                return this._reqProfileExamTableAdapter;
            }
            set {
                this._reqProfileExamTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqProfilesTableAdapter ReqProfilesTableAdapter {
            get {
                return this._reqProfilesTableAdapter;
            }
            set {
                this._reqProfilesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ReqSpecialityTableAdapter ReqSpecialityTableAdapter {
            get {
                return this._reqSpecialityTableAdapter;
            }
            set {
                this._reqSpecialityTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PerfilPermissionsTableAdapter PerfilPermissionsTableAdapter {
            get {
                return this._perfilPermissionsTableAdapter;
            }
            set {
                this._perfilPermissionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public CalendarTableAdapter CalendarTableAdapter {
            get {
                return this._calendarTableAdapter;
            }
            set {
                this._calendarTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffScheduleBlockedTreatmentsTableAdapter StaffScheduleBlockedTreatmentsTableAdapter {
            get {
                return this._staffScheduleBlockedTreatmentsTableAdapter;
            }
            set {
                this._staffScheduleBlockedTreatmentsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientSPMSRequisicoesTableAdapter PatientSPMSRequisicoesTableAdapter {
            get {
                return this._patientSPMSRequisicoesTableAdapter;
            }
            set {
                this._patientSPMSRequisicoesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ObservationsTableAdapter ObservationsTableAdapter {
            get {
                return this._observationsTableAdapter;
            }
            set {
                this._observationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ConventionsClinicsTableAdapter ConventionsClinicsTableAdapter {
            get {
                return this._conventionsClinicsTableAdapter;
            }
            set {
                this._conventionsClinicsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ConventionsHealthSystemLoginTableAdapter ConventionsHealthSystemLoginTableAdapter {
            get {
                return this._conventionsHealthSystemLoginTableAdapter;
            }
            set {
                this._conventionsHealthSystemLoginTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ConventionsClinicsAccessTableAdapter ConventionsClinicsAccessTableAdapter {
            get {
                return this._conventionsClinicsAccessTableAdapter;
            }
            set {
                this._conventionsClinicsAccessTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ZipFreguesiasTableAdapter ZipFreguesiasTableAdapter {
            get {
                return this._zipFreguesiasTableAdapter;
            }
            set {
                this._zipFreguesiasTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ACCCategoriasTableAdapter ACCCategoriasTableAdapter {
            get {
                return this._aCCCategoriasTableAdapter;
            }
            set {
                this._aCCCategoriasTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ACCDocumentosIdentificacaoTableAdapter ACCDocumentosIdentificacaoTableAdapter {
            get {
                return this._aCCDocumentosIdentificacaoTableAdapter;
            }
            set {
                this._aCCDocumentosIdentificacaoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ACCExcecoesCategoriasRestricoesTableAdapter ACCExcecoesCategoriasRestricoesTableAdapter {
            get {
                return this._aCCExcecoesCategoriasRestricoesTableAdapter;
            }
            set {
                this._aCCExcecoesCategoriasRestricoesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ACCRestricoesAdaptacoesTableAdapter ACCRestricoesAdaptacoesTableAdapter {
            get {
                return this._aCCRestricoesAdaptacoesTableAdapter;
            }
            set {
                this._aCCRestricoesAdaptacoesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ZipCountriesTableAdapter ZipCountriesTableAdapter {
            get {
                return this._zipCountriesTableAdapter;
            }
            set {
                this._zipCountriesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ACCHistoricoTableAdapter ACCHistoricoTableAdapter {
            get {
                return this._aCCHistoricoTableAdapter;
            }
            set {
                this._aCCHistoricoTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PEMPrescriptionsTableAdapter PEMPrescriptionsTableAdapter {
            get {
                return this._pEMPrescriptionsTableAdapter;
            }
            set {
                this._pEMPrescriptionsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PEMDiplomasUtentesTableAdapter PEMDiplomasUtentesTableAdapter {
            get {
                return this._pEMDiplomasUtentesTableAdapter;
            }
            set {
                this._pEMDiplomasUtentesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PEMBookPatientsTableAdapter PEMBookPatientsTableAdapter {
            get {
                return this._pEMBookPatientsTableAdapter;
            }
            set {
                this._pEMBookPatientsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public LogTranslateTableAdapter LogTranslateTableAdapter {
            get {
                return this._logTranslateTableAdapter;
            }
            set {
                this._logTranslateTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksShoppingCartTableAdapter StocksShoppingCartTableAdapter {
            get {
                return this._stocksShoppingCartTableAdapter;
            }
            set {
                this._stocksShoppingCartTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksSystemMapTableAdapter StocksSystemMapTableAdapter {
            get {
                return this._stocksSystemMapTableAdapter;
            }
            set {
                this._stocksSystemMapTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ItemsPropertiesTableAdapter ItemsPropertiesTableAdapter {
            get {
                return this._itemsPropertiesTableAdapter;
            }
            set {
                this._itemsPropertiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientSPMSLog_PNPTableAdapter PatientSPMSLog_PNPTableAdapter {
            get {
                return this._patientSPMSLog_PNPTableAdapter;
            }
            set {
                this._patientSPMSLog_PNPTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksSystemMapEnumsTableAdapter StocksSystemMapEnumsTableAdapter {
            get {
                return this._stocksSystemMapEnumsTableAdapter;
            }
            set {
                this._stocksSystemMapEnumsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public HealthCentersTableAdapter HealthCentersTableAdapter {
            get {
                return this._healthCentersTableAdapter;
            }
            set {
                this._healthCentersTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public OtherDrugsTableAdapter OtherDrugsTableAdapter {
            get {
                return this._otherDrugsTableAdapter;
            }
            set {
                this._otherDrugsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientTreatmentsInvoiceObservationsTableAdapter PatientTreatmentsInvoiceObservationsTableAdapter {
            get {
                return this._patientTreatmentsInvoiceObservationsTableAdapter;
            }
            set {
                this._patientTreatmentsInvoiceObservationsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public FinancialEntitiesTableAdapter FinancialEntitiesTableAdapter {
            get {
                return this._financialEntitiesTableAdapter;
            }
            set {
                this._financialEntitiesTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StocksBatchTableAdapter StocksBatchTableAdapter {
            get {
                return this._stocksBatchTableAdapter;
            }
            set {
                this._stocksBatchTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientMedicamentosTableAdapter PatientMedicamentosTableAdapter {
            get {
                return this._patientMedicamentosTableAdapter;
            }
            set {
                this._patientMedicamentosTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public PatientMedicamentosRecorrenciasTableAdapter PatientMedicamentosRecorrenciasTableAdapter {
            get {
                return this._patientMedicamentosRecorrenciasTableAdapter;
            }
            set {
                this._patientMedicamentosRecorrenciasTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public ClientsSuppliersPatientTableAdapter ClientsSuppliersPatientTableAdapter {
            get {
                return this._clientsSuppliersPatientTableAdapter;
            }
            set {
                this._clientsSuppliersPatientTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public EmailReportsTableAdapter EmailReportsTableAdapter {
            get {
                return this._emailReportsTableAdapter;
            }
            set {
                this._emailReportsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public EmailSettingsTableAdapter EmailSettingsTableAdapter {
            get {
                return this._emailSettingsTableAdapter;
            }
            set {
                this._emailSettingsTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public CurrentAccountEDI_BrokersTableAdapter CurrentAccountEDI_BrokersTableAdapter {
            get {
                return this._currentAccountEDI_BrokersTableAdapter;
            }
            set {
                this._currentAccountEDI_BrokersTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.EditorAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerPropertyEditor, Microso" +
            "ft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a", "System.Drawing.Design.UITypeEditor")]
        public StaffConventionsActsLimitTableAdapter StaffConventionsActsLimitTableAdapter {
            get {
                return this._staffConventionsActsLimitTableAdapter;
            }
            set {
                this._staffConventionsActsLimitTableAdapter = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public bool BackupDataSetBeforeUpdate {
            get {
                return this._backupDataSetBeforeUpdate;
            }
            set {
                this._backupDataSetBeforeUpdate = value;
            }
        }
        
        /// <summary>
        ///Update rows in top-down order.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private int UpdateUpdatedRows(dbTITANIUM dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._patientTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Patient.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientDiaryTemplatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientDiaryTemplates.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientDiaryTemplatesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Clinics.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._programsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Programs.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._programsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicsLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicsLocations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicsLocationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrder.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clientsSuppliersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliers.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clientsSuppliersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._itemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Items.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._itemsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccount.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._enumsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Enums.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._enumsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksLocations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksLocationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._documentsFoldersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DocumentsFolders.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._documentsFoldersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCCategoriasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCCategorias.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCCategoriasTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._preparationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Preparations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._preparationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Staff.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsFindHeaderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsFindHeader.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsFindHeaderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._settingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Settings.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._settingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Treatments.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientDiaryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientDiary.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientDiaryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqBodyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqBody.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqBodyTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientPinsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientPins.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientPinsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientSPMSLogTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientSPMSLog.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientSPMSLogTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqExamsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqExams.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqExamsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqHeaderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqHeader.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqHeaderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqICD9TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqICD9.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqICD9TableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqProfileExamTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqProfileExam.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqProfileExamTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicalReportsFluxogramTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicalReportsFluxogram.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicalReportsFluxogramTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTimesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LogTimes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTimesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqProfilesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqProfiles.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqProfilesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsTemplatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TreatmentsTemplates.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsTemplatesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientEpisodeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientEpisode.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientEpisodeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._codesClinicalReportsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CodesClinicalReports.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._codesClinicalReportsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pricesCompatibleTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PricesCompatible.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pricesCompatibleTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsReservesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsReserves.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsReservesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._requestersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Requesters.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._requestersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientConventionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientConventions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientConventionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffScheduleRecurrenceTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffScheduleRecurrence.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffScheduleRecurrenceTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientDiaryTagsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientDiaryTags.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientDiaryTagsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._diaryTemplatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DiaryTemplates.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._diaryTemplatesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionsLimitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventionsLimit.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionsLimitTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicalReportsDestinationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicalReportsDestinations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicalReportsDestinationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqSpeciality.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsClinicsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConventionsClinics.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsClinicsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._calendarTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Calendar.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._calendarTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._emailSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.EmailSettings.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._emailSettingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._emailReportsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.EmailReports.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._emailReportsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clientsSuppliersPatientTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliersPatient.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clientsSuppliersPatientTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientMedicamentosRecorrenciasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientMedicamentosRecorrencias.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientMedicamentosRecorrenciasTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientMedicamentosTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientMedicamentos.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientMedicamentosTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksBatchTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksBatch.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksBatchTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._financialEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FinancialEntities.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._financialEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsInvoiceObservationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoiceObservations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsInvoiceObservationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._otherDrugsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OtherDrugs.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._otherDrugsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._healthCentersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.HealthCenters.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._healthCentersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSystemMapEnumsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSystemMapEnums.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSystemMapEnumsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientSPMSLog_PNPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientSPMSLog_PNP.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientSPMSLog_PNPTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._itemsPropertiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ItemsProperties.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._itemsPropertiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSystemMapTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSystemMap.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSystemMapTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._perfilPermissionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PerfilPermissions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._perfilPermissionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksShoppingCartTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksShoppingCart.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksShoppingCartTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pEMBookPatientsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PEMBookPatients.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pEMBookPatientsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pEMDiplomasUtentesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PEMDiplomasUtentes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pEMDiplomasUtentesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pEMPrescriptionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PEMPrescriptions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pEMPrescriptionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCHistoricoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCHistorico.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCHistoricoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._zipCountriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZipCountries.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zipCountriesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCRestricoesAdaptacoesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCRestricoesAdaptacoes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCRestricoesAdaptacoesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCExcecoesCategoriasRestricoesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCExcecoesCategoriasRestricoes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCExcecoesCategoriasRestricoesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCDocumentosIdentificacaoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCDocumentosIdentificacao.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCDocumentosIdentificacaoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._zipFreguesiasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZipFreguesias.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zipFreguesiasTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsClinicsAccessTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConventionsClinicsAccess.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsClinicsAccessTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsHealthSystemLoginTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConventionsHealthSystemLogin.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsHealthSystemLoginTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._observationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Observations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._observationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientSPMSRequisicoesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientSPMSRequisicoes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientSPMSRequisicoesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffScheduleBlockedTreatmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffScheduleBlockedTreatments.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffScheduleBlockedTreatmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTranslateTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LogTranslate.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTranslateTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsFindDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsFindDetails.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsFindDetailsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsWorkFlowTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsWorkFlow.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsWorkFlowTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventionSpeciality.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsNotesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsNotes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsNotesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffCurrentAccountTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffCurrentAccount.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffCurrentAccountTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountItemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccountItems.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountItemsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountSeriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccountSeries.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountSeriesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._itemsTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ItemsType.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._itemsTypeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSuppliersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSuppliers.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSuppliersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._smsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Sms.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._smsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientExternSoftwareTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientExternSoftware.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientExternSoftwareTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._notificationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Notifications.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._notificationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsSlotsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsSlots.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsSlotsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pricesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Prices.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pricesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsPlanTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsPlan.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsPlanTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._documentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Documents.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._documentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Log.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsInvoiceTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoice.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsInvoiceTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._errorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Errors.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._errorsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._toDoListTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ToDoList.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._toDoListTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffSettings.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffSettingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._localSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LocalSettings.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._localSettingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Conventions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatments.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._programsFindableTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ProgramsFindable.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._programsFindableTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffScheduleTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffSchedule.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffScheduleTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffPrivilegesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffPrivileges.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffPrivilegesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffMailTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffMail.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffMailTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._contactsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Contacts.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._contactsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Appointments.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsWaitingListTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsWaitingList.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsWaitingListTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsPreparationTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TreatmentsPreparation.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsPreparationTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsMotivesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsMotives.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsMotivesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._dbaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Dba.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dbaTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffSpeciality.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._groupSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.GroupSpeciality.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._groupSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsSlotsStaffTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsSlotsStaff.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsSlotsStaffTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsWorkFlowLogTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsWorkFlowLog.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsWorkFlowLogTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountEDI_BrokersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccountEDI_Brokers.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountEDI_BrokersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientMergeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientMerge.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientMergeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicsLicencesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicsLicences.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicsLicencesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clientsSuppliersPaymentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliersPayments.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clientsSuppliersPaymentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSuppliersItemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSuppliersItems.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSuppliersItemsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTopTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTop.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTopTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffClinicsLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffClinicsLocations.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffClinicsLocationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderToDoInquiryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderToDoInquiry.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderToDoInquiryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderToDoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderToDo.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderToDoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderDiaryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderDiary.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderDiaryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TreatmentsType.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsTypeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksWarningsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksWarnings.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksWarningsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksMovementsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksMovements.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksMovementsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffStickyNotesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffStickyNotes.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffStickyNotesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientInquiryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientInquiry.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientInquiryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._inquiryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Inquiry.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._inquiryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffPermissionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffPermissions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffPermissionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._zipCodeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZipCode.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zipCodeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._taxTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Tax.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._taxTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientOdontogramFacesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientOdontogramFaces.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientOdontogramFacesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientOdontogramExceptionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientOdontogramExceptions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientOdontogramExceptionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._odontogramFacesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OdontogramFaces.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._odontogramFacesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventions.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsInvoiceReturnTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoiceReturn.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsInvoiceReturnTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionsActsLimitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventionsActsLimit.Select(null, null, global::System.Data.DataViewRowState.ModifiedCurrent);
                updatedRows = this.GetRealUpdatedRows(updatedRows, allAddedRows);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionsActsLimitTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
        
        /// <summary>
        ///Update all changes to the dataset.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public virtual int UpdateAll(dbTITANIUM dataSet) {
            if ((dataSet == null)) {
                throw new global::System.ArgumentNullException("dataSet");
            }
            if ((dataSet.HasChanges() == false)) {
                return 0;
            }
            if (((this._programsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._programsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._settingsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._settingsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._contactsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._contactsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffMailTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffMailTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffPrivilegesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffPrivilegesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffScheduleTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffScheduleTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._programsFindableTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._programsFindableTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTreatmentsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTreatmentsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._conventionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._conventionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._localSettingsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._localSettingsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffSettingsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffSettingsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._toDoListTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._toDoListTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._errorsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._errorsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTreatmentsInvoiceTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTreatmentsInvoiceTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._logTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._logTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clinicsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clinicsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._currentAccountTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._currentAccountTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._documentsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._documentsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTreatmentsPlanTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTreatmentsPlanTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._pricesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pricesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsSlotsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsSlotsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._notificationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._notificationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientExternSoftwareTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientExternSoftwareTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._smsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._smsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clientsSuppliersTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clientsSuppliersTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._itemsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._itemsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksLocationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksLocationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksSuppliersTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksSuppliersTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._itemsTypeTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._itemsTypeTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._currentAccountSeriesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._currentAccountSeriesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._currentAccountItemsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._currentAccountItemsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffCurrentAccountTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffCurrentAccountTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsNotesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsNotesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsWaitingListTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsWaitingListTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsMotivesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsMotivesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTreatmentsInvoiceReturnTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTreatmentsInvoiceReturnTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._dbaTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._dbaTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffConventionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffConventionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._odontogramFacesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._odontogramFacesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientOdontogramExceptionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientOdontogramExceptionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientOdontogramFacesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientOdontogramFacesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._taxTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._taxTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._zipCodeTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._zipCodeTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffPermissionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffPermissionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._inquiryTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._inquiryTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientInquiryTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientInquiryTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffStickyNotesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffStickyNotesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._documentsFoldersTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._documentsFoldersTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksMovementsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksMovementsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksWarningsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksWarningsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientDiaryTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientDiaryTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._treatmentsTypeTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._treatmentsTypeTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._treatmentsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._treatmentsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clinicsLocationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clinicsLocationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._labWorkOrderTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labWorkOrderTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._labWorkOrderDiaryTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labWorkOrderDiaryTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._labWorkOrderToDoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labWorkOrderToDoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._enumsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._enumsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._labWorkOrderToDoInquiryTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._labWorkOrderToDoInquiryTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffClinicsLocationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffClinicsLocationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTopTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTopTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksSuppliersItemsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksSuppliersItemsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clientsSuppliersPaymentsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clientsSuppliersPaymentsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clinicsLicencesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clinicsLicencesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientMergeTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientMergeTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsWorkFlowTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsWorkFlowTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsWorkFlowLogTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsWorkFlowLogTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsSlotsStaffTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsSlotsStaffTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._groupSpecialityTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._groupSpecialityTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffSpecialityTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffSpecialityTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffConventionSpecialityTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffConventionSpecialityTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._preparationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._preparationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._treatmentsPreparationTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._treatmentsPreparationTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsFindDetailsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsFindDetailsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsFindHeaderTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsFindHeaderTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffConventionsLimitTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffConventionsLimitTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._diaryTemplatesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._diaryTemplatesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientDiaryTemplatesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientDiaryTemplatesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientDiaryTagsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientDiaryTagsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffScheduleRecurrenceTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffScheduleRecurrenceTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientConventionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientConventionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._requestersTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._requestersTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._appointmentsReservesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._appointmentsReservesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._pricesCompatibleTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pricesCompatibleTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._codesClinicalReportsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._codesClinicalReportsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientEpisodeTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientEpisodeTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._treatmentsTemplatesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._treatmentsTemplatesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clinicalReportsFluxogramTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clinicalReportsFluxogramTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._logTimesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._logTimesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clinicalReportsDestinationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clinicalReportsDestinationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientSPMSLogTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientSPMSLogTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientPinsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientPinsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqBodyTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqBodyTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqExamsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqExamsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqHeaderTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqHeaderTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqICD9TableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqICD9TableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqProfileExamTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqProfileExamTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqProfilesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqProfilesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._reqSpecialityTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._reqSpecialityTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._perfilPermissionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._perfilPermissionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._calendarTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._calendarTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffScheduleBlockedTreatmentsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffScheduleBlockedTreatmentsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientSPMSRequisicoesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientSPMSRequisicoesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._observationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._observationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._conventionsClinicsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._conventionsClinicsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._conventionsHealthSystemLoginTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._conventionsHealthSystemLoginTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._conventionsClinicsAccessTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._conventionsClinicsAccessTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._zipFreguesiasTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._zipFreguesiasTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._aCCCategoriasTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._aCCCategoriasTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._aCCDocumentosIdentificacaoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._aCCDocumentosIdentificacaoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._aCCExcecoesCategoriasRestricoesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._aCCExcecoesCategoriasRestricoesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._aCCRestricoesAdaptacoesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._aCCRestricoesAdaptacoesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._zipCountriesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._zipCountriesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._aCCHistoricoTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._aCCHistoricoTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._pEMPrescriptionsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pEMPrescriptionsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._pEMDiplomasUtentesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pEMDiplomasUtentesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._pEMBookPatientsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._pEMBookPatientsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._logTranslateTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._logTranslateTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksShoppingCartTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksShoppingCartTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksSystemMapTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksSystemMapTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._itemsPropertiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._itemsPropertiesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientSPMSLog_PNPTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientSPMSLog_PNPTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksSystemMapEnumsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksSystemMapEnumsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._healthCentersTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._healthCentersTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._otherDrugsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._otherDrugsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientTreatmentsInvoiceObservationsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientTreatmentsInvoiceObservationsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._financialEntitiesTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._financialEntitiesTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._stocksBatchTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._stocksBatchTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientMedicamentosTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientMedicamentosTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._patientMedicamentosRecorrenciasTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._patientMedicamentosRecorrenciasTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._clientsSuppliersPatientTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._clientsSuppliersPatientTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._emailReportsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._emailReportsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._emailSettingsTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._emailSettingsTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._currentAccountEDI_BrokersTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._currentAccountEDI_BrokersTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            if (((this._staffConventionsActsLimitTableAdapter != null) 
                        && (this.MatchTableAdapterConnection(this._staffConventionsActsLimitTableAdapter.Connection) == false))) {
                throw new global::System.ArgumentException("All TableAdapters managed by a TableAdapterManager must use the same connection s" +
                        "tring.");
            }
            global::System.Data.IDbConnection workConnection = this.Connection;
            if ((workConnection == null)) {
                throw new global::System.ApplicationException("TableAdapterManager contains no connection information. Set each TableAdapterMana" +
                        "ger TableAdapter property to a valid TableAdapter instance.");
            }
            bool workConnOpened = false;
            if (((workConnection.State & global::System.Data.ConnectionState.Broken) 
                        == global::System.Data.ConnectionState.Broken)) {
                workConnection.Close();
            }
            if ((workConnection.State == global::System.Data.ConnectionState.Closed)) {
                workConnection.Open();
                workConnOpened = true;
            }
            global::System.Data.IDbTransaction workTransaction = workConnection.BeginTransaction();
            if ((workTransaction == null)) {
                throw new global::System.ApplicationException("The transaction cannot begin. The current data connection does not support transa" +
                        "ctions or the current state is not allowing the transaction to begin.");
            }
            global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            global::System.Collections.Generic.List<global::System.Data.Common.DataAdapter> adaptersWithAcceptChangesDuringUpdate = new global::System.Collections.Generic.List<global::System.Data.Common.DataAdapter>();
            global::System.Collections.Generic.Dictionary<object, global::System.Data.IDbConnection> revertConnections = new global::System.Collections.Generic.Dictionary<object, global::System.Data.IDbConnection>();
            int result = 0;
            global::System.Data.DataSet backupDataSet = null;
            if (this.BackupDataSetBeforeUpdate) {
                backupDataSet = new global::System.Data.DataSet();
                backupDataSet.Merge(dataSet);
            }
            try {
                // ---- Prepare for update -----------
                //
                if ((this._programsTableAdapter != null)) {
                    revertConnections.Add(this._programsTableAdapter, this._programsTableAdapter.Connection);
                    this._programsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._programsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._programsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._programsTableAdapter.Adapter);
                    }
                }
                if ((this._settingsTableAdapter != null)) {
                    revertConnections.Add(this._settingsTableAdapter, this._settingsTableAdapter.Connection);
                    this._settingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._settingsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._settingsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._settingsTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsTableAdapter, this._appointmentsTableAdapter.Connection);
                    this._appointmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsTableAdapter.Adapter);
                    }
                }
                if ((this._contactsTableAdapter != null)) {
                    revertConnections.Add(this._contactsTableAdapter, this._contactsTableAdapter.Connection);
                    this._contactsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._contactsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._contactsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._contactsTableAdapter.Adapter);
                    }
                }
                if ((this._patientTableAdapter != null)) {
                    revertConnections.Add(this._patientTableAdapter, this._patientTableAdapter.Connection);
                    this._patientTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTableAdapter.Adapter);
                    }
                }
                if ((this._staffTableAdapter != null)) {
                    revertConnections.Add(this._staffTableAdapter, this._staffTableAdapter.Connection);
                    this._staffTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffTableAdapter.Adapter);
                    }
                }
                if ((this._staffMailTableAdapter != null)) {
                    revertConnections.Add(this._staffMailTableAdapter, this._staffMailTableAdapter.Connection);
                    this._staffMailTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffMailTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffMailTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffMailTableAdapter.Adapter);
                    }
                }
                if ((this._staffPrivilegesTableAdapter != null)) {
                    revertConnections.Add(this._staffPrivilegesTableAdapter, this._staffPrivilegesTableAdapter.Connection);
                    this._staffPrivilegesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffPrivilegesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffPrivilegesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffPrivilegesTableAdapter.Adapter);
                    }
                }
                if ((this._staffScheduleTableAdapter != null)) {
                    revertConnections.Add(this._staffScheduleTableAdapter, this._staffScheduleTableAdapter.Connection);
                    this._staffScheduleTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffScheduleTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffScheduleTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffScheduleTableAdapter.Adapter);
                    }
                }
                if ((this._programsFindableTableAdapter != null)) {
                    revertConnections.Add(this._programsFindableTableAdapter, this._programsFindableTableAdapter.Connection);
                    this._programsFindableTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._programsFindableTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._programsFindableTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._programsFindableTableAdapter.Adapter);
                    }
                }
                if ((this._patientTreatmentsTableAdapter != null)) {
                    revertConnections.Add(this._patientTreatmentsTableAdapter, this._patientTreatmentsTableAdapter.Connection);
                    this._patientTreatmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTreatmentsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTreatmentsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTreatmentsTableAdapter.Adapter);
                    }
                }
                if ((this._conventionsTableAdapter != null)) {
                    revertConnections.Add(this._conventionsTableAdapter, this._conventionsTableAdapter.Connection);
                    this._conventionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._conventionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._conventionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._conventionsTableAdapter.Adapter);
                    }
                }
                if ((this._localSettingsTableAdapter != null)) {
                    revertConnections.Add(this._localSettingsTableAdapter, this._localSettingsTableAdapter.Connection);
                    this._localSettingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._localSettingsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._localSettingsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._localSettingsTableAdapter.Adapter);
                    }
                }
                if ((this._staffSettingsTableAdapter != null)) {
                    revertConnections.Add(this._staffSettingsTableAdapter, this._staffSettingsTableAdapter.Connection);
                    this._staffSettingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffSettingsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffSettingsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffSettingsTableAdapter.Adapter);
                    }
                }
                if ((this._toDoListTableAdapter != null)) {
                    revertConnections.Add(this._toDoListTableAdapter, this._toDoListTableAdapter.Connection);
                    this._toDoListTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._toDoListTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._toDoListTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._toDoListTableAdapter.Adapter);
                    }
                }
                if ((this._errorsTableAdapter != null)) {
                    revertConnections.Add(this._errorsTableAdapter, this._errorsTableAdapter.Connection);
                    this._errorsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._errorsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._errorsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._errorsTableAdapter.Adapter);
                    }
                }
                if ((this._patientTreatmentsInvoiceTableAdapter != null)) {
                    revertConnections.Add(this._patientTreatmentsInvoiceTableAdapter, this._patientTreatmentsInvoiceTableAdapter.Connection);
                    this._patientTreatmentsInvoiceTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTreatmentsInvoiceTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTreatmentsInvoiceTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTreatmentsInvoiceTableAdapter.Adapter);
                    }
                }
                if ((this._logTableAdapter != null)) {
                    revertConnections.Add(this._logTableAdapter, this._logTableAdapter.Connection);
                    this._logTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._logTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._logTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._logTableAdapter.Adapter);
                    }
                }
                if ((this._clinicsTableAdapter != null)) {
                    revertConnections.Add(this._clinicsTableAdapter, this._clinicsTableAdapter.Connection);
                    this._clinicsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clinicsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clinicsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clinicsTableAdapter.Adapter);
                    }
                }
                if ((this._currentAccountTableAdapter != null)) {
                    revertConnections.Add(this._currentAccountTableAdapter, this._currentAccountTableAdapter.Connection);
                    this._currentAccountTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._currentAccountTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._currentAccountTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._currentAccountTableAdapter.Adapter);
                    }
                }
                if ((this._documentsTableAdapter != null)) {
                    revertConnections.Add(this._documentsTableAdapter, this._documentsTableAdapter.Connection);
                    this._documentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._documentsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._documentsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._documentsTableAdapter.Adapter);
                    }
                }
                if ((this._patientTreatmentsPlanTableAdapter != null)) {
                    revertConnections.Add(this._patientTreatmentsPlanTableAdapter, this._patientTreatmentsPlanTableAdapter.Connection);
                    this._patientTreatmentsPlanTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTreatmentsPlanTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTreatmentsPlanTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTreatmentsPlanTableAdapter.Adapter);
                    }
                }
                if ((this._pricesTableAdapter != null)) {
                    revertConnections.Add(this._pricesTableAdapter, this._pricesTableAdapter.Connection);
                    this._pricesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._pricesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pricesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pricesTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsSlotsTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsSlotsTableAdapter, this._appointmentsSlotsTableAdapter.Connection);
                    this._appointmentsSlotsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsSlotsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsSlotsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsSlotsTableAdapter.Adapter);
                    }
                }
                if ((this._notificationsTableAdapter != null)) {
                    revertConnections.Add(this._notificationsTableAdapter, this._notificationsTableAdapter.Connection);
                    this._notificationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._notificationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._notificationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._notificationsTableAdapter.Adapter);
                    }
                }
                if ((this._patientExternSoftwareTableAdapter != null)) {
                    revertConnections.Add(this._patientExternSoftwareTableAdapter, this._patientExternSoftwareTableAdapter.Connection);
                    this._patientExternSoftwareTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientExternSoftwareTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientExternSoftwareTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientExternSoftwareTableAdapter.Adapter);
                    }
                }
                if ((this._smsTableAdapter != null)) {
                    revertConnections.Add(this._smsTableAdapter, this._smsTableAdapter.Connection);
                    this._smsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._smsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._smsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._smsTableAdapter.Adapter);
                    }
                }
                if ((this._clientsSuppliersTableAdapter != null)) {
                    revertConnections.Add(this._clientsSuppliersTableAdapter, this._clientsSuppliersTableAdapter.Connection);
                    this._clientsSuppliersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clientsSuppliersTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clientsSuppliersTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clientsSuppliersTableAdapter.Adapter);
                    }
                }
                if ((this._itemsTableAdapter != null)) {
                    revertConnections.Add(this._itemsTableAdapter, this._itemsTableAdapter.Connection);
                    this._itemsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._itemsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._itemsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._itemsTableAdapter.Adapter);
                    }
                }
                if ((this._stocksLocationsTableAdapter != null)) {
                    revertConnections.Add(this._stocksLocationsTableAdapter, this._stocksLocationsTableAdapter.Connection);
                    this._stocksLocationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksLocationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksLocationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksLocationsTableAdapter.Adapter);
                    }
                }
                if ((this._stocksSuppliersTableAdapter != null)) {
                    revertConnections.Add(this._stocksSuppliersTableAdapter, this._stocksSuppliersTableAdapter.Connection);
                    this._stocksSuppliersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksSuppliersTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksSuppliersTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksSuppliersTableAdapter.Adapter);
                    }
                }
                if ((this._itemsTypeTableAdapter != null)) {
                    revertConnections.Add(this._itemsTypeTableAdapter, this._itemsTypeTableAdapter.Connection);
                    this._itemsTypeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._itemsTypeTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._itemsTypeTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._itemsTypeTableAdapter.Adapter);
                    }
                }
                if ((this._currentAccountSeriesTableAdapter != null)) {
                    revertConnections.Add(this._currentAccountSeriesTableAdapter, this._currentAccountSeriesTableAdapter.Connection);
                    this._currentAccountSeriesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._currentAccountSeriesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._currentAccountSeriesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._currentAccountSeriesTableAdapter.Adapter);
                    }
                }
                if ((this._currentAccountItemsTableAdapter != null)) {
                    revertConnections.Add(this._currentAccountItemsTableAdapter, this._currentAccountItemsTableAdapter.Connection);
                    this._currentAccountItemsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._currentAccountItemsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._currentAccountItemsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._currentAccountItemsTableAdapter.Adapter);
                    }
                }
                if ((this._staffCurrentAccountTableAdapter != null)) {
                    revertConnections.Add(this._staffCurrentAccountTableAdapter, this._staffCurrentAccountTableAdapter.Connection);
                    this._staffCurrentAccountTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffCurrentAccountTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffCurrentAccountTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffCurrentAccountTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsNotesTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsNotesTableAdapter, this._appointmentsNotesTableAdapter.Connection);
                    this._appointmentsNotesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsNotesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsNotesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsNotesTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsWaitingListTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsWaitingListTableAdapter, this._appointmentsWaitingListTableAdapter.Connection);
                    this._appointmentsWaitingListTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsWaitingListTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsWaitingListTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsWaitingListTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsMotivesTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsMotivesTableAdapter, this._appointmentsMotivesTableAdapter.Connection);
                    this._appointmentsMotivesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsMotivesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsMotivesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsMotivesTableAdapter.Adapter);
                    }
                }
                if ((this._patientTreatmentsInvoiceReturnTableAdapter != null)) {
                    revertConnections.Add(this._patientTreatmentsInvoiceReturnTableAdapter, this._patientTreatmentsInvoiceReturnTableAdapter.Connection);
                    this._patientTreatmentsInvoiceReturnTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTreatmentsInvoiceReturnTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTreatmentsInvoiceReturnTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTreatmentsInvoiceReturnTableAdapter.Adapter);
                    }
                }
                if ((this._dbaTableAdapter != null)) {
                    revertConnections.Add(this._dbaTableAdapter, this._dbaTableAdapter.Connection);
                    this._dbaTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._dbaTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._dbaTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._dbaTableAdapter.Adapter);
                    }
                }
                if ((this._staffConventionsTableAdapter != null)) {
                    revertConnections.Add(this._staffConventionsTableAdapter, this._staffConventionsTableAdapter.Connection);
                    this._staffConventionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffConventionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffConventionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffConventionsTableAdapter.Adapter);
                    }
                }
                if ((this._odontogramFacesTableAdapter != null)) {
                    revertConnections.Add(this._odontogramFacesTableAdapter, this._odontogramFacesTableAdapter.Connection);
                    this._odontogramFacesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._odontogramFacesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._odontogramFacesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._odontogramFacesTableAdapter.Adapter);
                    }
                }
                if ((this._patientOdontogramExceptionsTableAdapter != null)) {
                    revertConnections.Add(this._patientOdontogramExceptionsTableAdapter, this._patientOdontogramExceptionsTableAdapter.Connection);
                    this._patientOdontogramExceptionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientOdontogramExceptionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientOdontogramExceptionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientOdontogramExceptionsTableAdapter.Adapter);
                    }
                }
                if ((this._patientOdontogramFacesTableAdapter != null)) {
                    revertConnections.Add(this._patientOdontogramFacesTableAdapter, this._patientOdontogramFacesTableAdapter.Connection);
                    this._patientOdontogramFacesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientOdontogramFacesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientOdontogramFacesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientOdontogramFacesTableAdapter.Adapter);
                    }
                }
                if ((this._taxTableAdapter != null)) {
                    revertConnections.Add(this._taxTableAdapter, this._taxTableAdapter.Connection);
                    this._taxTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._taxTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._taxTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._taxTableAdapter.Adapter);
                    }
                }
                if ((this._zipCodeTableAdapter != null)) {
                    revertConnections.Add(this._zipCodeTableAdapter, this._zipCodeTableAdapter.Connection);
                    this._zipCodeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._zipCodeTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._zipCodeTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._zipCodeTableAdapter.Adapter);
                    }
                }
                if ((this._staffPermissionsTableAdapter != null)) {
                    revertConnections.Add(this._staffPermissionsTableAdapter, this._staffPermissionsTableAdapter.Connection);
                    this._staffPermissionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffPermissionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffPermissionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffPermissionsTableAdapter.Adapter);
                    }
                }
                if ((this._inquiryTableAdapter != null)) {
                    revertConnections.Add(this._inquiryTableAdapter, this._inquiryTableAdapter.Connection);
                    this._inquiryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._inquiryTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._inquiryTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._inquiryTableAdapter.Adapter);
                    }
                }
                if ((this._patientInquiryTableAdapter != null)) {
                    revertConnections.Add(this._patientInquiryTableAdapter, this._patientInquiryTableAdapter.Connection);
                    this._patientInquiryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientInquiryTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientInquiryTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientInquiryTableAdapter.Adapter);
                    }
                }
                if ((this._staffStickyNotesTableAdapter != null)) {
                    revertConnections.Add(this._staffStickyNotesTableAdapter, this._staffStickyNotesTableAdapter.Connection);
                    this._staffStickyNotesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffStickyNotesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffStickyNotesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffStickyNotesTableAdapter.Adapter);
                    }
                }
                if ((this._documentsFoldersTableAdapter != null)) {
                    revertConnections.Add(this._documentsFoldersTableAdapter, this._documentsFoldersTableAdapter.Connection);
                    this._documentsFoldersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._documentsFoldersTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._documentsFoldersTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._documentsFoldersTableAdapter.Adapter);
                    }
                }
                if ((this._stocksMovementsTableAdapter != null)) {
                    revertConnections.Add(this._stocksMovementsTableAdapter, this._stocksMovementsTableAdapter.Connection);
                    this._stocksMovementsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksMovementsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksMovementsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksMovementsTableAdapter.Adapter);
                    }
                }
                if ((this._stocksWarningsTableAdapter != null)) {
                    revertConnections.Add(this._stocksWarningsTableAdapter, this._stocksWarningsTableAdapter.Connection);
                    this._stocksWarningsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksWarningsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksWarningsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksWarningsTableAdapter.Adapter);
                    }
                }
                if ((this._patientDiaryTableAdapter != null)) {
                    revertConnections.Add(this._patientDiaryTableAdapter, this._patientDiaryTableAdapter.Connection);
                    this._patientDiaryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientDiaryTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientDiaryTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientDiaryTableAdapter.Adapter);
                    }
                }
                if ((this._treatmentsTypeTableAdapter != null)) {
                    revertConnections.Add(this._treatmentsTypeTableAdapter, this._treatmentsTypeTableAdapter.Connection);
                    this._treatmentsTypeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._treatmentsTypeTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._treatmentsTypeTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._treatmentsTypeTableAdapter.Adapter);
                    }
                }
                if ((this._treatmentsTableAdapter != null)) {
                    revertConnections.Add(this._treatmentsTableAdapter, this._treatmentsTableAdapter.Connection);
                    this._treatmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._treatmentsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._treatmentsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._treatmentsTableAdapter.Adapter);
                    }
                }
                if ((this._clinicsLocationsTableAdapter != null)) {
                    revertConnections.Add(this._clinicsLocationsTableAdapter, this._clinicsLocationsTableAdapter.Connection);
                    this._clinicsLocationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clinicsLocationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clinicsLocationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clinicsLocationsTableAdapter.Adapter);
                    }
                }
                if ((this._labWorkOrderTableAdapter != null)) {
                    revertConnections.Add(this._labWorkOrderTableAdapter, this._labWorkOrderTableAdapter.Connection);
                    this._labWorkOrderTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._labWorkOrderTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labWorkOrderTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labWorkOrderTableAdapter.Adapter);
                    }
                }
                if ((this._labWorkOrderDiaryTableAdapter != null)) {
                    revertConnections.Add(this._labWorkOrderDiaryTableAdapter, this._labWorkOrderDiaryTableAdapter.Connection);
                    this._labWorkOrderDiaryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._labWorkOrderDiaryTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labWorkOrderDiaryTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labWorkOrderDiaryTableAdapter.Adapter);
                    }
                }
                if ((this._labWorkOrderToDoTableAdapter != null)) {
                    revertConnections.Add(this._labWorkOrderToDoTableAdapter, this._labWorkOrderToDoTableAdapter.Connection);
                    this._labWorkOrderToDoTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._labWorkOrderToDoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labWorkOrderToDoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labWorkOrderToDoTableAdapter.Adapter);
                    }
                }
                if ((this._enumsTableAdapter != null)) {
                    revertConnections.Add(this._enumsTableAdapter, this._enumsTableAdapter.Connection);
                    this._enumsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._enumsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._enumsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._enumsTableAdapter.Adapter);
                    }
                }
                if ((this._labWorkOrderToDoInquiryTableAdapter != null)) {
                    revertConnections.Add(this._labWorkOrderToDoInquiryTableAdapter, this._labWorkOrderToDoInquiryTableAdapter.Connection);
                    this._labWorkOrderToDoInquiryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._labWorkOrderToDoInquiryTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._labWorkOrderToDoInquiryTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._labWorkOrderToDoInquiryTableAdapter.Adapter);
                    }
                }
                if ((this._staffClinicsLocationsTableAdapter != null)) {
                    revertConnections.Add(this._staffClinicsLocationsTableAdapter, this._staffClinicsLocationsTableAdapter.Connection);
                    this._staffClinicsLocationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffClinicsLocationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffClinicsLocationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffClinicsLocationsTableAdapter.Adapter);
                    }
                }
                if ((this._patientTopTableAdapter != null)) {
                    revertConnections.Add(this._patientTopTableAdapter, this._patientTopTableAdapter.Connection);
                    this._patientTopTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTopTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTopTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTopTableAdapter.Adapter);
                    }
                }
                if ((this._stocksSuppliersItemsTableAdapter != null)) {
                    revertConnections.Add(this._stocksSuppliersItemsTableAdapter, this._stocksSuppliersItemsTableAdapter.Connection);
                    this._stocksSuppliersItemsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksSuppliersItemsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksSuppliersItemsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksSuppliersItemsTableAdapter.Adapter);
                    }
                }
                if ((this._clientsSuppliersPaymentsTableAdapter != null)) {
                    revertConnections.Add(this._clientsSuppliersPaymentsTableAdapter, this._clientsSuppliersPaymentsTableAdapter.Connection);
                    this._clientsSuppliersPaymentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clientsSuppliersPaymentsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clientsSuppliersPaymentsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clientsSuppliersPaymentsTableAdapter.Adapter);
                    }
                }
                if ((this._clinicsLicencesTableAdapter != null)) {
                    revertConnections.Add(this._clinicsLicencesTableAdapter, this._clinicsLicencesTableAdapter.Connection);
                    this._clinicsLicencesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clinicsLicencesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clinicsLicencesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clinicsLicencesTableAdapter.Adapter);
                    }
                }
                if ((this._patientMergeTableAdapter != null)) {
                    revertConnections.Add(this._patientMergeTableAdapter, this._patientMergeTableAdapter.Connection);
                    this._patientMergeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientMergeTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientMergeTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientMergeTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsWorkFlowTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsWorkFlowTableAdapter, this._appointmentsWorkFlowTableAdapter.Connection);
                    this._appointmentsWorkFlowTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsWorkFlowTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsWorkFlowTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsWorkFlowTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsWorkFlowLogTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsWorkFlowLogTableAdapter, this._appointmentsWorkFlowLogTableAdapter.Connection);
                    this._appointmentsWorkFlowLogTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsWorkFlowLogTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsWorkFlowLogTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsWorkFlowLogTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsSlotsStaffTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsSlotsStaffTableAdapter, this._appointmentsSlotsStaffTableAdapter.Connection);
                    this._appointmentsSlotsStaffTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsSlotsStaffTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsSlotsStaffTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsSlotsStaffTableAdapter.Adapter);
                    }
                }
                if ((this._groupSpecialityTableAdapter != null)) {
                    revertConnections.Add(this._groupSpecialityTableAdapter, this._groupSpecialityTableAdapter.Connection);
                    this._groupSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._groupSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._groupSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._groupSpecialityTableAdapter.Adapter);
                    }
                }
                if ((this._staffSpecialityTableAdapter != null)) {
                    revertConnections.Add(this._staffSpecialityTableAdapter, this._staffSpecialityTableAdapter.Connection);
                    this._staffSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffSpecialityTableAdapter.Adapter);
                    }
                }
                if ((this._staffConventionSpecialityTableAdapter != null)) {
                    revertConnections.Add(this._staffConventionSpecialityTableAdapter, this._staffConventionSpecialityTableAdapter.Connection);
                    this._staffConventionSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffConventionSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffConventionSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffConventionSpecialityTableAdapter.Adapter);
                    }
                }
                if ((this._preparationsTableAdapter != null)) {
                    revertConnections.Add(this._preparationsTableAdapter, this._preparationsTableAdapter.Connection);
                    this._preparationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._preparationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._preparationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._preparationsTableAdapter.Adapter);
                    }
                }
                if ((this._treatmentsPreparationTableAdapter != null)) {
                    revertConnections.Add(this._treatmentsPreparationTableAdapter, this._treatmentsPreparationTableAdapter.Connection);
                    this._treatmentsPreparationTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._treatmentsPreparationTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._treatmentsPreparationTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._treatmentsPreparationTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsFindDetailsTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsFindDetailsTableAdapter, this._appointmentsFindDetailsTableAdapter.Connection);
                    this._appointmentsFindDetailsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsFindDetailsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsFindDetailsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsFindDetailsTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsFindHeaderTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsFindHeaderTableAdapter, this._appointmentsFindHeaderTableAdapter.Connection);
                    this._appointmentsFindHeaderTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsFindHeaderTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsFindHeaderTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsFindHeaderTableAdapter.Adapter);
                    }
                }
                if ((this._staffConventionsLimitTableAdapter != null)) {
                    revertConnections.Add(this._staffConventionsLimitTableAdapter, this._staffConventionsLimitTableAdapter.Connection);
                    this._staffConventionsLimitTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffConventionsLimitTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffConventionsLimitTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffConventionsLimitTableAdapter.Adapter);
                    }
                }
                if ((this._diaryTemplatesTableAdapter != null)) {
                    revertConnections.Add(this._diaryTemplatesTableAdapter, this._diaryTemplatesTableAdapter.Connection);
                    this._diaryTemplatesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._diaryTemplatesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._diaryTemplatesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._diaryTemplatesTableAdapter.Adapter);
                    }
                }
                if ((this._patientDiaryTemplatesTableAdapter != null)) {
                    revertConnections.Add(this._patientDiaryTemplatesTableAdapter, this._patientDiaryTemplatesTableAdapter.Connection);
                    this._patientDiaryTemplatesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientDiaryTemplatesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientDiaryTemplatesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientDiaryTemplatesTableAdapter.Adapter);
                    }
                }
                if ((this._patientDiaryTagsTableAdapter != null)) {
                    revertConnections.Add(this._patientDiaryTagsTableAdapter, this._patientDiaryTagsTableAdapter.Connection);
                    this._patientDiaryTagsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientDiaryTagsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientDiaryTagsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientDiaryTagsTableAdapter.Adapter);
                    }
                }
                if ((this._staffScheduleRecurrenceTableAdapter != null)) {
                    revertConnections.Add(this._staffScheduleRecurrenceTableAdapter, this._staffScheduleRecurrenceTableAdapter.Connection);
                    this._staffScheduleRecurrenceTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffScheduleRecurrenceTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffScheduleRecurrenceTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffScheduleRecurrenceTableAdapter.Adapter);
                    }
                }
                if ((this._patientConventionsTableAdapter != null)) {
                    revertConnections.Add(this._patientConventionsTableAdapter, this._patientConventionsTableAdapter.Connection);
                    this._patientConventionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientConventionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientConventionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientConventionsTableAdapter.Adapter);
                    }
                }
                if ((this._requestersTableAdapter != null)) {
                    revertConnections.Add(this._requestersTableAdapter, this._requestersTableAdapter.Connection);
                    this._requestersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._requestersTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._requestersTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._requestersTableAdapter.Adapter);
                    }
                }
                if ((this._appointmentsReservesTableAdapter != null)) {
                    revertConnections.Add(this._appointmentsReservesTableAdapter, this._appointmentsReservesTableAdapter.Connection);
                    this._appointmentsReservesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._appointmentsReservesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._appointmentsReservesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._appointmentsReservesTableAdapter.Adapter);
                    }
                }
                if ((this._pricesCompatibleTableAdapter != null)) {
                    revertConnections.Add(this._pricesCompatibleTableAdapter, this._pricesCompatibleTableAdapter.Connection);
                    this._pricesCompatibleTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._pricesCompatibleTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pricesCompatibleTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pricesCompatibleTableAdapter.Adapter);
                    }
                }
                if ((this._codesClinicalReportsTableAdapter != null)) {
                    revertConnections.Add(this._codesClinicalReportsTableAdapter, this._codesClinicalReportsTableAdapter.Connection);
                    this._codesClinicalReportsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._codesClinicalReportsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._codesClinicalReportsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._codesClinicalReportsTableAdapter.Adapter);
                    }
                }
                if ((this._patientEpisodeTableAdapter != null)) {
                    revertConnections.Add(this._patientEpisodeTableAdapter, this._patientEpisodeTableAdapter.Connection);
                    this._patientEpisodeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientEpisodeTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientEpisodeTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientEpisodeTableAdapter.Adapter);
                    }
                }
                if ((this._treatmentsTemplatesTableAdapter != null)) {
                    revertConnections.Add(this._treatmentsTemplatesTableAdapter, this._treatmentsTemplatesTableAdapter.Connection);
                    this._treatmentsTemplatesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._treatmentsTemplatesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._treatmentsTemplatesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._treatmentsTemplatesTableAdapter.Adapter);
                    }
                }
                if ((this._clinicalReportsFluxogramTableAdapter != null)) {
                    revertConnections.Add(this._clinicalReportsFluxogramTableAdapter, this._clinicalReportsFluxogramTableAdapter.Connection);
                    this._clinicalReportsFluxogramTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clinicalReportsFluxogramTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clinicalReportsFluxogramTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clinicalReportsFluxogramTableAdapter.Adapter);
                    }
                }
                if ((this._logTimesTableAdapter != null)) {
                    revertConnections.Add(this._logTimesTableAdapter, this._logTimesTableAdapter.Connection);
                    this._logTimesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._logTimesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._logTimesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._logTimesTableAdapter.Adapter);
                    }
                }
                if ((this._clinicalReportsDestinationsTableAdapter != null)) {
                    revertConnections.Add(this._clinicalReportsDestinationsTableAdapter, this._clinicalReportsDestinationsTableAdapter.Connection);
                    this._clinicalReportsDestinationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clinicalReportsDestinationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clinicalReportsDestinationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clinicalReportsDestinationsTableAdapter.Adapter);
                    }
                }
                if ((this._patientSPMSLogTableAdapter != null)) {
                    revertConnections.Add(this._patientSPMSLogTableAdapter, this._patientSPMSLogTableAdapter.Connection);
                    this._patientSPMSLogTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientSPMSLogTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientSPMSLogTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientSPMSLogTableAdapter.Adapter);
                    }
                }
                if ((this._patientPinsTableAdapter != null)) {
                    revertConnections.Add(this._patientPinsTableAdapter, this._patientPinsTableAdapter.Connection);
                    this._patientPinsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientPinsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientPinsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientPinsTableAdapter.Adapter);
                    }
                }
                if ((this._reqBodyTableAdapter != null)) {
                    revertConnections.Add(this._reqBodyTableAdapter, this._reqBodyTableAdapter.Connection);
                    this._reqBodyTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqBodyTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqBodyTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqBodyTableAdapter.Adapter);
                    }
                }
                if ((this._reqExamsTableAdapter != null)) {
                    revertConnections.Add(this._reqExamsTableAdapter, this._reqExamsTableAdapter.Connection);
                    this._reqExamsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqExamsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqExamsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqExamsTableAdapter.Adapter);
                    }
                }
                if ((this._reqHeaderTableAdapter != null)) {
                    revertConnections.Add(this._reqHeaderTableAdapter, this._reqHeaderTableAdapter.Connection);
                    this._reqHeaderTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqHeaderTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqHeaderTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqHeaderTableAdapter.Adapter);
                    }
                }
                if ((this._reqICD9TableAdapter != null)) {
                    revertConnections.Add(this._reqICD9TableAdapter, this._reqICD9TableAdapter.Connection);
                    this._reqICD9TableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqICD9TableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqICD9TableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqICD9TableAdapter.Adapter);
                    }
                }
                if ((this._reqProfileExamTableAdapter != null)) {
                    revertConnections.Add(this._reqProfileExamTableAdapter, this._reqProfileExamTableAdapter.Connection);
                    this._reqProfileExamTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqProfileExamTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqProfileExamTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqProfileExamTableAdapter.Adapter);
                    }
                }
                if ((this._reqProfilesTableAdapter != null)) {
                    revertConnections.Add(this._reqProfilesTableAdapter, this._reqProfilesTableAdapter.Connection);
                    this._reqProfilesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqProfilesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqProfilesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqProfilesTableAdapter.Adapter);
                    }
                }
                if ((this._reqSpecialityTableAdapter != null)) {
                    revertConnections.Add(this._reqSpecialityTableAdapter, this._reqSpecialityTableAdapter.Connection);
                    this._reqSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._reqSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._reqSpecialityTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._reqSpecialityTableAdapter.Adapter);
                    }
                }
                if ((this._perfilPermissionsTableAdapter != null)) {
                    revertConnections.Add(this._perfilPermissionsTableAdapter, this._perfilPermissionsTableAdapter.Connection);
                    this._perfilPermissionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._perfilPermissionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._perfilPermissionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._perfilPermissionsTableAdapter.Adapter);
                    }
                }
                if ((this._calendarTableAdapter != null)) {
                    revertConnections.Add(this._calendarTableAdapter, this._calendarTableAdapter.Connection);
                    this._calendarTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._calendarTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._calendarTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._calendarTableAdapter.Adapter);
                    }
                }
                if ((this._staffScheduleBlockedTreatmentsTableAdapter != null)) {
                    revertConnections.Add(this._staffScheduleBlockedTreatmentsTableAdapter, this._staffScheduleBlockedTreatmentsTableAdapter.Connection);
                    this._staffScheduleBlockedTreatmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffScheduleBlockedTreatmentsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffScheduleBlockedTreatmentsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffScheduleBlockedTreatmentsTableAdapter.Adapter);
                    }
                }
                if ((this._patientSPMSRequisicoesTableAdapter != null)) {
                    revertConnections.Add(this._patientSPMSRequisicoesTableAdapter, this._patientSPMSRequisicoesTableAdapter.Connection);
                    this._patientSPMSRequisicoesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientSPMSRequisicoesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientSPMSRequisicoesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientSPMSRequisicoesTableAdapter.Adapter);
                    }
                }
                if ((this._observationsTableAdapter != null)) {
                    revertConnections.Add(this._observationsTableAdapter, this._observationsTableAdapter.Connection);
                    this._observationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._observationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._observationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._observationsTableAdapter.Adapter);
                    }
                }
                if ((this._conventionsClinicsTableAdapter != null)) {
                    revertConnections.Add(this._conventionsClinicsTableAdapter, this._conventionsClinicsTableAdapter.Connection);
                    this._conventionsClinicsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._conventionsClinicsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._conventionsClinicsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._conventionsClinicsTableAdapter.Adapter);
                    }
                }
                if ((this._conventionsHealthSystemLoginTableAdapter != null)) {
                    revertConnections.Add(this._conventionsHealthSystemLoginTableAdapter, this._conventionsHealthSystemLoginTableAdapter.Connection);
                    this._conventionsHealthSystemLoginTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._conventionsHealthSystemLoginTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._conventionsHealthSystemLoginTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._conventionsHealthSystemLoginTableAdapter.Adapter);
                    }
                }
                if ((this._conventionsClinicsAccessTableAdapter != null)) {
                    revertConnections.Add(this._conventionsClinicsAccessTableAdapter, this._conventionsClinicsAccessTableAdapter.Connection);
                    this._conventionsClinicsAccessTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._conventionsClinicsAccessTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._conventionsClinicsAccessTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._conventionsClinicsAccessTableAdapter.Adapter);
                    }
                }
                if ((this._zipFreguesiasTableAdapter != null)) {
                    revertConnections.Add(this._zipFreguesiasTableAdapter, this._zipFreguesiasTableAdapter.Connection);
                    this._zipFreguesiasTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._zipFreguesiasTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._zipFreguesiasTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._zipFreguesiasTableAdapter.Adapter);
                    }
                }
                if ((this._aCCCategoriasTableAdapter != null)) {
                    revertConnections.Add(this._aCCCategoriasTableAdapter, this._aCCCategoriasTableAdapter.Connection);
                    this._aCCCategoriasTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._aCCCategoriasTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._aCCCategoriasTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._aCCCategoriasTableAdapter.Adapter);
                    }
                }
                if ((this._aCCDocumentosIdentificacaoTableAdapter != null)) {
                    revertConnections.Add(this._aCCDocumentosIdentificacaoTableAdapter, this._aCCDocumentosIdentificacaoTableAdapter.Connection);
                    this._aCCDocumentosIdentificacaoTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._aCCDocumentosIdentificacaoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._aCCDocumentosIdentificacaoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._aCCDocumentosIdentificacaoTableAdapter.Adapter);
                    }
                }
                if ((this._aCCExcecoesCategoriasRestricoesTableAdapter != null)) {
                    revertConnections.Add(this._aCCExcecoesCategoriasRestricoesTableAdapter, this._aCCExcecoesCategoriasRestricoesTableAdapter.Connection);
                    this._aCCExcecoesCategoriasRestricoesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._aCCExcecoesCategoriasRestricoesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._aCCExcecoesCategoriasRestricoesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._aCCExcecoesCategoriasRestricoesTableAdapter.Adapter);
                    }
                }
                if ((this._aCCRestricoesAdaptacoesTableAdapter != null)) {
                    revertConnections.Add(this._aCCRestricoesAdaptacoesTableAdapter, this._aCCRestricoesAdaptacoesTableAdapter.Connection);
                    this._aCCRestricoesAdaptacoesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._aCCRestricoesAdaptacoesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._aCCRestricoesAdaptacoesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._aCCRestricoesAdaptacoesTableAdapter.Adapter);
                    }
                }
                if ((this._zipCountriesTableAdapter != null)) {
                    revertConnections.Add(this._zipCountriesTableAdapter, this._zipCountriesTableAdapter.Connection);
                    this._zipCountriesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._zipCountriesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._zipCountriesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._zipCountriesTableAdapter.Adapter);
                    }
                }
                if ((this._aCCHistoricoTableAdapter != null)) {
                    revertConnections.Add(this._aCCHistoricoTableAdapter, this._aCCHistoricoTableAdapter.Connection);
                    this._aCCHistoricoTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._aCCHistoricoTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._aCCHistoricoTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._aCCHistoricoTableAdapter.Adapter);
                    }
                }
                if ((this._pEMPrescriptionsTableAdapter != null)) {
                    revertConnections.Add(this._pEMPrescriptionsTableAdapter, this._pEMPrescriptionsTableAdapter.Connection);
                    this._pEMPrescriptionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._pEMPrescriptionsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pEMPrescriptionsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pEMPrescriptionsTableAdapter.Adapter);
                    }
                }
                if ((this._pEMDiplomasUtentesTableAdapter != null)) {
                    revertConnections.Add(this._pEMDiplomasUtentesTableAdapter, this._pEMDiplomasUtentesTableAdapter.Connection);
                    this._pEMDiplomasUtentesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._pEMDiplomasUtentesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pEMDiplomasUtentesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pEMDiplomasUtentesTableAdapter.Adapter);
                    }
                }
                if ((this._pEMBookPatientsTableAdapter != null)) {
                    revertConnections.Add(this._pEMBookPatientsTableAdapter, this._pEMBookPatientsTableAdapter.Connection);
                    this._pEMBookPatientsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._pEMBookPatientsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._pEMBookPatientsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._pEMBookPatientsTableAdapter.Adapter);
                    }
                }
                if ((this._logTranslateTableAdapter != null)) {
                    revertConnections.Add(this._logTranslateTableAdapter, this._logTranslateTableAdapter.Connection);
                    this._logTranslateTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._logTranslateTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._logTranslateTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._logTranslateTableAdapter.Adapter);
                    }
                }
                if ((this._stocksShoppingCartTableAdapter != null)) {
                    revertConnections.Add(this._stocksShoppingCartTableAdapter, this._stocksShoppingCartTableAdapter.Connection);
                    this._stocksShoppingCartTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksShoppingCartTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksShoppingCartTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksShoppingCartTableAdapter.Adapter);
                    }
                }
                if ((this._stocksSystemMapTableAdapter != null)) {
                    revertConnections.Add(this._stocksSystemMapTableAdapter, this._stocksSystemMapTableAdapter.Connection);
                    this._stocksSystemMapTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksSystemMapTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksSystemMapTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksSystemMapTableAdapter.Adapter);
                    }
                }
                if ((this._itemsPropertiesTableAdapter != null)) {
                    revertConnections.Add(this._itemsPropertiesTableAdapter, this._itemsPropertiesTableAdapter.Connection);
                    this._itemsPropertiesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._itemsPropertiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._itemsPropertiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._itemsPropertiesTableAdapter.Adapter);
                    }
                }
                if ((this._patientSPMSLog_PNPTableAdapter != null)) {
                    revertConnections.Add(this._patientSPMSLog_PNPTableAdapter, this._patientSPMSLog_PNPTableAdapter.Connection);
                    this._patientSPMSLog_PNPTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientSPMSLog_PNPTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientSPMSLog_PNPTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientSPMSLog_PNPTableAdapter.Adapter);
                    }
                }
                if ((this._stocksSystemMapEnumsTableAdapter != null)) {
                    revertConnections.Add(this._stocksSystemMapEnumsTableAdapter, this._stocksSystemMapEnumsTableAdapter.Connection);
                    this._stocksSystemMapEnumsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksSystemMapEnumsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksSystemMapEnumsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksSystemMapEnumsTableAdapter.Adapter);
                    }
                }
                if ((this._healthCentersTableAdapter != null)) {
                    revertConnections.Add(this._healthCentersTableAdapter, this._healthCentersTableAdapter.Connection);
                    this._healthCentersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._healthCentersTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._healthCentersTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._healthCentersTableAdapter.Adapter);
                    }
                }
                if ((this._otherDrugsTableAdapter != null)) {
                    revertConnections.Add(this._otherDrugsTableAdapter, this._otherDrugsTableAdapter.Connection);
                    this._otherDrugsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._otherDrugsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._otherDrugsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._otherDrugsTableAdapter.Adapter);
                    }
                }
                if ((this._patientTreatmentsInvoiceObservationsTableAdapter != null)) {
                    revertConnections.Add(this._patientTreatmentsInvoiceObservationsTableAdapter, this._patientTreatmentsInvoiceObservationsTableAdapter.Connection);
                    this._patientTreatmentsInvoiceObservationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientTreatmentsInvoiceObservationsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientTreatmentsInvoiceObservationsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientTreatmentsInvoiceObservationsTableAdapter.Adapter);
                    }
                }
                if ((this._financialEntitiesTableAdapter != null)) {
                    revertConnections.Add(this._financialEntitiesTableAdapter, this._financialEntitiesTableAdapter.Connection);
                    this._financialEntitiesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._financialEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._financialEntitiesTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._financialEntitiesTableAdapter.Adapter);
                    }
                }
                if ((this._stocksBatchTableAdapter != null)) {
                    revertConnections.Add(this._stocksBatchTableAdapter, this._stocksBatchTableAdapter.Connection);
                    this._stocksBatchTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._stocksBatchTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._stocksBatchTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._stocksBatchTableAdapter.Adapter);
                    }
                }
                if ((this._patientMedicamentosTableAdapter != null)) {
                    revertConnections.Add(this._patientMedicamentosTableAdapter, this._patientMedicamentosTableAdapter.Connection);
                    this._patientMedicamentosTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientMedicamentosTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientMedicamentosTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientMedicamentosTableAdapter.Adapter);
                    }
                }
                if ((this._patientMedicamentosRecorrenciasTableAdapter != null)) {
                    revertConnections.Add(this._patientMedicamentosRecorrenciasTableAdapter, this._patientMedicamentosRecorrenciasTableAdapter.Connection);
                    this._patientMedicamentosRecorrenciasTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._patientMedicamentosRecorrenciasTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._patientMedicamentosRecorrenciasTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._patientMedicamentosRecorrenciasTableAdapter.Adapter);
                    }
                }
                if ((this._clientsSuppliersPatientTableAdapter != null)) {
                    revertConnections.Add(this._clientsSuppliersPatientTableAdapter, this._clientsSuppliersPatientTableAdapter.Connection);
                    this._clientsSuppliersPatientTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._clientsSuppliersPatientTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._clientsSuppliersPatientTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._clientsSuppliersPatientTableAdapter.Adapter);
                    }
                }
                if ((this._emailReportsTableAdapter != null)) {
                    revertConnections.Add(this._emailReportsTableAdapter, this._emailReportsTableAdapter.Connection);
                    this._emailReportsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._emailReportsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._emailReportsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._emailReportsTableAdapter.Adapter);
                    }
                }
                if ((this._emailSettingsTableAdapter != null)) {
                    revertConnections.Add(this._emailSettingsTableAdapter, this._emailSettingsTableAdapter.Connection);
                    this._emailSettingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._emailSettingsTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._emailSettingsTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._emailSettingsTableAdapter.Adapter);
                    }
                }
                if ((this._currentAccountEDI_BrokersTableAdapter != null)) {
                    revertConnections.Add(this._currentAccountEDI_BrokersTableAdapter, this._currentAccountEDI_BrokersTableAdapter.Connection);
                    this._currentAccountEDI_BrokersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._currentAccountEDI_BrokersTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._currentAccountEDI_BrokersTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._currentAccountEDI_BrokersTableAdapter.Adapter);
                    }
                }
                if ((this._staffConventionsActsLimitTableAdapter != null)) {
                    revertConnections.Add(this._staffConventionsActsLimitTableAdapter, this._staffConventionsActsLimitTableAdapter.Connection);
                    this._staffConventionsActsLimitTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(workConnection));
                    if (this._staffConventionsActsLimitTableAdapter.Adapter.AcceptChangesDuringUpdate) {
                        this._staffConventionsActsLimitTableAdapter.Adapter.AcceptChangesDuringUpdate = false;
                        adaptersWithAcceptChangesDuringUpdate.Add(this._staffConventionsActsLimitTableAdapter.Adapter);
                    }
                }
                // 
                //---- Perform updates -----------
                //
                if ((this.UpdateOrder == UpdateOrderOption.UpdateInsertDelete)) {
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                }
                else {
                    result = (result + this.UpdateInsertedRows(dataSet, allAddedRows));
                    result = (result + this.UpdateUpdatedRows(dataSet, allChangedRows, allAddedRows));
                }
                result = (result + this.UpdateDeletedRows(dataSet, allChangedRows));
                // 
                //---- Commit updates -----------
                //
                workTransaction.Commit();
                if ((0 < allAddedRows.Count)) {
                    global::System.Data.DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                    allAddedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        global::System.Data.DataRow row = rows[i];
                        row.AcceptChanges();
                    }
                }
                if ((0 < allChangedRows.Count)) {
                    global::System.Data.DataRow[] rows = new System.Data.DataRow[allChangedRows.Count];
                    allChangedRows.CopyTo(rows);
                    for (int i = 0; (i < rows.Length); i = (i + 1)) {
                        global::System.Data.DataRow row = rows[i];
                        row.AcceptChanges();
                    }
                }
            }
            catch (global::System.Exception ex) {
                workTransaction.Rollback();
                // ---- Restore the dataset -----------
                if (this.BackupDataSetBeforeUpdate) {
                    global::System.Diagnostics.Debug.Assert((backupDataSet != null));
                    dataSet.Clear();
                    dataSet.Merge(backupDataSet);
                }
                else {
                    if ((0 < allAddedRows.Count)) {
                        global::System.Data.DataRow[] rows = new System.Data.DataRow[allAddedRows.Count];
                        allAddedRows.CopyTo(rows);
                        for (int i = 0; (i < rows.Length); i = (i + 1)) {
                            global::System.Data.DataRow row = rows[i];
                            row.AcceptChanges();
                            row.SetAdded();
                        }
                    }
                }
                throw ex;
            }
            finally {
                if (workConnOpened) {
                    workConnection.Close();
                }
                if ((this._programsTableAdapter != null)) {
                    this._programsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._programsTableAdapter]));
                }
                if ((this._settingsTableAdapter != null)) {
                    this._settingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._settingsTableAdapter]));
                }
                if ((this._appointmentsTableAdapter != null)) {
                    this._appointmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsTableAdapter]));
                }
                if ((this._contactsTableAdapter != null)) {
                    this._contactsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._contactsTableAdapter]));
                }
                if ((this._patientTableAdapter != null)) {
                    this._patientTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTableAdapter]));
                }
                if ((this._staffTableAdapter != null)) {
                    this._staffTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffTableAdapter]));
                }
                if ((this._staffMailTableAdapter != null)) {
                    this._staffMailTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffMailTableAdapter]));
                }
                if ((this._staffPrivilegesTableAdapter != null)) {
                    this._staffPrivilegesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffPrivilegesTableAdapter]));
                }
                if ((this._staffScheduleTableAdapter != null)) {
                    this._staffScheduleTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffScheduleTableAdapter]));
                }
                if ((this._programsFindableTableAdapter != null)) {
                    this._programsFindableTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._programsFindableTableAdapter]));
                }
                if ((this._patientTreatmentsTableAdapter != null)) {
                    this._patientTreatmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTreatmentsTableAdapter]));
                }
                if ((this._conventionsTableAdapter != null)) {
                    this._conventionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._conventionsTableAdapter]));
                }
                if ((this._localSettingsTableAdapter != null)) {
                    this._localSettingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._localSettingsTableAdapter]));
                }
                if ((this._staffSettingsTableAdapter != null)) {
                    this._staffSettingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffSettingsTableAdapter]));
                }
                if ((this._toDoListTableAdapter != null)) {
                    this._toDoListTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._toDoListTableAdapter]));
                }
                if ((this._errorsTableAdapter != null)) {
                    this._errorsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._errorsTableAdapter]));
                }
                if ((this._patientTreatmentsInvoiceTableAdapter != null)) {
                    this._patientTreatmentsInvoiceTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTreatmentsInvoiceTableAdapter]));
                }
                if ((this._logTableAdapter != null)) {
                    this._logTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._logTableAdapter]));
                }
                if ((this._clinicsTableAdapter != null)) {
                    this._clinicsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clinicsTableAdapter]));
                }
                if ((this._currentAccountTableAdapter != null)) {
                    this._currentAccountTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._currentAccountTableAdapter]));
                }
                if ((this._documentsTableAdapter != null)) {
                    this._documentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._documentsTableAdapter]));
                }
                if ((this._patientTreatmentsPlanTableAdapter != null)) {
                    this._patientTreatmentsPlanTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTreatmentsPlanTableAdapter]));
                }
                if ((this._pricesTableAdapter != null)) {
                    this._pricesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._pricesTableAdapter]));
                }
                if ((this._appointmentsSlotsTableAdapter != null)) {
                    this._appointmentsSlotsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsSlotsTableAdapter]));
                }
                if ((this._notificationsTableAdapter != null)) {
                    this._notificationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._notificationsTableAdapter]));
                }
                if ((this._patientExternSoftwareTableAdapter != null)) {
                    this._patientExternSoftwareTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientExternSoftwareTableAdapter]));
                }
                if ((this._smsTableAdapter != null)) {
                    this._smsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._smsTableAdapter]));
                }
                if ((this._clientsSuppliersTableAdapter != null)) {
                    this._clientsSuppliersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clientsSuppliersTableAdapter]));
                }
                if ((this._itemsTableAdapter != null)) {
                    this._itemsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._itemsTableAdapter]));
                }
                if ((this._stocksLocationsTableAdapter != null)) {
                    this._stocksLocationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksLocationsTableAdapter]));
                }
                if ((this._stocksSuppliersTableAdapter != null)) {
                    this._stocksSuppliersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksSuppliersTableAdapter]));
                }
                if ((this._itemsTypeTableAdapter != null)) {
                    this._itemsTypeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._itemsTypeTableAdapter]));
                }
                if ((this._currentAccountSeriesTableAdapter != null)) {
                    this._currentAccountSeriesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._currentAccountSeriesTableAdapter]));
                }
                if ((this._currentAccountItemsTableAdapter != null)) {
                    this._currentAccountItemsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._currentAccountItemsTableAdapter]));
                }
                if ((this._staffCurrentAccountTableAdapter != null)) {
                    this._staffCurrentAccountTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffCurrentAccountTableAdapter]));
                }
                if ((this._appointmentsNotesTableAdapter != null)) {
                    this._appointmentsNotesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsNotesTableAdapter]));
                }
                if ((this._appointmentsWaitingListTableAdapter != null)) {
                    this._appointmentsWaitingListTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsWaitingListTableAdapter]));
                }
                if ((this._appointmentsMotivesTableAdapter != null)) {
                    this._appointmentsMotivesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsMotivesTableAdapter]));
                }
                if ((this._patientTreatmentsInvoiceReturnTableAdapter != null)) {
                    this._patientTreatmentsInvoiceReturnTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTreatmentsInvoiceReturnTableAdapter]));
                }
                if ((this._dbaTableAdapter != null)) {
                    this._dbaTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._dbaTableAdapter]));
                }
                if ((this._staffConventionsTableAdapter != null)) {
                    this._staffConventionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffConventionsTableAdapter]));
                }
                if ((this._odontogramFacesTableAdapter != null)) {
                    this._odontogramFacesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._odontogramFacesTableAdapter]));
                }
                if ((this._patientOdontogramExceptionsTableAdapter != null)) {
                    this._patientOdontogramExceptionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientOdontogramExceptionsTableAdapter]));
                }
                if ((this._patientOdontogramFacesTableAdapter != null)) {
                    this._patientOdontogramFacesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientOdontogramFacesTableAdapter]));
                }
                if ((this._taxTableAdapter != null)) {
                    this._taxTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._taxTableAdapter]));
                }
                if ((this._zipCodeTableAdapter != null)) {
                    this._zipCodeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._zipCodeTableAdapter]));
                }
                if ((this._staffPermissionsTableAdapter != null)) {
                    this._staffPermissionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffPermissionsTableAdapter]));
                }
                if ((this._inquiryTableAdapter != null)) {
                    this._inquiryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._inquiryTableAdapter]));
                }
                if ((this._patientInquiryTableAdapter != null)) {
                    this._patientInquiryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientInquiryTableAdapter]));
                }
                if ((this._staffStickyNotesTableAdapter != null)) {
                    this._staffStickyNotesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffStickyNotesTableAdapter]));
                }
                if ((this._documentsFoldersTableAdapter != null)) {
                    this._documentsFoldersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._documentsFoldersTableAdapter]));
                }
                if ((this._stocksMovementsTableAdapter != null)) {
                    this._stocksMovementsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksMovementsTableAdapter]));
                }
                if ((this._stocksWarningsTableAdapter != null)) {
                    this._stocksWarningsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksWarningsTableAdapter]));
                }
                if ((this._patientDiaryTableAdapter != null)) {
                    this._patientDiaryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientDiaryTableAdapter]));
                }
                if ((this._treatmentsTypeTableAdapter != null)) {
                    this._treatmentsTypeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._treatmentsTypeTableAdapter]));
                }
                if ((this._treatmentsTableAdapter != null)) {
                    this._treatmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._treatmentsTableAdapter]));
                }
                if ((this._clinicsLocationsTableAdapter != null)) {
                    this._clinicsLocationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clinicsLocationsTableAdapter]));
                }
                if ((this._labWorkOrderTableAdapter != null)) {
                    this._labWorkOrderTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._labWorkOrderTableAdapter]));
                }
                if ((this._labWorkOrderDiaryTableAdapter != null)) {
                    this._labWorkOrderDiaryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._labWorkOrderDiaryTableAdapter]));
                }
                if ((this._labWorkOrderToDoTableAdapter != null)) {
                    this._labWorkOrderToDoTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._labWorkOrderToDoTableAdapter]));
                }
                if ((this._enumsTableAdapter != null)) {
                    this._enumsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._enumsTableAdapter]));
                }
                if ((this._labWorkOrderToDoInquiryTableAdapter != null)) {
                    this._labWorkOrderToDoInquiryTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._labWorkOrderToDoInquiryTableAdapter]));
                }
                if ((this._staffClinicsLocationsTableAdapter != null)) {
                    this._staffClinicsLocationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffClinicsLocationsTableAdapter]));
                }
                if ((this._patientTopTableAdapter != null)) {
                    this._patientTopTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTopTableAdapter]));
                }
                if ((this._stocksSuppliersItemsTableAdapter != null)) {
                    this._stocksSuppliersItemsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksSuppliersItemsTableAdapter]));
                }
                if ((this._clientsSuppliersPaymentsTableAdapter != null)) {
                    this._clientsSuppliersPaymentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clientsSuppliersPaymentsTableAdapter]));
                }
                if ((this._clinicsLicencesTableAdapter != null)) {
                    this._clinicsLicencesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clinicsLicencesTableAdapter]));
                }
                if ((this._patientMergeTableAdapter != null)) {
                    this._patientMergeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientMergeTableAdapter]));
                }
                if ((this._appointmentsWorkFlowTableAdapter != null)) {
                    this._appointmentsWorkFlowTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsWorkFlowTableAdapter]));
                }
                if ((this._appointmentsWorkFlowLogTableAdapter != null)) {
                    this._appointmentsWorkFlowLogTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsWorkFlowLogTableAdapter]));
                }
                if ((this._appointmentsSlotsStaffTableAdapter != null)) {
                    this._appointmentsSlotsStaffTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsSlotsStaffTableAdapter]));
                }
                if ((this._groupSpecialityTableAdapter != null)) {
                    this._groupSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._groupSpecialityTableAdapter]));
                }
                if ((this._staffSpecialityTableAdapter != null)) {
                    this._staffSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffSpecialityTableAdapter]));
                }
                if ((this._staffConventionSpecialityTableAdapter != null)) {
                    this._staffConventionSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffConventionSpecialityTableAdapter]));
                }
                if ((this._preparationsTableAdapter != null)) {
                    this._preparationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._preparationsTableAdapter]));
                }
                if ((this._treatmentsPreparationTableAdapter != null)) {
                    this._treatmentsPreparationTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._treatmentsPreparationTableAdapter]));
                }
                if ((this._appointmentsFindDetailsTableAdapter != null)) {
                    this._appointmentsFindDetailsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsFindDetailsTableAdapter]));
                }
                if ((this._appointmentsFindHeaderTableAdapter != null)) {
                    this._appointmentsFindHeaderTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsFindHeaderTableAdapter]));
                }
                if ((this._staffConventionsLimitTableAdapter != null)) {
                    this._staffConventionsLimitTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffConventionsLimitTableAdapter]));
                }
                if ((this._diaryTemplatesTableAdapter != null)) {
                    this._diaryTemplatesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._diaryTemplatesTableAdapter]));
                }
                if ((this._patientDiaryTemplatesTableAdapter != null)) {
                    this._patientDiaryTemplatesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientDiaryTemplatesTableAdapter]));
                }
                if ((this._patientDiaryTagsTableAdapter != null)) {
                    this._patientDiaryTagsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientDiaryTagsTableAdapter]));
                }
                if ((this._staffScheduleRecurrenceTableAdapter != null)) {
                    this._staffScheduleRecurrenceTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffScheduleRecurrenceTableAdapter]));
                }
                if ((this._patientConventionsTableAdapter != null)) {
                    this._patientConventionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientConventionsTableAdapter]));
                }
                if ((this._requestersTableAdapter != null)) {
                    this._requestersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._requestersTableAdapter]));
                }
                if ((this._appointmentsReservesTableAdapter != null)) {
                    this._appointmentsReservesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._appointmentsReservesTableAdapter]));
                }
                if ((this._pricesCompatibleTableAdapter != null)) {
                    this._pricesCompatibleTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._pricesCompatibleTableAdapter]));
                }
                if ((this._codesClinicalReportsTableAdapter != null)) {
                    this._codesClinicalReportsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._codesClinicalReportsTableAdapter]));
                }
                if ((this._patientEpisodeTableAdapter != null)) {
                    this._patientEpisodeTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientEpisodeTableAdapter]));
                }
                if ((this._treatmentsTemplatesTableAdapter != null)) {
                    this._treatmentsTemplatesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._treatmentsTemplatesTableAdapter]));
                }
                if ((this._clinicalReportsFluxogramTableAdapter != null)) {
                    this._clinicalReportsFluxogramTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clinicalReportsFluxogramTableAdapter]));
                }
                if ((this._logTimesTableAdapter != null)) {
                    this._logTimesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._logTimesTableAdapter]));
                }
                if ((this._clinicalReportsDestinationsTableAdapter != null)) {
                    this._clinicalReportsDestinationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clinicalReportsDestinationsTableAdapter]));
                }
                if ((this._patientSPMSLogTableAdapter != null)) {
                    this._patientSPMSLogTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientSPMSLogTableAdapter]));
                }
                if ((this._patientPinsTableAdapter != null)) {
                    this._patientPinsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientPinsTableAdapter]));
                }
                if ((this._reqBodyTableAdapter != null)) {
                    this._reqBodyTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqBodyTableAdapter]));
                }
                if ((this._reqExamsTableAdapter != null)) {
                    this._reqExamsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqExamsTableAdapter]));
                }
                if ((this._reqHeaderTableAdapter != null)) {
                    this._reqHeaderTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqHeaderTableAdapter]));
                }
                if ((this._reqICD9TableAdapter != null)) {
                    this._reqICD9TableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqICD9TableAdapter]));
                }
                if ((this._reqProfileExamTableAdapter != null)) {
                    this._reqProfileExamTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqProfileExamTableAdapter]));
                }
                if ((this._reqProfilesTableAdapter != null)) {
                    this._reqProfilesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqProfilesTableAdapter]));
                }
                if ((this._reqSpecialityTableAdapter != null)) {
                    this._reqSpecialityTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._reqSpecialityTableAdapter]));
                }
                if ((this._perfilPermissionsTableAdapter != null)) {
                    this._perfilPermissionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._perfilPermissionsTableAdapter]));
                }
                if ((this._calendarTableAdapter != null)) {
                    this._calendarTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._calendarTableAdapter]));
                }
                if ((this._staffScheduleBlockedTreatmentsTableAdapter != null)) {
                    this._staffScheduleBlockedTreatmentsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffScheduleBlockedTreatmentsTableAdapter]));
                }
                if ((this._patientSPMSRequisicoesTableAdapter != null)) {
                    this._patientSPMSRequisicoesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientSPMSRequisicoesTableAdapter]));
                }
                if ((this._observationsTableAdapter != null)) {
                    this._observationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._observationsTableAdapter]));
                }
                if ((this._conventionsClinicsTableAdapter != null)) {
                    this._conventionsClinicsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._conventionsClinicsTableAdapter]));
                }
                if ((this._conventionsHealthSystemLoginTableAdapter != null)) {
                    this._conventionsHealthSystemLoginTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._conventionsHealthSystemLoginTableAdapter]));
                }
                if ((this._conventionsClinicsAccessTableAdapter != null)) {
                    this._conventionsClinicsAccessTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._conventionsClinicsAccessTableAdapter]));
                }
                if ((this._zipFreguesiasTableAdapter != null)) {
                    this._zipFreguesiasTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._zipFreguesiasTableAdapter]));
                }
                if ((this._aCCCategoriasTableAdapter != null)) {
                    this._aCCCategoriasTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._aCCCategoriasTableAdapter]));
                }
                if ((this._aCCDocumentosIdentificacaoTableAdapter != null)) {
                    this._aCCDocumentosIdentificacaoTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._aCCDocumentosIdentificacaoTableAdapter]));
                }
                if ((this._aCCExcecoesCategoriasRestricoesTableAdapter != null)) {
                    this._aCCExcecoesCategoriasRestricoesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._aCCExcecoesCategoriasRestricoesTableAdapter]));
                }
                if ((this._aCCRestricoesAdaptacoesTableAdapter != null)) {
                    this._aCCRestricoesAdaptacoesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._aCCRestricoesAdaptacoesTableAdapter]));
                }
                if ((this._zipCountriesTableAdapter != null)) {
                    this._zipCountriesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._zipCountriesTableAdapter]));
                }
                if ((this._aCCHistoricoTableAdapter != null)) {
                    this._aCCHistoricoTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._aCCHistoricoTableAdapter]));
                }
                if ((this._pEMPrescriptionsTableAdapter != null)) {
                    this._pEMPrescriptionsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._pEMPrescriptionsTableAdapter]));
                }
                if ((this._pEMDiplomasUtentesTableAdapter != null)) {
                    this._pEMDiplomasUtentesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._pEMDiplomasUtentesTableAdapter]));
                }
                if ((this._pEMBookPatientsTableAdapter != null)) {
                    this._pEMBookPatientsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._pEMBookPatientsTableAdapter]));
                }
                if ((this._logTranslateTableAdapter != null)) {
                    this._logTranslateTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._logTranslateTableAdapter]));
                }
                if ((this._stocksShoppingCartTableAdapter != null)) {
                    this._stocksShoppingCartTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksShoppingCartTableAdapter]));
                }
                if ((this._stocksSystemMapTableAdapter != null)) {
                    this._stocksSystemMapTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksSystemMapTableAdapter]));
                }
                if ((this._itemsPropertiesTableAdapter != null)) {
                    this._itemsPropertiesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._itemsPropertiesTableAdapter]));
                }
                if ((this._patientSPMSLog_PNPTableAdapter != null)) {
                    this._patientSPMSLog_PNPTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientSPMSLog_PNPTableAdapter]));
                }
                if ((this._stocksSystemMapEnumsTableAdapter != null)) {
                    this._stocksSystemMapEnumsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksSystemMapEnumsTableAdapter]));
                }
                if ((this._healthCentersTableAdapter != null)) {
                    this._healthCentersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._healthCentersTableAdapter]));
                }
                if ((this._otherDrugsTableAdapter != null)) {
                    this._otherDrugsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._otherDrugsTableAdapter]));
                }
                if ((this._patientTreatmentsInvoiceObservationsTableAdapter != null)) {
                    this._patientTreatmentsInvoiceObservationsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientTreatmentsInvoiceObservationsTableAdapter]));
                }
                if ((this._financialEntitiesTableAdapter != null)) {
                    this._financialEntitiesTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._financialEntitiesTableAdapter]));
                }
                if ((this._stocksBatchTableAdapter != null)) {
                    this._stocksBatchTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._stocksBatchTableAdapter]));
                }
                if ((this._patientMedicamentosTableAdapter != null)) {
                    this._patientMedicamentosTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientMedicamentosTableAdapter]));
                }
                if ((this._patientMedicamentosRecorrenciasTableAdapter != null)) {
                    this._patientMedicamentosRecorrenciasTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._patientMedicamentosRecorrenciasTableAdapter]));
                }
                if ((this._clientsSuppliersPatientTableAdapter != null)) {
                    this._clientsSuppliersPatientTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._clientsSuppliersPatientTableAdapter]));
                }
                if ((this._emailReportsTableAdapter != null)) {
                    this._emailReportsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._emailReportsTableAdapter]));
                }
                if ((this._emailSettingsTableAdapter != null)) {
                    this._emailSettingsTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._emailSettingsTableAdapter]));
                }
                if ((this._currentAccountEDI_BrokersTableAdapter != null)) {
                    this._currentAccountEDI_BrokersTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._currentAccountEDI_BrokersTableAdapter]));
                }
                if ((this._staffConventionsActsLimitTableAdapter != null)) {
                    this._staffConventionsActsLimitTableAdapter.Connection = ((global::Mono.Data.Sqlite.SqliteConnection)(revertConnections[this._staffConventionsActsLimitTableAdapter]));
                }
                if ((0 < adaptersWithAcceptChangesDuringUpdate.Count)) {
                    global::System.Data.Common.DataAdapter[] adapters = new System.Data.Common.DataAdapter[adaptersWithAcceptChangesDuringUpdate.Count];
                    adaptersWithAcceptChangesDuringUpdate.CopyTo(adapters);
                    for (int i = 0; (i < adapters.Length); i = (i + 1)) {
                        global::System.Data.Common.DataAdapter adapter = adapters[i];
                        adapter.AcceptChangesDuringUpdate = true;
                    }
                }
            }
            return result;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected virtual bool MatchTableAdapterConnection(global::System.Data.IDbConnection inputConnection) {
            if ((this._connection != null)) {
                return true;
            }
            if (((this.Connection == null) 
                        || (inputConnection == null))) {
                return true;
            }
            if (string.Equals(this.Connection.ConnectionString, inputConnection.ConnectionString, global::System.StringComparison.Ordinal)) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        ///Remove inserted rows that become updated rows after calling TableAdapter.Update(inserted rows) first
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private global::System.Data.DataRow[] GetRealUpdatedRows(global::System.Data.DataRow[] updatedRows, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            if (((updatedRows == null) 
                        || (updatedRows.Length < 1))) {
                return updatedRows;
            }
            if (((allAddedRows == null) 
                        || (allAddedRows.Count < 1))) {
                return updatedRows;
            }
            global::System.Collections.Generic.List<global::System.Data.DataRow> realUpdatedRows = new global::System.Collections.Generic.List<global::System.Data.DataRow>();
            for (int i = 0; (i < updatedRows.Length); i = (i + 1)) {
                global::System.Data.DataRow row = updatedRows[i];
                if ((allAddedRows.Contains(row) == false)) {
                    realUpdatedRows.Add(row);
                }
            }
            return realUpdatedRows.ToArray();
        }
        
        /// <summary>
        ///Update Order Option
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public enum UpdateOrderOption {
            
            InsertUpdateDelete = 0,
            
            UpdateInsertDelete = 1,
        }
    }
}
