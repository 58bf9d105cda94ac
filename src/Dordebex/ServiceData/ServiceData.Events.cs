/*
 * Implements the remote operations as SOAP proxy methods, each in three parts: a blocking call,
 * two asynchronous starters, and a private completion handler. The blocking method packs its
 * arguments into an object array in parameter order, passes it to Invoke with the operation name,
 * and casts the first returned element to its result type. The asynchronous starter creates a
 * SendOrPostCallback for the completion handler on first use, caches it, and calls InvokeAsync
 * with the same argument array. The handler wraps the framework's InvokeCompletedEventArgs in the
 * operation's own args type and raises the matching event. Operations marked with
 * SoapHeaderAttribute send the AutenticationSoapHeaderValue property as a request header.
 */
namespace Dordebex.ServiceData {
    public partial class ServiceData : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event setCalendarCompletedEventHandler setCalendarCompleted;
        
        /// <remarks/>
        public event getConventions4ComboCompletedEventHandler getConventions4ComboCompleted;
        
        /// <remarks/>
        public event getConventionsListCompletedEventHandler getConventionsListCompleted;
        
        /// <remarks/>
        public event getConventionsByIDCompletedEventHandler getConventionsByIDCompleted;
        
        /// <remarks/>
        public event setConventionsCompletedEventHandler setConventionsCompleted;
        
        /// <remarks/>
        public event getConventionsHealthSystemLoginCompletedEventHandler getConventionsHealthSystemLoginCompleted;
        
        /// <remarks/>
        public event getConventionsHealthSystemLoginByIDCompletedEventHandler getConventionsHealthSystemLoginByIDCompleted;
        
        /// <remarks/>
        public event getConventionsHealthSystemLoginByClinicIDCompletedEventHandler getConventionsHealthSystemLoginByClinicIDCompleted;
        
        /// <remarks/>
        public event setConventionsHealthSystemLoginCompletedEventHandler setConventionsHealthSystemLoginCompleted;
        
        /// <remarks/>
        public event getConventionsClinicsByIDCompletedEventHandler getConventionsClinicsByIDCompleted;
        
        /// <remarks/>
        public event setConventionsClinicsCompletedEventHandler setConventionsClinicsCompleted;
        
        /// <remarks/>
        public event getConventionsClinicsAccessByIDCompletedEventHandler getConventionsClinicsAccessByIDCompleted;
        
        /// <remarks/>
        public event setConventionsClinicsAccessCompletedEventHandler setConventionsClinicsAccessCompleted;
        
        /// <remarks/>
        public event getTreatments4GridCompletedEventHandler getTreatments4GridCompleted;
        
        /// <remarks/>
        public event getTreatments4ComboCompletedEventHandler getTreatments4ComboCompleted;
        
        /// <remarks/>
        public event getTreatmentsBySpecialityCompletedEventHandler getTreatmentsBySpecialityCompleted;
        
        /// <remarks/>
        public event getTreatments4PlanCompletedEventHandler getTreatments4PlanCompleted;
        
        /// <remarks/>
        public event insertTreatmentsCompletedEventHandler insertTreatmentsCompleted;
        
        /// <remarks/>
        public event updateTreatmentsCompletedEventHandler updateTreatmentsCompleted;
        
        /// <remarks/>
        public event getTreatmentsByIDCompletedEventHandler getTreatmentsByIDCompleted;
        
        /// <remarks/>
        public event getTreatmentsTypeCompletedEventHandler getTreatmentsTypeCompleted;
        
        /// <remarks/>
        public event getTreatmentsTypeByColorCompletedEventHandler getTreatmentsTypeByColorCompleted;
        
        /// <remarks/>
        public event getTreatmentsTypeAllCompletedEventHandler getTreatmentsTypeAllCompleted;
        
        /// <remarks/>
        public event getTreatmentsTypeColorsCompletedEventHandler getTreatmentsTypeColorsCompleted;
        
        /// <remarks/>
        public event getTreatmentsType4ListCompletedEventHandler getTreatmentsType4ListCompleted;
        
        /// <remarks/>
        public event insertTreatmentsTypeCompletedEventHandler insertTreatmentsTypeCompleted;
        
        /// <remarks/>
        public event updateTreatmentsTypeCompletedEventHandler updateTreatmentsTypeCompleted;
        
        /// <remarks/>
        public event setTreatmentsTypeCompletedEventHandler setTreatmentsTypeCompleted;
        
        /// <remarks/>
        public event getTreatmentsTemplatesByIDCompletedEventHandler getTreatmentsTemplatesByIDCompleted;
        
