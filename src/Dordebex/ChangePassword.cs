/*
 * Lets the signed-in staff member change their own password. On load it retitles the parent form
 * and sets a 24x24 save glyph on the header button. Pressing that button checks the current
 * password against the database, then the settings-based password policy, then the new and
 * confirmation entries, and stores the new password encrypted. Both public fields are read in the
 * click handler, so the host assigns them before the user saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static Dordebex.posObjects;

namespace Dordebex
{
    public partial class ChangePassword : UserControl
    {
        public logInfo logInfo = null;
        public dbTITANIUM.SettingsDataTable dtSettings = null;
 
        public ChangePassword()
        {
            InitializeComponent();
        }

        private void ChangePassword_Load(object sender, EventArgs e)
        {
            // The cast assumes the control is hosted on an XtraForm.
            DevExpress.XtraEditors.XtraForm frm = (DevExpress.XtraEditors.XtraForm)this.ParentForm;
            frm.Text = "Alterar Password";

            buttonEditHeader.Properties.Buttons[0].Image = posUtils.resizeImage((Image)global::Dordebex.imgToolBar.save, new Size(24, 24));
        }

        /// <summary>
        /// Marks the field, can blank it, and focuses it so the user can retype at once.
        /// </summary>
        private void setError(Control c, string msg, bool cleanField)
        {
            dxErrorProvider.SetIconAlignment(c, ErrorIconAlignment.MiddleRight);
            dxErrorProvider.SetError(c, msg);
            if (cleanField)
                c.Text = "";

            c.Focus();
        }

        private void buttonEditHeader_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Clears icons left from an earlier attempt.
                dxErrorProvider.ClearErrors();

                //verificar password actual
                dbTITANIUM.StaffDataTable dt = new dbTITANIUM.StaffDataTable();
                // The trimmed entry is encrypted before lookup, and the user name comes from the
                // first staff row; an empty table means no match.
                dt = posAccessBD.validadeLogin(logInfo, logInfo.staffRow[0].Utilizador, posUtils.Encrypt(textEdit_Password.Text.Trim()));

                if (dt.Rows.Count == 0)
                {
                    setError(textEdit_Password, "password inválida", true);
                    return;
                }

                // verificar se política de segurança é satisfeita
                if (!posUtils.isValidPassword(textEdit_newPassword.Text.Trim(), dtSettings))
                    return;

                // Checked in order, on trimmed text: same as current, then confirmation mismatch,
                // then save. A policy failure above returns without an error icon from this
                // handler.
                if (textEdit_newPassword.Text.Trim() == textEdit_Password.Text.Trim())
                    setError(textEdit_newPassword, "nova password igual à actual", true);
                else if (textEdit_newPassword.Text.Trim() != textEdit_confirmNewPassword.Text.Trim())
                    setError(textEdit_confirmNewPassword, "confirmação da nova password diferente da pretendida", true);
                else if (posAccessBD.changePassword(logInfo, logInfo.staffRow[0].Utilizador, posUtils.Encrypt(textEdit_newPassword.Text.Trim())))
                    DevExpress.XtraEditors.XtraMessageBox.Show("Password alterada com sucesso.", "MelnoliaMed", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception is reported through msgBox with this handler's name.
                posAccessBD.msgBox(logInfo, 180L, ex.Message, string.Empty, "buttonEditHeader_ButtonClick()");
            }
        }
    }
}
