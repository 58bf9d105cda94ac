namespace Dordebex
{
    partial class ucSearchUtentesPEM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSearchUtentesPEM));
            this.gC_SearchUtente = new DevExpress.XtraEditors.GroupControl();
            this.pC_RNU = new DevExpress.XtraEditors.PanelControl();
            this.pC_CESDUtente = new DevExpress.XtraEditors.PanelControl();
            this.tE_CESDUtente = new DevExpress.XtraEditors.TextEdit();
            this.pE_CESDUtente = new DevExpress.XtraEditors.PictureEdit();
            this.pC_NUtente = new DevExpress.XtraEditors.PanelControl();
            this.tE_NUtente = new DevExpress.XtraEditors.TextEdit();
            this.pE_NUtente = new DevExpress.XtraEditors.PictureEdit();
            this.pC_Footer = new DevExpress.XtraEditors.PanelControl();
            this.lC_Info = new DevExpress.XtraEditors.LabelControl();
            this.sB_Pesquisar = new DevExpress.XtraEditors.SimpleButton();
            this.pC_briveVex = new DevExpress.XtraEditors.PanelControl();
            this.pC_UtenteMed = new DevExpress.XtraEditors.PanelControl();
            this.pC_SearchPatientControl = new DevExpress.XtraEditors.PanelControl();
            this.pE_UtenteMed = new DevExpress.XtraEditors.PictureEdit();
            this.pC_TipoPesquisa = new DevExpress.XtraEditors.PanelControl();
            this.rG_TipoPesquisa = new DevExpress.XtraEditors.RadioGroup();
            this.pE_TipoPesquisa = new DevExpress.XtraEditors.PictureEdit();
            this.bgGeral = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gC_SearchUtente)).BeginInit();
            this.gC_SearchUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_RNU)).BeginInit();
            this.pC_RNU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_CESDUtente)).BeginInit();
            this.pC_CESDUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tE_CESDUtente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_CESDUtente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_NUtente)).BeginInit();
            this.pC_NUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tE_NUtente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_NUtente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Footer)).BeginInit();
            this.pC_Footer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_briveVex)).BeginInit();
            this.pC_briveVex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_UtenteMed)).BeginInit();
            this.pC_UtenteMed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pC_SearchPatientControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_UtenteMed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_TipoPesquisa)).BeginInit();
            this.pC_TipoPesquisa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rG_TipoPesquisa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_TipoPesquisa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gC_SearchUtente
            // 
            this.gC_SearchUtente.AutoSize = true;
            this.gC_SearchUtente.Controls.Add(this.pC_RNU);
            this.gC_SearchUtente.Controls.Add(this.pC_Footer);
            this.gC_SearchUtente.Controls.Add(this.pC_briveVex);
            this.gC_SearchUtente.Controls.Add(this.pC_TipoPesquisa);
            this.gC_SearchUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gC_SearchUtente.Location = new System.Drawing.Point(0, 0);
            this.gC_SearchUtente.Name = "gC_SearchUtente";
            this.gC_SearchUtente.Size = new System.Drawing.Size(286, 224);
            this.gC_SearchUtente.TabIndex = 0;
            this.gC_SearchUtente.Text = "Pesquisa";
            // 
            // pC_RNU
            // 
            this.pC_RNU.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_RNU.Controls.Add(this.pC_CESDUtente);
            this.pC_RNU.Controls.Add(this.pC_NUtente);
            this.pC_RNU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_RNU.Location = new System.Drawing.Point(2, 53);
            this.pC_RNU.Name = "pC_RNU";
            this.pC_RNU.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pC_RNU.Size = new System.Drawing.Size(282, 136);
            this.pC_RNU.TabIndex = 5;
            // 
            // pC_CESDUtente
            // 
            this.pC_CESDUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pC_CESDUtente.Controls.Add(this.tE_CESDUtente);
            this.pC_CESDUtente.Controls.Add(this.pE_CESDUtente);
            this.pC_CESDUtente.Location = new System.Drawing.Point(4, 41);
            this.pC_CESDUtente.Name = "pC_CESDUtente";
            this.pC_CESDUtente.Size = new System.Drawing.Size(274, 30);
            this.pC_CESDUtente.TabIndex = 11;
            // 
            // tE_CESDUtente
            // 
            this.tE_CESDUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tE_CESDUtente.Location = new System.Drawing.Point(30, 2);
            this.tE_CESDUtente.Name = "tE_CESDUtente";
            this.tE_CESDUtente.Properties.AllowFocused = false;
            this.tE_CESDUtente.Properties.AutoHeight = false;
            this.tE_CESDUtente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tE_CESDUtente.Properties.NullValuePrompt = "Número de CESD (Estrangeiro)";
            this.tE_CESDUtente.Size = new System.Drawing.Size(242, 26);
            this.tE_CESDUtente.TabIndex = 4;
            // 
            // pE_CESDUtente
            // 
            this.pE_CESDUtente.Dock = System.Windows.Forms.DockStyle.Left;
            this.pE_CESDUtente.Location = new System.Drawing.Point(2, 2);
            this.pE_CESDUtente.Name = "pE_CESDUtente";
            this.pE_CESDUtente.Properties.AllowFocused = false;
            this.pE_CESDUtente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pE_CESDUtente.Properties.Appearance.Options.UseBackColor = true;
            this.pE_CESDUtente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pE_CESDUtente.Properties.ShowMenu = false;
            this.pE_CESDUtente.Size = new System.Drawing.Size(28, 26);
            this.pE_CESDUtente.TabIndex = 0;
            this.pE_CESDUtente.ToolTip = "Número de Cartão Europeu de Seguro de Doença (Estrangeiro)";
            // 
            // pC_NUtente
            // 
            this.pC_NUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pC_NUtente.Controls.Add(this.tE_NUtente);
            this.pC_NUtente.Controls.Add(this.pE_NUtente);
            this.pC_NUtente.Location = new System.Drawing.Point(4, 5);
            this.pC_NUtente.Name = "pC_NUtente";
            this.pC_NUtente.Size = new System.Drawing.Size(274, 30);
            this.pC_NUtente.TabIndex = 8;
            // 
            // tE_NUtente
            // 
            this.tE_NUtente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tE_NUtente.Location = new System.Drawing.Point(30, 2);
            this.tE_NUtente.Name = "tE_NUtente";
            this.tE_NUtente.Properties.AllowFocused = false;
            this.tE_NUtente.Properties.AutoHeight = false;
            this.tE_NUtente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tE_NUtente.Properties.NullValuePrompt = "Número de Utente";
            this.tE_NUtente.Size = new System.Drawing.Size(242, 26);
            this.tE_NUtente.TabIndex = 4;
            // 
            // pE_NUtente
            // 
            this.pE_NUtente.Dock = System.Windows.Forms.DockStyle.Left;
            this.pE_NUtente.Location = new System.Drawing.Point(2, 2);
            this.pE_NUtente.Name = "pE_NUtente";
            this.pE_NUtente.Properties.AllowFocused = false;
            this.pE_NUtente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pE_NUtente.Properties.Appearance.Options.UseBackColor = true;
            this.pE_NUtente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pE_NUtente.Properties.ShowMenu = false;
            this.pE_NUtente.Size = new System.Drawing.Size(28, 26);
            this.pE_NUtente.TabIndex = 0;
            this.pE_NUtente.ToolTip = "Número de Utente";
            // 
            // pC_Footer
            // 
            this.pC_Footer.Controls.Add(this.lC_Info);
            this.pC_Footer.Controls.Add(this.sB_Pesquisar);
            this.pC_Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pC_Footer.Location = new System.Drawing.Point(2, 189);
            this.pC_Footer.Name = "pC_Footer";
            this.pC_Footer.Size = new System.Drawing.Size(282, 33);
            this.pC_Footer.TabIndex = 14;
            // 
            // lC_Info
            // 
            this.lC_Info.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lC_Info.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lC_Info.Appearance.Options.UseFont = true;
            this.lC_Info.Appearance.Options.UseImageAlign = true;
            this.lC_Info.Appearance.Options.UseTextOptions = true;
            this.lC_Info.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lC_Info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lC_Info.Dock = System.Windows.Forms.DockStyle.Left;
            this.lC_Info.Location = new System.Drawing.Point(2, 2);
            this.lC_Info.Name = "lC_Info";
            this.lC_Info.Size = new System.Drawing.Size(146, 29);
            this.lC_Info.TabIndex = 10;
            this.lC_Info.Text = "via RNU";
            // 
            // sB_Pesquisar
            // 
            this.sB_Pesquisar.AllowFocus = false;
            this.sB_Pesquisar.Dock = System.Windows.Forms.DockStyle.Right;
            this.sB_Pesquisar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sB_Pesquisar.Location = new System.Drawing.Point(250, 2);
            this.sB_Pesquisar.Name = "sB_Pesquisar";
            this.sB_Pesquisar.Size = new System.Drawing.Size(30, 29);
            this.sB_Pesquisar.TabIndex = 9;
            this.sB_Pesquisar.ToolTip = "Pesquisar";
            this.sB_Pesquisar.Click += new System.EventHandler(this.sB_Pesquisar_Click);
            // 
            // pC_briveVex
            // 
            this.pC_briveVex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_briveVex.Controls.Add(this.pC_UtenteMed);
            this.pC_briveVex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_briveVex.Location = new System.Drawing.Point(2, 53);
            this.pC_briveVex.Name = "pC_briveVex";
            this.pC_briveVex.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.pC_briveVex.Size = new System.Drawing.Size(282, 169);
            this.pC_briveVex.TabIndex = 13;
            // 
            // pC_UtenteMed
            // 
            this.pC_UtenteMed.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pC_UtenteMed.Controls.Add(this.pC_SearchPatientControl);
            this.pC_UtenteMed.Controls.Add(this.pE_UtenteMed);
            this.pC_UtenteMed.Location = new System.Drawing.Point(4, 5);
            this.pC_UtenteMed.Name = "pC_UtenteMed";
            this.pC_UtenteMed.Size = new System.Drawing.Size(274, 30);
            this.pC_UtenteMed.TabIndex = 12;
            // 
            // pC_SearchPatientControl
            // 
            this.pC_SearchPatientControl.Appearance.BackColor = System.Drawing.Color.White;
            this.pC_SearchPatientControl.Appearance.Options.UseBackColor = true;
            this.pC_SearchPatientControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pC_SearchPatientControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pC_SearchPatientControl.Location = new System.Drawing.Point(30, 2);
            this.pC_SearchPatientControl.Name = "pC_SearchPatientControl";
            this.pC_SearchPatientControl.Size = new System.Drawing.Size(242, 26);
            this.pC_SearchPatientControl.TabIndex = 1;
            // 
            // pE_UtenteMed
            // 
            this.pE_UtenteMed.Dock = System.Windows.Forms.DockStyle.Left;
            this.pE_UtenteMed.EditValue = resources.GetObject("pE_UtenteMed.EditValue");
            this.pE_UtenteMed.Location = new System.Drawing.Point(2, 2);
            this.pE_UtenteMed.Name = "pE_UtenteMed";
            this.pE_UtenteMed.Properties.AllowFocused = false;
            this.pE_UtenteMed.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pE_UtenteMed.Properties.Appearance.Options.UseBackColor = true;
            this.pE_UtenteMed.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pE_UtenteMed.Properties.ShowMenu = false;
            this.pE_UtenteMed.Size = new System.Drawing.Size(28, 26);
            this.pE_UtenteMed.TabIndex = 0;
            this.pE_UtenteMed.ToolTip = "Utente a procurar...";
            // 
            // pC_TipoPesquisa
            // 
            this.pC_TipoPesquisa.Controls.Add(this.rG_TipoPesquisa);
            this.pC_TipoPesquisa.Controls.Add(this.pE_TipoPesquisa);
            this.pC_TipoPesquisa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pC_TipoPesquisa.Location = new System.Drawing.Point(2, 23);
            this.pC_TipoPesquisa.Name = "pC_TipoPesquisa";
            this.pC_TipoPesquisa.Size = new System.Drawing.Size(282, 30);
            this.pC_TipoPesquisa.TabIndex = 12;
            this.pC_TipoPesquisa.Visible = false;
            // 
            // rG_TipoPesquisa
            // 
            this.rG_TipoPesquisa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rG_TipoPesquisa.Location = new System.Drawing.Point(30, 2);
            this.rG_TipoPesquisa.Name = "rG_TipoPesquisa";
            this.rG_TipoPesquisa.Properties.AllowFocused = false;
            this.rG_TipoPesquisa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rG_TipoPesquisa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Via RNU", false),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Via briveVex")});
            this.rG_TipoPesquisa.Size = new System.Drawing.Size(250, 26);
            this.rG_TipoPesquisa.TabIndex = 0;
            this.rG_TipoPesquisa.EditValueChanged += new System.EventHandler(this.rG_TipoPesquisa_EditValueChanged);
            // 
            // pE_TipoPesquisa
            // 
            this.pE_TipoPesquisa.Dock = System.Windows.Forms.DockStyle.Left;
            this.pE_TipoPesquisa.EditValue = resources.GetObject("pE_TipoPesquisa.EditValue");
            this.pE_TipoPesquisa.Location = new System.Drawing.Point(2, 2);
            this.pE_TipoPesquisa.Name = "pE_TipoPesquisa";
            this.pE_TipoPesquisa.Properties.AllowFocused = false;
            this.pE_TipoPesquisa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pE_TipoPesquisa.Properties.Appearance.Options.UseBackColor = true;
            this.pE_TipoPesquisa.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pE_TipoPesquisa.Properties.ReadOnly = true;
            this.pE_TipoPesquisa.Properties.ShowMenu = false;
            this.pE_TipoPesquisa.Size = new System.Drawing.Size(28, 26);
            this.pE_TipoPesquisa.TabIndex = 1;
            this.pE_TipoPesquisa.ToolTip = "Tipo de Pesquisa";
            // 
            // bgGeral
            // 
            this.bgGeral.WorkerSupportsCancellation = true;
            this.bgGeral.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgGeral_DoWork);
            this.bgGeral.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgGeral_RunWorkerCompleted);
            // 
            // ucSearchUtentesPEM
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.gC_SearchUtente);
            this.Name = "ucSearchUtentesPEM";
            this.Size = new System.Drawing.Size(286, 224);
            this.Load += new System.EventHandler(this.ucSearchUtentes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gC_SearchUtente)).EndInit();
            this.gC_SearchUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_RNU)).EndInit();
            this.pC_RNU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_CESDUtente)).EndInit();
            this.pC_CESDUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tE_CESDUtente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_CESDUtente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_NUtente)).EndInit();
            this.pC_NUtente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tE_NUtente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_NUtente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_Footer)).EndInit();
            this.pC_Footer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_briveVex)).EndInit();
            this.pC_briveVex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_UtenteMed)).EndInit();
            this.pC_UtenteMed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pC_SearchPatientControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_UtenteMed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pC_TipoPesquisa)).EndInit();
            this.pC_TipoPesquisa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rG_TipoPesquisa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pE_TipoPesquisa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gC_SearchUtente;
        private DevExpress.XtraEditors.PanelControl pC_CESDUtente;
        private DevExpress.XtraEditors.TextEdit tE_CESDUtente;
        private DevExpress.XtraEditors.PictureEdit pE_CESDUtente;
        private DevExpress.XtraEditors.LabelControl lC_Info;
        private DevExpress.XtraEditors.SimpleButton sB_Pesquisar;
        private DevExpress.XtraEditors.PanelControl pC_NUtente;
        private DevExpress.XtraEditors.TextEdit tE_NUtente;
        private DevExpress.XtraEditors.PictureEdit pE_NUtente;
        private DevExpress.XtraEditors.PanelControl pC_TipoPesquisa;
        private DevExpress.XtraEditors.RadioGroup rG_TipoPesquisa;
        private DevExpress.XtraEditors.PictureEdit pE_TipoPesquisa;
        private DevExpress.XtraEditors.PanelControl pC_briveVex;
        private DevExpress.XtraEditors.PanelControl pC_UtenteMed;
        private DevExpress.XtraEditors.PictureEdit pE_UtenteMed;
        private DevExpress.XtraEditors.PanelControl pC_RNU;
        private DevExpress.XtraEditors.PanelControl pC_SearchPatientControl;
        private System.ComponentModel.BackgroundWorker bgGeral;
        private DevExpress.XtraEditors.PanelControl pC_Footer;
    }
}