        /// <remarks/>
        public event setTreatmentsTemplatesCompletedEventHandler setTreatmentsTemplatesCompleted;
        
        /// <remarks/>
        public event getPreparationsCompletedEventHandler getPreparationsCompleted;
        
        /// <remarks/>
        public event getPreparationsByTreatmentIDCompletedEventHandler getPreparationsByTreatmentIDCompleted;
        
        /// <remarks/>
        public event setPreparationsCompletedEventHandler setPreparationsCompleted;
        
        /// <remarks/>
        public event insertPreparationCompletedEventHandler insertPreparationCompleted;

        /// <remarks/>
        public event getTreatmentsPreparationCompletedEventHandler getTreatmentsPreparationCompleted;
        
        /// <remarks/>
        public event getTreatmentsByPreparationIDCompletedEventHandler getTreatmentsByPreparationIDCompleted;
        
        /// <remarks/>
        public event setTreatmentsPreparationCompletedEventHandler setTreatmentsPreparationCompleted;
        
        /// <remarks/>
        public event insertTreatmentsPreparationCompletedEventHandler insertTreatmentsPreparationCompleted;
        
        /// <remarks/>
        public event deleteTreatmentsPreparationCompletedEventHandler deleteTreatmentsPreparationCompleted;
        
        /// <remarks/>
        public event getNotificationsLastIDCompletedEventHandler getNotificationsLastIDCompleted;
        
        /// <remarks/>
        public event herculePoirotCompletedEventHandler herculePoirotCompleted;
        
        /// <remarks/>
        public event herculePoirot4PatientCompletedEventHandler herculePoirot4PatientCompleted;
        
        /// <remarks/>
        public event herculePoirotSmartPatientCompletedEventHandler herculePoirotSmartPatientCompleted;
        
        /// <remarks/>
        public event runScriptCompletedEventHandler runScriptCompleted;
        
        /// <remarks/>
        public event getClinicsLicencesByUniqueIDCompletedEventHandler getClinicsLicencesByUniqueIDCompleted;
        
        /// <remarks/>
        public event getClinicsLicencesByIDCompletedEventHandler getClinicsLicencesByIDCompleted;
        
        /// <remarks/>
        public event setClinicsLicencesCompletedEventHandler setClinicsLicencesCompleted;
        
        /// <remarks/>
        public event setClinicsLicences_ActiveCompletedEventHandler setClinicsLicences_ActiveCompleted;
        
        /// <remarks/>
        public event setClinicsLicences_LocationIDCompletedEventHandler setClinicsLicences_LocationIDCompleted;
        
        /// <remarks/>
        public event setClinicsLicences_UpdateCompletedEventHandler setClinicsLicences_UpdateCompleted;
        
        /// <remarks/>
        public event getClinicsLicencesCompletedEventHandler getClinicsLicencesCompleted;
        
        /// <remarks/>
        public event getClinicsLocationsCompletedEventHandler getClinicsLocationsCompleted;
        
        /// <remarks/>
        public event getClinicsLocations4ComboCompletedEventHandler getClinicsLocations4ComboCompleted;
        
        /// <remarks/>
        public event getSettingsIDateCompletedEventHandler getSettingsIDateCompleted;
        
        /// <remarks/>
        public event getSettingsCompletedEventHandler getSettingsCompleted;
        
        /// <remarks/>
        public event getSettingsByTypeCompletedEventHandler getSettingsByTypeCompleted;

        /// <remarks/>
        public event setValidationDateCompletedEventHandler setValidationDateCompleted;
        
        /// <remarks/>
        public event setSettingsCompletedEventHandler setSettingsCompleted;
        
        /// <remarks/>
        public event getProgramsCompletedEventHandler getProgramsCompleted;
        
        /// <remarks/>
        public event getPrograms1CompletedEventHandler getPrograms1Completed;
        
        /// <remarks/>
        public event getProgramsStaffAccessCompletedEventHandler getProgramsStaffAccessCompleted;
        
        /// <remarks/>
        public event getProgramsFindableCompletedEventHandler getProgramsFindableCompleted;
        
        /// <remarks/>
        public event getProgramsFindable1CompletedEventHandler getProgramsFindable1Completed;
        
        /// <remarks/>
        public event getPrograms4TablesCompletedEventHandler getPrograms4TablesCompleted;
        
        /// <remarks/>
        public event getProgramsLastNumberCompletedEventHandler getProgramsLastNumberCompleted;
        
        /// <remarks/>
        public event setProgramsCompletedEventHandler setProgramsCompleted;
        
        /// <remarks/>
        public event getContactsCompletedEventHandler getContactsCompleted;
        
