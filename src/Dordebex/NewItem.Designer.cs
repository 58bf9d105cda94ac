namespace Dordebex {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    partial class NewItem {
        private IContainer components = null;

        private ButtonEdit buttonEdit_look;
        private ButtonEdit buttonEdit_ok;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private ComboBoxEdit comboBoxEdit;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewItem));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonEdit_look = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit_ok = new DevExpress.XtraEditors.ButtonEdit();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_look.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_ok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonEdit_look
            // 
            this.buttonEdit_look.Location = new System.Drawing.Point(0, 0);
            this.buttonEdit_look.Name = "buttonEdit_look";
            this.buttonEdit_look.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_look.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_look.Properties.AutoHeight = false;
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.buttonEdit_look.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "look", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "procurar destino", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit_look.Properties.NullValuePrompt = "destino";
            this.buttonEdit_look.Size = new System.Drawing.Size(428, 30);
            this.buttonEdit_look.TabIndex = 2;
            this.buttonEdit_look.Tag = "";
            this.buttonEdit_look.ToolTip = "destino";
            this.buttonEdit_look.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditHeader_ButtonClick);
            this.buttonEdit_look.EditValueChanged += new System.EventHandler(this.buttonEdit_EditValueChanged);
            // 
            // buttonEdit_ok
            // 
            this.buttonEdit_ok.Location = new System.Drawing.Point(188, 29);
            this.buttonEdit_ok.Name = "buttonEdit_ok";
            this.buttonEdit_ok.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEdit_ok.Properties.Appearance.Options.UseFont = true;
            this.buttonEdit_ok.Properties.AutoHeight = false;
            editorButtonImageOptions2.EnableTransparency = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.buttonEdit_ok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "ok", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "confirmar", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.buttonEdit_ok.Properties.NullValuePrompt = "nome";
            this.buttonEdit_ok.Size = new System.Drawing.Size(240, 30);
            this.buttonEdit_ok.TabIndex = 3;
            this.buttonEdit_ok.Tag = "";
            this.buttonEdit_ok.ToolTip = "nome";
            this.buttonEdit_ok.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_ok_ButtonClick);
            this.buttonEdit_ok.EditValueChanged += new System.EventHandler(this.buttonEdit_EditValueChanged);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // comboBoxEdit
            // 
            this.comboBoxEdit.Location = new System.Drawing.Point(0, 29);
            this.comboBoxEdit.Name = "comboBoxEdit";
            this.comboBoxEdit.Properties.AllowFocused = false;
            this.comboBoxEdit.Properties.AutoHeight = false;
            this.comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEdit.Size = new System.Drawing.Size(189, 30);
            this.comboBoxEdit.TabIndex = 1;
            this.comboBoxEdit.EditValueChanged += new System.EventHandler(this.buttonEdit_EditValueChanged);
            // 
            // NewItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonEdit_look);
            this.Controls.Add(this.comboBoxEdit);
            this.Controls.Add(this.buttonEdit_ok);
            this.Name = "NewItem";
            this.Size = new System.Drawing.Size(425, 59);
            this.Load += new System.EventHandler(this.NewItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_look.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_ok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
