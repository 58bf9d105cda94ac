/*
 * Provides a patient lookup control: an editor whose dropdown holds a tree of matching patients,
 * grouped by each row's ParentNode. The duplicate-check constructor runs three fixed queries
 * (name, NIF, health number) once, merges them into one table, and hands a double-clicked row to
 * the host form for comparison with the current patient. The settings constructor builds a menu of
 * search fields, queries the database on Tab, the seek button or Enter with an exclusive option,
 * and then filters the loaded rows as the user types. Both paths share _dtPatientSearch and the
 * tree's DataSource, and whether the DataSource is null decides if beginSearch() queries or
 * filters. A chosen patient leaves through NodeSelected, carrying the OriginalID from column 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;

using posAccessBD = Dordebex.posAccessBD;
using static Dordebex.posObjects;
using dbTITANIUM = Dordebex.dbTITANIUM;

namespace Dordebex
{
    /// <summary>
    /// A popup editor whose dropdown is pCC_SearchPatient holding the tree. The tree builds its
    /// hierarchy from the Node and ParentNode columns of whatever table is bound to it, so every
    /// bound row needs a Node value.
    /// </summary>
    public class ucSearchPatient : XtraUserControl
    {
        #region Macros
        /// <summary>
        /// Assigned only by the settings constructor; rows are read with FindByID, and each Value
        /// and Description is used directly.
        /// </summary>
        private dbTITANIUM.SettingsDataTable _dtSettings;

        /// <param name="currentPatientId"> 
        /// opcionalmente apresentar os dados do utente actual na pesquisa
        /// Este valor deve ser diferente de null para exibir o utente actual
        /// </param>
        private long? _currentPatientId = null;


        /// <summary>
        /// When true, a single click on a row raises nothing and only a double click raises
        /// NodeSelected.
        /// </summary>
        private bool _isDoubleClick = false;
        /// <summary>
        /// When true, choosing a patient empties the editor instead of closing the popup. With a
        /// positive threshold, the empty text reaches preSearch through EditValueChanged, which
        /// clears the results and closes the popup there.
        /// </summary>
        private bool _clearText = false;

        /// <summary>
        /// Overwritten by setting 1111 in the settings constructor; 5 is used only by the other
        /// constructor.
        /// </summary>
        private int _nCharsToSearch = 5;
        /// <summary>
        /// The result set bound to the tree. Each database query replaces it, local filtering works
        /// on it, and a failed search clears it.
        /// </summary>
        private dbTITANIUM.PatientDataTable _dtPatientSearch = new dbTITANIUM.PatientDataTable();

        //Estrutura de log
        private logInfo _LogInfo = null;
        #endregion

        #region Controls
        /// <summary>
        /// The dropdown content of pCE_SearchPatient; it holds the tree, docked to fill.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerControl pCC_SearchPatient;
        /// <summary>
        /// Column 0, bound to OriginalID; every PatientID raised from the tree is read from this
        /// column, not from the shifted ID.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_Birthday;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_NIF;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_NUtente;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_ContactPhone;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_Morada;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tLC_PostalCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlC_Region;
        /// <summary>
        /// Keyed on Node with ParentNode as the parent link, so a row's place in the tree comes
        /// entirely from those two columns.
        /// </summary>
        public DevExpress.XtraTreeList.TreeList treeList_SearchPatient;
        /// <summary>
        /// Its buttons are matched by index in the constructors (0 seek, 1 menu, 2 duplicate) and
        /// by caption in pCE_SearchPatient_ButtonClick.
        /// </summary>
        public DevExpress.XtraEditors.PopupContainerEdit pCE_SearchPatient;
        /// <summary>
        /// The search-field menu; its item positions, separator included, map to search fields in
        /// beginSearch() and pCE_SearchPatient_KeyDown.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// Attached as the editor's context menu through barManager1; bTSI_CheckedChanged walks the
        /// items of this menu's manager.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Owns contextMenuStrip, popupMenu and barManager1, which are created with it, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <param name="currentPatientId"> 
        /// Este valor deve ser diferente de null para exibir o utente actual
        /// </param>
        public ucSearchPatient(logInfo LogInfo,
            long currentPatientId, string nome, string nif, string nUtente)
        {
            // Builds the duplicate-check variant. The designer controls must exist before the
            // buttons and tree below are touched, and the search runs once here from the three
            // given values rather than from typing.
            InitializeComponent();

            this._LogInfo = LogInfo;

            // Button 2 is the "dup" button, which reopens the popup with the results computed in
            // this constructor.
            this.pCE_SearchPatient.Properties.Buttons[2].Image = posUtils.resizeImage(imgToolBar.user_duplicate,
                                                                                        new Size(24, 24));

            // Only the duplicate button (index 2) stays visible; the seek and menu buttons are
            // hidden.
            this.pCE_SearchPatient.Properties.Buttons[0].Visible =
                this.pCE_SearchPatient.Properties.Buttons[1].Visible = false;

            // Overrides the designer's Standard style so the text cannot be typed; here the
            // results come from the constructor arguments.
            this.pCE_SearchPatient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // A non-null value makes a double click open the duplicate comparison, and it removes
            // this patient's own rows from the results.
            this._currentPatientId = currentPatientId;

            // Removing these handlers leaves double click as the only way to act on a node, which
            // opens the duplicate comparison.
            this.treeList_SearchPatient.KeyDown -= this.treeList_SearchPatient_KeyDown;
            this.treeList_SearchPatient.MouseClick -= this.treeList_SearchPatient_MouseClick;

            // Runs before ExpandAll so the tree has nodes to expand; if it fails, the result table
            // is left empty.
            this.beginSearch(nome, nif, nUtente);

            // All groups are expanded and the view is scrolled to the first node, so headers and
            // their matches are visible when the popup opens.
            this.treeList_SearchPatient.ExpandAll();
            this.treeList_SearchPatient.TopVisibleNodeIndex = 0;

            if (this._dtSettings != null)
            {
                string DashBoardAnimais = (string)this._dtSettings.FindByID(999).Value;
                if (Convert.ToInt16(DashBoardAnimais) == 2)
                    this.pCE_SearchPatient.Properties.NullValuePrompt = "Animal a procurar...";
            }
        }
        
        /// <summary>
        /// General search mode. Settings 1111, 1076 to 1085 and 999 must all be present, because
        /// every FindByID result is dereferenced without a check.
        /// </summary>
        public ucSearchPatient(logInfo LogInfo, bool isDoubleClick, bool clearText, dbTITANIUM.SettingsDataTable dtSettings)
        {
            InitializeComponent();

            this._LogInfo = LogInfo;

            this._isDoubleClick = isDoubleClick;
            this._clearText = clearText;
            this._dtSettings = dtSettings;

            // Convert.ToInt16 throws if setting 1111 is missing or not numeric.
            _nCharsToSearch = Convert.ToInt16(dtSettings.FindByID(1111).Value);

            // Hides the "dup" button, which only the duplicate mode uses; the seek and menu
            // buttons stay visible.
            this.pCE_SearchPatient.Properties.Buttons[2].Visible = false;

            // Counts the "(*)" settings seen so far, so that only the first of them gets a
            // separator in front.
            int nCountInterval = 0;

            // Settings 1076 to 1085 define the search-field menu in order; a value of "on" starts
            // checked. Tag keeps that starting state so exclusive options can restore it.
            for (int nIndex = 1076; nIndex <= 1085; nIndex++)
            {
                string value = dtSettings.FindByID(nIndex).Value;
                string description = dtSettings.FindByID(nIndex).Description;

                ToolStripItem tSI = null;

                // Descriptions containing "(*)" mark exclusive options; one separator is inserted
                // before the first of them only.
                if (description.Contains("(*)"))
                {
                    if (nCountInterval == 0)
                    {
                        ToolStripSeparator tSS = new ToolStripSeparator();
                        contextMenuStrip.Items.Add(tSS);
                    }

                    nCountInterval++;
                }

                // Adding text to a ContextMenuStrip creates a ToolStripMenuItem, so the casts
                // below hold for every added item.
                tSI = contextMenuStrip.Items.Add(description);

                // The comparison is ordinal and case-sensitive, so only the exact lowercase "on"
                // starts checked; "ON" or an empty value starts unchecked with a Tag of false.
                if (value == "on")
                {
                    ((ToolStripMenuItem)tSI).Checked = true;
                    ((ToolStripMenuItem)tSI).Tag = true;
                }
                else
                    ((ToolStripMenuItem)tSI).Tag = false;

                // Every item shares one click handler, which applies the exclusivity rules and
                // keeps the Tag defaults.
                tSI.Click += contextMenuStrip_searchItem_Click;
            }

            // A setting 999 value of 2 switches the prompt to animals; Convert.ToInt16 throws on
            // non-numeric values.
            string DashBoardAnimais = (string)dtSettings.FindByID(999).Value;
            if (Convert.ToInt16(DashBoardAnimais) == 2)
                this.pCE_SearchPatient.Properties.NullValuePrompt = "Animal a procurar...";
        }
        #endregion


        #region Acções

        /// <summary>
        /// Exclusive "(*)" switches: turning one on clears all others except the "Pesquisa Única"
        /// item; turning it off restores each switch to its Tag state.
        /// </summary>
        private void bTSI_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The sender must be a BarToggleSwitchItem; any other type throws here and the
                // error is shown in a message box.
                BarToggleSwitchItem toggleSwitchOpcao = (BarToggleSwitchItem)sender;

                bool currentChecked = toggleSwitchOpcao.Checked;

                if (toggleSwitchOpcao.Caption.EndsWith("(*)"))
                {
                    if (!currentChecked)
                    {
                        // Each assignment is wrapped in unsubscribing and resubscribing, so
                        // setting Checked does not reenter this handler once per item. Every item
                        // of the manager is cast to BarToggleSwitchItem, so the manager must hold
                        // only those.
                        foreach (DevExpress.XtraBars.BarItem bI in this.popupMenu.Manager.Items)
                        {
                            if (bI.Caption != "Pesquisa Única")
                            {
                                ((BarToggleSwitchItem)bI).CheckedChanged -= bTSI_CheckedChanged;

                                ((BarToggleSwitchItem)bI).Checked = (bool)bI.Tag;

                                ((BarToggleSwitchItem)bI).CheckedChanged += bTSI_CheckedChanged;
                            }
                        }
                    }
                    else
                    {
                        foreach (DevExpress.XtraBars.BarItem bI in this.popupMenu.Manager.Items)
                        {
                            if (bI.Caption != "Pesquisa Única")
                            {
                                ((BarToggleSwitchItem)bI).CheckedChanged -= bTSI_CheckedChanged;

                                ((BarToggleSwitchItem)bI).Checked = false;

                                ((BarToggleSwitchItem)bI).CheckedChanged += bTSI_CheckedChanged;
                            }

                            toggleSwitchOpcao.CheckedChanged -= bTSI_CheckedChanged;
                            toggleSwitchOpcao.Checked = true;
                            toggleSwitchOpcao.CheckedChanged += bTSI_CheckedChanged;
                        }
                    }
                }

                string curEditValue = this.pCE_SearchPatient.Text;

                // An empty editor skips the rerun because there is no text to search with the new
                // field choice.
                if (curEditValue != string.Empty)
                {
                    // Drawing is suspended so the brief clear and restore of the text does not
                    // flicker.
                    posUtils.suspendDrawing(this.pCE_SearchPatient);

                    // Clearing then restoring the text raises EditValueChanged twice, which reruns
                    // the search with the new field choice without changing what the user typed.
                    this.pCE_SearchPatient.Text = string.Empty;
                    this.pCE_SearchPatient.Text = curEditValue;

                    // Restoring the text can move the caret, so it is put back at the end with no
                    // selection.
                    this.pCE_SearchPatient.SelectionStart = this.pCE_SearchPatient.Text.Length;
                    this.pCE_SearchPatient.SelectionLength = 0;

                    posUtils.resumeDrawing(this.pCE_SearchPatient);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,
                                    "Erro",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Same exclusivity rules for the menu: checking a "(*)" item unchecks every other item;
        /// unchecking it restores the Tag defaults. Checking an ordinary item unchecks all "(*)"
        /// items first, so the two kinds never mix.
        /// </summary>
        private void contextMenuStrip_searchItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem toolStripOpcao = (ToolStripMenuItem)sender;

                // CheckOnClick is not set on these items, so Checked still holds the state from
                // before the click and this handler sets the new state itself. For example,
                // clicking a checked ordinary item makes the last line uncheck it.
                bool currentChecked = toolStripOpcao.Checked;

                if (toolStripOpcao.Text.EndsWith("(*)"))
                {
                    if (!currentChecked)
                    {
                        // Separators are skipped because they are not ToolStripMenuItem and the
                        // cast would throw.
                        foreach (var bI in this.contextMenuStrip.Items)
                        {
                            if (bI is ToolStripSeparator)
                            {

                            }
                            else
                                ((ToolStripMenuItem)bI).Checked = false;
                        }

                        toolStripOpcao.Checked = true;
                    }
                    else
                    {
                        // Each item returns to its starting state from Tag. An item whose setting
                        // was "on" is checked again, and the exclusive item itself ends unchecked
                        // unless its own setting was "on".
                        foreach (var bI in this.contextMenuStrip.Items)
                        {
                            if (bI is ToolStripSeparator)
                            {

                            }
                            else
                                ((ToolStripMenuItem)bI).Checked = (bool)((ToolStripMenuItem)bI).Tag;
                        }
                    }
                }
                else
                {
                    // An ordinary click first clears every exclusive item, so checking a plain
                    // field always leaves exclusive mode.
                    foreach (var bI in this.contextMenuStrip.Items)
                    {
                        if (bI is ToolStripSeparator)
                        {

                        }
                        else if (((ToolStripMenuItem)bI).Text.EndsWith("(*)"))
                            ((ToolStripMenuItem)bI).Checked = false;
                    }

                    toolStripOpcao.Checked = !currentChecked;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,
                                    "Erro",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Typing only filters existing results; when no result set is loaded, typing alone never
        /// starts a database query.
        /// </summary>
        private void pCE_SearchPatient_EditValueChanged(object sender, EventArgs e)
        {
            if (this.treeList_SearchPatient.DataSource == null)
                return;
             
            // Reached only when a result set is bound, so this path filters or clears and never
            // queries the database.
            preSearch();
        }

        /// <summary>
        /// Below _nCharsToSearch characters the results are cleared and the popup closed; at or
        /// above it a search runs and the popup opens only when rows exist. Focus and caret are
        /// restored afterwards because showing the popup can move them.
        /// </summary>
        private void preSearch()
        {
            try
            {
                // A null value, for example after the editor is reset, leaves results, popup and
                // focus untouched.
                if (this.pCE_SearchPatient.EditValue == null)
                    return;

                // Both checks test the same length, so exactly one of them applies. With a
                // threshold of 5, "Silv" (4) clears the results and "Silva" (5) searches.
                if (this.pCE_SearchPatient.EditValue.ToString().Length < _nCharsToSearch)
                {
                    // A null DataSource also means the next Tab or seek click queries the database
                    // again instead of filtering.
                    this.treeList_SearchPatient.DataSource = null;

                    this._dtPatientSearch.Clear();

                    this.pCE_SearchPatient.ClosePopup();
                }

                if (this.pCE_SearchPatient.EditValue.ToString().Length >= _nCharsToSearch)
                {
                    beginSearch();

                    // With no rows, the popup is not opened, and any popup that is already open
                    // stays as it is.
                    if (this._dtPatientSearch.Rows.Count > 0)
                    {
                        posUtils.suspendDrawing(this.pCE_SearchPatient);

                        this.pCE_SearchPatient.ShowPopup();
                        this.treeList_SearchPatient.ExpandAll();
                        this.treeList_SearchPatient.TopVisibleNodeIndex = 0;

                        posUtils.resumeDrawing(this.pCE_SearchPatient);
                    }
                }

                this.pCE_SearchPatient.Focus();
                this.pCE_SearchPatient.SelectionStart = this.pCE_SearchPatient.Text.Length;
                this.pCE_SearchPatient.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message,
                                    "Erro",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Pesquisar Nome, NIF, NºUtente no POIROT
        /// </summary>
        private void beginSearch(string nome, string nif, string nUtente)
        {
            try
            {
                // Each of the three queries gets a fresh SmartPatientSearch, so exactly one field
                // flag is set per query.
                SmartPatientSearch sps = new SmartPatientSearch();

                // Nome
                sps.Text = posUtils.extractNonChars(nome.Trim().Replace("'", "").Replace(' ', '%'));
                // The text above is trimmed, stripped of apostrophes and has its spaces turned
                // into '%', so " Ana Maria " becomes "Ana%Maria" before extractNonChars. A null
                // argument throws at Trim and ends in the catch below.
                sps.Name = true;
                dbTITANIUM.PatientDataTable dtPatientName = posAccessBD.herculePoirotSmartPatient(this._LogInfo, sps);

                // Nif
                sps = new SmartPatientSearch();
                sps.Text = posUtils.extractNonChars(nif.Trim().Replace("'", "").Replace(' ', '%'));
                sps.NIF = true;
                dbTITANIUM.PatientDataTable dtPatientNIF = posAccessBD.herculePoirotSmartPatient(this._LogInfo, sps);
                dtPatientNIF.IDColumn.ReadOnly = false;                
                // NIF rows are shifted by 40000 so their IDs cannot collide with name rows once
                // merged into one table keyed on Node; e.g. ID 12 becomes 40012. The ID column
                // must be made writable first or the assignment throws.
                dtPatientNIF.AsEnumerable().ToList().ForEach((row) => row.ID = row.ID + 40000);

                // NUtente
                sps = new SmartPatientSearch();
                sps.Text = posUtils.extractNonChars(nUtente.Trim().Replace("'", "").Replace(' ', '%') );
                sps.NUtente = true;
                dbTITANIUM.PatientDataTable dtPatientNUtente = posAccessBD.herculePoirotSmartPatient(this._LogInfo, sps);
                dtPatientNUtente.IDColumn.ReadOnly = false;         
                // Health-number rows are shifted by 90000 for the same reason; e.g. ID 12 becomes
                // 90012, distinct from 12 (name) and 40012 (NIF).
                dtPatientNUtente.AsEnumerable().ToList().ForEach((row) => row.ID = row.ID + 90000);

                
                // Data set final                
                this._dtPatientSearch = (dbTITANIUM.PatientDataTable)dtPatientName.Copy();
                
                // The copy keeps the name table's schema and rows. ImportRow then appends the NIF
                // rows and then the health-number rows, so rows for one patient can appear in
                // several groups with different shifted IDs.
                foreach (DataRow row in dtPatientNIF.Rows)
                    _dtPatientSearch.ImportRow(row);

                foreach (DataRow row in dtPatientNUtente.Rows)
                    this._dtPatientSearch.ImportRow(row);


                // Criar Leafs no tree (Caso não hajam resultados para o filtro em causa)
                this.treeList_SearchPatient.DataSource = null;       

                // Rows without a Node get the negated shifted ID as their key, e.g. NIF ID 40012
                // gets Node "-40012". Negative keys stay apart from positive header keys.
                // Convert.ToInt32 throws if a shifted ID exceeds the Int32 range.
                this._dtPatientSearch.AsEnumerable().Where((row) => row["Node"].ToString() == "")
                    .ToList().ForEach((row) => 
                    {
                        row["Node"] = Convert.ToString(Convert.ToInt32( row["ID"].ToString() )* -1);
                    });


                // Retirar o ID do utente presente
                this._dtPatientSearch.AsEnumerable().Where((row) => row["OriginalID"].ToString() == _currentPatientId.ToString())
                    .ToList().ForEach((row) => row.Delete());

                // Deleted rows remain in the table as Deleted until AcceptChanges; counts and the
                // tree would still see them otherwise.
                this._dtPatientSearch.AcceptChanges();


                // Retirar leafs dos filtros que não encontraram nada
                if (this._dtPatientSearch.AsEnumerable().Where((row) => row["ParentNode"].ToString() == "Nome")
                    .ToList().Count == 0)
                {
                    this._dtPatientSearch.AsEnumerable().Where((row) => row["ParentNode"].ToString() == "Name")
                        .ToList().ForEach((row) => row.Delete());

                    this._dtPatientSearch.AcceptChanges();
                }

                if (this._dtPatientSearch.AsEnumerable().Where((row) => row["ParentNode"].ToString() == "NIF")
                    .ToList().Count == 1)
                {
                    this._dtPatientSearch.AsEnumerable().Where((row) => row["ParentNode"].ToString() == "NIF")
                        .ToList().ForEach((row) => row.Delete());

                    this._dtPatientSearch.AcceptChanges();
                }

                if (this._dtPatientSearch.AsEnumerable().Where((row) => row["ParentNode"].ToString() == "N.Utente")
                    .ToList().Count == 0)
                {
                    this._dtPatientSearch.AsEnumerable().Where((row) => row["ParentNode"].ToString() == "NUtente")
                        .ToList().ForEach((row) => row.Delete());

                    this._dtPatientSearch.AcceptChanges();
                }

                
                // Clause que quando encontrar apenas o utente actual, esconde o grid
                if (this._dtPatientSearch.Rows.Count == 0)
                    this.Controls.Clear();

                // Populate Data set
                this.treeList_SearchPatient.DataSource = this._dtPatientSearch;  
            }
            catch (Exception ex)
            {
                // On failure the result table is emptied so the tree shows nothing rather than a
                // partial merge.
                posAccessBD.msgBox(this._LogInfo, 241, ex.Message,
                    string.Empty,
                    "beginSearch(duplicado)");

                this._dtPatientSearch.Clear();
            }
        }

        /// <summary>
        /// Two modes keyed on the tree's DataSource: null means query the database with the checked
        /// fields; non-null means filter the rows already loaded. Tab, the seek button and
        /// preSearch below the length threshold reset DataSource to null to force a fresh query.
        /// </summary>
        private void beginSearch()
        {
            try
            {
                if (this.treeList_SearchPatient.DataSource == null)
                {
                    // The value is normalized the same way as in the duplicate search, and a null
                    // editor value searches with empty text.
                    SmartPatientSearch sps = new SmartPatientSearch();

                    if (this.pCE_SearchPatient.EditValue == null)
                        sps.Text = string.Empty;
                    else
                        sps.Text = posUtils.extractNonChars(this.pCE_SearchPatient.EditValue.ToString()
                                                                .Trim().Replace("'", "").Replace(' ', '%')
                                                                );

                    // Menu positions map to search fields, and a separator also takes a position,
                    // so items after it are shifted by one. The order of settings 1076 to 1085 in
                    // the constructor fixes these indices; reordering them changes which field
                    // each item selects.
                    for (int j = 0; j < this.contextMenuStrip.Items.Count; j++)
                    {
                        // The exact type is compared, so only a ToolStripSeparator is skipped, and
                        // j still counts it.
                        if (this.contextMenuStrip.Items[j].GetType() == typeof(ToolStripSeparator))
                        {

                        }
                        else
                        {
                            ToolStripMenuItem tSMI = (ToolStripMenuItem)this.contextMenuStrip.Items[j];

                            if (tSMI.Checked)
                            {
                                switch (j)
                                {
                                    case 0:
                                        sps.Name = true;
                                        break;
                                    case 1:
                                        sps.Birthday = true;
                                        break;
                                    case 2:
                                        sps.NIF = true;
                                        break;
                                    case 3:
                                        sps.NUtente = true;
                                        break;
                                    case 4:
                                        sps.ContactPhone = true;
                                        break;
                                    case 5:
                                        sps.Address = true;
                                        break;
                                    case 6:
                                        sps.PostalCode = true;
                                        break;
                                    case 7:
                                        sps.Region = true;
                                        break;

                                    // Index 8 has no case. If the eight settings 1076 to 1083 are
                                    // ordinary and 1084 is the first "(*)" one, the separator
                                    // takes index 8 and settings 1084 and 1085 land at 9 and 10.
                                    case 9:
                                        sps.NRequisicao = true;
                                        break;
                                    case 10:
                                        sps.NBenef = true;
                                        break;
                                }
                            }
                        }
                    }

                    // With no field checked, no query is sent, and the DataSource stays null, so
                    // the next search queries again.
                    if (!sps.Name && !sps.Birthday && !sps.NIF && !sps.NUtente && !sps.ContactPhone && !sps.Address && !sps.PostalCode && !sps.Region && !sps.NRequisicao && !sps.NBenef)
                    {
                        XtraMessageBox.Show("É necessário escolher pelo menos uma coluna para pesquisar um utente.", "Informação",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Returning here keeps the previous _dtPatientSearch and leaves the
                        // DataSource null.
                        return;
                    }

                    // Gerar o dtPatient
                    this._dtPatientSearch = posAccessBD.herculePoirotSmartPatient(this._LogInfo, sps);


                    this.treeList_SearchPatient.DataSource = null;

                    // Same keying as the duplicate search: rows without a Node get their negated
                    // ID, e.g. ID 57 gets "-57", so every row has a unique key in the tree.
                    this._dtPatientSearch.AsEnumerable().Where((row) => row["Node"].ToString() == "")
                        .ToList().ForEach((row) =>
                            {
                                row["Node"] = Convert.ToString(Convert.ToInt32(row["ID"].ToString()) * -1);
                            });


                    // Adicionar ao tree node
                    this.treeList_SearchPatient.DataSource = this._dtPatientSearch;
                }
                else
                {
                    // An empty cached result has nothing to filter; the user must force a new
                    // query with Tab or the seek button.
                    if (this._dtPatientSearch.Rows.Count == 0)
                        return;

                    // Prepare for poirot filter
                    string textToSearch = posUtils.extractNonChars(this.pCE_SearchPatient.EditValue.ToString()
                                                    .Trim().Replace("'", ""));

                    // Unlike the database path, spaces stay as they are in textToSearch. The list
                    // gets the column names of the checked items, matching the tree's FieldNames;
                    // for example, items 0 and 2 give Name and NIF.
                    List<string> fieldsToSearch = new List<string>();

                    for (int j = 0; j < this.contextMenuStrip.Items.Count; j++)
                    {
                        if (this.contextMenuStrip.Items[j].GetType() == typeof(ToolStripSeparator))
                        {
                            // É um Separator
                        }
                        else
                        {
                            ToolStripMenuItem tSMI = (ToolStripMenuItem)this.contextMenuStrip.Items[j];

                            if (tSMI.Checked)
                            {
                                switch (j)
                                {
                                    case 0:
                                        fieldsToSearch.Add("Name");
                                        break;
                                    case 1:
                                        fieldsToSearch.Add("BirthdayChar");
                                        break;
                                    case 2:
                                        fieldsToSearch.Add("NIF");
                                        break;
                                    case 3:
                                        fieldsToSearch.Add("NUtente");
                                        break;
                                    case 4:
                                        fieldsToSearch.Add("ContactPhone");
                                        break;
                                    case 5:
                                        fieldsToSearch.Add("Address");
                                        break;
                                    case 6:
                                        fieldsToSearch.Add("PostalCode");
                                        break;
                                    case 7:
                                        fieldsToSearch.Add("Region");
                                        break;

                                    // These fields exist only in the database query, so with
                                    // either one checked no local filter is applied and the loaded
                                    // rows stay as they are.
                                    case 9:
                                    case 10:
                                        return;
                                }
                            }
                        }
                    }

                    // When no item at positions 0 to 7 is checked, the list passed here is empty.
                    posUtils.herculePoirotFilter(textToSearch, this._dtPatientSearch, fieldsToSearch);
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(this._LogInfo, 241, ex.Message,
                    string.Empty,
                    "beginSearch()");

                // Clearing the table after a failed query or filter means later filtering returns
                // at once on the empty table until a new query runs.
                this._dtPatientSearch.Clear();
            }
        }

        private void pCE_SearchPatient_KeyDown(object sender, KeyEventArgs e)
        { 
            // With an exclusive "(*)" option checked, Enter is turned into Tab, which the
            // PreviewKeyDown handler treats as a forced new query.
            if (e.KeyData == (Keys.Return))
            {
                // Only the first checked "(*)" item matters; finding one sends Tab and skips the
                // ID handling below.
                for (int j = 0; j < this.contextMenuStrip.Items.Count; j++)
                {
                    if (this.contextMenuStrip.Items[j].GetType() == typeof(ToolStripSeparator))
                    {

                    }
                    else
                    {
                        ToolStripMenuItem tSMI = (ToolStripMenuItem)this.contextMenuStrip.Items[j];

                        if (tSMI.Checked)
                        {
                            if (tSMI.Text.EndsWith("(*)"))
                            {
                                // SendKeys queues the Tab to the focused editor, and the return
                                // keeps the text from also being parsed as an ID.
                                SendKeys.Send("\t");
                                return;
                            }
                        }
                    }
                }

                long patientID = 0;
                // Otherwise the typed text is taken as a patient ID; non-numeric text parses to 0
                // and Enter is ignored.
                long.TryParse(this.pCE_SearchPatient.Text, out patientID);

                if (patientID == 0)
                    return;

                // Clearing the text runs preSearch through EditValueChanged, which closes the
                // popup on its own when the text is shorter than the threshold.
                if (_clearText)
                    this.pCE_SearchPatient.Text = string.Empty;
                else
                    this.pCE_SearchPatient.ClosePopup();


                // Here PatientID comes from the typed text, not from the tree, so it can name a
                // patient who is not among the results.
                if (NodeSelected != null)
                    NodeSelected(this.treeList_SearchPatient, new PatientIdArgs()
                    {
                        PatientID = patientID 
                    });
            }
        }

        private void pCE_SearchPatient_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab forces a database query by clearing the DataSource before the search.
            if (e.KeyData == (Keys.Tab))
            {
                // With fewer than _nCharsToSearch characters, preSearch only clears, so Tab on
                // short text shows no results.
                this.treeList_SearchPatient.DataSource = null;
                this.preSearch();
            }
        }

        /// <summary>
        /// Dispatches on the captions set in InitializeComponent ("seek", "cms", "dup"); renaming a
        /// button there stops its case from matching.
        /// </summary>
        private void pCE_SearchPatient_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption)
            {
                case "seek":
                    // Behaves like Tab: clearing the DataSource makes preSearch query the database
                    // instead of filtering.
                    this.treeList_SearchPatient.DataSource = null;
                    preSearch();
                    break;
                case "cms":
                    // The menu opens below the editor, right-aligned with its edge.
                    this.contextMenuStrip.Show(this.pCE_SearchPatient, new Point(this.pCE_SearchPatient.Width - this.contextMenuStrip.Width, this.pCE_SearchPatient.Height));
                    break;
                case "dup":
                    // Reopens the popup over the results loaded by the duplicate-check
                    // constructor, with no new query.
                    this.pCE_SearchPatient.ShowPopup();
                    break;
            }
        }

        
        /// <summary>
        /// When a current patient is set, double click opens the duplicate comparison for the
        /// current patient and the chosen one; otherwise it selects the patient only if
        /// double-click mode is on.
        /// </summary>
        private void treeList_SearchPatient_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Mostrar se for o utente actual duplicado

            if (this._currentPatientId != null)
            {
                try
                {
                    // The list carries the current patient first and the chosen one second. The
                    // chosen ID is the OriginalID from column 0, so a patient listed under several
                    // groups gives the same ID from any of its rows.
                    List<long?> parametersList = new List<long?>();

                    // 1º Parametro
                    parametersList.Add(_currentPatientId);

                    // 2º Parametro
                    long toDuplicatePatientID = Convert.ToInt64( this.treeList_SearchPatient.FocusedNode.GetValue(this.treeList_SearchPatient.Columns[0]) );
                    parametersList.Add(toDuplicatePatientID);

                    // The popup is closed before the host form's method runs, so it does not stay
                    // open over what that method shows.
                    this.pCE_SearchPatient.ClosePopup();
                    // The method is found by name on the grandparent form through reflection; the
                    // call fails if that form or method is absent, and the error is shown and
                    // logged.
                    MethodInfo methodInfo = ((Form)this.ParentForm.ParentForm).GetType().GetMethod("publicSelectProgram");
                    methodInfo.Invoke(((Form)this.ParentForm.ParentForm), new object[] { 83, parametersList });

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    posAccessBD.msgBox(this._LogInfo, 999, ex.Message,
                        string.Empty,
                        "treeList_SearchPatient_MouseDoubleClick()");
                }
            }
            else
            {
                // Without a current patient and outside double-click mode, the single-click
                // handler has already raised the selection, so a double click does nothing more.
                if (!_isDoubleClick)
                    return;

                // NodeSelected is raised before the text is cleared or the popup closed, so
                // handlers still see the focused node.
                if (NodeSelected != null)
                    NodeSelected(this.treeList_SearchPatient,
                        new PatientIdArgs()
                        {
                            PatientID = Convert.ToInt64(this.treeList_SearchPatient.FocusedNode.GetValue(this.treeList_SearchPatient.Columns[0]))
                        });

                if (_clearText)
                    this.pCE_SearchPatient.Text = string.Empty;
                else
                    this.pCE_SearchPatient.ClosePopup();
            }
        }

        /// <summary>
        /// Enter in the tree selects the focused patient; column 0 gives the OriginalID.
        /// </summary>
        private void treeList_SearchPatient_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter uses the focused node, which the arrow keys keep in step with the highlighted
            // row.
            if (e.KeyData == (Keys.Return))
            {
                if (NodeSelected != null)
                    NodeSelected(this.treeList_SearchPatient, new PatientIdArgs()
                    {
                        PatientID = Convert.ToInt64(this.treeList_SearchPatient.FocusedNode.GetValue(this.treeList_SearchPatient.Columns[0]))
                    });

                // With clearText the text is emptied instead of closing the popup; raising
                // NodeSelected first lets the handler read the tree before the text changes.
                if (_clearText)
                    this.pCE_SearchPatient.Text = string.Empty;
                else
                    this.pCE_SearchPatient.ClosePopup();
            }
        }

        /// <summary>
        /// In double-click mode a single click does nothing, so one click cannot both select and
        /// open.
        /// </summary>
        private void treeList_SearchPatient_MouseClick(object sender, MouseEventArgs e)
        {
            // Returning early leaves the popup open and the text unchanged.
            if (_isDoubleClick)
                return;

            if (NodeSelected != null)
                NodeSelected(this.treeList_SearchPatient, new PatientIdArgs()
                {
                    PatientID = Convert.ToInt64(this.treeList_SearchPatient.FocusedNode.GetValue(this.treeList_SearchPatient.Columns[0]))
                });

            if (_clearText)
                this.pCE_SearchPatient.Text = string.Empty;
            else
                this.pCE_SearchPatient.ClosePopup();
        }

        /// <summary>
        /// Called for each cell as the tree paints. Level 0 marks a root node, and any deeper node
        /// gets plain black-on-white styling.
        /// </summary>
        private void treeList_SearchPatient_NodeCellStyle(
            object sender, GetCustomNodeCellStyleEventArgs e)
        {
            try
            {
                // Level 0 nodes are the group headers, drawn bold on grey, with the ID cell
                // highlighted.
                if (e.Node.Level == 0)
                {
                    e.Column.AppearanceCell.ForeColor = Color.Black;
                    e.Column.AppearanceCell.BackColor = Color.LightGray;

                    if (e.Column.FieldName == "OriginalID" && e.Node.Level == 0)
                        e.Column.AppearanceCell.BackColor = Color.LemonChiffon;
                    
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                }
                else
                {
                    // Child rows are reset to plain colours on each call, so they do not keep the
                    // header look.
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.White;
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(this._LogInfo, 999, ex.Message,
                    string.Empty,
                    "treeList_SearchPatient_NodeCellStyle()");
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised with the patient ID from column 0 whenever a patient is chosen by click, double
        /// click or Enter.
        /// </summary>
        public event EventHandler<PatientIdArgs> NodeSelected;
        #endregion

        #region Designer
        /// <summary>
        /// Disposing components also releases contextMenuStrip, popupMenu and barManager1, which
        /// were created with it, before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds the tree columns to the result table's fields, keyed on
        /// Node with ParentNode as the parent link. It adds the "seek", "cms" and "dup" buttons in
        /// that order, so the constructors' indices 0 to 2 refer to them, and sets
        /// pCC_SearchPatient as the editor's popup. FocusPopupControl is false, so typing stays in
        /// the editor while the popup is open. It also attaches popupMenu to the editor through
        /// barManager1 and wires the handlers this class depends on. Both constructors call it
        /// first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pCC_SearchPatient = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeList_SearchPatient = new DevExpress.XtraTreeList.TreeList();
            this.tLC_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_Birthday = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_NIF = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_NUtente = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_ContactPhone = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_Morada = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tLC_PostalCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlC_Region = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pCE_SearchPatient = new DevExpress.XtraEditors.PopupContainerEdit();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.pCC_SearchPatient)).BeginInit();
            this.pCC_SearchPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_SearchPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCE_SearchPatient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pCC_SearchPatient
            // 
            this.pCC_SearchPatient.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.pCC_SearchPatient.Appearance.Options.UseBackColor = true;
            this.pCC_SearchPatient.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pCC_SearchPatient.Controls.Add(this.treeList_SearchPatient);
            this.pCC_SearchPatient.Location = new System.Drawing.Point(28, 75);
            this.pCC_SearchPatient.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pCC_SearchPatient.Name = "pCC_SearchPatient";
            this.pCC_SearchPatient.Size = new System.Drawing.Size(1059, 295);
            this.pCC_SearchPatient.TabIndex = 0;
            // 
            // treeList_SearchPatient
            // 
            this.treeList_SearchPatient.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tLC_ID,
            this.tLC_Name,
            this.tLC_Birthday,
            this.tLC_NIF,
            this.tLC_NUtente,
            this.tLC_ContactPhone,
            this.tLC_Morada,
            this.tLC_PostalCode,
            this.tlC_Region});
            this.treeList_SearchPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_SearchPatient.KeyFieldName = "Node";
            this.treeList_SearchPatient.Location = new System.Drawing.Point(0, 0);
            this.treeList_SearchPatient.Name = "treeList_SearchPatient";
            this.treeList_SearchPatient.OptionsBehavior.Editable = false;
            this.treeList_SearchPatient.OptionsBehavior.ReadOnly = true;
            this.treeList_SearchPatient.OptionsMenu.EnableColumnMenu = false;
            this.treeList_SearchPatient.OptionsMenu.EnableFooterMenu = false;
            this.treeList_SearchPatient.OptionsMenu.ShowAutoFilterRowItem = false;
            this.treeList_SearchPatient.OptionsView.AutoWidth = false;
            this.treeList_SearchPatient.OptionsView.ShowColumns = false;
            this.treeList_SearchPatient.OptionsView.ShowIndicator = false;
            this.treeList_SearchPatient.ParentFieldName = "ParentNode";
            this.treeList_SearchPatient.Size = new System.Drawing.Size(1059, 295);
            this.treeList_SearchPatient.TabIndex = 0;
            this.treeList_SearchPatient.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeList_SearchPatient_NodeCellStyle);
            this.treeList_SearchPatient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList_SearchPatient_KeyDown);
            this.treeList_SearchPatient.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList_SearchPatient_MouseClick);
            this.treeList_SearchPatient.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList_SearchPatient_MouseDoubleClick);
            // 
            // tLC_ID
            // 
            this.tLC_ID.Caption = "ID";
            this.tLC_ID.FieldName = "OriginalID";
            this.tLC_ID.Name = "tLC_ID";
            this.tLC_ID.OptionsColumn.FixedWidth = true;
            this.tLC_ID.Visible = true;
            this.tLC_ID.VisibleIndex = 0;
            this.tLC_ID.Width = 95;
            // 
            // tLC_Name
            // 
            this.tLC_Name.Caption = "Nome";
            this.tLC_Name.FieldName = "Name";
            this.tLC_Name.Name = "tLC_Name";
            this.tLC_Name.OptionsColumn.FixedWidth = true;
            this.tLC_Name.Visible = true;
            this.tLC_Name.VisibleIndex = 1;
            this.tLC_Name.Width = 250;
            // 
            // tLC_Birthday
            // 
            this.tLC_Birthday.Caption = "Dt. Nascimento";
            this.tLC_Birthday.FieldName = "BirthdayChar";
            this.tLC_Birthday.Name = "tLC_Birthday";
            this.tLC_Birthday.OptionsColumn.FixedWidth = true;
            this.tLC_Birthday.Visible = true;
            this.tLC_Birthday.VisibleIndex = 2;
            // 
            // tLC_NIF
            // 
            this.tLC_NIF.Caption = "NIF";
            this.tLC_NIF.FieldName = "NIF";
            this.tLC_NIF.Name = "tLC_NIF";
            this.tLC_NIF.OptionsColumn.FixedWidth = true;
            this.tLC_NIF.Visible = true;
            this.tLC_NIF.VisibleIndex = 3;
            // 
            // tLC_NUtente
            // 
            this.tLC_NUtente.Caption = "Nº Utente";
            this.tLC_NUtente.FieldName = "NUtente";
            this.tLC_NUtente.Name = "tLC_NUtente";
            this.tLC_NUtente.OptionsColumn.FixedWidth = true;
            this.tLC_NUtente.Visible = true;
            this.tLC_NUtente.VisibleIndex = 4;
            // 
            // tLC_ContactPhone
            // 
            this.tLC_ContactPhone.Caption = "Telemóvel";
            this.tLC_ContactPhone.FieldName = "ContactPhone";
            this.tLC_ContactPhone.Name = "tLC_ContactPhone";
            this.tLC_ContactPhone.OptionsColumn.FixedWidth = true;
            this.tLC_ContactPhone.Visible = true;
            this.tLC_ContactPhone.VisibleIndex = 5;
            // 
            // tLC_Morada
            // 
            this.tLC_Morada.Caption = "Morada";
            this.tLC_Morada.FieldName = "Address";
            this.tLC_Morada.Name = "tLC_Morada";
            this.tLC_Morada.OptionsColumn.FixedWidth = true;
            this.tLC_Morada.Visible = true;
            this.tLC_Morada.VisibleIndex = 6;
            this.tLC_Morada.Width = 230;
            // 
            // tLC_PostalCode
            // 
            this.tLC_PostalCode.Caption = "Cód. Postal";
            this.tLC_PostalCode.FieldName = "PostalCode";
            this.tLC_PostalCode.Name = "tLC_PostalCode";
            this.tLC_PostalCode.OptionsColumn.FixedWidth = true;
            this.tLC_PostalCode.Visible = true;
            this.tLC_PostalCode.VisibleIndex = 7;
            // 
            // tlC_Region
            // 
            this.tlC_Region.Caption = "Região";
            this.tlC_Region.FieldName = "Region";
            this.tlC_Region.Name = "tlC_Region";
            this.tlC_Region.OptionsColumn.FixedWidth = true;
            this.tlC_Region.Visible = true;
            this.tlC_Region.VisibleIndex = 8;
            this.tlC_Region.Width = 90;
            // 
            // pCE_SearchPatient
            // 
            this.pCE_SearchPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pCE_SearchPatient.Location = new System.Drawing.Point(0, 0);
            this.pCE_SearchPatient.Name = "pCE_SearchPatient";
            this.barManager1.SetPopupContextMenu(this.pCE_SearchPatient, this.popupMenu);
            this.pCE_SearchPatient.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCE_SearchPatient.Properties.Appearance.Options.UseFont = true;
            this.pCE_SearchPatient.Properties.AutoHeight = false;
            this.pCE_SearchPatient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "seek", 24, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "cms", 24, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "dup", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.pCE_SearchPatient.Properties.FocusPopupControl = false;
            this.pCE_SearchPatient.Properties.NullValuePrompt = "Utente a procurar...";
            this.pCE_SearchPatient.Properties.PopupControl = this.pCC_SearchPatient;
            this.pCE_SearchPatient.Properties.PopupSizeable = false;
            this.pCE_SearchPatient.Properties.ShowPopupCloseButton = false;
            this.pCE_SearchPatient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.pCE_SearchPatient.Size = new System.Drawing.Size(1236, 613);
            this.pCE_SearchPatient.TabIndex = 1;
            this.pCE_SearchPatient.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.pCE_SearchPatient_ButtonClick);
            this.pCE_SearchPatient.EditValueChanged += new System.EventHandler(this.pCE_SearchPatient_EditValueChanged);
            this.pCE_SearchPatient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pCE_SearchPatient_KeyDown);
            this.pCE_SearchPatient.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pCE_SearchPatient_PreviewKeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowCheckMargin = true;
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // popupMenu
            // 
            this.popupMenu.Manager = this.barManager1;
            this.popupMenu.Name = "popupMenu";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1236, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 613);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1236, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 613);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1236, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 613);
            // 
            // ucSearchPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pCC_SearchPatient);
            this.Controls.Add(this.pCE_SearchPatient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucSearchPatient";
            this.Size = new System.Drawing.Size(1236, 613);
            ((System.ComponentModel.ISupportInitialize)(this.pCC_SearchPatient)).EndInit();
            this.pCC_SearchPatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_SearchPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pCE_SearchPatient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region PatientIdArgs
        /// <summary>
        /// Carries the chosen patient's OriginalID to NodeSelected handlers.
        /// </summary>
        public class PatientIdArgs : EventArgs
        {
            /// <summary>
            /// The OriginalID of the chosen tree row, or the typed number when Enter is pressed in
            /// the editor.
            /// </summary>
            public long PatientID { get; set; }
        }
        #endregion
    }
}