        /// <remarks/>
        public event getContacts1CompletedEventHandler getContacts1Completed;
        
        /// <remarks/>
        public event getContacts2CompletedEventHandler getContacts2Completed;
        
        /// <remarks/>
        public event getContactsFactConvencaoGetLotesFinalCompletedEventHandler getContactsFactConvencaoGetLotesFinalCompleted;

        /// <remarks/>
        public event setContactsCompletedEventHandler setContactsCompleted;
        
        /// <remarks/>
        public event validadeLoginCompletedEventHandler validadeLoginCompleted;
        
        /// <remarks/>
        public event changePasswordCompletedEventHandler changePasswordCompleted;
        
        /// <remarks/>
        public event getStaffCompletedEventHandler getStaffCompleted;
        
        /// <remarks/>
        public event getStaff1CompletedEventHandler getStaff1Completed;
        
        /// <remarks/>
        public event getUsersListCompletedEventHandler getUsersListCompleted;
        
        /// <remarks/>
        public event getStaffColorCompletedEventHandler getStaffColorCompleted;
        
        /// <remarks/>
        public event getStaffColor1CompletedEventHandler getStaffColor1Completed;
        
        /// <remarks/>
        public event getStaff4ComboCompletedEventHandler getStaff4ComboCompleted;
        
        /// <remarks/>
        public event getCalculateStaffScheduleCompletedEventHandler getCalculateStaffScheduleCompleted;
        
        /// <remarks/>
        public event setStaffCompletedEventHandler setStaffCompleted;
        
        /// <remarks/>
        public event getStaffScheduleByIdCompletedEventHandler getStaffScheduleByIdCompleted;
        
        /// <remarks/>
        public event getStaffScheduleCountByIdCompletedEventHandler getStaffScheduleCountByIdCompleted;
        
        /// <remarks/>
        public event delStaffScheduleByIdCompletedEventHandler delStaffScheduleByIdCompleted;
        
        /// <remarks/>
        public event setStaffScheduleCompletedEventHandler setStaffScheduleCompleted;
        
        /// <remarks/>
        public event insertStaffScheduleRecurrenceCompletedEventHandler insertStaffScheduleRecurrenceCompleted;
        
        /// <remarks/>
        public event getStaffScheduleRecurrenceByIdCompletedEventHandler getStaffScheduleRecurrenceByIdCompleted;
    
        /// <remarks/>
        public event setStaffScheduleRecurrenceCompletedEventHandler setStaffScheduleRecurrenceCompleted;
        
        /// <remarks/>
        public event getStaffPermissionsByIdCompletedEventHandler getStaffPermissionsByIdCompleted;
        
        /// <remarks/>
        public event setStaffPermissionsCompletedEventHandler setStaffPermissionsCompleted;
        
        /// <remarks/>
        public event getPerfilPermissionsByIdCompletedEventHandler getPerfilPermissionsByIdCompleted;
        
        /// <remarks/>
        public event setPerfilPermissionsCompletedEventHandler setPerfilPermissionsCompleted;
        
        /// <remarks/>
        public event getStaffSpeciality_AppointmentDurationByStaffIDCompletedEventHandler getStaffSpeciality_AppointmentDurationByStaffIDCompleted;
        
        /// <remarks/>
        public event getStaffSpeciality_GetDuration4AppointmentCompletedEventHandler getStaffSpeciality_GetDuration4AppointmentCompleted;
        
        /// <remarks/>
        public event getStaffSpeciality_StaffByAppointmentFilterCompletedEventHandler getStaffSpeciality_StaffByAppointmentFilterCompleted;
        
        /// <remarks/>
        public event getStaffStatsCompletedEventHandler getStaffStatsCompleted;
        
        /// <remarks/>
        public event insStaffSpecialityCompletedEventHandler insStaffSpecialityCompleted;
        
        /// <remarks/>
        public event importStaffCompletedEventHandler importStaffCompleted;
        
        /// <remarks/>
        public event getStaffScheduleBlockedTreatmentsCompletedEventHandler getStaffScheduleBlockedTreatmentsCompleted;
        
        /// <remarks/>
        public event getStaffScheduleBlockedTreatmentsByRecurrencesCompletedEventHandler getStaffScheduleBlockedTreatmentsByRecurrencesCompleted;
        
        /// <remarks/>
        public event delStaffScheduleBlockedTreatmentsCompletedEventHandler delStaffScheduleBlockedTreatmentsCompleted;
        
        /// <remarks/>
        public event setStaffScheduleBlockedTreatmentsCompletedEventHandler setStaffScheduleBlockedTreatmentsCompleted;
        
