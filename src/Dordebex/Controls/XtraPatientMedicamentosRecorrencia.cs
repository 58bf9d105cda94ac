/*
 * A user control that edits how one patient medication recurs: dose and duration, interval type,
 * time of day or meal, weekdays, and an optional medication to alternate with. The Load event
 * fills the editors from the first saved recurrence row and binds the grid of the patient's
 * medications. Handlers for the radio groups and the duration combo then show, hide, enable or
 * clear panels and editors as the user changes choices. The caller then invokes GetRecorrencia,
 * which reads the editors back into a new, unsaved recurrence row wrapped in a response object.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Dordebex.Data_Objects;
using Dordebex.Data_Objects.Response;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Dordebex.Controls
{
    public partial class XtraPatientMedicamentosRecorrencia : DevExpress.XtraEditors.XtraUserControl
    {
        private posObjects.logInfo _LogInfo = null;
        private long _programId = 0;
        private dbTITANIUM.PatientRow _patient = null;
        private dbTITANIUM.PatientMedicamentosDataTable _dtPatientMedicamentos = null;
        /// <summary>
        /// Becomes PatientMedicamentosID of the row that GetRecorrencia builds.
        /// </summary>
        private long _selectedPatientMedID = 0;
        /// <summary>
        /// Only its first row is read, and only when the table has rows.
        /// </summary>
        private dbTITANIUM.PatientMedicamentosRecorrenciasDataTable _dtMedRecorrencia = null;

        #region CRIAÇÃO DO COMPORTAMENTO

        public XtraPatientMedicamentosRecorrencia(EntryPoints data, dbTITANIUM.PatientRow patient, long selectedPatientMedID,
            dbTITANIUM.PatientMedicamentosDataTable dtPatientMedicamentos, dbTITANIUM.PatientMedicamentosRecorrenciasDataTable dtMedRecorrencia)
        {
            InitializeComponent();
            _LogInfo = data.LogInfo;
            _programId = data.programId;
            _patient = patient;
            _dtPatientMedicamentos = dtPatientMedicamentos;
            _selectedPatientMedID = selectedPatientMedID;
            _dtMedRecorrencia = dtMedRecorrencia;
        }

        /// <summary>
        /// Faz o load inicial do formulário
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void XtraPatientMedicamentosRecorrencia_Load(object sender, EventArgs e)
        {
            int errorLocal = 1;
            string errorMSG = "0";
            try
            {
                errorMSG = "1";
                LoadRecorrencia();

            }
            catch (Exception ex)
            {
                // The error code is the program id followed by errorLocal padded to four digits,
                // e.g. programId 12 and errorLocal 1 give "12" + "0001" = 120001; errorMSG tells
                // which step was last reached.
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64(_programId.ToString() + errorLocal.ToString().PadLeft(4, '0')), ex.Message,
                    errorMSG, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Altera as tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rG_TipoIntercalar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the alternate-medication grid; index 1 and also -1, with nothing
            // selected, show it.
            gC_PatientMedicamentosIntercalar.Visible = rG_TipoIntercalar.SelectedIndex != 0;
        }

        /// <summary>
        /// Altera as tabs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rG_TipoIntervalo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the time-of-day panel only, 1 the regular-interval panel only, and 2
            // the weekday checkboxes together with the time-of-day panel; any other index leaves
            // visibility as it is.
            switch (rG_SITipoIntervalo.SelectedIndex)
            {
                case 0:
                    pC_SIHorario.Visible = true;
                    pC_SIIntRegular.Visible = false;
                    pC_SIDiasSemana.Visible = false;
                    break;
                case 1:
                    pC_SIHorario.Visible = false;
                    pC_SIIntRegular.Visible = true;
                    pC_SIDiasSemana.Visible = false;
                    break;
                case 2:
                    pC_SIIntRegular.Visible = false;
                    pC_SIDiasSemana.Visible = true;
                    pC_SIHorario.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Altera os campos em relação ao tipo do medicamento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rG_Horario_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only one of the two checked combos is enabled at a time, so the user fills either
            // the time of day or the meal; other indexes change nothing.
            switch (rG_SIHorario.SelectedIndex)
            {
                case 0:
                    cCBE_SIADia.Enabled = true;
                    cCBE_SIRefeicao.Enabled = false;
                    break;
                case 1:
                    cCBE_SIADia.Enabled = false;
                    cCBE_SIRefeicao.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Evento ao medicamento selecionar os itens
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cBE_Duracao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // True only for the last item: with six items, index 5 gives 5 + 1 = 6. The numeric
            // box is then disabled and cleared, so GetRecorrencia skips DuracaoVal. Index -1 gives
            // 0 and enables the box.
            if ((cbE_SIDuracao.SelectedIndex + 1) == cbE_SIDuracao.Properties.Items.Count)
            {
                tE_SIDuracao.Enabled = false;
                tE_SIDuracao.Text = string.Empty;
            }
            else
            {
                tE_SIDuracao.Enabled = true;
            }
        }

        /// <summary>
        /// Evento ao medicamento alterar o valor
        /// </summary>
        private void tE_IntRegular_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Copies the text of the editable interval box into the disabled box beside it each
            // time the editable value is about to change.
            tE_SIIntRegularDisabled.Text = tE_SIIntRegular.Text;
        }

        /// <summary>
        /// Carrega os dados que foram preenchidos
        /// </summary>
        private void LoadRecorrencia()
        {
            int errorLocal = 3;
            string errorMSG = "0";
            try
            {
                errorMSG = "1";
                // With no saved row the editors keep their designer defaults, but the grid below
                // is still bound.
                if (_dtMedRecorrencia.Rows.Count > 0)
                {
                    errorMSG = "2";
                    dbTITANIUM.PatientMedicamentosRecorrenciasRow row = _dtMedRecorrencia.FirstOrDefault();

                    // Any value other than the exact text "Sem Intercalar" selects "A Intercalar";
                    // the SelectedIndexChanged handler then shows or hides the grid.
                    if (row.RecorrenciaTipo == "Sem Intercalar")
                        rG_TipoIntercalar.SelectedIndex = 0;
                    else
                        rG_TipoIntercalar.SelectedIndex = 1;

                    errorMSG = "3";
                    // The values go in through SelectedText, not SelectedIndex, so a saved value
                    // that matches no list item still appears as text.
                    cbE_SIDose.SelectedText = row.Dose;
                    errorMSG = "4";
                    tE_SIDuracao.Text = row.DuracaoVal.ToString();
                    errorMSG = "5";
                    cbE_SIDuracao.SelectedText = row.DuracaoUni;
                    errorMSG = "6";
                    cCBE_SIADia.SelectedText = row.AlturaDia;
                    errorMSG = "7";
                    cCBE_SIRefeicao.SelectedText = row.Refeicao;
                    errorMSG = "8";
                    tE_SIIntRegular.Text = row.IntRegularVal.ToString();
                    errorMSG = "9";
                    cBE_SIIntRegular.SelectedText = row.IntRegularUni;

                    errorMSG = "10";
                    // Days are stored as names joined by ';', e.g. "Segunda;Sexta" checks those
                    // two boxes. Unknown names are ignored, and boxes are only checked here, never
                    // cleared.
                    if (!string.IsNullOrEmpty(row.IntIrregularDiaSemana))
                    {
                        string[] arr = row.IntIrregularDiaSemana.Split(';');
                        foreach (string a in arr)
                        {
                            switch (a)
                            {
                                case "Segunda":
                                    cE_SISegunda.CheckState = CheckState.Checked;
                                    break;
                                case "Terça":
                                    cE_SITerca.CheckState = CheckState.Checked;
                                    break;
                                case "Quarta":
                                    cE_SIQuarta.CheckState = CheckState.Checked;
                                    break;
                                case "Quinta":
                                    cE_SIQuinta.CheckState = CheckState.Checked;
                                    break;
                                case "Sexta":
                                    cE_SISexta.CheckState = CheckState.Checked;
                                    break;
                                case "Sábado":
                                    cE_SISabado.CheckState = CheckState.Checked;
                                    break;
                                case "Domingo":
                                    cE_SIDomingo.CheckState = CheckState.Checked;
                                    break;
                            }
                        }
                    }
                }

                errorMSG = "19";
                // Runs whether or not a recurrence row exists; the grid's ID column reads this
                // table's ID field.
                gC_PatientMedicamentosIntercalar.DataSource = _dtPatientMedicamentos;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64(_programId.ToString() + errorLocal.ToString().PadLeft(4, '0')), ex.Message,
                    errorMSG, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Vai buscar o Patient Medicamentos Recorrência
        /// </summary>
        public MedicamentosRecorrenciaResponse GetRecorrencia()
        {
            int errorLocal = 2;
            string errorMSG = "0";
            try
            {
                errorMSG = "1";
                MedicamentosRecorrenciaResponse res = new MedicamentosRecorrenciaResponse();

                // The row comes from a new, empty table and is never added to it, so it stays
                // detached; saving it is left to the caller.
                dbTITANIUM.PatientMedicamentosRecorrenciasRow patientMedicamentosRecorrencia = new dbTITANIUM.PatientMedicamentosRecorrenciasDataTable().NewPatientMedicamentosRecorrenciasRow();

                errorMSG = "2";
                patientMedicamentosRecorrencia.PatientMedicamentosID = _selectedPatientMedID;

                errorMSG = "3";
                patientMedicamentosRecorrencia.Dose = cbE_SIDose.Text.ToString();
                errorMSG = "4";
                // Convert.ToByte throws on non-numeric text or values above 255; the catch then
                // shows the error and the method returns null.
                if (!string.IsNullOrEmpty(tE_SIDuracao.Text))
                    patientMedicamentosRecorrencia.DuracaoVal = Convert.ToByte(tE_SIDuracao.Text);
                errorMSG = "5";
                if (!string.IsNullOrEmpty(cbE_SIDuracao.Text))
                    patientMedicamentosRecorrencia.DuracaoUni = cbE_SIDuracao.Text.ToString();
                // Index 0 and -1 both store "Sem Intercalar"; index 1 stores the item's
                // description, which LoadRecorrencia reads back as "A Intercalar".
                patientMedicamentosRecorrencia.RecorrenciaTipo = rG_TipoIntercalar.SelectedIndex > 0
                    ? rG_TipoIntercalar.Properties.Items[rG_TipoIntercalar.SelectedIndex].Description
                    : "Sem Intercalar";
                errorMSG = "6";
                // Empty checked combos leave AlturaDia and Refeicao unset rather than storing an
                // empty string.
                if (!string.IsNullOrEmpty(cCBE_SIADia.Text))
                    patientMedicamentosRecorrencia.AlturaDia = cCBE_SIADia.Text.ToString();
                errorMSG = "7";
                if (!string.IsNullOrEmpty(cCBE_SIRefeicao.Text))
                    patientMedicamentosRecorrencia.Refeicao = cCBE_SIRefeicao.Text.ToString();
                errorMSG = "8";
                if (!string.IsNullOrEmpty(tE_SIIntRegular.Text))
                    patientMedicamentosRecorrencia.IntRegularVal = Convert.ToByte(tE_SIIntRegular.Text);
                errorMSG = "9";
                if (!string.IsNullOrEmpty(cBE_SIIntRegular.Text))
                    patientMedicamentosRecorrencia.IntRegularUni = cBE_SIIntRegular.Text.ToString();

                errorMSG = "10";
                // Checked boxes are visited in the panel's Controls order, which the designer adds
                // from Domingo to Segunda, so Monday and Sunday together give "Domingo;Segunda"
                // once the trailing ';' is removed.
                string diasString = string.Empty;
                foreach (DevExpress.XtraEditors.CheckEdit c in pC_SIDiasSemana.Controls.OfType<DevExpress.XtraEditors.CheckEdit>())
                {
                    if (c.CheckState == CheckState.Checked)
                        diasString += c.Text + ";";
                }
                errorMSG = "11";
                // With no box checked IntIrregularDiaSemana stays unset; otherwise the last
                // character, the trailing ';', is dropped.
                if (!string.IsNullOrEmpty(diasString))
                {
                    diasString = diasString.Remove(diasString.Length - 1);
                    patientMedicamentosRecorrencia.IntIrregularDiaSemana = diasString;
                }

                errorMSG = "20";
                // The grid allows several checked rows, but only the first selected row handle is
                // read, so at most one alternate medication is stored.
                if (gV_PatientMedicamentosIntercalar.SelectedRowsCount > 0)
                {
                    int rowHandle = gV_PatientMedicamentosIntercalar.GetSelectedRows().FirstOrDefault();
                    patientMedicamentosRecorrencia.AlternadoMedicamentoID = Convert.ToInt64(gV_PatientMedicamentosIntercalar.GetRowCellValue(rowHandle, gridColumn_ID));
                }

                res.patientMedicamentosRecorrencia = patientMedicamentosRecorrencia;

                return res;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_LogInfo, Convert.ToInt64(_programId.ToString() + errorLocal.ToString().PadLeft(4, '0')), ex.Message,
                    errorMSG, System.Reflection.MethodBase.GetCurrentMethod().Name);
                // Callers must handle null, which means a step failed and the user has already
                // been shown the error.
                return null;
            }
        }

        #endregion
    }
}
