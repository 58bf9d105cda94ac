namespace Dordebex.Controls
{
    partial class xFormMedicamentoViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pC_Header = new DevExpress.XtraEditors.PanelControl();
            this.gC_Medicamento = new DevExpress.XtraEditors.GroupControl();
            this.pC_HeaderThirdRow = new DevExpress.XtraEditors.PanelControl();
            this.pC_Estado = new DevExpress.XtraEditors.PanelControl();
            this.lUE_MedicamentoStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.lC_EstadoTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_Registado = new DevExpress.XtraEditors.PanelControl();
            this.lC_Registado = new DevExpress.XtraEditors.LabelControl();
            this.lC_RegistadoTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_HeaderSecondRow = new DevExpress.XtraEditors.PanelControl();
            this.pC_NRegisto = new DevExpress.XtraEditors.PanelControl();
            this.lC_NRegisto = new DevExpress.XtraEditors.LabelControl();
            this.lC_NRegistoTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_CNPEM = new DevExpress.XtraEditors.PanelControl();
            this.lC_CNPEM = new DevExpress.XtraEditors.LabelControl();
            this.lC_CNPEMTitle = new DevExpress.XtraEditors.LabelControl();
            this.lC_Medicamento = new DevExpress.XtraEditors.LabelControl();
            this.pE_Medicamento = new DevExpress.XtraEditors.PictureEdit();
            this.gC_Posologia = new DevExpress.XtraEditors.GroupControl();
            this.rTB_Posologia = new System.Windows.Forms.RichTextBox();
            this.gC_Motivo = new DevExpress.XtraEditors.GroupControl();
            this.rTB_Motivo = new System.Windows.Forms.RichTextBox();
            this.gC_OutrasInformacoes = new DevExpress.XtraEditors.GroupControl();
            this.pC_Information4 = new DevExpress.XtraEditors.PanelControl();
            this.pC_Excecao = new DevExpress.XtraEditors.PanelControl();
            this.lC_Excecao = new DevExpress.XtraEditors.LabelControl();
            this.lC_ExcecaoTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_Information3 = new DevExpress.XtraEditors.PanelControl();
            this.pC_Diploma = new DevExpress.XtraEditors.PanelControl();
            this.lC_Diploma = new DevExpress.XtraEditors.LabelControl();
            this.lC_DiplomaTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_Information2 = new DevExpress.XtraEditors.PanelControl();
            this.pC_SubstanciaAtiva = new DevExpress.XtraEditors.PanelControl();
            this.lC_SubstanciaAtiva = new DevExpress.XtraEditors.LabelControl();
            this.lC_SubstanciaAtivaTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_FormaFarmaceutica = new DevExpress.XtraEditors.PanelControl();
            this.lC_FormaFarmaceutica = new DevExpress.XtraEditors.LabelControl();
            this.lC_FormaFarmaceuticaTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_Information1 = new DevExpress.XtraEditors.PanelControl();
            this.pC_Generico = new DevExpress.XtraEditors.PanelControl();
            this.lC_Generico = new DevExpress.XtraEditors.LabelControl();
            this.lC_GenericoTitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_DCI = new DevExpress.XtraEditors.PanelControl();
            this.lC_DCI = new DevExpress.XtraEditors.LabelControl();
            this.lC_DCITitle = new DevExpress.XtraEditors.LabelControl();
            this.pC_Dosagem = new DevExpress.XtraEditors.PanelControl();
            this.lC_Dosagem = new DevExpress.XtraEditors.LabelControl();
            this.lC_DosagemTitle = new DevExpress.XtraEditors.LabelControl();
            this.gC_Recorrencia = new DevExpress.XtraEditors.GroupControl();
            this.pC_Footer = new DevExpress.XtraEditors.PanelControl();
            this.bE_Footer = new DevExpress.XtraEditors.ButtonEdit();
            this.bgGeral = new System.ComponentModel.BackgroundWorker();
            this.pC_SubFooter = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lC_Responsavel = new DevExpress.XtraEditors.LabelControl();
            this.lC_ResponsavelTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Header)).BeginInit();
            this.pC_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Medicamento)).BeginInit();
            this.gC_Medicamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_HeaderThirdRow)).BeginInit();
            this.pC_HeaderThirdRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Estado)).BeginInit();
            this.pC_Estado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_MedicamentoStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Registado)).BeginInit();
            this.pC_Registado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_HeaderSecondRow)).BeginInit();
            this.pC_HeaderSecondRow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_NRegisto)).BeginInit();
            this.pC_NRegisto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_CNPEM)).BeginInit();
            this.pC_CNPEM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pE_Medicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Posologia)).BeginInit();
            this.gC_Posologia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Motivo)).BeginInit();
            this.gC_Motivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_OutrasInformacoes)).BeginInit();
            this.gC_OutrasInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information4)).BeginInit();
            this.pC_Information4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Excecao)).BeginInit();
            this.pC_Excecao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information3)).BeginInit();
            this.pC_Information3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Diploma)).BeginInit();
            this.pC_Diploma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information2)).BeginInit();
            this.pC_Information2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SubstanciaAtiva)).BeginInit();
            this.pC_SubstanciaAtiva.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_FormaFarmaceutica)).BeginInit();
            this.pC_FormaFarmaceutica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information1)).BeginInit();
            this.pC_Information1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Generico)).BeginInit();
            this.pC_Generico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_DCI)).BeginInit();
            this.pC_DCI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Dosagem)).BeginInit();
            this.pC_Dosagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Recorrencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Footer)).BeginInit();
            this.pC_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bE_Footer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SubFooter)).BeginInit();
            this.pC_SubFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pC_Header
            // 
            this.pC_Header.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Header.Controls.Add(this.gC_Medicamento);
            this.pC_Header.Controls.Add(this.pE_Medicamento);
            this.pC_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_Header.Location = new System.Drawing.Point(2, 2);
            this.pC_Header.Name = "pC_Header";
            this.pC_Header.Size = new System.Drawing.Size(576, 98);
            this.pC_Header.TabIndex = 0;
            // 
            // gC_Medicamento
            // 
            this.gC_Medicamento.Controls.Add(this.pC_HeaderThirdRow);
            this.gC_Medicamento.Controls.Add(this.pC_HeaderSecondRow);
            this.gC_Medicamento.Controls.Add(this.lC_Medicamento);
            this.gC_Medicamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_Medicamento.Location = new System.Drawing.Point(100, 0);
            this.gC_Medicamento.Name = "gC_Medicamento";
            this.gC_Medicamento.Size = new System.Drawing.Size(476, 98);
            this.gC_Medicamento.TabIndex = 1;
            this.gC_Medicamento.Text = "Medicamento";
            // 
            // pC_HeaderThirdRow
            // 
            this.pC_HeaderThirdRow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_HeaderThirdRow.Controls.Add(this.pC_Estado);
            this.pC_HeaderThirdRow.Controls.Add(this.pC_Registado);
            this.pC_HeaderThirdRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_HeaderThirdRow.Location = new System.Drawing.Point(2, 67);
            this.pC_HeaderThirdRow.Name = "pC_HeaderThirdRow";
            this.pC_HeaderThirdRow.Size = new System.Drawing.Size(472, 29);
            this.pC_HeaderThirdRow.TabIndex = 2;
            // 
            // pC_Estado
            // 
            this.pC_Estado.Controls.Add(this.lUE_MedicamentoStatus);
            this.pC_Estado.Controls.Add(this.lC_EstadoTitle);
            this.pC_Estado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_Estado.Location = new System.Drawing.Point(232, 0);
            this.pC_Estado.Name = "pC_Estado";
            this.pC_Estado.Size = new System.Drawing.Size(240, 29);
            this.pC_Estado.TabIndex = 2;
            // 
            // lUE_MedicamentoStatus
            // 
            this.lUE_MedicamentoStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lUE_MedicamentoStatus.Location = new System.Drawing.Point(85, 2);
            this.lUE_MedicamentoStatus.Name = "lUE_MedicamentoStatus";
            this.lUE_MedicamentoStatus.Properties.AutoHeight = false;
            this.lUE_MedicamentoStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_MedicamentoStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Cód.", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Estado")});
            this.lUE_MedicamentoStatus.Properties.DisplayMember = "Value";
            this.lUE_MedicamentoStatus.Properties.NullText = "Sem Estado";
            this.lUE_MedicamentoStatus.Properties.ReadOnly = true;
            this.lUE_MedicamentoStatus.Properties.ValueMember = "ID";
            this.lUE_MedicamentoStatus.Size = new System.Drawing.Size(153, 25);
            this.lUE_MedicamentoStatus.TabIndex = 3;
            // 
            // lC_EstadoTitle
            // 
            this.lC_EstadoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_EstadoTitle.Appearance.Options.UseFont = true;
            this.lC_EstadoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_EstadoTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_EstadoTitle.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lC_EstadoTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_EstadoTitle.Name = "lC_EstadoTitle";
            this.lC_EstadoTitle.Size = new System.Drawing.Size(83, 25);
            this.lC_EstadoTitle.TabIndex = 2;
            this.lC_EstadoTitle.Text = "Estado";
            // 
            // pC_Registado
            // 
            this.pC_Registado.Controls.Add(this.lC_Registado);
            this.pC_Registado.Controls.Add(this.lC_RegistadoTitle);
            this.pC_Registado.Dock = System.Windows.Forms.DockStyle.Left;
            this.pC_Registado.Location = new System.Drawing.Point(0, 0);
            this.pC_Registado.Name = "pC_Registado";
            this.pC_Registado.Size = new System.Drawing.Size(232, 29);
            this.pC_Registado.TabIndex = 1;
            // 
            // lC_Registado
            // 
            this.lC_Registado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Registado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_Registado.Location = new System.Drawing.Point(85, 2);
            this.lC_Registado.Name = "lC_Registado";
            this.lC_Registado.Size = new System.Drawing.Size(145, 25);
            this.lC_Registado.TabIndex = 3;
            this.lC_Registado.Text = "145123";
            // 
            // lC_RegistadoTitle
            // 
            this.lC_RegistadoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_RegistadoTitle.Appearance.Options.UseFont = true;
            this.lC_RegistadoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_RegistadoTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_RegistadoTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_RegistadoTitle.Name = "lC_RegistadoTitle";
            this.lC_RegistadoTitle.Size = new System.Drawing.Size(83, 25);
            this.lC_RegistadoTitle.TabIndex = 2;
            this.lC_RegistadoTitle.Text = "Registado";
            // 
            // pC_HeaderSecondRow
            // 
            this.pC_HeaderSecondRow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_HeaderSecondRow.Controls.Add(this.pC_NRegisto);
            this.pC_HeaderSecondRow.Controls.Add(this.pC_CNPEM);
            this.pC_HeaderSecondRow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_HeaderSecondRow.Location = new System.Drawing.Point(2, 43);
            this.pC_HeaderSecondRow.Name = "pC_HeaderSecondRow";
            this.pC_HeaderSecondRow.Size = new System.Drawing.Size(472, 24);
            this.pC_HeaderSecondRow.TabIndex = 1;
            // 
            // pC_NRegisto
            // 
            this.pC_NRegisto.Controls.Add(this.lC_NRegisto);
            this.pC_NRegisto.Controls.Add(this.lC_NRegistoTitle);
            this.pC_NRegisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_NRegisto.Location = new System.Drawing.Point(232, 0);
            this.pC_NRegisto.Name = "pC_NRegisto";
            this.pC_NRegisto.Size = new System.Drawing.Size(240, 24);
            this.pC_NRegisto.TabIndex = 1;
            // 
            // lC_NRegisto
            // 
            this.lC_NRegisto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_NRegisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_NRegisto.Location = new System.Drawing.Point(85, 2);
            this.lC_NRegisto.Name = "lC_NRegisto";
            this.lC_NRegisto.Size = new System.Drawing.Size(153, 20);
            this.lC_NRegisto.TabIndex = 3;
            this.lC_NRegisto.Text = "145123";
            // 
            // lC_NRegistoTitle
            // 
            this.lC_NRegistoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_NRegistoTitle.Appearance.Options.UseFont = true;
            this.lC_NRegistoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_NRegistoTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_NRegistoTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_NRegistoTitle.Name = "lC_NRegistoTitle";
            this.lC_NRegistoTitle.Size = new System.Drawing.Size(83, 20);
            this.lC_NRegistoTitle.TabIndex = 2;
            this.lC_NRegistoTitle.Text = "Nº Registo";
            // 
            // pC_CNPEM
            // 
            this.pC_CNPEM.Controls.Add(this.lC_CNPEM);
            this.pC_CNPEM.Controls.Add(this.lC_CNPEMTitle);
            this.pC_CNPEM.Dock = System.Windows.Forms.DockStyle.Left;
            this.pC_CNPEM.Location = new System.Drawing.Point(0, 0);
            this.pC_CNPEM.Name = "pC_CNPEM";
            this.pC_CNPEM.Size = new System.Drawing.Size(232, 24);
            this.pC_CNPEM.TabIndex = 0;
            // 
            // lC_CNPEM
            // 
            this.lC_CNPEM.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_CNPEM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_CNPEM.Location = new System.Drawing.Point(85, 2);
            this.lC_CNPEM.Name = "lC_CNPEM";
            this.lC_CNPEM.Size = new System.Drawing.Size(145, 20);
            this.lC_CNPEM.TabIndex = 1;
            this.lC_CNPEM.Text = "145123";
            // 
            // lC_CNPEMTitle
            // 
            this.lC_CNPEMTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_CNPEMTitle.Appearance.Options.UseFont = true;
            this.lC_CNPEMTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_CNPEMTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_CNPEMTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_CNPEMTitle.Name = "lC_CNPEMTitle";
            this.lC_CNPEMTitle.Size = new System.Drawing.Size(83, 20);
            this.lC_CNPEMTitle.TabIndex = 0;
            this.lC_CNPEMTitle.Text = "CNPEM";
            // 
            // lC_Medicamento
            // 
            this.lC_Medicamento.Appearance.Options.UseTextOptions = true;
            this.lC_Medicamento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lC_Medicamento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Medicamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lC_Medicamento.Location = new System.Drawing.Point(2, 23);
            this.lC_Medicamento.Name = "lC_Medicamento";
            this.lC_Medicamento.Size = new System.Drawing.Size(472, 20);
            this.lC_Medicamento.TabIndex = 0;
            this.lC_Medicamento.Text = "Nome Medicamento";
            // 
            // pE_Medicamento
            // 
            this.pE_Medicamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.pE_Medicamento.Location = new System.Drawing.Point(0, 0);
            this.pE_Medicamento.Name = "pE_Medicamento";
            this.pE_Medicamento.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pE_Medicamento.Properties.Appearance.Options.UseBackColor = true;
            this.pE_Medicamento.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pE_Medicamento.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pE_Medicamento.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pE_Medicamento.Size = new System.Drawing.Size(100, 98);
            this.pE_Medicamento.TabIndex = 0;
            // 
            // gC_Posologia
            // 
            this.gC_Posologia.Controls.Add(this.rTB_Posologia);
            this.gC_Posologia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_Posologia.Location = new System.Drawing.Point(2, 221);
            this.gC_Posologia.Name = "gC_Posologia";
            this.gC_Posologia.Size = new System.Drawing.Size(576, 73);
            this.gC_Posologia.TabIndex = 1;
            this.gC_Posologia.Text = "Posologia";
            // 
            // rTB_Posologia
            // 
            this.rTB_Posologia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTB_Posologia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rTB_Posologia.Location = new System.Drawing.Point(2, 23);
            this.rTB_Posologia.Name = "rTB_Posologia";
            this.rTB_Posologia.ReadOnly = true;
            this.rTB_Posologia.Size = new System.Drawing.Size(572, 48);
            this.rTB_Posologia.TabIndex = 0;
            this.rTB_Posologia.Text = "";
            // 
            // gC_Motivo
            // 
            this.gC_Motivo.Controls.Add(this.rTB_Motivo);
            this.gC_Motivo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gC_Motivo.Location = new System.Drawing.Point(2, 294);
            this.gC_Motivo.Name = "gC_Motivo";
            this.gC_Motivo.Size = new System.Drawing.Size(576, 49);
            this.gC_Motivo.TabIndex = 2;
            this.gC_Motivo.Text = "Motivo";
            // 
            // rTB_Motivo
            // 
            this.rTB_Motivo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rTB_Motivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rTB_Motivo.Location = new System.Drawing.Point(2, 23);
            this.rTB_Motivo.Name = "rTB_Motivo";
            this.rTB_Motivo.ReadOnly = true;
            this.rTB_Motivo.Size = new System.Drawing.Size(572, 24);
            this.rTB_Motivo.TabIndex = 1;
            this.rTB_Motivo.Text = "";
            // 
            // gC_OutrasInformacoes
            // 
            this.gC_OutrasInformacoes.Controls.Add(this.pC_Information4);
            this.gC_OutrasInformacoes.Controls.Add(this.pC_Information3);
            this.gC_OutrasInformacoes.Controls.Add(this.pC_Information2);
            this.gC_OutrasInformacoes.Controls.Add(this.pC_Information1);
            this.gC_OutrasInformacoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.gC_OutrasInformacoes.Location = new System.Drawing.Point(2, 100);
            this.gC_OutrasInformacoes.Name = "gC_OutrasInformacoes";
            this.gC_OutrasInformacoes.Size = new System.Drawing.Size(576, 121);
            this.gC_OutrasInformacoes.TabIndex = 3;
            this.gC_OutrasInformacoes.Text = "Informações";
            // 
            // pC_Information4
            // 
            this.pC_Information4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Information4.Controls.Add(this.pC_Excecao);
            this.pC_Information4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_Information4.Location = new System.Drawing.Point(2, 95);
            this.pC_Information4.Name = "pC_Information4";
            this.pC_Information4.Size = new System.Drawing.Size(572, 24);
            this.pC_Information4.TabIndex = 5;
            // 
            // pC_Excecao
            // 
            this.pC_Excecao.Controls.Add(this.lC_Excecao);
            this.pC_Excecao.Controls.Add(this.lC_ExcecaoTitle);
            this.pC_Excecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_Excecao.Location = new System.Drawing.Point(0, 0);
            this.pC_Excecao.Name = "pC_Excecao";
            this.pC_Excecao.Size = new System.Drawing.Size(572, 24);
            this.pC_Excecao.TabIndex = 0;
            // 
            // lC_Excecao
            // 
            this.lC_Excecao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Excecao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_Excecao.Location = new System.Drawing.Point(85, 2);
            this.lC_Excecao.Name = "lC_Excecao";
            this.lC_Excecao.Size = new System.Drawing.Size(485, 20);
            this.lC_Excecao.TabIndex = 1;
            this.lC_Excecao.Text = "145123";
            // 
            // lC_ExcecaoTitle
            // 
            this.lC_ExcecaoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_ExcecaoTitle.Appearance.Options.UseFont = true;
            this.lC_ExcecaoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_ExcecaoTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_ExcecaoTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_ExcecaoTitle.Name = "lC_ExcecaoTitle";
            this.lC_ExcecaoTitle.Size = new System.Drawing.Size(83, 20);
            this.lC_ExcecaoTitle.TabIndex = 0;
            this.lC_ExcecaoTitle.Text = "Exceção";
            // 
            // pC_Information3
            // 
            this.pC_Information3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Information3.Controls.Add(this.pC_Diploma);
            this.pC_Information3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_Information3.Location = new System.Drawing.Point(2, 71);
            this.pC_Information3.Name = "pC_Information3";
            this.pC_Information3.Size = new System.Drawing.Size(572, 24);
            this.pC_Information3.TabIndex = 4;
            // 
            // pC_Diploma
            // 
            this.pC_Diploma.Controls.Add(this.lC_Diploma);
            this.pC_Diploma.Controls.Add(this.lC_DiplomaTitle);
            this.pC_Diploma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_Diploma.Location = new System.Drawing.Point(0, 0);
            this.pC_Diploma.Name = "pC_Diploma";
            this.pC_Diploma.Size = new System.Drawing.Size(572, 24);
            this.pC_Diploma.TabIndex = 0;
            // 
            // lC_Diploma
            // 
            this.lC_Diploma.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Diploma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_Diploma.Location = new System.Drawing.Point(85, 2);
            this.lC_Diploma.Name = "lC_Diploma";
            this.lC_Diploma.Size = new System.Drawing.Size(485, 20);
            this.lC_Diploma.TabIndex = 1;
            this.lC_Diploma.Text = "145123";
            // 
            // lC_DiplomaTitle
            // 
            this.lC_DiplomaTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_DiplomaTitle.Appearance.Options.UseFont = true;
            this.lC_DiplomaTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_DiplomaTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_DiplomaTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_DiplomaTitle.Name = "lC_DiplomaTitle";
            this.lC_DiplomaTitle.Size = new System.Drawing.Size(83, 20);
            this.lC_DiplomaTitle.TabIndex = 0;
            this.lC_DiplomaTitle.Text = "Diploma";
            // 
            // pC_Information2
            // 
            this.pC_Information2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Information2.Controls.Add(this.pC_SubstanciaAtiva);
            this.pC_Information2.Controls.Add(this.pC_FormaFarmaceutica);
            this.pC_Information2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_Information2.Location = new System.Drawing.Point(2, 47);
            this.pC_Information2.Name = "pC_Information2";
            this.pC_Information2.Size = new System.Drawing.Size(572, 24);
            this.pC_Information2.TabIndex = 3;
            // 
            // pC_SubstanciaAtiva
            // 
            this.pC_SubstanciaAtiva.Controls.Add(this.lC_SubstanciaAtiva);
            this.pC_SubstanciaAtiva.Controls.Add(this.lC_SubstanciaAtivaTitle);
            this.pC_SubstanciaAtiva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_SubstanciaAtiva.Location = new System.Drawing.Point(282, 0);
            this.pC_SubstanciaAtiva.Name = "pC_SubstanciaAtiva";
            this.pC_SubstanciaAtiva.Size = new System.Drawing.Size(290, 24);
            this.pC_SubstanciaAtiva.TabIndex = 1;
            // 
            // lC_SubstanciaAtiva
            // 
            this.lC_SubstanciaAtiva.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_SubstanciaAtiva.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_SubstanciaAtiva.Location = new System.Drawing.Point(109, 2);
            this.lC_SubstanciaAtiva.Name = "lC_SubstanciaAtiva";
            this.lC_SubstanciaAtiva.Size = new System.Drawing.Size(179, 20);
            this.lC_SubstanciaAtiva.TabIndex = 3;
            this.lC_SubstanciaAtiva.Text = "145123";
            // 
            // lC_SubstanciaAtivaTitle
            // 
            this.lC_SubstanciaAtivaTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_SubstanciaAtivaTitle.Appearance.Options.UseFont = true;
            this.lC_SubstanciaAtivaTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_SubstanciaAtivaTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_SubstanciaAtivaTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_SubstanciaAtivaTitle.Name = "lC_SubstanciaAtivaTitle";
            this.lC_SubstanciaAtivaTitle.Size = new System.Drawing.Size(107, 20);
            this.lC_SubstanciaAtivaTitle.TabIndex = 2;
            this.lC_SubstanciaAtivaTitle.Text = "Substância Ativa";
            // 
            // pC_FormaFarmaceutica
            // 
            this.pC_FormaFarmaceutica.Controls.Add(this.lC_FormaFarmaceutica);
            this.pC_FormaFarmaceutica.Controls.Add(this.lC_FormaFarmaceuticaTitle);
            this.pC_FormaFarmaceutica.Dock = System.Windows.Forms.DockStyle.Left;
            this.pC_FormaFarmaceutica.Location = new System.Drawing.Point(0, 0);
            this.pC_FormaFarmaceutica.Name = "pC_FormaFarmaceutica";
            this.pC_FormaFarmaceutica.Size = new System.Drawing.Size(282, 24);
            this.pC_FormaFarmaceutica.TabIndex = 0;
            // 
            // lC_FormaFarmaceutica
            // 
            this.lC_FormaFarmaceutica.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_FormaFarmaceutica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_FormaFarmaceutica.Location = new System.Drawing.Point(125, 2);
            this.lC_FormaFarmaceutica.Name = "lC_FormaFarmaceutica";
            this.lC_FormaFarmaceutica.Size = new System.Drawing.Size(155, 20);
            this.lC_FormaFarmaceutica.TabIndex = 1;
            this.lC_FormaFarmaceutica.Text = "145123";
            // 
            // lC_FormaFarmaceuticaTitle
            // 
            this.lC_FormaFarmaceuticaTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_FormaFarmaceuticaTitle.Appearance.Options.UseFont = true;
            this.lC_FormaFarmaceuticaTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_FormaFarmaceuticaTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_FormaFarmaceuticaTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_FormaFarmaceuticaTitle.Name = "lC_FormaFarmaceuticaTitle";
            this.lC_FormaFarmaceuticaTitle.Size = new System.Drawing.Size(123, 20);
            this.lC_FormaFarmaceuticaTitle.TabIndex = 0;
            this.lC_FormaFarmaceuticaTitle.Text = "Forma Farmaceutica";
            // 
            // pC_Information1
            // 
            this.pC_Information1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_Information1.Controls.Add(this.pC_Generico);
            this.pC_Information1.Controls.Add(this.pC_DCI);
            this.pC_Information1.Controls.Add(this.pC_Dosagem);
            this.pC_Information1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_Information1.Location = new System.Drawing.Point(2, 23);
            this.pC_Information1.Name = "pC_Information1";
            this.pC_Information1.Size = new System.Drawing.Size(572, 24);
            this.pC_Information1.TabIndex = 2;
            // 
            // pC_Generico
            // 
            this.pC_Generico.Controls.Add(this.lC_Generico);
            this.pC_Generico.Controls.Add(this.lC_GenericoTitle);
            this.pC_Generico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_Generico.Location = new System.Drawing.Point(189, 0);
            this.pC_Generico.Name = "pC_Generico";
            this.pC_Generico.Size = new System.Drawing.Size(194, 24);
            this.pC_Generico.TabIndex = 4;
            // 
            // lC_Generico
            // 
            this.lC_Generico.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Generico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_Generico.Location = new System.Drawing.Point(85, 2);
            this.lC_Generico.Name = "lC_Generico";
            this.lC_Generico.Size = new System.Drawing.Size(107, 20);
            this.lC_Generico.TabIndex = 1;
            this.lC_Generico.Text = "145123";
            // 
            // lC_GenericoTitle
            // 
            this.lC_GenericoTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_GenericoTitle.Appearance.Options.UseFont = true;
            this.lC_GenericoTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_GenericoTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_GenericoTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_GenericoTitle.Name = "lC_GenericoTitle";
            this.lC_GenericoTitle.Size = new System.Drawing.Size(83, 20);
            this.lC_GenericoTitle.TabIndex = 0;
            this.lC_GenericoTitle.Text = "Genérico";
            // 
            // pC_DCI
            // 
            this.pC_DCI.Controls.Add(this.lC_DCI);
            this.pC_DCI.Controls.Add(this.lC_DCITitle);
            this.pC_DCI.Dock = System.Windows.Forms.DockStyle.Right;
            this.pC_DCI.Location = new System.Drawing.Point(383, 0);
            this.pC_DCI.Name = "pC_DCI";
            this.pC_DCI.Size = new System.Drawing.Size(189, 24);
            this.pC_DCI.TabIndex = 1;
            // 
            // lC_DCI
            // 
            this.lC_DCI.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_DCI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_DCI.Location = new System.Drawing.Point(85, 2);
            this.lC_DCI.Name = "lC_DCI";
            this.lC_DCI.Size = new System.Drawing.Size(102, 20);
            this.lC_DCI.TabIndex = 3;
            this.lC_DCI.Text = "145123";
            // 
            // lC_DCITitle
            // 
            this.lC_DCITitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_DCITitle.Appearance.Options.UseFont = true;
            this.lC_DCITitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_DCITitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_DCITitle.Location = new System.Drawing.Point(2, 2);
            this.lC_DCITitle.Name = "lC_DCITitle";
            this.lC_DCITitle.Size = new System.Drawing.Size(83, 20);
            this.lC_DCITitle.TabIndex = 2;
            this.lC_DCITitle.Text = "DCI";
            // 
            // pC_Dosagem
            // 
            this.pC_Dosagem.Controls.Add(this.lC_Dosagem);
            this.pC_Dosagem.Controls.Add(this.lC_DosagemTitle);
            this.pC_Dosagem.Dock = System.Windows.Forms.DockStyle.Left;
            this.pC_Dosagem.Location = new System.Drawing.Point(0, 0);
            this.pC_Dosagem.Name = "pC_Dosagem";
            this.pC_Dosagem.Size = new System.Drawing.Size(189, 24);
            this.pC_Dosagem.TabIndex = 0;
            // 
            // lC_Dosagem
            // 
            this.lC_Dosagem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Dosagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_Dosagem.Location = new System.Drawing.Point(85, 2);
            this.lC_Dosagem.Name = "lC_Dosagem";
            this.lC_Dosagem.Size = new System.Drawing.Size(102, 20);
            this.lC_Dosagem.TabIndex = 1;
            this.lC_Dosagem.Text = "145123";
            // 
            // lC_DosagemTitle
            // 
            this.lC_DosagemTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_DosagemTitle.Appearance.Options.UseFont = true;
            this.lC_DosagemTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_DosagemTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_DosagemTitle.Location = new System.Drawing.Point(2, 2);
            this.lC_DosagemTitle.Name = "lC_DosagemTitle";
            this.lC_DosagemTitle.Size = new System.Drawing.Size(83, 20);
            this.lC_DosagemTitle.TabIndex = 0;
            this.lC_DosagemTitle.Text = "Dosagem";
            // 
            // gC_Recorrencia
            // 
            this.gC_Recorrencia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_Recorrencia.Location = new System.Drawing.Point(582, 2);
            this.gC_Recorrencia.Name = "gC_Recorrencia";
            this.gC_Recorrencia.Size = new System.Drawing.Size(500, 404);
            this.gC_Recorrencia.TabIndex = 4;
            this.gC_Recorrencia.Text = "Recorrência";
            // 
            // pC_Footer
            // 
            this.pC_Footer.Controls.Add(this.bE_Footer);
            this.pC_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pC_Footer.Location = new System.Drawing.Point(0, 408);
            this.pC_Footer.Name = "pC_Footer";
            this.pC_Footer.Size = new System.Drawing.Size(1084, 30);
            this.pC_Footer.TabIndex = 5;
            // 
            // bE_Footer
            // 
            this.bE_Footer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bE_Footer.Location = new System.Drawing.Point(2, 2);
            this.bE_Footer.Name = "bE_Footer";
            this.bE_Footer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.bE_Footer.Properties.Appearance.Options.UseBackColor = true;
            this.bE_Footer.Properties.AutoHeight = false;
            this.bE_Footer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.bE_Footer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "remove", -1, true, false, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, "Remover Medicamento", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "cancelInformations", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, "Cancelar Alterações de Informações", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "alterInformations", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, "Alterar Informações", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "confirm", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, "Confirmar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.bE_Footer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bE_Footer.Size = new System.Drawing.Size(1080, 26);
            this.bE_Footer.TabIndex = 0;
            this.bE_Footer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bE_Footer_ButtonClick);
            // 
            // bgGeral
            // 
            this.bgGeral.WorkerSupportsCancellation = true;
            this.bgGeral.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGeral_DoWork);
            this.bgGeral.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgGeral_RunWorkerCompleted);
            // 
            // pC_SubFooter
            // 
            this.pC_SubFooter.Controls.Add(this.panelControl1);
            this.pC_SubFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pC_SubFooter.Location = new System.Drawing.Point(2, 343);
            this.pC_SubFooter.Name = "pC_SubFooter";
            this.pC_SubFooter.Size = new System.Drawing.Size(576, 59);
            this.pC_SubFooter.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lC_Responsavel);
            this.panelControl1.Controls.Add(this.lC_ResponsavelTitle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(404, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(170, 55);
            this.panelControl1.TabIndex = 0;
            // 
            // lC_Responsavel
            // 
            this.lC_Responsavel.Appearance.Options.UseTextOptions = true;
            this.lC_Responsavel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lC_Responsavel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Responsavel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lC_Responsavel.Location = new System.Drawing.Point(0, 20);
            this.lC_Responsavel.Name = "lC_Responsavel";
            this.lC_Responsavel.Size = new System.Drawing.Size(170, 35);
            this.lC_Responsavel.TabIndex = 1;
            this.lC_Responsavel.Text = "Dr. Nome Exemplo\r\nM12345\r\n";
            // 
            // lC_ResponsavelTitle
            // 
            this.lC_ResponsavelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_ResponsavelTitle.Appearance.Options.UseFont = true;
            this.lC_ResponsavelTitle.Appearance.Options.UseTextOptions = true;
            this.lC_ResponsavelTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lC_ResponsavelTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_ResponsavelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lC_ResponsavelTitle.Location = new System.Drawing.Point(0, 0);
            this.lC_ResponsavelTitle.Name = "lC_ResponsavelTitle";
            this.lC_ResponsavelTitle.Size = new System.Drawing.Size(170, 20);
            this.lC_ResponsavelTitle.TabIndex = 0;
            this.lC_ResponsavelTitle.Text = "Responsável";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gC_Posologia);
            this.panelControl2.Controls.Add(this.gC_Motivo);
            this.panelControl2.Controls.Add(this.gC_OutrasInformacoes);
            this.panelControl2.Controls.Add(this.pC_Header);
            this.panelControl2.Controls.Add(this.pC_SubFooter);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(580, 404);
            this.panelControl2.TabIndex = 6;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gC_Recorrencia);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1084, 408);
            this.panelControl3.TabIndex = 7;
            // 
            // xFormMedicamentoViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 438);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.pC_Footer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xFormMedicamentoViewer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Visualizar Medicamento";
            this.Load += new System.EventHandler(this.xFormMedicamentoViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Header)).EndInit();
            this.pC_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_Medicamento)).EndInit();
            this.gC_Medicamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_HeaderThirdRow)).EndInit();
            this.pC_HeaderThirdRow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Estado)).EndInit();
            this.pC_Estado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lUE_MedicamentoStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Registado)).EndInit();
            this.pC_Registado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_HeaderSecondRow)).EndInit();
            this.pC_HeaderSecondRow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_NRegisto)).EndInit();
            this.pC_NRegisto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_CNPEM)).EndInit();
            this.pC_CNPEM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pE_Medicamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_Posologia)).EndInit();
            this.gC_Posologia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_Motivo)).EndInit();
            this.gC_Motivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_OutrasInformacoes)).EndInit();
            this.gC_OutrasInformacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information4)).EndInit();
            this.pC_Information4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Excecao)).EndInit();
            this.pC_Excecao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information3)).EndInit();
            this.pC_Information3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Diploma)).EndInit();
            this.pC_Diploma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information2)).EndInit();
            this.pC_Information2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_SubstanciaAtiva)).EndInit();
            this.pC_SubstanciaAtiva.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_FormaFarmaceutica)).EndInit();
            this.pC_FormaFarmaceutica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Information1)).EndInit();
            this.pC_Information1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Generico)).EndInit();
            this.pC_Generico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_DCI)).EndInit();
            this.pC_DCI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_Dosagem)).EndInit();
            this.pC_Dosagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gC_Recorrencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Footer)).EndInit();
            this.pC_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bE_Footer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SubFooter)).EndInit();
            this.pC_SubFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pC_Header;
        private DevExpress.XtraEditors.GroupControl gC_Medicamento;
        private DevExpress.XtraEditors.PictureEdit pE_Medicamento;
        private DevExpress.XtraEditors.GroupControl gC_Posologia;
        private DevExpress.XtraEditors.GroupControl gC_Motivo;
        private DevExpress.XtraEditors.GroupControl gC_OutrasInformacoes;
        private DevExpress.XtraEditors.GroupControl gC_Recorrencia;
        private DevExpress.XtraEditors.PanelControl pC_Footer;
        private DevExpress.XtraEditors.ButtonEdit bE_Footer;
        private System.ComponentModel.BackgroundWorker bgGeral;
        private DevExpress.XtraEditors.PanelControl pC_HeaderThirdRow;
        private DevExpress.XtraEditors.PanelControl pC_Estado;
        private DevExpress.XtraEditors.LookUpEdit lUE_MedicamentoStatus;
        private DevExpress.XtraEditors.LabelControl lC_EstadoTitle;
        private DevExpress.XtraEditors.PanelControl pC_Registado;
        private DevExpress.XtraEditors.LabelControl lC_Registado;
        private DevExpress.XtraEditors.LabelControl lC_RegistadoTitle;
        private DevExpress.XtraEditors.PanelControl pC_HeaderSecondRow;
        private DevExpress.XtraEditors.PanelControl pC_NRegisto;
        private DevExpress.XtraEditors.LabelControl lC_NRegisto;
        private DevExpress.XtraEditors.LabelControl lC_NRegistoTitle;
        private DevExpress.XtraEditors.PanelControl pC_CNPEM;
        private DevExpress.XtraEditors.LabelControl lC_CNPEM;
        private DevExpress.XtraEditors.LabelControl lC_CNPEMTitle;
        private DevExpress.XtraEditors.LabelControl lC_Medicamento;
        private DevExpress.XtraEditors.PanelControl pC_SubFooter;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lC_Responsavel;
        private System.Windows.Forms.RichTextBox rTB_Posologia;
        private System.Windows.Forms.RichTextBox rTB_Motivo;
        private DevExpress.XtraEditors.PanelControl pC_Information4;
        private DevExpress.XtraEditors.PanelControl pC_Excecao;
        private DevExpress.XtraEditors.LabelControl lC_Excecao;
        private DevExpress.XtraEditors.LabelControl lC_ExcecaoTitle;
        private DevExpress.XtraEditors.PanelControl pC_Information3;
        private DevExpress.XtraEditors.PanelControl pC_Diploma;
        private DevExpress.XtraEditors.LabelControl lC_Diploma;
        private DevExpress.XtraEditors.LabelControl lC_DiplomaTitle;
        private DevExpress.XtraEditors.PanelControl pC_Information2;
        private DevExpress.XtraEditors.PanelControl pC_SubstanciaAtiva;
        private DevExpress.XtraEditors.LabelControl lC_SubstanciaAtiva;
        private DevExpress.XtraEditors.LabelControl lC_SubstanciaAtivaTitle;
        private DevExpress.XtraEditors.PanelControl pC_FormaFarmaceutica;
        private DevExpress.XtraEditors.LabelControl lC_FormaFarmaceutica;
        private DevExpress.XtraEditors.LabelControl lC_FormaFarmaceuticaTitle;
        private DevExpress.XtraEditors.PanelControl pC_Information1;
        private DevExpress.XtraEditors.PanelControl pC_DCI;
        private DevExpress.XtraEditors.LabelControl lC_DCI;
        private DevExpress.XtraEditors.LabelControl lC_DCITitle;
        private DevExpress.XtraEditors.PanelControl pC_Dosagem;
        private DevExpress.XtraEditors.LabelControl lC_Dosagem;
        private DevExpress.XtraEditors.LabelControl lC_DosagemTitle;
        private DevExpress.XtraEditors.PanelControl pC_Generico;
        private DevExpress.XtraEditors.LabelControl lC_Generico;
        private DevExpress.XtraEditors.LabelControl lC_GenericoTitle;
        private DevExpress.XtraEditors.LabelControl lC_ResponsavelTitle;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    }
}
