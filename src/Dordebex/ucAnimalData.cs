/*
 * Shows and edits one animal record: species, breed, name, sex, birthday, chip, alerts and
 * nationality, plus a grid of the animal's conventions and a grid of its other owners. The
 * constructor does all the loading: it imports the given row into DtPatient, fills shared lookup
 * caches in _LogInfoTables when they are empty, binds the editors to DtPatient, fills the combos
 * and attaches the required-field rules from the settings. A caller then uses checkMustFields to
 * validate and preparaRowSaveAdd to copy the editor values into a row to store. Picking a person
 * in the owner search popup saves the link at once through saveAddAnimalOwner and reloads the
 * owners grid. The radio column in that grid chooses the default owner, whose ID goes through the
 * hidden textEdit_Afiliate into the Afiliate column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using static Dordebex.dbTITANIUM;
using static Dordebex.posObjects;
using imgToolBar = Dordebex.Properties.Resources;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Dordebex
{
    public partial class ucAnimalData : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds the row passed to the constructor, unless that row's ID is -1. Every editor is
        /// data-bound to this table.
        /// </summary>
        public PatientDataTable DtPatient = new PatientDataTable();
        /// <summary>
        /// Replaced by getPatientConventionsList with the table read from the database, so this
        /// first instance is only used until the constructor loads that table. Callers should read
        /// the field after construction.
        /// </summary>
        public PatientConventionsDataTable DtPatientConventions = new PatientConventionsDataTable();

        /// <summary>
        /// -1 when no row was given. It is used to load the owners and the conventions and to set
        /// Patient_ID on new convention rows. Owner links are saved straight away only when it is
        /// above 0.
        /// </summary>
        private readonly long _AnimalID;
        /// <summary>
        /// The owner passed in through Helpers.Owners. populateOtherOwners drops this owner's rows,
        /// so the grid lists only the remaining owners.
        /// </summary>
        private readonly long _ClientSupplierID;

        /// <summary>
        /// Set once in the constructor. It hides the owner search, locks the editors and the grid,
        /// and turns off the radio-click handler and the form-title lookup.
        /// </summary>
        private readonly bool _isReadOnly;

        private readonly logInfo _LogInfo = null;
        private readonly logIngoTables _LogInfoTables = null;

        /// <summary>
        /// Replaced by the constructor's settings table. readSettings reads it to decide which
        /// fields are required.
        /// </summary>
        private readonly SettingsDataTable _dtSettings = new SettingsDataTable();

        /// <summary>
        /// Each row has an ID and a Value. The combo shows the Value, and the record stores the ID
        /// in Title.
        /// </summary>
        private readonly EnumsDataTable _EnumsSpeciesType = new EnumsDataTable();
        /// <summary>
        /// Each Value is read as "speciesId|breed" by comboBoxEdit_Species_SelectedIndexChanged.
        /// </summary>
        private readonly EnumsDataTable _EnumsBreedType = new EnumsDataTable();

        /// <summary>
        /// A copy that keeps only ID, Name, NIF and PhoneNumber. Its DefaultView is filtered by the
        /// owner search text, and selectOwnerToAdd reads its first column as the owner's ID.
        /// </summary>
        private readonly DataTable _Clients = new ClientsSuppliersDataTable();
        /// <summary>
        /// Link rows between this animal and its owners. It comes from the caller or from the
        /// database, and is reloaded after each saved link.
        /// </summary>
        private ClientsSuppliersPatientDataTable _OtherOwners;

        /// <summary>
        /// The hosting form, found in ucAnimalData_Load only when the control is editable.
        /// setHeader marks its title as changed.
        /// </summary>
        private XtraForm _xForm = null;

        /// <summary>
        /// Row handle of the owner whose radio is checked. gridView1_Click uses it to skip clicks
        /// on the row that is already checked and to refresh the old row.
        /// </summary>
        int PrevCheckedRow;
        /// <summary>
        /// The row object compared in gridView1_CustomUnboundColumnData. Only the row equal to it
        /// shows a checked radio.
        /// </summary>
        object CheckedRow;

        #region constructors
        /// <summary>
        /// Only builds the controls. None of the loading, binding or settings below runs, so
        /// _LogInfo and the lookup tables stay unset.
        /// </summary>
        public ucAnimalData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters. The row is imported before the bindings are added, _LogInfo
        /// is set before any database call, and the species enums are cached before the species
        /// combo is filled. readSettings runs last, after every editor exists and is bound.
        /// </summary>
        public ucAnimalData(logInfo logInfo, logIngoTables logInfoTables, SettingsDataTable dtSettings, Helpers.Owners owners, PatientRow data, bool isReadOnly)
        {
            InitializeComponent();

            #region tratamento dos controlos
            // verifica se a opção de edição está ativa
            if (isReadOnly == false)
                groupControl_Owners.Text = "Donos";

            // The search box and its icon appear only in edit mode, so a read-only view cannot add
            // owners.
            popupContainerEdit_search_owners.Visible = !isReadOnly;
            pictureEdit_search_add_owners.Visible = !isReadOnly;

            gridView_otherOwners.OptionsBehavior.ReadOnly = isReadOnly;

            comboBoxEdit_Sex.ReadOnly = isReadOnly;
            comboBoxEdit_Species.ReadOnly = isReadOnly;
            comboBox_Breed.ReadOnly = isReadOnly;
            textEdit_Name.ReadOnly = isReadOnly;
            textEdit_ChipNumber.ReadOnly = isReadOnly;
            textEdit_age.ReadOnly = isReadOnly;
            lUE_UtenteNacPais.ReadOnly = isReadOnly;
            dateEdit_Birthday.ReadOnly = isReadOnly;
            memoEdit_Alerts.ReadOnly = isReadOnly;
            #endregion

            // The search picture is scaled to 16x16 to fit the 18x18 picture box.
            pictureEdit_search_add_owners.Image = posUtils.resizeImage(imgToolBar.searchPic, new Size(16, 16));

            // A row whose ID is -1 is not imported, so the bound editors start empty.
            DtPatient.Clear();
            if (Convert.ToInt64(data?["ID"]) != -1)
                DtPatient.ImportRow(data);

            #region inicialização de variaveis
            _LogInfo = logInfo;
            _LogInfoTables = logInfoTables;
            _dtSettings = dtSettings;

            // The species and breed enum tables are shared through _LogInfoTables. They are
            // fetched only when missing or empty, so later instances reuse them.
            if (_LogInfoTables.dtEspecies == null || _LogInfoTables.dtEspecies.Rows.Count == 0)
                _LogInfoTables.dtEspecies = posAccessBD.getEnums(_LogInfo, "speciesType");
            if (_LogInfoTables.dtRacas == null || _LogInfoTables.dtRacas.Rows.Count == 0)
                _LogInfoTables.dtRacas = posAccessBD.getEnums(_LogInfo, "breedType");

            // logInfoTables is the same object as _LogInfoTables, so these are the tables that
            // were just filled.
            _EnumsSpeciesType = logInfoTables.dtEspecies;
            _EnumsBreedType = logInfoTables.dtRacas;

            // data.ID is read only when a row was given; otherwise the ID is -1.
            _AnimalID = data == null ? -1 : data.ID;
            _ClientSupplierID = owners.ClientSupplier_ID;
            _isReadOnly = isReadOnly;
            #endregion

            // The owners supplied by the caller are used when present. Otherwise they are loaded
            // for this animal with flag 1.
            _OtherOwners = new ClientsSuppliersPatientDataTable();
            if (owners.OtherOwners == null)
                _OtherOwners = posAccessBD.getClientsSuppliersPatient(_LogInfo, _AnimalID, 1);
            else
                _OtherOwners = owners.OtherOwners ?? _OtherOwners;

            // The people offered by the owner search come from the caller when supplied, or else
            // from the database.
            ClientsSuppliersDataTable clients;
            if (owners.ClientsSuppliers == null)
                clients = posAccessBD.getClientsSuppliers(_LogInfo, true, false);
            else
                clients = owners.ClientsSuppliers;

            #region popular descrição das convenções associadas e o grid com as convenções do animal
            // Must run after _LogInfo is assigned, because it reads the clinic location and
            // reports errors through it.
            getPatientConventionsList(_AnimalID);

            // The cached list of active conventions is refetched only when it has no rows. It then
            // feeds the lookup editor of the Convenção column.
            if (_LogInfoTables.dtConventions4ComboJustActives.Rows.Count == 0)
                _LogInfoTables.dtConventions4ComboJustActives = posAccessBD.getConventions4Combo(_LogInfo, true, (long)EntitiesEnum.Pacientes);


            ConventionsDataTable dtConventions = _LogInfoTables.dtConventions4ComboJustActives;

            // The lookup stores the convention ID and shows its Sigla, as set up in the designer.
            repositoryItemLookUpEdit1.DataSource = dtConventions;
            #endregion

            #region associar controlos dados às colunas da 1ª tabela
            // Title stores the species ID; the combo shows the species by its name.
            comboBoxEdit_Species.DataBindings.Add("EditValue", DtPatient, "Title").Format += (s, e) =>
                e.Value = _EnumsSpeciesType.Where(w => w["ID"].ToString() == e.Value.ToString()).Select(x => x["Value"]).FirstOrDefault() ?? e.Value;
            // Some columns hold other data than their names say: breed is stored in Job and the
            // chip number in NIF. Each editor follows the current row of DtPatient.
            textEdit_Name.DataBindings.Add("EditValue", DtPatient, "Name");
            comboBoxEdit_Sex.DataBindings.Add("EditValue", DtPatient, "Sex");
            dateEdit_Birthday.DataBindings.Add("EditValue", DtPatient, "Birthday");
            comboBox_Breed.DataBindings.Add("EditValue", DtPatient, "Job");
            textEdit_ChipNumber.DataBindings.Add("EditValue", DtPatient, "NIF");
            memoEdit_Alerts.DataBindings.Add("EditValue", DtPatient, "Alerts");
            lUE_UtenteNacPais.DataBindings.Add("EditValue", DtPatient, "BirthCountry");
            // OnPropertyChanged writes each change straight into Afiliate, so the value that
            // gridView1_Click sets reaches the row without the hidden box ever losing focus.
            textEdit_Afiliate.DataBindings.Add("EditValue", DtPatient, "Afiliate", true, DataSourceUpdateMode.OnPropertyChanged);
            #endregion

            #region popular comboBox
            // especies
            string[] fields = { "ID", "Name", "NIF", "PhoneNumber" };

            // Index 0 is always "(Sem Espécie)". It matches no enum row, so choosing it leaves the
            // breed list with only its own placeholder.
            comboBoxEdit_Species.Properties.Items.Clear();
            comboBoxEdit_Species.Properties.Items.Add("(Sem Espécie)");
            foreach (EnumsRow r in _EnumsSpeciesType)
                comboBoxEdit_Species.Properties.Items.Add(r.Value.ToString());

            // raças
            comboBox_Breed.Properties.Items.Clear();
            // Only the placeholder at first. The breeds are added when a species is selected.
            comboBox_Breed.Properties.Items.Add("(Sem Raça)");

            // The stored birthday is read as text. Only the part before the first space is kept,
            // and it is split on '-' or '/' as day-month-year. For example, "05-03-2019 00:00:00"
            // and "05/03/2019 00:00:00" both become 2019-03-05.
            string bday = data == null ? String.Empty : data["Birthday"].ToString().Trim().Split(' ')[0];
            // An empty or missing birthday leaves the date empty and the age box blank.
            if (bday != String.Empty)
            {
                // The parts are taken as day, month and year. A value with fewer than three
                // numeric parts throws, and the constructor has no catch around it.
                string[] dt = bday.Split('-', '/');
                DateTime d = new DateTime(Convert.ToInt16(dt[2]), Convert.ToInt16(dt[1]), Convert.ToInt16(dt[0]));
                // Setting the date here also changes the bound Birthday value in DtPatient.
                dateEdit_Birthday.DateTime = d;

                // The age is computed against logInfo.dateNow rather than the machine clock. A
                // result of 7 is shown as "7 anos".
                textEdit_age.Text = posUtils.calculateAge(logInfo.dateNow, dateEdit_Birthday.DateTime) + " anos";
            }
            #endregion

            //preencher combos

            lUE_UtenteNacPais.Properties.DataSource = _LogInfoTables.dtZipCountries;
            // The country lookup shows the Description and stores the CodAlf1 code in
            // BirthCountry.
            lUE_UtenteNacPais.Properties.DisplayMember = _LogInfoTables.dtZipCountries.DescriptionColumn.ColumnName;
            lUE_UtenteNacPais.Properties.ValueMember = _LogInfoTables.dtZipCountries.CodAlf1Column.ColumnName;

            // dono
            if (_OtherOwners != null)
            {
                // Removes the main owner from the list and checks the radio of the row marked as
                // default.
                populateOtherOwners(_ClientSupplierID);
            }

            // ToTable with distinct false copies only the four named columns and keeps duplicate
            // rows. ID comes first, which is why selectOwnerToAdd reads dr[0].
            _Clients = new DataView(clients).ToTable(false, fields);
            gridControl_popup_search_owners.DataSource = _Clients;

            // Runs after the editors are bound, so the rules attach to the final controls.
            readSettings();
        }
        #endregion

        /// <summary>
        /// Setting EditValue raises popupContainerEdit_search_owners_EditValueChanged. That handler
        /// filters the list and opens the popup when the text has at least 3 characters.
        /// </summary>
        public void CallPopupContainerOwners(string text)
        {
            popupContainerEdit_search_owners.EditValue = text;
        }

        #region funções de save data
        /// <summary>
        /// Fills patientNewRow from what the editors show, not from DtPatient, and gives fixed
        /// defaults to every column this control has no editor for. It returns the same row, or
        /// null after an error message if any step throws.
        /// </summary>
        public PatientRow preparaRowSaveAdd(long clientSupplierID, ref PatientRow patientNewRow)
        {
            // prgid and step go into the error report. step records how far the method got before
            // it failed.
            int prgid = 270;
            string step = "0";

            try
            {
                // The species is saved as its enum ID, found by matching the displayed text. A
                // selection with no match, such as "(Sem Espécie)", or no selection stores null.
                string descEspecie = _EnumsSpeciesType.Where(w => w["Value"].ToString() == comboBoxEdit_Species.SelectedItem?.ToString()).Select(x => x["ID"]?.ToString()).FirstOrDefault();
                step = "1";

                // Every row prepared here is saved as active.
                patientNewRow.Active = true;
                // Especie
                patientNewRow.Title = descEspecie;
                // Raça
                patientNewRow.Job = comboBox_Breed.Text;

                patientNewRow.Name = textEdit_Name.Text;
                patientNewRow.NIF = textEdit_ChipNumber.Text;
                patientNewRow.Sex = comboBoxEdit_Sex.Text;
                patientNewRow.Alerts = memoEdit_Alerts.Text;
                // An empty box gives -1, meaning no default owner was picked. Text that is not a
                // number throws, and the method then returns null.
                patientNewRow.Afiliate = Convert.ToInt64((String.IsNullOrEmpty(textEdit_Afiliate.Text) ? "-1" : textEdit_Afiliate.Text));

                // 1900-01-01 is the value used for an unknown birthday. It is kept unless
                // calculateAge gives at least 0 and the date box has text.
                patientNewRow.Birthday = new DateTime(1900, 1, 1);
                if (posUtils.calculateAge(_LogInfo.dateNow, dateEdit_Birthday.DateTime) > -1)
                {
                    if (dateEdit_Birthday.Text != String.Empty)
                        patientNewRow.Birthday = Convert.ToDateTime(dateEdit_Birthday.Text);
                }
                // Saves the selected country code, or an empty string when none is chosen.
                if (lUE_UtenteNacPais.EditValue != null)
                    patientNewRow.BirthCountry = lUE_UtenteNacPais.EditValue.ToString();
                else
                    patientNewRow.BirthCountry = String.Empty;

                //clinicCMsg
                patientNewRow.StandardNotes = String.Empty;
                //clinicNotas
                patientNewRow.ClinicNotes = String.Empty;

                // The columns below have no editor on this control, so each gets an empty string,
                // -1, 1900-01-01 or false.
                patientNewRow.NBenef = String.Empty;
                patientNewRow.NUtente = String.Empty;
                patientNewRow.Alerts = memoEdit_Alerts.Text;
                patientNewRow.ContactPhone = String.Empty;
                patientNewRow.TypeIdentification = -1;
                patientNewRow.NumTypeIdentification = String.Empty;
                patientNewRow.ExpiryTypeIdentification = new DateTime(1900, 1, 1);
                patientNewRow.NumDriveLicense = String.Empty;
                patientNewRow.Staff_ID = String.Empty;
                patientNewRow.Convencao = String.Empty;
                patientNewRow.CentroSaude = String.Empty;
                patientNewRow.OtherNotes = String.Empty;
                patientNewRow.NBenefValidade = new DateTime(1900, 1, 1);
                patientNewRow.AppointmentMotive = String.Empty;
                patientNewRow.HowMeetUs = String.Empty;
                patientNewRow.SendSms = false;

                patientNewRow.NatCountry = String.Empty;
                patientNewRow.NatCity = String.Empty;
                patientNewRow.NatRegion = String.Empty;
                patientNewRow.NatPrish = String.Empty;

                return patientNewRow;
            }
            catch (Exception ex)
            {
                // The error number is programId followed by prgid padded to 4 digits. For example,
                // a programId of 12 gives 120270.
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64(_LogInfo.programId.ToString() + prgid.ToString().PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }
        #endregion


        #region funções validação
        /// <summary>
        /// Runs the rules attached by readSettings. Each failing control gets a critical icon on
        /// its right with "campo obrigatório", and the overall result from Validate is returned.
        /// </summary>
        public bool checkMustFields()
        {
            bool _validationResult = dxValidationProvider.Validate();

            foreach (Control item in dxValidationProvider.GetInvalidControls())
            {
                dxErrorProvider.SetIconAlignment(item, ErrorIconAlignment.MiddleRight);
                dxErrorProvider.SetError(item, "campo obrigatório", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }

            return _validationResult;
        }
        #endregion

        #region funções outros donos
        /// <summary>
        /// Adds one link row and sends only the Added rows to the database. populateOtherOwners ran
        /// AcceptChanges earlier, so that set is just this new row. On success the links are
        /// reloaded and the grid is rebuilt. A result of 0 or less shows an error box, and an
        /// exception is reported with code 719.
        /// </summary>
        public void saveAddAnimalOwner(long patientID, long clientSupplierID)
        {
            string step = "1";
            try
            {
                ClientsSuppliersPatientRow newRow = _OtherOwners.NewClientsSuppliersPatientRow();
                newRow.Patient_ID = patientID;
                newRow.ClientSupplier_ID = clientSupplierID;
                step = "2";
                _OtherOwners.AddClientsSuppliersPatientRow(newRow);

                step = "3";
                long result = posAccessBD.setClientsSuppliersPatient(_LogInfo, (ClientsSuppliersPatientDataTable)_OtherOwners.GetChanges(DataRowState.Added));
                if (result > 0)
                {
                    step = "3.1";
                    // The table is cleared and then replaced with a fresh copy from the database,
                    // so the new link carries its stored values.
                    _OtherOwners.Clear();
                    _OtherOwners = posAccessBD.getClientsSuppliersPatient(_LogInfo, patientID, 1);

                    // Filters out the main owner again, because the reload returns all links of
                    // the animal.
                    populateOtherOwners(_ClientSupplierID);
                }
                else
                    XtraMessageBox.Show("Ocorreu um erro na associação de novo dono", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, 719, ex.Message, step, "saveAddAnimalOwner()");
            }
        }
        #endregion



        #region eventos

        /// <summary>
        /// Rebuilds the breed list for the chosen species. For a breed Value "7|A", breed "A" is
        /// listed only when the selected species has ID "7". A Value without '|' throws at
        /// parts[1]. An index of -1 exits early and keeps the current list.
        /// </summary>
        private void comboBoxEdit_Species_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cBox = sender as ComboBoxEdit;
            if (cBox.SelectedIndex == -1)
                return;

            // The species ID is found by matching the shown text against Value. The placeholder
            // matches nothing, so the ID is null and no breed is listed.
            string idEspecie = _EnumsSpeciesType.Where(w => w["Value"].ToString() == cBox.SelectedItem.ToString()).Select(x => x["ID"]?.ToString()).FirstOrDefault();

            // The breed text is cleared so that a breed of the previous species does not stay
            // selected.
            comboBox_Breed.Text = String.Empty;
            comboBox_Breed.Properties.Items.Clear();
            comboBox_Breed.Properties.Items.Add("(Sem Raça)");
            foreach (EnumsRow r in _EnumsBreedType)
            {
                string[] parts = r.Value.ToString().Split('|');
                string speciesId = parts[0];
                string breed = parts[1];
                if (speciesId == idEspecie)
                    comboBox_Breed.Properties.Items.Add(breed);
            }
        }

        #region readSettings
        /// <summary>
        /// A single IsNotBlank rule is shared by every field it is attached to. A field becomes
        /// required only when its settings row has Value exactly "on"; any other value or a missing
        /// row leaves it optional.
        /// </summary>
        private void readSettings()
        {
            #region regras de controlo combobox
            ConditionValidationRule condition = new ConditionValidationRule();
            condition.ConditionOperator = ConditionOperator.IsNotBlank;
            condition.ErrorText = "campo obrigatório";
            #endregion

            foreach (SettingsRow r in _dtSettings.Rows)
            {
                switch (r.ID)
                {
                    case (int)SettingsRegistryEnum.CadUtente_Nome:
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(textEdit_Name, condition);
                        break;
                    case (int)SettingsRegistryEnum.CadPatients_Especie:
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(comboBoxEdit_Species, condition);
                        break;
                    case (int)SettingsRegistryEnum.CadPatients_Raca:
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(comboBox_Breed, condition);
                        break;
                    case (int)SettingsRegistryEnum.CadPatients_Afiliate:
                        // textEdit_Afiliate is hidden and is filled only by clicking a radio in
                        // the owners grid. Requiring it therefore means a default owner must be
                        // chosen.
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(textEdit_Afiliate, condition);
                        break;
                    case (int)SettingsRegistryEnum.CadUtente_Sexo:
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(comboBoxEdit_Sex, condition);
                        break;
                    case (int)SettingsRegistryEnum.CadPatients_DataNasc:
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(dateEdit_Birthday, condition);
                        break;
                    case (int)SettingsRegistryEnum.CadPatients_Chip:
                        if (r.Value == "on")
                            dxValidationProvider.SetValidationRule(textEdit_ChipNumber, condition);
                        break;
                }
            }
        }
        #endregion

        #region eventos de alteração na tabela
        /// <summary>
        /// Hooked to ColumnChanged of the conventions table, so any edit in that grid marks the
        /// host form as changed.
        /// </summary>
        private void tableColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            int prgId = 727;
            string step = "0";

            try
            {
                step = "1";

                setHeader();
            }
            catch (Exception ex)
            {
                // prgId padded to 4 digits and converted again, so "0727" becomes 727.
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

        }
        #endregion

        #region setHeader
        /// <summary>
        /// Appends " *" to the host form's title only once. In read-only mode _xForm is null, the
        /// exception is swallowed, and the title stays as it is.
        /// </summary>
        private void setHeader()
        {
            int prgId = 728;
            string step = "0";

            try
            {
                step = "1";

                if (!_xForm.Text.EndsWith(" *"))
                    _xForm.Text += " *";
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region controlos de edição das convenções

        private void repositoryItemLookUpEdit1_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Runs while a convention cell changes, and e.Value holds the convention ID. It returns
        /// early on a null value, when the clinic has no cached list in
        /// hsConventions4ComboJustActives, or when the ID is not in that list.
        /// </summary>
        private void gridView_convencoes_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int prgId = 721;
            string step = "0";

            try
            {
                step = "1";
                if (e.Value == null)
                    return;

                string val = e.Value.ToString();

                if (_LogInfoTables.hsConventions4ComboJustActives[_LogInfo.ClinicsLocations_ID] == null)
                    return;

                if (((ConventionsDataTable)_LogInfoTables.hsConventions4ComboJustActives[_LogInfo.ClinicsLocations_ID]).FindByID(val) == null)
                    return;

                step = "2";
                // When CopyNUtente4NBenef is null, the cached convention gets false and the row's
                // NBenef is cleared.
                if (((ConventionsDataTable)_LogInfoTables.hsConventions4ComboJustActives[_LogInfo.ClinicsLocations_ID]).FindByID(val).IsCopyNUtente4NBenefNull())
                {
                    ((ConventionsDataTable)_LogInfoTables.hsConventions4ComboJustActives[_LogInfo.ClinicsLocations_ID]).FindByID(val).CopyNUtente4NBenef = false;
                    gridView_convencoes.SetRowCellValue(e.RowHandle, "NBenef", string.Empty);
                }

                step = "3";
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void gridView_convencoes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Colours only the Validade column: red once the date has passed, black otherwise. An
        /// empty cell keeps its default colour.
        /// </summary>
        private void gridView_convencoes_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            int prgId = 722;
            string step = "0";

            try
            {
                step = "1";
                GridView view = sender as GridView;

                step = "2";
                if (e.Column.FieldName == "NBenefValidade")
                {
                    step = "2.1";
                    if (string.IsNullOrEmpty(view.GetRowCellDisplayText(e.RowHandle, view.Columns["NBenefValidade"])))
                        return;

                    step = "2.2";
                    // The date is parsed back from the cell's display text, so it relies on the
                    // display format being readable in the current culture.
                    DateTime dataValidadeRow = Convert.ToDateTime(view.GetRowCellDisplayText(e.RowHandle, view.Columns["NBenefValidade"]));
                    dataValidadeRow = dataValidadeRow.AddMinutes(59);

                    step = "2.3";
                    // Adding 59 minutes and 23 hours makes the date valid until 23:59 of its own
                    // day. A validity of day D at 00:00 turns red only after D 23:59 compared with
                    // dateNow.
                    if (dataValidadeRow.AddHours(23).CompareTo(_LogInfo.dateNow) < 0)
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                    else
                        e.Appearance.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        private void gridControl_convencoes_Paint(object sender, PaintEventArgs e)
        {
            int prgId = 723;
            string step = "0";

            try
            {
                step = "1";
                // Attached to the paint of the grid's embedded navigator. It draws a 2-pixel
                // SteelBlue frame at the bounds of the focused data row.
                GridViewInfo gridViewInfo = gridView_convencoes.GetViewInfo() as GridViewInfo;
                int rowHandle = gridView_convencoes.FocusedRowHandle;

                // Nothing is drawn when the focus is not on a data row or the row has no row info,
                // such as when it is scrolled out of view.
                if (!gridView_convencoes.IsDataRow(rowHandle))
                    return;

                step = "2";
                GridRowInfo rowInfo = gridViewInfo.GetGridRowInfo(rowHandle);
                if (rowInfo == null)
                    return;

                step = "3";
                System.Drawing.Rectangle r = rowInfo.DataBounds;
                System.Drawing.Pen p = new Pen(System.Drawing.Color.SteelBlue, 2);
                e.Graphics.DrawRectangle(p, r);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Right-click only. An empty grid offers just "Adicionar". A grid with rows offers
        /// "Adicionar" and "Apagar" when the selected handle is 0 or more.
        /// </summary>
        private void gridControl_convencoes_MouseClick(object sender, MouseEventArgs e)
        {
            int prgId = 724;
            string step = "0";

            try
            {
                step = "1";
                if (e.Button == MouseButtons.Right)
                {
                    step = "1.1";
                    ContextMenuStrip menu = new ContextMenuStrip();
                    // The handles of the selected rows are joined as text and parsed. A single
                    // selected row with handle 2 gives 2, and a handle of -1 gives -1, so the menu
                    // is left empty. No selection gives an empty string, which throws and is
                    // reported.
                    int conta = int.Parse(gridView_convencoes.DataRowCount.ToString());

                    step = "1.2";
                    if (conta != 0)
                    {
                        step = "1.2.1";
                        int[] selectedRowHandles = gridView_convencoes.GetSelectedRows();
                        string resultadoInt = "";
                        foreach (int row in selectedRowHandles)
                            resultadoInt += row.ToString();

                        step = "1.2.2";
                        long valor = long.Parse(resultadoInt);
                        if (valor >= 0)
                        {
                            // Each item's Name equals its caption, and Menu_ItemClicked switches
                            // on that Name.
                            menu.Items.Add("Adicionar", posUtils.resizeImage(imgToolBar.add, new Size(16, 16))).Name = "Adicionar";
                            menu.Items.Add("Apagar", posUtils.resizeImage(imgToolBar.delete, new Size(16, 16))).Name = "Apagar";
                        }
                    }
                    else if (conta == 0)
                        menu.Items.Add("Adicionar", posUtils.resizeImage(imgToolBar.add, new Size(16, 16))).Name = "Adicionar";

                    step = "1.3";
                    menu.Show(gridControl_convencoes, new Point(e.X, e.Y));

                    step = "1.4";
                    // A new menu is built on every click, so the handler belongs only to this
                    // menu.
                    menu.ItemClicked += new ToolStripItemClickedEventHandler(Menu_ItemClicked);
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// "Adicionar" appends a blank convention row for _AnimalID to DtPatientConventions, and
        /// the bound grid shows it. "Apagar" deletes the selected grid rows.
        /// </summary>
        private void Menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int prgId = 725;
            string step = "0";

            try
            {
                step = "1";
                // When the grid has rows, the selected handles are parsed the same way as in the
                // menu. Without a selection this throws before either action runs.
                int conta = int.Parse(gridView_convencoes.DataRowCount.ToString());

                if (conta != 0)
                {
                    step = "1.1";
                    int[] selectedRowHandles = gridView_convencoes.GetSelectedRows();
                    string resultadoInt = "";
                    foreach (int row in selectedRowHandles)
                        resultadoInt += row.ToString();

                    step = "1.2";
                    long idrow = long.Parse(resultadoInt);

                    step = "1.3";
                    switch (e.ClickedItem.Name.ToString())
                    {
                        case "Adicionar":
                            step = "1.3.1";

                            PatientConventionsRow newRow = DtPatientConventions.NewPatientConventionsRow();
                            newRow.Patient_ID = _AnimalID;

                            DtPatientConventions.Rows.Add(newRow);
                            break;
                        case "Apagar":
                            step = "1.3.2";

                            gridView_convencoes.DeleteSelectedRows();
                            break;
                    }
                }
                else if (conta == 0)
                {
                    step = "1.4";
                    switch (e.ClickedItem.Name.ToString())
                    {
                        case "Adicionar":
                            step = "1.4.1";
                            PatientConventionsRow newRow = DtPatientConventions.NewPatientConventionsRow();
                            newRow.Patient_ID = _AnimalID;

                            DtPatientConventions.Rows.Add(newRow);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region getPatientConventionsList
        /// <summary>
        /// Replaces DtPatientConventions with the animal's conventions for the current clinic
        /// location. It then hooks ColumnChanged so edits mark the form title and makes the table
        /// the grid's source.
        /// </summary>
        private void getPatientConventionsList(long Id)
        {
            int prgId = 726;
            string step = "0";

            try
            {
                DtPatientConventions.Clear();

                step = "1";
                DtPatientConventions = posAccessBD.getPatientConventions(_LogInfo, Id, _LogInfo.ClinicsLocations_ID);
                DtPatientConventions.ColumnChanged += new DataColumnChangeEventHandler(tableColumnChanged);
                gridControl_convencoes.DataSource = DtPatientConventions;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64((prgId.ToString()).PadLeft(4, '0')), ex.Message, step, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region controlos de edição da tabela de selecionar os donos
        /// <summary>
        /// Filters the people list by the search text and opens the popup. Text shorter than 3
        /// characters after trimming closes the popup and resets the background to white.
        /// </summary>
        private void popupContainerEdit_search_owners_EditValueChanged(object sender, EventArgs e)
        {
            string filter = string.Empty;

            try
            {
                if (popupContainerEdit_search_owners.Text.Trim() == string.Empty || popupContainerEdit_search_owners.Text.Trim().Length < 3)
                {
                    popupContainerEdit_search_owners.BackColor = Color.White;
                    popupContainerEdit_search_owners.ClosePopup();
                }
                else
                {
                    if (_Clients == null || _Clients.Rows.Count <= 0)
                        return;

                    popupContainerEdit_search_owners.BackColor = Color.LemonChiffon;

                    // Single quotes and '[' are removed so they cannot end the LIKE pattern. For
                    // "ana" the filter becomes "(Name LIKE '%ana%' OR NIF LIKE '%ana%' OR
                    // PhoneNumber LIKE '%ana%')".
                    string search = popupContainerEdit_search_owners.Text.Replace("'", "").Replace("[", "");
                    filter += "(Name LIKE '%" + search + "%' OR ";
                    filter += "NIF LIKE '%" + search + "%' OR ";
                    filter += "PhoneNumber LIKE '%" + search + "%')";
                    _Clients.DefaultView.RowFilter = filter;

                    gridView_search_owners.ClearSelection();
                    popupContainerEdit_search_owners.ShowPopup();
                    // Focus goes back to the search box so the user can keep typing while the
                    // popup is open.
                    if (!_isReadOnly)
                        popupContainerEdit_search_owners.Focus();
                }
            }
            catch (Exception ex)
            {
                // Reports the error with code 717 and the filter built so far as the step.
                posAccessBD.msgBox(_LogInfo, 717, ex.Message, filter, "textEdit_product_search_EditValueChanged()");
            }
        }

        /// <summary>
        /// A single click on a search result picks that person.
        /// </summary>
        private void gridView_search_owners_RowClick(object sender, RowClickEventArgs e)
        {
            selectOwnerToAdd(e.RowHandle);
        }

        private void selectOwnerToAdd(int rowIndex)
        {
            try
            {
                // Negative handles are not data rows and are ignored.
                if (rowIndex < 0)
                    return;

                DataRow dr = ((DataRowView)gridView_search_owners.GetRow(rowIndex)).Row;
                // Column 0 of _Clients is ID, set by the column order used in the constructor.
                long clientSupplierID = Convert.ToInt64(dr[0]);

                // The owner link is saved at once only in edit mode, where the search shows, and
                // only for an animal already stored. Otherwise the pick just clears the search.
                if (_isReadOnly == false && _AnimalID > 0)
                    saveAddAnimalOwner(_AnimalID, clientSupplierID);

                // Clearing the text raises the search handler. It sees fewer than 3 characters and
                // closes the popup.
                popupContainerEdit_search_owners.Text = string.Empty;
                popupContainerEdit_search_owners.Focus();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, 718, ex.Message, string.Empty, "selectOwnerToAdd()");
            }
        }
        #endregion

        #region populateOtherOwners()
        /// <summary>
        /// Removes the rows of the given owner and commits the change with AcceptChanges. The
        /// removed rows are then gone for good and are never sent back by GetChanges.
        /// </summary>
        private void populateOtherOwners(long clientSupplier_ID)
        {
            foreach (ClientsSuppliersPatientRow r in _OtherOwners)
            {
                if (r.ClientSupplier_ID == clientSupplier_ID)
                {
                    r.Delete();
                    continue;
                }
            }

            _OtherOwners.AcceptChanges();

            gridControl_otherOwners.DataSource = _OtherOwners;

            GridView gv = gridView_otherOwners;
            // The row whose DefaultOwner is 1 gets the focus and becomes the checked radio. Both
            // PrevCheckedRow and CheckedRow are reset from it.
            int rowHandle = gv.LocateByValue("DefaultOwner", 1);
            gv.FocusedRowHandle = rowHandle;
            PrevCheckedRow = rowHandle;
            CheckedRow = gv.GetRow(rowHandle);
        }
        #endregion

        #region Check toggle logic

        /// <summary>
        /// Emulates a radio group in the unbound column, because that column does not allow
        /// editing. A click on the radio cell of another row moves the check there.
        /// </summary>
        private void gridView1_Click(object sender, System.EventArgs e)
        {
            if (_isReadOnly)
                return;

            GridView gridView = sender as GridView;

            var pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);

            if (!info.InRowCell || info.Column.FieldName != "UnboundChecked"
               || info.RowHandle == PrevCheckedRow)
                return;

            CheckedRow = gridView.GetRow(info.RowHandle);
            // Both the old and the new row are refreshed so the grid asks
            // gridView1_CustomUnboundColumnData for their values again.
            gridView.RefreshRow(PrevCheckedRow);
            PrevCheckedRow = info.RowHandle;
            gridView.RefreshRow(PrevCheckedRow);

            // The focused row's ID is written to the hidden box. Its binding copies it into
            // DtPatient.Afiliate, and preparaRowSaveAdd saves it as the default owner.
            textEdit_Afiliate.EditValue = gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID").ToString();
            textEdit_Afiliate.Refresh();
        }

        /// <summary>
        /// Supplies values only on read. The cell is true only for the row object equal to
        /// CheckedRow, so at most one radio shows as checked.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "UnboundChecked")
            {
                if (e.IsGetData)
                    e.Value = e.Row == CheckedRow;
            }
        }
        #endregion

        /// <summary>
        /// A double-click on an owner's name opens program "92" for that owner's ID on the form
        /// above the parent form. Nothing happens when the control has no parent form.
        /// </summary>
        private void gridView_otherOwners_DoubleClick(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            var pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);

            if (info.InRowCell && info.Column.FieldName == "Name")
            {

                string Id = gridView.GetRowCellValue(gridView.FocusedRowHandle, "ID").ToString();
                if (ParentForm != null)
                    posUtils.openProgram(ParentForm.ParentForm, "92", Id);
            }
        }

        /// <summary>
        /// Finds the host form only in edit mode. It tries five levels up first and eight levels up
        /// when that cast fails; otherwise _xForm stays null.
        /// </summary>
        private void ucAnimalData_Load(object sender, EventArgs e)
        {
            if (_isReadOnly == false)
            {
                // xtraform
                try
                {
                    _xForm = (XtraForm)this.Parent.Parent.Parent.Parent.Parent;
                }
                catch (Exception)
                {
                    _xForm = (XtraForm)this.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent;
                }
            }
        }
        #endregion
    }
}