        /// <remarks/>
        public event getPrivilegesByLoginCompletedEventHandler getPrivilegesByLoginCompleted;
        
        /// <remarks/>
        public event setStaffPrivilegesCompletedEventHandler setStaffPrivilegesCompleted;
        
        /// <remarks/>
        public event getStaffClinicsLocationsByIdCompletedEventHandler getStaffClinicsLocationsByIdCompleted;
        
        /// <remarks/>
        public event setStaffClinicsLocationsCompletedEventHandler setStaffClinicsLocationsCompleted;
        
        /// <remarks/>
        public event getStaffMailCheckToReadCompletedEventHandler getStaffMailCheckToReadCompleted;
        
        /// <remarks/>
        public event setStaffMailCompletedEventHandler setStaffMailCompleted;
        
        /// <remarks/>
        public event getStaffMailCompletedEventHandler getStaffMailCompleted;
        
        /// <remarks/>
        public event setStaffCurrentAccountCompletedEventHandler setStaffCurrentAccountCompleted;
        
        /// <remarks/>
        public event getStaffStickyNotesCompletedEventHandler getStaffStickyNotesCompleted;
        
        /// <remarks/>
        public event setStaffStickyNotesCompletedEventHandler setStaffStickyNotesCompleted;
        
        /// <remarks/>
        public event getStaffConventionSpecialityCompletedEventHandler getStaffConventionSpecialityCompleted;
        
        /// <remarks/>
        public event setStaffConventionSpecialityCompletedEventHandler setStaffConventionSpecialityCompleted;
        
        /// <remarks/>
        public event insStaffConventionSpecialityCompletedEventHandler insStaffConventionSpecialityCompleted;
        
        /// <remarks/>
        public event getStaffConventionsLimitCompletedEventHandler getStaffConventionsLimitCompleted;
        
        /// <remarks/>
        public event insStaffConventionsLimitCompletedEventHandler insStaffConventionsLimitCompleted;
        
        /// <remarks/>
        public event getEnumsCompletedEventHandler getEnumsCompleted;
        
        /// <remarks/>
        public event insertEnumsProfileCompletedEventHandler insertEnumsProfileCompleted;
        
        /// <remarks/>
        public event updateEnumsProfileCompletedEventHandler updateEnumsProfileCompleted;
        
        /// <remarks/>
        public event deleteEnumsProfileCompletedEventHandler deleteEnumsProfileCompleted;
        
        /// <remarks/>
        public event getHealthCenterByCodeCompletedEventHandler getHealthCenterByCodeCompleted;
        
        /// <remarks/>
        public event getPatientCompletedEventHandler getPatientCompleted;
        
        /// <remarks/>
        public event getPatient1CompletedEventHandler getPatient1Completed;
        
        /// <remarks/>
        public event getPatient2CompletedEventHandler getPatient2Completed;
        
        /// <remarks/>
        public event getPatientFirstLastNumberCompletedEventHandler getPatientFirstLastNumberCompleted;
        
        /// <remarks/>
        public event getPatientAttendanceLevelCompletedEventHandler getPatientAttendanceLevelCompleted;
        
        /// <remarks/>
        public event setPatientCompletedEventHandler setPatientCompleted;
        
        /// <remarks/>
        public event insertPatientCompletedEventHandler insertPatientCompleted;
        
        /// <remarks/>
        public event getPatientConventionsCompletedEventHandler getPatientConventionsCompleted;
        
        /// <remarks/>
        public event setPatientConventionsCompletedEventHandler setPatientConventionsCompleted;
        
        /// <remarks/>
        public event insertPatientEpisodeCompletedEventHandler insertPatientEpisodeCompleted;
        
        /// <remarks/>
        public event getPatientEpisodeCompletedEventHandler getPatientEpisodeCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsPlanCompletedEventHandler getPatientTreatmentsPlanCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsPlanCompletedEventHandler setPatientTreatmentsPlanCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsCompletedEventHandler getPatientTreatmentsCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsCompletedEventHandler setPatientTreatmentsCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceCompletedEventHandler getPatientTreatmentsInvoiceCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceListPNPCompletedEventHandler getPatientTreatmentsInvoiceListPNPCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceWebCompletedEventHandler getPatientTreatmentsInvoiceWebCompleted;
        
