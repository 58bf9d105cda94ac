/*
 * Tests the main window after a real log-in. Each test builds its own LoginTests, which gives it
 * its own host and database, seeds rows with Sql, logs in as "ana", and then drives controls found
 * by name. Protected On* handlers are raised by reflection, and every action is followed by
 * DoEvents. Results are checked on the forms and in the database through client.Scalar. Message
 * boxes are answered by Dialogs. Dispose exits or disposes every open form, stops the host and
 * removes any module copy.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;
using static Dordebex.Tests.LoginTests;

namespace Dordebex.Tests
{
    /// <summary>
    /// The Main window's jobs, as LoginTests starts it: the ServiceData stand-in as its own process on a fresh
    /// database, the demo client 10000001 logged in as "ana" inside its trial.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this initializer starts a fresh
        /// host and database every time.
        /// </summary>
        readonly LoginTests client = new LoginTests();

        public void Dispose()
        {
            // OpenForms is copied with ToList because exiting or disposing forms changes the
            // collection while the loop runs.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (f is Main main) Client.Exit(main); else f.Dispose(); // closing Main would end the process
            client.Dispose();
            RemoveModule(module);
        }

        /// <summary>Main loads modules from Modules/ beside the running program: here the test host's own folder, so the
        /// module is put there for the test and taken away when it ends.</summary>
        static readonly string module = Path.Combine(Application.StartupPath, "Modules", "Utentes.dll");

        /// <summary>
        /// Overwrite is true so the copy still succeeds when an earlier test left the module in
        /// place.
        /// </summary>
        static void InstallModule()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(module));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Utentes.dll"), module, true);
        }

        /// <summary>
        /// On a fresh database the first Enter only registers the machine and is refused. If the
        /// machine is already registered in this database (a second log-in in the same test), the
        /// first Enter succeeds and the retry is skipped.
        /// </summary>
        Main LoggedIn(string user = "ana")
        {
            LogIn li = Shown(new LogIn(false));
            Enter(li, user, "segredo1"); // registers this machine on the first log-in
            if (li.DialogResult != DialogResult.OK) Enter(li, user, "segredo1");
            Assert.Equal(DialogResult.OK, li.DialogResult);
            li.Dispose();
            return Shown(new Main(li.logInfo, li.ip));
        }

        void Sql(string sql, params object[] values) => LoginTests.Sql(client.Database, sql, values);

        /// <summary>
        /// Reads a private instance field by exact name. A wrong name makes GetField return null
        /// and the call throw.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// The method is looked up by the runtime type of e, so a KeyEventArgs selects
        /// OnKeyDown(KeyEventArgs) and EventArgs.Empty selects OnClick(EventArgs). The call
        /// bypasses hit-testing and enabled checks that a real input event would go through.
        /// </summary>
        static void Raise(Control c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
            Application.DoEvents();
        }

        static void Click(Control button) => Raise(button, "OnClick", EventArgs.Empty);

        /// <summary>
        /// Finds the one MDI child that hosts a NewItem. Passing other skips an editor that is
        /// already open, so a second editor can be told apart from the first. Single throws on zero
        /// matches or on several.
        /// </summary>
        static Form Editor(Main main, Form other = null) => main.MdiChildren.Single(f => f != other && f.Controls.OfType<NewItem>().Any());

        static Form Child(Main main, long programId) => main.MdiChildren.Single(f => Convert.ToInt64(f.Tag) == programId);

        /// <summary>
        /// The buttons sit in the control's one FlowLayoutPanel, and each Tag holds its
        /// EditorButton. A null caption takes the first button.
        /// </summary>
        static Button EditorButton(Control edit, string caption = null) =>
            edit.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First(b => caption == null || ((EditorButton)b.Tag).Caption == caption);

        /// <summary>Answers every message box shown while it runs, keeping their texts.</summary>
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// Message texts in the order the boxes were found.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            readonly Timer timer = new Timer { Interval = 50 };

            public Dialogs(DialogResult answer)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Texts.Add(Field<string>(open, "msgbox_text"));
                        // Setting DialogResult on a modal form ends its modal loop, and the code
                        // that showed the box receives this answer.
                        open.DialogResult = answer;
                    }
                };
                timer.Start();
            }

            public void Dispose() => timer.Dispose();
        }

        [Fact]
        public void TheLogoFollowsSetting999AndTheMenuSwitchesBetweenTabsAndPopups()
        {
            // Setting 999 at '1' should show the logo image in the MDI area and hide the
            // smart-search panel.
            Sql("UPDATE Settings SET Value = '1' WHERE ID = 999"); // dental: no patient search in the header
            // Program 100 needs level 50, above ana's 30, so it must not appear among her modules.
            Sql("INSERT INTO Programs (ID, Program, GroupHeader, File, ItemPosition, MinAccessLevel) VALUES (100, 'Gestão', 'Módulos', 'Gestao.dll', 3, 50)");
            Main main = LoggedIn();
            Assert.NotNull(Field<Slusser.Components.MdiClientController>(main, "mdiControl").Image);
            Assert.False(Find(main, "panel_smartSearch").Visible);

            Control modules = Find(main, "flowLayoutPanel_modulos");
            Assert.Equal(new[] { "Ficha do Utente", "Ficha do Animal" }, modules.Controls.Cast<Control>().Select(b => b.Text)); // ana's level is 30
            Assert.Equal("xtraTabPage_modulos", modules.Parent.Name);
            ((ToggleSwitch)Find(main, "toggleSwitch")).Toggle();
            Assert.Equal("popupContainerControl_modulos", modules.Parent.Name);
            Assert.True(Find(main, "panel_minBar").Visible);
            PopupContainerEdit menu = (PopupContainerEdit)Find(main, "popupContainerEdit_modulos");
            EditorButton(menu).PerformClick(); // its one button, a glyph
            Assert.True(menu.IsPopupOpen);
            Assert.Equal(System.Drawing.Point.Empty, modules.Parent.Location); // at the top of the drop-down, not at its designer place
            menu.ClosePopup();
            ((ToggleSwitch)Find(main, "toggleSwitch")).Toggle();
            Assert.Equal("xtraTabPage_modulos", modules.Parent.Name);
        }

        [Fact]
        public void TheExpiryWarningShowsWithinTheDaysOfSetting1005()
        {
            Main main = LoggedIn(); // a 30-day trial, warned 30 days ahead
            // The expected text uses the dd-MM-yyyy form of the trial end, which is 30 days from
            // now.
            string expires = "expira " + DateTime.Now.AddDays(30).ToString("dd-MM-yyyy");
            Assert.Contains(Application.OpenForms.OfType<Notification>(), n => n.msg == expires);
            Client.Exit(main);
            // The first window's notifications are disposed, so the next check sees only those
            // raised by the second log-in.
            foreach (Notification n in Application.OpenForms.OfType<Notification>().ToList()) n.Dispose();

            // With a 10-day warning window and 30 days left, no expiry notification should be
            // raised.
            Sql("UPDATE Settings SET Value = '10' WHERE ID = 1005");
            LoggedIn();
            Assert.Empty(Application.OpenForms.OfType<Notification>());
        }

        [Fact]
        public void InfoShowsTheClientTheUserAndTheMachine()
        {
            Main main = LoggedIn();
            // Program 46 shows client, machine and user details, tab-separated, in memoEdit1.
            main.publicSelectProgram(46, null);
            Application.DoEvents();
            string text = Find(Child(main, 46), "memoEdit1").Text;
            Assert.Contains("n. cliente\t\t: 10000001", text);
            Assert.Contains("nome pc\t\t: " + Environment.MachineName, text);
            Assert.Contains("utilizador\t\t: ana", text);
        }

        [Fact]
        public void AskingForAnUpdateBroadcastsTheNeedUpdateNotification()
        {
            Main main = LoggedIn();
            // Program 44 should write exactly one type-11 notification from ana.
            main.publicSelectProgram(44, null);
            Assert.Equal(1L, client.Scalar("SELECT COUNT(*) FROM Notifications WHERE Type = 11 AND FromUser = 'ana'"));
        }

        [Fact]
        public void ChangingUserRebuildsTheWindowForTheNewUserAndCancelEndsTheSession()
        {
            // rui has access level 10.
            Sql("INSERT INTO Staff (ID, Utilizador, Password, Name, Title, AccessLevel, Color, Active) VALUES ('rui', 'rui', @p, 'Rui Sá', '', 10, '', 1)", posUtils.Encrypt("segredo1"));
            // Program 93 now needs level 20, between rui's 10 and ana's 30, so only ana's menu
            // keeps it.
            Sql("UPDATE Programs SET MinAccessLevel = 20 WHERE ID = 93");
            Main main = LoggedIn();
            // Opening program 46 first lets the test check that switching user closes the open
            // child windows.
            main.publicSelectProgram(46, null);
            // Program 48 shows LogIn modally, so this timer ticks inside that modal loop. It stops
            // before entering rui's credentials so it does not fire again on the same window.
            using (var logIn = new Timer { Interval = 50 })
            {
                logIn.Tick += (s, e) =>
                {
                    LogIn li = Application.OpenForms.OfType<LogIn>().FirstOrDefault();
                    if (li == null) return;
                    logIn.Stop();
                    Enter(li, "rui", "segredo1");
                };
                logIn.Start();
                main.publicSelectProgram(48, null);
            }
            Assert.Equal("Rui Sá - Melnolia", main.Text);
            Assert.Equal(new[] { "Ficha do Utente" }, Find(main, "flowLayoutPanel_modulos").Controls.Cast<Control>().Select(b => b.Text)); // not ana's "Ficha do Animal"
            Assert.Empty(main.MdiChildren.Where(f => Convert.ToInt64(f.Tag) == 46));

            using (var cancel = new Timer { Interval = 50 })
            {
                // Closing the LogIn window without a successful log-in cancels the switch, and
                // Main is disposed.
                cancel.Tick += (s, e) => Application.OpenForms.OfType<LogIn>().FirstOrDefault()?.Close();
                cancel.Start();
                main.publicSelectProgram(48, null);
            }
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void ExitClosesTheWindowAndSetting1018AsksFirst()
        {
            Main main = LoggedIn();
            // Answering No to the exit question keeps the window open.
            using (var dialogs = new Dialogs(DialogResult.No))
            {
                main.Close();
                Application.DoEvents();
                Assert.Equal(new[] { "Pretende sair da aplicação?" }, dialogs.Texts);
            }
            Assert.True(main.Visible);

            // Program 49 ends the session and disposes Main.
            main.publicSelectProgram(49, null);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void TheDeveloperSwitchesShowWithTheDevelopmentFileAndSetTheXmlFlags()
        {
            // Without the development file in the working directory, the XML switches stay hidden.
            Assert.False(Find(LoggedIn(), "toggleSwitch_xml").Visible);
            File.WriteAllText("desenvolvimento.dev", "");
            try
            {
                Main main = LoggedIn();
                Assert.True(Find(main, "toggleSwitch_xml").Visible);
                ((ToggleSwitch)Find(main, "toggleSwitch_xsd")).Toggle();
                posObjects.logInfo logInfo = Field<posObjects.logInfo>(main, "LogInfo");
                Assert.False(logInfo.DevelopmentOnly.WriteXml);
                Assert.True(logInfo.DevelopmentOnly.WriteXmlSchema);
            }
            finally
            {
                // The file is deleted in finally so later tests start without developer mode.
                File.Delete("desenvolvimento.dev");
            }
        }

        [Fact]
        public void AnExternalProgramStartsAsItsOwnProcess()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CartaoDeCidadao.exe");
            Sql("INSERT INTO Programs (ID, Program, GroupHeader, File, ItemPosition, MinAccessLevel) VALUES (100, 'Cartão de Cidadão', 'Externos', @p, 1, 0)", exe);
            // A variable set in this process is inherited by the child process, which is what the
            // environ check below relies on.
            Environment.SetEnvironmentVariable("EIDPT_CARD", "cartao.xml"); // the simulated card the client hands on
            Main main = LoggedIn();
            Click(Find(main, "flowLayoutPanel_externos").Controls.Cast<Control>().Single(b => Convert.ToInt64(b.Tag) == 100));

            Process card = null;
            // Polls up to 100 times, 100 ms apart (about ten seconds), for a process whose /proc
            // command line contains the exe path. The Sleep is in the loop's iterator, so a match
            // ends the loop without waiting.
            for (int i = 0; i < 100 && card == null; i++, System.Threading.Thread.Sleep(100))
                card = Process.GetProcesses().FirstOrDefault(p => Proc(p, "cmdline").Contains(exe));
            Assert.NotNull(card);
            // /proc environ separates entries with NUL characters. Prefixing one NUL lets the
            // first entry match the same "\0NAME=value\0" pattern as every other entry.
            Assert.Contains("\0EIDPT_CARD=cartao.xml\0", "\0" + Proc(card, "environ"));
            card.Kill();
        }

        /// <summary>
        /// Reads Linux /proc files. A process that exits or cannot be read yields an empty string,
        /// so the scan moves on.
        /// </summary>
        static string Proc(Process p, string file)
        {
            try { return File.ReadAllText("/proc/" + p.Id + "/" + file); }
            catch (Exception) { return ""; }
        }

        [Fact]
        public void AModuleLoadsFromTheModulesFolderWithWhatMainHandsIt()
        {
            InstallModule();
            Main main = LoggedIn();
            Click(Find(main, "flowLayoutPanel_modulos").Controls.Cast<Control>().Single(b => Convert.ToInt64(b.Tag) == 54));
            // The test module's label echoes what Main passed it: program 54, no patient, and the
            // user.
            Assert.Equal("programa 54, utente , utilizador ana", Find(Child(main, 54), "label_patient").Text);
        }

        [Fact]
        public void TheQuickSearchOpensThePatientsRecord()
        {
            Sql("INSERT INTO Patient (ID, Name) VALUES (7, 'Maria Antónia')");
            InstallModule();
            Main main = LoggedIn();
            Control edit = Find(main, "pCE_SearchPatient");
            // The lowercase "maria" must still find 'Maria Antónia'.
            edit.Text = "maria";
            EditorButton(edit, "seek").PerformClick();
            Application.DoEvents();
            Control found = ((ucSearchPatient)Find(main, "ucSearchPatient")).treeList_SearchPatient; // in the popup now
            Raise(found, "OnKeyDown", new KeyEventArgs(Keys.Down)); // from the heading "Nome" to its patient
            Raise(found, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("programa 54, utente 7, utilizador ana", Find(Child(main, 54), "label_patient").Text);
        }

        [Fact]
        public void TheQuickSearchFieldMenuSwitchesOnTheHealthNumber()
        {
            Sql("INSERT INTO Patient (ID, Name, NUtente) VALUES (7, 'Maria Antónia', '987654321')");
            InstallModule();
            Main main = LoggedIn();
            Control edit = Find(main, "pCE_SearchPatient");
            ucSearchPatient search = (ucSearchPatient)Find(main, "ucSearchPatient");
            // The "cms" button opens the search field menu, where "N.Utente" switches the search
            // to the health number.
            EditorButton(edit, "cms").PerformClick();
            ContextMenuStrip fields = Field<ContextMenuStrip>(search, "contextMenuStrip");
            Assert.True(fields.Visible);
            fields.Items.Cast<ToolStripItem>().Single(i => i.Text == "N.Utente").PerformClick();
            edit.Text = "987654321";
            EditorButton(edit, "seek").PerformClick();
            Application.DoEvents();
            Raise(search.treeList_SearchPatient, "OnKeyDown", new KeyEventArgs(Keys.Down)); // past the empty heading "Nome"
            Raise(search.treeList_SearchPatient, "OnKeyDown", new KeyEventArgs(Keys.Down)); // from the heading "N.Utente" to its patient
            Raise(search.treeList_SearchPatient, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("programa 54, utente 7, utilizador ana", Find(Child(main, 54), "label_patient").Text);
        }

        [Fact]
        public void AProgramWindowsToolbarTogglesItsFavourite()
        {
            Main main = LoggedIn();
            main.publicSelectProgram(46, null);
            Application.DoEvents();
            Control toolbar = ((msTITANIUMxtraForm)Child(main, 46)).ToolbarFormControl;
            // The logical click goes to x = 10 at mid-height. Marking a favourite adds a button to
            // the favourites panel and a StaffPrivileges row.
            Raise(toolbar, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 10, toolbar.Height / 2, 0)); // "favorito"
            Assert.Contains(Find(main, "flowLayoutPanel_favoritos").Controls.Cast<Control>(), b => Convert.ToInt64(b.Tag) == 46);
            Assert.Equal(1L, client.Scalar("SELECT COUNT(*) FROM StaffPrivileges WHERE Staff_ID = 'ana' AND Program_ID = 46"));
        }

        [Fact]
        public void AFavouriteIsMarkedAndUnmarkedFromTheContextMenu()
        {
            Sql("INSERT INTO Programs (ID, Program, GroupHeader, File, ItemPosition, MinAccessLevel) VALUES (100, 'Ligação', 'Internet', 'www.example.pt', 1, 0)");
            Main main = LoggedIn();
            Control favourites = Find(main, "flowLayoutPanel_favoritos");
            SimpleButton link = (SimpleButton)Find(main, "flowLayoutPanel_internet").Controls.Cast<Control>().Single(b => Convert.ToInt64(b.Tag) == 100);
            // The hover is raised before the button's ContextMenuStrip is used. Later tests do the
            // same before each menu action.
            Raise(link, "OnMouseHover", EventArgs.Empty);
            ToolStripItem mark = link.ContextMenuStrip.Items["marcarFavoritoToolStripMenuItem"];

            // Each time the menu is shown, the item's caption is set to mark or unmark according
            // to the current state.
            link.ContextMenuStrip.Show(link, System.Drawing.Point.Empty);
            Assert.Equal("Marcar Favorito", mark.Text);
            mark.PerformClick();
            Assert.Contains(favourites.Controls.Cast<Control>(), b => Convert.ToInt64(b.Tag) == 100);
            Assert.Equal(1L, client.Scalar("SELECT COUNT(*) FROM StaffPrivileges WHERE Staff_ID = 'ana' AND Program_ID = 100"));

            link.ContextMenuStrip.Show(link, System.Drawing.Point.Empty);
            Assert.Equal("Desmarcar Favorito", mark.Text);
            mark.PerformClick();
            Assert.DoesNotContain(favourites.Controls.Cast<Control>(), b => Convert.ToInt64(b.Tag) == 100);
            // Unmarking deletes the row, and it was the only one, so the table is empty.
            Assert.Equal(0L, client.Scalar("SELECT COUNT(*) FROM StaffPrivileges"));
        }

        [Fact]
        public void InternetLinksAreAddedEditedAndRemoved()
        {
            Main main = LoggedIn();
            Control links = Find(main, "flowLayoutPanel_internet");
            // NovoInternet opens an editor. A saved link is added before that button, which stays
            // last (checked below).
            Click(links.Controls["NovoInternet"]);
            Form editor = Editor(main);
            SaveItem(editor, "www.example.pt", "Exemplo");
            SimpleButton link = (SimpleButton)links.Controls.Cast<Control>().Single(b => b.Text == "Exemplo");
            Assert.Equal("NovoInternet", links.Controls[links.Controls.Count - 1].Name);
            long id = Convert.ToInt64(link.Tag);
            Assert.Equal("www.example.pt", client.Scalar("SELECT File FROM Programs WHERE ID = @p AND GroupHeader = 'Internet'", id));

            Raise(link, "OnMouseHover", EventArgs.Empty);
            link.ContextMenuStrip.Items["editarToolStripMenuItem"].PerformClick();
            // Editing opens a second editor, found by excluding the first.
            SaveItem(Editor(main, editor), "www.example.com", "Exemplo 2");
            Assert.Equal("Exemplo 2", link.Text);
            Assert.Equal("www.example.com", client.Scalar("SELECT File FROM Programs WHERE ID = @p", id));

            link.ContextMenuStrip.Items["marcarFavoritoToolStripMenuItem"].PerformClick();
            Assert.Single(Find(main, "flowLayoutPanel_favoritos").Controls);
            // Answering Yes confirms the removal, which also drops the link's favourite button and
            // its StaffPrivileges row.
            using (new Dialogs(DialogResult.Yes))
                link.ContextMenuStrip.Items["removerToolStripMenuItem"].PerformClick();
            Assert.DoesNotContain(link, links.Controls.Cast<Control>());
            Assert.Empty(Find(main, "flowLayoutPanel_favoritos").Controls);
            Assert.Equal(0L, client.Scalar("SELECT COUNT(*) FROM StaffPrivileges"));
            Assert.Equal(0L, client.Scalar("SELECT COUNT(*) FROM Programs WHERE ID = @p", id));
        }

        [Fact]
        public void ExternalProgramsAddedInOneWindowKeepTheirIdsAndStartUnderANewName()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CartaoDeCidadao.exe");
            // Removing program 100 first leaves 93 as the highest id, so the new entries get 94
            // and 95.
            Sql("INSERT INTO Programs (ID, Program, GroupHeader, File, ItemPosition, MinAccessLevel) VALUES (100, 'Antigo', 'Externos', @p, 1, 0)", exe);
            Main main = LoggedIn();
            Control externs = Find(main, "flowLayoutPanel_externos");
            SimpleButton removed = (SimpleButton)externs.Controls.Cast<Control>().Single(b => Convert.ToInt64(b.Tag) == 100);
            Raise(removed, "OnMouseHover", EventArgs.Empty);
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                removed.ContextMenuStrip.Items["removerToolStripMenuItem"].PerformClick();

                Click(externs.Controls["NovoExterno"]);
                Form editor = Editor(main);
                SaveItem(editor, exe, "Cartão");
                // A second save in the same editor adds another program rather than updating the
                // first.
                SaveItem(editor, exe, "Outro");
                SimpleButton[] added = externs.Controls.OfType<SimpleButton>().Where(b => b.Name != "NovoExterno").ToArray();
                Assert.Equal(new[] { 94L, 95L }, added.Select(b => Convert.ToInt64(b.Tag))); // the last id (93) plus one
                Assert.Equal("Cartão|Outro", client.Scalar("SELECT group_concat(Program, '|') FROM Programs WHERE ID IN (94, 95)"));

                Raise(added[0], "OnMouseHover", EventArgs.Empty);
                added[0].ContextMenuStrip.Items["marcarFavoritoToolStripMenuItem"].PerformClick();
                Assert.Equal(1L, client.Scalar("SELECT COUNT(*) FROM StaffPrivileges WHERE Program_ID = 94"));

                Raise(added[1], "OnMouseHover", EventArgs.Empty);
                added[1].ContextMenuStrip.Items["editarToolStripMenuItem"].PerformClick();
                // The renamed entry must still start its executable when clicked.
                SaveItem(Editor(main, editor), exe, "Cartão 2");
                Click(added[1]);
                Process card = null;
                for (int i = 0; i < 100 && card == null; i++, System.Threading.Thread.Sleep(100))
                    card = Process.GetProcesses().FirstOrDefault(p => Proc(p, "cmdline").Contains(exe));
                Assert.NotNull(card);
                card.Kill();
                // Only the removal asked for confirmation.
                Assert.Equal(new[] { "tem a certeza que pretende remover?" }, dialogs.Texts);
            }
        }

        [Fact]
        public void AnExternalProgramNeedsAnExistingFile()
        {
            Main main = LoggedIn();
            Click(Find(main, "flowLayoutPanel_externos").Controls["NovoExterno"]);
            // A path that does not exist is refused, so no Programs row is written.
            SaveItem(Editor(main), "/não/existe.exe", "Nada");
            Assert.Equal(0L, client.Scalar("SELECT COUNT(*) FROM Programs WHERE Program = 'Nada'"));
        }

        static void SaveItem(Form editor, string target, string name)
        {
            // buttonEdit_look holds the target and buttonEdit_ok the caption. DoEvents lets the
            // text changes be handled before the save button is clicked.
            Find(editor, "buttonEdit_look").Text = target;
            Control ok = Find(editor, "buttonEdit_ok");
            ok.Text = name;
            Application.DoEvents();
            EditorButton(ok).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void WithTwoLocationsTheSelectorShowsAndPicksTheLocation()
        {
            // Two locations assigned to ana make the location selector visible.
            Sql("INSERT INTO ClinicsLocations (ID, Clinic_ID, Definition) VALUES (1, '10000001', 'Lisboa'), (2, '10000001', 'Porto')");
            Sql("INSERT INTO StaffClinicsLocations (Staff_ID, ClinicsLocations_ID) VALUES ('ana', 1), ('ana', 2)");
            InstallModule();
            Main main = LoggedIn();
            ComboBoxEdit locations = (ComboBoxEdit)Find(main, "comboBoxEdit_location");
            Assert.True(locations.Visible);
            Assert.Equal(new object[] { "Lisboa", "Porto" }, locations.Properties.Items.Cast<object>());
            // The first location is selected on log-in.
            Assert.Equal("Lisboa", locations.EditValue);
            ComboBox list = locations.Controls.OfType<ComboBox>().Single();
            Assert.True(list.Visible); // the editor hides its text, not its list
            list.SelectedIndex = 1; // as the arrow keys choose
            // Choosing the second entry sets LogInfo to location id 2, and new program windows
            // show its name in upper case in their title.
            Assert.Equal(2, Field<posObjects.logInfo>(main, "LogInfo").ClinicsLocations_ID);
            main.publicSelectProgram(54, null);
            Assert.Equal("PORTO | Ficha do Utente", Child(main, 54).Text);
        }

        [Fact]
        public void AStickyNoteIsKeptWithItsTextAndGoesWhenClosed()
        {
            Main main = LoggedIn();
            Click(Find(main, "simpleButton_postit"));
            StickyNote note = main.MdiChildren.OfType<StickyNote>().Single();
            Control memo = Find(note, "memoEdit_note");
            memo.Text = "ligar ao laboratório";
            // Leaving the memo saves the note text for ana.
            Raise(memo, "OnLeave", EventArgs.Empty);
            Assert.Equal("ligar ao laboratório", client.Scalar("SELECT Note FROM StaffStickyNotes WHERE Staff_ID = 'ana'"));
            // After exiting and logging in again, the saved note reopens with its text.
            Client.Exit(main);

            main = LoggedIn();
            note = main.MdiChildren.OfType<StickyNote>().Single();
            Assert.Equal("ligar ao laboratório", Find(note, "memoEdit_note").Text);
            // Closing the note deletes its row.
            note.Close();
            Assert.Equal(0L, client.Scalar("SELECT COUNT(*) FROM StaffStickyNotes"));
        }
    }
}
