/*
 * Shows one patient medication entry in a dialog and lets its status, posology and reason be
 * edited. Load sets the button images and starts a BackgroundWorker that fetches status enums, the
 * staff member and existing recurrences. When the worker completes, a recurrence control is built
 * into the right-hand group and SetData fills every label from the row and the extra information.
 * Footer buttons switch _isEditing through ManageEditing or close the dialog with No or OK.
 * GetDadosToSave, when called, copies the edited values back into the row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dordebex.Controls;
using Dordebex.Data_Objects;
using Dordebex.Helpers;
using static Dordebex.posObjects;
using System;
using System.ComponentModel;
using System.Linq;

namespace Dordebex.Controls
{
    public partial class xFormMedicamentoViewer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read only when the recurrence control is built after the worker finishes, so it must be
        /// set before Load runs.
        /// </summary>
        public dbTITANIUM.SettingsDataTable dtSettings = new dbTITANIUM.SettingsDataTable();

        public logInfo LogInfo;
        public logIngoTables LogInfoTables;

        /// <summary>
        /// First part of every error code; for example programId 12 and methodId 5 give "12" +
        /// "0005", reported as 120005.
        /// </summary>
        public long programId = 0;

        /// <summary>
        /// Starts false; ManageEditing turns this into the read-only state of the editors and the
        /// visibility of the footer buttons.
        /// </summary>
        private bool _isEditing = false;
        /// <summary>
        /// Same row object the caller passed in, so GetDadosToSave writes into the caller's table
        /// directly.
        /// </summary>
        private dbTITANIUM.PatientMedicamentosRow _RowPatientMedicamentos = null;
        private ExtraMedInf _ExtraMedicationInformation = null;
        /// <summary>
        /// Stays empty when the row's ID is 0 or less, because the worker only queries recurrences
        /// for a positive ID.
        /// </summary>
        private dbTITANIUM.PatientMedicamentosRecorrenciasDataTable _dtPatientMedicamentosRecorrencias = new dbTITANIUM.PatientMedicamentosRecorrenciasDataTable();

        private dbTITANIUM.EnumsDataTable _dtEnumsMedicationsStatus = new dbTITANIUM.EnumsDataTable();
        private dbTITANIUM.StaffDataTable _dtStaff = new dbTITANIUM.StaffDataTable();
        private dbTITANIUM.PatientDataTable _dtPatient = new dbTITANIUM.PatientDataTable();
        private dbTITANIUM.PatientMedicamentosDataTable _dtPatientMedicamentos = new dbTITANIUM.PatientMedicamentosDataTable();

        /// <summary>
        /// Only stores references; all loading waits for Load. dtPatient must hold at least one
        /// row, since its first row is handed to the recurrence control.
        /// </summary>
        public xFormMedicamentoViewer(dbTITANIUM.PatientMedicamentosRow RowPatientMedicamentos, ExtraMedInf ExtraMedicationInformation, dbTITANIUM.PatientDataTable dtPatient, dbTITANIUM.PatientMedicamentosDataTable dtPatientMedicamentos)
        {
            InitializeComponent();

            _RowPatientMedicamentos = RowPatientMedicamentos;
            _ExtraMedicationInformation = ExtraMedicationInformation;
            _dtPatient = dtPatient;
            _dtPatientMedicamentos = dtPatientMedicamentos;
        }

        private void xFormMedicamentoViewer_Load(object sender, EventArgs e)
        {
            int methodId = 1;
            string PageId = "0";

            try
            {
                PageId = "1";
                pE_Medicamento.Image = imgToolBar.medicamentos;

                // Indexes 0 to 3 follow the designer order remove, cancelInformations,
                // alterInformations, confirm; ManageEditing relies on the same order.
                bE_Footer.Properties.Buttons[0].ImageOptions.Image = posUtils.resizeImage(imgToolBar.delete, new System.Drawing.Size(24, 24));
                bE_Footer.Properties.Buttons[1].ImageOptions.Image = posUtils.resizeImage(imgToolBar.cancel, new System.Drawing.Size(24, 24));
                bE_Footer.Properties.Buttons[2].ImageOptions.Image = posUtils.resizeImage(imgToolBar.edit, new System.Drawing.Size(24, 24));
                bE_Footer.Properties.Buttons[3].ImageOptions.Image = posUtils.resizeImage(imgToolBar.check, new System.Drawing.Size(24, 24));

                PageId = "2";
                // The guard avoids starting the worker a second time while it is still running,
                // which BackgroundWorker rejects with an exception.
                if (!bgGeral.IsBusy)
                    bgGeral.RunWorkerAsync();
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Runs off the UI thread and touches no control; results go into fields that
        /// RunWorkerCompleted and SetData read afterwards. An exception here is caught, so the
        /// completion handler still runs with whatever was loaded.
        /// </summary>
        private void bgGeral_DoWork(object sender, DoWorkEventArgs e)
        {
            int methodId = 2;
            string PageId = "0";

            try
            {
                PageId = "1";
                _dtEnumsMedicationsStatus = posAccessBD.getEnums(LogInfo, "MedicationStatus");

                PageId = "2";
                _dtStaff = posAccessBD.getStaff(LogInfo, _RowPatientMedicamentos.StaffID);

                PageId = "3";
                // A non-positive ID means the entry has no stored recurrences to fetch.
                if (_RowPatientMedicamentos.ID > 0)
                    _dtPatientMedicamentosRecorrencias = posAccessBD.getPatientMedicamentosRecorrenciasByMedicamentoID(LogInfo, _RowPatientMedicamentos.ID);
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Runs after DoWork, on the thread that started the worker, so controls can be created and
        /// filled here.
        /// </summary>
        private void bgGeral_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            int methodId = 3;
            string PageId = "0";

            try
            {
                PageId = "1";
                EntryPoints entryPoints = new EntryPoints();
                {
                    entryPoints.LogInfo = LogInfo;
                    entryPoints.LogInfoTables = LogInfoTables;
                    entryPoints.dtSettings = dtSettings;
                    entryPoints.programId = programId;
                    entryPoints.TableId = null;
                    entryPoints.PrescricoesRapidas = false;
                }

                PageId = "2";
                // First() throws if dtPatient is empty; the catch then skips the docking and
                // SetData, leaving the designer placeholder texts on screen.
                XtraPatientMedicamentosRecorrencia recorrencias = new XtraPatientMedicamentosRecorrencia(entryPoints, _dtPatient.First(), _RowPatientMedicamentos.ID, _dtPatientMedicamentos, _dtPatientMedicamentosRecorrencias);

                PageId = "3";
                recorrencias.Dock = System.Windows.Forms.DockStyle.Fill;

                PageId = "4";
                gC_Recorrencia.Controls.Add(recorrencias);

                PageId = "5";
                // Called last so the labels use the data the worker loaded.
                SetData();
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }

        private void bE_Footer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int methodId = 4;
            string PageId = "0";

            try
            {
                // Cases match the designer button captions exactly; renaming a caption silently
                // disables its case.
                switch (e.Button.Caption)
                {
                    case "remove":
                        // Setting DialogResult on a modal form closes it and returns No to the
                        // caller.
                        this.DialogResult = System.Windows.Forms.DialogResult.No;
                        break;

                    case "cancelInformations":
                        _isEditing = false;
                        // The row is only changed by GetDadosToSave, so reloading from it discards
                        // anything typed since editing began.
                        SetData();
                        ManageEditing();
                        break;

                    case "alterInformations":
                        _isEditing = true;
                        ManageEditing();
                        break;

                    case "confirm":
                        _isEditing = false;
                        ManageEditing();

                        // Closes with OK but does not copy the edits; GetDadosToSave must be
                        // called to move them into the row.
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        break;
                }
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Rebuilds every displayed value from the row and the extra information; used for the
        /// first fill and to undo edits.
        /// </summary>
        private void SetData()
        {
            int methodId = 5;
            string PageId = "0";

            try
            {
                PageId = "1";
                lUE_MedicamentoStatus.Properties.DataSource = _dtEnumsMedicationsStatus;

                PageId = "2";
                // For a DCI entry the package description takes the name's place and no
                // registration number is shown.
                if (_RowPatientMedicamentos.isDCI)
                {
                    lC_Medicamento.Text = _ExtraMedicationInformation.Embalagem;
                    lC_NRegisto.Text = string.Empty;
                }
                else
                {
                    lC_Medicamento.Text = _ExtraMedicationInformation.NomeMedicamento;
                    lC_NRegisto.Text = _RowPatientMedicamentos.MedNumRegisto;
                }
                lC_CNPEM.Text = _RowPatientMedicamentos.CNPEM.ToString();
                // Shown as day-month-year with a 24-hour time, e.g. "dd-MM-yyyy HH:mm" gives
                // two-digit parts separated by dashes.
                lC_Registado.Text = _RowPatientMedicamentos.RegisterDate.ToString("dd-MM-yyyy HH:mm");
                lUE_MedicamentoStatus.EditValue = _RowPatientMedicamentos.StatusID;

                PageId = "3";
                lC_Dosagem.Text = _ExtraMedicationInformation.Dosagem;
                // Only an exact "N" shows "Não"; any other value, including null or empty, shows
                // "Sim".
                lC_Generico.Text = _ExtraMedicationInformation.Generico == "N" ? "Não" : "Sim";
                lC_DCI.Text = _ExtraMedicationInformation.isDci ? "Sim" : "Não";
                lC_FormaFarmaceutica.Text = _ExtraMedicationInformation.FormaFarmaceutica;
                lC_SubstanciaAtiva.Text = _ExtraMedicationInformation.SubstanciaAtiva;
                // An IDDiploma of 0 stands for no diploma, so the description is blanked.
                lC_Diploma.Text = _ExtraMedicationInformation.IDDiploma == 0 ? string.Empty : _ExtraMedicationInformation.DiplomaDescr;
                lC_Excecao.Text = _ExtraMedicationInformation.Excecao == null ? string.Empty : _ExtraMedicationInformation.Excecao;

                PageId = "4";
                rTB_Posologia.Text = _RowPatientMedicamentos.IsPosologiaNull() ? string.Empty : _RowPatientMedicamentos.Posologia;

                PageId = "5";
                rTB_Motivo.Text = _RowPatientMedicamentos.IsMotiveNull() ? string.Empty : _RowPatientMedicamentos.Motive;

                PageId = "6";
                // Throws when getStaff returned no rows; the catch then leaves the responsible
                // label unchanged. Title "Dr.", name "N" and certificate "C1" give "Dr. N" with
                // "C1" on the next line.
                string fullName = _dtStaff[0].IsTitleNull() ? _dtStaff[0].Name : _dtStaff[0].Title + " " + _dtStaff[0].Name;
                string numberOrder = _dtStaff[0].IsProfissionalCertNull() ? string.Empty : _dtStaff[0].ProfissionalCert;
                lC_Responsavel.Text = string.IsNullOrEmpty(numberOrder) ? fullName : fullName + Environment.NewLine + numberOrder;
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Editing enables the status, posology and reason editors and the recurrence group, shows
        /// cancel and confirm, and hides alter; leaving editing reverses each of these.
        /// </summary>
        private void ManageEditing()
        {
            int methodId = 6;
            string PageId = "0";

            try
            {
                lUE_MedicamentoStatus.ReadOnly = !_isEditing;
                rTB_Posologia.ReadOnly = !_isEditing;
                rTB_Motivo.ReadOnly = !_isEditing;
                // Disabling the group also disables the recurrence control docked inside it.
                gC_Recorrencia.Enabled = _isEditing;

                bE_Footer.Properties.Buttons[1].Visible = _isEditing;
                bE_Footer.Properties.Buttons[2].Visible = !_isEditing;
                bE_Footer.Properties.Buttons[3].Visible = _isEditing;
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }

        /// <summary>
        /// Copies only status, posology and reason into the row; other fields stay as loaded.
        /// </summary>
        public void GetDadosToSave()
        {
            int methodId = 7;
            string PageId = "0";

            try
            {
                // A null EditValue converts to 0, so a cleared status is stored as 0.
                _RowPatientMedicamentos.StatusID = Convert.ToInt64(lUE_MedicamentoStatus.EditValue);
                // Empty editors store empty strings, not nulls, which SetData shows the same way
                // when reloading.
                _RowPatientMedicamentos.Posologia = rTB_Posologia.Text;
                _RowPatientMedicamentos.Motive = rTB_Motivo.Text;
            }
            catch (Exception ex) { posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + methodId.ToString().PadLeft(4, '0')), ex.Message, PageId, System.Reflection.MethodBase.GetCurrentMethod().Name); }
        }
    }
}
