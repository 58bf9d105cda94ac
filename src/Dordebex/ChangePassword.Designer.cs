namespace Dordebex
{
    partial class ChangePassword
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.textEdit_confirmNewPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_newPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_Password = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditHeader = new DevExpress.XtraEditors.ButtonEdit();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_confirmNewPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_newPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textEdit_confirmNewPassword
            // 
            this.dxErrorProvider.SetIconAlignment(this.textEdit_confirmNewPassword, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEdit_confirmNewPassword.Location = new System.Drawing.Point(21, 82);
            this.textEdit_confirmNewPassword.Name = "textEdit_confirmNewPassword";
            this.textEdit_confirmNewPassword.Properties.NullValuePrompt = "confirmar nova password";
            this.textEdit_confirmNewPassword.Properties.PasswordChar = '●';
            this.textEdit_confirmNewPassword.Size = new System.Drawing.Size(198, 20);
            this.textEdit_confirmNewPassword.TabIndex = 3;
            this.textEdit_confirmNewPassword.Tag = "";
            this.textEdit_confirmNewPassword.ToolTip = "confirmar nova password";
            // 
            // textEdit_newPassword
            // 
            this.dxErrorProvider.SetIconAlignment(this.textEdit_newPassword, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEdit_newPassword.Location = new System.Drawing.Point(21, 56);
            this.textEdit_newPassword.Name = "textEdit_newPassword";
            this.textEdit_newPassword.Properties.NullValuePrompt = "nova password";
            this.textEdit_newPassword.Properties.PasswordChar = '●';
            this.textEdit_newPassword.Size = new System.Drawing.Size(198, 20);
            this.textEdit_newPassword.TabIndex = 2;
            this.textEdit_newPassword.Tag = "";
            this.textEdit_newPassword.ToolTip = "nova password";
            // 
            // textEdit_Password
            // 
            this.dxErrorProvider.SetIconAlignment(this.textEdit_Password, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.textEdit_Password.Location = new System.Drawing.Point(21, 30);
            this.textEdit_Password.Name = "textEdit_Password";
            this.textEdit_Password.Properties.NullValuePrompt = "password";
            this.textEdit_Password.Properties.PasswordChar = '●';
            this.textEdit_Password.Size = new System.Drawing.Size(198, 20);
            this.textEdit_Password.TabIndex = 1;
            this.textEdit_Password.Tag = "";
            this.textEdit_Password.ToolTip = "password";
            // 
            // buttonEditHeader
            // 
            this.buttonEditHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonEditHeader.Location = new System.Drawing.Point(0, 0);
            this.buttonEditHeader.Name = "buttonEditHeader";
            this.buttonEditHeader.Properties.AllowFocused = false;
            this.buttonEditHeader.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditHeader.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.EnableTransparency = false;
            this.buttonEditHeader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "save", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "gravar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEditHeader.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.buttonEditHeader.Size = new System.Drawing.Size(241, 20);
            this.buttonEditHeader.TabIndex = 0;
            this.buttonEditHeader.Tag = "";
            this.buttonEditHeader.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditHeader_ButtonClick);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEditHeader);
            this.Controls.Add(this.textEdit_confirmNewPassword);
            this.Controls.Add(this.textEdit_newPassword);
            this.Controls.Add(this.textEdit_Password);
            this.Name = "ChangePassword";
            this.Size = new System.Drawing.Size(241, 135);
            this.Load += new System.EventHandler(this.ChangePassword_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_confirmNewPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_newPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Password.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit textEdit_confirmNewPassword;
        private DevExpress.XtraEditors.TextEdit textEdit_newPassword;
        private DevExpress.XtraEditors.TextEdit textEdit_Password;
        private DevExpress.XtraEditors.ButtonEdit buttonEditHeader;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}
