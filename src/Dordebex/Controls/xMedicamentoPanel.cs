/*
 * Edits one medicine of a prescription in a DevExpress panel: dose value and unit, frequency type
 * and value, duration, pack count, validity and free-text instructions. The host gives the
 * constructor the shared prescription-line lists and lookup tables, and sets med, medID and the
 * other public fields before Load. Load's background worker completion then fills the header,
 * defaults and lookup bindings. Each editor's change handler copies its value into every line
 * whose Medicamento.Descricao equals medID and into med, then calls SugereQuantidadePrescrever to
 * recalculate the pack count. Writing that count raises lUE_Quantidade_EditValueChanged, which
 * stores it and may ask for a justification.
 */
using DevExpress.XtraEditors;
using Dordebex.Helpers;
using Dordebex.Helpers.Objects;
using Dordebex.servRSPServicosPEMUtils;
using Dordebex.servServicosInfarmed;
using static Dordebex.posObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Dordebex.Controls
{
    public partial class xMedicamentoPanel : XtraUserControl
    {
        #region Private Properties

        /// <summary>
        /// Prescription lines edited when isRSP is true. This is the caller's own list object, so
        /// the caller sees every change made to its lines. A line belongs to this panel when its
        /// Medicamento.Descricao equals medID as text.
        /// </summary>
        private List<LinhaReceitaType> listReceita;
        /// <summary>
        /// Lines edited instead of listReceita when isRSP is false. They are matched to this panel
        /// the same way, by Medicamento.Descricao.
        /// </summary>
        private List<servRCPServicosPEMUtils.LinhaReceitaType> listReceitaComPapel;
        /// <summary>
        /// Per-medicine extra data shared with the caller. This panel writes only ValidadeRSP, and
        /// only on entries whose DescricaoGuid equals medID as text.
        /// </summary>
        private List<ExtraMedInf> extraMedInf;

        /// <summary>
        /// Dose unit table, bound to lUE_QuantidadeUnidade with Synonym_1 shown and Code_SNOMED_CT
        /// as the value. It is also used to look up the chosen unit's PT_PT and PT_EN descriptions.
        /// </summary>
        private GetPEMCPUPFResponse[] _pemCPUPF = null;
        /// <summary>
        /// Links pharmaceutical forms (FORM_FARM_ID) to dose unit codes (Code_CPUPF). It supplies
        /// the default dose unit and decides whether a chosen unit allows a calculated pack count.
        /// </summary>
        private GetPEMFFUPFResponse[] _pemFFUPF = null;
        /// <summary>
        /// Frequency table. Its Code_SNOMED_CT is the frequency value, Grupo_Horario groups rows by
        /// frequency type, and Synonym_1 names the special cases that force a single pack.
        /// </summary>
        private GetPEMCPHAResponse[] _pemCPHA = null;
        /// <summary>
        /// For each frequency code, holds N_Tomas_Intervalo intakes every Intervalo_Dias days.
        /// SugereQuantidadePrescrever divides the two to get intakes per day.
        /// </summary>
        private GetPEMCPHASUGESTOESResponse[] _pemCPHASUGESTOES = null;

        private List<string> _gruposHorario = new List<string>();

        private bool _quantityChangedBySystem = false;
        #endregion

        #region Public Properties

        /// <summary>
        /// Passed to posAccessBD.msgBox by every catch block in this class.
        /// </summary>
        public logInfo LogInfo;
        /// <summary>
        /// Prefix of the numeric error code each catch block reports. The method's logPosition,
        /// padded to four digits, is appended to it.
        /// </summary>
        public long programId = 0;
        /// <summary>
        /// Chooses which line list the handlers write to and which pack-count choices are offered.
        /// Only when true does a count change ask for a justification or show the auto-change
        /// warning.
        /// </summary>
        public bool isRSP = true;
        /// <summary>
        /// The medicine shown. It must be set before the worker completes, because SetHeader and
        /// the other setup steps read it. The change handlers also copy the chosen values and
        /// descriptions back into it.
        /// </summary>
        public ExtraMedInf med = null;
        /// <summary>
        /// Identity of this panel. Its text form is compared with the lines' Medicamento.Descricao
        /// and with ExtraMedInf.DescricaoGuid, is stored in the editors' Tag, and is sent as the
        /// sender of RemoveMedicamento.
        /// </summary>
        public Guid medID;
        /// <summary>
        /// Initial instructions text. When it is not empty, SetPosologia puts it in mE_Posologia.
        /// </summary>
        public string Posologia = "";

        /// <summary>
        /// Pack-count choices for lUE_Quantidade: QTipo1 when isRSP is false, QTipo2 when it is
        /// true.
        /// </summary>
        public int[] QTipo1;
        public int[] QTipo2;
        public int[] DiaVal;

        #endregion

        #region Delegates

        /// <summary>
        /// Raised when the user removes this medicine, just before the panel disposes itself. The
        /// sender argument is medID as a string.
        /// </summary>
        public event EventHandler<EventArgs> RemoveMedicamento;

        #endregion

        #region Template
        /// <summary>
        /// Shows the error-handling pattern every method here repeats. Each method has a fixed
        /// logPosition, and logStep is moved forward before each stage so the report shows where
        /// the failure happened.
        /// </summary>
        private void metodoTemplate()
        {
            int logPosition = 9999;

            string logStep = "0";

            try
            {

            }
            catch (Exception ex)
            {
                // The code is programId followed by logPosition padded to four digits, read as a
                // number. Example: programId 57 and logPosition 3 give "570003", so 570003. With
                // programId 0 it is 3, because "00003" loses its leading zeros.
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Keeps references to the caller's list objects, so every edit made by the handlers lands
        /// in the caller's prescription data. The four lookup tables are only read. The public
        /// fields, above all med and medID, must be set after construction and before Load.
        /// </summary>
        public xMedicamentoPanel(ref List<LinhaReceitaType> listReceitaSP, ref List<servRCPServicosPEMUtils.LinhaReceitaType> listReceitaCP, ref List<ExtraMedInf> ExtraMedInf, GetPEMCPUPFResponse[] pemCPUPF, GetPEMFFUPFResponse[] pemFFUPF, GetPEMCPHAResponse[] pemCPHA, GetPEMCPHASUGESTOESResponse[] pemCPHASUGESTOES)
        {
            InitializeComponent();

            listReceita = listReceitaSP;
            listReceitaComPapel = listReceitaCP;
            extraMedInf = ExtraMedInf;

            _pemCPUPF = pemCPUPF;
            _pemFFUPF = pemFFUPF;
            _pemCPHA = pemCPHA;
            _pemCPHASUGESTOES = pemCPHASUGESTOES;
        }

        #endregion

        #region Form Events

        /// <summary>
        /// No setup happens here. It waits for the worker's completion handler, which runs on the
        /// UI thread.
        /// </summary>
        private void xMedicamentoPanel_Load(object sender, EventArgs e)
        {
            int logPosition = 1;

            string logStep = "0";

            try
            {
                // RunWorkerAsync throws while the worker is still running, so a second Load during
                // that time starts nothing.
                if (!bgGeral.IsBusy)
                    bgGeral.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region BackgroundWorker Events

        /// <summary>
        /// Runs on a thread-pool thread, where controls must not be touched. All control setup is
        /// in RunWorkerCompleted.
        /// </summary>
        private void bgGeral_DoWork(object sender, DoWorkEventArgs e)
        {
            int logPosition = 2;

            string logStep = "0";

            try
            {

            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Runs on the UI thread once the worker finishes. The header, dosage defaults, pack list,
        /// validity and exception must be set before the lookups are bound, and the height depends
        /// on the labels that SetExcecao shows.
        /// </summary>
        private void bgGeral_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            int logPosition = 3;

            string logStep = "0";

            try
            {
                logStep = "1";

                SetHeader();

                logStep = "2";

                // SetPosologia must come before SetQuantidade. Setting lUE_Quantidade raises its
                // change handler, and that handler writes the count to the lines only when
                // lUE_QuantidadeUnidade is not null, which SetPosologia ensures.
                SetPosologia();

                logStep = "3";

                SetQuantidade();

                logStep = "4";

                // An empty argument means no override, so only the treatment type chooses between
                // 12 and 30.
                SetValidadePrescricao("");

                logStep = "5";

                SetExcecao();

                logStep = "6";

                ChangeSize();

                logStep = "7";

                // The unit editor's value is a SNOMED code, the same code space as Code_CPUPF in
                // _pemFFUPF. This is what lets the default from SetPosologia and the packListed
                // check in SugereQuantidadePrescrever match it.
                lUE_QuantidadeUnidade.Properties.DataSource = _pemCPUPF;
                lUE_QuantidadeUnidade.Properties.DisplayMember = "Synonym_1";
                lUE_QuantidadeUnidade.Properties.ValueMember = "Code_SNOMED_CT";

                logStep = "8";

                // Frequency types. lUE_FrequenciaTipo_EditValueChanged finds the chosen row by
                // Codigo and filters _pemCPHA by that row's Descricao.
                lUE_FrequenciaTipo.Properties.DataSource = TiposFrequenciasList.TiposFrequencias;
                lUE_FrequenciaTipo.Properties.DisplayMember = "Descricao";
                lUE_FrequenciaTipo.Properties.ValueMember = "Codigo";

                logStep = "9";

                // Starts with every frequency. Choosing a type later replaces this source with
                // that type's rows only.
                lUE_FrequenciaFrequencia.Properties.DataSource = _pemCPHA;
                lUE_FrequenciaFrequencia.Properties.DisplayMember = "Synonym_1";
                lUE_FrequenciaFrequencia.Properties.ValueMember = "Code_SNOMED_CT";

                logStep = "10";

                // Duration units. Their Codigo values are the codes this class branches on: 1 to 4
                // are converted to days, and 5 to 8 lock the value field.
                lUE_DuracaoUnidade.Properties.DataSource = UnidadesDuracaoList.UnidadesDuracao;
                lUE_DuracaoUnidade.Properties.DisplayMember = "Descricao";
                lUE_DuracaoUnidade.Properties.ValueMember = "Codigo";
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Called at the end of setup and after every SetJustificacao, the points where label
        /// visibility may have changed.
        /// </summary>
        private void ChangeSize()
        {
            int logPosition = 9;

            string logStep = "0";

            try
            {
                logStep = "1";

                // The height grows with the number of visible information labels: 82 with none,
                // 104 with one, 124 with two.
                if (lC_InformationOne.Visible && lC_InformationTwo.Visible)
                    Size = new Size(Width, 114 + 10);
                else if (lC_InformationOne.Visible || lC_InformationTwo.Visible)
                    Size = new Size(Width, 104);
                else
                    Size = new Size(Width, 82);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Builds the group caption from the medicine's parts. Example: when med.isDci is false and
        /// there is no substance or dosage, the caption is "[Name], Pack". A diploma then appends "
        /// - Diploma aplicado (...)".
        /// </summary>
        private void SetHeader()
        {
            int logPosition = 4;

            string logStep = "0";

            try
            {
                logStep = "1";

                gC_Medicamento.Tag = medID.ToString();

                logStep = "2";

                // When isDci is set, the brand name is left out. Otherwise it appears in square
                // brackets.
                if (med.isDci)
                    gC_Medicamento.Text = med.SubstanciaAtiva + ", " + med.Dosagem + ", " + med.FormaFarmaceutica + ", " + med.Embalagem;
                else
                {
                    logStep = "3";

                    if (string.IsNullOrEmpty(med.SubstanciaAtiva) && string.IsNullOrEmpty(med.Dosagem))
                        gC_Medicamento.Text = "[" + med.NomeMedicamento + "], " + med.Embalagem;
                    else
                        gC_Medicamento.Text = med.SubstanciaAtiva + ", [" + med.NomeMedicamento + "], " + med.Dosagem + ", " + med.FormaFarmaceutica + ", " + med.Embalagem;
                }

                logStep = "4";

                // A non-zero IDDiploma appends the diploma description and tints the caption
                // border.
                if (med.IDDiploma != 0)
                {
                    gC_Medicamento.Text += " - Diploma aplicado (" + med.DiplomaDescr + ")";
                    gC_Medicamento.AppearanceCaption.BorderColor = Color.PowderBlue;
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Resets the dosage editors and fills the defaults taken from med. Each assignment raises
        /// that editor's change handler, so the defaults are also written into the prescription
        /// lines and may start a pack-count suggestion.
        /// </summary>
        private void SetPosologia()
        {
            int logPosition = 5;

            string logStep = "0";

            try
            {
                logStep = "1";

                mE_Posologia.Tag = medID.ToString();
                lUE_FrequenciaTipo.Tag = medID.ToString();
                lUE_FrequenciaFrequencia.Tag = medID.ToString();
                tE_QuantidadeValor.Tag = medID.ToString();
                lUE_QuantidadeUnidade.Tag = medID.ToString();
                tE_DuracaoValor.Tag = medID.ToString();
                lUE_DuracaoUnidade.Tag = medID.ToString();

                logStep = "2";

                // An empty Posologia leaves the editor's current text as it is.
                if (!string.IsNullOrEmpty(Posologia))
                    mE_Posologia.Text = Posologia;

                logStep = "3";

                // Every dosage editor starts empty before the defaults below are applied.
                lUE_FrequenciaTipo.EditValue = null;
                lUE_FrequenciaFrequencia.EditValue = null;

                tE_QuantidadeValor.EditValue = null;
                lUE_QuantidadeUnidade.EditValue = null;

                lUE_DuracaoUnidade.EditValue = null;
                tE_DuracaoValor.EditValue = null;

                logStep = "4";

                var unidadeCode = "";

                // The default dose unit is the one linked to the medicine's pharmaceutical form.
                // If the form has no row, the unit is left empty.
                if (med.FormaFarmaceuticaID != null)
                {
                    // FORM_FARM_ID is compared as text with med.FormaFarmaceuticaID, and the first
                    // matching row's Code_CPUPF is taken.
                    unidadeCode = _pemFFUPF.Where(r => med.FormaFarmaceuticaID != null && r.FORM_FARM_ID.ToString() == med.FormaFarmaceuticaID).FirstOrDefault()?.Code_CPUPF ?? "";
                }

                // Assigned even when empty, so the unit editor is never left null after setup.
                lUE_QuantidadeUnidade.EditValue = unidadeCode;

                logStep = "5";

                // Exception "C" fixes the duration unit at code 5 and locks both duration fields.
                if (med.Excecao == "C")
                {
                    lUE_DuracaoUnidade.Enabled = false;
                    tE_DuracaoValor.Enabled = false;

                    // With code 5, SugereQuantidadePrescrever counts 12 months, and the unit
                    // editor's change handler also empties the value field.
                    lUE_DuracaoUnidade.EditValue = "5";
                }
                else if (med.TipoDeTratamento == "2" && (med.TipoDeMedicamento != "CE" && med.TipoDeMedicamento != "MBD" && med.TipoDeMedicamento != "OUT"))
                {
                    tE_DuracaoValor.EditValue = "12";
                    lUE_DuracaoUnidade.EditValue = "3";
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void SetQuantidade()
        {
            int logPosition = 6;

            string logStep = "0";

            try
            {
                logStep = "1";

                lUE_Quantidade.Tag = medID.ToString();

                logStep = "2";

                // Under RSP the pack-count choices come from QTipo2, otherwise from QTipo1. The
                // count always starts at 1.
                if (isRSP)
                    lUE_Quantidade.Properties.DataSource = QTipo2;
                else
                    lUE_Quantidade.Properties.DataSource = QTipo1;

                // Raises lUE_Quantidade_EditValueChanged. Because SetPosologia already set the
                // unit, the count 1 goes into the matching lines, and under isRSP any
                // justification is cleared.
                lUE_Quantidade.EditValue = 1;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The argument matters only when it is "12". Any other value, including the empty string
        /// passed during setup, leaves the choice to the treatment type.
        /// </summary>
        private void SetValidadePrescricao(string validade)
        {
            int logPosition = 7;

            string logStep = "0";

            try
            {
                logStep = "1";

                rG_ValidadePrescricao.Tag = medID.ToString();

                logStep = "2";

                // Treatment type "2" always gets a 12-month validity. Every other case gets 30
                // days, unless "12" is passed in.
                if (med.TipoDeTratamento == "2" || validade == "12")
                    rG_ValidadePrescricao.EditValue = "12";
                else
                {
                    logStep = "3";

                    // Setting the radio group raises rG_ValidadePrescricao_EditValueChanged, which
                    // stores the value on the matching ExtraMedInf entry.
                    rG_ValidadePrescricao.EditValue = "30";
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Shows the legal text for exception code A, B or C on an information label. An empty
        /// Excecao shows nothing. Any other code still makes a label visible, with empty text.
        /// </summary>
        private void SetExcecao()
        {
            int logPosition = 8;

            string logStep = "0";

            try
            {
                logStep = "1";

                if (!string.IsNullOrEmpty(med.Excecao))
                {
                    string text = string.Empty;

                    if (med.Excecao == "A")
                        text = "Exceção a) do n.º 3 do art.º 6.º";
                    else if (med.Excecao == "B")
                        text = "Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia";
                    else if (med.Excecao == "C")
                        text = "Exceção c) do n.º 3 do art.º 6.º – continuidade de tratamento superior a 28 dias";

                    // The exception text takes the first free information label. The justification
                    // may later take the other one.
                    if (lC_InformationOne.Visible)
                    {
                        lC_InformationTwo.Text = text;
                        lC_InformationTwo.Visible = true;
                    }
                    else
                    {
                        lC_InformationOne.Text = text;
                        lC_InformationOne.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Called from lUE_Quantidade_EditValueChanged with one of the "Justificação ato único -
        /// ..." texts, or with an empty string to remove the justification. The
        /// Contains("Justificação") test below depends on those texts containing that word.
        /// </summary>
        private void SetJustificacao(string justificacao)
        {
            int logPosition = 10;

            string logStep = "0";

            try
            {
                logStep = "1";

                // An empty justification hides the label that shows it. With both labels visible,
                // the second one is assumed to hold it.
                if (string.IsNullOrEmpty(justificacao))
                {
                    logStep = "2";

                    if (lC_InformationOne.Visible && lC_InformationTwo.Visible)
                    {
                        logStep = "3";

                        // The text is emptied as well as hidden, so a later Contains test cannot
                        // match an old justification.
                        lC_InformationTwo.Text = justificacao;
                        lC_InformationTwo.Visible = false;
                    }
                    else if (lC_InformationOne.Visible)
                    {
                        logStep = "4";

                        lC_InformationOne.Text = justificacao;
                        lC_InformationOne.Visible = false;
                    }
                }
                else
                {
                    if (lC_InformationOne.Visible)
                    {
                        logStep = "5";

                        // If the first label already shows a justification it is replaced in
                        // place. Otherwise the first label holds an exception text, so the
                        // justification goes in the second label.
                        if (lC_InformationOne.Text.Contains("Justificação"))
                        {
                            lC_InformationOne.Text = justificacao;
                            lC_InformationOne.Visible = true;
                        }
                        else
                        {
                            lC_InformationTwo.Text = justificacao;
                            lC_InformationTwo.Visible = true;
                        }
                    }
                    else
                    {
                        // No label is visible yet, so the justification takes the first one.
                        logStep = "6";

                        lC_InformationOne.Text = justificacao;
                        lC_InformationOne.Visible = true;
                    }
                }

                logStep = "7";

                // Resizes the panel for the new number of visible labels.
                ChangeSize();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Suggests how many packs to prescribe from the dose, frequency and duration. It only
        /// writes lUE_Quantidade when the value would change, which avoids re-triggering the change
        /// handler for nothing.
        /// </summary>
        private void SugereQuantidadePrescrever()
        {
            int logPosition = 25;

            string logStep = "0";

            try
            {
                logStep = "1";

                // This flag must be true only while this method itself writes lUE_Quantidade. The
                // change handler reads it to tell a system change from a user change and to show
                // the warning.
                _quantityChangedBySystem = false;
                // Set to true below only when the chosen unit is linked to the medicine's form in
                // _pemFFUPF.
                var packListed = false;

                logStep = "2";

                // With no dose typed yet, the count is left as it is.
                if (tE_QuantidadeValor.EditValue == null || string.IsNullOrEmpty(tE_QuantidadeValor.EditValue.ToString()))
                    return;

                logStep = "3";

                // A value ending in "/" or "," is still being typed, so no suggestion is made
                // until it is complete.
                if (tE_QuantidadeValor.EditValue.ToString().EndsWith("/") || tE_QuantidadeValor.EditValue.ToString().EndsWith(","))
                {
                    return;
                }

                logStep = "4";

                // These medicine types are always limited to one pack, whatever the dosage.
                if (med.TipoDeMedicamento == "LCE" || med.TipoDeMedicamento == "LMDB" || med.TipoDeMedicamento == "LOUT" || med.TipoDeMedicamento == "CE" || med.TipoDeMedicamento == "MDB" || med.TipoDeMedicamento == "OUT")
                {
                    // Example: a medicine of type "CE" at 3 packs is set back to 1. If it is
                    // already at 1, nothing is written.
                    if (Convert.ToInt32(lUE_Quantidade.EditValue) == 1)
                        return;

                    // The flag surrounds the write because the change handler runs inside the
                    // assignment. Resetting it afterwards matters when the handler does not clear
                    // it itself, as when isRSP is false or no dose unit is set.
                    _quantityChangedBySystem = true;
                    lUE_Quantidade.EditValue = 1;
                    _quantityChangedBySystem = false;

                    return;
                }

                logStep = "5";

                // Only a unit that belongs to the medicine's pharmaceutical form in the form/unit
                // table allows a calculated suggestion. Any other unit falls back to one pack.
                if (lUE_QuantidadeUnidade.EditValue != null)
                    packListed = _pemFFUPF.Where(r => r.Code_CPUPF == lUE_QuantidadeUnidade.EditValue.ToString() && r.FORM_FARM_ID.ToString() == med.FormaFarmaceuticaID).Any();

                logStep = "6";

                if (!packListed)
                {
                    if (Convert.ToInt32(lUE_Quantidade.EditValue) == 1)
                        return;

                    _quantityChangedBySystem = true;
                    lUE_Quantidade.EditValue = 1;
                    _quantityChangedBySystem = false;

                    return;
                }

                logStep = "7";

                // A fixed-duration treatment (type "1") with no typed duration, or with no
                // duration unit, cannot yield a count, so the count is reset to 1. This check is
                // skipped for units 5 and 6, which need no typed value.
                if ((tE_DuracaoValor.EditValue == null || string.IsNullOrEmpty(tE_DuracaoValor.EditValue.ToString()) || Convert.ToInt32(lUE_DuracaoUnidade.EditValue) == 0) && med.TipoDeTratamento == "1" &&
                    Convert.ToInt32(lUE_DuracaoUnidade.EditValue) != 5 && Convert.ToInt32(lUE_DuracaoUnidade.EditValue) != 6)
                {
                    // Example: treatment type "1" with unit 3 and an empty value resets the count
                    // to 1. The same case with unit 5 carries on, because 5 needs no typed value.
                    if (Convert.ToInt32(lUE_Quantidade.EditValue) == 1)
                        return;

                    _quantityChangedBySystem = true;
                    lUE_Quantidade.EditValue = 1;
                    _quantityChangedBySystem = false;

                    return;
                }

                logStep = "8";

                double quantidadeVal = 0;

                // Fractions such as "1/2" become 0.5. A malformed fraction gives NaN, and NaN then
                // flows into the pack calculation.
                if (tE_QuantidadeValor.EditValue.ToString().Contains("/"))
                    quantidadeVal = ConvertFractionToDouble(tE_QuantidadeValor.EditValue.ToString());
                else
                    quantidadeVal = tE_QuantidadeValor.EditValue != null ? Convert.ToDouble(tE_QuantidadeValor.EditValue) : 0;

                logStep = "8.5";

                // The frequency value is a Code_SNOMED_CT from _pemCPHA. An empty string means no
                // frequency has been chosen.
                var frequenciaUnidade = lUE_FrequenciaFrequencia.EditValue != null ? lUE_FrequenciaFrequencia.EditValue.ToString() : "";

                // duracaoVal counts units of type duracaoUni. The pair is turned into days further
                // down.
                double duracaoVal = 0;
                double duracaoUni = 0;

                logStep = "9";

                // Duration unit codes 5 and 6 carry no typed value, so a fixed span is used
                // instead. Code 5 is 12 months. Code 6 is 12 months for treatment type "2" and 1
                // month otherwise.
                if (Convert.ToInt32(lUE_DuracaoUnidade.EditValue) != 5 && Convert.ToInt32(lUE_DuracaoUnidade.EditValue) != 6)
                {
                    // The typed value and the unit code are used as they are.
                    duracaoVal = Convert.ToDouble(tE_DuracaoValor.EditValue);
                    duracaoUni = Convert.ToDouble(lUE_DuracaoUnidade.EditValue);
                }
                else if (Convert.ToInt32(lUE_DuracaoUnidade.EditValue) == 5)
                {
                    // 12 of unit 3 is 12 × 30 = 360 days.
                    duracaoVal = 12;
                    duracaoUni = 3;
                }
                else if (Convert.ToInt32(lUE_DuracaoUnidade.EditValue) == 6)
                {
                    if (med.TipoDeTratamento == "2")
                    {
                        duracaoVal = 12;
                        duracaoUni = 3;
                    }
                    else
                    {
                        // Outside treatment type "2", code 6 is 1 × 30 = 30 days.
                        duracaoVal = 1;
                        duracaoUni = 3;
                    }
                }

                logStep = "10";

                var pattern = @"\d+";
                var match = Regex.Match(med.Embalagem, pattern);

                var embalagemValue = Convert.ToDouble(match.Value);

                logStep = "11";

                // A zero dose or no chosen frequency leaves nothing to multiply, so the count
                // falls back to 1.
                if (quantidadeVal == 0 || frequenciaUnidade == "")
                {
                    if (Convert.ToInt32(lUE_Quantidade.EditValue) == 1)
                        return;

                    _quantityChangedBySystem = true;
                    lUE_Quantidade.EditValue = 1;
                    _quantityChangedBySystem = false;

                    return;
                }

                logStep = "12";

                // For an SOS frequency, a single dose, "Agora" or "Perfusão", the count is forced
                // to 1 with no early return when it is already 1. This is unlike the other
                // branches, so the auto-change warning can still appear.
                if (_pemCPHA.Where(r => r.Code_SNOMED_CT == frequenciaUnidade).FirstOrDefault().Grupo_Horario.ToLower() == "sos" ||
                    _pemCPHA.Where(r => r.Code_SNOMED_CT == frequenciaUnidade).FirstOrDefault().Synonym_1 == "Toma única" ||
                    _pemCPHA.Where(r => r.Code_SNOMED_CT == frequenciaUnidade).FirstOrDefault().Synonym_1 == "Agora" ||
                    _pemCPHA.Where(r => r.Code_SNOMED_CT == frequenciaUnidade).FirstOrDefault().Synonym_1 == "Perfusão")
                {
                    _quantityChangedBySystem = true;
                    lUE_Quantidade.EditValue = 1;
                    _quantityChangedBySystem = false;

                    return;
                }

                logStep = "13";

                // Both values come from the suggestions table under the same SNOMED code. If that
                // code has no row there, the call throws and the catch reports the error.
                double numeroTomas = Convert.ToDouble(_pemCPHASUGESTOES.Where(r => r.Code_SNOMED_CT == frequenciaUnidade).FirstOrDefault().N_Tomas_Intervalo);
                double intervaloDias = Convert.ToDouble(_pemCPHASUGESTOES.Where(r => r.Code_SNOMED_CT == frequenciaUnidade).FirstOrDefault().Intervalo_Dias);

                // Intakes per day is numeroTomas / intervaloDias. Example: 3 intakes every 1 day
                // is 3 per day, and 1 intake every 7 days is about 0.14 per day.
                double durationInDays = 0;

                // Duration unit codes 1 to 4 map to 1, 7, 30 and 365 days. Any other code leaves
                // the duration at 0 days, which makes the suggestion 0 packs.
                if (duracaoUni == 1)
                    durationInDays = 1;

                if (duracaoUni == 2)
                    durationInDays = 7;

                if (duracaoUni == 3)
                    durationInDays = 30;

                if (duracaoUni == 4)
                    durationInDays = 365;

                double quantidade = 0;
                int quantidadeRounded = 0;

                logStep = "14";

                // A pack size of 1 is treated as one pack per 30 days of treatment, so the dose
                // per intake and the frequency are ignored. Example: 2 months is 60 days, giving 2
                // packs; 45 days gives 1 plus 1, which is 2.
                if (embalagemValue == 1)
                {
                    // Example: 6 weeks is 6 × 7 = 42 days. 42 / 30 floors to 1 and the remainder
                    // of 12 adds 1, giving 2 packs.
                    var duracaoTotalMedicamento = duracaoVal * durationInDays;
                    var duracaoTotalMedicamentoDiv30 = Math.Floor(duracaoTotalMedicamento / 30);
                    var duracaoTotalMedicamentoRest30 = duracaoTotalMedicamento % 30;

                    quantidade = duracaoTotalMedicamentoDiv30 + (duracaoTotalMedicamentoRest30 > 0 ? 1 : 0);

                    // quantidade is already a whole number here, so Ceiling only converts it.
                    quantidadeRounded = Convert.ToInt32(Math.Ceiling(quantidade));
                }
                else
                {
                    // Packs = dose per intake × intakes per day × treatment days, divided by units
                    // per pack, rounded up. Example: 2 units, 3 intakes per 1 day, 10 days, pack
                    // of 20 gives 2 × 3 × 10 / 20 = 3 packs.
                    quantidade = ((quantidadeVal * (numeroTomas / intervaloDias)) * (duracaoVal * durationInDays)) / embalagemValue;

                    // Example: 2 units, 1 intake every 7 days, 4 weeks and a pack of 10 give 2 ×
                    // (1/7) × 28 / 10 = 0.8, rounded up to 1. A NaN dose makes Convert.ToInt32
                    // throw OverflowException, which the catch reports at step 14.
                    quantidadeRounded = Convert.ToInt32(Math.Ceiling(quantidade));
                }

                logStep = "15";

                // Treatment type "2" always gets one extra pack on top of the computed count.
                if (med.TipoDeTratamento == "2")
                    quantidadeRounded++;

                // Example with the treatment type "2" default of 360 days: dose 1, one intake a
                // day and a pack of 30 give 12 packs, plus 1, so 13.
                if (Convert.ToInt32(lUE_Quantidade.EditValue) == quantidadeRounded)
                    return;

                _quantityChangedBySystem = true;
                lUE_Quantidade.EditValue = quantidadeRounded;
                _quantityChangedBySystem = false;
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Parses "a/b" into a/b. Anything other than exactly two numeric parts with a non-zero
        /// divisor returns NaN rather than throwing.
        /// </summary>
        private static double ConvertFractionToDouble(string fraction)
        {
            // Example: "3/4" splits into "3" and "4" and returns 0.75. "1/2/3" has three parts and
            // "2/0" has a zero divisor, so both return NaN.
            var split = fraction.Split('/');

            if (split.Length == 2)
            {
                // Both parts are parsed with the current culture, so a decimal part such as "1,5"
                // depends on that culture's separator.
                if (double.TryParse(split[0], out double dividendo) &&
                    double.TryParse(split[1], out double divisor) &&
                    divisor != 0)
                {
                    return dividendo / divisor;
                }
            }

            return double.NaN;
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Stores the chosen pack count in the matching lines. Under isRSP it then applies the
        /// justification rule and shows the auto-change warning. It runs for user edits and also
        /// inside SugereQuantidadePrescrever's writes, where _quantityChangedBySystem is true.
        /// </summary>
        private void lUE_Quantidade_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 11;

            string logStep = "0";

            try
            {
                logStep = "1";

                // Nothing is written to the lines until a dose unit is chosen.
                if (lUE_QuantidadeUnidade.EditValue == null)
                    return;

                // Prescription lines are matched to this panel by Medicamento.Descricao, which
                // holds the panel's medID as a string. Every matching line is updated.
                if (isRSP)
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.Quantidade = Convert.ToInt32(lUE_Quantidade.EditValue));
                else
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.Quantidade = Convert.ToInt32(lUE_Quantidade.EditValue));

                if (isRSP)
                {
                    logStep = "2";

                    // Under RSP, more than two packs needs a single-act justification unless the
                    // treatment type is "2". Cancelling the dialog, or choosing an unknown code,
                    // resets the count to 1, which raises this handler again.
                    if (Convert.ToInt32(lUE_Quantidade.EditValue) > 2 && med.TipoDeTratamento != "2")
                    {
                        logStep = "3";

                        // The dialog is modal. Its choice is read afterwards from the static
                        // xFormJustificacao.ControlJust.TextData.
                        var form = new xFormJustificacao();
                        form.ShowDialog();

                        logStep = "4";

                        // Each of the four codes replaces any earlier AtoUnico on the matching
                        // lines with a new one holding only that code, then shows that code's
                        // "Justificação ato único - ..." text. Example: a count of 3 with "JAU2"
                        // chosen stores "JAU2".
                        if (xFormJustificacao.ControlJust.TextData == "JAU1")
                        {
                            listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                            {
                                f.AtoUnico = new AtoUnicoType();
                                f.AtoUnico.Justificacao = new Codigo();
                                f.AtoUnico.Justificacao.Codigo1 = "JAU1";
                            });
                            SetJustificacao("Justificação ato único - Posologia");
                        }
                        else if (xFormJustificacao.ControlJust.TextData == "JAU2")
                        {
                            logStep = "5";

                            listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                            {
                                f.AtoUnico = new AtoUnicoType();
                                f.AtoUnico.Justificacao = new Codigo();
                                f.AtoUnico.Justificacao.Codigo1 = "JAU2";
                            });
                            SetJustificacao("Justificação ato único - Doente crónico estabilizado");
                        }
                        else if (xFormJustificacao.ControlJust.TextData == "JAU3")
                        {
                            logStep = "6";

                            listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                            {
                                f.AtoUnico = new AtoUnicoType();
                                f.AtoUnico.Justificacao = new Codigo();
                                f.AtoUnico.Justificacao.Codigo1 = "JAU3";
                            });
                            SetJustificacao("Justificação ato único - Ausência prolongada do país");
                        }
                        else if (xFormJustificacao.ControlJust.TextData == "JAU4")
                        {
                            logStep = "7";

                            listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                            {
                                f.AtoUnico = new AtoUnicoType();
                                f.AtoUnico.Justificacao = new Codigo();
                                f.AtoUnico.Justificacao.Codigo1 = "JAU4";
                            });
                            SetJustificacao("Justificação ato único - Outra");
                        }
                        else
                            lUE_Quantidade.EditValue = 1;
                    }
                    else
                    {
                        logStep = "8";

                        // At two packs or fewer, any earlier justification is cleared from the
                        // line and from the label.
                        listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.AtoUnico.Justificacao = null);
                        SetJustificacao(string.Empty);
                    }

                    logStep = "9";

                    // Tells the user when the count was set automatically, then clears the flag so
                    // the warning shows only once.
                    if (_quantityChangedBySystem)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Quantidade alterada automaticamente pelo sistema para perfazer a posologia prescrita.", "Quantidade Embalagem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _quantityChangedBySystem = false;
                    }
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Copies the free-text instructions into ListaPosologias.Instrucoes of every matching
        /// line. lC_RemoveMedicamento_Click reads this value back to decide whether to ask for
        /// confirmation.
        /// </summary>
        private void mE_Posologia_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 12;

            string logStep = "0";

            try
            {
                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Instrucoes = mE_Posologia.Text);
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Instrucoes = mE_Posologia.Text);
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void lUE_FrequenciaTipo_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 24;

            string logStep = "0";

            try
            {
                if (lUE_FrequenciaTipo.EditValue == null)
                    return;

                logStep = "1";

                // The frequency list is narrowed to the rows whose Grupo_Horario matches the
                // chosen type's description, ignoring case. The chosen frequency is then cleared
                // because it may not belong to the new group.
                lUE_FrequenciaFrequencia.Properties.DataSource = _pemCPHA.Where(row => row.Grupo_Horario.ToLower() == TiposFrequenciasList.TiposFrequencias.Where(r => r.Codigo == lUE_FrequenciaTipo.EditValue.ToString()).FirstOrDefault().Descricao.ToLower()).ToList();
                lUE_FrequenciaFrequencia.Enabled = true;

                // Clearing the frequency raises lUE_FrequenciaFrequencia_EditValueChanged, which
                // stops at its null check.
                lUE_FrequenciaFrequencia.EditValue = null;

                logStep = "2";

                // The type code goes into Frequencia.Unidade of the first intake of the first
                // dosage entry. Every handler in this class writes only index 0 of Posologia and
                // Tomas.
                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Frequencia.Unidade = lUE_FrequenciaTipo.EditValue.ToString());
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Frequencia.Unidade = lUE_FrequenciaTipo.EditValue.ToString());

                logStep = "3";

                med.FrequenciaUnidade = lUE_FrequenciaTipo.EditValue.ToString();

                // The frequency was just cleared, so a suggestion that gets past the earlier
                // checks resets the count to 1 until a new frequency is picked.
                SugereQuantidadePrescrever();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void lUE_FrequenciaFrequencia_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 23;

            string logStep = "0";

            try
            {
                if (lUE_FrequenciaFrequencia.EditValue == null)
                    return;

                logStep = "1";

                // The frequency's SNOMED code becomes Frequencia.Valor, alongside the type code
                // stored in Frequencia.Unidade.
                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Frequencia.Valor = lUE_FrequenciaFrequencia.EditValue.ToString());
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Frequencia.Valor = lUE_FrequenciaFrequencia.EditValue.ToString());

                logStep = "2";

                med.FrequenciaValor = lUE_FrequenciaFrequencia.EditValue.ToString();

                logStep = "3";

                // The chosen frequency's PT_PT and PT_EN texts are copied to med.
                var frequencia = _pemCPHA.Where(r => r.Code_SNOMED_CT == med.FrequenciaValor).FirstOrDefault();
                med.FrequenciaValorDescricaoPT = frequencia.PT_PT;
                med.FrequenciaValorDescricaoEN = frequencia.PT_EN;

                SugereQuantidadePrescrever();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// The raw text goes into Quantidade.Valor and med.QuantidadeValor, fraction or decimal as
        /// typed. Only SugereQuantidadePrescrever converts it to a number.
        /// </summary>
        private void tE_QuantidadeValor_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 22;

            string logStep = "0";

            try
            {
                logStep = "1";

                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Valor = tE_QuantidadeValor.EditValue.ToString());
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Valor = tE_QuantidadeValor.EditValue.ToString());

                logStep = "2";

                med.QuantidadeValor = tE_QuantidadeValor.EditValue.ToString();

                SugereQuantidadePrescrever();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void lUE_QuantidadeUnidade_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 21;

            string logStep = "0";

            try
            {
                if (lUE_QuantidadeUnidade.EditValue == null)
                    return;

                logStep = "1";

                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Unidade = lUE_QuantidadeUnidade.EditValue.ToString());
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f => f.ListaPosologias.Posologia[0].Tomas[0].Quantidade.Unidade = lUE_QuantidadeUnidade.EditValue.ToString());

                logStep = "2";

                med.QuantidadeUnidade = lUE_QuantidadeUnidade.EditValue.ToString();

                logStep = "3";

                // A code missing from _pemCPUPF, such as the empty default from SetPosologia,
                // leaves both descriptions null.
                var unidade = _pemCPUPF.Where(r => r.Code_SNOMED_CT == med.QuantidadeUnidade).FirstOrDefault();
                med.QuantidadeUnidadeDescriçãoPT = unidade?.PT_PT;
                med.QuantidadeUnidadeDescriçãoEN = unidade?.PT_EN;

                SugereQuantidadePrescrever();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void tE_QuantidadeValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int logPosition = 20;

            string logStep = "0";

            try
            {
                // Dose entry accepts only digits, "/" and "," so that fractions and decimals can
                // be typed.
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '/' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Creates the Duracao structure on first use, with the type from each service namespace,
        /// before writing the typed duration. lUE_DuracaoUnidade_EditValueChanged does the same for
        /// the unit, so either one can come first.
        /// </summary>
        private void tE_DuracaoValor_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 19;

            string logStep = "0";

            try
            {
                logStep = "1";

                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                    {
                        if (f.ListaPosologias.Posologia[0].Duracao == null)
                            f.ListaPosologias.Posologia[0].Duracao = new servRCPServicosPEMUtils.EstruturaPosologiaType();

                        f.ListaPosologias.Posologia[0].Duracao.Valor = tE_DuracaoValor.EditValue.ToString();
                    });
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                    {
                        if (f.ListaPosologias.Posologia[0].Duracao == null)
                            f.ListaPosologias.Posologia[0].Duracao = new EstruturaPosologiaType();

                        f.ListaPosologias.Posologia[0].Duracao.Valor = tE_DuracaoValor.EditValue.ToString();
                    });

                logStep = "2";

                med.DuracaoValor = tE_DuracaoValor.EditValue.ToString();

                SugereQuantidadePrescrever();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void lUE_DuracaoUnidade_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 18;

            string logStep = "0";

            try
            {
                if (lUE_DuracaoUnidade.EditValue == null)
                    return;

                logStep = "1";

                if (!isRSP)
                    listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                    {
                        if (f.ListaPosologias.Posologia[0].Duracao == null)
                            f.ListaPosologias.Posologia[0].Duracao = new servRCPServicosPEMUtils.EstruturaPosologiaType();

                        f.ListaPosologias.Posologia[0].Duracao.Unidade = lUE_DuracaoUnidade.EditValue.ToString();
                    });
                else
                    listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).ToList().ForEach(f =>
                    {
                        if (f.ListaPosologias.Posologia[0].Duracao == null)
                            f.ListaPosologias.Posologia[0].Duracao = new EstruturaPosologiaType();

                        f.ListaPosologias.Posologia[0].Duracao.Unidade = lUE_DuracaoUnidade.EditValue.ToString();
                    });

                logStep = "2";

                // Duration unit codes 5 to 8 take no numeric value, so the value field is emptied
                // and locked.
                if (lUE_DuracaoUnidade.EditValue.ToString() == "5" || lUE_DuracaoUnidade.EditValue.ToString() == "6" || lUE_DuracaoUnidade.EditValue.ToString() == "7" || lUE_DuracaoUnidade.EditValue.ToString() == "8")
                {
                    tE_DuracaoValor.Enabled = false;
                    // Emptying the field raises tE_DuracaoValor_EditValueChanged, so the lines and
                    // med.DuracaoValor are emptied too.
                    tE_DuracaoValor.EditValue = "";
                }
                else
                {
                    tE_DuracaoValor.Enabled = true;
                }

                logStep = "3";

                med.DuracaoUnidade = lUE_DuracaoUnidade.EditValue.ToString();

                logStep = "4";

                // The chosen Codigo's Portuguese and English descriptions are copied to med.
                var unidadeDuracao = UnidadesDuracaoList.UnidadesDuracao.Where(r => r.Codigo == med.DuracaoUnidade).FirstOrDefault();
                med.DuracaoUnidadeDescricaoPT = unidadeDuracao.Descricao;
                med.DuracaoUnidadeDescricaoEN = unidadeDuracao.Descricao_EN;

                SugereQuantidadePrescrever();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Duration accepts digits only, so it is always a whole number of units, unlike the dose
        /// field.
        /// </summary>
        private void tE_DuracaoValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            int logPosition = 17;

            string logStep = "0";

            try
            {
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void lC_RemoveMedicamento_Click(object sender, EventArgs e)
        {
            int logPosition = 12;

            string logStep = "0";

            try
            {
                logStep = "1";

                string posologiaValue = string.Empty;

                // The instructions of the first matching line decide whether confirmation is
                // needed.
                logStep = "2";

                // Confirmation is only asked when instructions have been written. The parent is
                // notified before this panel disposes itself.
                if (!isRSP)
                    posologiaValue = listReceitaComPapel.Where(w => w.Medicamento.Descricao == medID.ToString()).FirstOrDefault().ListaPosologias.Instrucoes;
                else
                    posologiaValue = listReceita.Where(w => w.Medicamento.Descricao == medID.ToString()).FirstOrDefault().ListaPosologias.Instrucoes;

                logStep = "3";

                if (!string.IsNullOrEmpty(posologiaValue))
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show("Tem a certeza que pretende remover o medicamento?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.No)
                        return;
                }

                logStep = "4";

                // The sender argument is medID as a string, not the panel itself.
                RemoveMedicamento.Invoke(Convert.ToString(medID), new EventArgs());

                logStep = "5";

                Dispose();
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// SetValidadePrescricao sets "12" or "30" during setup, and the user can change it
        /// afterwards. Each change is copied here.
        /// </summary>
        private void rG_ValidadePrescricao_EditValueChanged(object sender, EventArgs e)
        {
            int logPosition = 16;

            string logStep = "0";

            try
            {
                // Validity is stored on the matching ExtraMedInf entry, keyed by the same medID
                // string.
                extraMedInf.Where(w => w.DescricaoGuid == medID.ToString()).ToList().ForEach(v => v.ValidadeRSP = rG_ValidadePrescricao.EditValue.ToString());
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, Convert.ToInt64(programId.ToString() + logPosition.ToString().PadLeft(4, Convert.ToChar("0"))), ex.Message, logStep, MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion
    }
}
