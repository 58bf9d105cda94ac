/*
 * A tabbed chat panel keeps one shared "geral" page and one page per staff member, and it turns
 * stored notification rows into tab status icons, chat history and alerts. chatLoad builds the
 * per-user tabs from the staff list, and it must run after logInfo is set. After that, processMsg
 * is fed batches of notification rows, and sendMsg writes new rows through posAccessBD. The list
 * alUsers and the tab collection are indexed in parallel, so position i in alUsers names the user
 * of tab page i. Alerts and broadcasts are passed up by reflection to public methods on the form
 * two levels up, which must expose setButtonEditTwitter and setNotificationsToAll.
 */
using DevExpress.Utils.Extensions;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static Dordebex.posObjects;

namespace Dordebex
{
    public class Chat : UserControl
    {
        /// <summary>
        /// Set true only after the per-user tabs exist; processMsg checks it before writing into
        /// any tab, so history that arrives earlier is not shown.
        /// </summary>
        public bool isLoaded = false;

        /// <summary>
        /// Must be assigned before chatLoad, processMsg or sendMsg run; staffRow[0].ID is used
        /// throughout as the current user's id.
        /// </summary>
        public posObjects.logInfo logInfo = null;
        /// <summary>
        /// Compared with the name of posObjects.localType.Recepção to decide whether this station
        /// relays incoming call alerts.
        /// </summary>
        public string localType = string.Empty;
        /// <summary>
        /// Holds "type message" keys of call alerts already relayed, so a row seen in several
        /// batches triggers the popup only once.
        /// </summary>
        public ArrayList alLaunched = new ArrayList();

        /// <summary>
        /// Replaced in chatLoad; FindByID on it supplies sender names for message headers.
        /// </summary>
        private dbTITANIUM.StaffDataTable dtStaff = new dbTITANIUM.StaffDataTable();

        /// <summary>
        /// Position i holds the user id for tab page i; entry 0 is "geral", matching the designer's
        /// first page.
        /// </summary>
        private ArrayList alUsers = new ArrayList();
        /// <summary>
        /// Senders of private messages that arrived before isLoaded; chatLoad paints their tabs
        /// orange once the tabs exist.
        /// </summary>
        private ArrayList alUsersNotifyFirstTime = new ArrayList();

