/*
 * When the control loads, it fills a read-only memo with a tab-aligned report: client id, machine
 * name, local IP addresses, database server, user name, local id and two version lines. The caller
 * must set logInfo and userName before the control loads, because Info_Load reads both. Any
 * exception raised while building the report is caught and passed to posAccessBD.msgBox instead of
 * propagating.
 */
using System.Net;
using System.Windows.Forms;
using static Dordebex.posUtils;
using static Dordebex.posObjects;

namespace Dordebex
{
    public class Info : UserControl
    {
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        public logInfo logInfo = null;
        public string userName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        public Info()
        {
            InitializeComponent();
        }

        private void Info_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The cast assumes the parent form is an XtraForm; any other parent type throws
                // here, and the exception goes to the catch below.
                DevExpress.XtraEditors.XtraForm form = (DevExpress.XtraEditors.XtraForm)this.ParentForm;
                form.Text = "Informação";

                IPHostEntry he = Dns.GetHostEntry(System.Environment.MachineName);

                memoEdit1.Text += "n. cliente\t\t: " + this.logInfo.clientId + System.Environment.NewLine;
                memoEdit1.Text += "nome pc\t\t: " + System.Environment.MachineName + System.Environment.NewLine;

                // Each address that passes isLocalIp gets its own line; if none passes, the flag
                // stays true and the loopback address is shown instead.
                bool NaoLocal = true;
                foreach (IPAddress a in he.AddressList)
                {
                    if (posUtils.isLocalIp(a))
                    {
                        memoEdit1.Text += "ip local\t\t: " + a.ToString() + System.Environment.NewLine;
                        NaoLocal = false;
                    }
                }

                if (NaoLocal)
                    memoEdit1.Text += "ip local\t\t: 127.0.0.1" + System.Environment.NewLine;

                memoEdit1.Text += "serv. base dados\t: " + this.logInfo.serverIp + System.Environment.NewLine;
                memoEdit1.Text += "utilizador\t\t: " + userName + System.Environment.NewLine;
                memoEdit1.Text += "id. local\t\t: " + this.logInfo.localId + System.Environment.NewLine;
                memoEdit1.Text += "versão\t\t: 2.008" + System.Environment.NewLine;
                memoEdit1.Text += "pack\t\t: " + this.logInfo.version + System.Environment.NewLine;
                memoEdit1.DeselectAll();
            }
            catch (System.Exception ex)
            {
                posAccessBD.msgBox(this.logInfo, 200L, ex.Message, string.Empty, "Info_Load()");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the memo to fill the control, makes it read-only and wires Load to Info_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(240, 173);
            this.memoEdit1.TabIndex = 22;
            // 
            // Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEdit1);
            this.Name = "Info";
            this.Size = new System.Drawing.Size(240, 173);
            this.Load += new System.EventHandler(this.Info_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
