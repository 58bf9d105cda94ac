/*
 * Drives the client's log-in window and main window in this process against a host started as a
 * separate process on a fresh SQLite database in a per-instance temporary folder. The constructor
 * starts the host, seeds one staff member with an encrypted password, and points the client's
 * in-memory settings at the host's loopback port. Each test shows a form, fills controls found by
 * name, clicks, and pumps the message loop with Application.DoEvents so handlers run before the
 * asserts. The static helpers and Database are shared with MainTests through `using static`.
 * Dispose kills the host.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>
    /// The client's start as Program joins it: LogIn against the ServiceData stand-in (stubs/ServiceDataHost, its own
    /// process on a fresh database), with posAccessBD.IsWebService false in this process, then the Main window.
    /// The client is the demo client 10000001, so the licence check lets it in only inside its trial.
    /// </summary>
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// A Guid in "N" format gives 32 hex digits without hyphens, so each instance gets its own
        /// folder, database file and host working files.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "dordebex-" + Guid.NewGuid().ToString("N"));
        readonly Process host;

        public LoginTests()
        {
            Directory.CreateDirectory(folder);
            string db = Path.Combine(folder, "db.sqlite");
            // StartHost returns only after the host reports the database ready, and the Staff
            // insert below depends on that.
            host = StartHost(db, folder, out int port);
            // The password is stored as posUtils.Encrypt output, the same form the password-change
            // test later reads back. Access level 30 decides which modules MainTests expects to
            // see.
            Sql(db, "INSERT INTO Staff (ID, Utilizador, Password, Name, Title, AccessLevel, Color, Active) VALUES ('ana', 'ana', @p, 'Ana Sousa', 'Dra.', 30, '', 1)",
                posUtils.Encrypt("segredo1"));
            Database = db;

            // Settings.Default is fetched by reflection from the client assembly. Writing through
            // the SettingsBase indexer changes values in memory for this process only, because
            // nothing calls Save.
            var settings = (System.Configuration.SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["clientId"] = "10000001";
            settings["serverUrl"] = "http://127.0.0.1:" + port;
            // False makes the client go through the host at serverUrl instead of opening the
            // database itself; LocalDatabase sets the opposite mode.
            posAccessBD.IsWebService = false;
        }

        internal string Database { get; }

        public void Dispose()
        {
            // Kill throws on a process that has already exited, hence the check. WaitForExit makes
            // sure the host is gone before the folder or port is reused.
            if (!host.HasExited) host.Kill();
            host.WaitForExit();
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (LogIn li = Shown(new LogIn(false)))
            {
                Enter(li, "ana", "errada");
                Assert.NotEqual(DialogResult.OK, li.DialogResult);
                Assert.Equal("utilizador ou password inválidos", Find(li, "labelControl_msg").Text);
                // A refused log-in clears the password box, and no staff row is kept.
                Assert.Equal("", Find(li, "textEdit_password").Text);
                Assert.Null(li.logInfo.staffRow);
            }
        }

        [Fact]
        public void NewMachineIsRegisteredAndRefusedThenTheDemoClientPassesInItsTrial()
        {
            using (LogIn li = Shown(new LogIn(false)))
            {
                // On a machine with no licence row, the first correct log-in creates one and is
                // still refused. The second log-in passes because the new row carries a trial
                // expiration.
                Enter(li, "ana", "segredo1");
                Assert.NotEqual(DialogResult.OK, li.DialogResult);
                Assert.Equal("este posto não tem licença ativa", Find(li, "labelControl_msg").Text);
                DateTime expiration = Convert.ToDateTime(Scalar("SELECT ExpirationDate FROM ClinicsLicences WHERE MachineName = @p", Environment.MachineName));
                // The 29.9 to 30.1 day window allows for the time between the host writing the row
                // and DateTime.Now being read here.
                Assert.InRange((expiration - DateTime.Now).TotalDays, 29.9, 30.1);

                Enter(li, "ana", "segredo1");
                Assert.Equal(DialogResult.OK, li.DialogResult);
                Assert.Equal("ana", li.logInfo.staffRow[0].Utilizador);
                // Only the dates are compared, so the time of day set by the host does not matter.
                Assert.Equal(expiration.Date, li.logInfo.ExpirationDate.Date);
                Assert.Equal(0, li.logInfo.ClinicsLocations_ID);
            }
        }

        [Fact]
        public void DemoClientPastItsTrialIsRefused()
        {
            using (LogIn li = Shown(new LogIn(false)))
            {
                Enter(li, "ana", "segredo1");
                // The update has no WHERE clause, so every licence row is moved to yesterday. The
                // next log-in then fails the trial check.
                Sql(Database, "UPDATE ClinicsLicences SET ExpirationDate = @p", DateTime.Now.AddDays(-1));
                Enter(li, "ana", "segredo1");
                Assert.NotEqual(DialogResult.OK, li.DialogResult);
                Assert.Equal("este posto não tem licença ativa", Find(li, "labelControl_msg").Text);
            }
        }

        [Fact]
        public void MainOpensWithTheTitleAndTheMenuOfTheSettings()
        {
            using (LogIn li = Shown(new LogIn(false)))
            {
                Enter(li, "ana", "segredo1"); // registers this machine
                Enter(li, "ana", "segredo1");
                Assert.Equal(DialogResult.OK, li.DialogResult);
                // Main is built from the accepted LogIn's logInfo and ip, as the program does
                // after a successful log-in.
                Main main = Shown(new Main(li.logInfo, li.ip));
                try
                {
                    Assert.Equal("Dra. Ana Sousa - Melnolia", main.Text);
                    Assert.Equal(new[] { "Pedir Actualização", "Alterar Password", "Informação", "Mudar de Utilizador", "Sair" },
                        Find(main, "flowLayoutPanel_utilitarios").Controls.Cast<Control>().Select(c => c.Text));
                }
                finally
                {
                    Client.Exit(main); // closing it would end the process, as Main does on exit
                }
            }
        }

        [Fact]
        public void ChangePasswordKeepsThePolicyAndTheConfirmationAndStoresTheNewOne()
        {
            using (LogIn li = Shown(new LogIn(false)))
            {
                Enter(li, "ana", "segredo1"); // registers this machine
                Enter(li, "ana", "segredo1");
                Main main = Shown(new Main(li.logInfo, li.ip));
                try
                {
                    // Program 45 opens the password-change window as an MDI child whose Tag is 45.
                    main.publicSelectProgram(45, null);
                    Application.DoEvents();
                    Form child = main.MdiChildren.Single(f => Convert.ToInt64(f.Tag) == 45);
                    var messages = new System.Collections.Generic.List<string>();
                    // A WinForms Timer ticks on the UI thread, including inside the modal loop of
                    // a message box shown during PerformClick. It reads each box's private
                    // msgbox_text and closes the box, so the click can return.
                    using (var dialogs = new Timer { Interval = 50 })
                    {
                        dialogs.Tick += (s, e) =>
                        {
                            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                            {
                                messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                                open.Close();
                            }
                        };
                        dialogs.Start();

                        // "curta" has five characters, which triggers the length and
                        // letters-and-digits policy message.
                        ChangePassword(child, "segredo1", "curta", "curta");
                        // A mismatched confirmation adds no message (the final list holds only
                        // two), clears the confirmation box and leaves the stored password as it
                        // was.
                        ChangePassword(child, "segredo1", "segredo2", "segredo3");
                        Assert.Equal("", Find(child, "textEdit_confirmNewPassword").Text);
                        Assert.Equal(posUtils.Encrypt("segredo1"), Scalar("SELECT Password FROM Staff WHERE ID = 'ana'"));

                        ChangePassword(child, "segredo1", "segredo2", "segredo2");
                    }
                    // Exactly two messages in order: the policy refusal and then the success of
                    // the third attempt.
                    Assert.Equal(new[] { "A password deve ter pelo menos 6 caracteres, com letras e algarismos.", "Password alterada com sucesso." }, messages);
                    Assert.Equal(posUtils.Encrypt("segredo2"), Scalar("SELECT Password FROM Staff WHERE ID = 'ana'"));
                }
                finally
                {
                    Client.Exit(main);
                }
            }
        }

        static void ChangePassword(Form child, string current, string password, string confirmation)
        {
            Find(child, "textEdit_Password").Text = current;
            Find(child, "textEdit_newPassword").Text = password;
            Find(child, "textEdit_confirmNewPassword").Text = confirmation;
            // The save action is the first Button inside the FlowLayoutPanel that buttonEditHeader
            // hosts.
            Find(child, "buttonEditHeader").Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().First().PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the same form so that construction, showing and assignment fit in one
        /// expression.
        /// </summary>
        internal static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Enter(LogIn li, string user, string password)
        {
            Find(li, "textEdit_user").Text = user;
            Find(li, "textEdit_password").Text = password;
            ((Button)Find(li, "simpleButton_ok")).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The search is recursive through child controls. An absent name makes [0] throw
        /// IndexOutOfRangeException, which fails the test at that point.
        /// </summary>
        internal static Control Find(Form f, string name) => f.Controls.Find(name, true)[0];

        /// <summary>
        /// Each call opens its own connection. ExecuteScalar gives the first column of the first
        /// row, or null when there are no rows.
        /// </summary>
        internal object Scalar(string sql, params object[] values)
        {
            using (var db = new SqliteConnection("Data Source=" + Database))
            using (var cmd = Command(db, sql, values))
                return cmd.ExecuteScalar();
        }

        internal static void Sql(string file, string sql, params object[] values)
        {
            using (var db = new SqliteConnection("Data Source=" + file))
            using (var cmd = Command(db, sql, values))
                cmd.ExecuteNonQuery();
        }

        /// <summary>Makes a database from dbTITANIUM.sql in folder and points posAccessBD at it, in direct mode
        /// (IsWebService true, as the ServiceData host runs it).</summary>
        internal static string LocalDatabase(string folder)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "dbTITANIUM.sqlite");
            // The whole schema script is run as a single non-query on a new file.
            Sql(file, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dbTITANIUM.sql")));
            var settings = (System.Configuration.SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["dbTITANIUMConnectionString"] = "Data Source=" + file;
            posAccessBD.IsWebService = true;
            return file;
        }

        static SqliteCommand Command(SqliteConnection db, string sql, object[] values)
        {
            db.Open();
            var cmd = new SqliteCommand(sql, db);
            // There is only one parameter name, so each statement takes at most one value, bound
            // to @p.
            string[] names = { "@p" };
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue(names[i], values[i]);
            return cmd;
        }

        /// <summary>Starts the ServiceData stand-in as its own process on a free loopback port, once it listens.</summary>
        internal static Process StartHost(string database, string folder, out int port)
        {
            // The port is chosen and released before the host starts, so the host can bind to it.
            port = FreePort();
            // The host runs under mono with the database path, the folder and a URL ending in a
            // slash. Output is redirected so its readiness lines can be read.
            Process host = Process.Start(new ProcessStartInfo("mono", $"ServiceDataHost.exe \"{database}\" \"{folder}\" http://127.0.0.1:{port}/")
            { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, RedirectStandardOutput = true });
            host.StandardOutput.ReadLine(); // the database is ready
            host.StandardOutput.ReadLine(); // the services listen
            return host;
        }

        /// <summary>Takes a module that a test put into Modules/ beside the test host away, and the folder once it is empty.</summary>
        internal static void RemoveModule(string module)
        {
            File.Delete(module);
            string folder = Path.GetDirectoryName(module);
            // The folder is removed only if it exists and nothing else is left in it.
            if (Directory.Exists(folder) && !Directory.EnumerateFileSystemEntries(folder).Any()) Directory.Delete(folder);
        }

        internal static int FreePort()
        {
            // Port 0 asks the OS for any free loopback port. The listener is stopped at once so
            // that only the number is kept.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
