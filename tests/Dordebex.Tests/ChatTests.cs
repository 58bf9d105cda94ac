using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Mono.Data.Sqlite;
using Xunit;
using static Dordebex.posObjects;

namespace Dordebex.Tests
{
    /// <summary>
    /// D9: the chat between two users logged in through LogIn on the ServiceData stand-in (its own process), each
    /// with its Main window; by polling (the licence's NotificationSystem is a period in seconds) and through the
    /// SignalR hub stand-in (NotificationSystem "signalr", its own process).
    /// </summary>
    public class ChatTests : IDisposable
    {
        readonly Client client = new Client();

        public void Dispose() => client.Dispose();

        [Fact]
        public void TwoUsersChatByPollingWithPresenceAndAToast()
        {
            client.AddStaff("rui", "Rui Pinto");
            client.Register("UPDATE ClinicsLicences SET NotificationSystem = '1'");
            Main ana = client.Open("ana"), rui = client.Open("rui");
            try
            {
                Chat ruiChat = OpenChat(rui);
                XtraTabPage anaTab = Tab(ruiChat, "tab.ana");
                Assert.True((bool)anaTab.Tag); // ana's session start shows her online

                Chat anaChat = OpenChat(ana);
                Send(anaChat, "tab.rui", "Olá Rui");
                Client.WaitFor(() => Tab(ruiChat, "tab.ana").Controls.Count > 0 && Tab(ruiChat, "tab.ana").Controls[0].Text.Contains("Olá Rui"));
                Assert.StartsWith("Dra. Ana Sousa, ", anaTab.Controls[0].Text);
                Client.WaitFor(() => Tab(anaChat, "tab.rui").Controls[0].Text.Contains("Olá Rui")); // the sender's echo

                // A patient in the waiting room for rui: a toast on rui's screen with the text before the markers
                ana.sendMessage(notificationType.callToWaitingRoom, "rui", "Carla Dias<<<>>>0>>><<<sala 2");
                Notification toast = null;
                Client.WaitFor(() => (toast = Application.OpenForms.OfType<Notification>().FirstOrDefault(n => n.patientId != "")) != null);
                Assert.Equal("Carla Dias", Client.Find(toast, "labelControl_msg").Text);
                Assert.Equal("0", toast.patientId);
                toast.Close();

                Client.Exit(ana); // her session's end shows her offline
                ana = null;
                Client.WaitFor(() => !(bool)anaTab.Tag);
                Assert.Empty(client.Messages);
            }
            finally
            {
                if (ana != null) Client.Exit(ana);
                Client.Exit(rui);
            }
        }

        [Fact]
        public void TwoUsersChatThroughTheSignalRHub()
        {
            int port = LoginTests.FreePort();
            using (Process hub = Process.Start(new ProcessStartInfo("mono", $"SignalRHub.exe http://127.0.0.1:{port}/")
            { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, RedirectStandardOutput = true }))
            {
                hub.StandardOutput.ReadLine(); // listening
                client.AddStaff("rui", "Rui Pinto");
                client.Register("UPDATE ClinicsLicences SET NotificationSystem = 'signalr', ServerURLSignalR = @p", $"http://127.0.0.1:{port}/");
                Main ana = client.Open("ana"), rui = client.Open("rui");
                try
                {
                    Chat ruiChat = OpenChat(rui), anaChat = OpenChat(ana);
                    foreach (Main m in new[] { ana, rui })
                        Client.WaitFor(() => Connection(m)?.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected);
                    System.Threading.Thread.Sleep(500); // JoinRoom

                    Send(anaChat, "tab.rui", "Pelo hub");
                    Client.WaitFor(() => Tab(ruiChat, "tab.ana").Controls.Count > 0 && Tab(ruiChat, "tab.ana").Controls[0].Text.Contains("Pelo hub"));
                    Assert.Empty(client.Messages);

                    XtraTabPage anaTab = Tab(ruiChat, "tab.ana");
                    Client.WaitFor(() => Equals(anaTab.Tag, true));
                    Client.Exit(ana); // leaving the room tells rui
                    ana = null;
                    Client.WaitFor(() => !(bool)anaTab.Tag);
                }
                finally
                {
                    if (ana != null) Client.Exit(ana);
                    Client.Exit(rui);
                    hub.Kill();
                }
            }
        }

        static Microsoft.AspNet.SignalR.Client.HubConnection Connection(Main m) =>
            (Microsoft.AspNet.SignalR.Client.HubConnection)typeof(Main).GetProperty("Connection", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);

        static Chat OpenChat(Main main)
        {
            Client.Click(Client.Find(main, "simpleButton_chat"));
            Application.DoEvents();
            return main.MdiChildren.Single(f => f.Name == "chatSystem").Controls.OfType<Chat>().Single();
        }

        static XtraTabPage Tab(Chat chat, string name) => ((XtraTabControl)chat.Controls.Find("xtraTabControl_chat", true)[0]).TabPages.Cast<XtraTabPage>().Single(p => p.Name == name);

