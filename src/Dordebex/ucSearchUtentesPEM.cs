/*
 * Provides a patient lookup with two modes: a query to the RNU SOAP service by utente number or
 * CESD number, and an embedded ucSearchPatient whose selected patient ID is loaded from the local
 * database. On Load the service client and icons are set up, then bgGeral builds the search
 * control. When the worker completes, the control is docked into pC_SearchPatientControl and the
 * briveVex mode is selected; an iReceita passed as tableId loads its patient at once. Either path
 * raises UtenteResponse with exactly one of utenteRNU or utenteMED set. Each handler reports
 * exceptions through posAccessBD.msgBox with a code built from programId and its own counter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dordebex.servRNUServicosPEM;

/// <summary>
/// Esta User Control faz a pesquisa de utentes através do RNU.
/// Para tal, implementa o web service rnuService
/// </summary>
namespace Dordebex
{
    public partial class ucSearchUtentesPEM : DevExpress.XtraEditors.XtraUserControl
    {
        #region variáveis privadas
        /// <summary>
        /// Same name as its type; stays null until bgGeral's DoWork builds it, so every later use
        /// checks for null first.
        /// </summary>
        private ucSearchPatient ucSearchPatient = null;
        /// <summary>
        /// Created by InicializaServRNUServicosPEM during Load; setPesquisa() calls it, so it must
        /// not run before Load.
        /// </summary>
        private ServicosPEM _servServicosPEM;
        private posObjects.logInfo LogInfo;
        private posObjects.logIngoTables LogInfoTables;
        /// <summary>
        /// Used only when it is a posObjects.iReceita, whose PatientId is searched as soon as the
        /// search control is ready.
        /// </summary>
        private object TableId;
        private dbTITANIUM.SettingsDataTable dtSettings;
        private Boolean rnuWorking = true;
        private long programId = 0;
        #endregion
        /// <summary>
        /// Evento emitido quando um utente é encontrado, enviando para o invocador as respectivas variáveis
        /// dbTITANIUM.PatientRow utenteMED e ConsultaUtente_Output utenteRNU
        /// </summary>
        public event EventHandler<UtenteArgs> UtenteResponse;

        /// <summary>
        /// In every raise shown, one of utenteMED and utenteRNU holds the result and the other is
        /// null; isRNU copies the mode radio's value at that moment.
        /// </summary>
        public class UtenteArgs : EventArgs
        {
            public bool isRNU { get; set; }
            public dbTITANIUM.PatientRow utenteMED { get; set; }
            public Dordebex.servRNUServicosPEM.ConsultaUtente_Output utenteRNU { get; set; }
        }
        /// <summary>
        /// Only stores its arguments; no service client or worker exists until the Load event.
        /// </summary>
        public ucSearchUtentesPEM(posObjects.logInfo logInfo, posObjects.logIngoTables logInfoTables, dbTITANIUM.SettingsDataTable DtSettings, long ProgramID, Object tableId)
        {
            InitializeComponent();
            LogInfo = logInfo;
            LogInfoTables = logInfoTables;
            dtSettings = DtSettings;
            programId = ProgramID;
            TableId = tableId;
        }
        /// <summary>
        /// Runs service setup first, so if that throws, the icons and the worker are skipped and
        /// error_local still reads "0" in the report.
        /// </summary>
        private void ucSearchUtentes_Load(object sender, EventArgs e)
        {
            // The error code concatenates programId and this counter padded to four digits;
            // programId 12 with counter 1 gives "120001", reported as 120001.
            Int32 v_error_counter = 1;
            String error_local = "0";
            try
            {
                InicializaServRNUServicosPEM();
                error_local = "1";
                pE_NUtente.Image = posUtils.resizeImage(imgPrograms.id54, new Size(16, 16));
                lC_Info.Appearance.Image = posUtils.resizeImage(imgPrograms.id46, new Size(16, 16));
                sB_Pesquisar.Image = posUtils.resizeImage(imgToolBar.next, new Size(24, 24));
                error_local = "2";

                // RunWorkerAsync throws if the worker is already running, so a repeated Load
                // starts no second run.
                if (!bgGeral.IsBusy)
                    bgGeral.RunWorkerAsync();
            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// INICIA o objeto que permitirá fazer os pedidos ao webservice do RNU
        /// </summary>
        private void InicializaServRNUServicosPEM()
        {
            // Instancia o ServRNU            
            _servServicosPEM = new ServicosPEM();
            // For any client other than "10000000", the endpoint is rebuilt; otherwise the proxy
            // keeps the Url it already has.
            if (LogInfo.clientId != "10000000")
            {
                // For clientId "123", this appends "/WebServices_123/pem/rnuServicosPEM.asmx" to
                // serverUrl.
                _servServicosPEM.Url = LogInfo.serverUrl + "/WebServices_" + LogInfo.clientId + "/pem/rnuServicosPEM.asmx";
            }
            //Inicializar os parametros da Classe RnuService.AutenticationSoapHeader()
            AutenticationSoapHeader myHeaderValue = new AutenticationSoapHeader();
            myHeaderValue.Token = "<RNU_SERVICOS_PEM_TOKEN>";
            myHeaderValue.Username = LogInfo.clientId;
            // Takes the ID from the first staff row, so staffRow needs at least one row.
            myHeaderValue.Utilizador = LogInfo.staffRow[0].ID;
            myHeaderValue.ProgramaID = this.programId;
            // FindByID on the current ClinicsLocations_ID supplies the Clinic_ID sent as Empresa;
            // the header is attached to every later request from this client.
            myHeaderValue.Empresa = LogInfoTables.dtClinicsLocations.FindByID(LogInfo.ClinicsLocations_ID).Clinic_ID;
            _servServicosPEM.AutenticationSoapHeaderValue = myHeaderValue;
            //Timeout:
            _servServicosPEM.Timeout = 1800000;
        }
        /// <summary>
        /// Runs the RNU query synchronously on the UI thread from the search button, so the form
        /// waits for the reply or the 1800000 ms (30 minute) timeout.
        /// </summary>
        private void setPesquisa()
        {
            Int32 v_error_counter = 3;
            String error_local = "0";
            try
            {
                error_local = "1";
                Boolean presquisaNumUtente = true;
                string numeroUtente = string.Empty;
                string numeroBeneficiario = string.Empty;
                // Exactly one field must be filled: utente number alone sets the flag true, CESD
                // number alone sets it false, and both or neither returns without a request.
                if (!string.IsNullOrEmpty(this.tE_NUtente.Text) && string.IsNullOrEmpty(this.tE_CESDUtente.Text))
                {
                    presquisaNumUtente = true;
                    numeroUtente = this.tE_NUtente.Text;
                }
                else
                {
                    if (string.IsNullOrEmpty(this.tE_NUtente.Text) && !string.IsNullOrEmpty(this.tE_CESDUtente.Text))
                    {
                        presquisaNumUtente = false;
                        numeroUtente = this.tE_CESDUtente.Text;
                    }
                    else
                    {
                        // Não se deve poder pesquisar por ambos os campos
                        return;
                    }
                }
                // Apenas nos interessa a informação proveniente do RNU. 
                error_local = "2";
                // numeroBeneficiario is always sent empty; the CESD number travels in numeroUtente
                // with the flag false.
                Dordebex.servRNUServicosPEM.ConsultaUtente_Output outUtente =
                    this._servServicosPEM.GetPatientsRNU(presquisaNumUtente, numeroUtente, numeroBeneficiario);
                error_local = "3";
                // A null reply ends the search; otherwise it proceeds only if the code is none of
                // the first three listed and is not "100001030997", all without telling the user.
                if (!(outUtente != null
                    && outUtente.Mensagem.Codigo != "2200203001"
                    && outUtente.Mensagem.Codigo != "2000120103"
                    && outUtente.Mensagem.Codigo != "100001030999")
                    || outUtente.Mensagem.Codigo == "100001030997"
                    )
                {
                    this.rnuWorking = false;
                    return;
                }
                error_local = "4";
                // A reply with no Utente shows the service's description, with its code as the
                // caption, and raises no event.
                if (outUtente.Utente == null)
                {
                    XtraMessageBox.Show(outUtente.Mensagem.Descricao, outUtente.Mensagem.Codigo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // Raised only when someone subscribed; sB_Pesquisar is passed as the sender.
                    if (UtenteResponse != null)
                        UtenteResponse(this.sB_Pesquisar, new UtenteArgs { isRNU = Convert.ToBoolean(rG_TipoPesquisa.EditValue), utenteRNU = outUtente, utenteMED = null });
                }

            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Loads the patient row by ID and raises UtenteResponse with utenteMED set to the first
        /// row; an ID with no rows raises nothing.
        /// </summary>
        private void setPesquisa(long PatientID)
        {
            Int32 v_error_counter = 7;
            String error_local = "0";
            try
            {
                error_local = "1";
                dbTITANIUM.PatientDataTable dt_patient = new dbTITANIUM.PatientDataTable();
                dt_patient = posAccessBD.getPatient(LogInfo, PatientID);
                error_local = "2";
                if (dt_patient.Rows.Count > 0)
                    UtenteResponse(this.sB_Pesquisar, new UtenteArgs { isRNU = Convert.ToBoolean(rG_TipoPesquisa.EditValue), utenteRNU = null, utenteMED = dt_patient[0] });
            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Subscribed to ucSearchPatient.NodeSelected in DoWork, so each node picked in the
        /// embedded search loads that patient from the database.
        /// </summary>
        public void searchPatientReturnValue(object sender, ucSearchPatient.PatientIdArgs e)
        {
            Int32 v_error_counter = 8;
            String error_local = "0";
            try
            {
                error_local = "1";
                setPesquisa(e.PatientID);
            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Runs on a worker thread and only creates the local search control and subscribes to
        /// NodeSelected, on the UI thread, which owns the form's controls and shows a failure;
        /// adding it to the form waits for RunWorkerCompleted, which runs on the UI thread.
        /// </summary>
        private void bgGeral_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate
            {
                Int32 v_error_counter = 5;
                String error_local = "0";
                try
                {
                    error_local = "1";
                    this.ucSearchPatient = new ucSearchPatient(LogInfo, true, false, dtSettings);
                    // This subscription is the only link from the embedded control back to this
                    // one.
                    this.ucSearchPatient.NodeSelected += new EventHandler<ucSearchPatient.PatientIdArgs>(searchPatientReturnValue);
                }
                catch (Exception error)
                {
                    posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, "bgGeral_DoWork");
                }
            });
        }
        /// <summary>
        /// Runs on the UI thread after DoWork, so the control built there can be placed into the
        /// form here.
        /// </summary>
        private void bgGeral_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Int32 v_error_counter = 6;
            String error_local = "0";
            try
            {
                error_local = "1";
                // A search control that failed to be made was reported by DoWork.
                if (this.ucSearchPatient == null)
                    return;
                // Clearing first keeps a repeated run from stacking a second search control in the
                // panel.
                this.pC_SearchPatientControl.Controls.Clear();

                this.ucSearchPatient.Dock = DockStyle.Fill;
                error_local = "2";
                // Reaches into the child's pCE_SearchPatient so it blends into the borderless
                // white row around it.
                this.ucSearchPatient.pCE_SearchPatient.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                this.ucSearchPatient.pCE_SearchPatient.Font = new System.Drawing.Font("Tahoma", 8F);
                error_local = "3";
                this.pC_SearchPatientControl.Controls.Add(this.ucSearchPatient);
                error_local = "4";
                // false is the "Via briveVex" item, so the embedded search shows; EditValueChanged
                // switches the layout only if the value actually changes.
                this.rG_TipoPesquisa.EditValue = false;
                error_local = "5";
                // A prescription context skips manual search: its PatientId goes straight to
                // setPesquisa(long), raising UtenteResponse during startup.
                if (TableId != null && (TableId is posObjects.iReceita))
                {
                    this.rG_TipoPesquisa.EditValue = false;
                    setPesquisa(((posObjects.iReceita)TableId).PatientId);
                }
            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// pC_RNU and pC_briveVex both fill the same group area, so exactly one is made visible;
        /// the search button shows only in RNU mode, because the embedded control searches by
        /// itself.
        /// </summary>
        private void rG_TipoPesquisa_EditValueChanged(object sender, EventArgs e)
        {
            Int32 v_error_counter = 2;
            String error_local = "0";
            try
            {
                error_local = "1";
                if (Convert.ToBoolean(this.rG_TipoPesquisa.EditValue))
                {
                    this.lC_Info.Text = "Via RNU";
                    error_local = "2";
                    this.pC_briveVex.Visible = false;
                    error_local = "3";
                    this.pC_RNU.Visible = true;
                    error_local = "4";
                    this.sB_Pesquisar.Visible = true;
                    error_local = "5";
                    //limpar campos
                    if (this.ucSearchPatient != null)
                        this.ucSearchPatient.pCE_SearchPatient.Text = string.Empty;
                }
                else
                {
                    this.lC_Info.Text = "Via briveVex";
                    error_local = "6";
                    this.pC_briveVex.Visible = true;
                    error_local = "7";
                    this.pC_RNU.Visible = false;
                    error_local = "8";
                    this.sB_Pesquisar.Visible = false;
                    error_local = "9";
                    //limpar campos
                    if (this.ucSearchPatient != null)
                        this.ucSearchPatient.pCE_SearchPatient.Text = string.Empty;
                }
            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// In briveVex mode the button is hidden, and even if clicked, the check below skips the
        /// search.
        /// </summary>
        private void sB_Pesquisar_Click(object sender, EventArgs e)
        {
            Int32 v_error_counter = 4;
            String error_local = "0";
            try
            {
                error_local = "1";

                if (Convert.ToBoolean(this.rG_TipoPesquisa.EditValue))
                    this.setPesquisa();
            }
            catch (Exception error)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(this.programId.ToString() + v_error_counter.ToString().PadLeft(4, '0')), error.Message, error_local, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
