namespace Dordebex {
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    partial class Notification {
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl;
        public PictureEdit pictureEdit;
        private LabelControl labelControl_msg;
        private LabelControl labelControl_time;
        private ButtonEdit buttonEdit;

        private void InitializeComponent() {
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl_time = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_msg = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.buttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelControl_time);
            this.groupControl.Controls.Add(this.labelControl_msg);
            this.groupControl.Controls.Add(this.pictureEdit);
            this.groupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl.Location = new System.Drawing.Point(0, 0);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(250, 100);
            this.groupControl.TabIndex = 4;
            this.groupControl.Text = "msg title";
            // 
            // labelControl_time
            // 
            this.labelControl_time.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_time.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelControl_time.Appearance.Options.UseFont = true;
            this.labelControl_time.Appearance.Options.UseForeColor = true;
            this.labelControl_time.Appearance.Options.UseTextOptions = true;
            this.labelControl_time.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl_time.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_time.Location = new System.Drawing.Point(165, 79);
            this.labelControl_time.Name = "labelControl_time";
            this.labelControl_time.Size = new System.Drawing.Size(73, 16);
            this.labelControl_time.TabIndex = 6;
            this.labelControl_time.Text = "00:00";
            // 
            // labelControl_msg
            // 
            this.labelControl_msg.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_msg.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.labelControl_msg.Appearance.Options.UseFont = true;
            this.labelControl_msg.Appearance.Options.UseForeColor = true;
            this.labelControl_msg.Appearance.Options.UseTextOptions = true;
            this.labelControl_msg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl_msg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl_msg.Location = new System.Drawing.Point(81, 28);
            this.labelControl_msg.Name = "labelControl_msg";
            this.labelControl_msg.Size = new System.Drawing.Size(164, 67);
            this.labelControl_msg.TabIndex = 5;
            this.labelControl_msg.Text = "msg";
            // 
            // pictureEdit
            // 
            this.pictureEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureEdit.Location = new System.Drawing.Point(2, 27);
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.Properties.AllowFocused = false;
            this.pictureEdit.Properties.ShowMenu = false;
            this.pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit.Size = new System.Drawing.Size(73, 71);
            this.pictureEdit.TabIndex = 4;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(228, 4);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Properties.AllowFocused = false;
            this.buttonEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(230)))), ((int)(((byte)(233)))));
            this.buttonEdit.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.buttonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEdit.Size = new System.Drawing.Size(19, 18);
            this.buttonEdit.TabIndex = 7;
            this.buttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_ButtonClick);
            // 
            // Notification
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(250, 100);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.groupControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Notification";
            this.Opacity = 0.1D;
            this.Text = "Notification";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Notification_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
