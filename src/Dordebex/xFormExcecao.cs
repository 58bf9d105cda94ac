/*
 * Asks which legal exception justifies prescribing by commercial name, or whether to revert to
 * DCI, and reports the answer through static ControlEx.TextData, which callers read after the form
 * closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex
{
    public partial class xFormExcecao : XtraForm
    {
        public static class ControlEx
        {
            public static string TextData { get; set; }
        }
        public xFormExcecao( string IND_MARGEM_TERAP , string NOME,string SUBSTANCIA_ATIVA , string FORMA_FARMACEUTICA , string DOSAGEM , string EMBALAGEM)
        {
            InitializeComponent();
            lb_NomeMed.Text = "[" + NOME + "] - " + SUBSTANCIA_ATIVA + ", " + FORMA_FARMACEUTICA + ", " + DOSAGEM + ", " + EMBALAGEM;
            // Exception a) is offered, and preselected, only when the flag is exactly S.
            if (IND_MARGEM_TERAP == "S") rb_a.Checked = true; else rb_a.Enabled = false;
        }
        private void rb_c_CheckedChanged(object sender, EventArgs e)
        {
            ControlEx.TextData = "C";
        }

        private void rb_b_CheckedChanged(object sender, EventArgs e)
        {
            ControlEx.TextData = "B";
        }

        private void rb_a_CheckedChanged(object sender, EventArgs e)
        {
            ControlEx.TextData = "A";
        }

        private void rb_Dci_CheckedChanged(object sender, EventArgs e)
        {
            ControlEx.TextData = "DCI";
        }

        private void sb_prescrever_Click(object sender, EventArgs e)
        {
            // The choice is recomputed from the Checked states because CheckedChanged also fires
            // on unchecking; the result is C, B, A or DCI.
            if (rb_c.Checked) ControlEx.TextData = "C"; else if (rb_b.Checked) ControlEx.TextData = "B"; else if (rb_a.Checked) ControlEx.TextData = "A"; else ControlEx.TextData = "DCI";
            prescrito = true;
            this.Close();
        }

        private bool prescrito;

        private void xFormExcecao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing any way other than Confirmar leaves TextData empty.
            if (e.Cancel || !prescrito) ControlEx.TextData = "";

        }
    }
}
