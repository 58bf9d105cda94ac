/*
 * Shows a confirmation dialog that only closes with DialogResult.Yes once the user types the given
 * key exactly, case included; the cancel button closes it with Cancel. The constructors fill the
 * texts and attach the validation rule through start, the Load handler picks the icon, and the ok
 * handler checks the rule.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dordebex
{
    public partial class confirmByWrite : DevExpress.XtraEditors.XtraForm
    {
        bool isInfo = false;

        public confirmByWrite(string msg, string key)
        {
            InitializeComponent();
            start(msg, key);
        }

        public confirmByWrite(string msg, string key, bool is_info)
        {
            InitializeComponent();
            // Read later by confirmByWrite_Load to choose the information icon instead of the
            // error icon.
            isInfo = is_info;
            start(msg, key);
        }

        private void start(string msg, string key)
        {
            // With a null or empty msg no rule is attached and the designer texts stay, so ok then
            // closes with Yes whatever was typed.
            if (!string.IsNullOrEmpty(msg))
            {
                labelControl_msg.Text = msg;
                labelControl_fixo.Text = "(escreva " + key + ")";

                DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule ecrENumInvalido = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
                ecrENumInvalido.CaseSensitive = true;
                ecrENumInvalido.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Equals;
                ecrENumInvalido.ErrorText = "escreva " + key;
                ecrENumInvalido.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
                // Equals with CaseSensitive means that for key "REMOVER" typing "remover" fails
                // validation.
                ecrENumInvalido.Value1 = key;

                dxValidationProvider.SetValidationRule(textEdit, ecrENumInvalido);
            }
        }

        private void confirmByWrite_Load(object sender, EventArgs e)
        {
            if (isInfo)
                pictureEdit_icon.Image = SystemIcons.Information.ToBitmap();
            else
                pictureEdit_icon.Image = SystemIcons.Error.ToBitmap();
        }

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            dxValidationProvider.Validate();

            // While any control is invalid DialogResult stays unset, so the form remains open for
            // another try.
            if (dxValidationProvider.GetInvalidControls().Count == 0)
                this.DialogResult = DialogResult.Yes;
        }
    }
}
