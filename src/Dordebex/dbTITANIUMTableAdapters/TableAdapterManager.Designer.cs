#pragma warning disable 1591

namespace Dordebex.dbTITANIUMTableAdapters {
    
    
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterManagerDesigner, Microsoft.VSD" +
        "esigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapterManager")]
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.IDbConnection Connection {
            get {
                if ((this._connection != null)) {
                    return this._connection;
                }
                if (((this._programsTableAdapter != null) 
                            && (this._programsTableAdapter.Connection != null))) {
                    return this._programsTableAdapter.Connection;
                }
                if (((this._settingsTableAdapter != null) 
                            && (this._settingsTableAdapter.Connection != null))) {
                    return this._settingsTableAdapter.Connection;
                }
                if (((this._appointmentsTableAdapter != null) 
                            && (this._appointmentsTableAdapter.Connection != null))) {
                    return this._appointmentsTableAdapter.Connection;
                }
                if (((this._contactsTableAdapter != null) 
                            && (this._contactsTableAdapter.Connection != null))) {
                    return this._contactsTableAdapter.Connection;
                }
                if (((this._patientTableAdapter != null) 
                            && (this._patientTableAdapter.Connection != null))) {
                    return this._patientTableAdapter.Connection;
                }
                if (((this._staffTableAdapter != null) 
                            && (this._staffTableAdapter.Connection != null))) {
                    return this._staffTableAdapter.Connection;
                }
                if (((this._staffMailTableAdapter != null) 
                            && (this._staffMailTableAdapter.Connection != null))) {
                    return this._staffMailTableAdapter.Connection;
                }
                if (((this._staffPrivilegesTableAdapter != null) 
                            && (this._staffPrivilegesTableAdapter.Connection != null))) {
                    return this._staffPrivilegesTableAdapter.Connection;
                }
                if (((this._staffScheduleTableAdapter != null) 
                            && (this._staffScheduleTableAdapter.Connection != null))) {
                    return this._staffScheduleTableAdapter.Connection;
                }
                if (((this._programsFindableTableAdapter != null) 
                            && (this._programsFindableTableAdapter.Connection != null))) {
                    return this._programsFindableTableAdapter.Connection;
                }
                if (((this._patientTreatmentsTableAdapter != null) 
                            && (this._patientTreatmentsTableAdapter.Connection != null))) {
                    return this._patientTreatmentsTableAdapter.Connection;
                }
                if (((this._conventionsTableAdapter != null) 
                            && (this._conventionsTableAdapter.Connection != null))) {
                    return this._conventionsTableAdapter.Connection;
                }
                if (((this._localSettingsTableAdapter != null) 
                            && (this._localSettingsTableAdapter.Connection != null))) {
                    return this._localSettingsTableAdapter.Connection;
                }
                if (((this._staffSettingsTableAdapter != null) 
                            && (this._staffSettingsTableAdapter.Connection != null))) {
                    return this._staffSettingsTableAdapter.Connection;
                }
                if (((this._toDoListTableAdapter != null) 
                            && (this._toDoListTableAdapter.Connection != null))) {
                    return this._toDoListTableAdapter.Connection;
                }
                if (((this._errorsTableAdapter != null) 
                            && (this._errorsTableAdapter.Connection != null))) {
                    return this._errorsTableAdapter.Connection;
                }
                if (((this._patientTreatmentsInvoiceTableAdapter != null) 
                            && (this._patientTreatmentsInvoiceTableAdapter.Connection != null))) {
                    return this._patientTreatmentsInvoiceTableAdapter.Connection;
                }
                if (((this._logTableAdapter != null) 
                            && (this._logTableAdapter.Connection != null))) {
                    return this._logTableAdapter.Connection;
                }
                if (((this._clinicsTableAdapter != null) 
                            && (this._clinicsTableAdapter.Connection != null))) {
                    return this._clinicsTableAdapter.Connection;
                }
                if (((this._currentAccountTableAdapter != null) 
                            && (this._currentAccountTableAdapter.Connection != null))) {
                    return this._currentAccountTableAdapter.Connection;
                }
                if (((this._documentsTableAdapter != null) 
                            && (this._documentsTableAdapter.Connection != null))) {
                    return this._documentsTableAdapter.Connection;
                }
                if (((this._patientTreatmentsPlanTableAdapter != null) 
                            && (this._patientTreatmentsPlanTableAdapter.Connection != null))) {
                    return this._patientTreatmentsPlanTableAdapter.Connection;
                }
                if (((this._pricesTableAdapter != null) 
                            && (this._pricesTableAdapter.Connection != null))) {
                    return this._pricesTableAdapter.Connection;
                }
                if (((this._appointmentsSlotsTableAdapter != null) 
                            && (this._appointmentsSlotsTableAdapter.Connection != null))) {
                    return this._appointmentsSlotsTableAdapter.Connection;
                }
                if (((this._notificationsTableAdapter != null) 
                            && (this._notificationsTableAdapter.Connection != null))) {
                    return this._notificationsTableAdapter.Connection;
                }
                if (((this._patientExternSoftwareTableAdapter != null) 
                            && (this._patientExternSoftwareTableAdapter.Connection != null))) {
                    return this._patientExternSoftwareTableAdapter.Connection;
                }
                if (((this._smsTableAdapter != null) 
                            && (this._smsTableAdapter.Connection != null))) {
                    return this._smsTableAdapter.Connection;
                }
                if (((this._clientsSuppliersTableAdapter != null) 
                            && (this._clientsSuppliersTableAdapter.Connection != null))) {
                    return this._clientsSuppliersTableAdapter.Connection;
                }
                if (((this._itemsTableAdapter != null) 
                            && (this._itemsTableAdapter.Connection != null))) {
                    return this._itemsTableAdapter.Connection;
                }
                if (((this._stocksLocationsTableAdapter != null) 
                            && (this._stocksLocationsTableAdapter.Connection != null))) {
                    return this._stocksLocationsTableAdapter.Connection;
                }
                if (((this._stocksSuppliersTableAdapter != null) 
                            && (this._stocksSuppliersTableAdapter.Connection != null))) {
                    return this._stocksSuppliersTableAdapter.Connection;
                }
                if (((this._itemsTypeTableAdapter != null) 
                            && (this._itemsTypeTableAdapter.Connection != null))) {
                    return this._itemsTypeTableAdapter.Connection;
                }
                if (((this._currentAccountSeriesTableAdapter != null) 
                            && (this._currentAccountSeriesTableAdapter.Connection != null))) {
                    return this._currentAccountSeriesTableAdapter.Connection;
                }
                if (((this._currentAccountItemsTableAdapter != null) 
                            && (this._currentAccountItemsTableAdapter.Connection != null))) {
                    return this._currentAccountItemsTableAdapter.Connection;
                }
                if (((this._staffCurrentAccountTableAdapter != null) 
                            && (this._staffCurrentAccountTableAdapter.Connection != null))) {
                    return this._staffCurrentAccountTableAdapter.Connection;
                }
                if (((this._appointmentsNotesTableAdapter != null) 
                            && (this._appointmentsNotesTableAdapter.Connection != null))) {
                    return this._appointmentsNotesTableAdapter.Connection;
                }
                if (((this._appointmentsWaitingListTableAdapter != null) 
                            && (this._appointmentsWaitingListTableAdapter.Connection != null))) {
                    return this._appointmentsWaitingListTableAdapter.Connection;
                }
                if (((this._appointmentsMotivesTableAdapter != null) 
                            && (this._appointmentsMotivesTableAdapter.Connection != null))) {
                    return this._appointmentsMotivesTableAdapter.Connection;
                }
                if (((this._patientTreatmentsInvoiceReturnTableAdapter != null) 
                            && (this._patientTreatmentsInvoiceReturnTableAdapter.Connection != null))) {
                    return this._patientTreatmentsInvoiceReturnTableAdapter.Connection;
                }
                if (((this._dbaTableAdapter != null) 
                            && (this._dbaTableAdapter.Connection != null))) {
                    return this._dbaTableAdapter.Connection;
                }
                if (((this._staffConventionsTableAdapter != null) 
                            && (this._staffConventionsTableAdapter.Connection != null))) {
                    return this._staffConventionsTableAdapter.Connection;
                }
                if (((this._odontogramFacesTableAdapter != null) 
                            && (this._odontogramFacesTableAdapter.Connection != null))) {
                    return this._odontogramFacesTableAdapter.Connection;
                }
                if (((this._patientOdontogramExceptionsTableAdapter != null) 
                            && (this._patientOdontogramExceptionsTableAdapter.Connection != null))) {
                    return this._patientOdontogramExceptionsTableAdapter.Connection;
                }
                if (((this._patientOdontogramFacesTableAdapter != null) 
                            && (this._patientOdontogramFacesTableAdapter.Connection != null))) {
                    return this._patientOdontogramFacesTableAdapter.Connection;
                }
                if (((this._taxTableAdapter != null) 
                            && (this._taxTableAdapter.Connection != null))) {
                    return this._taxTableAdapter.Connection;
                }
                if (((this._zipCodeTableAdapter != null) 
                            && (this._zipCodeTableAdapter.Connection != null))) {
                    return this._zipCodeTableAdapter.Connection;
                }
                if (((this._staffPermissionsTableAdapter != null) 
                            && (this._staffPermissionsTableAdapter.Connection != null))) {
                    return this._staffPermissionsTableAdapter.Connection;
                }
                if (((this._inquiryTableAdapter != null) 
                            && (this._inquiryTableAdapter.Connection != null))) {
                    return this._inquiryTableAdapter.Connection;
                }
                if (((this._patientInquiryTableAdapter != null) 
                            && (this._patientInquiryTableAdapter.Connection != null))) {
                    return this._patientInquiryTableAdapter.Connection;
                }
                if (((this._staffStickyNotesTableAdapter != null) 
                            && (this._staffStickyNotesTableAdapter.Connection != null))) {
                    return this._staffStickyNotesTableAdapter.Connection;
                }
                if (((this._documentsFoldersTableAdapter != null) 
                            && (this._documentsFoldersTableAdapter.Connection != null))) {
                    return this._documentsFoldersTableAdapter.Connection;
                }
                if (((this._stocksMovementsTableAdapter != null) 
                            && (this._stocksMovementsTableAdapter.Connection != null))) {
                    return this._stocksMovementsTableAdapter.Connection;
                }
                if (((this._stocksWarningsTableAdapter != null) 
                            && (this._stocksWarningsTableAdapter.Connection != null))) {
                    return this._stocksWarningsTableAdapter.Connection;
                }
                if (((this._patientDiaryTableAdapter != null) 
                            && (this._patientDiaryTableAdapter.Connection != null))) {
                    return this._patientDiaryTableAdapter.Connection;
                }
                if (((this._treatmentsTypeTableAdapter != null) 
                            && (this._treatmentsTypeTableAdapter.Connection != null))) {
                    return this._treatmentsTypeTableAdapter.Connection;
                }
                if (((this._treatmentsTableAdapter != null) 
                            && (this._treatmentsTableAdapter.Connection != null))) {
                    return this._treatmentsTableAdapter.Connection;
                }
                if (((this._clinicsLocationsTableAdapter != null) 
                            && (this._clinicsLocationsTableAdapter.Connection != null))) {
                    return this._clinicsLocationsTableAdapter.Connection;
                }
                if (((this._labWorkOrderTableAdapter != null) 
                            && (this._labWorkOrderTableAdapter.Connection != null))) {
                    return this._labWorkOrderTableAdapter.Connection;
                }
                if (((this._labWorkOrderDiaryTableAdapter != null) 
                            && (this._labWorkOrderDiaryTableAdapter.Connection != null))) {
                    return this._labWorkOrderDiaryTableAdapter.Connection;
                }
                if (((this._labWorkOrderToDoTableAdapter != null) 
                            && (this._labWorkOrderToDoTableAdapter.Connection != null))) {
                    return this._labWorkOrderToDoTableAdapter.Connection;
                }
                if (((this._enumsTableAdapter != null) 
                            && (this._enumsTableAdapter.Connection != null))) {
                    return this._enumsTableAdapter.Connection;
                }
                if (((this._labWorkOrderToDoInquiryTableAdapter != null) 
                            && (this._labWorkOrderToDoInquiryTableAdapter.Connection != null))) {
                    return this._labWorkOrderToDoInquiryTableAdapter.Connection;
                }
                if (((this._staffClinicsLocationsTableAdapter != null) 
                            && (this._staffClinicsLocationsTableAdapter.Connection != null))) {
                    return this._staffClinicsLocationsTableAdapter.Connection;
                }
                if (((this._patientTopTableAdapter != null) 
                            && (this._patientTopTableAdapter.Connection != null))) {
                    return this._patientTopTableAdapter.Connection;
                }
                if (((this._stocksSuppliersItemsTableAdapter != null) 
                            && (this._stocksSuppliersItemsTableAdapter.Connection != null))) {
                    return this._stocksSuppliersItemsTableAdapter.Connection;
                }
                if (((this._clientsSuppliersPaymentsTableAdapter != null) 
                            && (this._clientsSuppliersPaymentsTableAdapter.Connection != null))) {
                    return this._clientsSuppliersPaymentsTableAdapter.Connection;
                }
                if (((this._clinicsLicencesTableAdapter != null) 
                            && (this._clinicsLicencesTableAdapter.Connection != null))) {
                    return this._clinicsLicencesTableAdapter.Connection;
                }
                if (((this._patientMergeTableAdapter != null) 
                            && (this._patientMergeTableAdapter.Connection != null))) {
                    return this._patientMergeTableAdapter.Connection;
                }
                if (((this._appointmentsWorkFlowTableAdapter != null) 
                            && (this._appointmentsWorkFlowTableAdapter.Connection != null))) {
                    return this._appointmentsWorkFlowTableAdapter.Connection;
                }
                if (((this._appointmentsWorkFlowLogTableAdapter != null) 
                            && (this._appointmentsWorkFlowLogTableAdapter.Connection != null))) {
                    return this._appointmentsWorkFlowLogTableAdapter.Connection;
                }
                if (((this._appointmentsSlotsStaffTableAdapter != null) 
                            && (this._appointmentsSlotsStaffTableAdapter.Connection != null))) {
                    return this._appointmentsSlotsStaffTableAdapter.Connection;
                }
                if (((this._groupSpecialityTableAdapter != null) 
                            && (this._groupSpecialityTableAdapter.Connection != null))) {
                    return this._groupSpecialityTableAdapter.Connection;
                }
                if (((this._staffSpecialityTableAdapter != null) 
                            && (this._staffSpecialityTableAdapter.Connection != null))) {
                    return this._staffSpecialityTableAdapter.Connection;
                }
                if (((this._staffConventionSpecialityTableAdapter != null) 
                            && (this._staffConventionSpecialityTableAdapter.Connection != null))) {
                    return this._staffConventionSpecialityTableAdapter.Connection;
                }
                if (((this._preparationsTableAdapter != null) 
                            && (this._preparationsTableAdapter.Connection != null))) {
                    return this._preparationsTableAdapter.Connection;
                }
                if (((this._treatmentsPreparationTableAdapter != null) 
                            && (this._treatmentsPreparationTableAdapter.Connection != null))) {
                    return this._treatmentsPreparationTableAdapter.Connection;
                }
                if (((this._appointmentsFindDetailsTableAdapter != null) 
                            && (this._appointmentsFindDetailsTableAdapter.Connection != null))) {
                    return this._appointmentsFindDetailsTableAdapter.Connection;
                }
                if (((this._appointmentsFindHeaderTableAdapter != null) 
                            && (this._appointmentsFindHeaderTableAdapter.Connection != null))) {
                    return this._appointmentsFindHeaderTableAdapter.Connection;
                }
                if (((this._staffConventionsLimitTableAdapter != null) 
                            && (this._staffConventionsLimitTableAdapter.Connection != null))) {
                    return this._staffConventionsLimitTableAdapter.Connection;
                }
                if (((this._diaryTemplatesTableAdapter != null) 
                            && (this._diaryTemplatesTableAdapter.Connection != null))) {
                    return this._diaryTemplatesTableAdapter.Connection;
                }
                if (((this._patientDiaryTemplatesTableAdapter != null) 
                            && (this._patientDiaryTemplatesTableAdapter.Connection != null))) {
                    return this._patientDiaryTemplatesTableAdapter.Connection;
                }
                if (((this._patientDiaryTagsTableAdapter != null) 
                            && (this._patientDiaryTagsTableAdapter.Connection != null))) {
                    return this._patientDiaryTagsTableAdapter.Connection;
                }
                if (((this._staffScheduleRecurrenceTableAdapter != null) 
                            && (this._staffScheduleRecurrenceTableAdapter.Connection != null))) {
                    return this._staffScheduleRecurrenceTableAdapter.Connection;
                }
                if (((this._patientConventionsTableAdapter != null) 
                            && (this._patientConventionsTableAdapter.Connection != null))) {
                    return this._patientConventionsTableAdapter.Connection;
                }
                if (((this._requestersTableAdapter != null) 
                            && (this._requestersTableAdapter.Connection != null))) {
                    return this._requestersTableAdapter.Connection;
                }
                if (((this._appointmentsReservesTableAdapter != null) 
                            && (this._appointmentsReservesTableAdapter.Connection != null))) {
                    return this._appointmentsReservesTableAdapter.Connection;
                }
                if (((this._pricesCompatibleTableAdapter != null) 
                            && (this._pricesCompatibleTableAdapter.Connection != null))) {
                    return this._pricesCompatibleTableAdapter.Connection;
                }
                if (((this._codesClinicalReportsTableAdapter != null) 
                            && (this._codesClinicalReportsTableAdapter.Connection != null))) {
                    return this._codesClinicalReportsTableAdapter.Connection;
                }
                if (((this._patientEpisodeTableAdapter != null) 
                            && (this._patientEpisodeTableAdapter.Connection != null))) {
                    return this._patientEpisodeTableAdapter.Connection;
                }
                if (((this._treatmentsTemplatesTableAdapter != null) 
                            && (this._treatmentsTemplatesTableAdapter.Connection != null))) {
                    return this._treatmentsTemplatesTableAdapter.Connection;
                }
                if (((this._clinicalReportsFluxogramTableAdapter != null) 
                            && (this._clinicalReportsFluxogramTableAdapter.Connection != null))) {
                    return this._clinicalReportsFluxogramTableAdapter.Connection;
                }
                if (((this._logTimesTableAdapter != null) 
                            && (this._logTimesTableAdapter.Connection != null))) {
                    return this._logTimesTableAdapter.Connection;
                }
                if (((this._clinicalReportsDestinationsTableAdapter != null) 
                            && (this._clinicalReportsDestinationsTableAdapter.Connection != null))) {
                    return this._clinicalReportsDestinationsTableAdapter.Connection;
                }
                if (((this._patientSPMSLogTableAdapter != null) 
                            && (this._patientSPMSLogTableAdapter.Connection != null))) {
                    return this._patientSPMSLogTableAdapter.Connection;
                }
                if (((this._patientPinsTableAdapter != null) 
                            && (this._patientPinsTableAdapter.Connection != null))) {
                    return this._patientPinsTableAdapter.Connection;
                }
                if (((this._reqBodyTableAdapter != null) 
                            && (this._reqBodyTableAdapter.Connection != null))) {
                    return this._reqBodyTableAdapter.Connection;
                }
                if (((this._reqExamsTableAdapter != null) 
                            && (this._reqExamsTableAdapter.Connection != null))) {
                    return this._reqExamsTableAdapter.Connection;
                }
                if (((this._reqHeaderTableAdapter != null) 
                            && (this._reqHeaderTableAdapter.Connection != null))) {
                    return this._reqHeaderTableAdapter.Connection;
                }
                if (((this._reqICD9TableAdapter != null) 
                            && (this._reqICD9TableAdapter.Connection != null))) {
                    return this._reqICD9TableAdapter.Connection;
                }
                if (((this._reqProfileExamTableAdapter != null) 
                            && (this._reqProfileExamTableAdapter.Connection != null))) {
                    return this._reqProfileExamTableAdapter.Connection;
                }
                if (((this._reqProfilesTableAdapter != null) 
                            && (this._reqProfilesTableAdapter.Connection != null))) {
                    return this._reqProfilesTableAdapter.Connection;
                }
                if (((this._reqSpecialityTableAdapter != null) 
                            && (this._reqSpecialityTableAdapter.Connection != null))) {
                    return this._reqSpecialityTableAdapter.Connection;
                }
                if (((this._perfilPermissionsTableAdapter != null) 
                            && (this._perfilPermissionsTableAdapter.Connection != null))) {
                    return this._perfilPermissionsTableAdapter.Connection;
                }
                if (((this._calendarTableAdapter != null) 
                            && (this._calendarTableAdapter.Connection != null))) {
                    return this._calendarTableAdapter.Connection;
                }
                if (((this._staffScheduleBlockedTreatmentsTableAdapter != null) 
                            && (this._staffScheduleBlockedTreatmentsTableAdapter.Connection != null))) {
                    return this._staffScheduleBlockedTreatmentsTableAdapter.Connection;
                }
                if (((this._patientSPMSRequisicoesTableAdapter != null) 
                            && (this._patientSPMSRequisicoesTableAdapter.Connection != null))) {
                    return this._patientSPMSRequisicoesTableAdapter.Connection;
                }
                if (((this._observationsTableAdapter != null) 
                            && (this._observationsTableAdapter.Connection != null))) {
                    return this._observationsTableAdapter.Connection;
                }
                if (((this._conventionsClinicsTableAdapter != null) 
                            && (this._conventionsClinicsTableAdapter.Connection != null))) {
                    return this._conventionsClinicsTableAdapter.Connection;
                }
                if (((this._conventionsHealthSystemLoginTableAdapter != null) 
                            && (this._conventionsHealthSystemLoginTableAdapter.Connection != null))) {
                    return this._conventionsHealthSystemLoginTableAdapter.Connection;
                }
                if (((this._conventionsClinicsAccessTableAdapter != null) 
                            && (this._conventionsClinicsAccessTableAdapter.Connection != null))) {
                    return this._conventionsClinicsAccessTableAdapter.Connection;
                }
                if (((this._zipFreguesiasTableAdapter != null) 
                            && (this._zipFreguesiasTableAdapter.Connection != null))) {
                    return this._zipFreguesiasTableAdapter.Connection;
                }
                if (((this._aCCCategoriasTableAdapter != null) 
                            && (this._aCCCategoriasTableAdapter.Connection != null))) {
                    return this._aCCCategoriasTableAdapter.Connection;
                }
                if (((this._aCCDocumentosIdentificacaoTableAdapter != null) 
                            && (this._aCCDocumentosIdentificacaoTableAdapter.Connection != null))) {
                    return this._aCCDocumentosIdentificacaoTableAdapter.Connection;
                }
                if (((this._aCCExcecoesCategoriasRestricoesTableAdapter != null) 
                            && (this._aCCExcecoesCategoriasRestricoesTableAdapter.Connection != null))) {
                    return this._aCCExcecoesCategoriasRestricoesTableAdapter.Connection;
                }
                if (((this._aCCRestricoesAdaptacoesTableAdapter != null) 
                            && (this._aCCRestricoesAdaptacoesTableAdapter.Connection != null))) {
                    return this._aCCRestricoesAdaptacoesTableAdapter.Connection;
                }
                if (((this._zipCountriesTableAdapter != null) 
                            && (this._zipCountriesTableAdapter.Connection != null))) {
                    return this._zipCountriesTableAdapter.Connection;
                }
                if (((this._aCCHistoricoTableAdapter != null) 
                            && (this._aCCHistoricoTableAdapter.Connection != null))) {
                    return this._aCCHistoricoTableAdapter.Connection;
                }
                if (((this._pEMPrescriptionsTableAdapter != null) 
                            && (this._pEMPrescriptionsTableAdapter.Connection != null))) {
                    return this._pEMPrescriptionsTableAdapter.Connection;
                }
                if (((this._pEMDiplomasUtentesTableAdapter != null) 
                            && (this._pEMDiplomasUtentesTableAdapter.Connection != null))) {
                    return this._pEMDiplomasUtentesTableAdapter.Connection;
                }
                if (((this._pEMBookPatientsTableAdapter != null) 
                            && (this._pEMBookPatientsTableAdapter.Connection != null))) {
                    return this._pEMBookPatientsTableAdapter.Connection;
                }
                if (((this._logTranslateTableAdapter != null) 
                            && (this._logTranslateTableAdapter.Connection != null))) {
                    return this._logTranslateTableAdapter.Connection;
                }
                if (((this._stocksShoppingCartTableAdapter != null) 
                            && (this._stocksShoppingCartTableAdapter.Connection != null))) {
                    return this._stocksShoppingCartTableAdapter.Connection;
                }
                if (((this._stocksSystemMapTableAdapter != null) 
                            && (this._stocksSystemMapTableAdapter.Connection != null))) {
                    return this._stocksSystemMapTableAdapter.Connection;
                }
                if (((this._itemsPropertiesTableAdapter != null) 
                            && (this._itemsPropertiesTableAdapter.Connection != null))) {
                    return this._itemsPropertiesTableAdapter.Connection;
                }
                if (((this._patientSPMSLog_PNPTableAdapter != null) 
                            && (this._patientSPMSLog_PNPTableAdapter.Connection != null))) {
                    return this._patientSPMSLog_PNPTableAdapter.Connection;
                }
                if (((this._stocksSystemMapEnumsTableAdapter != null) 
                            && (this._stocksSystemMapEnumsTableAdapter.Connection != null))) {
                    return this._stocksSystemMapEnumsTableAdapter.Connection;
                }
                if (((this._healthCentersTableAdapter != null) 
                            && (this._healthCentersTableAdapter.Connection != null))) {
                    return this._healthCentersTableAdapter.Connection;
                }
                if (((this._otherDrugsTableAdapter != null) 
                            && (this._otherDrugsTableAdapter.Connection != null))) {
                    return this._otherDrugsTableAdapter.Connection;
                }
                if (((this._patientTreatmentsInvoiceObservationsTableAdapter != null) 
                            && (this._patientTreatmentsInvoiceObservationsTableAdapter.Connection != null))) {
                    return this._patientTreatmentsInvoiceObservationsTableAdapter.Connection;
                }
                if (((this._financialEntitiesTableAdapter != null) 
                            && (this._financialEntitiesTableAdapter.Connection != null))) {
                    return this._financialEntitiesTableAdapter.Connection;
                }
                if (((this._stocksBatchTableAdapter != null) 
                            && (this._stocksBatchTableAdapter.Connection != null))) {
                    return this._stocksBatchTableAdapter.Connection;
                }
                if (((this._patientMedicamentosTableAdapter != null) 
                            && (this._patientMedicamentosTableAdapter.Connection != null))) {
                    return this._patientMedicamentosTableAdapter.Connection;
                }
                if (((this._patientMedicamentosRecorrenciasTableAdapter != null) 
                            && (this._patientMedicamentosRecorrenciasTableAdapter.Connection != null))) {
                    return this._patientMedicamentosRecorrenciasTableAdapter.Connection;
                }
                if (((this._clientsSuppliersPatientTableAdapter != null) 
                            && (this._clientsSuppliersPatientTableAdapter.Connection != null))) {
                    return this._clientsSuppliersPatientTableAdapter.Connection;
                }
                if (((this._emailReportsTableAdapter != null) 
                            && (this._emailReportsTableAdapter.Connection != null))) {
                    return this._emailReportsTableAdapter.Connection;
                }
                if (((this._emailSettingsTableAdapter != null) 
                            && (this._emailSettingsTableAdapter.Connection != null))) {
                    return this._emailSettingsTableAdapter.Connection;
                }
                if (((this._currentAccountEDI_BrokersTableAdapter != null) 
                            && (this._currentAccountEDI_BrokersTableAdapter.Connection != null))) {
                    return this._currentAccountEDI_BrokersTableAdapter.Connection;
                }
                if (((this._staffConventionsActsLimitTableAdapter != null) 
                            && (this._staffConventionsActsLimitTableAdapter.Connection != null))) {
                    return this._staffConventionsActsLimitTableAdapter.Connection;
                }
                return null;
            }
            set {
                this._connection = value;
            }
        }
    }
}

#pragma warning restore 1591
