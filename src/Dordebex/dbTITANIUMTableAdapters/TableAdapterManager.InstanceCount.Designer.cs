namespace Dordebex.dbTITANIUMTableAdapters {
    public partial class TableAdapterManager : System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Browsable(false)]
        public int TableAdapterInstanceCount {
            get {
                int count = 0;
                if ((this._programsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._settingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._contactsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffMailTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffPrivilegesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffScheduleTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._programsFindableTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTreatmentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._conventionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._localSettingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffSettingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._toDoListTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._errorsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTreatmentsInvoiceTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._logTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clinicsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._currentAccountTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._documentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTreatmentsPlanTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pricesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsSlotsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._notificationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientExternSoftwareTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._smsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clientsSuppliersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._itemsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksLocationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksSuppliersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._itemsTypeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._currentAccountSeriesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._currentAccountItemsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffCurrentAccountTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsNotesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsWaitingListTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsMotivesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTreatmentsInvoiceReturnTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._dbaTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffConventionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._odontogramFacesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientOdontogramExceptionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientOdontogramFacesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._taxTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._zipCodeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffPermissionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._inquiryTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientInquiryTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffStickyNotesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._documentsFoldersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksMovementsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksWarningsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientDiaryTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._treatmentsTypeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._treatmentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clinicsLocationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._labWorkOrderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._labWorkOrderDiaryTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._labWorkOrderToDoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._enumsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._labWorkOrderToDoInquiryTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffClinicsLocationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTopTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksSuppliersItemsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clientsSuppliersPaymentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clinicsLicencesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientMergeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsWorkFlowTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsWorkFlowLogTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsSlotsStaffTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._groupSpecialityTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffSpecialityTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffConventionSpecialityTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._preparationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._treatmentsPreparationTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsFindDetailsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsFindHeaderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffConventionsLimitTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._diaryTemplatesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientDiaryTemplatesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientDiaryTagsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffScheduleRecurrenceTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientConventionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._requestersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._appointmentsReservesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pricesCompatibleTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._codesClinicalReportsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientEpisodeTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._treatmentsTemplatesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clinicalReportsFluxogramTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._logTimesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clinicalReportsDestinationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientSPMSLogTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientPinsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqBodyTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqExamsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqHeaderTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqICD9TableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqProfileExamTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqProfilesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._reqSpecialityTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._perfilPermissionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._calendarTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffScheduleBlockedTreatmentsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientSPMSRequisicoesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._observationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._conventionsClinicsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._conventionsHealthSystemLoginTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._conventionsClinicsAccessTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._zipFreguesiasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._aCCCategoriasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._aCCDocumentosIdentificacaoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._aCCExcecoesCategoriasRestricoesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._aCCRestricoesAdaptacoesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._zipCountriesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._aCCHistoricoTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pEMPrescriptionsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pEMDiplomasUtentesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._pEMBookPatientsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._logTranslateTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksShoppingCartTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksSystemMapTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._itemsPropertiesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientSPMSLog_PNPTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksSystemMapEnumsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._healthCentersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._otherDrugsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientTreatmentsInvoiceObservationsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._financialEntitiesTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._stocksBatchTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientMedicamentosTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._patientMedicamentosRecorrenciasTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._clientsSuppliersPatientTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._emailReportsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._emailSettingsTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._currentAccountEDI_BrokersTableAdapter != null)) {
                    count = (count + 1);
                }
                if ((this._staffConventionsActsLimitTableAdapter != null)) {
                    count = (count + 1);
                }
                return count;
            }
        }
    }
}
