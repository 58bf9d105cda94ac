namespace Dordebex
{
    partial class xFormOtherDrugs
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xFormOtherDrugs));
            this.cbE_DrugName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gC_OtherDrugs = new DevExpress.XtraEditors.GroupControl();
            this.sB_RemoveOtherDrug = new DevExpress.XtraEditors.SimpleButton();
            this.sB_AdicionarAReceita = new DevExpress.XtraEditors.SimpleButton();
            this.gc_otherDrug = new DevExpress.XtraEditors.GroupControl();
            this.cb_duracaoProg = new System.Windows.Forms.CheckBox();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_delete = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cbE_DrugName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_OtherDrugs)).BeginInit();
            this.gC_OtherDrugs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_otherDrug)).BeginInit();
            this.gc_otherDrug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbE_DrugName
            // 
            this.cbE_DrugName.Location = new System.Drawing.Point(2, 23);
            this.cbE_DrugName.Name = "cbE_DrugName";
            this.cbE_DrugName.Properties.AllowFocused = false;
            this.cbE_DrugName.Properties.AutoHeight = false;
            this.cbE_DrugName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbE_DrugName.Properties.NullValuePrompt = "Nome do produto a adicionar...";
            this.cbE_DrugName.Size = new System.Drawing.Size(706, 32);
            this.cbE_DrugName.TabIndex = 34;
            this.cbE_DrugName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbE_DrugName_KeyDown);
            // 
            // gC_OtherDrugs
            // 
            this.gC_OtherDrugs.Controls.Add(this.sB_RemoveOtherDrug);
            this.gC_OtherDrugs.Controls.Add(this.cbE_DrugName);
            this.gC_OtherDrugs.Controls.Add(this.sB_AdicionarAReceita);
            this.gC_OtherDrugs.Controls.Add(this.gc_otherDrug);
            this.gC_OtherDrugs.Dock = System.Windows.Forms.DockStyle.Top;
            this.gC_OtherDrugs.Location = new System.Drawing.Point(0, 0);
            this.gC_OtherDrugs.Name = "gC_OtherDrugs";
            this.gC_OtherDrugs.Size = new System.Drawing.Size(738, 218);
            this.gC_OtherDrugs.TabIndex = 36;
            this.gC_OtherDrugs.Text = "Outros Produtos";
            // 
            // sB_RemoveOtherDrug
            // 
            this.sB_RemoveOtherDrug.AllowFocus = false;
            this.sB_RemoveOtherDrug.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sB_RemoveOtherDrug.ImageOptions.Image")));
            this.sB_RemoveOtherDrug.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sB_RemoveOtherDrug.Location = new System.Drawing.Point(708, 23);
            this.sB_RemoveOtherDrug.Name = "sB_RemoveOtherDrug";
            this.sB_RemoveOtherDrug.Size = new System.Drawing.Size(28, 32);
            this.sB_RemoveOtherDrug.TabIndex = 36;
            this.sB_RemoveOtherDrug.Click += new System.EventHandler(this.sB_RemoveOtherDrug_Click);
            // 
            // sB_AdicionarAReceita
            // 
            this.sB_AdicionarAReceita.AllowFocus = false;
            this.sB_AdicionarAReceita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sB_AdicionarAReceita.Enabled = false;
            this.sB_AdicionarAReceita.Location = new System.Drawing.Point(627, 182);
            this.sB_AdicionarAReceita.Name = "sB_AdicionarAReceita";
            this.sB_AdicionarAReceita.Size = new System.Drawing.Size(104, 29);
            this.sB_AdicionarAReceita.TabIndex = 35;
            this.sB_AdicionarAReceita.Text = "Adicionar";
            this.sB_AdicionarAReceita.Click += new System.EventHandler(this.sB_AdicionarAReceita_Click);
            // 
            // gc_otherDrug
            // 
            this.gc_otherDrug.Controls.Add(this.cb_duracaoProg);
            this.gc_otherDrug.Controls.Add(this.memoEdit1);
            this.gc_otherDrug.Controls.Add(this.label1);
            this.gc_otherDrug.Controls.Add(this.lb_delete);
            this.gc_otherDrug.Location = new System.Drawing.Point(7, 68);
            this.gc_otherDrug.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gc_otherDrug.Name = "gc_otherDrug";
            this.gc_otherDrug.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gc_otherDrug.Size = new System.Drawing.Size(724, 109);
            this.gc_otherDrug.TabIndex = 20;
            this.gc_otherDrug.Visible = false;
            // 
            // cb_duracaoProg
            // 
            this.cb_duracaoProg.AutoSize = true;
            this.cb_duracaoProg.Location = new System.Drawing.Point(8, 84);
            this.cb_duracaoProg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb_duracaoProg.Name = "cb_duracaoProg";
            this.cb_duracaoProg.Size = new System.Drawing.Size(123, 17);
            this.cb_duracaoProg.TabIndex = 3;
            this.cb_duracaoProg.Text = "Duração Prolongada";
            this.cb_duracaoProg.UseVisualStyleBackColor = true;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(8, 41);
            this.memoEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.AllowFocused = false;
            this.memoEdit1.Properties.NullText = "Escrever posologia...";
            this.memoEdit1.Size = new System.Drawing.Size(709, 39);
            this.memoEdit1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 26);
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
            this.lb_delete.Location = new System.Drawing.Point(707, 1);
            this.lb_delete.Name = "lb_delete";
            this.lb_delete.Size = new System.Drawing.Size(16, 17);
            this.lb_delete.TabIndex = 0;
            this.lb_delete.Text = "x";
            this.lb_delete.Click += new System.EventHandler(this.lb_delete_Click);
            // 
            // xFormOtherDrugs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 218);
            this.Controls.Add(this.gC_OtherDrugs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xFormOtherDrugs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Outros produtos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.xFormOtherDrugs_FormClosed);
            this.Load += new System.EventHandler(this.xFormOtherDrugs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cbE_DrugName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gC_OtherDrugs)).EndInit();
            this.gC_OtherDrugs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_otherDrug)).EndInit();
            this.gc_otherDrug.ResumeLayout(false);
            this.gc_otherDrug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ComboBoxEdit cbE_DrugName;
        private DevExpress.XtraEditors.GroupControl gC_OtherDrugs;
        private DevExpress.XtraEditors.GroupControl gc_otherDrug;
        private System.Windows.Forms.CheckBox cb_duracaoProg;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_delete;
        private DevExpress.XtraEditors.SimpleButton sB_AdicionarAReceita;
        private DevExpress.XtraEditors.SimpleButton sB_RemoveOtherDrug;
    }
}