        /// <remarks/>
        public event getTreatmentsInvoiceValuesCompletedEventHandler getTreatmentsInvoiceValuesCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoice4ReceiptCompletedEventHandler getPatientTreatmentsInvoice4ReceiptCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceFacturacaoConvencaoCompletedEventHandler getPatientTreatmentsInvoiceFacturacaoConvencaoCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceFacturacaoStaffCompletedEventHandler getPatientTreatmentsInvoiceFacturacaoStaffCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsFactConvencaoGetSequencialCompletedEventHandler getPatientTreatmentsFactConvencaoGetSequencialCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsFactConvencaoGetLotesCompletedEventHandler getPatientTreatmentsFactConvencaoGetLotesCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsFactConvencaoGetLotesFinalCompletedEventHandler getPatientTreatmentsFactConvencaoGetLotesFinalCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceByPatientDiaryIDCompletedEventHandler getPatientTreatmentsInvoiceByPatientDiaryIDCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceUpdateValueMedicCompletedEventHandler getPatientTreatmentsInvoiceUpdateValueMedicCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoice4OnlineCompletedEventHandler getPatientTreatmentsInvoice4OnlineCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoice4AwaitingReportCompletedEventHandler getPatientTreatmentsInvoice4AwaitingReportCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceOnlineCompletedEventHandler getPatientTreatmentsInvoiceOnlineCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsInvoice_ValuesFromCurrentAccountCompletedEventHandler setPatientTreatmentsInvoice_ValuesFromCurrentAccountCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsInvoice_ClearReceiptNoCompletedEventHandler setPatientTreatmentsInvoice_ClearReceiptNoCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsInvoice_FactConvencaoCompletedEventHandler setPatientTreatmentsInvoice_FactConvencaoCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsInvoice_FactStaffCompletedEventHandler setPatientTreatmentsInvoice_FactStaffCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsInvoiceCompletedEventHandler setPatientTreatmentsInvoiceCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsPlan_ValuesFromCurrentAccountCompletedEventHandler setPatientTreatmentsPlan_ValuesFromCurrentAccountCompleted;

        /// <remarks/>
        public event searchByClinicalReportsDestinationsCompletedEventHandler searchByClinicalReportsDestinationsCompleted;
        
        /// <remarks/>
        public event updateClinicalReportsDestinationsByIdCompletedEventHandler updateClinicalReportsDestinationsByIdCompleted;
        
        /// <remarks/>
        public event insertPatientTreatmentsInvoiceCompletedEventHandler insertPatientTreatmentsInvoiceCompleted;
        
        /// <remarks/>
        public event updatePatientTreatmentsInvoiceStaffReportCompletedEventHandler updatePatientTreatmentsInvoiceStaffReportCompleted;
        
        /// <remarks/>
        public event updatePatientTreatmentsInvoiceReportCompletedEventHandler updatePatientTreatmentsInvoiceReportCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceByNRequisicaoCompletedEventHandler getPatientTreatmentsInvoiceByNRequisicaoCompleted;
        
        /// <remarks/>
        public event setPatientTreatmentsInvoiceObservationsCompletedEventHandler setPatientTreatmentsInvoiceObservationsCompleted;
        
        /// <remarks/>
        public event getPatientTreatmentsInvoiceObservationsByPTIIDCompletedEventHandler getPatientTreatmentsInvoiceObservationsByPTIIDCompleted;
        
        /// <remarks/>
        public event getPatientExternSoftwareCompletedEventHandler getPatientExternSoftwareCompleted;
        
        /// <remarks/>
        public event setPatientExternSoftwareCompletedEventHandler setPatientExternSoftwareCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTicketsAttachmentsTypeAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getTicketsAttachmentsTypeAll(logInfo logInfo) {
            // Invoke serializes the array as the wrapped request element named in the attribute,
            // sends it to Url with the authentication header, and blocks until the response is
            // parsed. A SOAP fault or transport error surfaces here as an exception rather than as
            // a return value.
            object[] results = this.Invoke("getTicketsAttachmentsTypeAll", new object[] {
                        logInfo});
            // The return attribute makes the serializer decode the base64 element into a byte
            // array. As the only return value it sits at index 0, and since byte[] is a reference
            // type the cast involves no unboxing.
            return ((byte[])(results[0]));
        }

