namespace Dordebex
{
    partial class xFormExcecao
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
            this.rb_a = new System.Windows.Forms.RadioButton();
            this.rb_b = new System.Windows.Forms.RadioButton();
            this.rb_c = new System.Windows.Forms.RadioButton();
            this.lCFilterTitle = new DevExpress.XtraEditors.LabelControl();
            this.rb_Dci = new System.Windows.Forms.RadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_NomeMed = new System.Windows.Forms.Label();
            this.sb_prescrever = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_a
            // 
            this.rb_a.AutoSize = true;
            this.rb_a.Location = new System.Drawing.Point(12, 114);
            this.rb_a.Name = "rb_a";
            this.rb_a.Size = new System.Drawing.Size(179, 17);
            this.rb_a.TabIndex = 0;
            this.rb_a.Text = "Exceção a) do n.º 3 do art.º 6.º";
            this.rb_a.UseVisualStyleBackColor = true;
            this.rb_a.CheckedChanged += new System.EventHandler(this.rb_a_CheckedChanged);
            // 
            // rb_b
            // 
            this.rb_b.AutoSize = true;
            this.rb_b.Location = new System.Drawing.Point(12, 137);
            this.rb_b.Name = "rb_b";
            this.rb_b.Size = new System.Drawing.Size(299, 17);
            this.rb_b.TabIndex = 1;
            this.rb_b.Text = "Exceção b) do n.º 3 do art.º 6.º – reação adversa prévia";
            this.rb_b.UseVisualStyleBackColor = true;
            this.rb_b.CheckedChanged += new System.EventHandler(this.rb_b_CheckedChanged);
            // 
            // rb_c
            // 
            this.rb_c.AutoSize = true;
            this.rb_c.Location = new System.Drawing.Point(12, 160);
            this.rb_c.Name = "rb_c";
            this.rb_c.Size = new System.Drawing.Size(411, 17);
            this.rb_c.TabIndex = 2;
            this.rb_c.Text = "Exceção c) do n.º 3 do art.º 6.º – continuidade de tratamento superior a 28 dias";
            this.rb_c.UseVisualStyleBackColor = true;
            this.rb_c.CheckedChanged += new System.EventHandler(this.rb_c_CheckedChanged);
            // 
            // lCFilterTitle
            // 
            this.lCFilterTitle.Appearance.Options.UseTextOptions = true;
            this.lCFilterTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lCFilterTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lCFilterTitle.LineVisible = true;
            this.lCFilterTitle.Location = new System.Drawing.Point(12, 75);
            this.lCFilterTitle.Name = "lCFilterTitle";
            this.lCFilterTitle.Size = new System.Drawing.Size(748, 30);
            this.lCFilterTitle.TabIndex = 27;
            this.lCFilterTitle.Text = "Para poder prescrever por nome comercial tem de escolher uma das seguintes exceçõ" +
    "es";
            // 
            // rb_Dci
            // 
            this.rb_Dci.AutoSize = true;
            this.rb_Dci.Checked = true;
            this.rb_Dci.Location = new System.Drawing.Point(12, 219);
            this.rb_Dci.Name = "rb_Dci";
            this.rb_Dci.Size = new System.Drawing.Size(229, 17);
            this.rb_Dci.TabIndex = 28;
            this.rb_Dci.TabStop = true;
            this.rb_Dci.Text = "Pretendendo alterar a prescrição para DCI";
            this.rb_Dci.UseVisualStyleBackColor = true;
            this.rb_Dci.CheckedChanged += new System.EventHandler(this.rb_Dci_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 183);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(748, 30);
            this.labelControl1.TabIndex = 29;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_NomeMed);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(748, 57);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nome do medicamento";
            // 
            // lb_NomeMed
            // 
            this.lb_NomeMed.AutoSize = true;
            this.lb_NomeMed.Location = new System.Drawing.Point(18, 28);
            this.lb_NomeMed.Name = "lb_NomeMed";
            this.lb_NomeMed.Size = new System.Drawing.Size(0, 13);
            this.lb_NomeMed.TabIndex = 0;
            // 
            // sb_prescrever
            // 
            this.sb_prescrever.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_prescrever.Location = new System.Drawing.Point(657, 275);
            this.sb_prescrever.Name = "sb_prescrever";
            this.sb_prescrever.Size = new System.Drawing.Size(104, 29);
            this.sb_prescrever.TabIndex = 31;
            this.sb_prescrever.Text = "Confirmar ";
            this.sb_prescrever.Click += new System.EventHandler(this.sb_prescrever_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 243);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(748, 30);
            this.labelControl2.TabIndex = 32;
            // 
            // xFormExcecao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 314);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sb_prescrever);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rb_Dci);
            this.Controls.Add(this.lCFilterTitle);
            this.Controls.Add(this.rb_c);
            this.Controls.Add(this.rb_b);
            this.Controls.Add(this.rb_a);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "xFormExcecao";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adicionar Exceção ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xFormExcecao_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton rb_a;
        private System.Windows.Forms.RadioButton rb_b;
        private System.Windows.Forms.RadioButton rb_c;
        private DevExpress.XtraEditors.LabelControl lCFilterTitle;
        private System.Windows.Forms.RadioButton rb_Dci;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_NomeMed;
        private DevExpress.XtraEditors.SimpleButton sb_prescrever;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
