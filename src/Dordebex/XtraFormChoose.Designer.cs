namespace Dordebex
{
    partial class XtraFormChoose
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
            this.simpleButton_new = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_exist = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEdit_find = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_externPatientID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_find.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_externPatientID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton_new
            // 
            this.simpleButton_new.Location = new System.Drawing.Point(12, 35);
            this.simpleButton_new.Name = "simpleButton_new";
            this.simpleButton_new.Size = new System.Drawing.Size(127, 23);
            this.simpleButton_new.TabIndex = 1;
            this.simpleButton_new.Text = "criar nova";
            this.simpleButton_new.Click += new System.EventHandler(this.simpleButton_new_Click);
            // 
            // simpleButton_exist
            // 
            this.simpleButton_exist.Location = new System.Drawing.Point(145, 35);
            this.simpleButton_exist.Name = "simpleButton_exist";
            this.simpleButton_exist.Size = new System.Drawing.Size(127, 23);
            this.simpleButton_exist.TabIndex = 2;
            this.simpleButton_exist.Text = "escolher uma existente";
            this.simpleButton_exist.Click += new System.EventHandler(this.simpleButton_exist_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(264, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "paciente sem ficha no software escolhido? pretende ...";
            // 
            // lookUpEdit_find
            // 
            this.lookUpEdit_find.Location = new System.Drawing.Point(12, 32);
            this.lookUpEdit_find.Name = "lookUpEdit_find";
            this.lookUpEdit_find.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_find.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.lookUpEdit_find.Properties.NullText = "";
            this.lookUpEdit_find.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit_find.Size = new System.Drawing.Size(224, 20);
            this.lookUpEdit_find.TabIndex = 3;
            this.lookUpEdit_find.Visible = false;
            this.lookUpEdit_find.EditValueChanged += new System.EventHandler(this.lookUpEdit_find_EditValueChanged);
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_ok.Location = new System.Drawing.Point(242, 27);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(30, 30);
            this.simpleButton_ok.TabIndex = 6;
            this.simpleButton_ok.Visible = false;
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // textEdit_externPatientID
            // 
            this.textEdit_externPatientID.Location = new System.Drawing.Point(136, 32);
            this.textEdit_externPatientID.Name = "textEdit_externPatientID";
            this.textEdit_externPatientID.Size = new System.Drawing.Size(100, 20);
            this.textEdit_externPatientID.TabIndex = 5;
            this.textEdit_externPatientID.Visible = false;
            this.textEdit_externPatientID.EditValueChanged += new System.EventHandler(this.textEdit_externPatientID_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(118, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "nº ficha do paciente (ID)";
            this.labelControl2.Visible = false;
            // 
            // XtraFormChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 74);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit_externPatientID);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.simpleButton_exist);
            this.Controls.Add(this.simpleButton_new);
            this.Controls.Add(this.lookUpEdit_find);
            this.Controls.Add(this.simpleButton_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFormChoose";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "software";
            this.Load += new System.EventHandler(this.XtraFormChoose_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_find.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_externPatientID.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton_new;
        private DevExpress.XtraEditors.SimpleButton simpleButton_exist;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_find;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.TextEdit textEdit_externPatientID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
