#pragma warning disable 1591

namespace Dordebex.ServiceData {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceDataSoap", Namespace="http://tempuri.org/")]
    public partial class ServiceData : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AutenticationSoapHeader autenticationSoapHeaderValueField;
        
        private System.Threading.SendOrPostCallback getTicketsAttachmentsTypeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPackOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePackOperationCompleted;
        
        private System.Threading.SendOrPostCallback toggleActivePackOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPackByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPacksAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPacksProgramOperationCompleted;
        
        private System.Threading.SendOrPostCallback removePacksProgramOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPackProgramsByPackIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertFaqOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateFaqOperationCompleted;
        
        private System.Threading.SendOrPostCallback toggleActiveFaqOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaqByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaqsAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertFaqsProgramOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeFaqsProgramOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFaqProgramsByFaqIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocalIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setErrorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLogTranslateDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertLogTimesOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertCodesClinicalReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCodesClinicalReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCodesClinicalReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodesClinicalReportsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodesClinicalReportsByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodesClinicalReportsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCodesClinicalReportsGet4ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCodesClinicalReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObservationsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setObservationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback printClinicOperationCompleted;
        
        private System.Threading.SendOrPostCallback printPatientTreatmentsPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqHeaderByPatientDiaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertReqHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqBodyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqBodyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqICD9OperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqICD9OperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqExamsByProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqExamsBySpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqExamsForTreeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqExamsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqExamsByReqHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqExamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqProfileExamOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqProfileExamOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqProfilesForTreeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertReqProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqSpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getReqTreeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback setReqSpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback InformPDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFinancialEntitiesAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMDiplomasUtentesByNUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPEMDiplomasOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPEMPrescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMPrescriptionsByNIFOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMPrescriptionsByPatientIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMPrescriptionsByStaffIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMPrescriptionsByStaffIDWithDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMPrescriptionsByTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePatientMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback removePatientMedicamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientMedicamentosRecorrenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePatientMedicamentosRecorrenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback removePatientMedicamentosRecorrenciasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientMedicamentosByPatientIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientMedicamentosRecorrenciasByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientMedicamentosRecorrenciasByMedicamentoIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPEMBookPatientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePEMBookPatientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removePEMBookPatientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPEMBookPatientsByStaffIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertOtherDrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateOtherDrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeOtherDrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllOtherDrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getByNameOtherDrugsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmailReportsAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEmailReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmailSettingsAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmailSettingsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setEmailSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCyvetroConnectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCyvetroConnectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCyvetroTiposUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTiposUtenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback setErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSmsAddToQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinics4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOdontogramFacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setOdontogramFacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountSeries2OperationCompleted;
        
        private System.Threading.SendOrPostCallback setCurrentAccountSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCurrentAccountSeriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTaxesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliersFindByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliersFullRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItemsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItems4PlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback setItemsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountNextNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountDocumentsByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountFacturaDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountDocumentByRefGuIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountItemsIVAWeightOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCurrentAccount_StatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCurrentAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCurrentAccount1OperationCompleted;
        
        private System.Threading.SendOrPostCallback setCurrentAccountItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSaftCustomersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSaftItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountEDI_BrokersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCurrentAccountEDI_Brokers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback setCurrentAccountEDI_BrokersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliersLastIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClientsSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliersPaymentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClientsSuppliersPaymentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClientsSuppliersPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClientsSuppliersPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItems1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getItemsLastIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStocksSuppliersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksSuppliersItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksSuppliersItems1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksSuppliersItemsTransformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStocksSuppliersItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksLocationsByLocationAndStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStocksLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksWarningsByLocationIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksWarningsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStocksWarningsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksMovementsByLocationIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksMovementsByItemIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStocksMovementsOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertStocksShoppingCartOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateStocksShoppingCartOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeStocksShoppingCartOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksShoppingCartAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertItemsPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeItemsPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItemsPropertiesByItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertStocksSystemMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeStocksSystemMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksSystemMapByLocationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertStocksSystemMapEnumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeStocksSystemMapEnumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStocksSystemMapEnumsByLocationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateStocksBatchOpenDateUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertRequesterOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateRequesterOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteRequesterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRequestersAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRequestersByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRequestersByTypeCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setRequestersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabWorkOrder4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLabWorkOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabWorkOrderDiaryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLabWorkOrderDiaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabWorkOrderToDoByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLabWorkOrderToDoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLabWorkOrderToDoInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback setLabWorkOrderToDoInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPricesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPricesByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPricesByTableIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrices4MenuInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrices4MenuTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrices4StaffTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPricesCompatibleByConvencaoIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPricesImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffConventionsActsLimit4TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffConventionsActsLimit4TreeWithParentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffConventionsActsLimitGetLimitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffConventionsActsLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZipCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCCategoriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCDocumentosIdentificacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCExcecoesCategoriasRestricoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCRestricoesAdaptacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCRestricoesAdaptacoesCategoriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZipFreguesiasByDistritoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getZipCountriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCHistoricoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCHistoricoByPatientIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCHistoricoByStaffIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getACCHistoricoOfflineByStaffIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateStatusTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTypeTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateProgramTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTicketsByStaffIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTicketsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTicketBodyOperationCompleted;
        
