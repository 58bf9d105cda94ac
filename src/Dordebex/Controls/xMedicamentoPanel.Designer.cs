namespace Dordebex.Controls
{
    partial class xMedicamentoPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.bgGeral = new System.ComponentModel.BackgroundWorker();
            this.gC_Medicamento = new DevExpress.XtraEditors.GroupControl();
            this.lC_RemoveMedicamento = new DevExpress.XtraEditors.LabelControl();
            this.lC_InformationTwo = new DevExpress.XtraEditors.LabelControl();
            this.lC_InformationOne = new DevExpress.XtraEditors.LabelControl();
            this.pC_MainRow = new DevExpress.XtraEditors.PanelControl();
            this.mE_Posologia = new DevExpress.XtraEditors.MemoEdit();
            this.gC_FrequenciaPosologia = new DevExpress.XtraEditors.GroupControl();
            this.lUE_FrequenciaFrequencia = new DevExpress.XtraEditors.LookUpEdit();
            this.lUE_FrequenciaTipo = new DevExpress.XtraEditors.LookUpEdit();
            this.gC_QuantidadePosologia = new DevExpress.XtraEditors.GroupControl();
            this.lUE_QuantidadeUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.tE_QuantidadeValor = new DevExpress.XtraEditors.TextEdit();
            this.gC_DuracaoPosologia = new DevExpress.XtraEditors.GroupControl();
            this.lUE_DuracaoUnidade = new DevExpress.XtraEditors.LookUpEdit();
            this.tE_DuracaoValor = new DevExpress.XtraEditors.TextEdit();
            this.gC_Quantidade = new DevExpress.XtraEditors.GroupControl();
            this.lUE_Quantidade = new DevExpress.XtraEditors.LookUpEdit();
            this.gC_ValidadePrescricao = new DevExpress.XtraEditors.GroupControl();
            this.rG_ValidadePrescricao = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Medicamento)).BeginInit();
            this.gC_Medicamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_MainRow)).BeginInit();
            this.pC_MainRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mE_Posologia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_FrequenciaPosologia)).BeginInit();
            this.gC_FrequenciaPosologia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_FrequenciaFrequencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_FrequenciaTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_QuantidadePosologia)).BeginInit();
            this.gC_QuantidadePosologia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_QuantidadeUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_QuantidadeValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_DuracaoPosologia)).BeginInit();
            this.gC_DuracaoPosologia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_DuracaoUnidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_DuracaoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Quantidade)).BeginInit();
            this.gC_Quantidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_Quantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ValidadePrescricao)).BeginInit();
            this.gC_ValidadePrescricao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rG_ValidadePrescricao.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bgGeral
            // 
            this.bgGeral.WorkerSupportsCancellation = true;
            this.bgGeral.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGeral_DoWork);
            this.bgGeral.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgGeral_RunWorkerCompleted);
            // 
            // gC_Medicamento
            // 
            this.gC_Medicamento.Controls.Add(this.lC_RemoveMedicamento);
            this.gC_Medicamento.Controls.Add(this.lC_InformationTwo);
            this.gC_Medicamento.Controls.Add(this.lC_InformationOne);
            this.gC_Medicamento.Controls.Add(this.pC_MainRow);
            this.gC_Medicamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_Medicamento.Location = new System.Drawing.Point(0, 0);
            this.gC_Medicamento.Name = "gC_Medicamento";
            this.gC_Medicamento.Size = new System.Drawing.Size(992, 120);
            this.gC_Medicamento.TabIndex = 1;
            this.gC_Medicamento.Text = "Nome Medicamento";
            // 
            // lC_RemoveMedicamento
            // 
            this.lC_RemoveMedicamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lC_RemoveMedicamento.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_RemoveMedicamento.Appearance.Options.UseFont = true;
            this.lC_RemoveMedicamento.Appearance.Options.UseTextOptions = true;
            this.lC_RemoveMedicamento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lC_RemoveMedicamento.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lC_RemoveMedicamento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_RemoveMedicamento.Location = new System.Drawing.Point(972, 2);
            this.lC_RemoveMedicamento.Name = "lC_RemoveMedicamento";
            this.lC_RemoveMedicamento.Size = new System.Drawing.Size(18, 18);
            this.lC_RemoveMedicamento.TabIndex = 5;
            this.lC_RemoveMedicamento.Text = "x";
            this.lC_RemoveMedicamento.Click += new System.EventHandler(this.lC_RemoveMedicamento_Click);
            // 
            // lC_InformationTwo
            // 
            this.lC_InformationTwo.Location = new System.Drawing.Point(5, 105);
            this.lC_InformationTwo.Name = "lC_InformationTwo";
            this.lC_InformationTwo.Size = new System.Drawing.Size(64, 13);
            this.lC_InformationTwo.TabIndex = 4;
            this.lC_InformationTwo.Text = "Informação 2";
            this.lC_InformationTwo.Visible = false;
            // 
            // lC_InformationOne
            // 
            this.lC_InformationOne.Location = new System.Drawing.Point(5, 86);
            this.lC_InformationOne.Name = "lC_InformationOne";
            this.lC_InformationOne.Size = new System.Drawing.Size(64, 13);
            this.lC_InformationOne.TabIndex = 3;
            this.lC_InformationOne.Text = "Informação 1";
            this.lC_InformationOne.Visible = false;
            // 
            // pC_MainRow
            // 
            this.pC_MainRow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_MainRow.Controls.Add(this.mE_Posologia);
            this.pC_MainRow.Controls.Add(this.gC_FrequenciaPosologia);
            this.pC_MainRow.Controls.Add(this.gC_QuantidadePosologia);
            this.pC_MainRow.Controls.Add(this.gC_DuracaoPosologia);
            this.pC_MainRow.Controls.Add(this.gC_Quantidade);
            this.pC_MainRow.Controls.Add(this.gC_ValidadePrescricao);
            this.pC_MainRow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_MainRow.Location = new System.Drawing.Point(2, 23);
            this.pC_MainRow.Name = "pC_MainRow";
            this.pC_MainRow.Size = new System.Drawing.Size(988, 53);
            this.pC_MainRow.TabIndex = 2;
            // 
            // mE_Posologia
            // 
            this.mE_Posologia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mE_Posologia.Location = new System.Drawing.Point(0, 0);
            this.mE_Posologia.Name = "mE_Posologia";
            this.mE_Posologia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mE_Posologia.Properties.MaxLength = 255;
            this.mE_Posologia.Properties.NullValuePrompt = "Escrever instruções...";
            this.mE_Posologia.Size = new System.Drawing.Size(81, 53);
            this.mE_Posologia.TabIndex = 0;
            this.mE_Posologia.EditValueChanged += new System.EventHandler(this.mE_Posologia_EditValueChanged);
            // 
            // gC_FrequenciaPosologia
            // 
            this.gC_FrequenciaPosologia.Controls.Add(this.lUE_FrequenciaFrequencia);
            this.gC_FrequenciaPosologia.Controls.Add(this.lUE_FrequenciaTipo);
            this.gC_FrequenciaPosologia.Dock = System.Windows.Forms.DockStyle.Right;
            this.gC_FrequenciaPosologia.Location = new System.Drawing.Point(81, 0);
            this.gC_FrequenciaPosologia.Name = "gC_FrequenciaPosologia";
            this.gC_FrequenciaPosologia.Size = new System.Drawing.Size(288, 53);
            this.gC_FrequenciaPosologia.TabIndex = 4;
            this.gC_FrequenciaPosologia.Text = "Frequência Posologia";
            // 
            // lUE_FrequenciaFrequencia
            // 
            this.lUE_FrequenciaFrequencia.EditValue = "1";
            this.lUE_FrequenciaFrequencia.Enabled = false;
            this.lUE_FrequenciaFrequencia.Location = new System.Drawing.Point(133, 28);
            this.lUE_FrequenciaFrequencia.Name = "lUE_FrequenciaFrequencia";
            this.lUE_FrequenciaFrequencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_FrequenciaFrequencia.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Synonym_1", "Abreviatura", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PT_PT", "Termo", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code_SNOMED_CT", "Code SNOMED", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lUE_FrequenciaFrequencia.Properties.NullText = "";
            this.lUE_FrequenciaFrequencia.Properties.NullValuePrompt = "Unidade";
            this.lUE_FrequenciaFrequencia.Properties.PopupSizeable = false;
            this.lUE_FrequenciaFrequencia.Properties.PopupWidth = 450;
            this.lUE_FrequenciaFrequencia.Properties.ShowFooter = false;
            this.lUE_FrequenciaFrequencia.Size = new System.Drawing.Size(149, 20);
            this.lUE_FrequenciaFrequencia.TabIndex = 2;
            this.lUE_FrequenciaFrequencia.EditValueChanged += new System.EventHandler(this.lUE_FrequenciaFrequencia_EditValueChanged);
            // 
            // lUE_FrequenciaTipo
            // 
            this.lUE_FrequenciaTipo.EditValue = "0";
            this.lUE_FrequenciaTipo.Location = new System.Drawing.Point(6, 28);
            this.lUE_FrequenciaTipo.Name = "lUE_FrequenciaTipo";
            this.lUE_FrequenciaTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_FrequenciaTipo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lUE_FrequenciaTipo.Properties.NullText = "";
            this.lUE_FrequenciaTipo.Properties.NullValuePrompt = "Grupo Horário";
            this.lUE_FrequenciaTipo.Properties.PopupSizeable = false;
            this.lUE_FrequenciaTipo.Properties.PopupWidth = 20;
            this.lUE_FrequenciaTipo.Properties.ShowFooter = false;
            this.lUE_FrequenciaTipo.Properties.ShowHeader = false;
            this.lUE_FrequenciaTipo.Size = new System.Drawing.Size(121, 20);
            this.lUE_FrequenciaTipo.TabIndex = 1;
            this.lUE_FrequenciaTipo.EditValueChanged += new System.EventHandler(this.lUE_FrequenciaTipo_EditValueChanged);
            // 
            // gC_QuantidadePosologia
            // 
            this.gC_QuantidadePosologia.Controls.Add(this.lUE_QuantidadeUnidade);
            this.gC_QuantidadePosologia.Controls.Add(this.tE_QuantidadeValor);
            this.gC_QuantidadePosologia.Dock = System.Windows.Forms.DockStyle.Right;
            this.gC_QuantidadePosologia.Location = new System.Drawing.Point(369, 0);
            this.gC_QuantidadePosologia.Name = "gC_QuantidadePosologia";
            this.gC_QuantidadePosologia.Size = new System.Drawing.Size(159, 53);
            this.gC_QuantidadePosologia.TabIndex = 3;
            this.gC_QuantidadePosologia.Text = "Quantidade Posologia";
            // 
            // lUE_QuantidadeUnidade
            // 
            this.lUE_QuantidadeUnidade.EditValue = "1";
            this.lUE_QuantidadeUnidade.Location = new System.Drawing.Point(58, 28);
            this.lUE_QuantidadeUnidade.Name = "lUE_QuantidadeUnidade";
            this.lUE_QuantidadeUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_QuantidadeUnidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Synonym_1", "Abreviatura", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PT_PT", "Termo", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code_SNOMED_CT", "Code SNOMED", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lUE_QuantidadeUnidade.Properties.NullText = "";
            this.lUE_QuantidadeUnidade.Properties.NullValuePrompt = "Unidade";
            this.lUE_QuantidadeUnidade.Properties.PopupSizeable = false;
            this.lUE_QuantidadeUnidade.Properties.PopupWidth = 400;
            this.lUE_QuantidadeUnidade.Properties.ShowFooter = false;
            this.lUE_QuantidadeUnidade.Size = new System.Drawing.Size(96, 20);
            this.lUE_QuantidadeUnidade.TabIndex = 1;
            this.lUE_QuantidadeUnidade.EditValueChanged += new System.EventHandler(this.lUE_QuantidadeUnidade_EditValueChanged);
            // 
            // tE_QuantidadeValor
            // 
            this.tE_QuantidadeValor.Location = new System.Drawing.Point(6, 28);
            this.tE_QuantidadeValor.Name = "tE_QuantidadeValor";
            this.tE_QuantidadeValor.Properties.BeepOnError = false;
            this.tE_QuantidadeValor.Properties.MaxLength = 3;
            this.tE_QuantidadeValor.Properties.NullValuePrompt = "Valor";
            this.tE_QuantidadeValor.Size = new System.Drawing.Size(46, 20);
            this.tE_QuantidadeValor.TabIndex = 0;
            this.tE_QuantidadeValor.EditValueChanged += new System.EventHandler(this.tE_QuantidadeValor_EditValueChanged);
            this.tE_QuantidadeValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tE_QuantidadeValor_KeyPress);
            // 
            // gC_DuracaoPosologia
            // 
            this.gC_DuracaoPosologia.Controls.Add(this.lUE_DuracaoUnidade);
            this.gC_DuracaoPosologia.Controls.Add(this.tE_DuracaoValor);
            this.gC_DuracaoPosologia.Dock = System.Windows.Forms.DockStyle.Right;
            this.gC_DuracaoPosologia.Location = new System.Drawing.Point(528, 0);
            this.gC_DuracaoPosologia.Name = "gC_DuracaoPosologia";
            this.gC_DuracaoPosologia.Size = new System.Drawing.Size(212, 53);
            this.gC_DuracaoPosologia.TabIndex = 1;
            this.gC_DuracaoPosologia.Text = "Duração Posologia";
            // 
            // lUE_DuracaoUnidade
            // 
            this.lUE_DuracaoUnidade.EditValue = "0";
            this.lUE_DuracaoUnidade.Location = new System.Drawing.Point(58, 28);
            this.lUE_DuracaoUnidade.Name = "lUE_DuracaoUnidade";
            this.lUE_DuracaoUnidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_DuracaoUnidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lUE_DuracaoUnidade.Properties.NullText = "";
            this.lUE_DuracaoUnidade.Properties.NullValuePrompt = "Unidade";
            this.lUE_DuracaoUnidade.Properties.PopupSizeable = false;
            this.lUE_DuracaoUnidade.Properties.PopupWidth = 20;
            this.lUE_DuracaoUnidade.Properties.ShowFooter = false;
            this.lUE_DuracaoUnidade.Properties.ShowHeader = false;
            this.lUE_DuracaoUnidade.Size = new System.Drawing.Size(148, 20);
            this.lUE_DuracaoUnidade.TabIndex = 3;
            this.lUE_DuracaoUnidade.EditValueChanged += new System.EventHandler(this.lUE_DuracaoUnidade_EditValueChanged);
            // 
            // tE_DuracaoValor
            // 
            this.tE_DuracaoValor.Location = new System.Drawing.Point(7, 28);
            this.tE_DuracaoValor.Name = "tE_DuracaoValor";
            this.tE_DuracaoValor.Properties.BeepOnError = false;
            this.tE_DuracaoValor.Properties.MaxLength = 3;
            this.tE_DuracaoValor.Properties.NullValuePrompt = "Valor";
            this.tE_DuracaoValor.Size = new System.Drawing.Size(46, 20);
            this.tE_DuracaoValor.TabIndex = 2;
            this.tE_DuracaoValor.EditValueChanged += new System.EventHandler(this.tE_DuracaoValor_EditValueChanged);
            this.tE_DuracaoValor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tE_DuracaoValor_KeyPress);
            // 
            // gC_Quantidade
            // 
            this.gC_Quantidade.Controls.Add(this.lUE_Quantidade);
            this.gC_Quantidade.Dock = System.Windows.Forms.DockStyle.Right;
            this.gC_Quantidade.Location = new System.Drawing.Point(740, 0);
            this.gC_Quantidade.Name = "gC_Quantidade";
            this.gC_Quantidade.Size = new System.Drawing.Size(108, 53);
            this.gC_Quantidade.TabIndex = 2;
            this.gC_Quantidade.Text = "Qnt. Embalgem";
            // 
            // lUE_Quantidade
            // 
            this.lUE_Quantidade.EditValue = "1";
            this.lUE_Quantidade.Location = new System.Drawing.Point(7, 28);
            this.lUE_Quantidade.Name = "lUE_Quantidade";
            this.lUE_Quantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_Quantidade.Properties.NullText = "";
            this.lUE_Quantidade.Properties.PopupSizeable = false;
            this.lUE_Quantidade.Properties.PopupWidth = 50;
            this.lUE_Quantidade.Properties.ShowFooter = false;
            this.lUE_Quantidade.Properties.ShowHeader = false;
            this.lUE_Quantidade.Size = new System.Drawing.Size(96, 20);
            this.lUE_Quantidade.TabIndex = 0;
            this.lUE_Quantidade.EditValueChanged += new System.EventHandler(this.lUE_Quantidade_EditValueChanged);
            // 
            // gC_ValidadePrescricao
            // 
            this.gC_ValidadePrescricao.Controls.Add(this.rG_ValidadePrescricao);
            this.gC_ValidadePrescricao.Dock = System.Windows.Forms.DockStyle.Right;
            this.gC_ValidadePrescricao.Location = new System.Drawing.Point(848, 0);
            this.gC_ValidadePrescricao.Name = "gC_ValidadePrescricao";
            this.gC_ValidadePrescricao.Size = new System.Drawing.Size(140, 53);
            this.gC_ValidadePrescricao.TabIndex = 3;
            this.gC_ValidadePrescricao.Text = "Validade";
            // 
            // rG_ValidadePrescricao
            // 
            this.rG_ValidadePrescricao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rG_ValidadePrescricao.EditValue = "60";
            this.rG_ValidadePrescricao.Enabled = false;
            this.rG_ValidadePrescricao.Location = new System.Drawing.Point(2, 23);
            this.rG_ValidadePrescricao.Name = "rG_ValidadePrescricao";
            this.rG_ValidadePrescricao.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rG_ValidadePrescricao.Properties.Appearance.Options.UseBackColor = true;
            this.rG_ValidadePrescricao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rG_ValidadePrescricao.Properties.Columns = 2;
            this.rG_ValidadePrescricao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("30", "30 Dias"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("12", "12 Meses")});
            this.rG_ValidadePrescricao.Size = new System.Drawing.Size(136, 28);
            this.rG_ValidadePrescricao.TabIndex = 0;
            this.rG_ValidadePrescricao.EditValueChanged += new System.EventHandler(this.rG_ValidadePrescricao_EditValueChanged);
            // 
            // xMedicamentoPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gC_Medicamento);
            this.Name = "xMedicamentoPanel";
            this.Size = new System.Drawing.Size(992, 120);
            this.Load += new System.EventHandler(this.xMedicamentoPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gC_Medicamento)).EndInit();
            this.gC_Medicamento.ResumeLayout(false);
            this.gC_Medicamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_MainRow)).EndInit();
            this.pC_MainRow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mE_Posologia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_FrequenciaPosologia)).EndInit();
            this.gC_FrequenciaPosologia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lUE_FrequenciaFrequencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_FrequenciaTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_QuantidadePosologia)).EndInit();
            this.gC_QuantidadePosologia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lUE_QuantidadeUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_QuantidadeValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_DuracaoPosologia)).EndInit();
            this.gC_DuracaoPosologia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lUE_DuracaoUnidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_DuracaoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Quantidade)).EndInit();
            this.gC_Quantidade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lUE_Quantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_ValidadePrescricao)).EndInit();
            this.gC_ValidadePrescricao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rG_ValidadePrescricao.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.BackgroundWorker bgGeral;
        private DevExpress.XtraEditors.GroupControl gC_Medicamento;
        private DevExpress.XtraEditors.LabelControl lC_RemoveMedicamento;
        private DevExpress.XtraEditors.LabelControl lC_InformationTwo;
        private DevExpress.XtraEditors.LabelControl lC_InformationOne;
        private DevExpress.XtraEditors.PanelControl pC_MainRow;
        public DevExpress.XtraEditors.MemoEdit mE_Posologia;
        private DevExpress.XtraEditors.GroupControl gC_FrequenciaPosologia;
        public DevExpress.XtraEditors.LookUpEdit lUE_FrequenciaFrequencia;
        public DevExpress.XtraEditors.LookUpEdit lUE_FrequenciaTipo;
        private DevExpress.XtraEditors.GroupControl gC_QuantidadePosologia;
        public DevExpress.XtraEditors.LookUpEdit lUE_QuantidadeUnidade;
        private DevExpress.XtraEditors.TextEdit tE_QuantidadeValor;
        private DevExpress.XtraEditors.GroupControl gC_DuracaoPosologia;
        public DevExpress.XtraEditors.LookUpEdit lUE_DuracaoUnidade;
        private DevExpress.XtraEditors.TextEdit tE_DuracaoValor;
        private DevExpress.XtraEditors.GroupControl gC_Quantidade;
        public DevExpress.XtraEditors.LookUpEdit lUE_Quantidade;
        private DevExpress.XtraEditors.GroupControl gC_ValidadePrescricao;
        public DevExpress.XtraEditors.RadioGroup rG_ValidadePrescricao;
    }
}
