/*
 * Hosts the application's MDI main window. It loads the staff member's programs and settings,
 * builds launcher buttons into five group panels, and opens each chosen program either as an
 * outside process or as a user control loaded from a DLL and wrapped in a child form. Control runs
 * from a button's Name through selectProgram, which maps the description back to a program id, and
 * on to runProgram, which creates the hosting form. Notifications arrive either as hub messages or
 * through a polling timer; both paths end in LoadMessages, the background worker and
 * ucChat.processMsg, while pop-up notifiers are stacked in alTaskNotifier. LogInfo, dtPrograms,
 * dtSettings and dtStaffPrivileges are shared by all of these, and loadSettings has to run before
 * loadMenu, loadPreferences and IniChat, because they read what it sets.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Reflection;
using System.Diagnostics;
using System.Collections;
using System.Data;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using Slusser.Components;
using static Dordebex.posObjects;
using static Dordebex.posUtils;
using Microsoft.AspNet.SignalR.Client;
using Ionic.Zip;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;

namespace Dordebex
{
    /// <summary>
    /// The main MDI window. It builds the program menu from dtPrograms, hosts module windows, and
    /// runs chat and notifications over SignalR or polling.
    /// </summary>
    public class Main : XtraForm
    {
        /// <summary>
        /// Recreated by every loadSettings call. It draws the MDI client background and chooses its
        /// image from setting 999.
        /// </summary>
        private MdiClientController mdiControl;
        /// <summary>
        /// The external or internet button that was under the mouse most recently. The context menu
        /// acts on it. It is set on hover and is not cleared when the mouse leaves.
        /// </summary>
        private SimpleButton _excternHover;

        private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeel;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Panel panel_smartSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_favoritos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_modulos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_externos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_internet;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_utilitarios;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_favoritos;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_modulos;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_externos;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_internet;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_utilitarios;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_location;
        private DevExpress.XtraEditors.PanelControl panelControl_favoritos;
        private DevExpress.XtraEditors.SimpleButton simpleButton_postit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_chat;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_externs;
        private System.Windows.Forms.ToolStripMenuItem marcarFavoritoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removerToolStripMenuItem;
        private System.Windows.Forms.Panel panel_minBar;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_modulos;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_utilitarios;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_internet;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_externos;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_favoritos;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_favortitos;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_modulos;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_externos;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_internet;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_utilitarios;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch_xml;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch_xsd;

        /// <summary>
        /// The staff id copied from LogInfo when a hub connection is attempted. If it is empty, no
        /// connection is made.
        /// </summary>
        private string UserName { get; set; }
        /// <summary>
        /// Stays null in polling mode, and in that mode setNotificationsToAll throws into its own
        /// empty catch.
        /// </summary>
        private IHubProxy HubProxy { get; set; }
        /// <summary>
        /// Non-null only after a SignalR start has been attempted. OnApplicationExit uses this to
        /// decide whether to leave the room.
        /// </summary>
        private HubConnection Connection { get; set; }

        /// <summary>
        /// The session object shared by reference with the chat control, loaded modules and child
        /// forms. Changes made here, such as replacing staffRow or programId, are seen by all of
        /// them.
        /// </summary>
        private posObjects.logInfo LogInfo = null;
        /// <summary>
        /// Passed to any module that declares a logInfoTables property. loadMenu stores the current
        /// dtPrograms in it.
        /// </summary>
        private posObjects.logIngoTables LogInfoTables = new logIngoTables();

        private string IpInstDB = string.Empty;

        /// <summary>
        /// Null until loadSettings runs. Main_FormClosing, loadMenu and the patient-search handler
        /// all read it, so closing before load finishes would fail on the null table.
        /// </summary>
        private dbTITANIUM.SettingsDataTable dtSettings = null;
        /// <summary>
        /// Rows are either group headers, whose GroupHeader is "_GroupHeader", or items, whose
        /// GroupHeader is a header's Program. Edits to external and internet items reload the whole
        /// table afterwards.
        /// </summary>
        private dbTITANIUM.ProgramsDataTable dtPrograms = new dbTITANIUM.ProgramsDataTable();
        /// <summary>
        /// The staff member's favourites, keyed by staff id and program id. A row here puts a
        /// program's button in the favourites panel.
        /// </summary>
        private dbTITANIUM.StaffPrivilegesDataTable dtStaffPrivileges = new dbTITANIUM.StaffPrivilegesDataTable();
        /// <summary>
        /// Filled by loadClinicsLocations and searched by definition text when the location combo
        /// changes.
        /// </summary>
        private dbTITANIUM.ClinicsLocationsDataTable dtClinicsLocations = new dbTITANIUM.ClinicsLocationsDataTable();

        /// <summary>
        /// Only ever incremented, so child form names stay distinct for the whole session.
        /// </summary>
        private int globalProgramCount = 0;

        /// <summary>
        /// Built from setting 1003 and the staff title and name, then used as the window caption.
        /// </summary>
        private string thisText = string.Empty;
        /// <summary>
        /// Set from setting 3001. When it is true, every restore from minimized asks for a login
        /// again.
        /// </summary>
        private bool loginAsk = false;
        /// <summary>
        /// Set from setting 4011. It is compared with the Clinica value to hide program 56 from
        /// some staff, and it is handed to the chat control.
        /// </summary>
        private string localType = string.Empty;
        /// <summary>
        /// Set by TimeElapsed and cleared by the next restore, which then forces a re-login.
        /// </summary>
        private bool flagTimeElapsed = false;
        /// <summary>
        /// The window state from before the latest SizeChanged. It starts as Maximized, the same
        /// state the designer sets.
        /// </summary>
        private FormWindowState formWindowState = FormWindowState.Maximized;

        private string notificationPath = string.Empty;

        /// <summary>
        /// The single hosting form for the chat. Closing it only hides it, so it lives until
        /// IniChat builds a new one.
        /// </summary>
        private msTITANIUMxtraForm xFormChat = null;
        /// <summary>
        /// IniChat replaces this instance. The one created here only matters if OnApplicationExit
        /// runs before IniChat.
        /// </summary>
        private Chat ucChat = new Chat();
        /// <summary>
        /// Used only in polling mode. IniChat replaces it with a new timer that ticks every polling
        /// period.
        /// </summary>
        private System.Windows.Forms.Timer chatTimer = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer staffMailTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// The id of the last notification already read. The next poll fetches rows after it, and 0
        /// means no baseline has been taken yet.
        /// </summary>
        private long idNotify = 0;
        /// <summary>
        /// Written by the worker thread in DoWork and read on the UI thread in RunWorkerCompleted.
        /// The worker never runs twice at once, so both sides see a finished table.
        /// </summary>
        private dbTITANIUM.NotificationsDataTable dtNotifications = new dbTITANIUM.NotificationsDataTable();

        /// <summary>
        /// The text that program 71 receives as keystrokes after it starts, taken from setting
        /// 4036.
        /// </summary>
        private string nameIndice = string.Empty;
        /// <summary>
        /// The pause before those keystrokes, from setting 4037. It stays zero when the setting is
        /// absent.
        /// </summary>
        private TimeSpan tsTempoIndice = new TimeSpan();

        /// <summary>
        /// Program ids whose window titles get the selected location prefix when more than one
        /// location exists.
        /// </summary>
        private List<long> _listProgramsWithLocation = new List<long>() { 54, 56, 57, 59, 84 };
        /// <summary>
        /// The default hub address. A licence row or ServerURLSignalR.ini replaces it before
        /// connecting.
        /// </summary>
        private string ServerURI = "http://notifications.example:58100/signalr";

        /// <summary>
        /// Once set, Connection_Closed stops rebuilding the hub connection.
        /// </summary>
        private bool isFormClosing = false;

        /// <summary>
        /// Caches staff pictures keyed by sender id, so each sender's picture is fetched only once
        /// per session.
        /// </summary>
        private Hashtable hsStaffPictures = new Hashtable();
        /// <summary>
        /// The notifiers now on screen, in stacking order. Its Count picks the next slot and caps
        /// the stack at six.
        /// </summary>
        private ArrayList alTaskNotifier = new ArrayList();

        /// <summary>
        /// The designer container. Dispose releases it together with the components created in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The ApplicationExit handler ties the chat session and hub shutdown to the process
        /// ending, not to this form closing.
        /// </summary>
        public Main(posObjects.logInfo logInfo, string ipInstdb)
        {
            // Controls are created before the fields are set, so nothing in the designer setup may
            // read LogInfo.
            InitializeComponent();
            LogInfo = logInfo;
            IpInstDB = ipInstdb;
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
        }

        /// <summary>
        /// Main_FormClosing also calls this directly before killing the process, so on a normal
        /// close it runs once from there.
        /// </summary>
        public void OnApplicationExit(object sender, EventArgs e)
        {
            // SessionEnd is sent before the timers stop. isFormClosing is set before
            // Connection.Stop so that Connection_Closed does not reconnect.
            ucChat.sendMsg(notificationType.SessionEnd);
            chatTimer.Stop();
            staffMailTimer.Stop();
            isFormClosing = true;

            if (Connection != null)
            {
                // LeaveRoom is sent only when a hub connection exists. In polling mode Connection
                // stays null.
                setNotificationsToAll(notificationType.SessionEnd);
                Connection.Stop();
                // Stop has already raised Closed by this point, and isFormClosing stopped the
                // reconnect, so the connection can be released.
                Connection.Dispose(); 
            }
        }

        /// <summary>
        /// The load order here matters: settings first, then search, menu, preferences, chat,
        /// locations and the expiry warning.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // Drawing stays suspended through the whole load and is resumed at the end.
            posUtils.suspendDrawing(this);
            // Shows the two development switches when a marker file exists beside the program or a
            // fixed staff id is logged in. staffRow[0] must exist here, as it must in most methods
            // of this form.
            if (File.Exists("desenvolvimento.dev") || LogInfo.staffRow[0].ID.ToLower() == "melnolia_assist")
            {
                toggleSwitch_xml.Visible = true;
                toggleSwitch_xsd.Visible = true;
            }

            // Programs and settings are loaded before the search control and the menu, because
            // both read dtSettings, and loadMenu also reads localType from loadSettings.
            dtPrograms = posAccessBD.getProgramsStaffAccess( LogInfo );
            loadSettings();

            ucSearchPatient searchPatient = new ucSearchPatient(LogInfo, true, true, dtSettings);
            // The search control raises NodeSelected with the chosen patient id, which opens that
            // patient's program.
            searchPatient.NodeSelected += new EventHandler<ucSearchPatient.PatientIdArgs>(this.searchPatientReturnValue);
            this.panel_smartSearch.Controls.Add(searchPatient);
            searchPatient.Dock = System.Windows.Forms.DockStyle.Fill;

            // loadMenu fetches dtStaffPrivileges, and loadPreferences reads that table, so
            // loadMenu must come first.
            loadMenu();
            loadPreferences();
            
            notificationPath = LogInfo.serverPath;

            // IniChat copies localType into the chat control, so it has to run after loadSettings.
            IniChat();

            // Marks the shared session as connected for modules that check it.
            LogInfo.isConnected = true;

            // This runs after loadMenu, so runProgram's location prefix depends on the combo's
            // visibility set here only for windows opened after load.
            loadClinicsLocations(); // Buscar os locais da clinica
            // Needs setting 1005 from loadSettings, and shows a notifier when the licence is close
            // to expiry.
            checkExpirationDate();
            posUtils.resumeDrawing(this);
        }

        /// <summary>
        /// This handler ends the process on confirmation. Other closing handlers, or anything
        /// queued after it, never run.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting 1018 "on" asks for confirmation first. Both exit paths end the chat session
            // (the ApplicationExit handler, which a killed process never raises) and kill the
            // process at once, so no further closing events of the form run.
            if (dtSettings.FindByID(1018).Value == "on")
            {
                // Button2 makes No the default, so pressing Enter keeps the application open.
                DialogResult dr = XtraMessageBox.Show("Pretende sair da aplicação?", "Melnolia",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // Cancelling keeps the form open and skips OnApplicationExit, so the chat session
                // continues.
                if (dr == DialogResult.No) e.Cancel = true;
                else { OnApplicationExit(this, EventArgs.Empty); System.Diagnostics.Process.GetCurrentProcess().Kill(); }
            }
            else { OnApplicationExit(this, EventArgs.Empty); System.Diagnostics.Process.GetCurrentProcess().Kill(); }
        }

        #region smartSearch

        /// <summary>
        /// The patient id is passed on as tableId, which reaches any module that declares a tableId
        /// property.
        /// </summary>
        public void searchPatientReturnValue(object sender, ucSearchPatient.PatientIdArgs e)
        {
            // Patient selection opens program 54, or program 93 when setting 999 is "2". The same
            // rule appears in pictureEdit_MouseClick.
            long index = 54;

            if (dtSettings.FindByID(999).Value == "2") index = 93;

            // The id is turned into a description here and back into an id inside selectProgram.
            publicSelectProgram(index, e.PatientID);
        }

        #endregion

        private void loadMenu()
        {
            // Each method's number feeds the error code built in its catch, 110001 here.
            long thisProgram = 1;
            // Passed to msgBox as the context text. It stays "0" because no step in this method
            // changes it.
            string method = "0";

            try
            {
                // Modules that take logInfoTables see the program list that was current when the
                // menu was built.
                LogInfoTables.dtPrograms = dtPrograms;
                // A re-login reloads the menu for another user, so the panels start empty.
                foreach (Control panel in new Control[] { flowLayoutPanel_favoritos, flowLayoutPanel_utilitarios, flowLayoutPanel_modulos, flowLayoutPanel_externos, flowLayoutPanel_internet })
                    panel.Controls.Clear();

                // Header rows are selected by the literal "_GroupHeader" and ordered by
                // ItemPosition, so group order follows that column.
                dbTITANIUM.ProgramsRow[] programsGroups = (dbTITANIUM.ProgramsRow[])dtPrograms.Select(
                    "GroupHeader = '_GroupHeader'", "ItemPosition ASC");

                // Favourites are loaded here, before the loop, because each item's favourite test
                // below reads this table.
                dtStaffPrivileges = posAccessBD.getPrivilegesByLogin(LogInfo, LogInfo.staffRow[0].ID);
                foreach (dbTITANIUM.ProgramsRow row in programsGroups)
                {
                    // Items of a group are the rows whose GroupHeader equals the header's Program
                    // text, again in ItemPosition order.
                    dbTITANIUM.ProgramsRow[] pesqPrograms = (dbTITANIUM.ProgramsRow[])dtPrograms.Select(
                        "GroupHeader = '" + row.Program + "'", "ItemPosition ASC");

                    foreach (dbTITANIUM.ProgramsRow drp in pesqPrograms)
                    {
                        if (drp.ID == 77) // Bloquear o programa "Cores Agenda"
                        {
                            continue;
                        }
                        // Staff below the program's MinAccessLevel do not see it. The fixed id
                        // "userAdminFixo51" bypasses this check.
                        if (LogInfo.staffRow[0].ID != "userAdminFixo51" && LogInfo.staffRow[0].AccessLevel < drp.MinAccessLevel)
                        {
                            continue;
                        }
                        //O Gestor só pode publicitar feriados na agenda
                        if ( localType == posObjects.localType.Clinica.ToString() &&
                                dtSettings.FindByID(1255).Value == "off" &&
                                string.IsNullOrEmpty(LogInfo.staffRow[0].Color) &&
                                drp.ID == 56 ) // id-Agenda geral
                        {
                            continue;
                        }

                        // Finds the item's own header row. getModuleImage checks its ID to decide
                        // between external, internet and module images.
                        dbTITANIUM.ProgramsRow[] pesq = (dbTITANIUM.ProgramsRow[])dtPrograms.Select(
                            "Program = '" + drp.GroupHeader + "' AND GroupHeader = '_GroupHeader'");

                        // One image is shared by the favourite button and the group button of the
                        // same program.
                        Image img = getModuleImage(pesq, drp);

                        // Favoritos
                        if (dtStaffPrivileges.Count(program => program.Program_ID == drp.ID) > 0)
                        {
                            // Favourites from group 5 appear only when the external file path is
                            // set and exists on this machine. Favourites from other groups always
                            // appear.
                            if (row.ID != 5 || (!drp.IsFileNull() && File.Exists(drp.File) == true))
                            {
                                // getModuleButton returns null if it fails, and adding null to a
                                // control collection is ignored, so a failed button is just
                                // missing.
                                SimpleButton button = getModuleButton(drp.ID, drp.Program, img);
                                flowLayoutPanel_favoritos.Controls.Add(button);
                            }
                        }

                        // The same program gets a second, separate button for its group panel,
                        // because a control can sit in only one panel.
                        SimpleButton groupButton = getModuleButton(drp.ID, drp.Program, img);

                        // Groups other than 1, 4, 5 and 6 get no group button, though they can
                        // still appear as favourites.
                        switch (row.ID)
                        {
                            case 1: // Utilitarios
                                flowLayoutPanel_utilitarios.Controls.Add(groupButton);
                                break;
                            case 4: // Modulos
                                flowLayoutPanel_modulos.Controls.Add(groupButton);
                                break;
                            case 5: // Externos
                                groupButton.ContextMenuStrip = contextMenuStrip_externs;
                                groupButton.MouseHover += new EventHandler(this.SbItem_MouseHover);
                                flowLayoutPanel_externos.Controls.Add(groupButton);
                                break;
                            case 6: //Internet
                                groupButton.ContextMenuStrip = contextMenuStrip_externs;
                                groupButton.MouseHover += new EventHandler(this.SbItem_MouseHover);
                                flowLayoutPanel_internet.Controls.Add(groupButton);
                                break;
                        }
                    }
                }

                // The "Novo" button has no Tag. Convert.ToInt64 of a null Tag gives 0, so searches
                // by program id in this panel never match it.
                SimpleButton sbItemNovoExterno = new SimpleButton();
                sbItemNovoExterno.Name = "NovoExterno";
                sbItemNovoExterno.Text = "Novo";
                // Opens an empty editor for a new external program in a child window.
                sbItemNovoExterno.Click += new EventHandler(this.SbItemNovoExterno_Click);
                sbItemNovoExterno.AllowFocus = false;
                sbItemNovoExterno.Appearance.Options.UseTextOptions = true;
                sbItemNovoExterno.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                sbItemNovoExterno.ImageOptions.Image = posUtils.resizeImage(imgToolBar.new2, new Size(32, 32));
                sbItemNovoExterno.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
                sbItemNovoExterno.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                sbItemNovoExterno.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
                // 60 px wide, while program buttons are 65 px wide.
                sbItemNovoExterno.Size = new System.Drawing.Size(60, 75);
                sbItemNovoExterno.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
                flowLayoutPanel_externos.Controls.Add(sbItemNovoExterno);

                // The internet group's "Novo" button works like the external one but opens the
                // editor in internet mode.
                SimpleButton sbItemNovoInternet = new SimpleButton();
                sbItemNovoInternet.Name = "NovoInternet";
                sbItemNovoInternet.Text = "Novo";
                sbItemNovoInternet.Click += new EventHandler(this.SbItemNovoInternet_Click);
                sbItemNovoInternet.AllowFocus = false;
                sbItemNovoInternet.Appearance.Options.UseTextOptions = true;
                sbItemNovoInternet.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                sbItemNovoInternet.ImageOptions.Image = posUtils.resizeImage(imgToolBar.new2, new Size(32, 32));
                sbItemNovoInternet.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
                sbItemNovoInternet.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                sbItemNovoInternet.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
                sbItemNovoInternet.Size = new System.Drawing.Size(60, 75);
                sbItemNovoInternet.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
                // Added after all internet links, so it sits last until ManageAddExternoInternet
                // inserts new links before it.
                flowLayoutPanel_internet.Controls.Add(sbItemNovoInternet);
                 
                // The searchBar permission entry hides the search bar when it is present, not when
                // it is missing.
                if (LogInfo.staffPermissions.FindByStaff_IDFeature(LogInfo.staffRow[0].Utilizador, posObjects.staffPermissionsFeatures.p00_cannotUseSearchBar.ToString()) != null)
                    panel_smartSearch.Visible = false;
            }
            catch (Exception err)
            {
                // The error code glues 11 to the method's own number padded to four digits, so
                // thisProgram 5 gives "110005" and the code 110005. Every method here uses its own
                // thisProgram so the logged code shows which method failed.
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Every program button comes from here, so click handling, tag and name conventions are
        /// kept in one place.
        /// </summary>
        private SimpleButton getModuleButton(long drp_ID, string drp_Program, Image img)
        {
            long thisProgram = 2;
            string method = "0";
            try
            {
                SimpleButton button = new SimpleButton();
                // The Tag carries the program id. Favourite, edit and remove code find buttons
                // with Convert.ToInt64 on this value.
                button.Tag = drp_ID;
                // The Name carries the program description. chooseProgram_Click passes it to
                // selectProgram, which looks the id up again, so a rename has to update Name as
                // well as Text.
                button.Name = drp_Program;
                button.Text = drp_Program;
                // Every program button shares one click handler, and the handler tells programs
                // apart only by Name.
                button.Click += new EventHandler(this.chooseProgram_Click);
                button.AllowFocus = false;
                button.Appearance.Options.UseTextOptions = true;
                button.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                button.ImageOptions.Image = img;
                button.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
                button.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
                button.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
                button.Size = new System.Drawing.Size(65, 75);
                button.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
                return button;
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Returns a 32x32 image chosen by group: the file's own icon for external items, a fixed
        /// browser icon for internet items, and a resource named after the program id for anything
        /// else.
        /// </summary>
        private Image getModuleImage(dbTITANIUM.ProgramsRow[] pesq, dbTITANIUM.ProgramsRow drp)
        {
            long thisProgram = 3;
            string method = "0";

            try
            {
                Image img = null;

                // pesq is the item's header row. Group 5 images are read from the item's File
                // path.
                if (pesq.Length != 0 && !drp.IsFileNull() && pesq[0].ID == 5) // Externos
                {
                    // A missing external file shows the "forbidden" image instead of failing.
                    if (File.Exists(drp.File)) img = posUtils.getImageFromExtern(drp.File, new Size(32, 32));
                    else img = posUtils.resizeImage(imgToolBar.forbidden, new Size(32, 32));
                }
                else
                {
                    // Internet items all share one icon, whatever their address.
                    if (pesq[0].ID == 6) img = posUtils.resizeImage(imgPrograms.ie, new Size(32, 32)); // Internet
                    else
                    {
                        //Calendário
                        if (drp.ID == 56)
                            img = posUtils.resizeImage(
                                    ((Image)Dordebex.imgPrograms.ResourceManager.GetObject("id" + drp.ID.ToString() + "_" + DateTime.Now.Day.ToString())),
                                    new Size(32, 32));
                        else
                            img = posUtils.resizeImage(((Image)Dordebex.imgPrograms.ResourceManager.GetObject("id" + drp.ID.ToString())), new Size(32, 32));
                    }
                }
                return img;
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Opens the staff member's saved sticky notes as MDI children. The loop over favourites
        /// before them only applies the program-56 filter.
        /// </summary>
        private void loadPreferences()
        {
            long thisProgram = 4;
            string method = "0";

            try
            {
                // Reads the dtStaffPrivileges table that loadMenu loaded just before.
                foreach (dbTITANIUM.StaffPrivilegesRow drPriv in dtStaffPrivileges.Rows)
                {
                    // Privileges with no position or position 0 are skipped. The others only pass
                    // the same program-56 filter as loadMenu.
                    if (drPriv.IsPositionNull() || drPriv.Position == 0) { }
                    else
                    {
                        //O Gestor só pode publicitar feriados na agenda
                        if ( localType == posObjects.localType.Clinica.ToString() &&
                                dtSettings.FindByID(1255).Value == "off" &&
                                string.IsNullOrEmpty(LogInfo.staffRow[0].Color) &&
                                drPriv.Program_ID == 56 )
                        {
                            continue;
                        }

                        string fPrograma_ID = drPriv.Program_ID.ToString();
                        dbTITANIUM.ProgramsRow[] pesq = (dbTITANIUM.ProgramsRow[])dtPrograms.Select("Id='" + fPrograma_ID + "'");
                    }
                }

                // Notes are fetched for the current staff id, so a re-login opens the new user's
                // notes.
                dbTITANIUM.StaffStickyNotesDataTable dtStaffStickyNotes = posAccessBD.getStaffStickyNotes(LogInfo, LogInfo.staffRow[0].ID);
                foreach (dbTITANIUM.StaffStickyNotesRow dr in dtStaffStickyNotes.Rows)
                {
                    StickyNote sn = new StickyNote();
                    sn.LogInfo = LogInfo;
                    sn.staffStickyNotesRow = dr;
                    // MdiParent is set before Show, so the note opens inside the main window.
                    sn.MdiParent = this;
                    // A stored location looks like "{X=10,Y=20}". Stripping "X=", "Y=" and the
                    // braces leaves "10" and "20". Values outside the Int16 range throw and end in
                    // the catch, and any notes after that point are not shown.
                    string[] verifyLocation = dr.Location.Replace("X=", "").Replace("Y=", "").Replace("{", "").Replace("}", "").Split(',');
                    sn.Location = new System.Drawing.Point(Convert.ToInt16(verifyLocation[0]), Convert.ToInt16(verifyLocation[1]));
                    if (!dr.IsSizeNull())
                    {
                        // Size is stored as "width,height", for example "200,150". A null size
                        // keeps the StickyNote default.
                        string[] verifySize = dr.Size.Split(',');
                        sn.Size = new System.Drawing.Size(Convert.ToInt16(verifySize[0]), Convert.ToInt16(verifySize[1]));
                    }
                    // Each note is shown as soon as it is built. A later note that fails to parse
                    // does not hide earlier ones.
                    sn.Show();
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        #region clinicsLocations

        /// <summary>
        /// Fills the location combo, picks the current location into LogInfo, and shows the
        /// selector only when there is a choice.
        /// </summary>
        private void loadClinicsLocations() // Buscar os locais da clinica
        {
            long thisProgram = 5;
            string method = "0";

            try
            {
                // Replaces the table that comboBoxEdit_location_SelectedIndexChanged searches by
                // definition.
                dtClinicsLocations = posAccessBD.getClinicsLocations4Combo(LogInfo);

                foreach (dbTITANIUM.ClinicsLocationsRow row in dtClinicsLocations.Rows)
                {
                    // A row is selected when no location is stored (0), when it matches the stored
                    // location, or when the stored location is not in the table. In that last case
                    // every row matches and the last row wins. Once a valid id is stored, only
                    // that row sets the combo's text.
                    if (!(LogInfo.ClinicsLocations_ID != 0 && LogInfo.ClinicsLocations_ID != row.ID)
                        || dtClinicsLocations.FindByID(LogInfo.ClinicsLocations_ID) == null)
                    {
                        // With nothing stored (0) and rows with ids 1 and 2, row 1 sets the id to
                        // 1. For row 2 the stored id is now 1, which exists in the table, so row 1
                        // stays selected.
                        LogInfo.ClinicsLocations_ID = row.ID;
                        comboBoxEdit_location.EditValue = row.Definition;
                    }
                    // Every location is added to the list, whether or not it was selected.
                    comboBoxEdit_location.Properties.Items.Add(row.Definition);
                }
                // The selector appears only with two or more locations.
                // ClinicsLocationsMoreThanOne lets other modules know the same.
                if (comboBoxEdit_location.Properties.Items.Count > 1)
                {
                    comboBoxEdit_location.Visible = true;
                    LogInfo.ClinicsLocationsMoreThanOne = true;
                }
                else
                {
                    comboBoxEdit_location.Visible = false;
                    LogInfo.ClinicsLocationsMoreThanOne = false;
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        /// <summary>
        /// sender is either a description string or any object whose ToString gives one. tableId is
        /// passed through to the module. hide opens the window off screen.
        /// </summary>
        private void selectProgram(object sender, object tableId, bool hide)
        {
            // Errors here are logged with code 110006, together with the sender, tableId and the
            // resolved programId.
            long thisProgram = 6;
            string method = "0";
            // If the description lookup throws, the log shows -1 as the program id.
            long programId = -1;

            try
            {
                // String senders give themselves back, and other senders give whatever their
                // ToString returns.
                string sender_str = sender.ToString();
                // The sender text is the program's description, and its id is looked up in
                // dtPrograms. The ids checked next (49, 48, 46, 45, 44) are handled here and never
                // launched as files or modules.
                programId = Convert.ToInt64(posUtils.getProgramId(dtPrograms, sender_str));

                // Disposing the main form ends the session in the same way cancelling a re-login
                // does.
                if (programId == 49)
                    this.Dispose(); //Close
                else if (programId == 48) runLogIn();
                else if (programId == 46)
                {
                    Info info = new Info();
                    info.logInfo = LogInfo;
                    info.userName = LogInfo.staffRow[0].Utilizador;
                    // The information window has a fixed title and is always visible.
                    runProgram("Informação", info, ((Icon)Dordebex.imgPrograms.ResourceManager.GetObject("ico46")), false, programId);
                }
                else if (programId == 45)
                {
                    ChangePassword info = new ChangePassword();
                    info.logInfo = LogInfo;
                    info.dtSettings = dtSettings;
                    // Password change receives the settings table as well, alongside the session
                    // object.
                    runProgram("Alterar Password", info, ((Icon)Dordebex.imgPrograms.ResourceManager.GetObject("ico45")), false, programId);
                }
                else if (programId == 44)
                {
                    // Program 44 sends only a needUpdate notification through the chat and opens
                    // no window.
                    ucChat.sendMsg(notificationType.needUpdate);
                }
                else
                {
                    // An id missing from dtPrograms does nothing and shows no message.
                    dbTITANIUM.ProgramsRow row = dtPrograms.FindByID(programId);
                    if (row != null)
                    {
                        // A file not ending in ".dll" is started as a separate process through the
                        // shell. A ".dll" is loaded as a module from the Modules folder next to
                        // the executable.
                        if (!row.File.ToLower().EndsWith(".dll"))
                        {
                            // An empty File opens nothing, so such a row only shows a button.
                            if (row.File != null && row.File != "")
                            {
                                try
                                {
                                    // Program 71 gets keystrokes after launch: it waits for input
                                    // idle, sleeps for the setting-4037 time, then sends TAB and
                                    // the setting-4036 text. With "00:00:05" it waits 5 s. The
                                    // keys go to whichever window has focus at that moment.
                                    if (programId == 71) //Indice
                                    {
                                        // These calls run on the UI thread, so the main window
                                        // does not respond until the sleep and the keystrokes
                                        // finish.
                                        Process pro = Process.Start(row.File);
                                        pro.WaitForInputIdle();
                                        Thread.Sleep((int)tsTempoIndice.TotalMilliseconds);
                                        SendKeys.Send("{TAB}");
                                        SendKeys.Send(nameIndice);
                                    }
                                    else Process.Start(row.File);
                                }
                                catch (Exception err)
                                {
                                    // Launch failures are shown as a warning box and are not
                                    // logged through msgBox.
                                    XtraMessageBox.Show(err.Message, "atenção (51)", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            // For File "Agenda.dll" the path is the startup folder, then
                            // "Modules", then "Agenda.dll".
                            string pathDiretorio = string.Concat(
                                Application.StartupPath, Path.DirectorySeparatorChar.ToString(),
                                "Modules", Path.DirectorySeparatorChar.ToString(),
                                row.File);

                            if (File.Exists( pathDiretorio ))
                            {
                                // LoadFrom reads the assembly from that path. The type lookups
                                // below run against this assembly.
                                Assembly newFormApp = Assembly.LoadFrom(pathDiretorio);

                                // Splits on dots, so "Agenda.Core.dll" gives "Agenda" as the first
                                // part.
                                string[] fileName_parts = row.File.Split('.');
                                // The control type is "Dordebex." plus the file name up to its
                                // first dot, so "Agenda.dll" gives "Dordebex.Agenda". Programs 73
                                // and 89 name their types explicitly.
                                string ctrName = "Dordebex." + fileName_parts[0];
                                if (programId == 73)
                                    ctrName = "Slice.Controls.ControlDin";

                                if (programId == 89)
                                    ctrName = "IdentificacaoUnicaAppProjeto.ucIdentificacaoUnica";

                                // CreateInstance returns null when the type is not found. The cast
                                // and the later calls then throw into the outer catch.
                                UserControl uc = (UserControl)newFormApp.CreateInstance(ctrName);

                                // For Program "Agenda" the header is "_Agenda".
                                string programGroupHeader = "_" + row.Program;
                                // Module rows normally sit under a header "_<Program>". If the
                                // row's own GroupHeader already starts with "_", that header is
                                // used instead. programsTable gets the rows under that header.
                                if (row.GroupHeader.StartsWith("_")) programGroupHeader = row.GroupHeader;

                                // Set on the shared session before the module gets it, so modules
                                // read their own id from LogInfo.
                                LogInfo.programId = programId;

                                // GetType returns null for an unknown name, and the GetProperty
                                // calls below then throw into the outer catch.
                                Type type = newFormApp.GetType(ctrName);
                                PropertyInfo propInfo = null;

                                // Every property is optional. A module receives only the
                                // properties it declares with these exact names.
                                propInfo = type.GetProperty("logInfo");
                                if (propInfo != null) propInfo.SetValue(uc, LogInfo, null);

                                propInfo = type.GetProperty("logInfoTables");
                                if (propInfo != null) propInfo.SetValue(uc, LogInfoTables, null);

                                propInfo = type.GetProperty("settingsTable");
                                if (propInfo != null) propInfo.SetValue(uc, dtSettings, null);

                                propInfo = type.GetProperty("tableId");
                                if (propInfo != null) propInfo.SetValue(uc, tableId, null);

                                propInfo = type.GetProperty("programID");
                                if (propInfo != null) propInfo.SetValue(uc, programId, null);

                                propInfo = type.GetProperty("staffId");
                                // The module receives the staff id as a string, not the staff row.
                                if (propInfo != null) propInfo.SetValue(uc, LogInfo.staffRow[0].ID, null);

                                // The fixed address that client "10000000" keeps.
                                String urlWebService_IU = "http://appserver.example/med/REST/identificacaounica/";

                                // Client "10000000" uses the fixed web-service address. Any other
                                // client builds it as serverUrl +
                                // "/WebServices_<clientId>/REST/identificacaounica/".
                                if (LogInfo.clientId != "10000000")
                                    urlWebService_IU = LogInfo.serverUrl + "/WebServices_" + LogInfo.clientId + "/REST/identificacaounica/";

                                propInfo = type.GetProperty("urlWebService_IU");
                                if (propInfo != null) propInfo.SetValue(uc, urlWebService_IU, null);


                                // The rows are selected when the module opens, so a module sees
                                // programs as they were at that moment.
                                propInfo = type.GetProperty("programsTable");
                                if (propInfo != null)
                                    propInfo.SetValue(uc, (dbTITANIUM.ProgramsRow[])dtPrograms.Select(
                                        "GroupHeader = '" + programGroupHeader + "'", "ItemPosition ASC"), null);

                                // Program 73 gets a key, a fixed size, locked controls and a
                                // preselected database row. Every other module takes the plain
                                // branch.
                                if (programId == 73)
                                {
                                    String clinicLocation = "A_GERAL";
                                    String keyLocation = "BRIVEVEX_DEV";
                                    // The same client test picks the key and the database row to
                                    // select: "A_GERAL" for "10000000", otherwise "SL_<clientId>".
                                    if (LogInfo.clientId != "10000000")
                                    {
                                        keyLocation = "BRIVEVEX";
                                        clinicLocation = "SL_" + LogInfo.clientId;
                                    }

                                    propInfo = type.GetProperty("key");
                                    if (propInfo != null) propInfo.SetValue(uc, keyLocation, null);

                                    // Set before runProgram, so the hosting form is built around a
                                    // 1280x768 control.
                                    uc.Size = new System.Drawing.Size(1280, 768);

                                    // Find(...)[0] needs controls with these exact names inside
                                    // the module. If they are missing, indexing throws and the
                                    // window is not opened.
                                    uc.Controls.Find("b_fechar", true)[0].Enabled = false; //Botao para fechar
                                    DataGridView dgvDatabase = (DataGridView)uc.Controls.Find("dgvDatabase", true)[0];
                                    dgvDatabase.Enabled = false; //Disable Change database

                                    // runProgram has to come first, because it wraps the control
                                    // in its hosting form. Only after that is uc.Parent the
                                    // XtraForm that the next lines change.
                                    runProgram(sender, uc, ((Icon)Dordebex.imgPrograms.ResourceManager.GetObject("ico" + row.ID.ToString())), hide, programId);
                                    
                                    ((XtraForm)uc.Parent).LookAndFeel.UseDefaultLookAndFeel = true;
                                    ((XtraForm)uc.Parent).FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
                                    // Rows are scanned in display order, and the first matching
                                    // row is selected.
                                    for (int i = 0; i < dgvDatabase.Rows.Count; i++)
                                    {
                                        // The match compares the trimmed first column with the
                                        // location text exactly and selects only the first
                                        // matching row.
                                        if (dgvDatabase[0, i].Value.ToString().Trim() == clinicLocation)
                                        {
                                            dgvDatabase.Rows[i].Selected = true; //Escolher o brivevex Utilizador
                                            break;
                                        }
                                    }
                                }
                                else
                                    runProgram(sender, uc, ((Icon)Dordebex.imgPrograms.ResourceManager.GetObject("ico" + row.ID.ToString())), hide, programId);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')),
                    err.Message, sender.ToString() + "|" + Convert.ToString(tableId) + "|" + programId.ToString(), MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Wraps a control in a new child form with its icon and title, gives it a unique name, and
        /// shows it. hide moves the form off screen.
        /// </summary>
        private void runProgram(object sender, UserControl uc, Icon ico, bool hide, long programId)
        {
            long thisProgram = 7;
            string method = "0";

            try
            {
                // The favourite flag lets the hosting form show whether the program is a
                // favourite. Id 0, used by the item editors, never matches.
                bool hasFavorite = (dtStaffPrivileges.FindByStaff_IDProgram_ID(LogInfo.staffRow[0].ID, programId) != null);

                // The form takes ownership of uc, and uc.Parent becomes this form.
                msTITANIUMxtraForm x = new msTITANIUMxtraForm(uc, ico, programId, hasFavorite);

                x.MdiParent = this;
                // The running counter keeps child form names unique when the same program is
                // opened more than once.
                x.Name = sender.ToString() + "." + globalProgramCount.ToString();
                if (comboBoxEdit_location.Visible)
                {
                    // The location prefix is shown only for programs in _listProgramsWithLocation,
                    // and only when the selector is visible, meaning there is more than one
                    // location.
                    if (_listProgramsWithLocation.Contains(programId))
                        x.Text = comboBoxEdit_location.EditValue.ToString().ToUpper() + " | " + sender.ToString();
                    else
                        x.Text = sender.ToString();
                }
                else
                    x.Text = sender.ToString();
                x.StartPosition = FormStartPosition.WindowsDefaultLocation;
                // The counter goes up only after the name is built, so the first window ends in
                // ".0".
                globalProgramCount++;

                if (hide)
                {
                    x.StartPosition = FormStartPosition.Manual;
                    // A hidden program still gets a real window, placed fully off screen. A window
                    // 800 wide and 600 high lands at (-1300, -1100), so the control runs without
                    // being seen.
                    x.Location = new Point(x.Size.Width * -1 - 500, x.Size.Height * -1 - 500);
                }
                // The Tag holds the program id. The appointment branch of setButtonEditTwitter
                // finds the open agenda windows by Tag 56.
                x.Tag = programId;
                // Show opens the form without blocking, so this method returns while the program
                // window stays open.
                x.Show();
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs on explicit request (program 48) and after a restore from minimized when re-login
        /// is required.
        /// </summary>
        private void runLogIn()
        {
            long thisProgram = 8;
            string method = "0";

            try
            {
                // Disabling the form stops clicks on the menus while the modal dialog is up.
                this.Enabled = false;
                bool relogin = false;

                // The true argument is passed to LogIn, and its logInfo is read after the dialog
                // closes.
                LogIn li = new LogIn(true);
                // The main form is disabled while the login dialog is open. A thrown exception
                // leaves it disabled, because Enabled is restored only on the success path.
                li.ShowDialog();

                // Cancelling the login ends the application rather than going back to the previous
                // user.
                if (li.DialogResult == DialogResult.Cancel)
                    this.Dispose(); //Close
                else
                {
                    // A different user closes every child window, sends SessionEnd for the old
                    // user, and rebuilds settings, menu, preferences and chat. The same user keeps
                    // the open windows and only refreshes staffRow and permissions.
                    if (LogInfo.staffRow[0].Utilizador != li.logInfo.staffRow[0].Utilizador)
                    {
                        foreach (Form childForm in MdiChildren)
                        {
                            // Disposing each child also disposes its module control, so the old
                            // user's open work is dropped.
                            childForm.Dispose();
                        }
                        relogin = true;
                        // Sent before staffRow is replaced below, so the SessionEnd leaves while
                        // the shared LogInfo still describes the old user.
                        ucChat.sendMsg(notificationType.SessionEnd);
                    }

                    // staffRow is replaced before the reload, so the reload reads the new user's
                    // id.
                    LogInfo.staffRow = li.logInfo.staffRow;
                    LogInfo.staffPermissions = li.logInfo.staffPermissions;

                    if (relogin)
                    {
                        // Programs are fetched again for the new user's access rights before the
                        // menu is rebuilt.
                        dtPrograms = posAccessBD.getProgramsStaffAccess( LogInfo );
                        posUtils.suspendDrawing(this);
                        loadSettings();
                        loadMenu();
                        loadPreferences();
                        posUtils.resumeDrawing(this);

                        // Resetting idNotify makes the new chat take a fresh baseline instead of
                        // the previous user's cursor.
                        idNotify = 0;
                        // The old timers are stopped before IniChat, which may create a new chat
                        // timer, so only one of them ticks.
                        chatTimer.Stop();
                        staffMailTimer.Stop();
                        IniChat();
                    }
                    // Reached only when the login succeeds. The same user just gets the window
                    // back.
                    this.Enabled = true;
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Reads the general settings for the current staff id and local id, applies the ones this
        /// window uses, and rebuilds the MDI background.
        /// </summary>
        public void loadSettings()
        {
            long thisProgram = 9;
            string method = "0";

            try
            {
                // idTitulo is filled from setting 1054 and read nowhere else in this method.
                string idTitulo = string.Empty;
                dtSettings = new dbTITANIUM.SettingsDataTable();
                // getSettingsByType replaces the table just created. Settings depend on the staff
                // id and localId, so they are reloaded on re-login.
                dtSettings = posAccessBD.getSettingsByType(LogInfo, posObjects.settingsType.Geral, LogInfo.staffRow[0].ID, LogInfo.localId);
                // Settings are applied in table order. Ids with no case are left for other code
                // that reads dtSettings directly.
                foreach (dbTITANIUM.SettingsRow drSettings in dtSettings.Rows)
                {
                    switch (drSettings.ID)
                    {
                        case 999:
                            // Value "1" hides the patient search. The same value also picks the
                            // first background image below.
                            if (drSettings.Value == "1")
                            {
                                panel_smartSearch.Visible = false;
                            }
                            break;
                        case 1003: // nome da janela
                            // With title T, name N and value V, the caption becomes "T N - V". A
                            // missing title or name just drops that part.
                            thisText = string.Empty;
                            if (!string.IsNullOrEmpty(LogInfo.staffRow[0].Title)) thisText += LogInfo.staffRow[0].Title + " ";
                            if (!string.IsNullOrEmpty(LogInfo.staffRow[0].Name)) thisText += LogInfo.staffRow[0].Name;
                            thisText += " - " + drSettings.Value;
                            break;
                        case 1004:
                            // Stored on the shared session for modules that read the clinic price
                            // table.
                            LogInfo.tabelaPrecosClinica = drSettings.Value;
                            break;
                        case 1052:
                            break;
                        case 1054:
                            idTitulo = drSettings.Value;
                            break;
                        case 3001:
                            // Any value other than "on" turns the restore prompt off.
                            if (drSettings.Value == "on") loginAsk = true;
                            else loginAsk = false;
                            break;
                        case 4011:
                            // loadMenu, loadPreferences and IniChat read this, so it must be set
                            // before they run.
                            localType = drSettings.Value;
                            break;
                        case 4036:
                            // Program 71 receives this text by SendKeys after its delay.
                            nameIndice = drSettings.Value;
                            break;
                        case 4037:
                            // Setting 4037 is read as a time of day and only its hours, minutes
                            // and seconds are kept: "00:00:05" gives 5 seconds.
                            tsTempoIndice = new TimeSpan(Convert.ToDateTime(drSettings.Value).Hour,
                                Convert.ToDateTime(drSettings.Value).Minute, Convert.ToDateTime(drSettings.Value).Second);
                            break;
                    }
                }

                // Without setting 1003, thisText keeps its earlier value, which on the first load
                // is empty.
                this.Text = thisText;

                // A new MdiClientController is created on every call, including on re-login.
                mdiControl = new MdiClientController(this);
                mdiControl.AutoScroll = true;
                mdiControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
                mdiControl.BackColor = Color.LightGray;
                // Setting 999 is read again here. "1" and "2" pick their own backgrounds, and any
                // other value picks the default.
                if (dtSettings.FindByID(999).Value == "1")
                    mdiControl.Image = Dordebex.Properties.Resources.edeiasdk2;
                else if (dtSettings.FindByID(999).Value == "2")
                    mdiControl.Image = Dordebex.Properties.Resources.edeiavet2;
                else
                    mdiControl.Image = Dordebex.Properties.Resources.brivevex2;

                // The background image is centred in the MDI area.
                mdiControl.ImageAlign = ContentAlignment.MiddleCenter;
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);

            }
        }
        /// <summary>
        /// Lets other code open a program by id. The id becomes its description because
        /// selectProgram works from descriptions.
        /// </summary>
        public void publicSelectProgram(long programId, object tableId)
        {
            selectProgram(posUtils.getProgramDescription(dtPrograms, programId.ToString()), tableId, false);
        }
        public void publicSelectProgramHidden(long programId, object tableId)
        {
            // Same as publicSelectProgram, but the window is placed off screen.
            selectProgram(posUtils.getProgramDescription(dtPrograms, programId.ToString()), tableId, true);
        }
        public void setLocalID(string newLocalID)
        {
            // Changes the shared session's local id. Settings pick it up on the next loadSettings
            // call.
            LogInfo.localId = newLocalID;
        }
        public void setAppointmentNotification(string to, string msg)
        {
            // Sends an appointment notification through the chat to the given recipient.
            ucChat.sendMsg(notificationType.Appointment, to, msg);
        }
        /// <summary>
        /// Adds or removes a favourite for the current staff member, updating the button panel and
        /// the stored privileges together.
        /// </summary>
        public void FavoritoManager(long ProgramID)
        {
            long thisProgram = 10;
            string method = "0";

            try
            {
                // This works as a toggle. With no privilege row it adds the button and row;
                // otherwise it removes the first button with that tag and deletes the row.
                if (dtStaffPrivileges.FindByStaff_IDProgram_ID(LogInfo.staffRow[0].ID, ProgramID) == null)
                {
                    // Finds the program's group header, so the favourite button gets the same
                    // image as its group button.
                    dbTITANIUM.ProgramsRow[] pesqPrograms = (dbTITANIUM.ProgramsRow[])dtPrograms.Select(
                       "Program = '" + dtPrograms.FindByID(ProgramID).GroupHeader + "' AND GroupHeader = '_GroupHeader'");
                    Image img = getModuleImage(pesqPrograms, dtPrograms.FindByID(ProgramID));

                    SimpleButton sbItemAux = getModuleButton(
                        dtPrograms.FindByID(ProgramID).ID,
                        dtPrograms.FindByID(ProgramID).Program, img);

                    // A new favourite goes at the end of the panel, matching its last position.
                    flowLayoutPanel_favoritos.Controls.Add(sbItemAux);

                    dbTITANIUM.StaffPrivilegesRow spRow = dtStaffPrivileges.NewStaffPrivilegesRow();
                    spRow.Staff_ID = LogInfo.staffRow[0].ID;
                    spRow.Program_ID = ProgramID;
                    // The new favourite goes after the existing rows: with 3 rows it gets position
                    // 4. The count is read before the row is added.
                    spRow.Position = (short)(dtStaffPrivileges.Rows.Count + 1); // last position
                    dtStaffPrivileges.AddStaffPrivilegesRow(spRow);
                    // Saves the whole table. The row just added is the only new row in it.
                    posAccessBD.setStaffPrivileges(LogInfo, dtStaffPrivileges);
                    // The favourites are reloaded from the database after saving, so later lookups
                    // see the stored keys and positions rather than the local edits.
                    dtStaffPrivileges = posAccessBD.getPrivilegesByLogin(LogInfo, LogInfo.staffRow[0].ID);
                }
                else
                {
                    // The loop breaks right after Remove, so the enumerator is never moved on
                    // after the collection changes.
                    foreach (SimpleButton b in flowLayoutPanel_favoritos.Controls)
                    {
                        if (Convert.ToInt64(b.Tag) != ProgramID) continue;
                        flowLayoutPanel_favoritos.Controls.Remove(b);
                        break;
                    }
                    // Delete marks the row. setStaffPrivileges then saves that deletion.
                    dtStaffPrivileges.FindByStaff_IDProgram_ID(LogInfo.staffRow[0].ID, ProgramID).Delete();
                    posAccessBD.setStaffPrivileges(LogInfo, dtStaffPrivileges);
                    dtStaffPrivileges = posAccessBD.getPrivilegesByLogin(LogInfo, LogInfo.staffRow[0].ID);
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        #region externos
        /// <summary>
        /// Called after an external or internet item is edited. It renames that item's buttons in
        /// its group panel and in favourites, then reloads the program list.
        /// </summary>
        public void ManageEditExternoInternet( dbTITANIUM.ProgramsRow row )
        {
            long thisProgram = 11;
            string method = "0";

            try
            {
                // The program's group is the row whose Program equals the item's GroupHeader. Only
                // groups 5 and 6 have panels to rename.
                var groupExtern = dtPrograms.FirstOrDefault(rowGrupo => rowGrupo.Program == row.GroupHeader);
                // dtPrograms still holds the rows from before the edit here, so the group is found
                // through the item's GroupHeader.
                switch (groupExtern.ID)
                {
                    case 5:
                        foreach (SimpleButton b in flowLayoutPanel_externos.Controls)
                        {
                            if (Convert.ToInt64(b.Tag) != row.ID) continue;
                            // Name is updated together with Text because clicks look the program
                            // up by Name.
                            b.Text = b.Name = row.Program;
                            break;
                        }
                        break;
                    case 6:
                        foreach (SimpleButton b in flowLayoutPanel_internet.Controls)
                        {
                            if (Convert.ToInt64(b.Tag) != row.ID) continue;
                            b.Text = b.Name = row.Program;
                            break;
                        }
                        break;
                }

                // A program can also have a favourite button, which needs the same rename.
                foreach (SimpleButton b in flowLayoutPanel_favoritos.Controls)
                {
                    if (Convert.ToInt64(b.Tag) != row.ID) continue;
                    b.Text = b.Name = row.Program;
                    break;
                }

                // Programs are reloaded after the caller's change, so later lookups see the stored
                // rows.
                dtPrograms = posAccessBD.getProgramsStaffAccess(LogInfo);
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Called after an external or internet item is created. It adds the new button to its
        /// group panel just before the "Novo" button, then reloads the program list.
        /// </summary>
        public void ManageAddExternoInternet( dbTITANIUM.ProgramsRow row )
        {
            long thisProgram = 12;
            string method = "0";

            try
            {
                // The group header of the new row. Its ID picks the panel and, inside
                // getModuleImage, the image.
                dbTITANIUM.ProgramsRow[] pesqGroup = (dbTITANIUM.ProgramsRow[])dtPrograms.Select(
                    "Program = '" + row.GroupHeader + "' AND GroupHeader = '_GroupHeader'");
              
                Image img = getModuleImage(pesqGroup, row);
                // New items get the same context menu and hover tracking as the ones built by
                // loadMenu.
                SimpleButton longAux = getModuleButton(row.ID, row.Program, img);

                switch (pesqGroup[0].ID)
                {
                    case 5:
                        longAux.ContextMenuStrip = contextMenuStrip_externs;
                        longAux.MouseHover += new EventHandler(this.SbItem_MouseHover);
                        flowLayoutPanel_externos.Controls.Add(longAux);
                        // The "Novo" button was added last in loadMenu and has to stay last. After
                        // Add, the new button sits at Count - 1; moving it to Count - 2 puts it
                        // just before "Novo". With 4 controls, the new one goes to index 2 and
                        // "Novo" stays at 3.
                        flowLayoutPanel_externos.Controls.SetChildIndex(longAux, flowLayoutPanel_externos.Controls.Count - 2);
                        break;
                    case 6:
                        longAux.ContextMenuStrip = contextMenuStrip_externs;
                        longAux.MouseHover += new EventHandler(this.SbItem_MouseHover);
                        flowLayoutPanel_internet.Controls.Add(longAux);
                        // Same ordering rule as the external group: the new link goes just before
                        // the trailing "Novo" button.
                        flowLayoutPanel_internet.Controls.SetChildIndex(longAux, flowLayoutPanel_internet.Controls.Count - 2);
                        break;
                }
                // Reloaded so the new row is known to selectProgram when its button is clicked.
                dtPrograms = posAccessBD.getProgramsStaffAccess(LogInfo);
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region eventos

        #region buttonsItens

        /// <summary>
        /// The shared click handler for every program button and for any other launcher that routes
        /// through it.
        /// </summary>
        private void chooseProgram_Click(object sender, EventArgs e)
        {
            // Ribbon items pass their caption, buttons pass their Name (set to the program
            // description in getModuleButton), and any other sender passes its trimmed text.
            if (sender is DevExpress.XtraBars.Ribbon.RibbonBarManager) selectProgram(((DevExpress.XtraBars.ItemClickEventArgs)e).Item.Caption, null, false);
            else if (sender is SimpleButton)
            {
                // In menu mode the open popup is closed before the program starts. Only one popup
                // can be open, so the chain stops at the first one found.
                if (!toggleSwitch.IsOn)
                {
                    if (popupContainerEdit_favoritos.IsPopupOpen) popupContainerEdit_favoritos.ClosePopup();
                    else if (popupContainerEdit_modulos.IsPopupOpen) popupContainerEdit_modulos.ClosePopup();
                    else if (popupContainerEdit_externos.IsPopupOpen) popupContainerEdit_externos.ClosePopup();
                    else if (popupContainerEdit_internet.IsPopupOpen) popupContainerEdit_internet.ClosePopup();
                    else if (popupContainerEdit_utilitarios.IsPopupOpen) popupContainerEdit_utilitarios.ClosePopup();
                }
                
                // The button's Name is the program description, which selectProgram maps back to
                // an id.
                selectProgram(((SimpleButton)sender).Name, null, false);
            }
            else selectProgram(sender.ToString().Trim(), null, false);
        }

        #endregion

        #region smartSearch

        #endregion

        #region toggleSwitch

        /// <summary>
        /// Runs on every resize and state change. It refits the tab strip and checks whether a
        /// restore from minimized must ask for login.
        /// </summary>
        private void Main_SizeChanged(object sender, EventArgs e)
        {
            long thisProgram = 13;
            string method = "0";

            try
            {
                // Refits the tab control first, so the new size is reflected even if a re-login
                // follows.
                check_XtraTabControl_Size();
                // formWindowState holds the state from before this change. Coming back from
                // Minimized triggers a re-login when the idle timer fired, or always when setting
                // 3001 is "on".
                if (formWindowState == FormWindowState.Minimized)
                {
                    if (flagTimeElapsed)
                    {
                        // The flag is cleared before the login dialog opens, so one idle timeout
                        // leads to only one login prompt.
                        flagTimeElapsed = false;
                        runLogIn();
                    }
                    else if (loginAsk) runLogIn();
                }
                // The current state is saved last, so the next SizeChanged compares against this
                // one.
                formWindowState = this.WindowState;
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // A different page may need a different height, so the fit is checked again on every
            // page change.
            check_XtraTabControl_Size();
        }
        private void xtraTabControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The designer hooks this handler to the tab control and to all five popup edits, so a
            // double-click in either layout switches to the other.
            toggleSwitch.Toggle();
        }

        /// <summary>
        /// The switch starts on, with the popup bar hidden, so the window opens in tab layout and
        /// the panels start on the tab pages.
        /// </summary>
        private void toggleSwitch_Toggled(object sender, EventArgs e)
        {
            if (toggleSwitch.IsOn)
            {
                // On means tab layout: the popup bar is hidden and the tab control shown.
                panel_minBar.Visible = false;
                xtraTabControl.Visible = true;

                // A control can have only one parent. The panels are moved between the popups
                // (menu mode) and the tab pages (ribbon mode), and the same button instances are
                // reused.
                popupContainerControl_favortitos.Controls.Remove(flowLayoutPanel_favoritos);
                popupContainerControl_favortitos.Controls.Remove(panelControl_favoritos);
                popupContainerControl_modulos.Controls.Remove(flowLayoutPanel_modulos);
                popupContainerControl_externos.Controls.Remove(flowLayoutPanel_externos);
                popupContainerControl_internet.Controls.Remove(flowLayoutPanel_internet);
                popupContainerControl_utilitarios.Controls.Remove(flowLayoutPanel_utilitarios);

                xtraTabPage_favoritos.Controls.Add(flowLayoutPanel_favoritos);
                xtraTabPage_favoritos.Controls.Add(panelControl_favoritos);
                xtraTabPage_modulos.Controls.Add(flowLayoutPanel_modulos);
                xtraTabPage_externos.Controls.Add(flowLayoutPanel_externos);
                xtraTabPage_internet.Controls.Add(flowLayoutPanel_internet);
                xtraTabPage_utilitarios.Controls.Add(flowLayoutPanel_utilitarios);
            }
            else
            {
                // Off means menu layout: the popup bar is shown and the tab control hidden.
                panel_minBar.Visible = true;
                xtraTabControl.Visible = false;

                xtraTabPage_favoritos.Controls.Remove(flowLayoutPanel_favoritos);
                xtraTabPage_favoritos.Controls.Remove(panelControl_favoritos);
                xtraTabPage_modulos.Controls.Remove(flowLayoutPanel_modulos);
                xtraTabPage_externos.Controls.Remove(flowLayoutPanel_externos);
                xtraTabPage_internet.Controls.Remove(flowLayoutPanel_internet);
                xtraTabPage_utilitarios.Controls.Remove(flowLayoutPanel_utilitarios);


                popupContainerControl_favortitos.Controls.Add(flowLayoutPanel_favoritos);
                popupContainerControl_favortitos.Controls.Add(panelControl_favoritos);
                popupContainerControl_modulos.Controls.Add(flowLayoutPanel_modulos);
                popupContainerControl_externos.Controls.Add(flowLayoutPanel_externos);
                popupContainerControl_internet.Controls.Add(flowLayoutPanel_internet);
                popupContainerControl_utilitarios.Controls.Add(flowLayoutPanel_utilitarios);

                // In menu mode each popup spans the client width minus 2 px, so it drops down
                // across the whole window.
                popupContainerControl_favortitos.Width = this.ClientSize.Width - 2;
                popupContainerControl_modulos.Width = this.ClientSize.Width - 2;
                popupContainerControl_externos.Width = this.ClientSize.Width - 2;
                popupContainerControl_internet.Width = this.ClientSize.Width - 2;
                popupContainerControl_utilitarios.Width = this.ClientSize.Width - 2;
            }
        }

        /// <summary>
        /// Grows or shrinks the tab strip in 18-px steps for the visible page.
        /// </summary>
        private void check_XtraTabControl_Size()
        {
            // In menu layout the panels sit in popups, so the tab control is left as it is.
            if (!toggleSwitch.IsOn) return;

            // Drawing is suspended and resumed in pairs. An exception between the two calls would
            // leave the tab control frozen.
            posUtils.suspendDrawing(xtraTabControl);
            // This only runs in the tab layout. If the visible page shows a vertical scrollbar,
            // the tab control grows 18 px so one row of buttons fits. If it is taller than 115 px
            // and has no horizontal scrollbar, it shrinks back 18 px. The designer height of 113
            // is below 115, so it never shrinks under its starting size.
            if (xtraTabControl.SelectedTabPage.Name == "xtraTabPage_favoritos" && flowLayoutPanel_favoritos.VerticalScroll.Visible ||
                    xtraTabControl.SelectedTabPage.Name == "xtraTabPage_modulos" && flowLayoutPanel_modulos.VerticalScroll.Visible ||
                    xtraTabControl.SelectedTabPage.Name == "xtraTabPage_externos" && flowLayoutPanel_externos.VerticalScroll.Visible ||
                    xtraTabControl.SelectedTabPage.Name == "xtraTabPage_internet" && flowLayoutPanel_internet.VerticalScroll.Visible ||
                    xtraTabControl.SelectedTabPage.Name == "xtraTabPage_utilitarios" && flowLayoutPanel_utilitarios.VerticalScroll.Visible)
                   xtraTabControl.Size = new Size(xtraTabControl.Width, xtraTabControl.Height + 18);
            else if (xtraTabControl.Height > 115 &&
                    (xtraTabControl.SelectedTabPage.Name == "xtraTabPage_favoritos" && !flowLayoutPanel_favoritos.HorizontalScroll.Visible ||
                        xtraTabControl.SelectedTabPage.Name == "xtraTabPage_modulos" && !flowLayoutPanel_modulos.HorizontalScroll.Visible ||
                        xtraTabControl.SelectedTabPage.Name == "xtraTabPage_externos" && !flowLayoutPanel_externos.HorizontalScroll.Visible ||
                        xtraTabControl.SelectedTabPage.Name == "xtraTabPage_internet" && !flowLayoutPanel_internet.HorizontalScroll.Visible ||
                        xtraTabControl.SelectedTabPage.Name == "xtraTabPage_utilitarios" && !flowLayoutPanel_utilitarios.HorizontalScroll.Visible))
                        xtraTabControl.Size = new Size(xtraTabControl.Width, xtraTabControl.Height - 18);
            // Paired with the suspend above. Both branches fall through to here.
            posUtils.resumeDrawing(xtraTabControl);
        }

        /// <summary>
        /// With the window maximized, this sets the flag and minimizes. SizeChanged records
        /// Minimized, and the next restore finds both and calls runLogIn.
        /// </summary>
        private void TimeElapsed(object sender, ElapsedEventArgs e)
        {
            // The flag is set before minimizing, so it is already true when the later restore
            // checks it.
            flagTimeElapsed = true;
            // Minimizing here sets up the re-login check in Main_SizeChanged for the next restore.
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The switches are visible only in the development case chosen in Main_Load. Their state
        /// goes straight into the shared session.
        /// </summary>
        private void toggleSwitch_xml_Toggled(object sender, EventArgs e)
        {
            // The XML and XSD switches share this handler, so both flags are rewritten whichever
            // one changed.
            LogInfo.DevelopmentOnly.WriteXml = toggleSwitch_xml.IsOn;
            LogInfo.DevelopmentOnly.WriteXmlSchema = toggleSwitch_xsd.IsOn;
        }
        #endregion

        #region externos

        /// <summary>
        /// Opens the item editor for a new external program as a child window titled with group 5's
        /// description.
        /// </summary>
        private void SbItemNovoExterno_Click(object sender, EventArgs e)
        {
            long thisProgram = 14;
            string method = "0";

            try
            {
                // The editor receives the table by ref, so it works on this form's current
                // dtPrograms.
                NewItem itemExterno = new NewItem(ref dtPrograms);
                // true makes the editor create an external item. The internet handler passes
                // false.
                itemExterno.isEexterno = true;
                itemExterno.LogInfo = LogInfo;
                // Id 0 marks the editor window as an item being created. runProgram then finds no
                // favourite for it.
                runProgram(dtPrograms.FindByID(5).Program, itemExterno, ((Icon)Dordebex.imgMenu.ResourceManager.GetObject("ico5")), false, 0);
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Same as the external case, but titled with group 6's description and in internet mode.
        /// </summary>
        private void SbItemNovoInternet_Click(object sender, EventArgs e)
        {
            long thisProgram = 15;
            string method = "0";

            try
            {
                NewItem itemInternet = new NewItem(ref dtPrograms);
                itemInternet.isEexterno = false;
                itemInternet.LogInfo = LogInfo;
                // Id 0 again marks an editor window, which has no favourite.
                runProgram(dtPrograms.FindByID(6).Program, itemInternet, ((Icon)Dordebex.imgMenu.ResourceManager.GetObject("ico6")), false, 0);
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region chat
        /// <summary>
        /// Opens the chat window, loading the chat on first use, and resets the button's alert
        /// image.
        /// </summary>
        private void SbItemChat_Click(object sender, EventArgs e)
        {
            long thisProgram = 16;
            string method = "0";

            try
            {
                // Only the chat button is wired to this handler, so the cast holds.
                SimpleButton b = (SimpleButton)sender;

                // The chat is loaded on first open. It takes the current last id as the cursor and
                // shows today's notifications from id 0.
                if (ucChat.isLoaded == false)
                {
                    ucChat.firstTime = true;
                    ucChat.chatLoad();
                    // The cursor is taken before today's list is shown. Polls after this fetch
                    // only rows newer than this id.
                    idNotify = posAccessBD.getNotificationsLastID(LogInfo);
                    // Today's notifications are read from id 0 so the chat starts with the whole
                    // day's history.
                    dbTITANIUM.NotificationsDataTable dbNotifications = posAccessBD.getNotifications(LogInfo, 0, LogInfo.dateNow.Date);
                    ucChat.processMsg(dbNotifications);
                    ucChat.checkEdit_onlineOnly.Checked = true;
                }
                // Show reuses the one hidden form, which keeps its position and contents between
                // openings.
                xFormChat.Show();
                // Opening the chat resets the button image that the "chat" notification set at
                // 1607.
                b.ImageOptions.Image = posUtils.resizeImage(imgToolBar.comment_chat, new Size(32, 32));
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Creates a new, empty sticky note near the top-right corner of the window.
        /// </summary>
        private void SbItemPostIt_Click(object sender, EventArgs e)
        {
            long thisProgram = 17;
            string method = "0";

            try
            {
                StickyNote x = new StickyNote();
                x.LookAndFeel.UseDefaultLookAndFeel = true;
                x.LogInfo = LogInfo;
                x.MdiParent = this;
                // With a window 1024 wide the note starts at x 819, y 15.
                x.Location = new System.Drawing.Point(this.Size.Width - 205, 15);
                x.Show();
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }
        
        #endregion

        #region location

        /// <summary>
        /// The combo holds definition text only, so the id is found again by matching that text.
        /// </summary>
        private void comboBoxEdit_location_SelectedIndexChanged(object sender, EventArgs e)
        {
            // EditValue holds the definition text, as set in loadClinicsLocations.
            string location = comboBoxEdit_location.EditValue.ToString();
            // The location id changes only when the selected text matches a location definition
            // exactly.
            var row = dtClinicsLocations.FirstOrDefault(rowlocation => rowlocation.Definition == location);
            if (row != null)
                LogInfo.ClinicsLocations_ID = row.ID;
        }

        #endregion

        #endregion

        #region menu menssagem

        /// <summary>
        /// Attached only to external and internet buttons, the ones that carry the context menu.
        /// </summary>
        private void SbItem_MouseHover(object sender, EventArgs e)
        {
            _excternHover = (SimpleButton)sender;
        }

        /// <summary>
        /// Sets the favourite item's text and icon to match the current state before the menu
        /// opens.
        /// </summary>
        private void contextMenuStrip_externs_Opening(object sender, CancelEventArgs e)
        {
            long thisProgram = 18;
            string method = "0";

            try
            {
                // _excternHover is the last external or internet button under the mouse. It
                // decides which program the menu acts on.
                if (_excternHover == null)
                    return;
                // The Tag is the program id stored by getModuleButton.
                long programId = Convert.ToInt64(_excternHover.Tag);

                // No privilege row means the item is not a favourite yet, so the menu offers to
                // mark it.
                if (dtStaffPrivileges.FindByStaff_IDProgram_ID(LogInfo.staffRow[0].ID, programId) == null)
                {
                    marcarFavoritoToolStripMenuItem.Text = "Marcar Favorito";
                    marcarFavoritoToolStripMenuItem.Image = posUtils.resizeImage(((Image)imgToolBar.favourite), new Size(16, 16));
                }
                else
                {
                    marcarFavoritoToolStripMenuItem.Text = "Desmarcar Favorito";
                    marcarFavoritoToolStripMenuItem.Image = posUtils.resizeImage(((Image)imgToolBar.unfavourite), new Size(16, 16));
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// One handler serves all three menu items and tells them apart by their designer names.
        /// </summary>
        private void contextMenu_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long thisProgram = 19;
            string method = "0";

            try
            {
                if (_excternHover == null)
                    return;
                ToolStripMenuItem tsItem_sender = (ToolStripMenuItem)sender;
                long programId = Convert.ToInt64(_excternHover.Tag);
                switch (tsItem_sender.Name)
                {
                    case "marcarFavoritoToolStripMenuItem":
                        // FavoritoManager toggles, so this click undoes or makes the favourite as
                        // the menu label said.
                        this.FavoritoManager(programId);
                        break;
                    case "editarToolStripMenuItem":
                        // The editor works on this form's program table, passed by ref.
                        NewItem itemNovo = new NewItem(ref dtPrograms);
                        itemNovo.LogInfo = LogInfo;
                        // A non-zero id makes the editor load this program for editing, unlike the
                        // "Novo" buttons.
                        itemNovo.id = programId;

                        // Editing applies only to items whose group is program 5's or program 6's.
                        // Any other item's editor is disposed without being shown.
                        if (dtPrograms.FindByID(programId).GroupHeader == dtPrograms.FindByID(5).Program)
                        {
                            itemNovo.isEexterno = true;
                            runProgram(dtPrograms.FindByID(5).Program, itemNovo, ((Icon)Dordebex.imgMenu.ResourceManager.GetObject("ico5")), false, 0);
                        }
                        else if (dtPrograms.FindByID(programId).GroupHeader == dtPrograms.FindByID(6).Program)
                        {
                            itemNovo.isEexterno = false;
                            runProgram(dtPrograms.FindByID(6).Program, itemNovo, ((Icon)Dordebex.imgMenu.ResourceManager.GetObject("ico6")), false, 0);
                        }
                        else
                            itemNovo.Dispose();
                        break;
                    case "removerToolStripMenuItem":
                        // Nothing is removed unless the delete confirmation returns Yes.
                        if (posUtils.msgBoxDelete() == DialogResult.Yes)
                        {
                            // The favourite row is deleted only when a favourite button exists.
                            // Then the group button is removed and the program row is deleted and
                            // saved.
                            foreach (Control b in flowLayoutPanel_favoritos.Controls)
                            {
                                // Compares the favourite buttons' Tags with the program id. The
                                // loop breaks after the first match.
                                if (Convert.ToInt64(b.Tag) != programId) continue;
                                
                                flowLayoutPanel_favoritos.Controls.Remove(b);

                                dtStaffPrivileges.FindByStaff_IDProgram_ID(LogInfo.staffRow[0].ID, programId).Delete();
                                posAccessBD.setStaffPrivileges(LogInfo, dtStaffPrivileges);
                                dtStaffPrivileges = posAccessBD.getPrivilegesByLogin(LogInfo, LogInfo.staffRow[0].ID);
                                break;
                            }
                            // The group decides which panel holds the button: group 5's
                            // description means externals, group 6's means internet.
                            if (dtPrograms.FindByID(programId).GroupHeader == dtPrograms.FindByID(5).Program)
                            {
                                foreach (Control b in flowLayoutPanel_externos.Controls)
                                {
                                    if (Convert.ToInt64(b.Tag) != programId) continue;
                                    flowLayoutPanel_externos.Controls.Remove(b);

                                    break;
                                }
                            }
                            else if (dtPrograms.FindByID(programId).GroupHeader == dtPrograms.FindByID(6).Program)
                            {
                                foreach (Control b in flowLayoutPanel_internet.Controls)
                                {
                                    if (Convert.ToInt64(b.Tag) != programId) continue;

                                    flowLayoutPanel_internet.Controls.Remove(b);
                                    break;
                                }
                            }
                            // The program row is deleted and the whole table is saved, then
                            // reloaded for later lookups.
                            dtPrograms.FindByID(programId).Delete();
                            posAccessBD.setPrograms(LogInfo, dtPrograms);
                            dtPrograms = posAccessBD.getProgramsStaffAccess(LogInfo);
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region chat

        #region signalr
        /// <summary>
        /// Builds a new chat control and its hidden hosting form, chooses hub or polling transport
        /// from the licence, and announces the session.
        /// </summary>
        private void IniChat()
        {
            long thisProgram = 20;
            string method = "0";

            try
            {
                // Each call makes a new chat control, so a re-login starts with a chat that has
                // not been loaded.
                ucChat = new Chat();
                ucChat.logInfo = LogInfo;
                ucChat.localType = localType;

                // 43 is the chat's program id. The true flag marks it as a favourite.
                xFormChat = new msTITANIUMxtraForm(ucChat, ((Icon)Dordebex.imgPrograms.ResourceManager.GetObject("ico43")), 43, true);
                xFormChat.MdiParent = this;
                xFormChat.Name = "chatSystem";
                xFormChat.Text = "chat";
                xFormChat.StartPosition = FormStartPosition.WindowsDefaultLocation;
                xFormChat.FormBorderStyle = FormBorderStyle.Sizable;
                // Closing the chat window is turned into hiding it.
                xFormChat.FormClosing += new FormClosingEventHandler(xFormChat_FormClosing);

                // Only the first licence row is read, for NotificationSystem and ServerURLSignalR.
                dbTITANIUM.ClinicsLicencesDataTable dtCL = posAccessBD.getClinicsLicencesByID(LogInfo);
                if (dtCL != null && dtCL.Rows.Count > 0)
                {
                    string notificationSystem = dtCL.Rows[0]["NotificationSystem"].ToString();
                    // The comparison ignores case, so "SignalR" and "SIGNALR" both pick the hub.
                    if (notificationSystem.ToLower() == "signalr")
                    {
                        // A local ServerURLSignalR.ini takes priority over the licence value. Only
                        // its first line is read, as the URL.
                        if (File.Exists("ServerURLSignalR.ini"))
                        {
                            using (StreamReader sr = new StreamReader("ServerURLSignalR.ini"))
                            {
                                // The file's first line replaces the default URI as it stands,
                                // with no further checks.
                                ServerURI = sr.ReadLine();
                            }
                        }
                        else
                        {
                            // With no local file, the licence row supplies the hub address.
                            ServerURI = dtCL.Rows[0]["ServerURLSignalR"].ToString();
                        }
                        inicialize_mData();
                    }
                    else
                    {
                        // Any NotificationSystem value other than "signalr" is taken as a polling
                        // period. No licence row means SignalR with the default URI.
                        int time = 0;
                        // A value that does not parse leaves time at 0.
                        Int32.TryParse(notificationSystem, out time);
                        // The value is a polling period in seconds. Zero or text that does not
                        // parse gives 300 s, so "60" polls every 60000 ms.
                        if (time == 0) time = 300;

                        // A new timer is created for each polling setup, and runLogIn stops the
                        // old one first.
                        chatTimer = new System.Windows.Forms.Timer(); // chat
                        chatTimer.Interval = time * 1000;
                        chatTimer.Tick += new EventHandler(chatTimer_Tick);
                        chatTimer.Start();
                    }
                }
                else inicialize_mData();
                
                // SessionStart is sent whichever transport was chosen.
                ucChat.sendMsg(notificationType.SessionStart);
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Starts the hub connection for the current staff member. It is also how Connection_Closed
        /// reconnects.
        /// </summary>
        private void inicialize_mData()
        {
            try
            {
                UserName = LogInfo.staffRow[0].ID;
                // An empty staff id means no hub connection is made.
                if (!String.IsNullOrEmpty(UserName))
                {
                    // ConnectAsync is async void. It returns at its first await, so this call does
                    // not wait for the connection.
                    ConnectAsync(notificationType.signalR);
                }
            }
            catch (Exception)
            { }
        }
        
        /// <summary>
        /// Creates a new hub connection each time it is called. The tipo check means only signalR
        /// starts one.
        /// </summary>
        private async void ConnectAsync(notificationType tipo)
        {
            try
            {
                if (tipo == notificationType.signalR)
                {
                    // A new connection object is made on every call, including each reconnect from
                    // Connection_Closed.
                    Connection = new HubConnection(ServerURI);
                    // Closed triggers a reconnect through Connection_Closed. OnApplicationExit
                    // sets isFormClosing before calling Stop so this reconnect does not happen at
                    // exit.
                    Connection.Closed += Connection_Closed;

                    // The proxy name has to match the hub name on the server.
                    HubProxy = Connection.CreateHubProxy("MyHub");

                    // Hub callbacks arrive off the UI thread. Invoke moves LoadMessages onto the
                    // form's thread, because the background worker must be started from there for
                    // RunWorkerCompleted to reach the UI thread.
                    HubProxy.On<string, string>("AddMessage", (name, message) =>
                            this.Invoke(new Action(() => LoadMessages())));

                    try
                    {
                        // If the first start fails, the method returns quietly. Nothing here
                        // retries, and HubProxy stays set on a connection that never opened.
                        await Connection.Start();
                    }
                    catch(Exception)
                    {
                        return;
                    }

                    try
                    {
                        // The room is the client id, so notifications stay within one clinic
                        // account.
                        await HubProxy.Invoke("JoinRoom", LogInfo.clientId);
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception){}
        }

        /// <summary>
        /// Sends room membership changes or a broadcast on the hub. In polling mode HubProxy is
        /// null and the call ends in the catch.
        /// </summary>
        public void setNotificationsToAll(notificationType tipo)
        {
            try
            {
               // SessionEnd leaves the clinic room and SessionStart rejoins it. Any other type
               // broadcasts the sender's id and the time as HHmmss, so 14:05:09 gives "140509".
               if (tipo == notificationType.SessionEnd)
                    HubProxy.Invoke("LeaveRoom", LogInfo.clientId);
                else if (tipo == notificationType.SessionStart) //Quando muda de clínica é preciso comunicar os novos membros
                    HubProxy.Invoke("JoinRoom", LogInfo.clientId);
                else
                    HubProxy.Invoke("SendNotification", LogInfo.clientId, LogInfo.staffRow[0].ID, DateTime.Now.ToString("HHmmss"));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Raised by the hub client whenever the connection closes, including after Stop.
        /// </summary>
        private void Connection_Closed()
        {
            try
            {
                // Any close that is not part of shutdown builds a new connection and joins the
                // room again.
                if (!isFormClosing)
                    inicialize_mData();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// The single funnel for both transports: hub messages and timer ticks both call this.
        /// </summary>
        private void LoadMessages()
        {
            // RunWorkerAsync throws while the worker is busy. A request that arrives mid-run is
            // dropped, and the next tick or hub message picks up what was missed.
            if (!backgroundWorker.IsBusy)
                backgroundWorker.RunWorkerAsync();
        }

        public void inform()
        {
        }

        #endregion
        /// <summary>
        /// Used only in polling mode. Each tick starts one worker run.
        /// </summary>
        private void chatTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the tick runs and restarted afterwards, so slow work
            // cannot let ticks pile up.
            chatTimer.Stop();
            try
            {
                LoadMessages();
            }
            catch (Exception) {}
            chatTimer.Start();
        }

        /// <summary>
        /// Runs on a worker thread. It moves the notification cursor forward and leaves the fetched
        /// rows in dtNotifications.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            long thisProgram = 21;
            string method = "0";

            try
            {
                // On the first poll before the chat is opened, only the newest notification id is
                // stored as a baseline, so older notifications are not replayed.
                if (ucChat.isLoaded == false && idNotify == 0)
                {
                    // Only the id is stored here. dtNotifications keeps its previous contents for
                    // RunWorkerCompleted.
                    idNotify = posAccessBD.getNotificationsLastID(LogInfo);
                }
                else
                {
                    // DoWork runs off the UI thread. It only fills dtNotifications; the UI is
                    // touched in RunWorkerCompleted.
                    dtNotifications = posAccessBD.getNotifications(LogInfo, idNotify, LogInfo.dateNow.Date);
                    // A null result leaves the cursor where it was, so the next poll asks again
                    // from the same id.
                    if (dtNotifications != null)
                    {
                        // The last row's ID becomes the cursor for the next poll. This assumes
                        // getNotifications returns rows in ascending ID order.
                        if (dtNotifications.Rows.Count > 0)
                            idNotify = ((dbTITANIUM.NotificationsRow)dtNotifications.Rows[dtNotifications.Rows.Count - 1]).ID;
                        else if (idNotify == 0) idNotify = posAccessBD.getNotificationsLastID(LogInfo);
                    }
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork, so the chat control can be updated here.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // dtNotifications may still hold the previous result if DoWork took the baseline
                // branch or failed.
                ucChat.processMsg(dtNotifications);
            }
            catch(Exception) {}
        }

        private void xFormChat_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                xFormChat.Hide();
                // The chat window is never really closed. It is hidden and the close is cancelled,
                // so the single xFormChat and its state are reused by the next Show.
                e.Cancel = true;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lets other code send a chat notification. Failures are swallowed without any message.
        /// </summary>
        public void sendMessage(notificationType type, string to, string msg)
        {
            try
            {
                ucChat.sendMsg(type, to, msg);
            }
            catch (Exception) { }
        }

        #endregion

        #region taskNotifier
        /// <summary>
        /// Shows a pop-up for the given caption. nRow is read by calling, waitingRoom and
        /// appointment, and anything by staffMail and expirationDate. When six pop-ups are already
        /// shown, a message box appears instead.
        /// </summary>
        public void setButtonEditTwitter(string caption, dbTITANIUM.NotificationsRow nRow, object anything)
        {
            long thisProgram = 22;
            string method = "0";

            try
            {
                // Stays null for appointment and chat, which show no notifier.
                Notification tn = null;
                switch (caption)
                {
                    case "calling":
                        // The picture is fetched on the first call from a sender and then reused
                        // from the cache.
                        if (!hsStaffPictures.ContainsKey(nRow.FromUser.ToString()))
                            hsStaffPictures.Add(nRow.FromUser.ToString(), posUtils.getPicture(LogInfo, contactsType.Staff, 0, nRow.FromUser));
                        tn = getTaskNotifier(notificationType.calling, (Image)hsStaffPictures[nRow.FromUser.ToString()], nRow.Msg);
                        if (tn == null)
                        {
                            posUtils.msgBoxNotificationsMax(nRow.FromUser + " a chamar às " + nRow.Date.ToString("HH:mm"));
                            
                            // The notifier could not be shown, so its key is dropped from
                            // alLaunched. Otherwise the same call would count as already launched
                            // and never reappear.
                            string _text = notificationType.calling.ToString() + " " + nRow.Msg;
                            ucChat.alLaunched.Remove(_text);
                        }
                        else tn.Show();
                        break;
                    case "waitingRoom":
                        // A waiting-room message carries the patient id between the markers
                        // "<<<>>>" and ">>><<<". The +6 skips the six characters of the opening
                        // marker. For "Ana<<<>>>123>>><<<", fromIndex is 3 + 6 = 9, toIndex is 12,
                        // and the substring is "123".
                        int fromIndex = nRow.Msg.IndexOf("<<<>>>") + 6;
                        int toIndex = nRow.Msg.IndexOf(">>><<<");

                        // The id text is trimmed and converted to a number. A message without both
                        // markers, or with a non-numeric id, throws here and ends in the outer
                        // catch.
                        tn = getTaskNotifier(notificationType.WaitingRoom, posUtils.getPicture(LogInfo, contactsType.Patient, Convert.ToInt64(nRow.Msg.Substring(fromIndex, toIndex - fromIndex).Trim()), string.Empty), nRow.Msg);
                        if (tn == null)
                        {
                            // The message box shows only the text before the opening marker.
                            posUtils.msgBoxNotificationsMax( "aviso de paciente na sala de espera" + Environment.NewLine
                                + nRow.Msg.Substring(0, nRow.Msg.IndexOf("<<<>>>")));

                            string _text = notificationType.WaitingRoom.ToString() + " " + nRow.Msg;
                            ucChat.alLaunched.Remove(_text);
                        }
                        else tn.Show();
                        break;
                    case "staffMail":
                        // The count picks singular or plural text: "1 mensagem", otherwise
                        // "mensagens".
                        if(anything.ToString() == "1")
                            tn = getTaskNotifier(notificationType.staffMail, null, anything.ToString() + " mensagem por ler");
                        else
                            tn = getTaskNotifier(notificationType.staffMail, null, anything.ToString() + " mensagens por ler");
                        if (tn == null)
                            posUtils.msgBoxNotificationsMax(anything.ToString() + "mensagem por ler");
                        else tn.Show();
                        break;
                    case "expirationDate":
                        // The date arrives already formatted as dd-MM-yyyy, from
                        // checkExpirationDate.
                        tn = getTaskNotifier(notificationType.expirationDate, null, "expira " + anything);
                        if (tn == null)
                            posUtils.msgBoxNotificationsMax("expira " + anything);
                        else tn.Show();
                        break;
                    case "needUpdate":
                        // needUpdate pop-ups always ask for a restart and carry no data.
                        tn = getTaskNotifier(notificationType.needUpdate, null, "Reinicie o programa");
                        if (tn == null)
                            posUtils.msgBoxNotificationsMax("Reinicie o programa");
                        else tn.Show();
                        break;
                    case "appointment":
                        try
                        {
                            List<Form> localForms = new List<Form>();

                            // Appointment notices go to every open form tagged with program 56.
                            // The forms are collected first and then called by reflection on
                            // setAppointmentNotification of their second child control.
                            foreach (Form f in Application.OpenForms)
                            {
                                if (f.Tag == null) continue;
                                else if (Convert.ToInt64(f.Tag) == 56)
                                    localForms.Add(f);
                            }

                            foreach(Form f in localForms)
                            {
                                // Each agenda window's second child must declare
                                // setAppointmentNotification. A form without it throws, and the
                                // catch shows the error in a message box.
                                MethodInfo methodi = f.Controls[1].GetType().GetMethod("setAppointmentNotification");
                                methodi.Invoke(f.Controls[1], new object[] { nRow.ToUser, nRow.Msg });
                            }
                        }
                        catch(Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                        break;
                    case "chat":
                        // The chat button image changes to signal a new chat message. Opening the
                        // chat resets it.
                        simpleButton_chat.ImageOptions.Image = posUtils.resizeImage(imgToolBar.comment,new Size(32,32));
                        break;
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Creates a notifier in the next free stack slot and registers it in alTaskNotifier. It
        /// returns null when six are already shown.
        /// </summary>
        private Notification getTaskNotifier(notificationType type, Image img, string msg)
        {
            long thisProgram = 23;
            string method = "0";

            try
            {
                // At most six notifiers are shown at once. A null return tells the caller to fall
                // back to a message box. Each new notifier gets slot Count + 1, so the slots run
                // from 1 to 6.
                if (alTaskNotifier.Count == 6) return null;
                
                // With three notifiers shown, the new one gets slot 4.
                Notification tn = new Notification(alTaskNotifier.Count + 1, type, img, msg);
                // The type in the Tag is what the click handler and checkMail read to tell
                // notifiers apart.
                tn.Tag = type;
                alTaskNotifier.Add(tn);

                tn.pictureEdit.MouseClick += new MouseEventHandler(pictureEdit_MouseClick);
                // Disposal takes the notifier out of the list and closes the gap it leaves.
                tn.Disposed += new EventHandler(tn_Disposed);
                return tn;
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
                return null;
            }
        }

        /// <summary>
        /// Runs when a notifier's picture is clicked. It opens the related program and then closes
        /// the notifier.
        /// </summary>
        private void pictureEdit_MouseClick(object sender, MouseEventArgs e)
        {
            long thisProgram = 24;
            string method = "0";

            try
            {
                PictureEdit p = (PictureEdit)sender;
                // The picture sits two levels below the notifier form, hence Parent.Parent.
                Notification ntForm = (Notification)p.Parent.Parent;

                // Clicking a staffMail notifier opens program 58. Clicking a waiting-room notifier
                // opens the patient unless the id is "0". Either way the notifier closes
                // afterwards.
                if ((notificationType)ntForm.Tag == notificationType.staffMail)
                {
                    try
                    {
                        publicSelectProgram(58, null);
                    }
                    catch (Exception err)
                    {
                        // These inner catches log fixed codes 234 and 205 instead of the
                        // 11-prefixed codes.
                        posAccessBD.msgBox(LogInfo, 234, err.Message, string.Empty, "taskbarNotifierStaffMail_MouseClick()");
                    }
                }
                else if ((notificationType)ntForm.Tag == notificationType.WaitingRoom)
                {
                    try
                    {
                        if (ntForm.patientId != "0")
                        {
                            long index = 54;
                            // The same 54 or 93 choice by setting 999 as for patient search.
                            if (dtSettings.FindByID(999).Value == "2")
                                index = 93;
                            publicSelectProgram(index, ntForm.patientId);
                        }
                    }
                    catch (Exception err)
                    {
                        posAccessBD.msgBox(LogInfo, 205, err.Message, string.Empty, "taskbarNotifierWaitingRoom_ContentClick()");
                    }
                }
                // Close disposes the notifier, and that runs tn_Disposed, which restacks the
                // others.
                ntForm.Close();
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void tn_Disposed(object sender, EventArgs e)
        {
            long thisProgram = 25;
            string method = "0";

            try
            {
                // Only notifiers made by getTaskNotifier are wired to this handler, so the cast
                // holds.
                Notification ntForm = (Notification)sender;
                // The isDisposed flag makes the shift-and-remove step run once, even if Disposed
                // is raised more than once for the same notifier.
                if (!ntForm.isDisposed)
                {
                    // When a notifier goes away, every notifier after it in the list moves down by
                    // its own height to close the gap. The list order has to match the on-screen
                    // stacking order for this to work.
                    for (int i = alTaskNotifier.IndexOf(ntForm) + 1; i < alTaskNotifier.Count; i++)
                    {
                        Notification f = (Notification)alTaskNotifier[i];
                        // Notifiers at indexes 0, 1 and 2, each 80 px high: disposing index 0
                        // moves 1 and 2 down by 80 px.
                        f.Location = new System.Drawing.Point(f.Location.X, f.Location.Y + f.Size.Height);
                    }

                    ntForm.isDisposed = true;
                    // Removing the notifier lowers Count, so the next one made takes the highest
                    // slot in use plus one.
                    alTaskNotifier.Remove(ntForm);

                    // The key has the form "<type> <msg>", the same form removed at 1542 and 1557.
                    // Removing it from alLaunched lets the same notification be shown again later.
                    string _text = ntForm.Tag.ToString() + " " + ntForm.msg;
                    ucChat.alLaunched.Remove(_text);
                }
            }
            catch (Exception err)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(11.ToString() + thisProgram.ToString().PadLeft(4, '0')), err.Message, method, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Checks for unread staff mail, shows at most one mail notifier, and plays the mail sound.
        /// </summary>
        private void checkMail()
        {
            // The count of unread messages for the current staff id.
            int check = posAccessBD.getStaffMailCheckToRead(LogInfo, LogInfo.staffRow[0].ID);
            if (check > 0)
            {
                bool addMail = true;
                foreach (Notification frm in alTaskNotifier)
                {
                    // Only one staffMail notifier is shown at a time, but the mail sound plays on
                    // every check that finds unread mail.
                    if ((notificationType)frm.Tag == notificationType.staffMail) addMail = false;
                }
                if (addMail)
                    setButtonEditTwitter("staffMail", null, check);
                try
                {
                    // Sound errors are ignored, so a missing sound does not stop the check.
                    ucChat.mailSound.Play();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Compares today, moved forward by setting 1005, with the day before the licence expires,
        /// and shows the expiry notifier when that point is reached.
        /// </summary>
        private void checkExpirationDate()
        {
            try
            {
                int DAYS_after_registration_and_before_expiration = 0;
                // TryParse leaves 0 when the value is not a number.
                Int32.TryParse(dtSettings.FindByID(1005).Value, out DAYS_after_registration_and_before_expiration);
                // The warning shows once today plus the setting-1005 days reaches the day before
                // expiry. With 0 days and expiry on the 10th, it starts on the 9th. With 30 days,
                // it starts 31 days before expiry. A missing or non-numeric value parses as 0.
                if (DateTime.Compare(LogInfo.dateNow.AddDays(DAYS_after_registration_and_before_expiration), LogInfo.ExpirationDate.AddDays(-1)) >= 0)
                    setButtonEditTwitter("expirationDate", null, LogInfo.ExpirationDate.ToString("dd-MM-yyyy"));
            }
            catch (Exception) { }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container and the components created in it, such as the
            // context menu and the look-and-feel.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call releases the form and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The toggle starts on and the popup bar hidden, so the window opens in
        /// tab layout. The XML and XSD switches share one Toggled handler, and the minimum window
        /// size is 1024x768.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.lookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.panel_smartSearch = new System.Windows.Forms.Panel();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_favoritos = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel_favoritos = new System.Windows.Forms.FlowLayoutPanel();
            this.panelControl_favoritos = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_postit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_chat = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage_modulos = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel_modulos = new System.Windows.Forms.FlowLayoutPanel();
            this.xtraTabPage_externos = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel_externos = new System.Windows.Forms.FlowLayoutPanel();
            this.xtraTabPage_internet = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel_internet = new System.Windows.Forms.FlowLayoutPanel();
            this.xtraTabPage_utilitarios = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel_utilitarios = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStrip_externs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.marcarFavoritoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBoxEdit_location = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel_minBar = new System.Windows.Forms.Panel();
            this.popupContainerEdit_utilitarios = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl_utilitarios = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupContainerEdit_internet = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl_internet = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupContainerEdit_externos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl_externos = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupContainerEdit_favoritos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl_favortitos = new DevExpress.XtraEditors.PopupContainerControl();
            this.popupContainerEdit_modulos = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl_modulos = new DevExpress.XtraEditors.PopupContainerControl();
            this.toggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch_xml = new DevExpress.XtraEditors.ToggleSwitch();
            this.toggleSwitch_xsd = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_favoritos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_favoritos)).BeginInit();
            this.panelControl_favoritos.SuspendLayout();
            this.xtraTabPage_modulos.SuspendLayout();
            this.xtraTabPage_externos.SuspendLayout();
            this.xtraTabPage_internet.SuspendLayout();
            this.xtraTabPage_utilitarios.SuspendLayout();
            this.contextMenuStrip_externs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_location.Properties)).BeginInit();
            this.panel_minBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_utilitarios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_utilitarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_internet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_internet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_externos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_externos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_favoritos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_favortitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_modulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_modulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_xml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_xsd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lookAndFeel
            // 
            this.lookAndFeel.LookAndFeel.SkinName = "The Bezier";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // panel_smartSearch
            // 
            this.panel_smartSearch.Location = new System.Drawing.Point(417, 2);
            this.panel_smartSearch.Name = "panel_smartSearch";
            this.panel_smartSearch.Size = new System.Drawing.Size(300, 29);
            this.panel_smartSearch.TabIndex = 33;
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.xtraTabControl.Appearance.Options.UseBackColor = true;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 32);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_favoritos;
            this.xtraTabControl.Size = new System.Drawing.Size(1024, 113);
            this.xtraTabControl.TabIndex = 36;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_favoritos,
            this.xtraTabPage_modulos,
            this.xtraTabPage_externos,
            this.xtraTabPage_internet,
            this.xtraTabPage_utilitarios});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_MouseDoubleClick);
            // 
            // xtraTabPage_favoritos
            // 
            this.xtraTabPage_favoritos.Controls.Add(this.flowLayoutPanel_favoritos);
            this.xtraTabPage_favoritos.Controls.Add(this.panelControl_favoritos);
            this.xtraTabPage_favoritos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_favoritos.ImageOptions.Image")));
            this.xtraTabPage_favoritos.Name = "xtraTabPage_favoritos";
            this.xtraTabPage_favoritos.Size = new System.Drawing.Size(1022, 81);
            this.xtraTabPage_favoritos.Text = "Favoritos";
            // 
            // flowLayoutPanel_favoritos
            // 
            this.flowLayoutPanel_favoritos.AutoScroll = true;
            this.flowLayoutPanel_favoritos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_favoritos.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_favoritos.Name = "flowLayoutPanel_favoritos";
            this.flowLayoutPanel_favoritos.Size = new System.Drawing.Size(894, 81);
            this.flowLayoutPanel_favoritos.TabIndex = 1;
            this.flowLayoutPanel_favoritos.WrapContents = false;
            // 
            // panelControl_favoritos
            // 
            this.panelControl_favoritos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_favoritos.Controls.Add(this.simpleButton_postit);
            this.panelControl_favoritos.Controls.Add(this.simpleButton_chat);
            this.panelControl_favoritos.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl_favoritos.Location = new System.Drawing.Point(894, 0);
            this.panelControl_favoritos.Name = "panelControl_favoritos";
            this.panelControl_favoritos.Size = new System.Drawing.Size(128, 81);
            this.panelControl_favoritos.TabIndex = 42;
            // 
            // simpleButton_postit
            // 
            this.simpleButton_postit.AllowFocus = false;
            this.simpleButton_postit.Appearance.Options.UseTextOptions = true;
            this.simpleButton_postit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton_postit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_postit.ImageOptions.Image")));
            this.simpleButton_postit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton_postit.Location = new System.Drawing.Point(65, 3);
            this.simpleButton_postit.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.simpleButton_postit.Name = "simpleButton_postit";
            this.simpleButton_postit.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton_postit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton_postit.Size = new System.Drawing.Size(60, 75);
            this.simpleButton_postit.TabIndex = 2;
            this.simpleButton_postit.Text = "Post-It";
            this.simpleButton_postit.Click += new System.EventHandler(this.SbItemPostIt_Click);
            // 
            // simpleButton_chat
            // 
            this.simpleButton_chat.AllowFocus = false;
            this.simpleButton_chat.Appearance.Options.UseTextOptions = true;
            this.simpleButton_chat.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton_chat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton_chat.ImageOptions.Image")));
            this.simpleButton_chat.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton_chat.Location = new System.Drawing.Point(3, 3);
            this.simpleButton_chat.Name = "simpleButton_chat";
            this.simpleButton_chat.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.simpleButton_chat.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.simpleButton_chat.Size = new System.Drawing.Size(60, 75);
            this.simpleButton_chat.TabIndex = 1;
            this.simpleButton_chat.Text = "Chat";
            this.simpleButton_chat.Click += new System.EventHandler(this.SbItemChat_Click);
            // 
            // xtraTabPage_modulos
            // 
            this.xtraTabPage_modulos.Controls.Add(this.flowLayoutPanel_modulos);
            this.xtraTabPage_modulos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_modulos.ImageOptions.Image")));
            this.xtraTabPage_modulos.Name = "xtraTabPage_modulos";
            this.xtraTabPage_modulos.Size = new System.Drawing.Size(959, 81);
            this.xtraTabPage_modulos.Text = "Módulos";
            // 
            // flowLayoutPanel_modulos
            // 
            this.flowLayoutPanel_modulos.AutoScroll = true;
            this.flowLayoutPanel_modulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_modulos.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_modulos.Name = "flowLayoutPanel_modulos";
            this.flowLayoutPanel_modulos.Size = new System.Drawing.Size(959, 81);
            this.flowLayoutPanel_modulos.TabIndex = 2;
            this.flowLayoutPanel_modulos.WrapContents = false;
            // 
            // xtraTabPage_externos
            // 
            this.xtraTabPage_externos.Controls.Add(this.flowLayoutPanel_externos);
            this.xtraTabPage_externos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_externos.ImageOptions.Image")));
            this.xtraTabPage_externos.Name = "xtraTabPage_externos";
            this.xtraTabPage_externos.Size = new System.Drawing.Size(959, 81);
            this.xtraTabPage_externos.Text = "Externos";
            // 
            // flowLayoutPanel_externos
            // 
            this.flowLayoutPanel_externos.AutoScroll = true;
            this.flowLayoutPanel_externos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_externos.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_externos.Name = "flowLayoutPanel_externos";
            this.flowLayoutPanel_externos.Size = new System.Drawing.Size(959, 81);
            this.flowLayoutPanel_externos.TabIndex = 3;
            this.flowLayoutPanel_externos.WrapContents = false;
            // 
            // xtraTabPage_internet
            // 
            this.xtraTabPage_internet.Controls.Add(this.flowLayoutPanel_internet);
            this.xtraTabPage_internet.ImageOptions.Image = global::Dordebex.Properties.Resources.viewonweb_16x161;
            this.xtraTabPage_internet.Name = "xtraTabPage_internet";
            this.xtraTabPage_internet.Size = new System.Drawing.Size(959, 81);
            this.xtraTabPage_internet.Text = "Internet";
            // 
            // flowLayoutPanel_internet
            // 
            this.flowLayoutPanel_internet.AutoScroll = true;
            this.flowLayoutPanel_internet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_internet.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_internet.Name = "flowLayoutPanel_internet";
            this.flowLayoutPanel_internet.Size = new System.Drawing.Size(959, 81);
            this.flowLayoutPanel_internet.TabIndex = 3;
            this.flowLayoutPanel_internet.WrapContents = false;
            // 
            // xtraTabPage_utilitarios
            // 
            this.xtraTabPage_utilitarios.Controls.Add(this.flowLayoutPanel_utilitarios);
            this.xtraTabPage_utilitarios.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage_utilitarios.ImageOptions.Image")));
            this.xtraTabPage_utilitarios.Name = "xtraTabPage_utilitarios";
            this.xtraTabPage_utilitarios.Size = new System.Drawing.Size(959, 81);
            this.xtraTabPage_utilitarios.Text = "Utilitários";
            // 
            // flowLayoutPanel_utilitarios
            // 
            this.flowLayoutPanel_utilitarios.AutoScroll = true;
            this.flowLayoutPanel_utilitarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_utilitarios.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_utilitarios.Name = "flowLayoutPanel_utilitarios";
            this.flowLayoutPanel_utilitarios.Size = new System.Drawing.Size(959, 81);
            this.flowLayoutPanel_utilitarios.TabIndex = 3;
            this.flowLayoutPanel_utilitarios.WrapContents = false;
            // 
            // contextMenuStrip_externs
            // 
            this.contextMenuStrip_externs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip_externs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marcarFavoritoToolStripMenuItem,
            this.editarToolStripMenuItem,
            this.removerToolStripMenuItem});
            this.contextMenuStrip_externs.Name = "contextMenuStrip1";
            this.contextMenuStrip_externs.Size = new System.Drawing.Size(167, 80);
            this.contextMenuStrip_externs.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_externs_Opening);
            // 
            // marcarFavoritoToolStripMenuItem
            // 
            this.marcarFavoritoToolStripMenuItem.Image = global::Dordebex.Properties.Resources.feature_16x16;
            this.marcarFavoritoToolStripMenuItem.Name = "marcarFavoritoToolStripMenuItem";
            this.marcarFavoritoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.marcarFavoritoToolStripMenuItem.Text = "Marcar Favorito";
            this.marcarFavoritoToolStripMenuItem.Click += new System.EventHandler(this.contextMenu_ToolStripMenuItem_Click);
            // 
            // editarToolStripMenuItem
            // 
            this.editarToolStripMenuItem.Image = global::Dordebex.Properties.Resources.edit_16x16;
            this.editarToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.editarToolStripMenuItem.Name = "editarToolStripMenuItem";
            this.editarToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.editarToolStripMenuItem.Text = "Editar";
            this.editarToolStripMenuItem.Click += new System.EventHandler(this.contextMenu_ToolStripMenuItem_Click);
            // 
            // removerToolStripMenuItem
            // 
            this.removerToolStripMenuItem.Image = global::Dordebex.Properties.Resources.delete_16x16;
            this.removerToolStripMenuItem.Name = "removerToolStripMenuItem";
            this.removerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.removerToolStripMenuItem.Text = "Remover";
            this.removerToolStripMenuItem.Click += new System.EventHandler(this.contextMenu_ToolStripMenuItem_Click);
            // 
            // comboBoxEdit_location
            // 
            this.comboBoxEdit_location.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit_location.EditValue = "";
            this.comboBoxEdit_location.Location = new System.Drawing.Point(772, 1);
            this.comboBoxEdit_location.Name = "comboBoxEdit_location";
            this.comboBoxEdit_location.Properties.AllowFocused = false;
            this.comboBoxEdit_location.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.comboBoxEdit_location.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxEdit_location.Properties.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.comboBoxEdit_location.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit_location.Properties.Appearance.Options.UseFont = true;
            this.comboBoxEdit_location.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEdit_location.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEdit_location.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEdit_location.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.comboBoxEdit_location.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.comboBoxEdit_location.Properties.DropDownRows = 16;
            this.comboBoxEdit_location.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit_location.Size = new System.Drawing.Size(250, 28);
            this.comboBoxEdit_location.TabIndex = 39;
            this.comboBoxEdit_location.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_location_SelectedIndexChanged);
            // 
            // panel_minBar
            // 
            this.panel_minBar.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.panel_minBar.Controls.Add(this.popupContainerEdit_utilitarios);
            this.panel_minBar.Controls.Add(this.popupContainerEdit_internet);
            this.panel_minBar.Controls.Add(this.popupContainerEdit_externos);
            this.panel_minBar.Controls.Add(this.popupContainerEdit_favoritos);
            this.panel_minBar.Controls.Add(this.popupContainerEdit_modulos);
            this.panel_minBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_minBar.Location = new System.Drawing.Point(0, 0);
            this.panel_minBar.Name = "panel_minBar";
            this.panel_minBar.Size = new System.Drawing.Size(1024, 32);
            this.panel_minBar.TabIndex = 44;
            this.panel_minBar.Visible = false;
            // 
            // popupContainerEdit_utilitarios
            // 
            this.popupContainerEdit_utilitarios.EditValue = "Utilitários";
            this.popupContainerEdit_utilitarios.Location = new System.Drawing.Point(330, 2);
            this.popupContainerEdit_utilitarios.Name = "popupContainerEdit_utilitarios";
            this.popupContainerEdit_utilitarios.Properties.AllowFocused = false;
            this.popupContainerEdit_utilitarios.Properties.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Dordebex.Properties.Resources.ide_16x16;
            this.popupContainerEdit_utilitarios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupContainerEdit_utilitarios.Properties.PopupControl = this.popupContainerControl_utilitarios;
            this.popupContainerEdit_utilitarios.Properties.PopupSizeable = false;
            this.popupContainerEdit_utilitarios.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit_utilitarios.Properties.ShowPopupShadow = false;
            this.popupContainerEdit_utilitarios.Size = new System.Drawing.Size(88, 29);
            this.popupContainerEdit_utilitarios.TabIndex = 26;
            this.popupContainerEdit_utilitarios.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_MouseDoubleClick);
            // 
            // popupContainerControl_utilitarios
            // 
            this.popupContainerControl_utilitarios.Location = new System.Drawing.Point(572, 250);
            this.popupContainerControl_utilitarios.Name = "popupContainerControl_utilitarios";
            this.popupContainerControl_utilitarios.Size = new System.Drawing.Size(134, 81);
            this.popupContainerControl_utilitarios.TabIndex = 47;
            // 
            // popupContainerEdit_internet
            // 
            this.popupContainerEdit_internet.EditValue = "Internet";
            this.popupContainerEdit_internet.Location = new System.Drawing.Point(250, 2);
            this.popupContainerEdit_internet.Name = "popupContainerEdit_internet";
            this.popupContainerEdit_internet.Properties.AllowFocused = false;
            this.popupContainerEdit_internet.Properties.AutoHeight = false;
            editorButtonImageOptions2.Image = global::Dordebex.Properties.Resources.viewonweb_16x16;
            this.popupContainerEdit_internet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupContainerEdit_internet.Properties.PopupControl = this.popupContainerControl_internet;
            this.popupContainerEdit_internet.Properties.PopupSizeable = false;
            this.popupContainerEdit_internet.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit_internet.Properties.ShowPopupShadow = false;
            this.popupContainerEdit_internet.Size = new System.Drawing.Size(81, 29);
            this.popupContainerEdit_internet.TabIndex = 25;
            this.popupContainerEdit_internet.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_MouseDoubleClick);
            // 
            // popupContainerControl_internet
            // 
            this.popupContainerControl_internet.Location = new System.Drawing.Point(432, 250);
            this.popupContainerControl_internet.Name = "popupContainerControl_internet";
            this.popupContainerControl_internet.Size = new System.Drawing.Size(134, 81);
            this.popupContainerControl_internet.TabIndex = 47;
            // 
            // popupContainerEdit_externos
            // 
            this.popupContainerEdit_externos.EditValue = "Externos";
            this.popupContainerEdit_externos.Location = new System.Drawing.Point(165, 2);
            this.popupContainerEdit_externos.Name = "popupContainerEdit_externos";
            this.popupContainerEdit_externos.Properties.AllowFocused = false;
            this.popupContainerEdit_externos.Properties.AutoHeight = false;
            editorButtonImageOptions3.Image = global::Dordebex.Properties.Resources.windows_16x16;
            this.popupContainerEdit_externos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupContainerEdit_externos.Properties.PopupControl = this.popupContainerControl_externos;
            this.popupContainerEdit_externos.Properties.PopupSizeable = false;
            this.popupContainerEdit_externos.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit_externos.Properties.ShowPopupShadow = false;
            this.popupContainerEdit_externos.Size = new System.Drawing.Size(86, 29);
            this.popupContainerEdit_externos.TabIndex = 24;
            this.popupContainerEdit_externos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_MouseDoubleClick);
            // 
            // popupContainerControl_externos
            // 
            this.popupContainerControl_externos.Location = new System.Drawing.Point(292, 250);
            this.popupContainerControl_externos.Name = "popupContainerControl_externos";
            this.popupContainerControl_externos.Size = new System.Drawing.Size(134, 81);
            this.popupContainerControl_externos.TabIndex = 47;
            // 
            // popupContainerEdit_favoritos
            // 
            this.popupContainerEdit_favoritos.EditValue = "Favoritos";
            this.popupContainerEdit_favoritos.Location = new System.Drawing.Point(0, 2);
            this.popupContainerEdit_favoritos.Name = "popupContainerEdit_favoritos";
            this.popupContainerEdit_favoritos.Properties.AllowFocused = false;
            this.popupContainerEdit_favoritos.Properties.AutoHeight = false;
            editorButtonImageOptions4.Image = global::Dordebex.Properties.Resources.feature_16x161;
            this.popupContainerEdit_favoritos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupContainerEdit_favoritos.Properties.PopupControl = this.popupContainerControl_favortitos;
            this.popupContainerEdit_favoritos.Properties.PopupSizeable = false;
            this.popupContainerEdit_favoritos.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit_favoritos.Properties.ShowPopupShadow = false;
            this.popupContainerEdit_favoritos.Size = new System.Drawing.Size(87, 29);
            this.popupContainerEdit_favoritos.TabIndex = 23;
            this.popupContainerEdit_favoritos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_MouseDoubleClick);
            // 
            // popupContainerControl_favortitos
            // 
            this.popupContainerControl_favortitos.Location = new System.Drawing.Point(12, 250);
            this.popupContainerControl_favortitos.Name = "popupContainerControl_favortitos";
            this.popupContainerControl_favortitos.Size = new System.Drawing.Size(134, 81);
            this.popupContainerControl_favortitos.TabIndex = 46;
            // 
            // popupContainerEdit_modulos
            // 
            this.popupContainerEdit_modulos.EditValue = "Módulos";
            this.popupContainerEdit_modulos.Location = new System.Drawing.Point(86, 2);
            this.popupContainerEdit_modulos.Name = "popupContainerEdit_modulos";
            this.popupContainerEdit_modulos.Properties.AllowFocused = false;
            this.popupContainerEdit_modulos.Properties.AutoHeight = false;
            editorButtonImageOptions6.Image = global::Dordebex.Properties.Resources.shape_16x16;
            this.popupContainerEdit_modulos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.popupContainerEdit_modulos.Properties.PopupControl = this.popupContainerControl_modulos;
            this.popupContainerEdit_modulos.Properties.PopupSizeable = false;
            this.popupContainerEdit_modulos.Properties.ShowPopupCloseButton = false;
            this.popupContainerEdit_modulos.Properties.ShowPopupShadow = false;
            this.popupContainerEdit_modulos.Size = new System.Drawing.Size(80, 29);
            this.popupContainerEdit_modulos.TabIndex = 22;
            this.popupContainerEdit_modulos.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.xtraTabControl_MouseDoubleClick);
            // 
            // popupContainerControl_modulos
            // 
            this.popupContainerControl_modulos.Location = new System.Drawing.Point(152, 250);
            this.popupContainerControl_modulos.Name = "popupContainerControl_modulos";
            this.popupContainerControl_modulos.Size = new System.Drawing.Size(134, 81);
            this.popupContainerControl_modulos.TabIndex = 47;
            // 
            // toggleSwitch
            // 
            this.toggleSwitch.EditValue = true;
            this.toggleSwitch.Location = new System.Drawing.Point(723, 6);
            this.toggleSwitch.Name = "toggleSwitch";
            this.toggleSwitch.Properties.AllowFocused = false;
            this.toggleSwitch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.toggleSwitch.Properties.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toggleSwitch.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitch.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitch.Properties.AutoWidth = true;
            this.toggleSwitch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitch.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitch.Properties.OffText = "Min";
            this.toggleSwitch.Properties.OnText = "Max";
            this.toggleSwitch.Properties.ShowText = false;
            this.toggleSwitch.Size = new System.Drawing.Size(50, 18);
            toolTipTitleItem1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            toolTipTitleItem1.Text = "Modo Ribbon (Maximizado)\r\n\r\n";
            toolTipItem1.ImageOptions.Image = global::Dordebex.Properties.Resources.max2;
            toolTipTitleItem2.Text = "\r\n\r\nModo Menu (Minimizado)\r\n\r\n";
            toolTipItem2.ImageOptions.Image = global::Dordebex.Properties.Resources.Min2;
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            superToolTip1.Items.Add(toolTipItem2);
            this.toggleSwitch.SuperTip = superToolTip1;
            this.toggleSwitch.TabIndex = 48;
            this.toggleSwitch.Toggled += new System.EventHandler(this.toggleSwitch_Toggled);
            // 
            // toggleSwitch_xml
            // 
            this.toggleSwitch_xml.Location = new System.Drawing.Point(808, 6);
            this.toggleSwitch_xml.Name = "toggleSwitch_xml";
            this.toggleSwitch_xml.Properties.AllowFocused = false;
            this.toggleSwitch_xml.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.toggleSwitch_xml.Properties.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toggleSwitch_xml.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitch_xml.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitch_xml.Properties.AutoWidth = true;
            this.toggleSwitch_xml.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitch_xml.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitch_xml.Properties.OffText = "XML";
            this.toggleSwitch_xml.Properties.OnText = "XML";
            this.toggleSwitch_xml.Size = new System.Drawing.Size(72, 18);
            this.toggleSwitch_xml.TabIndex = 50;
            this.toggleSwitch_xml.Visible = false;
            this.toggleSwitch_xml.Toggled += new System.EventHandler(this.toggleSwitch_xml_Toggled);
            // 
            // toggleSwitch_xsd
            // 
            this.toggleSwitch_xsd.Location = new System.Drawing.Point(886, 6);
            this.toggleSwitch_xsd.Name = "toggleSwitch_xsd";
            this.toggleSwitch_xsd.Properties.AllowFocused = false;
            this.toggleSwitch_xsd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(71, 71, 71);
            this.toggleSwitch_xsd.Properties.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.toggleSwitch_xsd.Properties.Appearance.Options.UseBackColor = true;
            this.toggleSwitch_xsd.Properties.Appearance.Options.UseForeColor = true;
            this.toggleSwitch_xsd.Properties.AutoWidth = true;
            this.toggleSwitch_xsd.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.toggleSwitch_xsd.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleSwitch_xsd.Properties.OffText = "XSD";
            this.toggleSwitch_xsd.Properties.OnText = "XSD";
            this.toggleSwitch_xsd.Size = new System.Drawing.Size(72, 18);
            this.toggleSwitch_xsd.TabIndex = 51;
            this.toggleSwitch_xsd.Visible = false;
            this.toggleSwitch_xsd.Toggled += new System.EventHandler(this.toggleSwitch_xml_Toggled);
            // 
            // Main
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 738);
            this.Controls.Add(this.toggleSwitch_xsd);
            this.Controls.Add(this.toggleSwitch_xml);
            this.Controls.Add(this.toggleSwitch);
            this.Controls.Add(this.popupContainerControl_utilitarios);
            this.Controls.Add(this.popupContainerControl_internet);
            this.Controls.Add(this.popupContainerControl_externos);
            this.Controls.Add(this.popupContainerControl_modulos);
            this.Controls.Add(this.popupContainerControl_favortitos);
            this.Controls.Add(this.panel_smartSearch);
            this.Controls.Add(this.comboBoxEdit_location);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panel_minBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Main.IconOptions.Icon")));
            this.IconOptions.Image = global::Dordebex.Properties.Resources.melnoliaW;
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "Main";
            this.Text = "Melnolia";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.SizeChanged += new System.EventHandler(this.Main_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_favoritos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_favoritos)).EndInit();
            this.panelControl_favoritos.ResumeLayout(false);
            this.xtraTabPage_modulos.ResumeLayout(false);
            this.xtraTabPage_externos.ResumeLayout(false);
            this.xtraTabPage_internet.ResumeLayout(false);
            this.xtraTabPage_utilitarios.ResumeLayout(false);
            this.contextMenuStrip_externs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_location.Properties)).EndInit();
            this.panel_minBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_utilitarios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_utilitarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_internet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_internet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_externos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_externos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_favoritos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_favortitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_modulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_modulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_xml.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_xsd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
