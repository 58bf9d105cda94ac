/*
 * Lets the user pick one diabetes self-monitoring product and report it to the caller. Choosing a
 * type in cd_medicamento enables popupMed. Each time popupMed opens, it queries the registry web
 * service and fills the grid with the reply. Double-clicking a grid row stores the product in
 * DiabeticosArgs, shows the summary panel and locks both pickers until lb_delete releases them.
 * Adicionar raises diabeticosEmitter with a copy of that product and closes the form, and closing
 * raises the event once more with Successful false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dordebex
{
    public class xFormDiabeticos : XtraForm
    {
        private servRNUServicosPEM.ServicosPEM _servServicosPEM;
        private servServicosInfarmed.infarmedServicosPEM _servServicosInfarmed;
        /// <summary>
        /// Filled field by field in gv_selecionarMed_DoubleClick and read only in
        /// sb_Adicionar_Click; its own Successful flag is never set.
        /// </summary>
        private xFormDiabeticosArgs DiabeticosArgs = new xFormDiabeticosArgs();

        /// <summary>
        /// InitializeComponent must run first, because the service setup and the image assignments
        /// below use controls it creates. programId ends up in the service header's ProgramaID.
        /// </summary>
        public xFormDiabeticos(posObjects.logInfo logInfo, long programId)
        {
            InitializeComponent();
            InicializaServServicosPEM(logInfo, programId);
            // Both toolbar images are scaled to 16 by 16 pixels before use.
            pE_prescricao.Image = posUtils.resizeImage(imgToolBar.medicamentos, new Size(16, 16));
            sb_Adicionar.ImageOptions.Image = posUtils.resizeImage(imgToolBar.@add, new Size(16, 16));
        }

        /// <summary>
        /// e.Cancel is never set, so the popup opens even when the call fails, and the grid then
        /// still shows the rows from the last successful query.
        /// </summary>
        private void popupMed_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The popup takes the editor's width so the result grid lines up with popupMed.
            popupContainerControl1.Width = (int)popupMed.Width;
            // A new request is built for each opening, so Type never carries over from an earlier
            // product type.
            servServicosInfarmed.InfarmedFilterRequest info = new servServicosInfarmed.InfarmedFilterRequest();
            // The match uses the exact item text of cd_medicamento; renaming an item in
            // InitializeComponent without changing it here leaves Type unset. With no product type
            // chosen, Type keeps its default value and the filter request is still sent.
            if (cd_medicamento.Text == "Agulhas")
            {
                info.Type = 4;
            }
            else if (cd_medicamento.Text == "Lancetas")
            {
                info.Type = 6;
            }
            else if (cd_medicamento.Text == "Sensor para determinação de Glucose Intersticial")
            {
                info.Type = 8;
            }
            else if (cd_medicamento.Text == "Seringas")
            {
                info.Type = 5;
            }
            else if (cd_medicamento.Text == "Tiras para determinação da Cetonemia")
            {
                info.Type = 7;
            }
            else if (cd_medicamento.Text == "Tiras para determinação da Glicémia")
            {
                info.Type = 1;
            }
            else if (cd_medicamento.Text == "Tiras para determinação da Glicosúria e Cetonúria")
            {
                info.Type = 3;
            }
            // MED has the same fixed value for every product type.
            info.MED = "MDB";

            // This call is synchronous on the UI thread and runs each time the popup opens, so the
            // dialog freezes until the service replies or the 30-minute timeout elapses. An
            // exception thrown by the call is shown to the user.
            servServicosInfarmed.FilterMedicamentosResponse[] result;
            try
            {
                result = _servServicosInfarmed.FilterMedicamentosEspeciais(info);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid is bound straight to the response array, and its columns read the NOME and
            // EMBALAGEM fields of each item.
            gc_selecionarMed.DataSource = result;
        }

        /// <summary>
        /// Both proxies are built anew for each dialog. For example, with serverUrl S and clientId
        /// 123, the registry URL becomes S/WebServices_123/pem/infarmedServicosPEM.asmx.
        /// </summary>
        private void InicializaServServicosPEM(posObjects.logInfo LogInfo, Int64 programId)
        {
            _servServicosPEM = new servRNUServicosPEM.ServicosPEM();
            _servServicosInfarmed = new servServicosInfarmed.infarmedServicosPEM();

            // Only when clientId is not "10000000" are both service URLs rewritten to the
            // client-specific path under serverUrl; otherwise each proxy keeps its default URL.
            if (LogInfo.clientId != "10000000")
            {
                _servServicosPEM.Url = LogInfo.serverUrl + "/WebServices_" + LogInfo.clientId + "/pem/rnuServicosPEM.asmx";
                _servServicosInfarmed.Url = LogInfo.serverUrl + "/WebServices_" + LogInfo.clientId + "/pem/infarmedServicosPEM.asmx";
            }

            servServicosInfarmed.AutenticationSoapHeader validation_Info = new servServicosInfarmed.AutenticationSoapHeader();
            validation_Info.Token = "YOUR_SERVICE_TOKEN";
            // Empresa and Username both carry clientId.
            validation_Info.Empresa = LogInfo.clientId;
            // staffRow must hold at least one row, or the constructor throws before the dialog is
            // shown.
            validation_Info.Utilizador = LogInfo.staffRow[0].ID;
            validation_Info.Username = LogInfo.clientId;
            validation_Info.ProgramaID = programId;

            // Only the registry proxy receives the authentication header and the long timeout;
            // _servServicosPEM is created but not configured here.
            _servServicosInfarmed.AutenticationSoapHeaderValue = validation_Info;

            // The timeout is in milliseconds: 1800000 ms is 30 minutes.
            _servServicosInfarmed.Timeout = 1800000;
        }

        /// <summary>
        /// Any change of type re-enables popupMed, even a change back to the same type. The grid
        /// keeps its old rows until the popup opens again and re-queries.
        /// </summary>
        private void cd_medicamento_EditValueChanged(object sender, EventArgs e)
        {
            // popupMed starts disabled, so no search can run before a product type has been
            // chosen.
            popupMed.Enabled = true;
        }

        /// <summary>
        /// The cast holds because popupMed_QueryPopUp binds the grid only to
        /// FilterMedicamentosResponse items.
        /// </summary>
        private void gv_selecionarMed_DoubleClick(object sender, EventArgs e)
        {
            // sender is the GridView itself, since this handler is attached to
            // gv_selecionarMed.DoubleClick.
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // FocusedRowHandle can point at no data row, for example on an empty result, and
            // GetRow then gives null, which the check below handles.
            servServicosInfarmed.FilterMedicamentosResponse row = (servServicosInfarmed.FilterMedicamentosResponse)view.GetRow(view.FocusedRowHandle);
            if (row == null)
            {
                return;
            }
            // The chosen name stays visible in the locked editor. NR_REGISTO is not shown anywhere
            // and is kept only in DiabeticosArgs.
            popupMed.Text = row.NOME;
            popupMed.ClosePopup();
            // Once a product is chosen, both pickers are locked so the summary panel cannot go out
            // of step with the selection. Only lb_delete_Click unlocks them again.
            gc_diabetes.Visible = true;
            cd_medicamento.Enabled = false;
            popupMed.Enabled = false;
            // For NOME "X" and EMBALAGEM "50 un", the panel caption becomes "[X] - 50 un".
            gc_diabetes.Text = "[" + row.NOME + "] - " + row.EMBALAGEM;
            DiabeticosArgs.Nome = row.NOME;
            DiabeticosArgs.Embalagem = row.EMBALAGEM;
            DiabeticosArgs.NR_REGISTO = row.NR_REGISTO;
            sb_Adicionar.Enabled = true;
        }

        /// <summary>
        /// Reverses the lock set by the double-click handler. cd_medicamento keeps the type chosen
        /// before, so the next popup opens with the same filter unless the type is changed.
        /// </summary>
        private void lb_delete_Click(object sender, EventArgs e)
        {
            gc_diabetes.Visible = false;
            cd_medicamento.Enabled = true;
            popupMed.Text = String.Empty;
            popupMed.Enabled = true;
            // DiabeticosArgs keeps the previous product's values, but Adicionar stays disabled
            // until a new row is double-clicked and overwrites them.
            sb_Adicionar.Enabled = false;
        }

        /// <summary>
        /// This can only run after a double-click has enabled sb_Adicionar, so Nome, Embalagem and
        /// NR_REGISTO hold a grid row's values.
        /// </summary>
        private void sb_Adicionar_Click(object sender, EventArgs e)
        {
            // The args are copied into a new object so the handler never holds DiabeticosArgs,
            // which the dialog keeps changing. TipoCamaraExpansora is never set in this form, so
            // it is passed on as null.
            diabeticosEmitter?.Invoke(sender, new xFormDiabeticosArgs
            {
                Successful = true,
                TipoCamaraExpansora = DiabeticosArgs.TipoCamaraExpansora,
                Nome = DiabeticosArgs.Nome,
                Embalagem = DiabeticosArgs.Embalagem,
                NR_REGISTO = DiabeticosArgs.NR_REGISTO
            });

            // Close runs whether or not any handler is subscribed to diabeticosEmitter.
            this.Close();
        }

        private void xFormDiabeticos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed also fires after sb_Adicionar_Click calls Close, so subscribers always
            // get a Successful = false event last, even after a successful choice. Subscribers
            // must ignore a false event that follows a true one.
            diabeticosEmitter?.Invoke(sender, new xFormDiabeticosArgs
            {
                Successful = false
            });
        }

        /// <summary>
        /// The product event comes from sb_Adicionar_Click, with the button as sender. The bare
        /// Successful = false event comes from xFormDiabeticos_FormClosed, with the form as sender.
        /// </summary>
        public event EventHandler<xFormDiabeticosArgs> diabeticosEmitter;

        /// <summary>
        /// On the closing event only Successful is set, so the strings are null and NR_REGISTO is
        /// 0.
        /// </summary>
        public class xFormDiabeticosArgs : EventArgs
        {
            public bool Successful { get; set; }

            public string TipoCamaraExpansora { get; set; }

            public string Nome { get; set; }

            public string Embalagem { get; set; }

            public int NR_REGISTO { get; set; }

            public xFormDiabeticosArgs() { }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent never assigns components, so the check skips it, and the child
        /// controls are disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. popupMed and sb_Adicionar start disabled and
        /// gc_diabetes starts hidden, and the handlers' lock and unlock steps depend on these
        /// starting states.
        /// </summary>
        private void InitializeComponent()
        {
            this.sb_Adicionar = new DevExpress.XtraEditors.SimpleButton();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.pC_NoContent = new DevExpress.XtraEditors.PanelControl();
            this.gc_selecionarMed = new DevExpress.XtraGrid.GridControl();
            this.gv_selecionarMed = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcNomeComercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmbalagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gb_medicamento = new DevExpress.XtraEditors.GroupControl();
            this.gc_diabetes = new DevExpress.XtraEditors.GroupControl();
            this.cb_duracaoProg = new System.Windows.Forms.CheckBox();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_delete = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.cd_medicamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.popupMed = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pE_prescricao = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_NoContent)).BeginInit();
            this.pC_NoContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_selecionarMed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selecionarMed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_medicamento)).BeginInit();
            this.gb_medicamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_diabetes)).BeginInit();
            this.gc_diabetes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cd_medicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_prescricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sb_Adicionar
            // 
            this.sb_Adicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Adicionar.Enabled = false;
            this.sb_Adicionar.Location = new System.Drawing.Point(851, 204);
            this.sb_Adicionar.Name = "sb_Adicionar";
            this.sb_Adicionar.Size = new System.Drawing.Size(104, 29);
            this.sb_Adicionar.TabIndex = 21;
            this.sb_Adicionar.Text = "Adicionar";
            this.sb_Adicionar.Click += new System.EventHandler(this.sb_Adicionar_Click);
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
            this.popupContainerControl1.TabIndex = 22;
            // 
            // pC_NoContent
            // 
            this.pC_NoContent.Appearance.BackColor = System.Drawing.Color.White;
            this.pC_NoContent.Appearance.Options.UseBackColor = true;
            this.pC_NoContent.Controls.Add(this.gc_selecionarMed);
            this.pC_NoContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_NoContent.Location = new System.Drawing.Point(0, 0);
            this.pC_NoContent.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.pC_NoContent.LookAndFeel.UseDefaultLookAndFeel = false;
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
            // gb_medicamento
            // 
            this.gb_medicamento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_medicamento.Controls.Add(this.gc_diabetes);
            this.gb_medicamento.Controls.Add(this.panel1);
            this.gb_medicamento.Location = new System.Drawing.Point(10, 11);
            this.gb_medicamento.Name = "gb_medicamento";
            this.gb_medicamento.Size = new System.Drawing.Size(945, 184);
            this.gb_medicamento.TabIndex = 20;
            this.gb_medicamento.Text = "Produtos para autocontrolo da diabetes";
            // 
            // gc_diabetes
            // 
            this.gc_diabetes.Controls.Add(this.cb_duracaoProg);
            this.gc_diabetes.Controls.Add(this.memoEdit1);
            this.gc_diabetes.Controls.Add(this.label1);
            this.gc_diabetes.Controls.Add(this.lb_delete);
            this.gc_diabetes.Location = new System.Drawing.Point(9, 73);
            this.gc_diabetes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gc_diabetes.Name = "gc_diabetes";
            this.gc_diabetes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gc_diabetes.Size = new System.Drawing.Size(925, 104);
            this.gc_diabetes.TabIndex = 20;
            this.gc_diabetes.Visible = false;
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
            this.cd_medicamento.EditValue = "Selecionar tipo de produto ";
            this.cd_medicamento.Location = new System.Drawing.Point(2, 2);
            this.cd_medicamento.Name = "cd_medicamento";
            this.cd_medicamento.Properties.AllowFocused = false;
            this.cd_medicamento.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cd_medicamento.Properties.AutoHeight = false;
            this.cd_medicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cd_medicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cd_medicamento.Properties.Items.AddRange(new object[] {
            "Agulhas",
            "Lancetas",
            "Sensor para determinação de Glucose Intersticial",
            "Seringas",
            "Tiras para determinação da Cetonemia",
            "Tiras para determinação da Glicémia",
            "Tiras para determinação da Glicosúria e Cetonúria"});
            this.cd_medicamento.Properties.NullText = "Selecionar tipo de câmara expansora ";
            this.cd_medicamento.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.popupMed.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.popupMed_QueryPopUp);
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
            // xFormDiabeticos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 241);
            this.Controls.Add(this.sb_Adicionar);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.gb_medicamento);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xFormDiabeticos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diabéticos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xFormDiabeticos_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_NoContent)).EndInit();
            this.pC_NoContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_selecionarMed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_selecionarMed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gb_medicamento)).EndInit();
            this.gb_medicamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_diabetes)).EndInit();
            this.gc_diabetes.ResumeLayout(false);
            this.gc_diabetes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cd_medicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_prescricao.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each control field is assigned only in InitializeComponent, so none can be used before
        /// the constructor's first call returns.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_Adicionar;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PanelControl pC_NoContent;
        private DevExpress.XtraGrid.GridControl gc_selecionarMed;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_selecionarMed;
        private DevExpress.XtraGrid.Columns.GridColumn gcNomeComercial;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmbalagem;
        private DevExpress.XtraEditors.GroupControl gb_medicamento;
        private DevExpress.XtraEditors.GroupControl gc_diabetes;
        private System.Windows.Forms.CheckBox cb_duracaoProg;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_delete;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cd_medicamento;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PopupContainerEdit popupMed;
        private DevExpress.XtraEditors.PictureEdit pE_prescricao;
    }
}
