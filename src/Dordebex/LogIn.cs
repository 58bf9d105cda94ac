using System;
using System.Drawing;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex
{
    /// <summary>
    /// The log-in window, at the program's start and when Main changes user (relogin). It fills logInfo from
    /// the program's settings (client id, server) and this machine, checks the user with
    /// posAccessBD.validadeLogin on the encrypted password, loads the user's permissions and checks this
    /// machine's licence with posAccessBD.canClinicsLicences, refusing the log-in when it answers -1 (an
    /// unknown machine is registered there and refused; a demo client passes inside its trial). OK closes the
    /// window with DialogResult.OK; Cancel ends the session.
    /// </summary>
    public class LogIn : XtraForm
    {
        public posObjects.logInfo logInfo = new posObjects.logInfo();
        public string ip = string.Empty;

        private readonly TextEdit textEdit_user = new TextEdit();
        private readonly TextEdit textEdit_password = new TextEdit();
        private readonly SimpleButton simpleButton_ok = new SimpleButton();
        private readonly SimpleButton simpleButton_cancel = new SimpleButton();
        private readonly LabelControl labelControl_msg = new LabelControl();

        public LogIn(bool relogin)
        {
            Text = relogin ? "Melnolia - mudar de utilizador" : "Melnolia";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 150);

            textEdit_user.Name = "textEdit_user";
            textEdit_password.Name = "textEdit_password";
            textEdit_password.Properties.PasswordChar = '*';
            simpleButton_ok.Name = "simpleButton_ok";
            simpleButton_ok.Text = "Entrar";
            simpleButton_ok.Click += simpleButton_ok_Click;
            simpleButton_cancel.Name = "simpleButton_cancel";
            simpleButton_cancel.Text = "Cancelar";
            simpleButton_cancel.DialogResult = DialogResult.Cancel;
            labelControl_msg.Name = "labelControl_msg";
            labelControl_msg.ForeColor = Color.Red;
            AcceptButton = simpleButton_ok;
            CancelButton = simpleButton_cancel;

            var labelUser = new LabelControl { Text = "Utilizador", Location = new Point(15, 18), AutoSize = true };
            var labelPassword = new LabelControl { Text = "Password", Location = new Point(15, 50), AutoSize = true };
            textEdit_user.SetBounds(100, 15, 200, 24);
            textEdit_password.SetBounds(100, 47, 200, 24);
            labelControl_msg.SetBounds(15, 80, 290, 20);
            simpleButton_ok.SetBounds(100, 108, 95, 28);
            simpleButton_cancel.SetBounds(205, 108, 95, 28);
            Controls.AddRange(new Control[] { labelUser, textEdit_user, labelPassword, textEdit_password, labelControl_msg, simpleButton_ok, simpleButton_cancel });
        }

        private void fillLogInfo()
        {
            Properties.Settings settings = Properties.Settings.Default;
            logInfo.clientId = settings.clientId;
            logInfo.serverUrl = settings.serverUrl;
            logInfo.serverPath = settings.serverPath;
            Uri uri;
            if (Uri.TryCreate(settings.serverUrl, UriKind.Absolute, out uri)) logInfo.serverIp = uri.Host;
            logInfo.reportsPath = settings.serverPath + Path.DirectorySeparatorChar + "BaseDados" + Path.DirectorySeparatorChar + "Reports" + Path.DirectorySeparatorChar;
            logInfo.MachineName = Environment.MachineName;
            logInfo.localId = Environment.MachineName;
            logInfo.Sid = machineSid();
            logInfo.OS_Name = Environment.OSVersion.VersionString;
            logInfo.OS_Bits = (byte)(Environment.Is64BitOperatingSystem ? 64 : 32);
            logInfo.NetFramework = Environment.Version.ToString();
            logInfo.version = Application.ProductVersion;
            logInfo.dateNow = DateTime.Now;
            ip = logInfo.serverIp;
        }

        private static string machineSid()
        {
            try
            {
                SecurityIdentifier sid = WindowsIdentity.GetCurrent().User;
                if (sid != null) return sid.Value;
            }
            catch (Exception) { }
            return Environment.UserName;
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            labelControl_msg.Text = string.Empty;
            fillLogInfo();

            dbTITANIUM.StaffDataTable dtStaff = posAccessBD.validadeLogin(logInfo, textEdit_user.Text.Trim(), posUtils.Encrypt(textEdit_password.Text.Trim()));
            if (dtStaff == null || dtStaff.Rows.Count == 0)
            {
                labelControl_msg.Text = "utilizador ou password inválidos";
                textEdit_password.Text = string.Empty;
                textEdit_password.Focus();
                return;
            }
            logInfo.staffRow = dtStaff;
            logInfo.staffPermissions = posAccessBD.getStaffPermissionsById(logInfo, dtStaff[0].ID) ?? new dbTITANIUM.StaffPermissionsDataTable();

            long clinicsLocationsId = posAccessBD.canClinicsLicences(logInfo);
            if (clinicsLocationsId == -1)
            {
                labelControl_msg.Text = "este posto não tem licença ativa";
                return;
            }
            logInfo.ClinicsLocations_ID = clinicsLocationsId;
            dbTITANIUM.ClinicsLicencesDataTable dtLicences = posAccessBD.getClinicsLicencesByID(logInfo);
            if (dtLicences != null && dtLicences.Rows.Count > 0 && !dtLicences[0].IsExpirationDateNull())
                logInfo.ExpirationDate = dtLicences[0].ExpirationDate;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
