/*
 * Shows a confirmation dialog that requires both typing the key exactly and entering a non-blank
 * reason; on success it stores the reason text and closes with DialogResult.Yes. The constructor
 * sets the texts and both validation rules, Load sets the error icon, and the ok handler validates
 * and copies the memo into reason.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex
{
    public partial class confirmByWriteReason : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays empty unless ok succeeds, so callers should read it only after the dialog returns
        /// Yes.
        /// </summary>
        public string reason = string.Empty;
        public confirmByWriteReason(string msg, string reason, string key)
        {
            InitializeComponent();
            // A null or empty msg skips both rules, so ok then succeeds with any typed key and
            // even a blank memo.
            if (!string.IsNullOrEmpty(msg))
            {
                labelControl_msg.Text = msg;
                labelControl_fixo.Text = "(escreva " + key + ")";
                // The reason argument only replaces the prompt label; it does not fill the reason
                // field or the memo.
                labelControl_reason.Text = reason;

                DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule ecrENumInvalido = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
                ecrENumInvalido.CaseSensitive = true;
                ecrENumInvalido.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Equals;
                ecrENumInvalido.ErrorText = "escreva " + key;
                ecrENumInvalido.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                ecrENumInvalido.Value1 = key;

                dxValidationProvider.SetValidationRule(textEdit, ecrENumInvalido);

                DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule validateMemo = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
                validateMemo.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
                validateMemo.ErrorText = "campo obrigatório";

                dxValidationProvider.SetValidationRule(memoEdit_reason, validateMemo);
            }
        }

        private void confirmByWriteReason_Load(object sender, EventArgs e)
        {
            pictureEdit_icon.Image = SystemIcons.Error.ToBitmap();
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            dxValidationProvider.Validate();

            if (dxValidationProvider.GetInvalidControls().Count == 0)
            {
                // Copied only after both rules pass; the designer caps the memo at 50 characters,
                // so this holds at most that many.
                reason = memoEdit_reason.Text;
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}
