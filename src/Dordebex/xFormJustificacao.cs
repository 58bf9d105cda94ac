/*
 * Picks a single-act justification code with one click: checking Posologia or Ausência stores JAU1
 * or JAU3 in static ControlJust.TextData and closes the form at once.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex
{
    public partial class xFormJustificacao : XtraForm
    {
        public static class ControlJust
        {
            /// <summary>
            /// Static, so the value outlives the form and persists across instances until it is
            /// overwritten.
            /// </summary>
            public static string TextData { get; set; }
        }
        public xFormJustificacao()
        {
            InitializeComponent();

        }
        private void rb_Posologia_CheckedChanged(object sender, EventArgs e)
        {
            ControlJust.TextData = "JAU1";
            this.Close();

        }

        private void rb_Doente_CheckedChanged(object sender, EventArgs e)
        {
            ControlJust.TextData = "JAU2";
            this.Close();
        }

        private void rb_Ausencia_CheckedChanged(object sender, EventArgs e)
        {
            ControlJust.TextData = "JAU3";
            this.Close();
        }

        private void rb_outra_CheckedChanged(object sender, EventArgs e)
        {
            ControlJust.TextData = "JAU4";
            this.Close();
        }

        private void xFormJustificacao_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing without checking either wired button sets TextData to empty, clearing any
            // earlier value.
            if ((!rb_Posologia.Checked) && (!rb_Ausencia.Checked)) ControlJust.TextData = "";
            this.Close();
        }

    }
}