        static void Send(Chat chat, string tab, string text)
        {
            var tabs = (XtraTabControl)chat.Controls.Find("xtraTabControl_chat", true)[0];
            tabs.SelectedTabPage = Tab(chat, tab);
            Application.DoEvents();
            var input = (ButtonEdit)tabs.SelectedTabPage.Controls[1];
            input.Text = text;
            typeof(ButtonEdit).GetMethod("OnClickButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(input, new object[] { input.Properties.Buttons[0] });
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The client's world for a test: the ServiceData stand-in as its own process on a fresh database (with the
    /// staff user ana), the client's settings pointed at it as the demo client 10000001, and log-ins through LogIn.
    /// </summary>
    sealed class Client : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "dordebex-" + Guid.NewGuid().ToString("N"));
        public readonly string Database;
        readonly Process host;

        public Client()
        {
            Directory.CreateDirectory(Folder);
            Database = Path.Combine(Folder, "db.sqlite");
            host = LoginTests.StartHost(Database, Folder, out int port);
            Port = port;
            AddStaff("ana", "Ana Sousa");
            var settings = Settings;
            settings["clientId"] = "10000001";
            settings["serverUrl"] = "http://127.0.0.1:" + Port;
            settings["serverPath"] = Folder;
            posAccessBD.IsWebService = false;
        }

        public int Port { get; }

        /// <summary>The client's settings (Dordebex.Properties.Settings).</summary>
        public static System.Configuration.SettingsBase Settings =>
            (System.Configuration.SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>The message boxes and dialogs shown during the test.</summary>
        public readonly Dialogs Dialogs = new Dialogs();
        public System.Collections.Generic.List<string> Messages => Dialogs.Messages;

        public void Dispose()
        {
            Dialogs.Dispose();
            if (!host.HasExited) host.Kill();
            host.WaitForExit();
        }

        public void AddStaff(string id, string name) =>
            Sql("INSERT INTO Staff (ID, Utilizador, Password, Name, Title, AccessLevel, Color, Active) VALUES (@p, @p, @q, @r, 'Dra.', 30, '', 1)", id, posUtils.Encrypt("segredo1"), name);

        /// <summary>A first log-in registers this machine for the demo client's trial (and is refused); the
        /// SQL then sets the licence row.</summary>
        public void Register(string sql = "SELECT 1", params object[] values)
        {
            using (LogIn li = LogIn("ana")) Assert.NotEqual(DialogResult.OK, li.DialogResult);
            Sql(sql, values);
        }

        public static LogIn LogIn(string user, string password = "segredo1")
        {
            var li = new LogIn(false);
            li.Show();
            Find(li, "textEdit_user").Text = user;
            Find(li, "textEdit_password").Text = password;
            ((Button)Find(li, "simpleButton_ok")).PerformClick();
            Application.DoEvents();
            return li;
        }

        /// <summary>Logs in through LogIn (on a registered machine) and shows Main.</summary>
        public Main Open(string user)
        {
            using (LogIn li = LogIn(user))
            {
                Assert.Equal(DialogResult.OK, li.DialogResult);
                var main = new Main(li.logInfo, li.ip);
                main.Show();
                Application.DoEvents();
                return main;
            }
        }

        /// <summary>Clicks a control, shown or not (PerformClick skips a button that cannot take focus).</summary>
        public static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Main's end of the session (as at the program's exit: session end, timers and hub stopped).</summary>
        public static void Exit(Main main)
        {
            main.OnApplicationExit(null, EventArgs.Empty);
            main.Dispose();
        }

        public static Control Find(Control f, string name) => f.Controls.Find(name, true)[0];

        /// <summary>Pumps the window messages until the condition holds (at most 20 s).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (var end = DateTime.Now.AddSeconds(20); !condition(); System.Threading.Thread.Sleep(20))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
            }
        }

        public object Scalar(string sql, params object[] values)
        {
            using (var db = new SqliteConnection("Data Source=" + Database))
            using (var cmd = Command(db, sql, values))
                return cmd.ExecuteScalar();
        }

        public void Sql(string sql, params object[] values)
        {
            using (var db = new SqliteConnection("Data Source=" + Database))
            using (var cmd = Command(db, sql, values))
                cmd.ExecuteNonQuery();
        }

        static SqliteCommand Command(SqliteConnection db, string sql, object[] values)
        {
            db.Open();
            var cmd = new SqliteCommand(sql, db);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@" + (char)('p' + i), values[i]);
            return cmd;
        }

    }

    /// <summary>The texts of the message boxes shown (each is closed at once), and a handler of the other modal
    /// dialogs, by a timer that runs inside their message loops.</summary>
    sealed class Dialogs : IDisposable
    {
        public readonly System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();
        public Func<Form, bool> OnDialog = f => false;
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                    else if (open.Modal) OnDialog(open);
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