        /// <summary>
        /// True until the end of the first processMsg call, so the backlog in the first batch plays
        /// no sound, shows no popup and relays no call.
        /// </summary>
        public bool firstTime = true;
        /// <summary>
        /// Each wav is read from the Resources folder under the application start path; a Play
        /// failure is swallowed at the end of processMsg.
        /// </summary>
        private System.Media.SoundPlayer chatSound = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + @"\" + @"Resources" + @"\" + @"newChat.wav");
        private System.Media.SoundPlayer callSound = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + @"\" + @"Resources" + @"\" + @"newCall.wav");
        /// <summary>
        /// Public and not played anywhere in this class.
        /// </summary>
        public System.Media.SoundPlayer mailSound = new System.Media.SoundPlayer(System.Windows.Forms.Application.StartupPath + @"\" + @"Resources" + @"\" + @"newMail.wav");

        private System.ComponentModel.IContainer components = null;
        private XtraTabControl xtraTabControl_chat;
        private XtraTabPage geral;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_geral;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.SearchControl searchControl;
        private RichEditControl richEditControl_geral;
        public DevExpress.XtraEditors.CheckEdit checkEdit_onlineOnly;

        public Chat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the per-user tabs once and then applies any unread highlights that were queued
        /// while the tabs did not yet exist.
        /// </summary>
        public void chatLoad()
        {
            // The parent form is cast to XtraForm; if it is another type, the cast throws, error
            // 194 is shown and the rest of the load is skipped.
            try
            {
                ((DevExpress.XtraEditors.XtraForm)this.ParentForm).Text = "Chat";

                geral.Image = posUtils.resizeImage(imgToolBar.staff, new Size(20, 20));

                buttonEdit_geral.Properties.Buttons[0].Image = posUtils.resizeImage(imgToolBar.next, new Size(24, 24));
                
                // Must come before setUsersTabs, so that user ids start at index 1, just as their
                // pages follow the geral page at index 0.
                alUsers.Add("geral");

                dtStaff = posAccessBD.getUsersList(logInfo);

                setUsersTabs(dtStaff);

                // Set before the highlight loop so that rows processed from now on go straight
                // into the tabs and are no longer queued.
                isLoaded = true;

                // IndexOf returns -1 for an id without a tab, which makes the indexer throw; that
                // lands in the catch below.
                foreach (string id in alUsersNotifyFirstTime)
                    xtraTabControl_chat.TabPages[alUsers.IndexOf(id)].Appearance.Header.BackColor = Color.Orange;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 194, ex.Message, string.Empty, "chatLoad()");
            }
        }
        /// <summary>
        /// Dispatches each row on its Type and collects sound flags, so each sound plays at most
        /// once per batch after the loop. The variable unanswered records the step reached, and it
        /// is passed to the error box when something throws.
        /// </summary>
        public void processMsg(dbTITANIUM.NotificationsDataTable dtNotifications)
        {
            string unanswered = string.Empty;

            bool playSoundMessage = false;
            bool playSoundCall = false;

            try
            {
                // A null table processes nothing, but firstTime is still cleared at the end.
                if (!(dtNotifications is null))
                    foreach (dbTITANIUM.NotificationsRow nRow in dtNotifications.Rows)
                    {
                        // Reset for every row, so an error report names the step inside the row
                        // that failed.
                        unanswered = "0";
                        // The status cases store the online flag in the tab's Tag as a bool (green
                        // and yellow give true, none gives false); the tab handlers read it to
                        // enable the input box and to filter for online users.
                        switch ((notificationType)nRow.Type)
                        {
                            case notificationType.greenStatus:
                                if (alUsers.Contains(nRow.FromUser))
                                {
                                    unanswered = "1";
                                    if (nRow.FromUser != logInfo.staffRow[0].ID)
                                    {
                                        // IndexOf on alUsers gives the same position as the tab
                                        // page, because both lists were filled together.
                                        xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Image = posUtils.resizeImage(imgToolBar.LatencyGreen, new Size(20, 20));
                                        xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Tag = true;
                                    }
                                }
                                break;
                            case notificationType.noneStatus:
                                if (alUsers.Contains(nRow.FromUser))
                                {
                                    unanswered = "2";
                                    if (nRow.FromUser != logInfo.staffRow[0].ID)
                                    {
                                        xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Image = posUtils.resizeImage(imgToolBar.LatencyNone, new Size(20, 20));
                                        xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Tag = false;
                                    }
                                }
                                break;
                            case notificationType.yellowStatus:
                                if (alUsers.Contains(nRow.FromUser))
                                {
                                    unanswered = "3";
                                    if (nRow.FromUser != logInfo.staffRow[0].ID)
                                    {
                                        xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Image = posUtils.resizeImage(imgToolBar.LatencyYellow, new Size(20, 20));
                                        xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Tag = true;
                                    }
                                }
                                break;
                            // 08 - Chamada
                            case notificationType.call:
                                // Calls are relayed only after the first batch and only at a
                                // reception-type station; the sound still plays each time the row
                                // is seen, but the popup is limited by alLaunched.
                                unanswered = "4";

                                if (!firstTime)
                                {
                                    if (localType == posObjects.localType.Recepção.ToString())
                                    {
                                        string message = notificationType.call.ToString() + " " + nRow.Msg;
                                        if (!alLaunched.Contains(message))
                                        {
                                            alLaunched.Add(message);
                                            // Looks the method up by name on the form two levels
                                            // up; if it is absent, GetMethod yields null, Invoke
                                            // throws, and the outer catch stops the rest of the
                                            // batch.
                                            MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setButtonEditTwitter");
                                            formNotifications.Invoke(ParentForm.ParentForm, new object[] { "calling", nRow, null });
                                        }
                                        playSoundCall = true;
                                    }
                                }
                                break;
                            // 07 - Chamada para a Sala de Espera
                            case notificationType.callToWaitingRoom:
                                // Handled only when the row is addressed to the current user, with
                                // the same dedup key scheme as calls.
                                unanswered = "5";
                                if (!firstTime)
                                {
                                    if (nRow.ToUser == logInfo.staffRow[0].ID)
                                    {
                                        string message = notificationType.callToWaitingRoom.ToString() + " " + nRow.Msg;
                                        if (!alLaunched.Contains(message))
                                        {
                                            alLaunched.Add(message);
                                            MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setButtonEditTwitter");
                                            formNotifications.Invoke(ParentForm.ParentForm, new object[] { "waitingRoom", nRow, null });
                                        }
                                        playSoundCall = true;
                                    }
                                }
                                break;
                            // 11 - Alvo para atualizar
                            case notificationType.target:
                                // Relays "needUpdate" when the row's Date is not earlier than
                                // logInfo.dateNow (CompareTo <= 0), including during the first
                                // batch.
                                unanswered = "666";

                                if (logInfo.dateNow.CompareTo(nRow.Date) <= 0)
                                {
                                    MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setButtonEditTwitter");
                                    formNotifications.Invoke(ParentForm.ParentForm, new object[] { "needUpdate", null, null });
                                }
                                break;
                            // 12 - Agendamento
                            case notificationType.appointment:
                                // Relayed on every batch, the first included; any exception from
                                // the relay is ignored, so the loop goes on to the next row.
                                unanswered = "667";
                                // Added try, in the case that the user machine don't have a Internet Connection
                                try
                                {
                                    MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setButtonEditTwitter");
                                    formNotifications.Invoke(ParentForm.ParentForm, new object[] { "appointment", nRow, null });
                                }
                                catch (Exception)
                                {

                                }

                                break;
                            // 05 - Messages geral
                            case notificationType.chatAll:
                                // Shared messages are written into the geral history only after
                                // load; the current user's own messages get a header that holds
                                // just the time.
                                if (isLoaded)
                                {
                                    unanswered = "7";
                                    string labelGeral = posUtils.getUserName(dtStaff.FindByID(nRow.FromUser)) + ", " + nRow.Date.ToShortTimeString();
                                    if (nRow.FromUser == logInfo.staffRow[0].ID) labelGeral = nRow.Date.ToShortTimeString();
                                    setText(nRow, labelGeral, richEditControl_geral);
                                }
                                // Play Message Sound
                                unanswered = "7.1";
                                if (!firstTime)
                                {
                                    // The direct parent is cast to XtraForm; while that form is
                                    // hidden, the grandparent is told to show a chat indicator.
                                    if (!((DevExpress.XtraEditors.XtraForm)Parent).Visible)
                                    {
                                        MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setButtonEditTwitter");
                                        formNotifications.Invoke(ParentForm.ParentForm, new object[] { "chat", null, null });
                                    }
                                    playSoundMessage = true;
                                    // An orange header marks unread messages on geral unless it is
                                    // already selected; selecting the page replaces the colour
                                    // with AliceBlue.
                                    if (xtraTabControl_chat.SelectedTabPage != geral)
                                    {
                                        geral.Appearance.Header.BackColor = Color.Orange;
                                        geral.PageVisible = true;
                                    }
                                }
                                break;
                            // 06 - Messages
                            case notificationType.chat:
                                // A private row goes to the recipient's tab when the current user
                                // sent it, or to the sender's tab when the current user received
                                // it; rows between other users are ignored.
                                unanswered = "8";
                                if (nRow.FromUser == logInfo.staffRow[0].ID)
                                {
                                    // This break leaves the switch, so echoes of the user's own
                                    // messages are dropped before load.
                                    if (!isLoaded) break;
                                    // Creates the tab's history and input controls on first use,
                                    // so that Controls[0] below is the RichEditControl.
                                    setUserTab(alUsers.IndexOf(nRow.ToUser), nRow.ToUser);
                                    unanswered = "8.1";
                                    string label1 = nRow.Date.ToShortTimeString();
                                    RichEditControl rtf1 = (RichEditControl)xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.ToUser)].Controls[0];
                                    setText(nRow, label1, rtf1);
                                }
                                else if (nRow.ToUser == logInfo.staffRow[0].ID)
                                {
                                    if (isLoaded)
                                    {
                                        setUserTab(alUsers.IndexOf(nRow.FromUser), nRow.FromUser);
                                        unanswered = "8.2";
                                        string label2 = posUtils.getUserName(dtStaff.FindByID(nRow.FromUser)) + ", " + nRow.Date.ToShortTimeString();
                                        RichEditControl rtf2 = (RichEditControl)xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Controls[0];
                                        setText(nRow, label2, rtf2);
                                        unanswered = "8.3";
                                    }
                                    // Play Message Sound    
                                    if (!firstTime)
                                    {
                                        unanswered = "8.4";
                                        if (!((DevExpress.XtraEditors.XtraForm)Parent).Visible)
                                        {
                                            MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setButtonEditTwitter");
                                            formNotifications.Invoke(ParentForm.ParentForm, new object[] { "chat", null, null });
                                        }
                                        playSoundMessage = true;
                                        // Before load, the sender is queued at most once for
                                        // chatLoad to highlight; after load, the tab is painted at
                                        // once unless it is selected.
                                        if (isLoaded == false)
                                        {
                                            if (!alUsersNotifyFirstTime.Contains(nRow.FromUser)) alUsersNotifyFirstTime.Add(nRow.FromUser);
                                        }
                                        else
                                        {
                                            if (xtraTabControl_chat.SelectedTabPage != xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)])
                                            {
                                                xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].Appearance.Header.BackColor = Color.Orange;
                                                xtraTabControl_chat.TabPages[alUsers.IndexOf(nRow.FromUser)].PageVisible = true;
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }
            }
            catch (Exception ex)
            {
                // Error 196 carries the last step reached; rows after the failing one are not
                // processed in this batch.
                posAccessBD.msgBox(logInfo, 196, ex.Message, unanswered, "processMsg()");
            }
            // SoundPlayer.Play can throw, for example when the wav file is missing; such errors
            // are ignored so they never reach the user.
            try
            {
                if (playSoundMessage) chatSound.Play();
                if (playSoundCall) callSound.Play();
            }
            catch (Exception)
            {
            }
            // Cleared whether or not the loop threw, so only the first call ever counts as the
            // backlog.
            if (firstTime) firstTime = false;
        }

