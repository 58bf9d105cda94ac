/*
 * Sends the pending inserts of a dbTITANIUM DataSet to the database through the table adapters
 * held by this TableAdapterManager component. UpdateInsertedRows reads each adapter field and
 * skips any table whose adapter is null. For the rest it picks the rows still in the Added state,
 * passes them to that adapter's Update and adds the reported count to a running total. The rows it
 * wrote are appended to a list the caller owns, grouped table by table in processing order. This
 * method never assigns the adapter fields, so which tables get written depends on how the
 * component was set up before the call. The fixed table sequence decides which inserts have
 * already reached the database when each later table is written.
 */
namespace Dordebex.dbTITANIUMTableAdapters {
    public partial class TableAdapterManager : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Inserts every row in the Added state, one table at a time, in the fixed sequence below,
        /// and returns the sum of the row counts the adapters report. Each adapter's Update runs
        /// after all earlier tables' Updates have finished, so a table can rely on rows written
        /// earlier in this call already being in the database. Moving a block changes that.
        /// Preconditions: allAddedRows must not be null, because AddRange is called on it as soon
        /// as any table has pending inserts. dataSet must not be null once any adapter is set,
        /// because the first block with a non-null adapter reads a table from it. If every adapter
        /// is null, the method returns 0 without touching either argument. Exceptions from an
        /// adapter are not caught. Blocks that already ran have written their rows and appended
        /// them to allAddedRows. The failing block and every later block add nothing to the list,
        /// and the running total is discarded with the exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private int UpdateInsertedRows(Dordebex.dbTITANIUM dataSet, System.Collections.Generic.List<System.Data.DataRow> allAddedRows) {
            // Running total of affected-row counts across all tables. Example: 3 new Patient rows
            // and 2 new Appointments rows, each insert reporting one affected row, give 5. The
            // total is what the provider reports, so it can differ from the number of rows placed
            // in allAddedRows.
            int result = 0;
            // A null adapter means this table is skipped entirely. Its Added rows stay pending in
            // the DataSet and are neither written nor counted nor listed. The same rule holds for
            // every block below.
            if ((this._patientTableAdapter != null)) {
                // The filter and sort expressions are null, so the only selection is the row
                // state: rows in the Added state alone. Modified and Deleted rows of the same
                // table are not written here. The array is a snapshot taken before Update runs, so
                // rows that enter the table afterwards are not part of this call.
                System.Data.DataRow[] updatedRows = dataSet.Patient.Select(null, null, System.Data.DataViewRowState.Added);
                // Both the null check and the empty check skip the adapter call when there is
                // nothing to insert. An empty table costs one Select and nothing else, and
                // contributes nothing to result or to allAddedRows.
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // DataAdapter.Update runs the insert command once per Added row. With the
                    // default AcceptChangesDuringUpdate it then accepts each row, which moves it
                    // to Unchanged. After this line the rows no longer match an Added-state
                    // select. That is why the array captured before the call, not a new Select, is
                    // what gets recorded.
                    result = (result + this._patientTableAdapter.Update(updatedRows));
                    // Rows are appended only after Update returns without throwing, so the list
                    // holds only tables whose Update completed. The order of the list follows the
                    // table sequence of this method, and within a table the order of the Select
                    // result.
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientDiaryTemplates is written after Patient and before every remaining table.
            if ((this._patientDiaryTemplatesTableAdapter != null)) {
                // Same selection as the Patient block: only Added rows, captured before the
                // adapter runs. By the time this Select executes, the Patient adapter has already
                // sent its Added rows and accepted them. Those rows no longer appear in Patient's
                // Added set, but their inserts have already been sent.
                System.Data.DataRow[] updatedRows = dataSet.PatientDiaryTemplates.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // The count returned here is added to whatever Patient contributed. Example: 2
                    // Patient inserts and 3 PatientDiaryTemplates inserts, each reporting one
                    // affected row, leave result at 5 after this line. The sum is a plain int with
                    // no checked block, so in the default unchecked context a total past
                    // int.MaxValue would wrap to a negative number.
                    result = (result + this._patientDiaryTemplatesTableAdapter.Update(updatedRows));
                    // If the Update above throws, this AddRange never runs. None of these template
                    // rows are listed, although the Patient rows already are.
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Clinics rows are written before ClinicsLocations, ClinicsLicences and every staff
            // and appointment table further down.
            if ((this._clinicsTableAdapter != null)) {
                // Clinics is read only when its adapter is set. A null _clinicsTableAdapter leaves
                // the Added Clinics rows in place, and ClinicsLocations, ClinicsLicences and every
                // other block below still send their own inserts without them.
                System.Data.DataRow[] updatedRows = dataSet.Clinics.Select(null, null, System.Data.DataViewRowState.Added);
                // A second call made right after a successful one reaches this test with an empty
                // array for every table, because Update left the earlier rows Unchanged. That
                // second call therefore returns 0 and adds nothing to the list.
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // A throw from the Clinics adapter stops the whole method here.
                    // ClinicsLocations, Staff and every later block are never reached, while the
                    // Patient and PatientDiaryTemplates rows stay written and listed.
                    result = (result + this._clinicsTableAdapter.Update(updatedRows));
                    // AddRange stores references to the same DataRow objects the DataSet holds. A
                    // later change to one of these rows is visible both through the table and
                    // through allAddedRows.
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Programs is written here, well before ProgramsFindable near the end of the sequence.
            if ((this._programsTableAdapter != null)) {
                // Programs rows are selected from their own typed table. This block does not touch
                // ProgramsFindable, which has a separate adapter and a separate Select much
                // further down.
                System.Data.DataRow[] updatedRows = dataSet.Programs.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._programsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClinicsLocations comes after Clinics and before StaffClinicsLocations later on.
            if ((this._clinicsLocationsTableAdapter != null)) {
                // By this point every Added Clinics row has been handed to the Clinics adapter,
                // provided that adapter is set. The ClinicsLocations inserts run only after those
                // rows were sent.
                System.Data.DataRow[] updatedRows = dataSet.ClinicsLocations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicsLocationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LabWorkOrder is written long before LabWorkOrderToDoInquiry, LabWorkOrderToDo and
            // LabWorkOrderDiary near the end.
            if ((this._labWorkOrderTableAdapter != null)) {
                // LabWorkOrder is processed independently of the three tables whose names start
                // with LabWorkOrder. A null adapter here skips only this table and does not stop
                // LabWorkOrderToDoInquiry, LabWorkOrderToDo or LabWorkOrderDiary from running
                // later.
                System.Data.DataRow[] updatedRows = dataSet.LabWorkOrder.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClientsSuppliers precedes ClientsSuppliersPatient and ClientsSuppliersPayments
            // further down.
            if ((this._clientsSuppliersTableAdapter != null)) {
                // Each block declares its own updatedRows inside its if, so the array from one
                // table never carries into the next. Here the array holds ClientsSuppliers rows
                // only.
                System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliers.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clientsSuppliersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Items rows are inserted before ItemsProperties, ItemsType, StocksSuppliersItems and
            // the stock movement tables.
            if ((this._itemsTableAdapter != null)) {
                // Example: an Items table with 6 Added rows gives an array of 6. If the adapter
                // reports 6, result rises by 6 and allAddedRows grows by the same 6 rows, in
                // Select order.
                System.Data.DataRow[] updatedRows = dataSet.Items.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._itemsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // CurrentAccount is written before CurrentAccountItems, CurrentAccountSeries,
            // CurrentAccountEDI_Brokers and StaffCurrentAccount.
            if ((this._currentAccountTableAdapter != null)) {
                // If this adapter is null, the Added CurrentAccount rows stay unsent for the whole
                // call. CurrentAccountItems, CurrentAccountSeries, StaffCurrentAccount and
                // CurrentAccountEDI_Brokers still run their own inserts further down.
                System.Data.DataRow[] updatedRows = dataSet.CurrentAccount.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Enums comes before StocksSystemMapEnums.
            if ((this._enumsTableAdapter != null)) {
                // Enums and StocksSystemMapEnums are separate tables with separate adapters. Only
                // their relative position ties them, with Enums first and StocksSystemMapEnums
                // much later.
                System.Data.DataRow[] updatedRows = dataSet.Enums.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._enumsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksLocations is written ahead of StocksBatch, StocksMovements and the other stock
            // tables below.
            if ((this._stocksLocationsTableAdapter != null)) {
                // A StocksLocations table whose changes are only Modified or Deleted rows yields
                // an empty array here and is skipped. Those changes are not written by this
                // method.
                System.Data.DataRow[] updatedRows = dataSet.StocksLocations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksLocationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // DocumentsFolders is written before Documents.
            if ((this._documentsFoldersTableAdapter != null)) {
                // Folders are written here and Documents far below, with many unrelated tables
                // processed in between. A throw from any of those adapters leaves the folders
                // written and the documents still pending in the DataSet.
                System.Data.DataRow[] updatedRows = dataSet.DocumentsFolders.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._documentsFoldersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ACCCategorias precedes ACCHistorico, ACCRestricoesAdaptacoes,
            // ACCExcecoesCategoriasRestricoes and ACCDocumentosIdentificacao.
            if ((this._aCCCategoriasTableAdapter != null)) {
                // The ACC tables are not contiguous. ACCCategorias is written here, while
                // ACCHistorico and the other three ACC tables run much later, after the PEM
                // tables, with ZipCountries placed between ACCHistorico and the rest.
                System.Data.DataRow[] updatedRows = dataSet.ACCCategorias.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCCategoriasTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Preparations is written before TreatmentsPreparation.
            if ((this._preparationsTableAdapter != null)) {
                // Preparations is written long before TreatmentsPreparation. Treatments, which
                // TreatmentsPreparation also follows, is processed between the two.
                System.Data.DataRow[] updatedRows = dataSet.Preparations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._preparationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Staff rows go in here. Every table whose name starts with Staff, apart from Staff
            // itself, is written later in this method.
            if ((this._staffTableAdapter != null)) {
                // Staff is written once, early in the sequence. With a null Staff adapter its
                // Added rows stay pending, while every later table whose name starts with Staff
                // still sends its own inserts.
                System.Data.DataRow[] updatedRows = dataSet.Staff.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // Example of a partial run: Staff reports 4, then the Appointments adapter
                    // further down throws. Those 4 Staff rows are written and listed, the
                    // exception reaches the caller, and the running total, including the 4, is
                    // lost.
                    result = (result + this._staffTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsFindHeader is written before AppointmentsFindDetails.
            if ((this._appointmentsFindHeaderTableAdapter != null)) {
                // AppointmentsFindHeader and AppointmentsFindDetails have independent adapters.
                // Writing the header here does not depend on whether the details adapter is set.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsFindHeader.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsFindHeaderTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Settings comes before StaffSettings and LocalSettings.
            if ((this._settingsTableAdapter != null)) {
                // Settings rows are sent ahead of EmailSettings as well as StaffSettings and
                // LocalSettings, all of which appear further down.
                System.Data.DataRow[] updatedRows = dataSet.Settings.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._settingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Treatments is written before TreatmentsTemplates, TreatmentsPreparation,
            // TreatmentsType and PatientTreatments.
            if ((this._treatmentsTableAdapter != null)) {
                // If Treatments has no Added rows, the Select returns an empty array and the
                // adapter is never called. Result is unchanged, and the tables named after
                // Treatments proceed on their own.
                System.Data.DataRow[] updatedRows = dataSet.Treatments.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientDiary comes after PatientDiaryTemplates and before PatientDiaryTags.
            if ((this._patientDiaryTableAdapter != null)) {
                // PatientDiary sits between PatientDiaryTemplates, written second, and
                // PatientDiaryTags, written after the Req and clinical-report blocks. All three
                // are selected by row state alone.
                System.Data.DataRow[] updatedRows = dataSet.PatientDiary.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientDiaryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The Req tables are written in the sequence ReqBody, ReqExams, ReqHeader, ReqICD9,
            // ReqProfileExam, ReqProfiles and, later, ReqSpeciality. Reordering any of them
            // changes which rows already exist when each insert runs.
            if ((this._reqBodyTableAdapter != null)) {
                // ReqBody opens the run of Req tables. PatientPins and PatientSPMSLog are
                // processed before ReqExams, so those two tables are written between ReqBody and
                // the next Req table.
                System.Data.DataRow[] updatedRows = dataSet.ReqBody.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqBodyTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientPins is written here, after Patient.
            if ((this._patientPinsTableAdapter != null)) {
                // PatientPins is processed between ReqBody and ReqExams, well after Patient.
                System.Data.DataRow[] updatedRows = dataSet.PatientPins.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientPinsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientSPMSLog is written before PatientSPMSLog_PNP and PatientSPMSRequisicoes.
            if ((this._patientSPMSLogTableAdapter != null)) {
                // PatientSPMSLog is written here, while PatientSPMSLog_PNP comes much later, after
                // StocksSystemMapEnums, and PatientSPMSRequisicoes later still, after
                // Observations.
                System.Data.DataRow[] updatedRows = dataSet.PatientSPMSLog.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientSPMSLogTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ReqExams runs after ReqBody, with PatientPins and PatientSPMSLog processed between
            // them. A null ReqExams adapter leaves its Added rows pending, and control moves
            // straight on to ReqHeader.
            if ((this._reqExamsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ReqExams.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqExamsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ReqHeader is written after ReqBody and ReqExams. Example: if ReqBody sent 1 row and
            // ReqExams sent 3, both adapters' Updates have returned before ReqHeader's Select
            // runs.
            if ((this._reqHeaderTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ReqHeader.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqHeaderTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ReqICD9 is processed right after ReqHeader with no table between them, so its
            // inserts run directly after ReqHeader's.
            if ((this._reqICD9TableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ReqICD9.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqICD9TableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ReqProfileExam precedes ReqProfiles, which is written a few blocks later, after
            // ClinicalReportsFluxogram and LogTimes.
            if ((this._reqProfileExamTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ReqProfileExam.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqProfileExamTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClinicalReportsFluxogram precedes CodesClinicalReports and
            // ClinicalReportsDestinations.
            if ((this._clinicalReportsFluxogramTableAdapter != null)) {
                // ClinicalReportsFluxogram is placed between ReqProfileExam and LogTimes. Only its
                // position in the sequence decides which of its rows have been sent when
                // CodesClinicalReports and ClinicalReportsDestinations are inserted.
                System.Data.DataRow[] updatedRows = dataSet.ClinicalReportsFluxogram.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicalReportsFluxogramTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LogTimes is separate from Log and LogTranslate, which come later.
            if ((this._logTimesTableAdapter != null)) {
                // LogTimes rows are written early, separated from Log by most of the method. A
                // throw anywhere between the two leaves the LogTimes rows written and the Log rows
                // pending.
                System.Data.DataRow[] updatedRows = dataSet.LogTimes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTimesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ReqProfiles follows ReqProfileExam, with ClinicalReportsFluxogram and LogTimes
            // processed between the two.
            if ((this._reqProfilesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ReqProfiles.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqProfilesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // TreatmentsTemplates follows Treatments.
            if ((this._treatmentsTemplatesTableAdapter != null)) {
                // The Treatments inserts have returned by the time this Select runs.
                // TreatmentsTemplates rows are then sent through their own adapter and added to
                // the total.
                System.Data.DataRow[] updatedRows = dataSet.TreatmentsTemplates.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsTemplatesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientEpisode is written here, after Patient.
            if ((this._patientEpisodeTableAdapter != null)) {
                // PatientEpisode is written between TreatmentsTemplates and CodesClinicalReports,
                // after Patient, PatientDiary and PatientPins. A throw here leaves all of those
                // earlier tables written.
                System.Data.DataRow[] updatedRows = dataSet.PatientEpisode.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientEpisodeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // CodesClinicalReports runs after ClinicalReportsFluxogram and before
            // ClinicalReportsDestinations, which comes further down, after StaffConventionsLimit.
            if ((this._codesClinicalReportsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.CodesClinicalReports.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._codesClinicalReportsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PricesCompatible is written before Prices.
            if ((this._pricesCompatibleTableAdapter != null)) {
                // PricesCompatible is sent long before Prices, with many blocks between them. The
                // Prices rows go in only if none of those intermediate adapters throws.
                System.Data.DataRow[] updatedRows = dataSet.PricesCompatible.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pricesCompatibleTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsReserves comes before Appointments itself.
            if ((this._appointmentsReservesTableAdapter != null)) {
                // AppointmentsReserves is written early among the appointment tables.
                // Appointments, AppointmentsWaitingList and AppointmentsSlotsStaff all follow much
                // later.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsReserves.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsReservesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Requesters follows the first Req tables.
            if ((this._requestersTableAdapter != null)) {
                // Requesters is processed after ReqProfiles and before ReqSpeciality, between
                // AppointmentsReserves and PatientConventions.
                System.Data.DataRow[] updatedRows = dataSet.Requesters.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._requestersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientConventions is written before Conventions, which appears much later.
            if ((this._patientConventionsTableAdapter != null)) {
                // Conventions is processed far below, so any Added Conventions rows have not yet
                // been sent when PatientConventions is inserted.
                System.Data.DataRow[] updatedRows = dataSet.PatientConventions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientConventionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffScheduleRecurrence precedes StaffSchedule and StaffScheduleBlockedTreatments.
            if ((this._staffScheduleRecurrenceTableAdapter != null)) {
                // StaffScheduleRecurrence rows go in here. StaffScheduleBlockedTreatments and
                // StaffSchedule come much later, in that order.
                System.Data.DataRow[] updatedRows = dataSet.StaffScheduleRecurrence.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffScheduleRecurrenceTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientDiaryTags comes after PatientDiary.
            if ((this._patientDiaryTagsTableAdapter != null)) {
                // PatientDiaryTags is the last of the three PatientDiary tables and runs between
                // StaffScheduleRecurrence and DiaryTemplates.
                System.Data.DataRow[] updatedRows = dataSet.PatientDiaryTags.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientDiaryTagsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // DiaryTemplates is distinct from PatientDiaryTemplates, which was written second.
            if ((this._diaryTemplatesTableAdapter != null)) {
                // DiaryTemplates has its own adapter field and its own Select. A null adapter here
                // skips only DiaryTemplates and has no effect on PatientDiaryTemplates, which was
                // already processed.
                System.Data.DataRow[] updatedRows = dataSet.DiaryTemplates.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._diaryTemplatesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffConventionsLimit is written before StaffConventions and
            // StaffConventionsActsLimit.
            if ((this._staffConventionsLimitTableAdapter != null)) {
                // StaffConventionsLimit is sent well before Conventions and StaffConventions, so
                // its inserts run before any Added Conventions rows reach the database.
                System.Data.DataRow[] updatedRows = dataSet.StaffConventionsLimit.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionsLimitTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClinicalReportsDestinations is the last of the clinical-report tables.
            // ClinicalReportsFluxogram and CodesClinicalReports have both been sent before it, if
            // their adapters are set.
            if ((this._clinicalReportsDestinationsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ClinicalReportsDestinations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicalReportsDestinationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ReqSpeciality is the last of the Req tables named at ReqBody. It is separated from
            // ReqProfiles by Requesters, PatientConventions, the diary-template blocks and others.
            if ((this._reqSpecialityTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ReqSpeciality.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._reqSpecialityTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ConventionsClinics is written before ConventionsClinicsAccess and Conventions.
            if ((this._conventionsClinicsTableAdapter != null)) {
                // ConventionsClinics rows go in long before Conventions. ConventionsClinicsAccess
                // and ConventionsHealthSystemLogin are processed between the two.
                System.Data.DataRow[] updatedRows = dataSet.ConventionsClinics.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsClinicsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Calendar is sent between ConventionsClinics and EmailSettings. A null adapter skips
            // it without affecting either of those tables.
            if ((this._calendarTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Calendar.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._calendarTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // EmailSettings is written before EmailReports.
            if ((this._emailSettingsTableAdapter != null)) {
                // EmailSettings and EmailReports are processed back to back, so the EmailReports
                // inserts run directly after these.
                System.Data.DataRow[] updatedRows = dataSet.EmailSettings.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._emailSettingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // EmailReports follows EmailSettings immediately. Example: 1 Added EmailSettings row
            // and 2 Added EmailReports rows add 3 to result across the two blocks, if each insert
            // reports one row.
            if ((this._emailReportsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.EmailReports.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._emailReportsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClientsSuppliersPatient follows both ClientsSuppliers and Patient.
            if ((this._clientsSuppliersPatientTableAdapter != null)) {
                // ClientsSuppliersPatient runs after ClientsSuppliers and Patient, both handled
                // within the first ten blocks. ClientsSuppliersPayments comes much later, after
                // PatientMerge and ClinicsLicences.
                System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliersPatient.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clientsSuppliersPatientTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientMedicamentosRecorrencias is written before PatientMedicamentos.
            if ((this._patientMedicamentosRecorrenciasTableAdapter != null)) {
                // PatientMedicamentosRecorrencias is sent directly before PatientMedicamentos, the
                // next block.
                System.Data.DataRow[] updatedRows = dataSet.PatientMedicamentosRecorrencias.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientMedicamentosRecorrenciasTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientMedicamentos follows PatientMedicamentosRecorrencias with no table between
            // them. If that adapter threw, this block is never reached.
            if ((this._patientMedicamentosTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PatientMedicamentos.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientMedicamentosTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksBatch comes after StocksLocations and Items.
            if ((this._stocksBatchTableAdapter != null)) {
                // StocksBatch is written after StocksLocations and Items, but before
                // StocksSystemMap, StocksShoppingCart, StocksSuppliers and the remaining stock
                // tables.
                System.Data.DataRow[] updatedRows = dataSet.StocksBatch.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksBatchTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // FinancialEntities is sent between StocksBatch and
            // PatientTreatmentsInvoiceObservations. Its count goes into result like any other
            // table's.
            if ((this._financialEntitiesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.FinancialEntities.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._financialEntitiesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientTreatmentsInvoiceObservations precedes PatientTreatmentsInvoice.
            if ((this._patientTreatmentsInvoiceObservationsTableAdapter != null)) {
                // These observation rows are written long before PatientTreatmentsInvoice, so no
                // Added invoice rows have been sent when they are inserted.
                System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoiceObservations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsInvoiceObservationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // OtherDrugs runs a few blocks after PatientMedicamentos and before HealthCenters.
            if ((this._otherDrugsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.OtherDrugs.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._otherDrugsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // HealthCenters follows OtherDrugs. A null _healthCentersTableAdapter means the
            // HealthCenters rows are still in the DataSet, still in the Added state, when the
            // method returns.
            if ((this._healthCentersTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.HealthCenters.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._healthCentersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksSystemMapEnums is written before StocksSystemMap.
            if ((this._stocksSystemMapEnumsTableAdapter != null)) {
                // StocksSystemMapEnums runs after Enums, which was written near the start. It also
                // runs before StocksSystemMap, with PatientSPMSLog_PNP and ItemsProperties
                // processed between them.
                System.Data.DataRow[] updatedRows = dataSet.StocksSystemMapEnums.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSystemMapEnumsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientSPMSLog_PNP runs long after PatientSPMSLog. PatientSPMSRequisicoes, the third
            // table whose name begins with PatientSPMS, comes later still.
            if ((this._patientSPMSLog_PNPTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PatientSPMSLog_PNP.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientSPMSLog_PNPTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ItemsProperties follows Items.
            if ((this._itemsPropertiesTableAdapter != null)) {
                // ItemsProperties is sent after Items and StocksBatch. ItemsType, another table
                // named after Items, waits until after CurrentAccountSeries.
                System.Data.DataRow[] updatedRows = dataSet.ItemsProperties.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._itemsPropertiesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksSystemMap follows StocksSystemMapEnums. Example: with 0 Added rows in
            // StocksSystemMapEnums and 2 here, only this block calls its adapter, adding 2 if each
            // insert reports one row.
            if ((this._stocksSystemMapTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StocksSystemMap.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSystemMapTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PerfilPermissions is written long before StaffPermissions, which is processed near
            // the end of the method.
            if ((this._perfilPermissionsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PerfilPermissions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._perfilPermissionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksShoppingCart is processed after StocksSystemMap and before the PEM tables.
            if ((this._stocksShoppingCartTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StocksShoppingCart.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksShoppingCartTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The PEM tables are written in the sequence PEMBookPatients, PEMDiplomasUtentes,
            // PEMPrescriptions.
            if ((this._pEMBookPatientsTableAdapter != null)) {
                // The three PEM tables run one after another. A throw from PEMBookPatients stops
                // PEMDiplomasUtentes and PEMPrescriptions before their Selects run.
                System.Data.DataRow[] updatedRows = dataSet.PEMBookPatients.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pEMBookPatientsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PEMDiplomasUtentes is the middle PEM table. The PEMBookPatients Update has returned
            // before this Select runs.
            if ((this._pEMDiplomasUtentesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PEMDiplomasUtentes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pEMDiplomasUtentesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PEMPrescriptions closes the PEM run, and ACCHistorico is processed right after it.
            if ((this._pEMPrescriptionsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PEMPrescriptions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pEMPrescriptionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ACCHistorico follows ACCCategorias.
            if ((this._aCCHistoricoTableAdapter != null)) {
                // ACCHistorico is separated from ACCCategorias by most of the first half of the
                // method. A throw in any block between them leaves the categories written and the
                // history rows pending.
                System.Data.DataRow[] updatedRows = dataSet.ACCHistorico.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCHistoricoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ZipCountries and ZipFreguesias are written well before ZipCode.
            if ((this._zipCountriesTableAdapter != null)) {
                // ZipCountries is processed between ACCHistorico and the remaining ACC tables, not
                // next to ZipFreguesias, which follows ACCDocumentosIdentificacao.
                System.Data.DataRow[] updatedRows = dataSet.ZipCountries.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zipCountriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ACCRestricoesAdaptacoes starts the run of three ACC tables that follow ZipCountries.
            if ((this._aCCRestricoesAdaptacoesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ACCRestricoesAdaptacoes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCRestricoesAdaptacoesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ACCExcecoesCategoriasRestricoes runs after both ACCCategorias and
            // ACCRestricoesAdaptacoes. Inserts for both have been sent when this Select runs,
            // provided their adapters are set.
            if ((this._aCCExcecoesCategoriasRestricoesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ACCExcecoesCategoriasRestricoes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCExcecoesCategoriasRestricoesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ACCDocumentosIdentificacao is the last ACC table in the sequence.
            if ((this._aCCDocumentosIdentificacaoTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ACCDocumentosIdentificacao.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._aCCDocumentosIdentificacaoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ZipFreguesias is the second Zip table processed. ZipCode is still far below, near
            // the end.
            if ((this._zipFreguesiasTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ZipFreguesias.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zipFreguesiasTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ConventionsClinicsAccess follows ConventionsClinics.
            if ((this._conventionsClinicsAccessTableAdapter != null)) {
                // ConventionsClinicsAccess is sent after ConventionsClinics and before
                // Conventions, so any Added Conventions rows are still unsent at this point.
                System.Data.DataRow[] updatedRows = dataSet.ConventionsClinicsAccess.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsClinicsAccessTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ConventionsHealthSystemLogin also precedes Conventions. It is one of the tables the
            // Conventions comment further down counts among those carrying Conventions in their
            // names.
            if ((this._conventionsHealthSystemLoginTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ConventionsHealthSystemLogin.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsHealthSystemLoginTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Observations is processed between ConventionsHealthSystemLogin and
            // PatientSPMSRequisicoes.
            if ((this._observationsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Observations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._observationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientSPMSRequisicoes is the third table whose name begins with PatientSPMS,
            // written after both PatientSPMSLog and PatientSPMSLog_PNP.
            if ((this._patientSPMSRequisicoesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PatientSPMSRequisicoes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientSPMSRequisicoesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffScheduleBlockedTreatments sits between StaffScheduleRecurrence and
            // StaffSchedule in the sequence, so StaffSchedule is written after both.
            if ((this._staffScheduleBlockedTreatmentsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffScheduleBlockedTreatments.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffScheduleBlockedTreatmentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LogTranslate is sent after LogTimes and before Log, and both of those tables are far
            // from it in the sequence.
            if ((this._logTranslateTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.LogTranslate.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTranslateTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsFindDetails follows AppointmentsFindHeader.
            if ((this._appointmentsFindDetailsTableAdapter != null)) {
                // AppointmentsFindDetails runs after AppointmentsFindHeader. If the header adapter
                // threw, execution never reaches this Select.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsFindDetails.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsFindDetailsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsWorkFlow is written before AppointmentsWorkFlowLog.
            if ((this._appointmentsWorkFlowTableAdapter != null)) {
                // AppointmentsWorkFlow rows are sent well before Appointments itself, which comes
                // further down, after Contacts.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsWorkFlow.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsWorkFlowTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffConventionSpeciality, with a singular Convention, is a different table from
            // StaffConventions. It is written before Conventions and before StaffSpeciality.
            if ((this._staffConventionSpecialityTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffConventionSpeciality.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionSpecialityTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsNotes is inserted before Appointments, so no Added Appointments rows
            // have been sent when this block runs.
            if ((this._appointmentsNotesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsNotes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsNotesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffCurrentAccount follows Staff and CurrentAccount.
            if ((this._staffCurrentAccountTableAdapter != null)) {
                // StaffCurrentAccount is sent just before CurrentAccountItems and
                // CurrentAccountSeries, which are the next two blocks.
                System.Data.DataRow[] updatedRows = dataSet.StaffCurrentAccount.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffCurrentAccountTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // CurrentAccountItems and CurrentAccountSeries follow CurrentAccount.
            if ((this._currentAccountItemsTableAdapter != null)) {
                // CurrentAccountItems and CurrentAccountSeries are consecutive, so a throw from
                // CurrentAccountItems keeps CurrentAccountSeries from running.
                System.Data.DataRow[] updatedRows = dataSet.CurrentAccountItems.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountItemsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // CurrentAccountSeries runs after CurrentAccountItems. CurrentAccountEDI_Brokers, the
            // last CurrentAccount table, waits until after AppointmentsWorkFlowLog.
            if ((this._currentAccountSeriesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.CurrentAccountSeries.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountSeriesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ItemsType is written long after Items and ItemsProperties, and before
            // StocksSuppliersItems.
            if ((this._itemsTypeTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ItemsType.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._itemsTypeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksSuppliers rows go in here, well ahead of StocksSuppliersItems near the end.
            if ((this._stocksSuppliersTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StocksSuppliers.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSuppliersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The Sms block follows the same rules as the others: only Added rows, skipped when
            // the array is empty or when its adapter is null.
            if ((this._smsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Sms.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._smsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientExternSoftware follows Sms and precedes Notifications. The Patient rows have
            // all been sent by now, if the Patient adapter is set.
            if ((this._patientExternSoftwareTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PatientExternSoftware.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientExternSoftwareTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Notifications is processed before AppointmentsSlots, and its count goes into result
            // like any other table's.
            if ((this._notificationsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Notifications.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._notificationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsSlots is written before AppointmentsSlotsStaff.
            if ((this._appointmentsSlotsTableAdapter != null)) {
                // AppointmentsSlots is sent before Appointments and before AppointmentsSlotsStaff.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsSlots.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsSlotsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Prices follows PricesCompatible.
            if ((this._pricesTableAdapter != null)) {
                // Prices is written after PricesCompatible. Many tables lie between them, so this
                // block is reached only if every one of those Updates returned normally.
                System.Data.DataRow[] updatedRows = dataSet.Prices.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._pricesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientTreatmentsPlan is written before PatientTreatments.
            if ((this._patientTreatmentsPlanTableAdapter != null)) {
                // The plans are inserted before PatientTreatments. Documents, Log, the invoice,
                // settings and Conventions tables are processed in between.
                System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsPlan.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsPlanTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Documents follows DocumentsFolders.
            if ((this._documentsTableAdapter != null)) {
                // Documents rows are inserted after DocumentsFolders. If the folders adapter was
                // null, the Added folder rows are still pending when these rows are sent.
                System.Data.DataRow[] updatedRows = dataSet.Documents.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._documentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Log is written here, after LogTimes and LogTranslate.
            if ((this._logTableAdapter != null)) {
                // A Log table with no Added rows costs one Select and leaves result as it was.
                System.Data.DataRow[] updatedRows = dataSet.Log.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientTreatmentsInvoice is written before PatientTreatmentsInvoiceReturn.
            if ((this._patientTreatmentsInvoiceTableAdapter != null)) {
                // The invoice rows are written after PatientTreatmentsInvoiceObservations and
                // before PatientTreatments itself, which follows a few blocks down.
                System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoice.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsInvoiceTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._errorsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Errors.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._errorsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._toDoListTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ToDoList.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._toDoListTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffSettings is sent after Staff and Settings, both of which were handled near the
            // start.
            if ((this._staffSettingsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffSettings.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffSettingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LocalSettings comes right after StaffSettings and is the last table processed whose
            // name ends in Settings.
            if ((this._localSettingsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.LocalSettings.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._localSettingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Conventions is written here, after the tables that carry Conventions in their names
            // and sit above it, and before StaffConventions.
            if ((this._conventionsTableAdapter != null)) {
                // Conventions rows are inserted here. Example: 2 Added Conventions rows reported
                // as 2 add 2 to result, and StaffConventions, further down, then runs after them.
                System.Data.DataRow[] updatedRows = dataSet.Conventions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._conventionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientTreatments follows Treatments and PatientTreatmentsPlan.
            if ((this._patientTreatmentsTableAdapter != null)) {
                // PatientTreatments is sent after PatientTreatmentsInvoice and
                // PatientTreatmentsInvoiceObservations, but before PatientTreatmentsInvoiceReturn
                // near the end.
                System.Data.DataRow[] updatedRows = dataSet.PatientTreatments.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ProgramsFindable runs long after Programs, which was the fourth table written.
            if ((this._programsFindableTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.ProgramsFindable.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._programsFindableTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffSchedule follows StaffScheduleRecurrence and StaffScheduleBlockedTreatments.
            if ((this._staffScheduleTableAdapter != null)) {
                // StaffSchedule is written after StaffScheduleRecurrence and
                // StaffScheduleBlockedTreatments, and StaffPrivileges and StaffMail come next.
                System.Data.DataRow[] updatedRows = dataSet.StaffSchedule.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffScheduleTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffPrivileges is processed between StaffSchedule and StaffMail.
            if ((this._staffPrivilegesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffPrivileges.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffPrivilegesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffMail follows StaffPrivileges and precedes Contacts.
            if ((this._staffMailTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffMail.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffMailTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Contacts is the last table sent before Appointments.
            if ((this._contactsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Contacts.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._contactsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Appointments is written late, after Patient, Staff, AppointmentsReserves and
            // AppointmentsSlots.
            if ((this._appointmentsTableAdapter != null)) {
                // Appointments is written after AppointmentsReserves, AppointmentsWorkFlow,
                // AppointmentsNotes and AppointmentsSlots. All of those have had their inserts
                // sent by now, if their adapters are set.
                System.Data.DataRow[] updatedRows = dataSet.Appointments.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsTableAdapter.Update(updatedRows));
                    // Appointments rows join allAddedRows only here, so in the list they come
                    // after the rows of Patient, Staff and every other table processed above.
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsWaitingList follows Appointments.
            if ((this._appointmentsWaitingListTableAdapter != null)) {
                // AppointmentsWaitingList runs right after Appointments, so the Appointments
                // inserts have been sent when its Select runs.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsWaitingList.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsWaitingListTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // TreatmentsPreparation follows both Treatments and Preparations.
            if ((this._treatmentsPreparationTableAdapter != null)) {
                // TreatmentsPreparation is sent after Treatments and Preparations. TreatmentsType
                // is the only table named after Treatments that comes later.
                System.Data.DataRow[] updatedRows = dataSet.TreatmentsPreparation.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsPreparationTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsMotives is sent after Appointments and AppointmentsWaitingList.
            if ((this._appointmentsMotivesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsMotives.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsMotivesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The Dba block follows the same pattern as every other: its Added rows are sent only
            // if its adapter is set and the table has any.
            if ((this._dbaTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Dba.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._dbaTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffSpeciality is written after Staff and StaffConventionSpeciality, and before
            // GroupSpeciality.
            if ((this._staffSpecialityTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffSpeciality.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffSpecialityTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // GroupSpeciality runs right after StaffSpeciality.
            if ((this._groupSpecialityTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.GroupSpeciality.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._groupSpecialityTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsSlotsStaff follows AppointmentsSlots and Staff.
            if ((this._appointmentsSlotsStaffTableAdapter != null)) {
                // AppointmentsSlotsStaff is processed long after AppointmentsSlots, with
                // Appointments itself in between.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsSlotsStaff.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsSlotsStaffTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // AppointmentsWorkFlowLog follows AppointmentsWorkFlow.
            if ((this._appointmentsWorkFlowLogTableAdapter != null)) {
                // AppointmentsWorkFlowLog comes after both AppointmentsWorkFlow and Appointments,
                // so both have been sent when its inserts run.
                System.Data.DataRow[] updatedRows = dataSet.AppointmentsWorkFlowLog.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._appointmentsWorkFlowLogTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // CurrentAccountEDI_Brokers is the last CurrentAccount table, written after
            // CurrentAccountItems and CurrentAccountSeries.
            if ((this._currentAccountEDI_BrokersTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.CurrentAccountEDI_Brokers.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._currentAccountEDI_BrokersTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientMerge is written near the end, after every other table with Patient in its
            // name that appears above it.
            if ((this._patientMergeTableAdapter != null)) {
                // PatientMerge runs after PatientTreatments and the appointment tables.
                // PatientTop, PatientInquiry, the two Patient odontogram tables and
                // PatientTreatmentsInvoiceReturn come later still.
                System.Data.DataRow[] updatedRows = dataSet.PatientMerge.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientMergeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClinicsLicences follows Clinics.
            if ((this._clinicsLicencesTableAdapter != null)) {
                // ClinicsLicences is separated from Clinics by nearly the whole method, and a null
                // Clinics adapter does not stop this block.
                System.Data.DataRow[] updatedRows = dataSet.ClinicsLicences.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clinicsLicencesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ClientsSuppliersPayments follows ClientsSuppliers.
            if ((this._clientsSuppliersPaymentsTableAdapter != null)) {
                // ClientsSuppliersPayments is the last table whose name starts with
                // ClientsSuppliers, sent after ClientsSuppliersPatient.
                System.Data.DataRow[] updatedRows = dataSet.ClientsSuppliersPayments.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._clientsSuppliersPaymentsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksSuppliersItems follows StocksSuppliers and Items.
            if ((this._stocksSuppliersItemsTableAdapter != null)) {
                // StocksSuppliersItems is sent after StocksSuppliers, Items and ItemsType.
                // StocksWarnings and StocksMovements come afterwards.
                System.Data.DataRow[] updatedRows = dataSet.StocksSuppliersItems.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksSuppliersItemsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientTop is processed between StocksSuppliersItems and StaffClinicsLocations.
            if ((this._patientTopTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PatientTop.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTopTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffClinicsLocations follows Staff and ClinicsLocations.
            if ((this._staffClinicsLocationsTableAdapter != null)) {
                // StaffClinicsLocations is sent after both Staff and ClinicsLocations, each of
                // which was written near the start.
                System.Data.DataRow[] updatedRows = dataSet.StaffClinicsLocations.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffClinicsLocationsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LabWorkOrderToDoInquiry, LabWorkOrderToDo and LabWorkOrderDiary all follow
            // LabWorkOrder, in this sequence.
            if ((this._labWorkOrderToDoInquiryTableAdapter != null)) {
                // LabWorkOrderToDoInquiry comes before LabWorkOrderToDo, although its name extends
                // that one. The sequence, not the names, fixes the order.
                System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderToDoInquiry.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderToDoInquiryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LabWorkOrderToDo runs after LabWorkOrderToDoInquiry, so the inquiry inserts have
            // been sent first.
            if ((this._labWorkOrderToDoTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderToDo.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderToDoTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // LabWorkOrderDiary closes the LabWorkOrder group. A throw from either of the two
            // LabWorkOrder blocks just above keeps it from running.
            if ((this._labWorkOrderDiaryTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.LabWorkOrderDiary.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._labWorkOrderDiaryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // TreatmentsType is written after Treatments, TreatmentsTemplates and
            // TreatmentsPreparation.
            if ((this._treatmentsTypeTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.TreatmentsType.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._treatmentsTypeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksWarnings and StocksMovements come after the other stock tables above them.
            if ((this._stocksWarningsTableAdapter != null)) {
                // StocksWarnings runs right before StocksMovements.
                System.Data.DataRow[] updatedRows = dataSet.StocksWarnings.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksWarningsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StocksMovements is the last stock table, sent after StocksLocations, StocksBatch,
            // Items and StocksSuppliersItems.
            if ((this._stocksMovementsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StocksMovements.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._stocksMovementsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffStickyNotes is processed between StocksMovements and PatientInquiry.
            if ((this._staffStickyNotesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffStickyNotes.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffStickyNotesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientInquiry is written before Inquiry.
            if ((this._patientInquiryTableAdapter != null)) {
                // PatientInquiry and Inquiry are consecutive. If the PatientInquiry Update throws,
                // the Added Inquiry rows stay pending.
                System.Data.DataRow[] updatedRows = dataSet.PatientInquiry.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientInquiryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Inquiry is written directly after PatientInquiry and before StaffPermissions.
            if ((this._inquiryTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Inquiry.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._inquiryTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffPermissions is sent long after PerfilPermissions and Staff.
            if ((this._staffPermissionsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.StaffPermissions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffPermissionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // ZipCode follows ZipCountries and ZipFreguesias.
            if ((this._zipCodeTableAdapter != null)) {
                // Example: 1 Added ZipCountries row, 0 ZipFreguesias rows and 3 ZipCode rows
                // produce two adapter calls, one for ZipCountries earlier and this one. Together
                // they add 4 to result if each insert reports one row.
                System.Data.DataRow[] updatedRows = dataSet.ZipCode.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._zipCodeTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // Tax is processed between ZipCode and the odontogram tables.
            if ((this._taxTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.Tax.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._taxTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientOdontogramFaces and PatientOdontogramExceptions are written before
            // OdontogramFaces.
            if ((this._patientOdontogramFacesTableAdapter != null)) {
                // PatientOdontogramFaces is selected from its own typed table. OdontogramFaces, a
                // separate table, is handled two blocks later.
                System.Data.DataRow[] updatedRows = dataSet.PatientOdontogramFaces.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientOdontogramFacesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientOdontogramExceptions runs between PatientOdontogramFaces and OdontogramFaces.
            if ((this._patientOdontogramExceptionsTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.PatientOdontogramExceptions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientOdontogramExceptionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // OdontogramFaces is sent after both Patient odontogram tables.
            if ((this._odontogramFacesTableAdapter != null)) {
                System.Data.DataRow[] updatedRows = dataSet.OdontogramFaces.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._odontogramFacesTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffConventions follows Staff, Conventions and StaffConventionsLimit.
            if ((this._staffConventionsTableAdapter != null)) {
                // StaffConventions is one of the last three tables. Only
                // PatientTreatmentsInvoiceReturn and StaffConventionsActsLimit follow it.
                System.Data.DataRow[] updatedRows = dataSet.StaffConventions.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._staffConventionsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // PatientTreatmentsInvoiceReturn follows PatientTreatmentsInvoice.
            if ((this._patientTreatmentsInvoiceReturnTableAdapter != null)) {
                // PatientTreatmentsInvoiceReturn is sent after PatientTreatmentsInvoice and
                // PatientTreatments.
                System.Data.DataRow[] updatedRows = dataSet.PatientTreatmentsInvoiceReturn.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._patientTreatmentsInvoiceReturnTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // StaffConventionsActsLimit is the last table written. Any table added to this method
            // without a deliberate position would land after it.
            if ((this._staffConventionsActsLimitTableAdapter != null)) {
                // This final Select runs only once every other block has finished without
                // throwing. StaffConventionsLimit and StaffConventions were both written above it.
                System.Data.DataRow[] updatedRows = dataSet.StaffConventionsActsLimit.Select(null, null, System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    // Once this Update returns, result holds the sum over every table that had
                    // both an adapter and Added rows.
                    result = (result + this._staffConventionsActsLimitTableAdapter.Update(updatedRows));
                    // After this last AddRange the list holds every row whose table's Update
                    // returned during this call, in sequence order. These rows come after whatever
                    // the caller already had in the list.
                    allAddedRows.AddRange(updatedRows);
                }
            }
            // The result is 0 when no adapter is set or no table has Added rows. In that case
            // allAddedRows is left unchanged.
            return result;
        }
    }
}
