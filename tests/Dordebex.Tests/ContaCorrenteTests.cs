using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Mono.Data.Sqlite;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>
    /// ucContaCorrente in a window of the client's MDI host (Main after LogIn, client mode through the ServiceData stand-in):
    /// the patient's documents as a tree, the balance, the context menu's rules, cancelling a document with its reason, and
    /// opening or generating a document in the documents program (57, the module below copied to Modules/Documentos.dll).
    /// </summary>
    public class ContaCorrenteTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, database,
        /// host and Main.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "conta-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Dispose removes this copy through LoginTests.RemoveModule.
        /// </summary>
        readonly string db, module = Path.Combine(Application.StartupPath, "Modules", "Documentos.dll");
        readonly Process host;
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// A System.Windows.Forms timer ticks on the UI thread, and only while messages are pumped
        /// by DoEvents or a modal loop. That is how it can close a message box that a blocking call
        /// has opened.
        /// </summary>
        readonly Timer dialogs = new Timer { Interval = 50 };
        readonly Main main;
        readonly posObjects.logInfo logInfo;
        /// <summary>
        /// GuIDs that setCurrentAccount returned for the three documents stored at the end of the
        /// constructor.
        /// </summary>
        readonly long invoice, receipt, oldInvoice;
        /// <summary>
        /// Set by Open. Label and Menu read it, so each test calls Open first.
        /// </summary>
        ucContaCorrente uc;

        public ContaCorrenteTests()
        {
            Directory.CreateDirectory(dir);
            db = Path.Combine(dir, "db.sqlite");
            host = LoginTests.StartHost(db, dir, out int port);
            // Both statements go in one command string. Program 57 has MinAccessLevel 0, so ana
            // (level 30) can open Documentos.dll.
            Sql("INSERT INTO Staff (ID, Utilizador, Password, Name, Title, AccessLevel, Color, Active) VALUES ('ana', 'ana', '" + posUtils.Encrypt("segredo1") + "', 'Ana Sousa', 'Dra.', 30, '', 1);" +
                "INSERT INTO Programs (ID, Program, GroupHeader, File, ItemPosition, MinAccessLevel) VALUES (57, 'Documentos', 'Módulos', 'Documentos.dll', 3, 0)");
            Directory.CreateDirectory(Path.GetDirectoryName(module));
            // This test assembly holds the Documentos type below. It is copied under the module's
            // name, overwriting any earlier copy.
            File.Copy(typeof(Documentos).Assembly.Location, module, true);

            var settings = (System.Configuration.SettingsBase)typeof(posAccessBD).Assembly.GetType("Dordebex.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["clientId"] = "10000001";
            settings["serverUrl"] = "http://127.0.0.1:" + port;
            posAccessBD.IsWebService = false;

            dialogs.Tick += (s, e) =>
            {
                // The list is copied before any form is closed, because closing a form changes
                // Application.OpenForms. The text comes from the box's private msgbox_text field.
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                    open.Close();
                }
            };
            // Started before the log-in, so a message box raised while logging in is recorded and
            // closed instead of blocking the constructor.
            dialogs.Start();

            using (var li = new LogIn(false))
            {
                li.Show();
                // Both passes set the user and password again. Only the second pass's logInfo and
                // ip are kept.
                for (int i = 0; i < 2; i++) // the first registers this machine for the demo client's trial
                {
                    li.Controls.Find("textEdit_user", true)[0].Text = "ana";
                    li.Controls.Find("textEdit_password", true)[0].Text = "segredo1";
                    ((Button)li.Controls.Find("simpleButton_ok", true)[0]).PerformClick();
                    Application.DoEvents();
                }
                logInfo = li.logInfo;
                // Main is built inside the using block because it needs li.ip before the LogIn
                // form is disposed.
                main = new Main(logInfo, li.ip);
            }
            main.Show();
            Application.DoEvents();

            // The dates come from logInfo.dateNow. The earlier-month invoice is the one whose
            // deletion is disabled in the cancelling test.
            DateTime today = logInfo.dateNow.Date, lastMonth = today.AddMonths(-1);
            // The invoice (ID 1, total 100, balance 40) gets the receipt of 60 through Ref_GuID.
            // The old invoice (ID 2, 50) has nothing against it.
            invoice = Document(1, "Factura", today, 100m, 40m, 0);
            receipt = Document(1, "Recibo", today, 60m, 0m, invoice);
            oldInvoice = Document(2, "Factura", lastMonth, 50m, 50m, 0);
        }

        public void Dispose()
        {
            // The timer is disposed before Main's session ends. The host is killed only if it is
            // still running, then awaited before the folder is deleted.
            dialogs.Dispose();
            Client.Exit(main);
            if (!host.HasExited) host.Kill();
            host.WaitForExit();
            LoginTests.RemoveModule(module);
            // An IOException while deleting is ignored, so a file still held open does not fail
            // the test.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void TheDocumentsShowAsATreeWithTheBalanceAndOpenInTheDocumentsProgram()
        {
            TreeList tree = Open();
            // Only the two invoices are roots. The receipt appears as the single child of the
            // invoice it references.
            Assert.Equal(new[] { oldInvoice, invoice }, tree.Nodes.Select(n => (long)n.GetValue("GuID")));
            Assert.Equal(new[] { receipt }, tree.Nodes[1].Nodes.Select(n => (long)n.GetValue("GuID")));
            // Receipts 60 against invoices 150.
            Assert.Equal("-90,00", Label("toolStripStatusLabel_saldoValor").Text);
            // A negative balance is drawn in red.
            Assert.Equal(Color.Red, Label("toolStripStatusLabel_saldoValor").ForeColor);

            // A double-click on the receipt opens program 57 with the receipt's row. The label
            // then names the invoice it refers to, built from Serie 2024 and ID 1 as "Factura
            // 2024/1".
            Click(tree, tree.Nodes[1].Nodes.Single(), MouseButtons.Left, 2);
            Assert.Equal(receipt, ((dbTITANIUM.CurrentAccountRow)Opened().tableId).GuID);
            Assert.Equal("Referente a Factura 2024/1", Label("toolStripStatusLabel_totalFactura").Text);

            // The credit note is generated from the invoice's right-click menu. The row handed to
            // Documentos carries the invoice's GuID with StatusReason "Nota_Crédito".
            Click(tree, tree.Nodes[1], MouseButtons.Right);
            Menu("notaCréditoToolStripMenuItem").PerformClick();
            var generated = (dbTITANIUM.CurrentAccountRow)Opened().tableId;
            Assert.Equal(new object[] { invoice, "Nota_Crédito" }, new object[] { generated.GuID, generated.StatusReason });
            Assert.Empty(messages);
        }

        [Fact]
        public void CancellingTakesTheWordAndTheReasonAndFollowsThePermissionsAndDates()
        {
            TreeList tree = Open();
            Click(tree, tree.Nodes[0], MouseButtons.Right);
            Assert.False(Menu("toolStripMenuItem_del").Enabled); // an invoice of an earlier month
            Click(tree, tree.Nodes[1], MouseButtons.Right);
            // This month's invoice allows both deleting and a credit note.
            Assert.True(Menu("toolStripMenuItem_del").Enabled);
            Assert.True(Menu("notaCréditoToolStripMenuItem").Enabled);

            // The row is added only to the in-memory logInfo, with no database write. With it
            // present, deleting is disabled. Delete on this newly added row removes it, so the
            // following clicks see deleting enabled again.
            var forbid = logInfo.staffPermissions.NewStaffPermissionsRow();
            forbid.Staff_ID = "ana";
            forbid.Feature = posObjects.staffPermissionsFeatures.ApagarDocumentoMotivo.ToString();
            logInfo.staffPermissions.AddStaffPermissionsRow(forbid);
            Click(tree, tree.Nodes[1], MouseButtons.Right);
            Assert.False(Menu("toolStripMenuItem_del").Enabled);
            forbid.Delete();

            long refreshed = 0;
            // Records the GuID carried by the NeedRefresh event raised after the cancellation.
            uc.NeedRefresh += (s, e) => refreshed = e.GuID;
            Click(tree, tree.Nodes[1], MouseButtons.Right);
            // confirmByWriteReason is modal, so the menu click below blocks inside its message
            // loop. This timer, ticking in that loop, fills the dialog and closes it.
            var confirm = new Timer { Interval = 50 };
            confirm.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<confirmByWriteReason>().FirstOrDefault();
                if (f == null) return;
                confirm.Stop();
                // The word to type is read from the label by stripping "(escreva " and the closing
                // ")".
                string key = f.Controls.Find("labelControl_fixo", true)[0].Text.Replace("(escreva ", "").TrimEnd(')');
                f.Controls.Find("textEdit", true)[0].Text = key;
                ((Button)f.Controls.Find("simpleButton_ok", true)[0]).PerformClick(); // no reason yet: stays open
                f.Controls.Find("memoEdit_reason", true)[0].Text = "valor errado";
                ((Button)f.Controls.Find("simpleButton_ok", true)[0]).PerformClick();
            };
            confirm.Start();
            // Returns only after the confirm timer has closed the dialog.
            Menu("toolStripMenuItem_del").PerformClick();
            confirm.Dispose();

            Assert.Equal(invoice, refreshed);
            // Each row is joined by Query with "|", and a null column becomes "". Only the invoice
            // is stored as cancelled, with the typed reason and ana as its staff. The receipt and
            // the old invoice keep Status True in the database.
            Assert.Equal(new[] { "False|valor errado|ana", "True||", "True||" },
                Query("SELECT Status, StatusReason, StatusStaff_ID FROM CurrentAccount ORDER BY GuID"));
            // The receipt is cancelled with its invoice on the screen; what is left is the old invoice.
            Assert.Equal("-50,00", Label("toolStripStatusLabel_saldoValor").Text);
            Assert.Empty(messages);
        }

        [Fact]
        public void ASettledInvoiceShowsSettledAndOneCancelledByItsCreditNoteSaysSo()
        {
            DateTime today = logInfo.dateNow.Date;
            // A settled invoice (balance 0, nothing referencing it) and a second one that the
            // credit note below references. Their nodes are found by GuID because the new
            // documents change the tree's order.
            long settled = Document(3, "Factura", today, 30m, 0m, 0), cancelled = Document(4, "Factura", today, 20m, 0m, 0);
            Document(1, "Nota Crédito", today, 20m, 0m, cancelled);
            TreeList tree = Open();
            Click(tree, tree.FindNodeByFieldValue("GuID", settled), MouseButtons.Left);
            Assert.Equal("Factura Liquidada", Label("toolStripStatusLabel_totalFactura").Text);
            Click(tree, tree.FindNodeByFieldValue("GuID", cancelled), MouseButtons.Left);
            Assert.Equal("Documento anulado por Nota Crédito", Label("toolStripStatusLabel_totalFactura").Text);
            Assert.Empty(messages);
        }

        TreeList Open()
        {
            var documents = posAccessBD.getCurrentAccountDocuments(logInfo);
            var settings = posAccessBD.getSettingsByType(logInfo, posObjects.settingsType.Geral, "ana", logInfo.localId);
            uc = new ucContaCorrente(logInfo, settings, Color.Beige, documents) { Dock = DockStyle.Fill };
            var window = new Form { MdiParent = main, Size = new Size(900, 400) };
            window.Controls.Add(uc);
            window.Show();
            Application.DoEvents();
            return (TreeList)uc.Controls.Find("treeList", true)[0];
        }

        /// <summary>A click of the mouse on the node's row, as the user gives it.</summary>
        static void Click(TreeList tree, TreeListNode node, MouseButtons button, int clicks = 1)
        {
            // Focuses the node, then scans downward at x = 60 for the first pixel that hits a cell
            // of the node's row. First throws if the row is not visible.
            tree.FocusedNode = node;
            int y = Enumerable.Range(0, tree.Height).First(i => tree.CalcHitInfo(new Point(60, i)).Node == node && tree.CalcHitInfo(new Point(60, i)).HitInfoType == HitInfoType.Cell);
            var e = new MouseEventArgs(button, clicks, 60, y, 0);
            // The tree's protected handlers are called in the order the user's click raises them:
            // move, down, click, then up. For a double-click, up is replaced by the double-click
            // handler.
            foreach (string name in new[] { "OnMouseMove", "OnMouseDown", "OnMouseClick", clicks == 2 ? "OnMouseDoubleClick" : "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Pumps messages so Main opens the module. It then takes the newest MDI child tagged 57,
        /// closes that window and returns its Documentos control. tableId is a plain property, so
        /// it stays readable after the close.
        /// </summary>
        Documentos Opened()
        {
            Application.DoEvents();
            Form child = main.MdiChildren.Last(f => f.Tag != null && Convert.ToInt64(f.Tag) == 57);
            var opened = child.Controls.OfType<Documentos>().Single();
            child.Close();
            return opened;
        }

        ToolStripItem Label(string name) => ((StatusStrip)uc.Controls.Find("statusStrip", true)[0]).Items[name];

        ToolStripItem Menu(string name)
        {
            // Closes the menu the right-click may have opened. It then searches items and their
            // drop-down items depth-first, so nested items are found. Single throws on zero or
            // several matches.
            uc.contextMenuStrip.Close();
            IEnumerable<ToolStripItem> All(ToolStripItemCollection items) =>
                items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem m ? All(m.DropDownItems) : new ToolStripItem[0]));
            return All(uc.contextMenuStrip.Items).Single(i => i.Name == name);
        }

        /// <summary>
        /// Stores one CurrentAccount row for patient 7 in clinic C1, series 2024, with Status true.
        /// A refGuid of 0 leaves Ref_GuID unset. The assert requires exactly one stored row, and
        /// the new GuID comes back through the out argument.
        /// </summary>
        long Document(long id, string type, DateTime date, decimal total, decimal balance, long refGuid)
        {
            var dt = new dbTITANIUM.CurrentAccountDataTable();
            var row = dt.NewCurrentAccountRow();
            row.ID = id; row.Clinic_ID = "C1"; row.Serie = "2024"; row.DocumentType = type; row.Date = date; row.Status = true;
            row.FK_ID = 7; row.FK_Name = "Rui Costa"; row.Type_ID = 5; row.TotalValue = total; row.Balance = balance;
            if (refGuid != 0) row.Ref_GuID = refGuid;
            dt.AddCurrentAccountRow(row);
            Assert.Equal(1, posAccessBD.setCurrentAccount(logInfo, dt, out long guid));
            return guid;
        }

        void Sql(string sql)
        {
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                new SqliteCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Convert.ToString turns DBNull into "", which is why uncancelled rows read "True||".
        /// </summary>
        string[] Query(string sql)
        {
            var rows = new List<string>();
            using (var c = new SqliteConnection("Data Source=" + db))
            {
                c.Open();
                using (var r = new SqliteCommand(sql, c).ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r[i]))));
            }
            return rows.ToArray();
        }
    }
}

namespace Dordebex
{
    /// <summary>The documents program's module as the tests install it: Main hands it the document (tableId).</summary>
    public class Documentos : UserControl
    {
        /// <summary>
        /// Opened casts this to dbTITANIUM.CurrentAccountRow.
        /// </summary>
        public object tableId { get; set; }
    }
}