        /// <summary>
        /// Builds one notification row from the current UI state, stores it, then asks the host
        /// form to broadcast the type. Nothing is appended to the history here; processMsg handles
        /// rows whose FromUser is the current user.
        /// </summary>
        public void sendMsg(notificationType type)
        {
            string unanswered = "0";

            try
            {
                unanswered = "1";
                dbTITANIUM.NotificationsDataTable dtNotifications = new dbTITANIUM.NotificationsDataTable();
                dbTITANIUM.NotificationsRow nRow = dtNotifications.NewNotificationsRow();
                // Takes the day from logInfo.dateNow and the time from the local clock; a local
                // time of 14:05:09 gives the dateNow day at 14:05:09.
                nRow.Date = new DateTime(logInfo.dateNow.Year, logInfo.dateNow.Month, logInfo.dateNow.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                nRow.Type = (short)type;
                nRow.FromUser = logInfo.staffRow[0].ID;

                unanswered = "2";
                switch (type)
                {
                    case notificationType.chatAll:
                        nRow.Msg = buttonEdit_geral.Text.Trim();
                        buttonEdit_geral.Text = string.Empty;
                        break;
                    case notificationType.chat:
                        // The recipient id comes from the page name "tab.<id>", so "tab.12" gives
                        // "12"; Controls[1] is the input box that setUserTab added.
                        nRow.ToUser = xtraTabControl_chat.SelectedTabPage.Name.Replace("tab.", "");
                        nRow.Msg = ((DevExpress.XtraEditors.ButtonEdit)xtraTabControl_chat.SelectedTabPage.Controls[1]).Text.Trim();
                        ((DevExpress.XtraEditors.ButtonEdit)xtraTabControl_chat.SelectedTabPage.Controls[1]).Text = string.Empty;
                        break;
                    // For a call, Msg is the sender's display name, which processMsg uses in its
                    // dedup key; other types leave ToUser and Msg unset.
                    case notificationType.call:
                        nRow.FromUser = logInfo.staffRow[0].ID;
                        nRow.Msg = posUtils.getUserName(dtStaff.FindByID(logInfo.staffRow[0].ID));
                        break;
                }
                unanswered = "3";
                dtNotifications.Rows.Add(nRow);
                posAccessBD.setNotifications(logInfo, dtNotifications);

                unanswered = "4";
                setNotificationsToAll(type);
            }
            catch (Exception ex)
            {
                // Error 197 reports the type and the step reached, joined by "|".
                posAccessBD.msgBox(logInfo, 197, ex.Message, type.ToString() + "|" + unanswered, "sendMsg()");
            }
        }
        // Call to specific user
        public void sendMsg(notificationType type, string to, string msg)
        {
            // Overload for a caller that supplies the recipient and the text directly, with no UI
            // fields read; on error, code 198 reports all three values.
            try
            {
                dbTITANIUM.NotificationsDataTable dtNotifications = new dbTITANIUM.NotificationsDataTable();
                dbTITANIUM.NotificationsRow nRow = dtNotifications.NewNotificationsRow();
                nRow.Date = new DateTime(logInfo.dateNow.Year, logInfo.dateNow.Month, logInfo.dateNow.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                nRow.Type = (short)type;
                nRow.FromUser = logInfo.staffRow[0].ID;
                nRow.ToUser = to;
                nRow.Msg = msg;
                dtNotifications.Rows.Add(nRow);
                posAccessBD.setNotifications(logInfo, dtNotifications);
                setNotificationsToAll(type);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 198, ex.Message, type.ToString() + "|" + to + "|" + msg, "sendMsg()");
            }
        }

        /// <summary>
        /// Adds one tab per staff row except the current user, and pushes the id onto alUsers in
        /// the same step to keep the indices aligned. New tabs start with the "none" icon and a
        /// null Tag, which the handlers treat as offline.
        /// </summary>
        private void setUsersTabs(dbTITANIUM.StaffDataTable dtStaff)
        {
            try
            {
                foreach (dbTITANIUM.StaffRow sRow in dtStaff)
                    if (sRow.ID != logInfo.staffRow[0].ID)
                    {
                        XtraTabPage newPage = new XtraTabPage();
                        newPage.BorderStyle = BorderStyle.None;
                        newPage.Image = posUtils.resizeImage(imgToolBar.LatencyNone, new Size(20, 20));
                        // The "tab." prefix is how sendMsg and the selection handlers tell user
                        // pages from geral and recover the id.
                        newPage.Name = "tab." + sRow.ID;
                        newPage.Size = new Size(307, 234);
                        newPage.Text = posUtils.getUserName(sRow);
                        newPage.Appearance.Header.BackColor = Color.White;
                        newPage.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        alUsers.Add(sRow.ID);
                        xtraTabControl_chat.TabPages.Add(newPage);
                    }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 195, ex.Message, string.Empty, "setUsersTabs()");
            }
        }
        /// <summary>
        /// Lazily adds the history (Controls[0]) and input box (Controls[1]) to tab i; the guard
        /// makes any later call a no-op. An index of -1 throws and is reported as error 195.
        /// </summary>
        private void setUserTab(int i, string id)
        {
            try
            {
                if (xtraTabControl_chat.TabPages[i].Controls.Count > 0) return;

                RichEditControl re_uc = new RichEditControl();
                re_uc.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
                re_uc.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                re_uc.Dock = DockStyle.Fill;
                re_uc.EnableToolTips = false;
                re_uc.Name = "me." + id;
                re_uc.ReadOnly = true;

                DevExpress.XtraEditors.ButtonEdit be_uc = new DevExpress.XtraEditors.ButtonEdit();
                be_uc.Name = "be." + id;
                be_uc.Properties.Buttons[0].Image = posUtils.resizeImage(imgToolBar.next, new Size(24, 24));
                be_uc.Properties.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                be_uc.Dock = DockStyle.Bottom;
                // Starts disabled; the selection and visibility handlers enable it from the tab's
                // Tag.
                be_uc.Enabled = false;
                be_uc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(be_ButtonClick);
                be_uc.PreviewKeyDown += new PreviewKeyDownEventHandler(be_PreviewKeyDown);

                // The order of these two adds fixes the Controls[0]/Controls[1] indices that the
                // rest of the class relies on.
                xtraTabControl_chat.TabPages[i].Controls.Add(re_uc);
                xtraTabControl_chat.TabPages[i].Controls.Add(be_uc);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 195, ex.Message, string.Empty, "setUserTab()");
            }
        }

