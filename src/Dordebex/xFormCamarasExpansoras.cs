/*
 * A dialog for prescribing an inhalation spacer. The user picks a spacer type in a combo, which
 * enables a product popup. Opening the popup queries the Infarmed web service for products of that
 * type and binds them to a grid. Double-clicking a row fills the pending selection and enables
 * Adicionar, which reports the selection through camarasExpansorasEmitter. Closing the form always
 * reports a second, unsuccessful result. The constructor has to configure the service proxies
 * before any popup can open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace Dordebex
{
    public partial class xFormCamarasExpansoras : DevExpress.XtraEditors.XtraForm
    {
        #region [DESIGNER CODE]
        /// <summary>
        /// When disposing is true, the designer container is released before the base form disposes
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private DevExpress.XtraEditors.PanelControl panelControl8;
        /// <summary>
        /// The spacer-type combo. Its Items text is compared literally in popupMed_QueryPopUp_1, so
        /// any edit to these strings has to be made in both places.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cd_medicamento;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PopupContainerEdit popupMed;
        private DevExpress.XtraEditors.PictureEdit pE_prescricao;
        private DevExpress.XtraEditors.GroupControl gb_medicamento;
        /// <summary>
        /// This panel is a child of the form, but popupMed shows it as its dropdown through
        /// Properties.PopupControl.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PanelControl pC_NoContent;
        private DevExpress.XtraGrid.GridControl gc_selecionarMed;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_selecionarMed;
        private DevExpress.XtraGrid.Columns.GridColumn gcNomeComercial;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmbalagem;
        System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gc_CamaraExp;
        private System.Windows.Forms.Label lb_delete;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.CheckBox cb_duracaoProg;
        private DevExpress.XtraEditors.SimpleButton sb_Adicionar;

        /// <summary>
        /// The BeginInit/SuspendLayout calls are paired with EndInit/ResumeLayout at the end, so
        /// properties are applied as a batch. The form starts with popupMed and sb_Adicionar
        /// disabled and gc_CamaraExp hidden, and the event handlers below drive it from there.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.cd_medicamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.popupMed = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.pC_NoContent = new DevExpress.XtraEditors.PanelControl();
            this.gc_selecionarMed = new DevExpress.XtraGrid.GridControl();
            this.gv_selecionarMed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNomeComercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmbalagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pE_prescricao = new DevExpress.XtraEditors.PictureEdit();
            this.gb_medicamento = new DevExpress.XtraEditors.GroupControl();
            this.gc_CamaraExp = new DevExpress.XtraEditors.GroupControl();
            this.cb_duracaoProg = new System.Windows.Forms.CheckBox();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_delete = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sb_Adicionar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cd_medicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_NoContent)).BeginInit();
            this.pC_NoContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selecionarMed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selecionarMed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_prescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_medicamento)).BeginInit();
            this.gb_medicamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_CamaraExp)).BeginInit();
            this.gc_CamaraExp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.cd_medicamento);
            this.panelControl8.Location = new System.Drawing.Point(466, 7);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(466, 30);
            this.panelControl8.TabIndex = 18;
            // 
            // cd_medicamento
            // 
            this.cd_medicamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cd_medicamento.EditValue = "Selecionar tipo de câmara expansora ";
            this.cd_medicamento.Location = new System.Drawing.Point(2, 2);
            this.cd_medicamento.Name = "cd_medicamento";
            this.cd_medicamento.Properties.AllowFocused = false;
            this.cd_medicamento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cd_medicamento.Properties.AutoHeight = false;
            this.cd_medicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cd_medicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cd_medicamento.Properties.Items.AddRange(new object[] {
            "Câmara expansora de durabilidade prolongada com bucal",
            "Câmara expansora de durabilidade prolongada com máscara pequena (neonatal/ lactente" +
                ")",
            "Câmara expansora de durabilidade prolongada com máscara média (criança)",
            "Câmara expansora de durabilidade prolongada com máscara grande (adulto)"});
            this.cd_medicamento.Properties.NullText = "Selecionar tipo de câmara expansora ";
            this.cd_medicamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cd_medicamento.Size = new System.Drawing.Size(462, 26);
            this.cd_medicamento.TabIndex = 10;
            this.cd_medicamento.EditValueChanged += new System.EventHandler(this.cd_medicamento_EditValueChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.popupMed);
            this.panelControl3.Controls.Add(this.pE_prescricao);
            this.panelControl3.Location = new System.Drawing.Point(7, 7);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(454, 30);
            this.panelControl3.TabIndex = 17;
            // 
            // popupMed
            // 
            this.popupMed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupMed.Enabled = false;
            this.popupMed.Location = new System.Drawing.Point(30, 2);
            this.popupMed.Name = "popupMed";
            this.popupMed.Properties.AppearanceDropDown.BorderColor = System.Drawing.Color.Transparent;
            this.popupMed.Properties.AppearanceDropDown.Options.UseBorderColor = true;
            this.popupMed.Properties.AutoHeight = false;
            this.popupMed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupMed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupMed.Properties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.popupMed.Properties.PopupControl = this.popupContainerControl1;
            this.popupMed.Properties.PopupSizeable = false;
            this.popupMed.Properties.ShowPopupCloseButton = false;
            this.popupMed.Properties.ShowPopupShadow = false;
            this.popupMed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupMed.Size = new System.Drawing.Size(422, 26);
            this.popupMed.TabIndex = 1;
            this.popupMed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popupMed_QueryPopUp_1);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.popupContainerControl1.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.popupContainerControl1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.popupContainerControl1.Appearance.Options.UseBackColor = true;
            this.popupContainerControl1.Appearance.Options.UseBorderColor = true;
            this.popupContainerControl1.Controls.Add(this.pC_NoContent);
            this.popupContainerControl1.Location = new System.Drawing.Point(12, 202);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(299, 142);
            this.popupContainerControl1.TabIndex = 19;
            // 
            // pC_NoContent
            // 
            this.pC_NoContent.Appearance.BackColor = System.Drawing.Color.White;
            this.pC_NoContent.Appearance.Options.UseBackColor = true;
            this.pC_NoContent.Controls.Add(this.gc_selecionarMed);
            this.pC_NoContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_NoContent.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pC_NoContent.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pC_NoContent.Location = new System.Drawing.Point(0, 0);
            this.pC_NoContent.Name = "pC_NoContent";
            this.pC_NoContent.Size = new System.Drawing.Size(299, 142);
            this.pC_NoContent.TabIndex = 10;
            // 
            // gc_selecionarMed
            // 
            this.gc_selecionarMed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_selecionarMed.Location = new System.Drawing.Point(3, 3);
            this.gc_selecionarMed.MainView = this.gv_selecionarMed;
            this.gc_selecionarMed.Name = "gc_selecionarMed";
            this.gc_selecionarMed.Size = new System.Drawing.Size(293, 136);
            this.gc_selecionarMed.TabIndex = 12;
            this.gc_selecionarMed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_selecionarMed});
            // 
            // gv_selecionarMed
            // 
            this.gv_selecionarMed.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNomeComercial,
            this.gcEmbalagem});
            this.gv_selecionarMed.GridControl = this.gc_selecionarMed;
            this.gv_selecionarMed.Name = "gv_selecionarMed";
            this.gv_selecionarMed.OptionsBehavior.Editable = false;
            this.gv_selecionarMed.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_selecionarMed.OptionsView.ShowGroupPanel = false;
            this.gv_selecionarMed.DoubleClick += new System.EventHandler(this.gv_selecionarMed_DoubleClick);
            // 
            // gcNomeComercial
            // 
            this.gcNomeComercial.Caption = "Nome Comercial";
            this.gcNomeComercial.FieldName = "NOME";
            this.gcNomeComercial.Name = "gcNomeComercial";
            this.gcNomeComercial.OptionsColumn.AllowEdit = false;
            this.gcNomeComercial.OptionsColumn.ReadOnly = true;
            this.gcNomeComercial.Visible = true;
            this.gcNomeComercial.VisibleIndex = 0;
            // 
            // gcEmbalagem
            // 
            this.gcEmbalagem.Caption = "Embalagem";
            this.gcEmbalagem.FieldName = "EMBALAGEM";
            this.gcEmbalagem.Name = "gcEmbalagem";
            this.gcEmbalagem.OptionsColumn.AllowEdit = false;
            this.gcEmbalagem.OptionsColumn.ReadOnly = true;
            this.gcEmbalagem.Visible = true;
            this.gcEmbalagem.VisibleIndex = 1;
            // 
            // pE_prescricao
            // 
            this.pE_prescricao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pE_prescricao.Location = new System.Drawing.Point(2, 2);
            this.pE_prescricao.Name = "pE_prescricao";
            this.pE_prescricao.Properties.AllowFocused = false;
            this.pE_prescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pE_prescricao.Properties.Appearance.Options.UseBackColor = true;
            this.pE_prescricao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pE_prescricao.Properties.ShowMenu = false;
            this.pE_prescricao.Size = new System.Drawing.Size(28, 26);
            this.pE_prescricao.TabIndex = 2;
            this.pE_prescricao.ToolTip = "Pesquisar novo medicamento";
            // 
            // gb_medicamento
            // 
            this.gb_medicamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_medicamento.Controls.Add(this.gc_CamaraExp);
            this.gb_medicamento.Controls.Add(this.panel1);
            this.gb_medicamento.Location = new System.Drawing.Point(10, 11);
            this.gb_medicamento.Name = "gb_medicamento";
            this.gb_medicamento.Size = new System.Drawing.Size(945, 184);
            this.gb_medicamento.TabIndex = 2;
            this.gb_medicamento.Text = "Prescrição câmara expansora";
            // 
            // gc_CamaraExp
            // 
            this.gc_CamaraExp.Controls.Add(this.cb_duracaoProg);
            this.gc_CamaraExp.Controls.Add(this.memoEdit1);
            this.gc_CamaraExp.Controls.Add(this.label1);
            this.gc_CamaraExp.Controls.Add(this.lb_delete);
            this.gc_CamaraExp.Location = new System.Drawing.Point(9, 73);
            this.gc_CamaraExp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gc_CamaraExp.Name = "gc_CamaraExp";
            this.gc_CamaraExp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gc_CamaraExp.Size = new System.Drawing.Size(925, 104);
            this.gc_CamaraExp.TabIndex = 20;
            this.gc_CamaraExp.Visible = false;
            // 
            // cb_duracaoProg
            // 
            this.cb_duracaoProg.AutoSize = true;
            this.cb_duracaoProg.Location = new System.Drawing.Point(7, 84);
            this.cb_duracaoProg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb_duracaoProg.Name = "cb_duracaoProg";
            this.cb_duracaoProg.Size = new System.Drawing.Size(123, 17);
            this.cb_duracaoProg.TabIndex = 3;
            this.cb_duracaoProg.Text = "Duração Prolongada";
            this.cb_duracaoProg.UseVisualStyleBackColor = true;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(7, 41);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AllowFocused = false;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.NullText = "Escrever posologia...";
            this.memoEdit1.Size = new System.Drawing.Size(905, 39);
            this.memoEdit1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(4, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Posologia";
            // 
            // lb_delete
            // 
            this.lb_delete.AutoSize = true;
            this.lb_delete.BackColor = System.Drawing.Color.Transparent;
            this.lb_delete.Font = new System.Drawing.Font("Arial Rounded MT Bold", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_delete.ForeColor = System.Drawing.Color.DimGray;
            this.lb_delete.Location = new System.Drawing.Point(904, 1);
            this.lb_delete.Name = "lb_delete";
            this.lb_delete.Size = new System.Drawing.Size(16, 17);
            this.lb_delete.TabIndex = 0;
            this.lb_delete.Text = "x";
            this.lb_delete.Click += new System.EventHandler(this.lb_delete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl8);
            this.panel1.Controls.Add(this.panelControl3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(2, 23);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(941, 43);
            this.panel1.TabIndex = 19;
            // 
            // sb_Adicionar
            // 
            this.sb_Adicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Adicionar.Enabled = false;
            this.sb_Adicionar.Location = new System.Drawing.Point(851, 204);
            this.sb_Adicionar.Name = "sb_Adicionar";
            this.sb_Adicionar.Size = new System.Drawing.Size(104, 29);
            this.sb_Adicionar.TabIndex = 3;
            this.sb_Adicionar.Text = "Adicionar";
            this.sb_Adicionar.Click += new System.EventHandler(this.sb_Adicionar_Click);
            // 
            // xFormCamarasExpansoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 241);
            this.Controls.Add(this.sb_Adicionar);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.gb_medicamento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xFormCamarasExpansoras";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adicionar câmaras expansoras";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xFormCamarasExpansoras_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cd_medicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_NoContent)).EndInit();
            this.pC_NoContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_selecionarMed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selecionarMed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_prescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_medicamento)).EndInit();
            this.gb_medicamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_CamaraExp)).EndInit();
            this.gc_CamaraExp.ResumeLayout(false);
            this.gc_CamaraExp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }

    public partial class xFormCamarasExpansoras
    {
        private servRNUServicosPEM.ServicosPEM _servServicosPEM;
        /// <summary>
        /// The proxy used for every product lookup. It is created and configured only in
        /// InicializaServServicosPEM.
        /// </summary>
        private servServicosInfarmed.infarmedServicosPEM _servServicosInfarmed;

        /// <summary>
        /// Holds the pending selection across events. The type is set when the popup opens, and the
        /// product fields are set on double-click.
        /// </summary>
        private xFormCamarasExpansorasArgs CEArgs = new xFormCamarasExpansorasArgs();

        /// <summary>
        /// Payload reported to the caller. Successful is false when the dialog closes; the other
        /// fields are filled only on Adicionar.
        /// </summary>
        public class xFormCamarasExpansorasArgs : EventArgs
        {
            public bool Successful { get; set; }
            public string TipoCamaraExpansora { get; set; }
            public string Nome { get; set; }
            public string Embalagem { get; set; }
            public Int32 NR_REGISTO { get; set; }
        }

        /// <summary>
        /// Adicionar raises this with Successful true, then FormClosed raises it with Successful
        /// false. A dialog closed without adding raises only the second.
        /// </summary>
        public event EventHandler<xFormCamarasExpansorasArgs> camarasExpansorasEmitter;

        private void popupMed_QueryPopUp_1(object sender, CancelEventArgs e)
        {
            // Sizes the dropdown to the editor's width before it opens.
            popupContainerControl1.Width = popupMed.Width;

            #region Request
            // A new request is built each time the popup opens, so it always reflects the current
            // combo text.
            servServicosInfarmed.InfarmedFilterRequest request = new servServicosInfarmed.InfarmedFilterRequest();

            // These comparisons must match the designer's combo Items text exactly, including
            // spacing. If no branch matches, Type stays unset and TipoCamaraExpansora keeps
            // whatever the previous lookup stored.
            if (cd_medicamento.Text == "Câmara expansora de durabilidade prolongada com bucal")
            {
                request.Type = 9;
                CEArgs.TipoCamaraExpansora = "1";
            }
            else if (cd_medicamento.Text == "Câmara expansora de durabilidade prolongada com máscara pequena (neonatal/ lactente)")
            {
                request.Type = 10;
                CEArgs.TipoCamaraExpansora = "2";
            }
            else if (cd_medicamento.Text == "Câmara expansora de durabilidade prolongada com máscara média (criança)")
            {
                request.Type = 11;
                CEArgs.TipoCamaraExpansora = "3";
            }
            else if (cd_medicamento.Text == "Câmara expansora de durabilidade prolongada com máscara grande (adulto)")
            {
                request.Type = 12;
                CEArgs.TipoCamaraExpansora = "4";
            }

            // The service filter takes both MED and Type, so each lookup returns products of the
            // chosen spacer type only.
            request.MED = "CE";
            #endregion

            #region Invocação de serviço
            // This is a blocking SOAP call on the UI thread, so the popup waits until the registry
            // answers or the timeout passes. An exception thrown by the call is shown to the user.
            servServicosInfarmed.FilterMedicamentosResponse[] retorno;
            try
            {
                // On failure the handler returns before DataSource is set, so the grid keeps the
                // rows of the previous lookup.
                retorno = _servServicosInfarmed.FilterMedicamentosEspeciais(request);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion

            // The returned array replaces the previous data source. The gcNomeComercial and
            // gcEmbalagem columns bind to its NOME and EMBALAGEM fields.
            gc_selecionarMed.DataSource = retorno;
        }

        /// <summary>
        /// Builds both service proxies and attaches the authentication header to the Infarmed
        /// proxy. For example, clientId "42" points that proxy to serverUrl +
        /// "/WebServices_42/pem/infarmedServicosPEM.asmx".
        /// </summary>
        private void InicializaServServicosPEM(posObjects.logInfo LogInfo, long programId)
        {
            _servServicosPEM = new servRNUServicosPEM.ServicosPEM();
            _servServicosInfarmed = new servServicosInfarmed.infarmedServicosPEM();

            // For the default client id the generated proxies keep their built-in Url; every other
            // client gets its own per-client service path.
            if (LogInfo.clientId != "10000000")
            {
                _servServicosPEM.Url = LogInfo.serverUrl + "/WebServices_" + LogInfo.clientId + "/pem/rnuServicosPEM.asmx";
                _servServicosInfarmed.Url = LogInfo.serverUrl + "/WebServices_" + LogInfo.clientId + "/pem/infarmedServicosPEM.asmx";
            }

            //ADICIONAR SOAP HEADERS
            servServicosInfarmed.AutenticationSoapHeader wsHeader;
            wsHeader = new servServicosInfarmed.AutenticationSoapHeader();

            //congifure your header values for token authentication.
            wsHeader.Token = "YOUR_SERVICE_TOKEN";
            // The client id fills both Empresa and Username; the user id comes from the first
            // staff row.
            wsHeader.Empresa = LogInfo.clientId;
            // staffRow must hold at least one row, or indexing it throws while the form is being
            // constructed.
            wsHeader.Utilizador = LogInfo.staffRow[0].ID;
            wsHeader.Username = LogInfo.clientId;
            wsHeader.ProgramaID = programId;

            // adding your header to the web service object
            _servServicosInfarmed.AutenticationSoapHeaderValue = wsHeader;
            // The timeout is in milliseconds: 30 * 60 * 1000 = 1,800,000 ms, which is 30 minutes.
            _servServicosInfarmed.Timeout = 30 * 60 * 1000;
        }

        /// <summary>
        /// InitializeComponent has to run first because it creates the controls that later lines
        /// use. The service setup runs before the form is shown, so the proxy exists before any
        /// popup can query it.
        /// </summary>
        public xFormCamarasExpansoras(posObjects.logInfo logInfo, long programId)
        {
            InitializeComponent();
            InicializaServServicosPEM(logInfo, programId);

            // The toolbar images are shrunk to 16x16 to fit the 26-pixel-high editors.
            pE_prescricao.Image = posUtils.resizeImage(imgToolBar.medicamentos, new Size(16, 16));
            sb_Adicionar.ImageOptions.Image = posUtils.resizeImage(imgToolBar.add, new Size(16, 16));
        }

        private void gv_selecionarMed_DoubleClick(object sender, EventArgs e)
        {
            // The cast assumes the sender is a GridView. Only gv_selecionarMed is wired to this
            // handler.
            GridView gv = sender as GridView;
            // GetRow yields null when the focused handle is not a data row, such as an empty grid.
            // The guard ignores those clicks.
            servServicosInfarmed.FilterMedicamentosResponse Row = (gv.GetRow(gv.FocusedRowHandle) as servServicosInfarmed.FilterMedicamentosResponse);
            if (Row == null)
                return;

            // The chosen name is shown in the editor before the popup is closed programmatically.
            popupMed.Text = Row.NOME;
            popupMed.ClosePopup();

            gc_CamaraExp.Visible = true;
            // Both pickers are locked while a product is shown, so the type and product in CEArgs
            // stay consistent until the delete label is clicked.
            cd_medicamento.Enabled = false;
            popupMed.Enabled = false;

            // With NOME "X" and EMBALAGEM "Y", the group caption reads "[X] - Y".
            gc_CamaraExp.Text = "[" + Row.NOME + "] - " + Row.EMBALAGEM;
            CEArgs.Nome = Row.NOME;
            CEArgs.Embalagem = Row.EMBALAGEM;
            CEArgs.NR_REGISTO = Row.NR_REGISTO;


            // Adicionar is enabled only here, so it can be clicked only after a product row has
            // been chosen.
            sb_Adicionar.Enabled = true;
        }

        /// <summary>
        /// Resets the UI to pick another product. CEArgs keeps the old values until a new row is
        /// chosen, but Adicionar stays disabled until then.
        /// </summary>
        private void lb_delete_Click(object sender, EventArgs e)
        {
            gc_CamaraExp.Visible = false;
            cd_medicamento.Enabled = true;
            // The combo keeps its previous value, so its EditValueChanged will not fire again.
            // That is why popupMed is re-enabled here directly.
            popupMed.Text = string.Empty;
            popupMed.Enabled = true;            
            sb_Adicionar.Enabled = false;
        }

        /// <summary>
        /// The designer assigns the initial EditValue before wiring this handler, so that first
        /// assignment does not enable the popup. After that, changes can come only from the list,
        /// because text editing is disabled and null input is not allowed.
        /// </summary>
        private void cd_medicamento_EditValueChanged(object sender, EventArgs e)
        {
            // The product popup only becomes usable once a type is chosen, because its lookup
            // depends on that type.
            popupMed.Enabled = true;
        }

        /// <summary>
        /// Close() raises FormClosed, which emits a second event with Successful false right after
        /// this one. Subscribers get both, in that order, and must not treat the later failure as a
        /// cancel of the added item.
        /// </summary>
        private void sb_Adicionar_Click(object sender, EventArgs e)
        {
            // A fresh args object is sent, so subscribers never hold a reference to CEArgs. With
            // no subscribers, nothing is raised.
            camarasExpansorasEmitter?.Invoke(sender, new xFormCamarasExpansorasArgs()
            {
                Successful = true,
                TipoCamaraExpansora = CEArgs.TipoCamaraExpansora,
                Nome = CEArgs.Nome,
                Embalagem = CEArgs.Embalagem,
                NR_REGISTO = CEArgs.NR_REGISTO
            });

            Close();
        }

        private void xFormCamarasExpansoras_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close path, including the Close() in sb_Adicionar_Click and the
            // title-bar close.
            camarasExpansorasEmitter?.Invoke(sender, new xFormCamarasExpansorasArgs()
            {
                Successful = false
            });
        }
    }
}
