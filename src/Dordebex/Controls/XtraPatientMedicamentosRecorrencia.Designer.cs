namespace Dordebex.Controls
{
    partial class XtraPatientMedicamentosRecorrencia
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
            this.gC_SIntercalar = new DevExpress.XtraEditors.GroupControl();
            this.pC_Content = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pC_SIDiasSemana = new DevExpress.XtraEditors.PanelControl();
            this.cE_SIDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.cE_SISabado = new DevExpress.XtraEditors.CheckEdit();
            this.cE_SISexta = new DevExpress.XtraEditors.CheckEdit();
            this.cE_SIQuinta = new DevExpress.XtraEditors.CheckEdit();
            this.cE_SIQuarta = new DevExpress.XtraEditors.CheckEdit();
            this.cE_SITerca = new DevExpress.XtraEditors.CheckEdit();
            this.cE_SISegunda = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pC_SIIntRegular = new DevExpress.XtraEditors.PanelControl();
            this.cBE_SIIntRegular = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tE_SIIntRegularDisabled = new DevExpress.XtraEditors.TextEdit();
            this.lC_SIEm = new DevExpress.XtraEditors.LabelControl();
            this.tE_SIIntRegular = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pC_SIHorario = new DevExpress.XtraEditors.PanelControl();
            this.pC_ContentSiHorario = new DevExpress.XtraEditors.PanelControl();
            this.cCBE_SIRefeicao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lC_EmptySIHorario = new DevExpress.XtraEditors.LabelControl();
            this.cCBE_SIADia = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rG_SIHorario = new DevExpress.XtraEditors.RadioGroup();
            this.rG_SITipoIntervalo = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pC_Header = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbE_SIDuracao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tE_SIDuracao = new DevExpress.XtraEditors.TextEdit();
            this.lC_SIDuracao = new DevExpress.XtraEditors.LabelControl();
            this.cbE_SIDose = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lC_SIDose = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rG_TipoIntercalar = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gC_PatientMedicamentosIntercalar = new DevExpress.XtraGrid.GridControl();
            this.gV_PatientMedicamentosIntercalar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_MedicamentoNumRegisto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MedicamentoDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_MedicamentoCNPEM = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gC_SIntercalar)).BeginInit();
            this.gC_SIntercalar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Content)).BeginInit();
            this.pC_Content.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SIDiasSemana)).BeginInit();
            this.pC_SIDiasSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SIDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SISabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SISexta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SIQuinta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SIQuarta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SITerca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SISegunda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SIIntRegular)).BeginInit();
            this.pC_SIIntRegular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cBE_SIIntRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_SIIntRegularDisabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_SIIntRegular.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SIHorario)).BeginInit();
            this.pC_SIHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_ContentSiHorario)).BeginInit();
            this.pC_ContentSiHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cCBE_SIRefeicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cCBE_SIADia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rG_SIHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rG_SITipoIntervalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Header)).BeginInit();
            this.pC_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbE_SIDuracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_SIDuracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbE_SIDose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rG_TipoIntercalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_PatientMedicamentosIntercalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gV_PatientMedicamentosIntercalar)).BeginInit();
            this.SuspendLayout();
            // 
            // gC_SIntercalar
            // 
            this.gC_SIntercalar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gC_SIntercalar.Controls.Add(this.pC_Content);
            this.gC_SIntercalar.Controls.Add(this.pC_Header);
            this.gC_SIntercalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_SIntercalar.Location = new System.Drawing.Point(0, 49);
            this.gC_SIntercalar.Name = "gC_SIntercalar";
            this.gC_SIntercalar.ShowCaption = false;
            this.gC_SIntercalar.Size = new System.Drawing.Size(500, 291);
            this.gC_SIntercalar.TabIndex = 73;
            this.gC_SIntercalar.Text = "S/ Intercalar";
            // 
            // pC_Content
            // 
            this.pC_Content.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Content.Controls.Add(this.gC_PatientMedicamentosIntercalar);
            this.pC_Content.Controls.Add(this.labelControl3);
            this.pC_Content.Controls.Add(this.pC_SIDiasSemana);
            this.pC_Content.Controls.Add(this.labelControl2);
            this.pC_Content.Controls.Add(this.pC_SIIntRegular);
            this.pC_Content.Controls.Add(this.pC_SIHorario);
            this.pC_Content.Controls.Add(this.rG_SITipoIntervalo);
            this.pC_Content.Controls.Add(this.labelControl8);
            this.pC_Content.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_Content.Location = new System.Drawing.Point(0, 40);
            this.pC_Content.Name = "pC_Content";
            this.pC_Content.Size = new System.Drawing.Size(500, 251);
            this.pC_Content.TabIndex = 83;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(0, 158);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(500, 5);
            this.labelControl3.TabIndex = 84;
            // 
            // pC_SIDiasSemana
            // 
            this.pC_SIDiasSemana.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_SIDiasSemana.Controls.Add(this.cE_SIDomingo);
            this.pC_SIDiasSemana.Controls.Add(this.cE_SISabado);
            this.pC_SIDiasSemana.Controls.Add(this.cE_SISexta);
            this.pC_SIDiasSemana.Controls.Add(this.cE_SIQuinta);
            this.pC_SIDiasSemana.Controls.Add(this.cE_SIQuarta);
            this.pC_SIDiasSemana.Controls.Add(this.cE_SITerca);
            this.pC_SIDiasSemana.Controls.Add(this.cE_SISegunda);
            this.pC_SIDiasSemana.Controls.Add(this.labelControl5);
            this.pC_SIDiasSemana.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_SIDiasSemana.Location = new System.Drawing.Point(0, 130);
            this.pC_SIDiasSemana.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pC_SIDiasSemana.Name = "pC_SIDiasSemana";
            this.pC_SIDiasSemana.Size = new System.Drawing.Size(500, 28);
            this.pC_SIDiasSemana.TabIndex = 83;
            this.pC_SIDiasSemana.Visible = false;
            // 
            // cE_SIDomingo
            // 
            this.cE_SIDomingo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SIDomingo.Location = new System.Drawing.Point(384, 0);
            this.cE_SIDomingo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SIDomingo.Name = "cE_SIDomingo";
            this.cE_SIDomingo.Properties.Caption = "Domingo";
            this.cE_SIDomingo.Size = new System.Drawing.Size(83, 28);
            this.cE_SIDomingo.TabIndex = 33;
            // 
            // cE_SISabado
            // 
            this.cE_SISabado.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SISabado.Location = new System.Drawing.Point(317, 0);
            this.cE_SISabado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SISabado.Name = "cE_SISabado";
            this.cE_SISabado.Properties.Caption = "Sábado";
            this.cE_SISabado.Size = new System.Drawing.Size(67, 28);
            this.cE_SISabado.TabIndex = 32;
            // 
            // cE_SISexta
            // 
            this.cE_SISexta.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SISexta.Location = new System.Drawing.Point(257, 0);
            this.cE_SISexta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SISexta.Name = "cE_SISexta";
            this.cE_SISexta.Properties.Caption = "Sexta";
            this.cE_SISexta.Size = new System.Drawing.Size(60, 28);
            this.cE_SISexta.TabIndex = 31;
            // 
            // cE_SIQuinta
            // 
            this.cE_SIQuinta.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SIQuinta.Location = new System.Drawing.Point(200, 0);
            this.cE_SIQuinta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SIQuinta.Name = "cE_SIQuinta";
            this.cE_SIQuinta.Properties.Caption = "Quinta";
            this.cE_SIQuinta.Size = new System.Drawing.Size(57, 28);
            this.cE_SIQuinta.TabIndex = 30;
            // 
            // cE_SIQuarta
            // 
            this.cE_SIQuarta.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SIQuarta.Location = new System.Drawing.Point(137, 0);
            this.cE_SIQuarta.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SIQuarta.Name = "cE_SIQuarta";
            this.cE_SIQuarta.Properties.Caption = "Quarta";
            this.cE_SIQuarta.Size = new System.Drawing.Size(63, 28);
            this.cE_SIQuarta.TabIndex = 29;
            // 
            // cE_SITerca
            // 
            this.cE_SITerca.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SITerca.Location = new System.Drawing.Point(75, 0);
            this.cE_SITerca.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SITerca.Name = "cE_SITerca";
            this.cE_SITerca.Properties.Caption = "Terça";
            this.cE_SITerca.Size = new System.Drawing.Size(62, 28);
            this.cE_SITerca.TabIndex = 28;
            // 
            // cE_SISegunda
            // 
            this.cE_SISegunda.Dock = System.Windows.Forms.DockStyle.Left;
            this.cE_SISegunda.Location = new System.Drawing.Point(5, 0);
            this.cE_SISegunda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cE_SISegunda.Name = "cE_SISegunda";
            this.cE_SISegunda.Properties.Caption = "Segunda";
            this.cE_SISegunda.Size = new System.Drawing.Size(70, 28);
            this.cE_SISegunda.TabIndex = 27;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl5.Location = new System.Drawing.Point(0, 0);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(5, 28);
            this.labelControl5.TabIndex = 34;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 125);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(500, 5);
            this.labelControl2.TabIndex = 34;
            // 
            // pC_SIIntRegular
            // 
            this.pC_SIIntRegular.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_SIIntRegular.Controls.Add(this.cBE_SIIntRegular);
            this.pC_SIIntRegular.Controls.Add(this.tE_SIIntRegularDisabled);
            this.pC_SIIntRegular.Controls.Add(this.lC_SIEm);
            this.pC_SIIntRegular.Controls.Add(this.tE_SIIntRegular);
            this.pC_SIIntRegular.Controls.Add(this.labelControl4);
            this.pC_SIIntRegular.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_SIIntRegular.Location = new System.Drawing.Point(0, 105);
            this.pC_SIIntRegular.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pC_SIIntRegular.Name = "pC_SIIntRegular";
            this.pC_SIIntRegular.Size = new System.Drawing.Size(500, 20);
            this.pC_SIIntRegular.TabIndex = 82;
            this.pC_SIIntRegular.Visible = false;
            // 
            // cBE_SIIntRegular
            // 
            this.cBE_SIIntRegular.Dock = System.Windows.Forms.DockStyle.Left;
            this.cBE_SIIntRegular.Location = new System.Drawing.Point(149, 0);
            this.cBE_SIIntRegular.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cBE_SIIntRegular.Name = "cBE_SIIntRegular";
            this.cBE_SIIntRegular.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBE_SIIntRegular.Properties.Items.AddRange(new object[] {
            "Horas",
            "Dias",
            "Semanas",
            "Meses"});
            this.cBE_SIIntRegular.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cBE_SIIntRegular.Size = new System.Drawing.Size(133, 20);
            this.cBE_SIIntRegular.TabIndex = 13;
            // 
            // tE_SIIntRegularDisabled
            // 
            this.tE_SIIntRegularDisabled.Dock = System.Windows.Forms.DockStyle.Left;
            this.tE_SIIntRegularDisabled.Enabled = false;
            this.tE_SIIntRegularDisabled.Location = new System.Drawing.Point(92, 0);
            this.tE_SIIntRegularDisabled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tE_SIIntRegularDisabled.Name = "tE_SIIntRegularDisabled";
            this.tE_SIIntRegularDisabled.Size = new System.Drawing.Size(57, 20);
            this.tE_SIIntRegularDisabled.TabIndex = 12;
            // 
            // lC_SIEm
            // 
            this.lC_SIEm.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lC_SIEm.Appearance.Options.UseFont = true;
            this.lC_SIEm.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_SIEm.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_SIEm.Location = new System.Drawing.Point(62, 0);
            this.lC_SIEm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lC_SIEm.Name = "lC_SIEm";
            this.lC_SIEm.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lC_SIEm.Size = new System.Drawing.Size(30, 20);
            this.lC_SIEm.TabIndex = 11;
            this.lC_SIEm.Text = "em";
            // 
            // tE_SIIntRegular
            // 
            this.tE_SIIntRegular.Dock = System.Windows.Forms.DockStyle.Left;
            this.tE_SIIntRegular.Location = new System.Drawing.Point(5, 0);
            this.tE_SIIntRegular.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tE_SIIntRegular.Name = "tE_SIIntRegular";
            this.tE_SIIntRegular.Size = new System.Drawing.Size(57, 20);
            this.tE_SIIntRegular.TabIndex = 10;
            this.tE_SIIntRegular.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.tE_IntRegular_EditValueChanging);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl4.Location = new System.Drawing.Point(0, 0);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 20);
            this.labelControl4.TabIndex = 26;
            // 
            // pC_SIHorario
            // 
            this.pC_SIHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_SIHorario.Controls.Add(this.pC_ContentSiHorario);
            this.pC_SIHorario.Controls.Add(this.rG_SIHorario);
            this.pC_SIHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_SIHorario.Location = new System.Drawing.Point(0, 49);
            this.pC_SIHorario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pC_SIHorario.Name = "pC_SIHorario";
            this.pC_SIHorario.Size = new System.Drawing.Size(500, 56);
            this.pC_SIHorario.TabIndex = 81;
            // 
            // pC_ContentSiHorario
            // 
            this.pC_ContentSiHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_ContentSiHorario.Controls.Add(this.cCBE_SIRefeicao);
            this.pC_ContentSiHorario.Controls.Add(this.lC_EmptySIHorario);
            this.pC_ContentSiHorario.Controls.Add(this.cCBE_SIADia);
            this.pC_ContentSiHorario.Controls.Add(this.labelControl1);
            this.pC_ContentSiHorario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_ContentSiHorario.Location = new System.Drawing.Point(117, 0);
            this.pC_ContentSiHorario.Name = "pC_ContentSiHorario";
            this.pC_ContentSiHorario.Size = new System.Drawing.Size(383, 56);
            this.pC_ContentSiHorario.TabIndex = 25;
            // 
            // cCBE_SIRefeicao
            // 
            this.cCBE_SIRefeicao.Dock = System.Windows.Forms.DockStyle.Top;
            this.cCBE_SIRefeicao.EditValue = "";
            this.cCBE_SIRefeicao.Enabled = false;
            this.cCBE_SIRefeicao.Location = new System.Drawing.Point(0, 30);
            this.cCBE_SIRefeicao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cCBE_SIRefeicao.Name = "cCBE_SIRefeicao";
            this.cCBE_SIRefeicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cCBE_SIRefeicao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Antes do Pequeno-Almoço"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ao Pequeno-Almoço"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Depois do Pequeno-Almoço"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Antes do Almoço"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ao Almoço"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Depois do Almoço"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Antes do Jantar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ao Jantar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Depois do Jantar")});
            this.cCBE_SIRefeicao.Properties.PopupSizeable = false;
            this.cCBE_SIRefeicao.Properties.SelectAllItemVisible = false;
            this.cCBE_SIRefeicao.Properties.ShowButtons = false;
            this.cCBE_SIRefeicao.Properties.ShowPopupCloseButton = false;
            this.cCBE_SIRefeicao.Size = new System.Drawing.Size(383, 20);
            this.cCBE_SIRefeicao.TabIndex = 24;
            // 
            // lC_EmptySIHorario
            // 
            this.lC_EmptySIHorario.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_EmptySIHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.lC_EmptySIHorario.Location = new System.Drawing.Point(0, 25);
            this.lC_EmptySIHorario.Name = "lC_EmptySIHorario";
            this.lC_EmptySIHorario.Size = new System.Drawing.Size(383, 5);
            this.lC_EmptySIHorario.TabIndex = 25;
            // 
            // cCBE_SIADia
            // 
            this.cCBE_SIADia.Dock = System.Windows.Forms.DockStyle.Top;
            this.cCBE_SIADia.EditValue = "";
            this.cCBE_SIADia.Location = new System.Drawing.Point(0, 5);
            this.cCBE_SIADia.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cCBE_SIADia.Name = "cCBE_SIADia";
            this.cCBE_SIADia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cCBE_SIADia.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ao Acordar"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "De Manhã"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "À Tarde"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "À Noite"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(null, "Ao Deitar")});
            this.cCBE_SIADia.Properties.PopupSizeable = false;
            this.cCBE_SIADia.Properties.SelectAllItemVisible = false;
            this.cCBE_SIADia.Properties.ShowButtons = false;
            this.cCBE_SIADia.Properties.ShowPopupCloseButton = false;
            this.cCBE_SIADia.Size = new System.Drawing.Size(383, 20);
            this.cCBE_SIADia.TabIndex = 23;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(383, 5);
            this.labelControl1.TabIndex = 26;
            // 
            // rG_SIHorario
            // 
            this.rG_SIHorario.Dock = System.Windows.Forms.DockStyle.Left;
            this.rG_SIHorario.Location = new System.Drawing.Point(0, 0);
            this.rG_SIHorario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rG_SIHorario.Name = "rG_SIHorario";
            this.rG_SIHorario.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rG_SIHorario.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rG_SIHorario.Properties.Appearance.Options.UseBackColor = true;
            this.rG_SIHorario.Properties.Appearance.Options.UseFont = true;
            this.rG_SIHorario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rG_SIHorario.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Altura do Dia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Refeição")});
            this.rG_SIHorario.Size = new System.Drawing.Size(117, 56);
            this.rG_SIHorario.TabIndex = 22;
            this.rG_SIHorario.SelectedIndexChanged += new System.EventHandler(this.rG_Horario_SelectedIndexChanged);
            // 
            // rG_SITipoIntervalo
            // 
            this.rG_SITipoIntervalo.Dock = System.Windows.Forms.DockStyle.Top;
            this.rG_SITipoIntervalo.Location = new System.Drawing.Point(0, 20);
            this.rG_SITipoIntervalo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rG_SITipoIntervalo.Name = "rG_SITipoIntervalo";
            this.rG_SITipoIntervalo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rG_SITipoIntervalo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rG_SITipoIntervalo.Properties.Appearance.Options.UseBackColor = true;
            this.rG_SITipoIntervalo.Properties.Appearance.Options.UseFont = true;
            this.rG_SITipoIntervalo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rG_SITipoIntervalo.Properties.Columns = 3;
            this.rG_SITipoIntervalo.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rG_SITipoIntervalo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Todos os Dias"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Intervalo Regular"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Intervalo Irregular")});
            this.rG_SITipoIntervalo.Size = new System.Drawing.Size(500, 29);
            this.rG_SITipoIntervalo.TabIndex = 73;
            this.rG_SITipoIntervalo.SelectedIndexChanged += new System.EventHandler(this.rG_TipoIntervalo_SelectedIndexChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(0, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(500, 20);
            this.labelControl8.TabIndex = 85;
            this.labelControl8.Text = "Intervalo";
            // 
            // pC_Header
            // 
            this.pC_Header.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Header.Controls.Add(this.panelControl1);
            this.pC_Header.Controls.Add(this.labelControl7);
            this.pC_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_Header.Location = new System.Drawing.Point(0, 0);
            this.pC_Header.Name = "pC_Header";
            this.pC_Header.Size = new System.Drawing.Size(500, 40);
            this.pC_Header.TabIndex = 82;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cbE_SIDuracao);
            this.panelControl1.Controls.Add(this.tE_SIDuracao);
            this.panelControl1.Controls.Add(this.lC_SIDuracao);
            this.panelControl1.Controls.Add(this.cbE_SIDose);
            this.panelControl1.Controls.Add(this.lC_SIDose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 20);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 20);
            this.panelControl1.TabIndex = 83;
            // 
            // cbE_SIDuracao
            // 
            this.cbE_SIDuracao.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbE_SIDuracao.Location = new System.Drawing.Point(230, 0);
            this.cbE_SIDuracao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbE_SIDuracao.Name = "cbE_SIDuracao";
            this.cbE_SIDuracao.Properties.AutoHeight = false;
            this.cbE_SIDuracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbE_SIDuracao.Properties.Items.AddRange(new object[] {
            "Doses",
            "Horas",
            "Dias",
            "Semanas",
            "Meses",
            "Indefinido"});
            this.cbE_SIDuracao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbE_SIDuracao.Size = new System.Drawing.Size(119, 20);
            this.cbE_SIDuracao.TabIndex = 75;
            this.cbE_SIDuracao.SelectedIndexChanged += new System.EventHandler(this.cBE_Duracao_SelectedIndexChanged);
            // 
            // tE_SIDuracao
            // 
            this.tE_SIDuracao.Dock = System.Windows.Forms.DockStyle.Left;
            this.tE_SIDuracao.Location = new System.Drawing.Point(183, 0);
            this.tE_SIDuracao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tE_SIDuracao.Name = "tE_SIDuracao";
            this.tE_SIDuracao.Properties.AutoHeight = false;
            this.tE_SIDuracao.Size = new System.Drawing.Size(47, 20);
            this.tE_SIDuracao.TabIndex = 74;
            // 
            // lC_SIDuracao
            // 
            this.lC_SIDuracao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lC_SIDuracao.Appearance.Options.UseFont = true;
            this.lC_SIDuracao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_SIDuracao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_SIDuracao.Location = new System.Drawing.Point(123, 0);
            this.lC_SIDuracao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lC_SIDuracao.Name = "lC_SIDuracao";
            this.lC_SIDuracao.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lC_SIDuracao.Size = new System.Drawing.Size(60, 20);
            this.lC_SIDuracao.TabIndex = 77;
            this.lC_SIDuracao.Text = "Durante";
            // 
            // cbE_SIDose
            // 
            this.cbE_SIDose.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbE_SIDose.Location = new System.Drawing.Point(43, 0);
            this.cbE_SIDose.Name = "cbE_SIDose";
            this.cbE_SIDose.Properties.AutoHeight = false;
            this.cbE_SIDose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbE_SIDose.Properties.Items.AddRange(new object[] {
            "1/2",
            "1",
            "1 + 1/2",
            "2",
            "2 + 1/2",
            "3",
            "3 + 1/2",
            "4",
            "4 + 1/2",
            "5",
            "5 + 1/2",
            "6",
            "6 + 1/2",
            "7",
            "7 + 1/2",
            "8",
            "8 + 1/2",
            "9",
            "9 + 1/2",
            "10"});
            this.cbE_SIDose.Size = new System.Drawing.Size(80, 20);
            this.cbE_SIDose.TabIndex = 81;
            // 
            // lC_SIDose
            // 
            this.lC_SIDose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lC_SIDose.Appearance.Options.UseFont = true;
            this.lC_SIDose.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_SIDose.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_SIDose.Location = new System.Drawing.Point(0, 0);
            this.lC_SIDose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lC_SIDose.Name = "lC_SIDose";
            this.lC_SIDose.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lC_SIDose.Size = new System.Drawing.Size(43, 20);
            this.lC_SIDose.TabIndex = 76;
            this.lC_SIDose.Text = "Dose";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(0, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(500, 20);
            this.labelControl7.TabIndex = 82;
            this.labelControl7.Text = "Dose e Duração";
            // 
            // rG_TipoIntercalar
            // 
            this.rG_TipoIntercalar.Dock = System.Windows.Forms.DockStyle.Top;
            this.rG_TipoIntercalar.Location = new System.Drawing.Point(0, 20);
            this.rG_TipoIntercalar.Name = "rG_TipoIntercalar";
            this.rG_TipoIntercalar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rG_TipoIntercalar.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rG_TipoIntercalar.Properties.Appearance.Options.UseBackColor = true;
            this.rG_TipoIntercalar.Properties.Appearance.Options.UseFont = true;
            this.rG_TipoIntercalar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rG_TipoIntercalar.Properties.Columns = 2;
            this.rG_TipoIntercalar.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rG_TipoIntercalar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sem Intercalar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "A Intercalar")});
            this.rG_TipoIntercalar.Size = new System.Drawing.Size(500, 29);
            this.rG_TipoIntercalar.TabIndex = 74;
            this.rG_TipoIntercalar.SelectedIndexChanged += new System.EventHandler(this.rG_TipoIntercalar_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(0, 0);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(500, 20);
            this.labelControl6.TabIndex = 75;
            this.labelControl6.Text = "Tipo";
            // 
            // gC_PatientMedicamentosIntercalar
            // 
            this.gC_PatientMedicamentosIntercalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_PatientMedicamentosIntercalar.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gC_PatientMedicamentosIntercalar.Location = new System.Drawing.Point(0, 163);
            this.gC_PatientMedicamentosIntercalar.MainView = this.gV_PatientMedicamentosIntercalar;
            this.gC_PatientMedicamentosIntercalar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gC_PatientMedicamentosIntercalar.Name = "gC_PatientMedicamentosIntercalar";
            this.gC_PatientMedicamentosIntercalar.Size = new System.Drawing.Size(500, 88);
            this.gC_PatientMedicamentosIntercalar.TabIndex = 84;
            this.gC_PatientMedicamentosIntercalar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gV_PatientMedicamentosIntercalar});
            this.gC_PatientMedicamentosIntercalar.Visible = false;
            // 
            // gV_PatientMedicamentosIntercalar
            // 
            this.gV_PatientMedicamentosIntercalar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_MedicamentoCNPEM,
            this.gridColumn_MedicamentoNumRegisto,
            this.gridColumn_MedicamentoDescription,
            this.gridColumn_ID});
            this.gV_PatientMedicamentosIntercalar.DetailHeight = 431;
            this.gV_PatientMedicamentosIntercalar.GridControl = this.gC_PatientMedicamentosIntercalar;
            this.gV_PatientMedicamentosIntercalar.Name = "gV_PatientMedicamentosIntercalar";
            this.gV_PatientMedicamentosIntercalar.OptionsBehavior.Editable = false;
            this.gV_PatientMedicamentosIntercalar.OptionsBehavior.ReadOnly = true;
            this.gV_PatientMedicamentosIntercalar.OptionsCustomization.AllowColumnMoving = false;
            this.gV_PatientMedicamentosIntercalar.OptionsCustomization.AllowColumnResizing = false;
            this.gV_PatientMedicamentosIntercalar.OptionsCustomization.AllowFilter = false;
            this.gV_PatientMedicamentosIntercalar.OptionsCustomization.AllowGroup = false;
            this.gV_PatientMedicamentosIntercalar.OptionsCustomization.AllowSort = false;
            this.gV_PatientMedicamentosIntercalar.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gV_PatientMedicamentosIntercalar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gV_PatientMedicamentosIntercalar.OptionsSelection.MultiSelect = true;
            this.gV_PatientMedicamentosIntercalar.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gV_PatientMedicamentosIntercalar.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gV_PatientMedicamentosIntercalar.OptionsView.ShowGroupPanel = false;
            this.gV_PatientMedicamentosIntercalar.OptionsView.ShowIndicator = false;
            // 
            // gridColumn_MedicamentoNumRegisto
            // 
            this.gridColumn_MedicamentoNumRegisto.Caption = "Nº Registo";
            this.gridColumn_MedicamentoNumRegisto.FieldName = "MedNumRegisto";
            this.gridColumn_MedicamentoNumRegisto.Name = "gridColumn_MedicamentoNumRegisto";
            this.gridColumn_MedicamentoNumRegisto.OptionsColumn.FixedWidth = true;
            this.gridColumn_MedicamentoNumRegisto.Visible = true;
            this.gridColumn_MedicamentoNumRegisto.VisibleIndex = 2;
            this.gridColumn_MedicamentoNumRegisto.Width = 65;
            // 
            // gridColumn_MedicamentoDescription
            // 
            this.gridColumn_MedicamentoDescription.Caption = "Medicamento";
            this.gridColumn_MedicamentoDescription.FieldName = "Embalagem";
            this.gridColumn_MedicamentoDescription.Name = "gridColumn_MedicamentoDescription";
            this.gridColumn_MedicamentoDescription.Visible = true;
            this.gridColumn_MedicamentoDescription.VisibleIndex = 3;
            this.gridColumn_MedicamentoDescription.Width = 368;
            // 
            // gridColumn_ID
            // 
            this.gridColumn_ID.Caption = "ID";
            this.gridColumn_ID.FieldName = "ID";
            this.gridColumn_ID.Name = "gridColumn_ID";
            // 
            // gridColumn_MedicamentoCNPEM
            // 
            this.gridColumn_MedicamentoCNPEM.Caption = "CNPEM";
            this.gridColumn_MedicamentoCNPEM.FieldName = "CNPEM";
            this.gridColumn_MedicamentoCNPEM.Name = "gridColumn_MedicamentoCNPEM";
            this.gridColumn_MedicamentoCNPEM.OptionsColumn.FixedWidth = true;
            this.gridColumn_MedicamentoCNPEM.Visible = true;
            this.gridColumn_MedicamentoCNPEM.VisibleIndex = 1;
            this.gridColumn_MedicamentoCNPEM.Width = 65;
            // 
            // XtraPatientMedicamentosRecorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gC_SIntercalar);
            this.Controls.Add(this.rG_TipoIntercalar);
            this.Controls.Add(this.labelControl6);
            this.Name = "XtraPatientMedicamentosRecorrencia";
            this.Size = new System.Drawing.Size(500, 340);
            this.Load += new System.EventHandler(this.XtraPatientMedicamentosRecorrencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gC_SIntercalar)).EndInit();
            this.gC_SIntercalar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Content)).EndInit();
            this.pC_Content.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_SIDiasSemana)).EndInit();
            this.pC_SIDiasSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cE_SIDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SISabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SISexta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SIQuinta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SIQuarta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SITerca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cE_SISegunda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SIIntRegular)).EndInit();
            this.pC_SIIntRegular.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cBE_SIIntRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_SIIntRegularDisabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_SIIntRegular.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SIHorario)).EndInit();
            this.pC_SIHorario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_ContentSiHorario)).EndInit();
            this.pC_ContentSiHorario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cCBE_SIRefeicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cCBE_SIADia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rG_SIHorario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rG_SITipoIntervalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Header)).EndInit();
            this.pC_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbE_SIDuracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tE_SIDuracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbE_SIDose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rG_TipoIntercalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_PatientMedicamentosIntercalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gV_PatientMedicamentosIntercalar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.RadioGroup rG_TipoIntercalar;
        private DevExpress.XtraEditors.GroupControl gC_SIntercalar;
        private DevExpress.XtraEditors.ComboBoxEdit cbE_SIDose;
        private DevExpress.XtraEditors.LabelControl lC_SIDose;
        private DevExpress.XtraEditors.LabelControl lC_SIDuracao;
        private DevExpress.XtraEditors.RadioGroup rG_SITipoIntervalo;
        private DevExpress.XtraEditors.ComboBoxEdit cbE_SIDuracao;
        private DevExpress.XtraEditors.TextEdit tE_SIDuracao;
        private DevExpress.XtraEditors.PanelControl pC_Content;
        private DevExpress.XtraEditors.PanelControl pC_SIIntRegular;
        private DevExpress.XtraEditors.TextEdit tE_SIIntRegular;
        private DevExpress.XtraEditors.ComboBoxEdit cBE_SIIntRegular;
        private DevExpress.XtraEditors.LabelControl lC_SIEm;
        private DevExpress.XtraEditors.TextEdit tE_SIIntRegularDisabled;
        private DevExpress.XtraEditors.PanelControl pC_SIHorario;
        private DevExpress.XtraEditors.RadioGroup rG_SIHorario;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cCBE_SIADia;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cCBE_SIRefeicao;
        private DevExpress.XtraEditors.PanelControl pC_SIDiasSemana;
        private DevExpress.XtraEditors.CheckEdit cE_SIQuarta;
        private DevExpress.XtraEditors.CheckEdit cE_SIDomingo;
        private DevExpress.XtraEditors.CheckEdit cE_SISegunda;
        private DevExpress.XtraEditors.CheckEdit cE_SISabado;
        private DevExpress.XtraEditors.CheckEdit cE_SITerca;
        private DevExpress.XtraEditors.CheckEdit cE_SISexta;
        private DevExpress.XtraEditors.CheckEdit cE_SIQuinta;
        private DevExpress.XtraEditors.PanelControl pC_Header;
        private DevExpress.XtraEditors.PanelControl pC_ContentSiHorario;
        private DevExpress.XtraEditors.LabelControl lC_EmptySIHorario;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGrid.GridControl gC_PatientMedicamentosIntercalar;
        private DevExpress.XtraGrid.Views.Grid.GridView gV_PatientMedicamentosIntercalar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MedicamentoNumRegisto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MedicamentoDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_MedicamentoCNPEM;
    }
}