        private System.Threading.SendOrPostCallback inactiveTicketBodyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTicketsBodyByTicketIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTicketAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeTicketAttachmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTicketsAttachmentByTicketIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTicketsTypesAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTicketsStatusAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientOdontogramExceptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientOdontogramExceptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientOdontogramFacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientOdontogramFacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSLogPNPByNumRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSLogByPatientIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSLogByNumRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientSPMSLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientSPMSLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSRequisicoesByPatientIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSRequisicoesByNumRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSRequisicoesByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientSPMSRequisicoes2SendOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientSPMSRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientSPMSRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePatientSPMSRequisicoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryByStatusWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryByStatusDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientDiaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientDiaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryTemplatesLastByPatientIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientDiaryTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientDiaryTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryByEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getByDoctorAndStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getByStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientDiaryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getByPatientIdAndEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientPinsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastAvailablePinOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientMergeCountersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientMergeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTopOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDiaryTemplatesByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDiaryTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDiaryTemplates4ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDiaryTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicalReportsFluxogramAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicalReportsDestinationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInquiryAnswersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInquiryAnswersLabWorkOperationCompleted;
        
        private System.Threading.SendOrPostCallback setInquiryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentsLastOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentsFolderCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDocumentsFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDocumentsFoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMonthAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNextAvailableDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAvailableDatesByFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointments_GetPatientDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsUpdateSlotsStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkAppointmentAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentSlotsStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsFindHeader_StaffByDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertAppointmentsFindHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsFindDetails_ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertAppointmentsFindDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsNotesByDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsWaitingListByDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsWaitingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsMotives4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsWorkFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsWorkFlowLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsWorkFlowLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkAppointmentsReservesAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearAppointmentsReservesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAppointmentsReservesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsReservesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setAppointmentsSlotsStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMonthEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventions4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsHealthSystemLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsHealthSystemLoginByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsHealthSystemLoginByClinicIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConventionsHealthSystemLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsClinicsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConventionsClinicsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getConventionsClinicsAccessByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setConventionsClinicsAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatments4GridOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatments4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsBySpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatments4PlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsTypeByColorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsTypeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsTypeColorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsType4ListOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTreatmentsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTreatmentsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTreatmentsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsTemplatesByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTreatmentsTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPreparationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPreparationsByTreatmentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPreparationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPreparationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsPreparationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsByPreparationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setTreatmentsPreparationOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertTreatmentsPreparationOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteTreatmentsPreparationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNotificationsLastIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback herculePoirotOperationCompleted;
        
        private System.Threading.SendOrPostCallback herculePoirot4PatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback herculePoirotSmartPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback runScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicsLicencesByUniqueIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicsLicencesByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClinicsLicencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClinicsLicences_ActiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClinicsLicences_LocationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback setClinicsLicences_UpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicsLicencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicsLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClinicsLocations4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettingsIDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSettingsByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setValidationDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProgramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrograms1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getProgramsStaffAccessOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProgramsFindableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProgramsFindable1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrograms4TablesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProgramsLastNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback setProgramsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContacts1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getContacts2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getContactsFactConvencaoGetLotesFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback setContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback validadeLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback changePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaff1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersListOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffColorOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffColor1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaff4ComboOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCalculateStaffScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffScheduleByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffScheduleCountByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback delStaffScheduleByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertStaffScheduleRecurrenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffScheduleRecurrenceByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffScheduleRecurrenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffPermissionsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPerfilPermissionsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPerfilPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffSpeciality_AppointmentDurationByStaffIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffSpeciality_GetDuration4AppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffSpeciality_StaffByAppointmentFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffStatsOperationCompleted;
        
        private System.Threading.SendOrPostCallback insStaffSpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback importStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffScheduleBlockedTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffScheduleBlockedTreatmentsByRecurrencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback delStaffScheduleBlockedTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffScheduleBlockedTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrivilegesByLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffPrivilegesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffClinicsLocationsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffClinicsLocationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffMailCheckToReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffCurrentAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffStickyNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffStickyNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffConventionSpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback setStaffConventionSpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback insStaffConventionSpecialityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStaffConventionsLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback insStaffConventionsLimitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEnumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertEnumsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateEnumsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEnumsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHealthCenterByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatient1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatient2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientFirstLastNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientAttendanceLevelOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientConventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientConventionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientEpisodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceListPNPOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceWebOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTreatmentsInvoiceValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoice4ReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceFacturacaoConvencaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceFacturacaoStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsFactConvencaoGetSequencialOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsFactConvencaoGetLotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsFactConvencaoGetLotesFinalOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceByPatientDiaryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceUpdateValueMedicOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoice4OnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoice4AwaitingReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceOnlineOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsInvoice_ValuesFromCurrentAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsInvoice_ClearReceiptNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsInvoice_FactConvencaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsInvoice_FactStaffOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsPlan_ValuesFromCurrentAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchByClinicalReportsDestinationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateClinicalReportsDestinationsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback insertPatientTreatmentsInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePatientTreatmentsInvoiceStaffReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePatientTreatmentsInvoiceReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceByNRequisicaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientTreatmentsInvoiceObservationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientTreatmentsInvoiceObservationsByPTIIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPatientExternSoftwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback setPatientExternSoftwareOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
    }
}

#pragma warning restore 1591
