/*
 * Sets up the SOAP client's endpoint and credential behaviour, and declares one completion event
 * per remote operation. The constructor reads the endpoint from the application settings and
 * assigns it through the hiding Url setter. It turns on default credentials only when the
 * local-file-system check passes, then clears the explicit-set flag so that a later move to a
 * non-local Url can turn them off again. Setting UseDefaultCredentials through this class marks
 * the choice as explicit, which stops the Url setter from overriding it. The header property holds
 * the value sent with calls marked to carry it, and the events are raised from the completion
 * handlers of the asynchronous calls.
 */
namespace Dordebex.ServiceData {
    public partial class ServiceData : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each new instance starts from the configured endpoint. Code that needs another server
        /// assigns Url after construction, and that assignment also goes through the Url setter
        /// below, so it can change UseDefaultCredentials.
        /// </summary>
        public ServiceData() {
            // Inside this class, this.Url resolves to the hiding property declared below, not to
            // base.Url. Even this first assignment therefore runs the local-to-non-local
            // credential check, comparing against whatever base.Url holds before anything has been
            // assigned.
            this.Url = global::Dordebex.Properties.Settings.Default.Dordebex_Data_ServicePortal_ServicePortal;
            // The check is applied to the endpoint just assigned, and its result picks which of
            // the two flag states the instance starts in.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Goes through this class's hiding UseDefaultCredentials setter, which also sets
                // useDefaultCredentialsSetExplicitly to true as a side effect.
                this.UseDefaultCredentials = true;
                // Resets the flag that the setter on the previous line has just raised. The order
                // matters: with these two lines swapped, the flag would stay true and a later
                // change to a non-local Url would leave default credentials on. Example: built
                // with a local endpoint, credentials are true and the flag is false; assigning a
                // non-local Url afterwards makes the setter turn credentials off.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local endpoint the flag is written directly rather than through the
                // property. UseDefaultCredentials keeps the base class's value, and the Url setter
                // can no longer change it on this instance.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Holds the header object that the framework looks up by this member's name for every
        /// operation marked with a SoapHeaderAttribute naming it. The value in place when a call is
        /// made is the one serialized into that request, so it must be assigned before calling
        /// those operations.
        /// </summary>
        public AutenticationSoapHeader AutenticationSoapHeaderValue {
            get {
                return this.autenticationSoapHeaderValueField;
            }
            set {
                // Stores whatever is assigned, null included, with no checks. Each later marked
                // call uses the new value.
                this.autenticationSoapHeaderValueField = value;
            }
        }
        
        /// <summary>
        /// Hides base.Url with new, so only code holding a reference typed as this proxy class runs
        /// the credential adjustment. Code holding the object as SoapHttpClientProtocol or one of
        /// its base types sets base.Url directly and skips it.
        /// </summary>
        public new string Url {
            get {
                // Reads straight through. The hiding property keeps no endpoint of its own, so
                // both views of Url return the same value.
                return base.Url;
            }
            set {
                // All three conditions must hold to drop default credentials: the current endpoint
                // passes the local check, UseDefaultCredentials has not been set explicitly, and
                // the new endpoint fails the check. Moving from local to local, from a non-local
                // endpoint to anything, or after an explicit credential choice leaves credentials
                // as they are. The current endpoint is read from base.Url before the assignment
                // below overwrites it, which is why the assignment comes last.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials instead of this class's property, so this
                    // automatic change does not mark the setting as explicit. Going through the
                    // hiding property would raise the flag and block every later automatic
                    // adjustment.
                    base.UseDefaultCredentials = false;
                }
                // The base class uses this value as the endpoint for both the blocking Invoke
                // calls and InvokeAsync.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that a caller's own choice can be told apart from the
        /// automatic changes made by the constructor and the Url setter. Like Url, it only takes
        /// this path through a reference of this class's type.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Applies the value to the base first, then raises the flag. The constructor's
                // local branch lowers the flag again right after using this setter, which is why
                // that reset has to follow the assignment.
                base.UseDefaultCredentials = value;
                // Any assignment counts as explicit, even one that leaves the value unchanged.
                // Assigning false to a property that is already false still raises the flag and
                // stops the Url setter from touching credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Raised by OngetTicketsAttachmentsTypeAllOperationCompleted when a
        /// getTicketsAttachmentsTypeAllAsync call finishes, whether it succeeded or not. Subscribe
        /// before starting the call, because a completion that finds no subscriber is dropped. The
        /// args carry the raw result array plus Error, Cancelled and the caller's userState.
        /// </summary>
        public event getTicketsAttachmentsTypeAllCompletedEventHandler getTicketsAttachmentsTypeAllCompleted;
        
        /// <summary>
        /// Raised when insertPackAsync finishes. The first result slot holds the long that the
        /// blocking insertPack would return, and a failed call arrives here with Error set instead
        /// of throwing to the code that started it.
        /// </summary>
        public event insertPackCompletedEventHandler insertPackCompleted;
        
        /// <summary>
        /// Raised when updatePackAsync finishes. It is separate from insertPackCompleted, so code
        /// that both inserts and updates packs asynchronously needs a handler on each event.
        /// </summary>
        public event updatePackCompletedEventHandler updatePackCompleted;
        
        /// <summary>
        /// Raised when toggleActivePackAsync finishes. The args are built only from Results, Error,
        /// Cancelled and UserState and do not echo PackID or Active. When several toggles are in
        /// flight, the userState passed to each call is the only way to match a completion to its
        /// inputs.
        /// </summary>
        public event toggleActivePackCompletedEventHandler toggleActivePackCompleted;
        
        /// <summary>
        /// Raised when getPackByIDAsync finishes. The result is the byte array the serializer
        /// decodes from the base64 response element, so handlers still have to turn those bytes
        /// into whatever structure they represent.
        /// </summary>
        public event getPackByIDCompletedEventHandler getPackByIDCompleted;
        
        /// <summary>
        /// Raised when getPacksAllAsync finishes. Like the other completions, it runs through the
        /// callback that InvokeAsync posts back via the synchronization context captured at the
        /// start of the call. In an application with a UI context, the handler therefore runs on
        /// the thread that started the call.
        /// </summary>
        public event getPacksAllCompletedEventHandler getPacksAllCompleted;
        
        /// <summary>
        /// Raised when insertPacksProgramAsync finishes, with the long result in the first slot of
        /// Results.
        /// </summary>
        public event insertPacksProgramCompletedEventHandler insertPacksProgramCompleted;
        
        /// <summary>
        /// Raised when removePacksProgramAsync finishes. The completion handler checks for
        /// subscribers only when the call completes, so a handler attached after the call started
        /// but before it finished still receives the result.
        /// </summary>
        public event removePacksProgramCompletedEventHandler removePacksProgramCompleted;
        
        public event getPackProgramsByPackIDCompletedEventHandler getPackProgramsByPackIDCompleted;
        
        /// <summary>
        /// Each event is a separate multicast delegate field on the instance. Handlers attached to
        /// one are never called for another operation's completion, and several handlers on the
        /// same event run in the order they were added.
        /// </summary>
        public event insertFaqCompletedEventHandler insertFaqCompleted;
        
        public event updateFaqCompletedEventHandler updateFaqCompleted;
        
        public event toggleActiveFaqCompletedEventHandler toggleActiveFaqCompleted;
        
        public event getFaqByIDCompletedEventHandler getFaqByIDCompleted;
        
        public event getFaqsAllCompletedEventHandler getFaqsAllCompleted;
        
        public event insertFaqsProgramCompletedEventHandler insertFaqsProgramCompleted;
        
        public event removeFaqsProgramCompletedEventHandler removeFaqsProgramCompleted;
        
        public event getFaqProgramsByFaqIDCompletedEventHandler getFaqProgramsByFaqIDCompleted;
        
        /// <summary>
        /// The proxy keeps a reference to every handler added with += until it is removed with -=.
        /// A subscriber to a long-lived proxy instance stays reachable for as long as the proxy
        /// does.
        /// </summary>
        public event getLocalIdsCompletedEventHandler getLocalIdsCompleted;
        
        /// <summary>
        /// An event with no subscribers holds a null delegate. The completion handlers, as
        /// OninsertPackOperationCompleted does, test for that before raising, so leaving a
        /// completion unhandled is not an error.
        /// </summary>
        public event getErrorsCompletedEventHandler getErrorsCompleted;
        
        public event setErrorsCompletedEventHandler setErrorsCompleted;
        
        public event getLogCompletedEventHandler getLogCompleted;
        
        public event setLogCompletedEventHandler setLogCompleted;
        
        public event getLogTranslateDataCompletedEventHandler getLogTranslateDataCompleted;
        
        public event insertLogTimesCompletedEventHandler insertLogTimesCompleted;
        
        public event insertCodesClinicalReportsCompletedEventHandler insertCodesClinicalReportsCompleted;
        
        public event updateCodesClinicalReportsCompletedEventHandler updateCodesClinicalReportsCompleted;
        
        public event deleteCodesClinicalReportsCompletedEventHandler deleteCodesClinicalReportsCompleted;
        
        public event getCodesClinicalReportsByIdCompletedEventHandler getCodesClinicalReportsByIdCompleted;
        
        public event getCodesClinicalReportsByCodeCompletedEventHandler getCodesClinicalReportsByCodeCompleted;
        
        public event getCodesClinicalReportsListCompletedEventHandler getCodesClinicalReportsListCompleted;
        
        public event getCodesClinicalReportsGet4ListCompletedEventHandler getCodesClinicalReportsGet4ListCompleted;
        
        public event setCodesClinicalReportsCompletedEventHandler setCodesClinicalReportsCompleted;
        
        public event getObservationsByIdCompletedEventHandler getObservationsByIdCompleted;
        
        public event setObservationsCompletedEventHandler setObservationsCompleted;
        
        /// <summary>
        /// Because these are field-like events, only code inside ServiceData can raise them; other
        /// classes can only add or remove handlers.
        /// </summary>
        public event printClinicCompletedEventHandler printClinicCompleted;
        
        public event printPatientTreatmentsPlanCompletedEventHandler printPatientTreatmentsPlanCompleted;
        
        public event getReqHeaderCompletedEventHandler getReqHeaderCompleted;
        
        public event getReqHeaderByPatientDiaryCompletedEventHandler getReqHeaderByPatientDiaryCompleted;
        
        public event insertReqHeaderCompletedEventHandler insertReqHeaderCompleted;
        
        public event setReqHeaderCompletedEventHandler setReqHeaderCompleted;
        
        public event getReqBodyCompletedEventHandler getReqBodyCompleted;
        
        public event setReqBodyCompletedEventHandler setReqBodyCompleted;
        
        public event getReqICD9CompletedEventHandler getReqICD9Completed;
        
        public event setReqICD9CompletedEventHandler setReqICD9Completed;
        
        public event getReqExamsByProfileCompletedEventHandler getReqExamsByProfileCompleted;
        
        public event getReqExamsBySpecialityCompletedEventHandler getReqExamsBySpecialityCompleted;
        
        public event getReqExamsForTreeListCompletedEventHandler getReqExamsForTreeListCompleted;
        
        public event getReqExamsByIDCompletedEventHandler getReqExamsByIDCompleted;
        
        public event getReqExamsByReqHeaderCompletedEventHandler getReqExamsByReqHeaderCompleted;
        
        public event setReqExamsCompletedEventHandler setReqExamsCompleted;
        
        public event getReqProfileExamCompletedEventHandler getReqProfileExamCompleted;
        
        public event setReqProfileExamCompletedEventHandler setReqProfileExamCompleted;
        
        public event getReqProfilesCompletedEventHandler getReqProfilesCompleted;
        
        public event getReqProfilesForTreeListCompletedEventHandler getReqProfilesForTreeListCompleted;
        
        public event insertReqProfilesCompletedEventHandler insertReqProfilesCompleted;
        
        public event setReqProfilesCompletedEventHandler setReqProfilesCompleted;
        
        public event getReqSpecialityCompletedEventHandler getReqSpecialityCompleted;
        
        public event getReqTreeListCompletedEventHandler getReqTreeListCompleted;
        
        public event setReqSpecialityCompletedEventHandler setReqSpecialityCompleted;
        
        /// <summary>
        /// Subscriptions belong to one proxy instance, so a second ServiceData instance starts with
        /// none and needs its own handlers.
        /// </summary>
        public event InformPDSCompletedEventHandler InformPDSCompleted;
        
        public event getFinancialEntitiesAllCompletedEventHandler getFinancialEntitiesAllCompleted;
        
        public event getPEMDiplomasUtentesByNUtenteCompletedEventHandler getPEMDiplomasUtentesByNUtenteCompleted;
        
        public event setPEMDiplomasCompletedEventHandler setPEMDiplomasCompleted;
        
        public event setPEMPrescriptionsCompletedEventHandler setPEMPrescriptionsCompleted;
        
        public event getPEMPrescriptionsByNIFCompletedEventHandler getPEMPrescriptionsByNIFCompleted;
        
        public event getPEMPrescriptionsByPatientIDCompletedEventHandler getPEMPrescriptionsByPatientIDCompleted;
        
        public event getPEMPrescriptionsByStaffIDCompletedEventHandler getPEMPrescriptionsByStaffIDCompleted;
        
        public event getPEMPrescriptionsByStaffIDWithDateCompletedEventHandler getPEMPrescriptionsByStaffIDWithDateCompleted;
        
        public event getPEMPrescriptionsByTokenCompletedEventHandler getPEMPrescriptionsByTokenCompleted;
        
        public event setPatientMedicamentosCompletedEventHandler setPatientMedicamentosCompleted;
        
        public event insertPatientMedicamentosCompletedEventHandler insertPatientMedicamentosCompleted;
        
        public event updatePatientMedicamentosCompletedEventHandler updatePatientMedicamentosCompleted;
        
        public event removePatientMedicamentosCompletedEventHandler removePatientMedicamentosCompleted;
        
        public event insertPatientMedicamentosRecorrenciasCompletedEventHandler insertPatientMedicamentosRecorrenciasCompleted;
        
        public event updatePatientMedicamentosRecorrenciasCompletedEventHandler updatePatientMedicamentosRecorrenciasCompleted;
        
        public event removePatientMedicamentosRecorrenciasCompletedEventHandler removePatientMedicamentosRecorrenciasCompleted;
        
        public event getPatientMedicamentosByPatientIDCompletedEventHandler getPatientMedicamentosByPatientIDCompleted;
        
        public event getPatientMedicamentosRecorrenciasByIDCompletedEventHandler getPatientMedicamentosRecorrenciasByIDCompleted;
        
        public event getPatientMedicamentosRecorrenciasByMedicamentoIDCompletedEventHandler getPatientMedicamentosRecorrenciasByMedicamentoIDCompleted;
        
        public event insertPEMBookPatientsCompletedEventHandler insertPEMBookPatientsCompleted;
        
        public event updatePEMBookPatientsCompletedEventHandler updatePEMBookPatientsCompleted;
        
        public event removePEMBookPatientsCompletedEventHandler removePEMBookPatientsCompleted;
        
        public event getPEMBookPatientsByStaffIDCompletedEventHandler getPEMBookPatientsByStaffIDCompleted;
        
        public event insertOtherDrugsCompletedEventHandler insertOtherDrugsCompleted;
        
        public event updateOtherDrugsCompletedEventHandler updateOtherDrugsCompleted;
        
        public event removeOtherDrugsCompletedEventHandler removeOtherDrugsCompleted;
        
        public event getAllOtherDrugsCompletedEventHandler getAllOtherDrugsCompleted;
        
        public event getByNameOtherDrugsCompletedEventHandler getByNameOtherDrugsCompleted;
        
        public event getEmailReportsAllCompletedEventHandler getEmailReportsAllCompleted;
        
        public event setEmailReportsCompletedEventHandler setEmailReportsCompleted;
        
        public event getEmailSettingsAllCompletedEventHandler getEmailSettingsAllCompleted;
        
        public event getEmailSettingsByIDCompletedEventHandler getEmailSettingsByIDCompleted;
        
        public event setEmailSettingsCompletedEventHandler setEmailSettingsCompleted;
        
        public event getCyvetroConnectionsCompletedEventHandler getCyvetroConnectionsCompleted;
        
        public event setCyvetroConnectionsCompletedEventHandler setCyvetroConnectionsCompleted;
        
        public event getAnalisesCompletedEventHandler getAnalisesCompleted;
        
        public event setAnalisesCompletedEventHandler setAnalisesCompleted;
        
        public event getCyvetroTiposUtenteCompletedEventHandler getCyvetroTiposUtenteCompleted;
        
        public event setTiposUtenteCompletedEventHandler setTiposUtenteCompleted;
        
        public event setErrorCompletedEventHandler setErrorCompleted;
        
        public event getNotificationsCompletedEventHandler getNotificationsCompleted;
        
        public event setNotificationsCompletedEventHandler setNotificationsCompleted;
        
        public event getSmsCompletedEventHandler getSmsCompleted;
        
        public event setSmsAddToQueueCompletedEventHandler setSmsAddToQueueCompleted;
        
        public event setSmsCompletedEventHandler setSmsCompleted;
        
        public event getClinics4ComboCompletedEventHandler getClinics4ComboCompleted;
        
        public event getOdontogramFacesCompletedEventHandler getOdontogramFacesCompleted;
        
        public event setOdontogramFacesCompletedEventHandler setOdontogramFacesCompleted;
        
        public event getCurrentAccountSeriesCompletedEventHandler getCurrentAccountSeriesCompleted;
        
        public event getCurrentAccountSeries2CompletedEventHandler getCurrentAccountSeries2Completed;
        
        public event setCurrentAccountSeriesCompletedEventHandler setCurrentAccountSeriesCompleted;
        
        public event updateCurrentAccountSeriesCompletedEventHandler updateCurrentAccountSeriesCompleted;
        
        /// <summary>
        /// Adding and removing handlers on a field-like event is thread-safe, so a handler can be
        /// attached from another thread while calls on this instance are in flight.
        /// </summary>
        public event getTaxesCompletedEventHandler getTaxesCompleted;
        
        public event getClientsSuppliersFindByNameCompletedEventHandler getClientsSuppliersFindByNameCompleted;
        
        public event getClientsSuppliersFullRegisterCompletedEventHandler getClientsSuppliersFullRegisterCompleted;
        
        public event getItemsTypeCompletedEventHandler getItemsTypeCompleted;
        
        public event getItems4PlanCompletedEventHandler getItems4PlanCompleted;
        
        public event setItemsTypeCompletedEventHandler setItemsTypeCompleted;
        
        public event getCurrentAccountNextNumberCompletedEventHandler getCurrentAccountNextNumberCompleted;
        
        public event getCurrentAccountDocumentsCompletedEventHandler getCurrentAccountDocumentsCompleted;
        
        public event getCurrentAccountDocumentsByFilterCompletedEventHandler getCurrentAccountDocumentsByFilterCompleted;
        
        public event getCurrentAccountFacturaDocumentsCompletedEventHandler getCurrentAccountFacturaDocumentsCompleted;
        
        public event getCurrentAccountDocumentByRefGuIDCompletedEventHandler getCurrentAccountDocumentByRefGuIDCompleted;
        
        public event getCurrentAccountItemsIVAWeightCompletedEventHandler getCurrentAccountItemsIVAWeightCompleted;
        
        public event setCurrentAccount_StatusCompletedEventHandler setCurrentAccount_StatusCompleted;
        
        public event setCurrentAccountCompletedEventHandler setCurrentAccountCompleted;
        
        public event setCurrentAccount1CompletedEventHandler setCurrentAccount1Completed;
        
        public event setCurrentAccountItemsCompletedEventHandler setCurrentAccountItemsCompleted;
        
        public event getSaftCustomersCompletedEventHandler getSaftCustomersCompleted;
        
        public event getSaftItemsCompletedEventHandler getSaftItemsCompleted;
        
        public event getCurrentAccountEDI_BrokersCompletedEventHandler getCurrentAccountEDI_BrokersCompleted;
        
        public event getCurrentAccountEDI_Brokers1CompletedEventHandler getCurrentAccountEDI_Brokers1Completed;
        
        public event setCurrentAccountEDI_BrokersCompletedEventHandler setCurrentAccountEDI_BrokersCompleted;
        
        public event getClientsSuppliersCompletedEventHandler getClientsSuppliersCompleted;
        
        public event getClientsSuppliers1CompletedEventHandler getClientsSuppliers1Completed;
        
        public event getClientsSuppliersLastIDCompletedEventHandler getClientsSuppliersLastIDCompleted;
        
        public event setClientsSuppliersCompletedEventHandler setClientsSuppliersCompleted;
        
        public event getClientsSuppliersPaymentsCompletedEventHandler getClientsSuppliersPaymentsCompleted;
        
        public event setClientsSuppliersPaymentsCompletedEventHandler setClientsSuppliersPaymentsCompleted;
        
        public event getClientsSuppliersPatientCompletedEventHandler getClientsSuppliersPatientCompleted;
        
        public event setClientsSuppliersPatientCompletedEventHandler setClientsSuppliersPatientCompleted;
        
        public event getItemsCompletedEventHandler getItemsCompleted;
        
        public event getItems1CompletedEventHandler getItems1Completed;
        
        public event getItemsLastIDCompletedEventHandler getItemsLastIDCompleted;
        
        public event setItemsCompletedEventHandler setItemsCompleted;
        
        public event getStocksSuppliersCompletedEventHandler getStocksSuppliersCompleted;
        
        public event setStocksSuppliersCompletedEventHandler setStocksSuppliersCompleted;
        
        public event getStocksSuppliersItemsCompletedEventHandler getStocksSuppliersItemsCompleted;
        
        public event getStocksSuppliersItems1CompletedEventHandler getStocksSuppliersItems1Completed;
        
        public event getStocksSuppliersItemsTransformationCompletedEventHandler getStocksSuppliersItemsTransformationCompleted;
        
        public event setStocksSuppliersItemsCompletedEventHandler setStocksSuppliersItemsCompleted;
        
        public event getStocksLocationsCompletedEventHandler getStocksLocationsCompleted;
        
        public event getStocksLocationsByLocationAndStaffCompletedEventHandler getStocksLocationsByLocationAndStaffCompleted;
        
        public event setStocksLocationsCompletedEventHandler setStocksLocationsCompleted;
        
        public event getStocksWarningsByLocationIdCompletedEventHandler getStocksWarningsByLocationIdCompleted;
        
        public event getStocksWarningsByIDCompletedEventHandler getStocksWarningsByIDCompleted;
        
        public event setStocksWarningsCompletedEventHandler setStocksWarningsCompleted;
        
        public event getStocksMovementsByLocationIdCompletedEventHandler getStocksMovementsByLocationIdCompleted;
        
        public event getStocksMovementsByItemIdCompletedEventHandler getStocksMovementsByItemIdCompleted;
        
        public event setStocksMovementsCompletedEventHandler setStocksMovementsCompleted;
        
        public event insertStocksShoppingCartCompletedEventHandler insertStocksShoppingCartCompleted;
        
        public event updateStocksShoppingCartCompletedEventHandler updateStocksShoppingCartCompleted;
        
        public event removeStocksShoppingCartCompletedEventHandler removeStocksShoppingCartCompleted;
        
        public event getStocksShoppingCartAllCompletedEventHandler getStocksShoppingCartAllCompleted;
        
        public event insertItemsPropertiesCompletedEventHandler insertItemsPropertiesCompleted;
        
        public event removeItemsPropertiesCompletedEventHandler removeItemsPropertiesCompleted;
        
        public event getItemsPropertiesByItemIDCompletedEventHandler getItemsPropertiesByItemIDCompleted;
        
        public event insertStocksSystemMapCompletedEventHandler insertStocksSystemMapCompleted;
        
        public event removeStocksSystemMapCompletedEventHandler removeStocksSystemMapCompleted;
        
        public event getStocksSystemMapByLocationIDCompletedEventHandler getStocksSystemMapByLocationIDCompleted;
        
        public event insertStocksSystemMapEnumsCompletedEventHandler insertStocksSystemMapEnumsCompleted;
        
        public event removeStocksSystemMapEnumsCompletedEventHandler removeStocksSystemMapEnumsCompleted;
        
        public event getStocksSystemMapEnumsByLocationIDCompletedEventHandler getStocksSystemMapEnumsByLocationIDCompleted;
        
        public event updateStocksBatchOpenDateUpdateCompletedEventHandler updateStocksBatchOpenDateUpdateCompleted;
        
        public event insertRequesterCompletedEventHandler insertRequesterCompleted;
        
        public event updateRequesterCompletedEventHandler updateRequesterCompleted;
        
        public event deleteRequesterCompletedEventHandler deleteRequesterCompleted;
        
        public event getRequestersAllCompletedEventHandler getRequestersAllCompleted;
        
        public event getRequestersByIdCompletedEventHandler getRequestersByIdCompleted;
        
        public event getRequestersByTypeCodeCompletedEventHandler getRequestersByTypeCodeCompleted;
        
        public event setRequestersCompletedEventHandler setRequestersCompleted;
        
        public event getLabWorkOrder4ComboCompletedEventHandler getLabWorkOrder4ComboCompleted;
        
        public event setLabWorkOrderCompletedEventHandler setLabWorkOrderCompleted;
        
        public event getLabWorkOrderDiaryByIdCompletedEventHandler getLabWorkOrderDiaryByIdCompleted;
        
        public event setLabWorkOrderDiaryCompletedEventHandler setLabWorkOrderDiaryCompleted;
        
        public event getLabWorkOrderToDoByIdCompletedEventHandler getLabWorkOrderToDoByIdCompleted;
        
        public event setLabWorkOrderToDoCompletedEventHandler setLabWorkOrderToDoCompleted;
        
        public event getLabWorkOrderToDoInquiryCompletedEventHandler getLabWorkOrderToDoInquiryCompleted;
        
        public event setLabWorkOrderToDoInquiryCompletedEventHandler setLabWorkOrderToDoInquiryCompleted;
        
        public event getPricesListCompletedEventHandler getPricesListCompleted;
        
        public event getPricesByIDCompletedEventHandler getPricesByIDCompleted;
        
        public event getPricesByTableIDCompletedEventHandler getPricesByTableIDCompleted;
        
        public event getPrices4MenuInvoiceCompletedEventHandler getPrices4MenuInvoiceCompleted;
        
        public event getPrices4MenuTreatmentsCompletedEventHandler getPrices4MenuTreatmentsCompleted;
        
        public event getPrices4StaffTableCompletedEventHandler getPrices4StaffTableCompleted;
        
        public event getPricesCompatibleByConvencaoIDCompletedEventHandler getPricesCompatibleByConvencaoIDCompleted;
        
        public event setPricesCompletedEventHandler setPricesCompleted;
        
        public event setPricesImportCompletedEventHandler setPricesImportCompleted;
        
        public event getStaffConventionsActsLimit4TreeCompletedEventHandler getStaffConventionsActsLimit4TreeCompleted;
        
        public event getStaffConventionsActsLimit4TreeWithParentInfoCompletedEventHandler getStaffConventionsActsLimit4TreeWithParentInfoCompleted;
        
        public event getStaffConventionsActsLimitGetLimitsCompletedEventHandler getStaffConventionsActsLimitGetLimitsCompleted;
        
        public event setStaffConventionsActsLimitCompletedEventHandler setStaffConventionsActsLimitCompleted;
        
        public event getZipCodeCompletedEventHandler getZipCodeCompleted;
        
        public event getACCCategoriasCompletedEventHandler getACCCategoriasCompleted;
        
        public event getACCDocumentosIdentificacaoCompletedEventHandler getACCDocumentosIdentificacaoCompleted;
        
        public event getACCExcecoesCategoriasRestricoesCompletedEventHandler getACCExcecoesCategoriasRestricoesCompleted;
        
        public event getACCRestricoesAdaptacoesCompletedEventHandler getACCRestricoesAdaptacoesCompleted;
        
        public event getACCRestricoesAdaptacoesCategoriaCompletedEventHandler getACCRestricoesAdaptacoesCategoriaCompleted;
        
        public event getZipFreguesiasByDistritoCompletedEventHandler getZipFreguesiasByDistritoCompleted;
        
        public event getZipCountriesCompletedEventHandler getZipCountriesCompleted;
        
        public event getACCHistoricoByIDCompletedEventHandler getACCHistoricoByIDCompleted;
        
        public event getACCHistoricoByPatientIDCompletedEventHandler getACCHistoricoByPatientIDCompleted;
        
        public event getACCHistoricoByStaffIDCompletedEventHandler getACCHistoricoByStaffIDCompleted;
        
        public event getACCHistoricoOfflineByStaffIDCompletedEventHandler getACCHistoricoOfflineByStaffIDCompleted;
        
        /// <summary>
        /// The asynchronous calls never throw to the code that starts them. Transport and SOAP
        /// failures reach the subscriber through Error in the args, which makes the handler the
        /// only place such failures can be noticed.
        /// </summary>
        public event insertTicketCompletedEventHandler insertTicketCompleted;
        
        public event updateStatusTicketCompletedEventHandler updateStatusTicketCompleted;
        
        public event updateTypeTicketCompletedEventHandler updateTypeTicketCompleted;
        
        public event updateProgramTicketCompletedEventHandler updateProgramTicketCompleted;
        
        public event getTicketsByStaffIDCompletedEventHandler getTicketsByStaffIDCompleted;
        
        public event getTicketsByIDCompletedEventHandler getTicketsByIDCompleted;
        
        public event insertTicketBodyCompletedEventHandler insertTicketBodyCompleted;
        
        public event inactiveTicketBodyCompletedEventHandler inactiveTicketBodyCompleted;
        
        public event getTicketsBodyByTicketIDCompletedEventHandler getTicketsBodyByTicketIDCompleted;
        
        public event insertTicketAttachmentCompletedEventHandler insertTicketAttachmentCompleted;
        
        public event removeTicketAttachmentCompletedEventHandler removeTicketAttachmentCompleted;
        
        public event getTicketsAttachmentByTicketIDCompletedEventHandler getTicketsAttachmentByTicketIDCompleted;
        
        public event getTicketsTypesAllCompletedEventHandler getTicketsTypesAllCompleted;
        
        public event getTicketsStatusAllCompletedEventHandler getTicketsStatusAllCompleted;
        
        public event getPatientOdontogramExceptionsCompletedEventHandler getPatientOdontogramExceptionsCompleted;
        
        public event setPatientOdontogramExceptionsCompletedEventHandler setPatientOdontogramExceptionsCompleted;
        
        public event getPatientOdontogramFacesCompletedEventHandler getPatientOdontogramFacesCompleted;
        
        public event setPatientOdontogramFacesCompletedEventHandler setPatientOdontogramFacesCompleted;
        
        public event getPatientSPMSLogPNPByNumRequisicaoCompletedEventHandler getPatientSPMSLogPNPByNumRequisicaoCompleted;
        
        public event getPatientSPMSLogByPatientIdCompletedEventHandler getPatientSPMSLogByPatientIdCompleted;
        
        public event getPatientSPMSLogByNumRequisicaoCompletedEventHandler getPatientSPMSLogByNumRequisicaoCompleted;
        
        public event setPatientSPMSLogCompletedEventHandler setPatientSPMSLogCompleted;
        
        public event insertPatientSPMSLogCompletedEventHandler insertPatientSPMSLogCompleted;
        
        public event getPatientSPMSRequisicoesByPatientIdCompletedEventHandler getPatientSPMSRequisicoesByPatientIdCompleted;
        
        public event getPatientSPMSRequisicoesByNumRequisicaoCompletedEventHandler getPatientSPMSRequisicoesByNumRequisicaoCompleted;
        
        public event getPatientSPMSRequisicoesCompletedEventHandler getPatientSPMSRequisicoesCompleted;
        
        public event getPatientSPMSRequisicoesByFilterCompletedEventHandler getPatientSPMSRequisicoesByFilterCompleted;
        
        public event getPatientSPMSRequisicoes2SendCompletedEventHandler getPatientSPMSRequisicoes2SendCompleted;
        
        public event setPatientSPMSRequisicoesCompletedEventHandler setPatientSPMSRequisicoesCompleted;
        
        public event insertPatientSPMSRequisicoesCompletedEventHandler insertPatientSPMSRequisicoesCompleted;
        
        public event updatePatientSPMSRequisicoesCompletedEventHandler updatePatientSPMSRequisicoesCompleted;
        
        public event getPatientInquiryCompletedEventHandler getPatientInquiryCompleted;
        
        public event setPatientInquiryCompletedEventHandler setPatientInquiryCompleted;
        
        public event getPatientDiaryCompletedEventHandler getPatientDiaryCompleted;
        
        public event getPatientDiaryWebCompletedEventHandler getPatientDiaryWebCompleted;
        
        public event getPatientDiaryByStatusCompletedEventHandler getPatientDiaryByStatusCompleted;
        
        public event getPatientDiaryByStatusWebCompletedEventHandler getPatientDiaryByStatusWebCompleted;
        
        public event getPatientDiaryByStatusDatesCompletedEventHandler getPatientDiaryByStatusDatesCompleted;
        
        public event setPatientDiaryCompletedEventHandler setPatientDiaryCompleted;
        
        public event insertPatientDiaryCompletedEventHandler insertPatientDiaryCompleted;
        
        public event getPatientDiaryTemplatesCompletedEventHandler getPatientDiaryTemplatesCompleted;
        
        public event getPatientDiaryTemplatesLastByPatientIDCompletedEventHandler getPatientDiaryTemplatesLastByPatientIDCompleted;
        
        public event setPatientDiaryTemplatesCompletedEventHandler setPatientDiaryTemplatesCompleted;
        
        public event getPatientDiaryTagsCompletedEventHandler getPatientDiaryTagsCompleted;
        
        public event setPatientDiaryTagsCompletedEventHandler setPatientDiaryTagsCompleted;
        
        public event getPatientDiaryByEpisodeCompletedEventHandler getPatientDiaryByEpisodeCompleted;
        
        public event getByDoctorAndStatusCompletedEventHandler getByDoctorAndStatusCompleted;
        
        public event getByStatusCompletedEventHandler getByStatusCompleted;
        
        public event getPatientDiaryByIDCompletedEventHandler getPatientDiaryByIDCompleted;
        
        public event getByPatientIdAndEventIDCompletedEventHandler getByPatientIdAndEventIDCompleted;
        
        public event insertPatientPinsCompletedEventHandler insertPatientPinsCompleted;
        
        public event getLastAvailablePinCompletedEventHandler getLastAvailablePinCompleted;
        
        public event getPatientMergeCountersCompletedEventHandler getPatientMergeCountersCompleted;
        
        public event setPatientMergeCompletedEventHandler setPatientMergeCompleted;
        
        public event getPatientTopCompletedEventHandler getPatientTopCompleted;
        
        public event getDiaryTemplatesByIDCompletedEventHandler getDiaryTemplatesByIDCompleted;
        
        public event getDiaryTemplatesCompletedEventHandler getDiaryTemplatesCompleted;
        
        public event getDiaryTemplates4ListCompletedEventHandler getDiaryTemplates4ListCompleted;
        
        public event setDiaryTemplatesCompletedEventHandler setDiaryTemplatesCompleted;
        
        public event getClinicalReportsFluxogramAllCompletedEventHandler getClinicalReportsFluxogramAllCompleted;
        
        public event getClinicalReportsDestinationsCompletedEventHandler getClinicalReportsDestinationsCompleted;
        
        public event getInquiryCompletedEventHandler getInquiryCompleted;
        
        public event getInquiryAnswersCompletedEventHandler getInquiryAnswersCompleted;
        
        public event getInquiryAnswersLabWorkCompletedEventHandler getInquiryAnswersLabWorkCompleted;
        
        public event setInquiryCompletedEventHandler setInquiryCompleted;
        
        public event getDocumentsCompletedEventHandler getDocumentsCompleted;
        
        public event getDocumentsByIdCompletedEventHandler getDocumentsByIdCompleted;
        
        public event getDocumentsLastCompletedEventHandler getDocumentsLastCompleted;
        
        public event getDocumentsFolderCountCompletedEventHandler getDocumentsFolderCountCompleted;
        
        public event setDocumentsCompletedEventHandler setDocumentsCompleted;
        
        public event getDocumentsFoldersCompletedEventHandler getDocumentsFoldersCompleted;
        
        public event setDocumentsFoldersCompletedEventHandler setDocumentsFoldersCompleted;
        
        /// <summary>
        /// Only the most recent value of userState passed to an Async call comes back with that
        /// call's completion. Unrelated events do not share or see each other's state.
        /// </summary>
        public event getAppointmentCompletedEventHandler getAppointmentCompleted;
        
        public event getAppointmentsCompletedEventHandler getAppointmentsCompleted;
        
        public event getMonthAvailabilityCompletedEventHandler getMonthAvailabilityCompleted;
        
        public event getNextAvailableDateCompletedEventHandler getNextAvailableDateCompleted;
        
        public event getAvailableDatesByFiltersCompletedEventHandler getAvailableDatesByFiltersCompleted;
        
        public event getAppointmentsByFilterCompletedEventHandler getAppointmentsByFilterCompleted;
        
        public event getAppointments_GetPatientDayCompletedEventHandler getAppointments_GetPatientDayCompleted;
        
        public event setAppointmentsCompletedEventHandler setAppointmentsCompleted;
        
        public event setAppointmentsUpdateSlotsStaffCompletedEventHandler setAppointmentsUpdateSlotsStaffCompleted;
        
        public event insertAppointmentCompletedEventHandler insertAppointmentCompleted;
        
        public event checkAppointmentAvailabilityCompletedEventHandler checkAppointmentAvailabilityCompleted;
        
        public event getAppointmentSlotsStaffCompletedEventHandler getAppointmentSlotsStaffCompleted;
        
        public event getAppointmentsFindHeader_StaffByDayCompletedEventHandler getAppointmentsFindHeader_StaffByDayCompleted;
        
        public event insertAppointmentsFindHeaderCompletedEventHandler insertAppointmentsFindHeaderCompleted;
        
        public event getAppointmentsFindDetails_ListCompletedEventHandler getAppointmentsFindDetails_ListCompleted;
        
        public event insertAppointmentsFindDetailsCompletedEventHandler insertAppointmentsFindDetailsCompleted;
        
        public event getAppointmentsNotesByDayCompletedEventHandler getAppointmentsNotesByDayCompleted;
        
        public event setAppointmentsNotesCompletedEventHandler setAppointmentsNotesCompleted;
        
        public event getAppointmentsWaitingListByDayCompletedEventHandler getAppointmentsWaitingListByDayCompleted;
        
        public event setAppointmentsWaitingListCompletedEventHandler setAppointmentsWaitingListCompleted;
        
        public event getAppointmentsMotives4ComboCompletedEventHandler getAppointmentsMotives4ComboCompleted;
        
        public event getAppointmentsWorkFlowCompletedEventHandler getAppointmentsWorkFlowCompleted;
        
        public event setAppointmentsWorkFlowLogCompletedEventHandler setAppointmentsWorkFlowLogCompleted;
        
        public event getAppointmentsWorkFlowLogCompletedEventHandler getAppointmentsWorkFlowLogCompleted;
        
        public event checkAppointmentsReservesAvailabilityCompletedEventHandler checkAppointmentsReservesAvailabilityCompleted;
        
        public event clearAppointmentsReservesCompletedEventHandler clearAppointmentsReservesCompleted;
        
        public event getAppointmentsReservesCompletedEventHandler getAppointmentsReservesCompleted;
        
        public event setAppointmentsReservesCompletedEventHandler setAppointmentsReservesCompleted;
        
        public event setAppointmentsSlotsStaffCompletedEventHandler setAppointmentsSlotsStaffCompleted;
        
        public event getMonthEventsCompletedEventHandler getMonthEventsCompleted;
    }
}