        /// <summary>
        /// Starter for callers that do not need to tell concurrent calls of this operation apart.
        /// </summary>
        public void getTicketsAttachmentsTypeAllAsync(logInfo logInfo) {
            // Forwards with a null userState, so completions of calls started here carry a null
            // UserState.
            this.getTicketsAttachmentsTypeAllAsync(logInfo, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completion args. It is also the value that the
        /// base class's CancelAsync takes to abort this particular call.
        /// </summary>
        public void getTicketsAttachmentsTypeAllAsync(logInfo logInfo, object userState) {
            // The callback delegate is created on first use and kept in a field, so later async
            // calls of this operation reuse it instead of allocating a new one.
            if ((this.getTicketsAttachmentsTypeAllOperationCompleted == null)) {
                // The delegate is bound to this instance's completion handler, so results are
                // routed back to the proxy that started the call and raised on its event.
                this.getTicketsAttachmentsTypeAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTicketsAttachmentsTypeAllOperationCompleted);
            }

            // Returns at once while the request runs in the background. The cached callback is
            // later invoked through the synchronization context captured when this call started.
            this.InvokeAsync("getTicketsAttachmentsTypeAll", new object[] {
                        logInfo}, this.getTicketsAttachmentsTypeAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that the base class passes to the callback. The
        /// parameter is typed object because SendOrPostCallback fixes that signature, hence the
        /// cast below.
        /// </summary>
        private void OngetTicketsAttachmentsTypeAllOperationCompleted(object arg) {
            // Without a subscriber the completion, including any Error, is dropped silently,
            // whereas the blocking path would have thrown.
            if ((this.getTicketsAttachmentsTypeAllCompleted != null)) {
                // Casts the untyped callback argument back to the framework's completion args so
                // its four parts can be read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own args
                // type, with this proxy as sender.
                this.getTicketsAttachmentsTypeAllCompleted(this, new getTicketsAttachmentsTypeAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertPack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long insertPack(logInfo logInfo, dbPacks.PacksDataTable dt) {
            // Positions in the array must match the method's parameters, logInfo first and then
            // the typed PacksDataTable, because Invoke maps values by position against this
            // method's signature. Reordering would send values under the wrong elements or fail
            // serialization.
            object[] results = this.Invoke("insertPack", new object[] {
                        logInfo,
                        dt});
            // The long comes back boxed at index 0 and is unboxed by the cast. Unboxing requires
            // exactly a long, which matches because deserialization is driven by this method's
            // declared return type.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void insertPackAsync(logInfo logInfo, dbPacks.PacksDataTable dt) {
            // Passes a null userState. Completions of two insertions started this way cannot be
            // told apart, so concurrent inserts need the overload that takes a state.
            this.insertPackAsync(logInfo, dt, null);
        }
        
        /// <remarks/>
        public void insertPackAsync(logInfo logInfo, dbPacks.PacksDataTable dt, object userState) {
            // Lazy creation is not synchronized. Two threads making the first call at once may
            // each create a delegate, and whichever is stored last is kept; both point at the same
            // handler.
            if ((this.insertPackOperationCompleted == null)) {
                // Bound to OninsertPackOperationCompleted, which raises insertPackCompleted.
                this.insertPackOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertPackOperationCompleted);
            }
            // Uses the same argument array as the blocking insertPack, so the request on the wire
            // is identical; only the way the result is delivered differs.
            this.InvokeAsync("insertPack", new object[] {
                        logInfo,
                        dt}, this.insertPackOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished insertPackAsync call, on the context captured when that call
        /// began.
        /// </summary>
        private void OninsertPackOperationCompleted(object arg) {
            // The subscriber list is read when the call completes, not when it started.
            if ((this.insertPackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true when the call was aborted through CancelAsync with this call's
                // userState. Handlers can read the long result from the first slot of Results.
                this.insertPackCompleted(this, new insertPackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/updatePack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long updatePack(logInfo logInfo, dbPacks.PacksDataTable dt) {
            // Same payload shape as insertPack, logInfo followed by a PacksDataTable. The two
            // operations differ only in the operation name carried in the SOAPAction and the
            // wrapper element.
            object[] results = this.Invoke("updatePack", new object[] {
                        logInfo,
                        dt});
            // Unboxes the server's long result from index 0, exactly as insertPack does.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void updatePackAsync(logInfo logInfo, dbPacks.PacksDataTable dt) {
            // Null userState again, so these completions cannot be matched to their tables through
            // UserState.
            this.updatePackAsync(logInfo, dt, null);
        }
        
        /// <remarks/>
        public void updatePackAsync(logInfo logInfo, dbPacks.PacksDataTable dt, object userState) {
            // Has its own cached delegate, separate from the one insertPack uses, so each
            // operation's completions reach only its own event.
            if ((this.updatePackOperationCompleted == null)) {
                // Binds OnupdatePackOperationCompleted, so finished updates raise
                // updatePackCompleted and never insertPackCompleted.
                this.updatePackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdatePackOperationCompleted);
            }
            // Sends logInfo and the table in the same order as the blocking updatePack.
            this.InvokeAsync("updatePack", new object[] {
                        logInfo,
                        dt}, this.updatePackOperationCompleted, userState);
        }
        
        private void OnupdatePackOperationCompleted(object arg) {
            // No subscriber means the update's outcome, success or failure, is not reported
            // anywhere.
            if ((this.updatePackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework args in updatePackCompletedEventArgs before raising.
                this.updatePackCompleted(this, new updatePackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/toggleActivePack", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long toggleActivePack(logInfo logInfo, long PackID, bool Active) {
            // PackID and Active are value types boxed into the object array in parameter order.
            // Example: toggleActivePack(info, 42, false) sends the array {info, 42L, false}, which
            // is serialized as a long element and then a boolean element.
            object[] results = this.Invoke("toggleActivePack", new object[] {
                        logInfo,
                        PackID,
                        Active});
            // The long result is unboxed from the first slot of the response array.
            return ((long)(results[0]));
        }
            
        /// <remarks/>
        public void toggleActivePackAsync(logInfo logInfo, long PackID, bool Active) {
            // Forwards the three values unchanged with a null state. Several toggles started this
            // way cannot be told apart in their completions, since the args do not include PackID
            // or Active.
            this.toggleActivePackAsync(logInfo, PackID, Active, null);
        }
        
        /// <remarks/>
        public void toggleActivePackAsync(logInfo logInfo, long PackID, bool Active, object userState) {
            // Cached per instance, so the first toggle creates the delegate and later toggles
            // reuse it.
            if ((this.toggleActivePackOperationCompleted == null)) {
                // Points at OntoggleActivePackOperationCompleted, which raises
                // toggleActivePackCompleted.
                this.toggleActivePackOperationCompleted = new System.Threading.SendOrPostCallback(this.OntoggleActivePackOperationCompleted);
            }
            // The boxed PackID and Active travel in the same order as in the blocking call, and
            // userState is passed alongside rather than inside the array, so it is never sent to
            // the server.
            this.InvokeAsync("toggleActivePack", new object[] {
                        logInfo,
                        PackID,
                        Active}, this.toggleActivePackOperationCompleted, userState);
        }
        
        private void OntoggleActivePackOperationCompleted(object arg) {
            // A toggle that finishes with no handler attached leaves the caller no way to learn
            // its result.
            if ((this.toggleActivePackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to
                // toggleActivePackCompletedEventArgs.
                this.toggleActivePackCompleted(this, new toggleActivePackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPackByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getPackByID(logInfo logInfo, long PackID) {
            // Sends logInfo and the boxed PackID. The response carries the pack data as a base64
            // element rather than as a typed structure.
            object[] results = this.Invoke("getPackByID", new object[] {
                        logInfo,
                        PackID});
            // The serializer has already turned the base64 text into bytes by this point, so the
            // caller receives raw bytes and has to decode them itself.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void getPackByIDAsync(logInfo logInfo, long PackID) {
            // Null userState: concurrent lookups for different PackIDs cannot be matched to their
            // results this way.
            this.getPackByIDAsync(logInfo, PackID, null);
        }
        
        /// <remarks/>
        public void getPackByIDAsync(logInfo logInfo, long PackID, object userState) {
            // The getPackByID callback is created lazily and cached, like those of the other
            // operations.
            if ((this.getPackByIDOperationCompleted == null)) {
                this.getPackByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPackByIDOperationCompleted);
            }
            // The PackID is boxed into the array here just as in the blocking getPackByID.
            this.InvokeAsync("getPackByID", new object[] {
                        logInfo,
                        PackID}, this.getPackByIDOperationCompleted, userState);
        }
        
        private void OngetPackByIDOperationCompleted(object arg) {
            // Results from a lookup are discarded if nobody is subscribed when it completes.
            if ((this.getPackByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The byte array stays inside Results when wrapped in
                // getPackByIDCompletedEventArgs.
                this.getPackByIDCompleted(this, new getPackByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPacksAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getPacksAll(logInfo logInfo, string StaffID) {
            // StaffID is a string, so the request carries it as a text element. This is the only
            // pack operation here that filters by staff rather than by PackID.
            object[] results = this.Invoke("getPacksAll", new object[] {
                        logInfo,
                        StaffID});
            // As with getPackByID, the result is the decoded base64 content as a byte array.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void getPacksAllAsync(logInfo logInfo, string StaffID) {
            // Forwards StaffID with a null userState.
            this.getPacksAllAsync(logInfo, StaffID, null);
        }
        
        /// <remarks/>
        public void getPacksAllAsync(logInfo logInfo, string StaffID, object userState) {
            // Cached delegate shared by every getPacksAll call on this instance.
            if ((this.getPacksAllOperationCompleted == null)) {
                this.getPacksAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPacksAllOperationCompleted);
            }
            // Same two-element array as the blocking call: logInfo, then StaffID.
            this.InvokeAsync("getPacksAll", new object[] {
                        logInfo,
                        StaffID}, this.getPacksAllOperationCompleted, userState);
        }
        
        private void OngetPacksAllOperationCompleted(object arg) {
            // Checked only at completion, so attaching the handler late still works as long as it
            // happens before the call finishes.
            if ((this.getPacksAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getPacksAllCompleted with this proxy as sender and the caller's state
                // passed back.
                this.getPacksAllCompleted(this, new getPacksAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/insertPacksProgram", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long insertPacksProgram(logInfo logInfo, dbPacks.Packs_ProgramsDataTable dt) {
            // Sends a Packs_ProgramsDataTable rather than the PacksDataTable used by insertPack.
            // Passing the other table type would not compile, because the parameter is typed.
            object[] results = this.Invoke("insertPacksProgram", new object[] {
                        logInfo,
                        dt});
            // Unboxes the long returned in the first response slot.
            return ((long)(results[0]));
        }
            
        /// <remarks/>
        public void insertPacksProgramAsync(logInfo logInfo, dbPacks.Packs_ProgramsDataTable dt) {
            // Null-state overload for single, unmatched inserts of pack-program rows.
            this.insertPacksProgramAsync(logInfo, dt, null);
        }
        
        /// <remarks/>
        public void insertPacksProgramAsync(logInfo logInfo, dbPacks.Packs_ProgramsDataTable dt, object userState) {
            // Own cached callback, independent of insertPack's.
            if ((this.insertPacksProgramOperationCompleted == null)) {
                this.insertPacksProgramOperationCompleted = new System.Threading.SendOrPostCallback(this.OninsertPacksProgramOperationCompleted);
            }
            // The array mirrors the blocking insertPacksProgram: logInfo followed by the table.
            this.InvokeAsync("insertPacksProgram", new object[] {
                        logInfo,
                        dt}, this.insertPacksProgramOperationCompleted, userState);
        }
        
        private void OninsertPacksProgramOperationCompleted(object arg) {
            // An unhandled completion drops both the result and any Error.
            if ((this.insertPacksProgramCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in insertPacksProgramCompletedEventArgs for the subscribers.
                this.insertPacksProgramCompleted(this, new insertPacksProgramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/removePacksProgram", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long removePacksProgram(logInfo logInfo, long PackID) {
            // Takes only a PackID, not a table, so the request identifies the pack alone and
            // carries no individual program rows.
            object[] results = this.Invoke("removePacksProgram", new object[] {
                        logInfo,
                        PackID});
            // The long result is unboxed from index 0.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void removePacksProgramAsync(logInfo logInfo, long PackID) {
            // Forwards PackID with a null userState.
            this.removePacksProgramAsync(logInfo, PackID, null);
        }
        
        /// <remarks/>
        public void removePacksProgramAsync(logInfo logInfo, long PackID, object userState) {
            // Created on first use and then reused for every removal on this instance.
            if ((this.removePacksProgramOperationCompleted == null)) {
                this.removePacksProgramOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremovePacksProgramOperationCompleted);
            }
            // Sends logInfo and the boxed PackID, the same as the blocking call.
            this.InvokeAsync("removePacksProgram", new object[] {
                        logInfo,
                        PackID}, this.removePacksProgramOperationCompleted, userState);
        }
        
        private void OnremovePacksProgramOperationCompleted(object arg) {
            // No subscriber means removal failures go unnoticed, since the async path never
            // throws.
            if ((this.removePacksProgramCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises removePacksProgramCompleted with the framework's four completion parts.
                this.removePacksProgramCompleted(this, new removePacksProgramCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AutenticationSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getPackProgramsByPackID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getPackProgramsByPackID(logInfo logInfo, long PackID) {
            // Sends logInfo and the boxed PackID, the same inputs removePacksProgram takes, and
            // receives the pack's program data as base64.
            object[] results = this.Invoke("getPackProgramsByPackID", new object[] {
                        logInfo,
                        PackID});
            // The result is returned as the decoded byte array from the first response slot.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void getPackProgramsByPackIDAsync(logInfo logInfo, long PackID) {
            // Forwards with a null userState, so completions of calls started here carry no state
            // to tell them apart.
            this.getPackProgramsByPackIDAsync(logInfo, PackID, null);
        }
    }
}
