namespace Dordebex.dbTITANIUMTableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private int UpdateDeletedRows(dbTITANIUM dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allChangedRows) {
            int result = 0;
            if ((this._staffConventionsActsLimitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventionsActsLimit.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffConventionsActsLimitTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsInvoiceReturnTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoiceReturn.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTreatmentsInvoiceReturnTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffConventionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._odontogramFacesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OdontogramFaces.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._odontogramFacesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientOdontogramExceptionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientOdontogramExceptions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientOdontogramExceptionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientOdontogramFacesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientOdontogramFaces.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientOdontogramFacesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._taxTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Tax.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._taxTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._zipCodeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZipCode.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._zipCodeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffPermissionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffPermissions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffPermissionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._inquiryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Inquiry.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._inquiryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientInquiryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientInquiry.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientInquiryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffStickyNotesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffStickyNotes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffStickyNotesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksMovementsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksMovements.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksMovementsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksWarningsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksWarnings.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksWarningsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TreatmentsType.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._treatmentsTypeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderDiaryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderDiary.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._labWorkOrderDiaryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderToDoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderToDo.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._labWorkOrderToDoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderToDoInquiryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderToDoInquiry.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._labWorkOrderToDoInquiryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffClinicsLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffClinicsLocations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffClinicsLocationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTopTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTop.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTopTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSuppliersItemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSuppliersItems.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksSuppliersItemsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clientsSuppliersPaymentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliersPayments.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clientsSuppliersPaymentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicsLicencesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicsLicences.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clinicsLicencesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientMergeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientMerge.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientMergeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountEDI_BrokersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccountEDI_Brokers.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._currentAccountEDI_BrokersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsWorkFlowLogTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsWorkFlowLog.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsWorkFlowLogTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsSlotsStaffTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsSlotsStaff.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsSlotsStaffTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._groupSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.GroupSpeciality.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._groupSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffSpeciality.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._dbaTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Dba.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._dbaTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsMotivesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsMotives.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsMotivesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsPreparationTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TreatmentsPreparation.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._treatmentsPreparationTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsWaitingListTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsWaitingList.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsWaitingListTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Appointments.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._contactsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Contacts.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._contactsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffMailTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffMail.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffMailTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffPrivilegesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffPrivileges.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffPrivilegesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffScheduleTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffSchedule.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffScheduleTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._programsFindableTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ProgramsFindable.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._programsFindableTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatments.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTreatmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Conventions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._conventionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._localSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LocalSettings.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._localSettingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffSettings.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffSettingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._toDoListTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ToDoList.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._toDoListTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._errorsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Errors.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._errorsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsInvoiceTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoice.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTreatmentsInvoiceTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Log.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._logTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._documentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Documents.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._documentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsPlanTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsPlan.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTreatmentsPlanTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pricesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Prices.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._pricesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsSlotsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsSlots.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsSlotsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._notificationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Notifications.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._notificationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientExternSoftwareTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientExternSoftware.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientExternSoftwareTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._smsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Sms.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._smsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSuppliersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSuppliers.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksSuppliersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._itemsTypeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ItemsType.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._itemsTypeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountSeriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccountSeries.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._currentAccountSeriesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountItemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccountItems.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._currentAccountItemsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffCurrentAccountTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffCurrentAccount.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffCurrentAccountTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsNotesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsNotes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsNotesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventionSpeciality.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffConventionSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsWorkFlowTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsWorkFlow.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsWorkFlowTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsFindDetailsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsFindDetails.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsFindDetailsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTranslateTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LogTranslate.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._logTranslateTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffScheduleBlockedTreatmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffScheduleBlockedTreatments.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffScheduleBlockedTreatmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientSPMSRequisicoesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientSPMSRequisicoes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientSPMSRequisicoesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._observationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Observations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._observationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsHealthSystemLoginTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConventionsHealthSystemLogin.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._conventionsHealthSystemLoginTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsClinicsAccessTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConventionsClinicsAccess.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._conventionsClinicsAccessTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._zipFreguesiasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZipFreguesias.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._zipFreguesiasTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCDocumentosIdentificacaoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCDocumentosIdentificacao.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._aCCDocumentosIdentificacaoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCExcecoesCategoriasRestricoesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCExcecoesCategoriasRestricoes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._aCCExcecoesCategoriasRestricoesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCRestricoesAdaptacoesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCRestricoesAdaptacoes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._aCCRestricoesAdaptacoesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._zipCountriesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ZipCountries.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._zipCountriesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCHistoricoTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCHistorico.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._aCCHistoricoTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pEMPrescriptionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PEMPrescriptions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._pEMPrescriptionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pEMDiplomasUtentesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PEMDiplomasUtentes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._pEMDiplomasUtentesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pEMBookPatientsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PEMBookPatients.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._pEMBookPatientsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksShoppingCartTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksShoppingCart.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksShoppingCartTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._perfilPermissionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PerfilPermissions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._perfilPermissionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSystemMapTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSystemMap.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksSystemMapTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._itemsPropertiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ItemsProperties.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._itemsPropertiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientSPMSLog_PNPTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientSPMSLog_PNP.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientSPMSLog_PNPTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksSystemMapEnumsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksSystemMapEnums.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksSystemMapEnumsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._healthCentersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.HealthCenters.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._healthCentersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._otherDrugsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OtherDrugs.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._otherDrugsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTreatmentsInvoiceObservationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoiceObservations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTreatmentsInvoiceObservationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._financialEntitiesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.FinancialEntities.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._financialEntitiesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksBatchTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksBatch.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksBatchTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientMedicamentosTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientMedicamentos.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientMedicamentosTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientMedicamentosRecorrenciasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientMedicamentosRecorrencias.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientMedicamentosRecorrenciasTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clientsSuppliersPatientTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliersPatient.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clientsSuppliersPatientTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._emailReportsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.EmailReports.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._emailReportsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._emailSettingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.EmailSettings.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._emailSettingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._calendarTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Calendar.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._calendarTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._conventionsClinicsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ConventionsClinics.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._conventionsClinicsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqSpecialityTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqSpeciality.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqSpecialityTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicalReportsDestinationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicalReportsDestinations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clinicalReportsDestinationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffConventionsLimitTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffConventionsLimit.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffConventionsLimitTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._diaryTemplatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DiaryTemplates.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._diaryTemplatesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientDiaryTagsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientDiaryTags.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientDiaryTagsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffScheduleRecurrenceTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StaffScheduleRecurrence.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffScheduleRecurrenceTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientConventionsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientConventions.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientConventionsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._requestersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Requesters.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._requestersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsReservesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsReserves.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsReservesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._pricesCompatibleTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PricesCompatible.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._pricesCompatibleTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._codesClinicalReportsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CodesClinicalReports.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._codesClinicalReportsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientEpisodeTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientEpisode.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientEpisodeTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsTemplatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.TreatmentsTemplates.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._treatmentsTemplatesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqProfilesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqProfiles.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqProfilesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTimesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LogTimes.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._logTimesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicalReportsFluxogramTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicalReportsFluxogram.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clinicalReportsFluxogramTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqProfileExamTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqProfileExam.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqProfileExamTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqICD9TableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqICD9.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqICD9TableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqHeaderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqHeader.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqHeaderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqExamsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqExams.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqExamsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientSPMSLogTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientSPMSLog.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientSPMSLogTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientPinsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientPins.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientPinsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._reqBodyTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ReqBody.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._reqBodyTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientDiaryTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientDiary.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientDiaryTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._treatmentsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Treatments.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._treatmentsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._settingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Settings.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._settingsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._appointmentsFindHeaderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AppointmentsFindHeader.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._appointmentsFindHeaderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._staffTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Staff.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._staffTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._preparationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Preparations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._preparationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._aCCCategoriasTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ACCCategorias.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._aCCCategoriasTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._documentsFoldersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.DocumentsFolders.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._documentsFoldersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._stocksLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.StocksLocations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._stocksLocationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._enumsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Enums.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._enumsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._currentAccountTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CurrentAccount.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._currentAccountTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._itemsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Items.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._itemsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clientsSuppliersTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliers.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clientsSuppliersTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._labWorkOrderTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.LabWorkOrder.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._labWorkOrderTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicsLocationsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.ClinicsLocations.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clinicsLocationsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._programsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Programs.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._programsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._clinicsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Clinics.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._clinicsTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientDiaryTemplatesTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.PatientDiaryTemplates.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientDiaryTemplatesTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            if ((this._patientTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Patient.Select(null, null, global::System.Data.DataViewRowState.Deleted);
                if ((updatedRows != null) 
                            && (0 < updatedRows.Length)) {
                    result = (result + this._patientTableAdapter.Update(updatedRows));
                    allChangedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
    }
}
#pragma warning restore 1591