        /// <summary>
        /// Appends a small bold gray header line, then the message in 12pt on a gainsboro
        /// background, followed by a blank line. For the user's own rows, only the header range is
        /// right-aligned.
        /// </summary>
        private void setText(dbTITANIUM.NotificationsRow nRow, string name, RichEditControl rtf)
        {
            try
            {
                rtf.Document.BeginUpdate();

                DevExpress.XtraRichEdit.API.Native.DocumentRange range = rtf.Document.AppendText(name + Environment.NewLine);
                DevExpress.XtraRichEdit.API.Native.CharacterProperties cp = rtf.Document.BeginUpdateCharacters(range);
                cp.FontName = "Arial";
                cp.FontSize = 8f;
                cp.Bold = true;
                cp.ForeColor = Color.DarkGray;
                rtf.Document.EndUpdateCharacters(cp);

                DevExpress.XtraRichEdit.API.Native.DocumentRange msgRange = rtf.Document.AppendText(nRow.Msg + Environment.NewLine + Environment.NewLine);
                cp = rtf.Document.BeginUpdateCharacters(msgRange);
                cp.FontName = "Arial";
                cp.FontSize = 12f;
                cp.BackColor = Color.Gainsboro;
                rtf.Document.EndUpdateCharacters(cp);

                if (nRow.FromUser == logInfo.staffRow[0].ID)
                {
                    // Align text on the right
                    DevExpress.XtraRichEdit.API.Native.ParagraphProperties pp = rtf.Document.BeginUpdateParagraphs(range);
                    pp.Alignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Right;
                    rtf.Document.EndUpdateParagraphs(pp);
                }
                rtf.Document.EndUpdate();

                // scroll para a ultiam linha
                rtf.Document.CaretPosition = rtf.Document.Range.End;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 999, ex.Message, name, "setText()");
            }
        }
        /// <summary>
        /// Forwards the type to the public setNotificationsToAll of the form two levels up; it does
        /// nothing while the control has no parent form.
        /// </summary>
        private void setNotificationsToAll(notificationType type)
        {
            if (!(this.ParentForm is null))
            {
                MethodInfo formNotifications = ParentForm.ParentForm.GetType().GetMethod("setNotificationsToAll");
                formNotifications.Invoke(ParentForm.ParentForm, new object[] { type });
            }
        }
        private void buttonEdit_geral_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (buttonEdit_geral.Text.Trim() != string.Empty) sendMsg(notificationType.chatAll);
        }
        private void buttonEdit_geral_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData must equal Return exactly, so Shift+Enter or Ctrl+Enter does not send.
            if (e.KeyData == Keys.Return && buttonEdit_geral.Text.Trim() != string.Empty) sendMsg(notificationType.chatAll);
        }
        private void be_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The sender is the selected tab's input box, and sendMsg reads the recipient and the
            // text from that selected page.
            if (((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim() != string.Empty) sendMsg(notificationType.chat);
        }
        private void be_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Return && ((DevExpress.XtraEditors.ButtonEdit)sender).Text.Trim() != string.Empty) sendMsg(notificationType.chat);
        }

        /// <summary>
        /// Resets the header of the page being left to white, clearing its selected colour.
        /// </summary>
        private void xtraTabControl_chat_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            xtraTabControl_chat.SelectedTabPage.Appearance.Header.BackColor = Color.White;
        }
        /// <summary>
        /// For a user page, builds its controls if needed and enables input only when its Tag is
        /// true; geral's input is never touched here. It then scrolls the history to the end and
        /// focuses the input box.
        /// </summary>
        private void xtraTabControl_chat_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            try
            {
                // if object is null, return (maybe thrown error in the system)
                if (xtraTabControl_chat.SelectedTabPage is null) return;
                
                if (xtraTabControl_chat.SelectedTabPage.Name.StartsWith("tab."))
                {
                    string id = xtraTabControl_chat.SelectedTabPage.Name.Replace("tab.", "");
                    setUserTab(alUsers.IndexOf(id), id);
                    bool havetag = false;
                    if (!(xtraTabControl_chat.SelectedTabPage.Tag is null)) havetag = (bool)xtraTabControl_chat.SelectedTabPage.Tag;
                    xtraTabControl_chat.SelectedTabPage.Controls[1].Enabled = havetag;
                }
                // AliceBlue marks the selected page and replaces any orange unread colour.
                xtraTabControl_chat.SelectedTabPage.Appearance.Header.BackColor = Color.AliceBlue;
                RichEditControl re = (RichEditControl)xtraTabControl_chat.SelectedTabPage.Controls[0];
                re.Document.CaretPosition = re.Document.Range.End;
                xtraTabControl_chat.SelectedTabPage.Controls[1].Focus();

            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 199, ex.Message, string.Empty, "xtraTabControl_chat_SelectedPageChanged()");
            }
        }

        /// <summary>
        /// Repeats the selection setup when the control is shown again, without changing header
        /// colours; it does nothing before load.
        /// </summary>
        private void Chat_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (!isLoaded) return;

                // if object is null, return (maybe thrown error in the system)
                if (xtraTabControl_chat.SelectedTabPage is null) return;

                if (xtraTabControl_chat.SelectedTabPage.Name.StartsWith("tab."))
                {
                    string id = xtraTabControl_chat.SelectedTabPage.Name.Replace("tab.", "");
                    setUserTab(alUsers.IndexOf(id), id);
                    bool havetag = false;
                    if (!(xtraTabControl_chat.SelectedTabPage.Tag is null)) havetag = (bool)xtraTabControl_chat.SelectedTabPage.Tag;
                    xtraTabControl_chat.SelectedTabPage.Controls[1].Enabled = havetag;
                }
                RichEditControl re = (RichEditControl)xtraTabControl_chat.SelectedTabPage.Controls[0];
                re.Document.CaretPosition = re.Document.Range.End;
                xtraTabControl_chat.SelectedTabPage.Controls[1].Focus();

            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 999, ex.Message, string.Empty, "Chat_VisibleChanged()");
            }
        }

        // Search and Show Only Online Users checkbox events
        private void searchControl_EditValueChanged(object sender, EventArgs e)
        {
            // Selects the first page whose caption contains the search text, ignoring case, so
            // "ana" selects "Joana"; no page is hidden. Empty text shows every page and returns to
            // geral. The checkbox handler is detached so that unchecking it here does not run
            // checkEdit_CheckedChanged, which would clear the search text.
            try
            {
                posUtils.suspendDrawing(xtraTabControl_chat);
                checkEdit_onlineOnly.CheckedChanged -= new EventHandler(checkEdit_CheckedChanged);
                if(checkEdit_onlineOnly.Checked)
                {
                    checkEdit_onlineOnly.Checked = false;
                    // Set all Pages visible
                    foreach (XtraTabPage page in xtraTabControl_chat.TabPages) page.PageVisible = true;
                }
                if (searchControl.Text.Trim().Length == 0)
                {
                    foreach (XtraTabPage page in xtraTabControl_chat.TabPages) page.PageVisible = true;
                    xtraTabControl_chat.SelectedTabPage = geral;
                    xtraTabControl_chat.MakePageVisible(geral);
                }
                else
                {
                    foreach (XtraTabPage page in xtraTabControl_chat.TabPages)
                    {
                        if (page.Text.ToLower().IndexOf(searchControl.Text.Trim().ToLower()) >= 0)
                        {
                            xtraTabControl_chat.SelectedTabPage = page;
                            xtraTabControl_chat.MakePageVisible(page);
                            break;
                        }
                    }
                }
                checkEdit_onlineOnly.CheckedChanged += new EventHandler(checkEdit_CheckedChanged);
                posUtils.resumeDrawing(xtraTabControl_chat);
            }
            catch(Exception ex)
            {
                posAccessBD.msgBox(logInfo, 999, ex.Message, string.Empty, "searchControl_EditValueChanged()");
            }
        }
        /// <summary>
        /// Filters the tabs: unchecked shows every page, checked shows user pages only when their
        /// Tag is true, and geral always stays visible. The search handler is detached while the
        /// text is cleared, so it is not triggered, and both inputs are disabled during the pass.
        /// </summary>
        private void checkEdit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                posUtils.suspendDrawing(xtraTabControl_chat);
                searchControl.Enabled = false;
                checkEdit_onlineOnly.Enabled = false;
                searchControl.EditValueChanged -= new EventHandler(searchControl_EditValueChanged);
                searchControl.Text = string.Empty;
                if (!checkEdit_onlineOnly.Checked)
                {
                    // ToList materialises the pages, and List.ForEach then sets each one on the
                    // calling thread.
                    xtraTabControl_chat.TabPages.AsParallel().ToList().ForEach((page) => page.PageVisible = true);
                }
                else
                {
                    foreach (XtraTabPage page in xtraTabControl_chat.TabPages)
                    {
                        if (page.Name.StartsWith("tab."))
                        {
                            bool havetag = false;
                            if (!(page.Tag is null)) havetag = (bool)page.Tag;
                            page.PageVisible = havetag;
                        }
                        else page.PageVisible = true;
                    }
                }
                searchControl.EditValueChanged += new EventHandler(searchControl_EditValueChanged);
                searchControl.Enabled = true;
                checkEdit_onlineOnly.Enabled = true;
                posUtils.resumeDrawing(xtraTabControl_chat);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(logInfo, 999, ex.Message, string.Empty, "checkEdit_CheckedChanged()");
            }
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The designer setup makes geral page 0 with its history and input box, puts the tab
        /// headers on the left, and wires the handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl_chat = new XtraTabControl();
            this.geral = new XtraTabPage();
            this.richEditControl_geral = new RichEditControl();
            this.buttonEdit_geral = new DevExpress.XtraEditors.ButtonEdit();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_onlineOnly = new DevExpress.XtraEditors.CheckEdit();
            this.searchControl = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_chat)).BeginInit();
            this.xtraTabControl_chat.SuspendLayout();
            this.geral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_geral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_onlineOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl_chat
            // 
            this.xtraTabControl_chat.Dock = DockStyle.Fill;
            this.xtraTabControl_chat.HeaderLocation = TabHeaderLocation.Left;
            this.xtraTabControl_chat.HeaderOrientation = TabOrientation.Horizontal;
            this.xtraTabControl_chat.Location = new Point(3, 35);
            this.xtraTabControl_chat.Name = "xtraTabControl_chat";
            this.xtraTabControl_chat.SelectedTabPage = this.geral;
            this.xtraTabControl_chat.Size = new Size(597, 465);
            this.xtraTabControl_chat.TabIndex = 0;
            this.xtraTabControl_chat.TabPages.AddRange(new XtraTabPage[] { this.geral });
            this.xtraTabControl_chat.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl_chat_SelectedPageChanged);
            this.xtraTabControl_chat.SelectedPageChanging += new TabPageChangingEventHandler(this.xtraTabControl_chat_SelectedPageChanging);
            // 
            // geral
            // 
            this.geral.Appearance.Header.BackColor = Color.AliceBlue;
            this.geral.Appearance.Header.Options.UseBackColor = true;
            this.geral.Appearance.Header.Options.UseTextOptions = true;
            this.geral.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.geral.Controls.Add(this.richEditControl_geral);
            this.geral.Controls.Add(this.buttonEdit_geral);
            this.geral.Name = "geral";
            this.geral.Size = new Size(545, 459);
            this.geral.Text = "GERAL";
            // 
            // richEditControl_geral
            // 
            this.richEditControl_geral.ActiveViewType = RichEditViewType.Simple;
            this.richEditControl_geral.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.richEditControl_geral.Dock = DockStyle.Fill;
            this.richEditControl_geral.EnableToolTips = false;
            this.richEditControl_geral.Location = new Point(0, 0);
            this.richEditControl_geral.Name = "richEditControl_geral";
            this.richEditControl_geral.ReadOnly = true;
            this.richEditControl_geral.Size = new Size(545, 439);
            this.richEditControl_geral.TabIndex = 3;
            // 
            // buttonEdit_geral
            // 
            this.buttonEdit_geral.Dock = DockStyle.Bottom;
            this.buttonEdit_geral.Location = new Point(0, 439);
            this.buttonEdit_geral.Name = "buttonEdit_geral";
            this.buttonEdit_geral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.buttonEdit_geral.Size = new Size(545, 20);
            this.buttonEdit_geral.TabIndex = 2;
            this.buttonEdit_geral.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_geral_ButtonClick);
            this.buttonEdit_geral.PreviewKeyDown += new PreviewKeyDownEventHandler(this.buttonEdit_geral_PreviewKeyDown);
            // 
            // panelControl
            // 
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add(this.checkEdit_onlineOnly);
            this.panelControl.Controls.Add(this.searchControl);
            this.panelControl.Dock = DockStyle.Top;
            this.panelControl.Location = new Point(3, 3);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new Size(597, 32);
            this.panelControl.TabIndex = 1;
            // 
            // checkEdit_onlineOnly
            // 
            this.checkEdit_onlineOnly.Location = new Point(206, 5);
            this.checkEdit_onlineOnly.Name = "checkEdit_onlineOnly";
            this.checkEdit_onlineOnly.Properties.AllowFocused = false;
            this.checkEdit_onlineOnly.Properties.Caption = "Mostrar só os Online";
            this.checkEdit_onlineOnly.Size = new Size(120, 19);
            this.checkEdit_onlineOnly.TabIndex = 3;
            this.checkEdit_onlineOnly.CheckedChanged += new EventHandler(this.checkEdit_CheckedChanged);
            // 
            // searchControl
            // 
            this.searchControl.Location = new Point(0, 0);
            this.searchControl.Name = "searchControl";
            this.searchControl.Properties.AutoHeight = false;
            this.searchControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl.Properties.NullValuePrompt = "Utilizador...";
            this.searchControl.Size = new Size(200, 28);
            this.searchControl.TabIndex = 2;
            this.searchControl.EditValueChanged += new EventHandler(this.searchControl_EditValueChanged);
            // 
            // Chat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl_chat);
            this.Controls.Add(this.panelControl);
            this.Name = "Chat";
            this.Padding = new Padding(3, 3, 0, 0);
            this.Size = new Size(600, 500);
            this.VisibleChanged += new EventHandler(this.Chat_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_chat)).EndInit();
            this.xtraTabControl_chat.ResumeLayout(false);
            this.geral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_geral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_onlineOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
