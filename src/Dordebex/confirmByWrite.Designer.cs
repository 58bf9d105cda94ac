namespace Dordebex
{
    partial class confirmByWrite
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl_fixo = new DevExpress.XtraEditors.LabelControl();
            this.textEdit = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.pictureEdit_icon = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl_msg = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_icon.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl_fixo
            // 
            this.labelControl_fixo.Location = new System.Drawing.Point(178, 56);
            this.labelControl_fixo.Name = "labelControl_fixo";
            this.labelControl_fixo.Size = new System.Drawing.Size(97, 13);
            this.labelControl_fixo.TabIndex = 0;
            this.labelControl_fixo.Text = "(escreva REMOVER)";
            // 
            // textEdit
            // 
            this.textEdit.Location = new System.Drawing.Point(71, 53);
            this.textEdit.Name = "textEdit";
            this.textEdit.Size = new System.Drawing.Size(101, 20);
            this.textEdit.TabIndex = 1;
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.Location = new System.Drawing.Point(71, 79);
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Size = new System.Drawing.Size(59, 23);
            this.simpleButton_ok.TabIndex = 2;
            this.simpleButton_ok.Text = "ok";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // simpleButton_cancel
            // 
            this.simpleButton_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton_cancel.Location = new System.Drawing.Point(136, 79);
            this.simpleButton_cancel.Name = "simpleButton_cancel";
            this.simpleButton_cancel.Size = new System.Drawing.Size(149, 23);
            this.simpleButton_cancel.TabIndex = 3;
            this.simpleButton_cancel.Text = "cancelar";
            // 
            // pictureEdit_icon
            // 
            this.pictureEdit_icon.Location = new System.Drawing.Point(12, 11);
            this.pictureEdit_icon.Name = "pictureEdit_icon";
            this.pictureEdit_icon.Properties.AllowFocused = false;
            this.pictureEdit_icon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_icon.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_icon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_icon.Properties.ShowMenu = false;
            this.pictureEdit_icon.Size = new System.Drawing.Size(40, 40);
            this.pictureEdit_icon.TabIndex = 4;
            // 
            // labelControl_msg
            // 
            this.labelControl_msg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl_msg.Location = new System.Drawing.Point(71, 18);
            this.labelControl_msg.Name = "labelControl_msg";
            this.labelControl_msg.Size = new System.Drawing.Size(214, 26);
            this.labelControl_msg.TabIndex = 5;
            this.labelControl_msg.Text = "tem a certeza               que pretende remover?";
            // 
            // confirmByWrite
            // 
            this.AcceptButton = this.simpleButton_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButton_cancel;
            this.ClientSize = new System.Drawing.Size(298, 124);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl_msg);
            this.Controls.Add(this.pictureEdit_icon);
            this.Controls.Add(this.simpleButton_cancel);
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.textEdit);
            this.Controls.Add(this.labelControl_fixo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "confirmByWrite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "confirmação";
            this.Load += new System.EventHandler(this.confirmByWrite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_icon.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_fixo;
        private DevExpress.XtraEditors.TextEdit textEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
        private DevExpress.XtraEditors.SimpleButton simpleButton_cancel;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_icon;
        private DevExpress.XtraEditors.LabelControl labelControl_msg;
    }
}
