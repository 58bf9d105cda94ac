namespace Dordebex
{
    partial class ucAnimalData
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
            this.components = new System.ComponentModel.Container();
            this.memoEdit_Alerts = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_ChipNumber = new DevExpress.XtraEditors.TextEdit();
            this.comboBox_Breed = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_age = new DevExpress.XtraEditors.TextEdit();
            this.dateEdit_Birthday = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxEdit_Sex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEdit_Name = new DevExpress.XtraEditors.TextEdit();
            this.lUE_UtenteNacPais = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxEdit_Species = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl_animalData = new DevExpress.XtraEditors.PanelControl();
            this.textEdit_Afiliate = new DevExpress.XtraEditors.TextEdit();
            this.popupContainerControl_search_owners = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridControl_popup_search_owners = new DevExpress.XtraGrid.GridControl();
            this.gridView_search_owners = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_popup_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_popup_phoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_popup_NIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl_Owners = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit_search_add_owners = new DevExpress.XtraEditors.PictureEdit();
            this.popupContainerEdit_search_owners = new DevExpress.XtraEditors.PopupContainerEdit();
            this.gridControl_otherOwners = new DevExpress.XtraGrid.GridControl();
            this.gridView_otherOwners = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_NIF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_DefaultOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultOwnerCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControl_convencoes = new DevExpress.XtraGrid.GridControl();
            this.gridView_convencoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn_PatientConv_Conv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn_PatientConv_NBenef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PatientConv_NBenefValidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Alerts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ChipNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Breed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_age.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Birthday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Birthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_UtenteNacPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Species.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_animalData)).BeginInit();
            this.panelControl_animalData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Afiliate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_search_owners)).BeginInit();
            this.popupContainerControl_search_owners.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_popup_search_owners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_search_owners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Owners)).BeginInit();
            this.groupControl_Owners.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_search_add_owners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_search_owners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_otherOwners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_otherOwners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultOwnerCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_convencoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_convencoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // memoEdit_Alerts
            // 
            this.memoEdit_Alerts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEdit_Alerts.EditValue = "";
            this.memoEdit_Alerts.Location = new System.Drawing.Point(0, 84);
            this.memoEdit_Alerts.Name = "memoEdit_Alerts";
            this.memoEdit_Alerts.Properties.Appearance.BorderColor = System.Drawing.Color.Red;
            this.memoEdit_Alerts.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEdit_Alerts.Properties.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.memoEdit_Alerts.Properties.Appearance.Options.UseBorderColor = true;
            this.memoEdit_Alerts.Properties.Appearance.Options.UseFont = true;
            this.memoEdit_Alerts.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit_Alerts.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.memoEdit_Alerts.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.memoEdit_Alerts.Properties.NullValuePrompt = "Alertas";
            this.memoEdit_Alerts.Properties.UseReadOnlyAppearance = false;
            this.memoEdit_Alerts.Size = new System.Drawing.Size(438, 106);
            this.memoEdit_Alerts.TabIndex = 64;
            this.memoEdit_Alerts.Tag = "";
            this.memoEdit_Alerts.ToolTip = "Alertas";
            // 
            // textEdit_ChipNumber
            // 
            this.textEdit_ChipNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_ChipNumber.EditValue = "";
            this.textEdit_ChipNumber.Location = new System.Drawing.Point(358, 0);
            this.textEdit_ChipNumber.Name = "textEdit_ChipNumber";
            this.textEdit_ChipNumber.Properties.AutoHeight = false;
            this.textEdit_ChipNumber.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEdit_ChipNumber.Properties.NullValuePrompt = "Chip";
            this.textEdit_ChipNumber.Properties.UseReadOnlyAppearance = false;
            this.textEdit_ChipNumber.Size = new System.Drawing.Size(80, 29);
            this.textEdit_ChipNumber.TabIndex = 61;
            this.textEdit_ChipNumber.Tag = "";
            this.textEdit_ChipNumber.ToolTip = "Chip";
            // 
            // comboBox_Breed
            // 
            this.comboBox_Breed.Location = new System.Drawing.Point(117, 0);
            this.comboBox_Breed.Name = "comboBox_Breed";
            this.comboBox_Breed.Properties.AutoHeight = false;
            this.comboBox_Breed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBox_Breed.Properties.DropDownRows = 16;
            this.comboBox_Breed.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBox_Breed.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBox_Breed.Properties.NullValuePrompt = "Raça";
            this.comboBox_Breed.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBox_Breed.Properties.UseReadOnlyAppearance = false;
            this.comboBox_Breed.Size = new System.Drawing.Size(242, 29);
            this.comboBox_Breed.TabIndex = 60;
            this.comboBox_Breed.Tag = "";
            this.comboBox_Breed.ToolTip = "Raça";
            // 
            // textEdit_age
            // 
            this.textEdit_age.EditValue = "";
            this.textEdit_age.Location = new System.Drawing.Point(216, 56);
            this.textEdit_age.Name = "textEdit_age";
            this.textEdit_age.Properties.AutoHeight = false;
            this.textEdit_age.Properties.ReadOnly = true;
            this.textEdit_age.Size = new System.Drawing.Size(95, 29);
            this.textEdit_age.TabIndex = 59;
            // 
            // dateEdit_Birthday
            // 
            this.dateEdit_Birthday.EditValue = null;
            this.dateEdit_Birthday.Location = new System.Drawing.Point(55, 56);
            this.dateEdit_Birthday.Name = "dateEdit_Birthday";
            this.dateEdit_Birthday.Properties.AutoHeight = false;
            this.dateEdit_Birthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_Birthday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_Birthday.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEdit_Birthday.Properties.NullValuePrompt = "Data nasc.";
            this.dateEdit_Birthday.Properties.UseReadOnlyAppearance = false;
            this.dateEdit_Birthday.Size = new System.Drawing.Size(162, 29);
            this.dateEdit_Birthday.TabIndex = 58;
            this.dateEdit_Birthday.Tag = "";
            this.dateEdit_Birthday.ToolTip = "Data de Nascimento";
            // 
            // comboBoxEdit_Sex
            // 
            this.comboBoxEdit_Sex.EditValue = "";
            this.comboBoxEdit_Sex.Location = new System.Drawing.Point(0, 56);
            this.comboBoxEdit_Sex.Name = "comboBoxEdit_Sex";
            this.comboBoxEdit_Sex.Properties.AutoHeight = false;
            this.comboBoxEdit_Sex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Sex.Properties.Items.AddRange(new object[] {
            "",
            "M",
            "F"});
            this.comboBoxEdit_Sex.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxEdit_Sex.Properties.NullValuePrompt = "Sexo";
            this.comboBoxEdit_Sex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Sex.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEdit_Sex.Size = new System.Drawing.Size(56, 29);
            this.comboBoxEdit_Sex.TabIndex = 57;
            this.comboBoxEdit_Sex.Tag = "";
            this.comboBoxEdit_Sex.ToolTip = "Sexo";
            // 
            // textEdit_Name
            // 
            this.textEdit_Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit_Name.EditValue = "";
            this.textEdit_Name.Location = new System.Drawing.Point(0, 28);
            this.textEdit_Name.Name = "textEdit_Name";
            this.textEdit_Name.Properties.AutoHeight = false;
            this.textEdit_Name.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textEdit_Name.Properties.NullValuePrompt = "Nome";
            this.textEdit_Name.Properties.UseReadOnlyAppearance = false;
            this.textEdit_Name.Size = new System.Drawing.Size(438, 29);
            this.textEdit_Name.TabIndex = 56;
            this.textEdit_Name.Tag = "";
            this.textEdit_Name.ToolTip = "Nome";
            // 
            // lUE_UtenteNacPais
            // 
            this.lUE_UtenteNacPais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lUE_UtenteNacPais.Location = new System.Drawing.Point(309, 56);
            this.lUE_UtenteNacPais.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lUE_UtenteNacPais.Name = "lUE_UtenteNacPais";
            this.lUE_UtenteNacPais.Properties.AllowFocused = false;
            this.lUE_UtenteNacPais.Properties.AutoHeight = false;
            this.lUE_UtenteNacPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_UtenteNacPais.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodAlf1", "Code", 23, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Descrição", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lUE_UtenteNacPais.Properties.DropDownRows = 16;
            this.lUE_UtenteNacPais.Properties.NullText = "";
            this.lUE_UtenteNacPais.Properties.NullValuePrompt = "Nacionalidade";
            this.lUE_UtenteNacPais.Properties.PopupSizeable = false;
            this.lUE_UtenteNacPais.Properties.ShowFooter = false;
            this.lUE_UtenteNacPais.Properties.ShowHeader = false;
            this.lUE_UtenteNacPais.Properties.UseReadOnlyAppearance = false;
            this.lUE_UtenteNacPais.Size = new System.Drawing.Size(129, 29);
            this.lUE_UtenteNacPais.TabIndex = 55;
            this.lUE_UtenteNacPais.ToolTip = "Nacionalidade";
            // 
            // comboBoxEdit_Species
            // 
            this.comboBoxEdit_Species.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit_Species.Name = "comboBoxEdit_Species";
            this.comboBoxEdit_Species.Properties.AutoHeight = false;
            this.comboBoxEdit_Species.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Species.Properties.DropDownRows = 16;
            this.comboBoxEdit_Species.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEdit_Species.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxEdit_Species.Properties.NullValuePrompt = "Espécie";
            this.comboBoxEdit_Species.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Species.Properties.UseReadOnlyAppearance = false;
            this.comboBoxEdit_Species.Size = new System.Drawing.Size(120, 29);
            this.comboBoxEdit_Species.TabIndex = 4;
            this.comboBoxEdit_Species.Tag = "";
            this.comboBoxEdit_Species.ToolTip = "Espécie";
            this.comboBoxEdit_Species.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Species_SelectedIndexChanged);
            // 
            // panelControl_animalData
            // 
            this.panelControl_animalData.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl_animalData.Appearance.Options.UseBackColor = true;
            this.panelControl_animalData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_animalData.Controls.Add(this.textEdit_Afiliate);
            this.panelControl_animalData.Controls.Add(this.popupContainerControl_search_owners);
            this.panelControl_animalData.Controls.Add(this.groupControl_Owners);
            this.panelControl_animalData.Controls.Add(this.gridControl_convencoes);
            this.panelControl_animalData.Controls.Add(this.memoEdit_Alerts);
            this.panelControl_animalData.Controls.Add(this.textEdit_ChipNumber);
            this.panelControl_animalData.Controls.Add(this.comboBox_Breed);
            this.panelControl_animalData.Controls.Add(this.textEdit_age);
            this.panelControl_animalData.Controls.Add(this.dateEdit_Birthday);
            this.panelControl_animalData.Controls.Add(this.comboBoxEdit_Sex);
            this.panelControl_animalData.Controls.Add(this.textEdit_Name);
            this.panelControl_animalData.Controls.Add(this.lUE_UtenteNacPais);
            this.panelControl_animalData.Controls.Add(this.comboBoxEdit_Species);
            this.panelControl_animalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl_animalData.Location = new System.Drawing.Point(0, 0);
            this.panelControl_animalData.Name = "panelControl_animalData";
            this.panelControl_animalData.Size = new System.Drawing.Size(438, 393);
            this.panelControl_animalData.TabIndex = 0;
            // 
            // textEdit_Afiliate
            // 
            this.textEdit_Afiliate.Location = new System.Drawing.Point(365, 32);
            this.textEdit_Afiliate.Name = "textEdit_Afiliate";
            this.textEdit_Afiliate.Size = new System.Drawing.Size(70, 20);
            this.textEdit_Afiliate.TabIndex = 69;
            this.textEdit_Afiliate.Visible = false;
            // 
            // popupContainerControl_search_owners
            // 
            this.popupContainerControl_search_owners.Controls.Add(this.gridControl_popup_search_owners);
            this.popupContainerControl_search_owners.Location = new System.Drawing.Point(55, 177);
            this.popupContainerControl_search_owners.Name = "popupContainerControl_search_owners";
            this.popupContainerControl_search_owners.Size = new System.Drawing.Size(316, 95);
            this.popupContainerControl_search_owners.TabIndex = 67;
            // 
            // gridControl_popup_search_owners
            // 
            this.gridControl_popup_search_owners.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_popup_search_owners.Location = new System.Drawing.Point(0, 0);
            this.gridControl_popup_search_owners.MainView = this.gridView_search_owners;
            this.gridControl_popup_search_owners.Name = "gridControl_popup_search_owners";
            this.gridControl_popup_search_owners.Size = new System.Drawing.Size(316, 95);
            this.gridControl_popup_search_owners.TabIndex = 0;
            this.gridControl_popup_search_owners.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_search_owners});
            // 
            // gridView_search_owners
            // 
            this.gridView_search_owners.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_popup_Name,
            this.gridColumn_popup_phoneNumber,
            this.gridColumn_popup_NIF});
            this.gridView_search_owners.GridControl = this.gridControl_popup_search_owners;
            this.gridView_search_owners.Name = "gridView_search_owners";
            this.gridView_search_owners.OptionsBehavior.Editable = false;
            this.gridView_search_owners.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_search_owners.OptionsView.ShowGroupPanel = false;
            this.gridView_search_owners.OptionsView.ShowIndicator = false;
            this.gridView_search_owners.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_search_owners_RowClick);
            // 
            // gridColumn_popup_Name
            // 
            this.gridColumn_popup_Name.Caption = "Nome";
            this.gridColumn_popup_Name.FieldName = "Name";
            this.gridColumn_popup_Name.Name = "gridColumn_popup_Name";
            this.gridColumn_popup_Name.Visible = true;
            this.gridColumn_popup_Name.VisibleIndex = 0;
            // 
            // gridColumn_popup_phoneNumber
            // 
            this.gridColumn_popup_phoneNumber.Caption = "Número Telefone";
            this.gridColumn_popup_phoneNumber.FieldName = "PhoneNumber";
            this.gridColumn_popup_phoneNumber.Name = "gridColumn_popup_phoneNumber";
            this.gridColumn_popup_phoneNumber.Visible = true;
            this.gridColumn_popup_phoneNumber.VisibleIndex = 1;
            // 
            // gridColumn_popup_NIF
            // 
            this.gridColumn_popup_NIF.Caption = "NIF";
            this.gridColumn_popup_NIF.FieldName = "NIF";
            this.gridColumn_popup_NIF.Name = "gridColumn_popup_NIF";
            this.gridColumn_popup_NIF.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn_popup_NIF.OptionsFilter.AllowFilter = false;
            this.gridColumn_popup_NIF.Visible = true;
            this.gridColumn_popup_NIF.VisibleIndex = 2;
            // 
            // groupControl_Owners
            // 
            this.groupControl_Owners.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Owners.Controls.Add(this.pictureEdit_search_add_owners);
            this.groupControl_Owners.Controls.Add(this.popupContainerEdit_search_owners);
            this.groupControl_Owners.Controls.Add(this.gridControl_otherOwners);
            this.groupControl_Owners.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl_Owners.Location = new System.Drawing.Point(0, 278);
            this.groupControl_Owners.Name = "groupControl_Owners";
            this.groupControl_Owners.Size = new System.Drawing.Size(438, 115);
            this.groupControl_Owners.TabIndex = 66;
            this.groupControl_Owners.Text = "Outros donos";
            // 
            // pictureEdit_search_add_owners
            // 
            this.pictureEdit_search_add_owners.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEdit_search_add_owners.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.pictureEdit_search_add_owners.Location = new System.Drawing.Point(410, 3);
            this.pictureEdit_search_add_owners.Name = "pictureEdit_search_add_owners";
            this.pictureEdit_search_add_owners.Properties.AllowFocused = false;
            this.pictureEdit_search_add_owners.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit_search_add_owners.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_search_add_owners.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_search_add_owners.Properties.ShowMenu = false;
            this.pictureEdit_search_add_owners.Size = new System.Drawing.Size(18, 18);
            this.pictureEdit_search_add_owners.TabIndex = 23;
            // 
            // popupContainerEdit_search_owners
            // 
            this.popupContainerEdit_search_owners.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupContainerEdit_search_owners.Location = new System.Drawing.Point(235, 2);
            this.popupContainerEdit_search_owners.Name = "popupContainerEdit_search_owners";
            this.popupContainerEdit_search_owners.Properties.AutoHeight = false;
            this.popupContainerEdit_search_owners.Properties.PopupControl = this.popupContainerControl_search_owners;
            this.popupContainerEdit_search_owners.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerEdit_search_owners.Size = new System.Drawing.Size(199, 20);
            this.popupContainerEdit_search_owners.TabIndex = 1;
            this.popupContainerEdit_search_owners.EditValueChanged += new System.EventHandler(this.popupContainerEdit_search_owners_EditValueChanged);
            // 
            // gridControl_otherOwners
            // 
            this.gridControl_otherOwners.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_otherOwners.Location = new System.Drawing.Point(2, 23);
            this.gridControl_otherOwners.MainView = this.gridView_otherOwners;
            this.gridControl_otherOwners.Name = "gridControl_otherOwners";
            this.gridControl_otherOwners.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.DefaultOwnerCheckEdit});
            this.gridControl_otherOwners.Size = new System.Drawing.Size(434, 90);
            this.gridControl_otherOwners.TabIndex = 0;
            this.gridControl_otherOwners.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_otherOwners});
            // 
            // gridView_otherOwners
            // 
            this.gridView_otherOwners.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_ID,
            this.gridColumn_Name,
            this.gridColumn_PhoneNumber,
            this.gridColumn_NIF,
            this.gridColumn_DefaultOwner});
            this.gridView_otherOwners.GridControl = this.gridControl_otherOwners;
            this.gridView_otherOwners.Name = "gridView_otherOwners";
            this.gridView_otherOwners.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_otherOwners.OptionsCustomization.AllowColumnResizing = false;
            this.gridView_otherOwners.OptionsCustomization.AllowFilter = false;
            this.gridView_otherOwners.OptionsCustomization.AllowGroup = false;
            this.gridView_otherOwners.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_otherOwners.OptionsCustomization.AllowSort = false;
            this.gridView_otherOwners.OptionsLayout.Columns.AddNewColumns = false;
            this.gridView_otherOwners.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView_otherOwners.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridView_otherOwners.OptionsView.ShowGroupPanel = false;
            this.gridView_otherOwners.OptionsView.ShowIndicator = false;
            this.gridView_otherOwners.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            this.gridView_otherOwners.Click += new System.EventHandler(this.gridView1_Click);
            this.gridView_otherOwners.DoubleClick += new System.EventHandler(this.gridView_otherOwners_DoubleClick);
            // 
            // gridColumn_ID
            // 
            this.gridColumn_ID.Name = "gridColumn_ID";
            // 
            // gridColumn_Name
            // 
            this.gridColumn_Name.Caption = "Nome";
            this.gridColumn_Name.FieldName = "Name";
            this.gridColumn_Name.Name = "gridColumn_Name";
            this.gridColumn_Name.OptionsColumn.AllowEdit = false;
            this.gridColumn_Name.OptionsColumn.ReadOnly = true;
            this.gridColumn_Name.Visible = true;
            this.gridColumn_Name.VisibleIndex = 0;
            this.gridColumn_Name.Width = 250;
            // 
            // gridColumn_PhoneNumber
            // 
            this.gridColumn_PhoneNumber.Caption = "Telefone";
            this.gridColumn_PhoneNumber.FieldName = "PhoneNumber";
            this.gridColumn_PhoneNumber.Name = "gridColumn_PhoneNumber";
            this.gridColumn_PhoneNumber.OptionsColumn.AllowEdit = false;
            this.gridColumn_PhoneNumber.OptionsColumn.ReadOnly = true;
            this.gridColumn_PhoneNumber.Visible = true;
            this.gridColumn_PhoneNumber.VisibleIndex = 1;
            this.gridColumn_PhoneNumber.Width = 91;
            // 
            // gridColumn_NIF
            // 
            this.gridColumn_NIF.Caption = "NIF";
            this.gridColumn_NIF.FieldName = "NIF";
            this.gridColumn_NIF.Name = "gridColumn_NIF";
            this.gridColumn_NIF.OptionsColumn.AllowEdit = false;
            this.gridColumn_NIF.OptionsColumn.ReadOnly = true;
            this.gridColumn_NIF.Visible = true;
            this.gridColumn_NIF.VisibleIndex = 2;
            this.gridColumn_NIF.Width = 91;
            // 
            // gridColumn_DefaultOwner
            // 
            this.gridColumn_DefaultOwner.Caption = " ";
            this.gridColumn_DefaultOwner.ColumnEdit = this.DefaultOwnerCheckEdit;
            this.gridColumn_DefaultOwner.FieldName = "UnboundChecked";
            this.gridColumn_DefaultOwner.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.gridColumn_DefaultOwner.ImageOptions.Image = global::Dordebex.Properties.Resources.defaultprinter_16x16;
            this.gridColumn_DefaultOwner.Name = "gridColumn_DefaultOwner";
            this.gridColumn_DefaultOwner.OptionsColumn.AllowEdit = false;
            this.gridColumn_DefaultOwner.ToolTip = "Dono predefinido para para emissão de documentos e/ou envio de email/sms";
            this.gridColumn_DefaultOwner.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn_DefaultOwner.Visible = true;
            this.gridColumn_DefaultOwner.VisibleIndex = 3;
            // 
            // DefaultOwnerCheckEdit
            // 
            this.DefaultOwnerCheckEdit.AutoHeight = false;
            this.DefaultOwnerCheckEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.DefaultOwnerCheckEdit.Name = "DefaultOwnerCheckEdit";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridControl_convencoes
            // 
            this.gridControl_convencoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_convencoes.EmbeddedNavigator.Paint += new System.Windows.Forms.PaintEventHandler(this.gridControl_convencoes_Paint);
            this.gridControl_convencoes.Location = new System.Drawing.Point(0, 190);
            this.gridControl_convencoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl_convencoes.MainView = this.gridView_convencoes;
            this.gridControl_convencoes.Name = "gridControl_convencoes";
            this.gridControl_convencoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.gridControl_convencoes.Size = new System.Drawing.Size(438, 89);
            this.gridControl_convencoes.TabIndex = 68;
            this.gridControl_convencoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_convencoes});
            this.gridControl_convencoes.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_convencoes_MouseClick);
            // 
            // gridView_convencoes
            // 
            this.gridView_convencoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView_convencoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn_PatientConv_Conv,
            this.gridColumn_PatientConv_NBenef,
            this.gridColumn_PatientConv_NBenefValidade});
            this.gridView_convencoes.GridControl = this.gridControl_convencoes;
            this.gridView_convencoes.Name = "gridView_convencoes";
            this.gridView_convencoes.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_convencoes.OptionsCustomization.AllowColumnResizing = false;
            this.gridView_convencoes.OptionsCustomization.AllowFilter = false;
            this.gridView_convencoes.OptionsCustomization.AllowGroup = false;
            this.gridView_convencoes.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_convencoes.OptionsCustomization.AllowSort = false;
            this.gridView_convencoes.OptionsMenu.EnableColumnMenu = false;
            this.gridView_convencoes.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_convencoes.OptionsView.ShowGroupPanel = false;
            this.gridView_convencoes.OptionsView.ShowIndicator = false;
            this.gridView_convencoes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_convencoes_RowCellStyle);
            this.gridView_convencoes.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_convencoes_CellValueChanged);
            this.gridView_convencoes.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_convencoes_CellValueChanging);
            // 
            // gridColumn_PatientConv_Conv
            // 
            this.gridColumn_PatientConv_Conv.Caption = "Convenção";
            this.gridColumn_PatientConv_Conv.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.gridColumn_PatientConv_Conv.FieldName = "Convencao";
            this.gridColumn_PatientConv_Conv.Name = "gridColumn_PatientConv_Conv";
            this.gridColumn_PatientConv_Conv.OptionsColumn.FixedWidth = true;
            this.gridColumn_PatientConv_Conv.Visible = true;
            this.gridColumn_PatientConv_Conv.VisibleIndex = 0;
            this.gridColumn_PatientConv_Conv.Width = 94;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Sigla", "Sigla", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Sigla";
            this.repositoryItemLookUpEdit1.DropDownRows = 15;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(94, 100);
            this.repositoryItemLookUpEdit1.PopupSizeable = false;
            this.repositoryItemLookUpEdit1.ShowFooter = false;
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            this.repositoryItemLookUpEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemLookUpEdit1_Validating);
            // 
            // gridColumn_PatientConv_NBenef
            // 
            this.gridColumn_PatientConv_NBenef.Caption = "Nº Beneficiário";
            this.gridColumn_PatientConv_NBenef.FieldName = "NBenef";
            this.gridColumn_PatientConv_NBenef.Name = "gridColumn_PatientConv_NBenef";
            this.gridColumn_PatientConv_NBenef.Visible = true;
            this.gridColumn_PatientConv_NBenef.VisibleIndex = 1;
            this.gridColumn_PatientConv_NBenef.Width = 129;
            // 
            // gridColumn_PatientConv_NBenefValidade
            // 
            this.gridColumn_PatientConv_NBenefValidade.Caption = "Validade";
            this.gridColumn_PatientConv_NBenefValidade.FieldName = "NBenefValidade";
            this.gridColumn_PatientConv_NBenefValidade.Name = "gridColumn_PatientConv_NBenefValidade";
            this.gridColumn_PatientConv_NBenefValidade.OptionsColumn.FixedWidth = true;
            this.gridColumn_PatientConv_NBenefValidade.Visible = true;
            this.gridColumn_PatientConv_NBenefValidade.VisibleIndex = 2;
            this.gridColumn_PatientConv_NBenefValidade.Width = 91;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // ucAnimalData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl_animalData);
            this.Name = "ucAnimalData";
            this.Size = new System.Drawing.Size(438, 393);
            this.Load += new System.EventHandler(this.ucAnimalData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Alerts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_ChipNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBox_Breed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_age.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Birthday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_Birthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lUE_UtenteNacPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Species.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_animalData)).EndInit();
            this.panelControl_animalData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Afiliate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_search_owners)).EndInit();
            this.popupContainerControl_search_owners.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_popup_search_owners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_search_owners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Owners)).EndInit();
            this.groupControl_Owners.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_search_add_owners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_search_owners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_otherOwners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_otherOwners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultOwnerCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_convencoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_convencoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.TextEdit textEdit_Name;
        public DevExpress.XtraEditors.MemoEdit memoEdit_Alerts;
        public DevExpress.XtraEditors.TextEdit textEdit_ChipNumber;
        public DevExpress.XtraEditors.ComboBoxEdit comboBox_Breed;
        public DevExpress.XtraEditors.TextEdit textEdit_age;
        public DevExpress.XtraEditors.DateEdit dateEdit_Birthday;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Sex;
        public DevExpress.XtraEditors.LookUpEdit lUE_UtenteNacPais;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Species;
        public DevExpress.XtraEditors.PanelControl panelControl_animalData;
        public DevExpress.XtraEditors.GroupControl groupControl_Owners;
        public DevExpress.XtraGrid.GridControl gridControl_otherOwners;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView_otherOwners;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn_Name;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn_PhoneNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gridColumn_NIF;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit_search_owners;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl_search_owners;
        private DevExpress.XtraGrid.GridControl gridControl_popup_search_owners;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_search_owners;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_popup_Name;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_popup_phoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_popup_NIF;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_search_add_owners;
        private DevExpress.XtraGrid.GridControl gridControl_convencoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_convencoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientConv_Conv;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientConv_NBenef;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_PatientConv_NBenefValidade;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_DefaultOwner;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit DefaultOwnerCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn_ID;
        private DevExpress.XtraEditors.TextEdit textEdit_Afiliate;
        public DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        public DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
    }
}
