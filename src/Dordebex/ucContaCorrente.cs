/*
 * Shows a current-account table as a DevExpress tree in which each document sits under the
 * document its Ref_GuID points to, and lets the user open it, generate a new document from it, or
 * cancel it. The caller's table comes in through the constructor and is bound in the Load handler,
 * which also fills the status-bar totals. Right clicks decide which context-menu items are visible
 * and enabled, and every click refreshes the status text for the selected row. Opening and
 * generating both reach the grandparent form through reflection. Cancelling edits the shared table
 * in place, writes to the database, recomputes the totals and raises NeedRefresh. The tree's
 * drawing, the status text and the totals all read that one shared table.
 */
using DevExpress.XtraTreeList;
using static Dordebex.posObjects;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Dordebex
{
    /// <summary>
    /// User control that holds the tree, a status strip with per-selection text and two totals, and
    /// one context menu with three alternative "Gerar Documento" submenus.
    /// </summary>
    public class ucContaCorrente : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Supplies the current user row, the permission table and the working date dateNow, and is
        /// passed to every posAccessBD call.
        /// </summary>
        logInfo _logInfo;
        /// <summary>
        /// Only the row with ID 1357 is read, in resolveSaldoEspecifico.
        /// </summary>
        dbTITANIUM.SettingsDataTable _dtSettings;
        /// <summary>
        /// The constructor replaces this empty table with the caller's table object. Cancellations
        /// therefore change rows the caller also holds.
        /// </summary>
        dbTITANIUM.CurrentAccountDataTable _dtCurrentAccount = new dbTITANIUM.CurrentAccountDataTable();

        /// <summary>
        /// Background colour for rows that have children. It is also used to hide payment cells on
        /// those rows.
        /// </summary>
        Color _gridColor;
        /// <summary>
        /// Last pointer position in treeList client coordinates. MouseMove writes it and MouseClick
        /// uses it to place the context menu.
        /// </summary>
        int _xX, _yY;

        /// <summary>
        /// Designer container. contextMenuStrip is created with it, so it is disposed through
        /// components in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised after a successful cancellation. The sender is treeList and the args carry the
        /// cancelled document's GuID.
        /// </summary>
        public event EventHandler<GuIdArgs> NeedRefresh;

        /// <summary>
        /// InitializeComponent runs first so the controls exist. Binding and totals wait for the
        /// Load event.
        /// </summary>
        public ucContaCorrente(logInfo logInfo, dbTITANIUM.SettingsDataTable dtSettings, Color gridColor, dbTITANIUM.CurrentAccountDataTable dtCurrentAccount)
        {
            InitializeComponent();

            _logInfo = logInfo;
            _dtSettings = dtSettings;
            _gridColor = gridColor;
            _dtCurrentAccount = dtCurrentAccount;
        }



        /// <summary>
        /// Runs once when the control loads. Any failure is reported through msgBox under code 999
        /// with this method's name.
        /// </summary>
        private void conta_corrente_Load(object sender, EventArgs e)
        {
                try
                {
                    // The tree shape comes from KeyFieldName "GuID" and ParentFieldName
                    // "Ref_GuID". A document whose Ref_GuID holds another row's GuID is shown as
                    // that row's child.
                    treeList.DataSource = _dtCurrentAccount;
                    // Columns from index 25 onward are hidden. In designer order these are
                    // SupplierValidationDate, Balance and GuID, so adding or reordering designer
                    // columns changes which ones disappear.
                    for (int i = 25; i < treeList.Columns.Count; i++)
                        treeList.Columns[i].Visible = false;

                    // Both totals are computed over the whole table, not over the selection.
                    resolveSaldo();
                    resolveSaldoEspecifico();
                    statusStrip.Visible = true;
                    // Sizes the document-type column to its longest visible text. AfterExpand
                    // repeats this because newly shown child rows can hold longer names.
                    CACDocumentType.BestFit();
                }
                catch (Exception ex)
                {
                    // The third argument carries no detail code here. Only the message and the
                    // method name identify the failure.
                    posAccessBD.msgBox(_logInfo, 999, ex.Message, string.Empty, "conta_corrente_Load()");
                }
        }
        
        // Mouse Configurations
        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Left and right clicks both end in setCurrentAccountStatus. Only a right click also
            // rebuilds and shows the context menu.
            try
            {
                // With nothing selected, neither the menu nor the status text is touched.
                if (treeList.Selection == null || treeList.Selection.Count == 0)
                    return;

                TreeListHitInfo hi = treeList.CalcHitInfo(e.Location);
                // A click on blank space below the rows is ignored.
                if (hi.HitInfoType == HitInfoType.Empty) return;

                if (e.Button == MouseButtons.Right)
                {

                    // The delete item starts visible but disabled. The checks below can only
                    // switch it on.
                    toolStripSeparator1.Visible = true;
                    toolStripMenuItem_del.Visible = true;
                    toolStripMenuItem_del.Enabled = false;

                    // The three generate submenus start enabled and are disabled only for a
                    // cancelled document.
                    gerarDocumentoToolStripMenuItem.Enabled = true;
                    gerarDocumentoToolStripMenuItemNE.Enabled = true;
                    gerarDocumentoToolStripMenuItemFF.Enabled = true;

                    // Status true means the document is active. Cancelled documents keep the
                    // delete item disabled and the generate submenus disabled.
                    if (Convert.ToBoolean(treeList.Selection[0]["Status"]))
                    {
                        // Row date compared with _logInfo.dateNow. TimeSpan.Days counts whole
                        // days, so a document 23 hours older than dateNow still gives 0.
                        DateTime dateDB = Convert.ToDateTime(treeList.Selection[0]["Date"]);

                        //validação se tem as permissões todas: motivo de eliminação e eliminar documentos refentes a meses anteriores
                        if (_logInfo.staffPermissions.FindByStaff_IDFeature(_logInfo.staffRow[0].Utilizador, staffPermissionsFeatures.ApagarDocumentoMotivo.ToString()) == null
                            && _logInfo.dateNow.Subtract(dateDB).Days == 0)
                            toolStripMenuItem_del.Enabled = true;
                        //validação se tem as permissões todas: motivo de eliminação e eliminar documentos refentes a meses anteriores
                        else if (_logInfo.staffPermissions.FindByStaff_IDFeature(_logInfo.staffRow[0].Utilizador, staffPermissionsFeatures.ApagarDocumentoMotivoData.ToString()) == null
                            && _logInfo.dateNow.Subtract(dateDB).Days > 0)
                        {
                            // Reached only for documents at least one whole day old when the user
                            // has no ApagarDocumentoMotivoData row. A same-day document whose
                            // first permission check fails falls through here, but the Days > 0
                            // test keeps it disabled. A date later than dateNow also matches
                            // neither branch.
                            string documentType = treeList.Selection[0]["DocumentType"].ToString();

                            //menus de apagar documento
                            if (documentType == accountDocumentType.Factura.ToString() ||
                                documentType == accountDocumentType.Nota_Crédito.ToString().Replace("_", " ") ||
                                documentType == accountDocumentType.Nota_Débito.ToString().Replace("_", " "))
                            {
                                // Year and month are joined without padding, so March 2024 gives
                                // "20243". Equal strings mean the document was issued in the
                                // current calendar month.
                                string xDateNow = _logInfo.dateNow.Year.ToString() + _logInfo.dateNow.Month.ToString();
                                // Only Factura, Nota Crédito and Nota Débito are limited to the
                                // current month. Any other active type older than a day is enabled
                                // without a month check.
                                string xDateDB = dateDB.Year.ToString() + dateDB.Month.ToString();

                                // Example: dateNow in March 2024 and a document dated 2 March 2024
                                // give "20243" on both sides, so deletion is enabled. A February
                                // date gives "20242", so it stays disabled.
                                if (xDateNow == xDateDB)
                                    toolStripMenuItem_del.Enabled = true;
                            }
                            else
                                toolStripMenuItem_del.Enabled = true;
                        }
                    }
                    else
                    {
                        // A cancelled document's submenus are disabled but may still be made
                        // visible by the type checks below.
                        gerarDocumentoToolStripMenuItem.Enabled = false;
                        gerarDocumentoToolStripMenuItemNE.Enabled = false;
                        gerarDocumentoToolStripMenuItemFF.Enabled = false;
                    }

                    // Visibility is reset on every right click, then only the submenu that fits
                    // the selected document type is shown. This keeps a previous selection's menu
                    // from leaking through.
                    notaTransferênciaToolStripMenuItem.Visible = true;
                    // The three submenus share the caption "Gerar Documento", so at most one of
                    // them may show at a time.
                    gerarDocumentoToolStripMenuItem.Visible = false;
                    gerarDocumentoToolStripMenuItemNE.Visible = false;
                    gerarDocumentoToolStripMenuItemFF.Visible = false;
                    // Credit and debit note items are re-enabled below only when the invoice
                    // branch finds no CriarDocumentosNota row for the user. Recibo is not gated by
                    // that check.
                    notaCréditoToolStripMenuItem.Enabled = false;
                    notaDébitoToolStripMenuItem.Enabled = false;

                    // The invoice submenu (Recibo, Nota Crédito, Nota Débito) is for Factura and
                    // Factura Recibo. Other types such as Recibo get no generate submenu at all.
                    if (treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Factura.ToString() ||
                        treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Factura_Recibo.ToString().Replace("_", " "))
                    {
                        gerarDocumentoToolStripMenuItem.Visible = true;

                        // A null result, meaning no row for this user and feature, is what enables
                        // the two note items.
                        if (_logInfo.staffPermissions.FindByStaff_IDFeature(_logInfo.staffRow[0].Utilizador, staffPermissionsFeatures.CriarDocumentosNota.ToString()) == null)
                        {
                            notaCréditoToolStripMenuItem.Enabled = true;
                            notaDébitoToolStripMenuItem.Enabled = true;
                        }
                    }
                    else if (treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Nota_Encomenda.ToString().Replace("_", " "))
                        gerarDocumentoToolStripMenuItemNE.Visible = true;
                    else if (treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Nota_Transferência.ToString().Replace("_", " "))
                    {
                        // A transfer note cannot generate another transfer note, so that entry is
                        // hidden from its submenu.
                        notaTransferênciaToolStripMenuItem.Visible = false;
                        // An order note's submenu offers Factura Fornecedor and Nota
                        // Transferência, while a transfer note's offers only Factura Fornecedor.
                        // The Factura entry is hidden by the designer and is not shown here.
                        gerarDocumentoToolStripMenuItemNE.Visible = true;
                    }
                    else if (treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Factura_Fornecedor.ToString().Replace("_", " "))
                        gerarDocumentoToolStripMenuItemFF.Visible = true;

                    // The menu is placed at the last pointer position recorded by MouseMove,
                    // relative to treeList.
                    contextMenuStrip.Show(treeList, new Point(_xX, _yY));
                }

                // The status bar is refreshed on every click, left or right, as long as something
                // is selected.
                setCurrentAccountStatus();
            }
            catch (Exception ex)
            {
                // Uses its own code 230, unlike the 999 used by most handlers.
                posAccessBD.msgBox(_logInfo, 230, ex.Message, string.Empty, "treeList_Cliente_MouseClick()");
            }
        }

        // Mouse Configurations
        private void treeList_MouseDown(object sender, MouseEventArgs e)
        {
            // The handler is attached only to treeList, so the sender is that tree.
            TreeList tree = sender as TreeList;
            TreeListHitInfo hitInfo = tree.CalcHitInfo(e.Location);

            if (e.Button == MouseButtons.Right)
            {
                // A right click on the indicator area toggles selection, so the context menu can
                // act on the intended row.
                if (hitInfo.HitInfoType == HitInfoType.NodeWithIndicator)
                    hitInfo.Node.Selected = !hitInfo.Node.Selected;
            }
        }

        /// <summary>
        /// The position is kept so the context menu opens where the pointer last was over the tree.
        /// </summary>
        private void treeList_MouseMove(object sender, MouseEventArgs e)
        {
            _xX = e.X;
            _yY = e.Y;
        }

        /// <summary>
        /// Like MouseClick, a double click on blank space does nothing.
        /// </summary>
        private void treeList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hi = treeList.CalcHitInfo(e.Location);
            if (hi.HitInfoType == HitInfoType.Empty) return;

            // An expanded parent opens nothing on double click. A collapsed parent or a leaf opens
            // its document.
            if (treeList.Selection[0].HasChildren)
            {
                // Expanding or collapsing is left to the tree. Only a collapsed parent is opened.
                if (!treeList.Selection[0].Expanded)
                    openCurrentAccountDocument();

            }
            else
                openCurrentAccountDocument();
        }

        /// <summary>
        /// Called for every painted cell. e.Handled is never set, so the tree paints each cell
        /// itself with the appearance changed here.
        /// </summary>
        private void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            try
            {
                // se o nodo tiver filhos coloca o fundo com a cor da grelha
                if (e.Node.HasChildren)
                    e.Appearance.BackColor = _gridColor;

                // Hidden columns skip custom drawing, but the finally block still runs for them.
                if (!e.Column.Visible) return;

                // Read from the node rather than from e.CellText so the check also works for
                // columns other than DocumentType.
                string documentType = e.Node.GetValue("DocumentType").ToString();

                // Esconder determinadas colunas sobre factura ou documentos dependentes de factura
                if ((documentType == accountDocumentType.Factura.ToString() ||
                        documentType == accountDocumentType.Factura_Recibo.ToString().Replace("_", " ") ||
                        documentType == accountDocumentType.Nota_Crédito.ToString().Replace("_", " ") ||
                        documentType == accountDocumentType.Nota_Débito.ToString().Replace("_", " ") ||
                        documentType == accountDocumentType.Nota_Encomenda.ToString().Replace("_", " ") ||
                        documentType == accountDocumentType.Factura_Fornecedor.ToString().Replace("_", " "))
                    &&
                    (e.Column.Name == "CACPaymentType" || e.Column.Name == "CACPaymentStaff_ID" || e.Column.Name == "CACPaymentDate" || e.Column.Name == "CACPaymentReference"))
                {

                    // Pintar a cores as colunas que tem o Formato anterior
                    if (e.Node.Selected)
                    {
                        // Text and background share one colour, so the payment values of these
                        // document types are hidden on a selected row too.
                        e.Appearance.ForeColor = Color.LightBlue;
                        e.Appearance.BackColor = Color.LightBlue;
                    }
                    else
                    {
                        // quando o nodo tem filhos mantém a cor da grelha no preenchimento
                        if (e.Node.HasChildren)
                        {
                            // Example: the "Recebido a" cell of a Factura with children gets
                            // _gridColor for both text and fill, so the date is invisible on the
                            // grid-coloured row.
                            e.Appearance.ForeColor = _gridColor;
                            e.Appearance.BackColor = _gridColor;
                        }
                        else
                        {
                            // On a plain leaf row the hidden value shows the default background.
                            e.Appearance.ForeColor = Color.Transparent;
                            e.Appearance.BackColor = Color.Transparent;
                        }
                    }
                }
                else
                {
                    // Status is converted from its text form, so it must read as a Boolean string
                    // such as "True" or "False".
                    string status = e.Node.GetValue("Status").ToString();

                    // Se o documento tiver anulado coloca tudo a cinzaento e com "raio"
                    if (!Convert.ToBoolean(status))
                    {
                        // A cancelled document is drawn struck through and grey in every column. A
                        // new Font is created on each cell paint.
                        e.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                        // Grey strikeout applies to every visible column except the hidden payment
                        // cells handled above.
                        e.Appearance.ForeColor = Color.DimGray;
                    }
                    else
                    {
                        // Se o campo for o "Document Type" e o estado estiver ativo, coloca o tipo de documento a vermelho caso tenho saldo
                        if (e.Column.Name == "CACDocumentType")
                        {
                            // Red marks an active invoice, invoice-receipt or supplier invoice
                            // that still has an open balance. Other types keep the default colour.
                            if (e.CellText != accountDocumentType.Factura.ToString() && e.CellText != accountDocumentType.Factura_Recibo.ToString().Replace("_", " ") && e.CellText != accountDocumentType.Factura_Fornecedor.ToString().Replace("_", " "))
                                return;

                            // Balance is read from the node even though its column is hidden by
                            // Load.
                            object balance = e.Node.GetValue("Balance");
                            // Balance is compared as text, so this relies on it formatting with a
                            // comma decimal, e.g. "0,00". An empty value counts as settled.
                            if (balance.ToString() == "0,00" || balance.ToString() == string.Empty)
                                return;
                            else
                                e.Appearance.ForeColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure here is reported once for each cell that fails while painting.
                posAccessBD.msgBox(_logInfo, 550, ex.Message, string.Empty, "treeList_Cliente_CustomDrawNodeCell");
            }
            finally
            {
                // This runs even after an early return or an exception, so selected rows always
                // get the LightBlue background.
                if (e.Node.Selected)
                    e.Appearance.BackColor = Color.LightBlue;
            }
        }

        /// <summary>
        /// Only the document-type column is refitted. The other widths stay as the designer set
        /// them.
        /// </summary>
        private void treeList_AfterExpand(object sender, NodeEventArgs e)
        {
            CACDocumentType.BestFit();
        }

        /// <summary>
        /// Opens the row itself, whereas the generate items pass a detached copy.
        /// </summary>
        private void toolStripMenuItem_open_Click(object sender, EventArgs e)
        {
            openCurrentAccountDocument();
        }

        /// <summary>
        /// The invoice submenu's handlers (Recibo, Nota Crédito, Nota Débito) each pass one fixed
        /// type to generateDocument.
        /// </summary>
        private void reciboToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Recibo);
        }

        private void notaCréditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Nota_Crédito);
        }

        private void notaDébitoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Nota_Débito);
        }

        /// <summary>
        /// From the order/transfer submenu. Its Factura item is hidden by the designer, so
        /// facturaToolStripMenuItem_Click is reachable only if that item is made visible.
        /// </summary>
        private void facturaFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Factura_Fornecedor);
        }

        private void notaTransferênciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Nota_Transferência);
        }

        private void facturaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Factura);
        }

        /// <summary>
        /// The three supplier-invoice handlers follow the same one-type-per-item pattern.
        /// </summary>
        private void notaPagamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Nota_Pagamento);
        }

        private void notaCreditoFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Nota_Crédito_Fornecedor);
        }

        private void notaDebitoFornecedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            generateDocument(accountDocumentType.Nota_Débito_Fornecedor);
        }

        /// <summary>
        /// Cancels the selected document, and for an invoice its direct children: the rows stay in
        /// the table with Status false, the reason and a timestamp.
        /// </summary>
        private void toolStripMenuItem_del_Click(object sender, EventArgs e)
        {
            try
            {
                // The unbox to long needs ID to hold a boxed long. Any other type throws and is
                // reported below.
                long _ID = (long)treeList.Selection[0]["ID"];
                string _documentType = treeList.Selection[0]["DocumentType"].ToString();
                string _clinic_ID = treeList.Selection[0]["Clinic_ID"].ToString();
                string _serie = treeList.Selection[0]["Serie"].ToString();

                // Default prompt for non-invoice documents.
                string text = "Pretende anular o documento?";
                // The user must type this word to confirm. posUtils.stringRandomCase is applied to
                // the keys before they reach the dialog.
                string keys = "aAnNuUlLaArR";

                if (_documentType == accountDocumentType.Factura.ToString() ||
                    _documentType == accountDocumentType.Factura_Recibo.ToString().Replace("_", " "))
                {
                    // Invoices get a wider prompt because their direct children are cancelled with
                    // them.
                    text = "Pretende anular a factura e todos os seus" + Environment.NewLine + "documentos dependentes (caso haja)?";
                    // Invoices ask for a different word because cancelling one also cancels its
                    // dependent documents.
                    keys = "sSiImM,,aAnNuUlLaArR";
                }

                // The dialog receives the prompt, the reason label and the keys after
                // posUtils.stringRandomCase. using disposes it on every path.
                using (confirmByWriteReason _f = new confirmByWriteReason(text, "Motivo da anulação:", posUtils.stringRandomCase(keys)))
                {
                    // Any result other than Yes leaves the table and the database untouched.
                    if (_f.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {

                        // Kept as text for the child filter. It is converted with Convert.ToInt64
                        // for the event, so a non-numeric GuID would throw after the database
                        // writes.
                        string guidRef = treeList.Selection[0]["GuID"].ToString();

                        // CASO A FACTURA SEJA ANULADA PELO RECEPCIONISTA, VER SE TEM DOCUMENTOS DEPENDENTES!
                        if (_documentType == accountDocumentType.Factura.ToString() || _documentType == accountDocumentType.Factura_Recibo.ToString().Replace("_", " "))
                        {

                            // The dependents are the rows whose Ref_GuID is this invoice's GuID,
                            // i.e. its direct children in the tree. They change only in the local
                            // table; the database call below receives only the parent's GuID.
                            dbTITANIUM.CurrentAccountRow[] _result =
                                (dbTITANIUM.CurrentAccountRow[])_dtCurrentAccount.Select("Ref_GuID = '"+ guidRef + "'");

                            // Only one level is walked. Grandchildren keep their status.
                            foreach (dbTITANIUM.CurrentAccountRow _rowChildren in _result)
                            {
                                _rowChildren.Status = false;
                                _rowChildren.StatusReason = _f.reason;
                                // The date comes from _logInfo.dateNow while the time of day comes
                                // from the local clock. The same combination is used for the
                                // parent row.
                                _rowChildren.StatusDate = new DateTime(_logInfo.dateNow.Year, _logInfo.dateNow.Month, _logInfo.dateNow.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                            }

                            // AcceptChanges marks the children as unchanged, so later change
                            // tracking on this table will not see these edits.
                            _dtCurrentAccount.AcceptChanges();
                        }

                        // The row is looked up by its composite key (ID, Clinic_ID, Serie,
                        // DocumentType) because the grid selection holds only values, not the
                        // typed row.
                        _dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType).Status = false;
                        // Each statement repeats the key lookup. No key column is changed in
                        // between, so every lookup returns the same row.
                        _dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType).StatusReason = _f.reason;
                        // These parent edits come after AcceptChanges, so the parent row stays
                        // marked Modified in the table.
                        _dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType).StatusDate = new DateTime(_logInfo.dateNow.Year, _logInfo.dateNow.Month, _logInfo.dateNow.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

                        // The cancellation and its reason are written to the database for the
                        // selected document. Its treatment invoice receipt number is cleared next.
                        posAccessBD.setCurrentAccount_Status(_logInfo,_dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType).GuID, _f.reason);
                        // Both calls take the GuID from the same parent row, so the status write
                        // and the receipt clearing target one document.
                        posAccessBD.setPatientTreatmentsInvoice_ClearReceiptNo(_logInfo,_dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType).GuID);
                        
                        // Totals are recomputed after the status change so the status bar no
                        // longer counts the cancelled amounts.
                        resolveSaldo();
                        // The specific total is also redrawn so a configured debt figure reflects
                        // the cancellation.
                        resolveSaldoEspecifico();

                        // alerta quem chamou que o documento foi anulado para atualizar nova informação
                        if (NeedRefresh != null)
                            NeedRefresh(treeList, new GuIdArgs() { GuID = Convert.ToInt64(guidRef) });
                    }
                }
            }
            catch (Exception ex)
            {
                // Because the database calls come before the event, a failure in either one skips
                // the refresh notification.
                posAccessBD.msgBox(_logInfo, 999, ex.Message, string.Empty, "toolStripMenuItem_del_Click()");
            }
        }

        // Eventos
        private void openCurrentAccountDocument()
        {
            // Passes the live table row, so edits the document program makes to it land in this
            // control's table.
            try
            {
                // The four values form the table's composite key, used to find the typed row.
                long _ID = (long)treeList.Selection[0]["ID"];
                string _documentType = treeList.Selection[0]["DocumentType"].ToString();
                string _clinic_ID = treeList.Selection[0]["Clinic_ID"].ToString();
                string _serie = treeList.Selection[0]["Serie"].ToString();

                // invoca por reflection o metódo publicSelectProgram do form que contém o form pai,
                // que trata de abrir o programa do documento
                MethodInfo _method = base.ParentForm.ParentForm.GetType().GetMethod("publicSelectProgram");

                // The method is looked up by name on the form two levels up. If it is missing,
                // _method is null and Invoke throws, which is caught below. Exceptions raised
                // inside it arrive wrapped in TargetInvocationException.
                _method.Invoke(this.ParentForm.ParentForm, new object[]
                {
                    (int)posMain.programs.Factura_Documento,
                    _dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType),
                });
            }
            catch (Exception ex)
            {
                // The message shown for a failure inside publicSelectProgram is the wrapper's, not
                // the inner exception's.
                posAccessBD.msgBox(_logInfo, 999, ex.Message, string.Empty, "openCurrentAccountDocument()");
            }
        }

        // Funções
        private void setCurrentAccountStatus()
        {
            // vType records how far the method got, and it is passed to msgBox so a failure can be
            // located.
            string vType = "1";

            // Builds the text for toolStripStatusLabel_totalFactura from the first selected row
            // and decides whether the red balance label shows.
            try
            {
                // Without a selection, the labels keep whatever the previous call left.
                if (treeList.Selection != null && treeList.Selection.Count > 0 )
                {
                    // Both labels are hidden first. The text label is always shown again at the
                    // end, while the balance label returns only for an unsettled invoice.
                    toolStripStatusLabel_totalFactura.Visible = false;
                    toolStripStatusLabel_saldoFactura.Visible = false;
                    string _text = string.Empty;

                    // A cancelled row starts with "Documento Anulado", plus " a dd/MM/yyyy" when
                    // StatusDate is set.
                    if (!Convert.ToBoolean(treeList.Selection[0]["Status"]))
                    {
                        _text = "Documento Anulado";
                        if (treeList.Selection[0]["StatusDate"] != DBNull.Value)
                            _text += " a " + Convert.ToDateTime(treeList.Selection[0]["StatusDate"]).ToString("dd/MM/yyyy");
                    }

                    // Full cancellation by credit note overrides any cancellation text set above.
                    if (isInvoiceCanceledByCreditNote())
                        _text = "Documento anulado por Nota Crédito";
                    else if ((Convert.ToBoolean(treeList.Selection[0]["Status"]) && treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Factura.ToString()) || treeList.Selection[0]["DocumentType"].ToString() == accountDocumentType.Factura_Recibo.ToString().Replace("_", " "))
                    {
                        // The Status check binds only to Factura. An active Factura and any
                        // Factura Recibo, cancelled or not, take this branch and replace _text
                        // with the payment state.
                        vType = "4";
                        // Balance is compared as formatted text, the same way the tree's colouring
                        // compares it.
                        string _gridBalance = treeList.Selection[0]["Balance"].ToString();
                        vType = "5";

                        toolStripStatusLabel_totalFactura.Visible = true;

                        // Example: Balance "0,00" gives "Factura Liquidada". Balance "35,50" gives
                        // "Por Liquidar:" followed by the red label "35,50".
                        if (_gridBalance == "0,00")
                            _text = "Factura Liquidada";
                        else
                        {
                            toolStripStatusLabel_saldoFactura.ForeColor = Color.Red;
                            _text = "Por Liquidar:";

                            toolStripStatusLabel_saldoFactura.Text = _gridBalance;
                            toolStripStatusLabel_saldoFactura.Visible = true;
                        }
                    }
                    else
                    {
                        // Reached by cancelled invoices and every other document type.
                        vType = "6";
                        // Other document types show which parent document they refer to, found by
                        // matching their Ref_GuID to a GuID.
                        string _guIdAccount = treeList.Selection[0]["Ref_GuID"].ToString();

                        // Looks up the parent row by matching the selection's Ref_GuID against
                        // GuID. No match leaves _text unchanged.
                        dbTITANIUM.CurrentAccountRow[] _result =
                            (dbTITANIUM.CurrentAccountRow[])_dtCurrentAccount.Select("GuID = '" + _guIdAccount + "'");

                        vType = "7";
                        if (_result.Length > 0)
                        {
                            // A cancelled child keeps its cancellation text and gets the reference
                            // appended after " | ".
                            if (_text != string.Empty) _text += " | ";

                            vType = "8";
                            // Example: a parent with DocumentType "Factura", Serie "A" and ID 12
                            // gives "Referente a Factura A/12".
                            _text += "Referente a " + _result[0].DocumentType + " " + _result[0].Serie + "/" + _result[0].ID.ToString();
                        }
                    }


                    vType = "9";
                    // An empty _text is possible, for example for an active top-level non-invoice
                    // document. The label is then shown blank.
                    toolStripStatusLabel_totalFactura.Text = _text;
                    toolStripStatusLabel_totalFactura.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // vType holds the last step reached, from "1" to "9", so the report shows where
                // the failure happened.
                posAccessBD.msgBox(_logInfo, 999, ex.Message, vType, "setCurrentAccountStatus()");
            }
        }

        /// <summary>
        /// Returns true only for a plain Factura with balance "0,00" whose total equals, as text,
        /// the sum of credit notes that reference it. Any exception is reported and yields false.
        /// </summary>
        private bool isInvoiceCanceledByCreditNote()
        {
            // xType marks progress for the error report in the same way vType does above.
            string xType = "0";

            try
            {
                // so para facturas
                if (treeList.Selection[0]["DocumentType"].ToString() != accountDocumentType.Factura.ToString())
                    return false;

                xType = "1";
                // balance diferente de 0,00, n pertence ao âmbito
                if (treeList.Selection[0]["Balance"].ToString() != "0,00")
                    return false;

                // The filter literal 'Nota Crédito' matches the form the other checks build with
                // Replace("_", " ").
                xType = "2";
                // total da nota credito associada  é igual ao valor total da factura
                string totalRefNoteCredit =
                    _dtCurrentAccount.Compute("SUM(TotalValue)", "DocumentType = 'Nota Crédito' AND Ref_GuID = '" + treeList.Selection[0]["GuID"].ToString() + "'").ToString();

                // With no matching credit notes Compute returns DBNull, whose text is empty and
                // never equals TotalValue. Example: a Factura of 100,00 with credit notes of 60,00
                // and 40,00 referencing it sums to 100,00 and returns true.
                xType = "3";
                if (treeList.Selection[0]["TotalValue"].ToString() == totalRefNoteCredit)
                    return true;

                // Reached when the totals differ. It falls through to the final false.
                xType = "4";

            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(_logInfo, 999, ex.Message, xType, "isInvoiceCanceledByCreditNote");
            }

            // Shared exit for partial credit and for any caught exception.
            return false;
        }

        /// <summary>
        /// Fills "Total Documentos" from the whole table. posUtils also picks the text colour.
        /// </summary>
        private void resolveSaldo()
        {
            // These defaults are only initial values. The out parameters overwrite them.
            string _saldo = "0,00";
            Color _corSaldo = Color.Black;

            // The overall balance and its colour are both computed by posUtils from the whole
            // table.
            posUtils.resolveCurrentAccountSaldo(_dtCurrentAccount, out _saldo, out _corSaldo);

            toolStripStatusLabel_saldoValor.Text = _saldo;
            toolStripStatusLabel_saldoValor.ForeColor = _corSaldo;
        }

        /// <summary>
        /// Shows an extra configurable total only when setting 1357 has a value.
        /// </summary>
        private void resolveSaldoEspecifico()
        {
            try
            {
                // Setting 1357 has the form "label=expression". The part before '=' becomes the
                // label and the part after is handed to posUtils. A value without '=' throws and
                // is caught below.
                string _saldoEspecifico = _dtSettings.FindByID(1357).Value.ToString();

                // An empty setting leaves both labels hidden, as the designer sets them. A missing
                // row 1357 throws and is caught below.
                if (!string.IsNullOrEmpty(_saldoEspecifico))
                {
                    toolStripStatusLabel_divida.Visible = true;
                    toolStripStatusLabel_dividaValor.Visible = true;

                    string _valor = "0,00";
                    Color _cor = System.Drawing.Color.Black;
                    // Only the segment between the first and second '=' is passed. Example:
                    // "Dívida=X" gives the label "Dívida:" and the expression "X".
                    posUtils.resolveCurrentAccountSaldo(_dtCurrentAccount, _saldoEspecifico.Split('=')[1], out _valor, out _cor);
                    toolStripStatusLabel_divida.Text = _saldoEspecifico.Split('=')[0] + ":";

                    // Text and colour both come from posUtils, as in resolveSaldo.
                    toolStripStatusLabel_dividaValor.Text = _valor;
                    toolStripStatusLabel_dividaValor.ForeColor = _cor;
                }
            }
            catch (Exception ex)
            {
                // A malformed setting reports here, and the labels made visible just above stay
                // visible with their earlier text.
                posAccessBD.msgBox(_logInfo, 999, ex.Message, string.Empty, "resolveSaldoEspecifico()");
            }
        }

        /// <summary>
        /// Metodo que gera um novo documento com base no documento selecionado e o abre no programa de documentos
        /// </summary>
        /// <param name="tipo">tipo do documento a gerar</param>
        private void generateDocument(accountDocumentType tipo)
        {
            // Builds a detached copy of the selected row whose StatusReason names the type to
            // create, then hands the copy to the document program.
            try
            {
                // The same composite key used by open and delete locates the source row.
                long _ID = (long)treeList.Selection[0]["ID"];
                string _documentType = treeList.Selection[0]["DocumentType"].ToString();
                string _clinic_ID = treeList.Selection[0]["Clinic_ID"].ToString();
                string _serie = treeList.Selection[0]["Serie"].ToString();



                // The copy is a detached row and is never added to the table. StatusReason carries
                // the requested document type to the program that opens it.
                dbTITANIUM.CurrentAccountRow _rowWhithDocType = this._dtCurrentAccount.NewCurrentAccountRow();
                // NewCurrentAccountRow does not add the row to the table. Copying ItemArray
                // therefore duplicates the key values without a constraint clash.
                _rowWhithDocType.ItemArray = this._dtCurrentAccount.FindByIDClinic_IDSerieDocumentType(_ID, _clinic_ID, _serie, _documentType).ItemArray;
                // The enum name is kept with its underscore, e.g. "Nota_Crédito", unlike the
                // DocumentType comparisons elsewhere, which replace "_" with a space.
                _rowWhithDocType.StatusReason = tipo.ToString();


                // invoca por reflection o metódo publicSelectProgram do form que contém o form pai,
                // que trata de abrir o programa do documento
                MethodInfo _method = base.ParentForm.ParentForm.GetType().GetMethod("publicSelectProgram");

                // Same reflection path as openCurrentAccountDocument, with the detached copy in
                // place of the live row.
                _method.Invoke(base.ParentForm.ParentForm, new object[]
                {
                    (int)posMain.programs.Factura_Documento,
                        _rowWhithDocType
                });
            }
            catch (Exception ex)
            {
                // The name given in the report differs from this method's own name.
                posAccessBD.msgBox(_logInfo, 999, ex.Message, string.Empty, "generateDocumentFromFactura()");
            }
        }

        /// <summary>
        /// Public entry that moves focus to the node whose GuID equals the given value.
        /// </summary>
        public void selectDocument(long guid)
        {
            try
            {
                // When no node has this GuID, FindNodeByFieldValue returns null and focus is
                // cleared.
                treeList.FocusedNode = treeList.FindNodeByFieldValue("GuID", guid);
            }
            catch (Exception ex)
            {
                // Reports through a plain MessageBox instead of posAccessBD.msgBox.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// components holds the context menu. The tree and the status strip are in Controls and are
        /// disposed by the base class.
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
        /// Designer setup. The order in Columns.AddRange fixes the indices Load uses to hide
        /// columns. The nine columns given Visible = true and VisibleIndex 0 to 8 appear as
        /// Documento, Série, Nº, Emitido a, Total, then the four payment columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.CACID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACSerie = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACClinic_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACDocumentType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACFK_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACFK_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACFK_ID2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACType_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACTotalValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACTotalDiscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACTotalIVA = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACNotes = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACStatus = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACXmlData = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACDiscount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACPaymentStaff_ID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACPaymentDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACPaymentType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACPaymentReference = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACHash = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACHashControl = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACStatusReason = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACValidationKey = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACSupplierReference = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACSupplierValidationDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACBalance = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CACGuID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_totalFactura = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_saldoFactura = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_divida = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_dividaValor = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_saldo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_saldoValor = new System.Windows.Forms.ToolStripStatusLabel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_open = new System.Windows.Forms.ToolStripMenuItem();
            this.gerarDocumentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reciboToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaCréditoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaDébitoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerarDocumentoToolStripMenuItemNE = new System.Windows.Forms.ToolStripMenuItem();
            this.facturaFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaTransferênciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gerarDocumentoToolStripMenuItemFF = new System.Windows.Forms.ToolStripMenuItem();
            this.notaPagamentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaCreditoFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaDebitoFornecedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_del = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.Appearance.HorzLine.BackColor = System.Drawing.Color.LightGray;
            this.treeList.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeList.Appearance.TreeLine.BackColor = System.Drawing.Color.White;
            this.treeList.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeList.Appearance.VertLine.BackColor = System.Drawing.Color.White;
            this.treeList.Appearance.VertLine.Options.UseBackColor = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.CACID,
            this.CACSerie,
            this.CACClinic_ID,
            this.CACDocumentType,
            this.CACFK_Name,
            this.CACFK_ID,
            this.CACFK_ID2,
            this.CACType_ID,
            this.CACDate,
            this.CACTotalValue,
            this.CACTotalDiscount,
            this.CACTotalIVA,
            this.CACNotes,
            this.CACStatus,
            this.CACXmlData,
            this.CACDiscount,
            this.CACPaymentStaff_ID,
            this.CACPaymentDate,
            this.CACPaymentType,
            this.CACPaymentReference,
            this.CACHash,
            this.CACHashControl,
            this.CACStatusReason,
            this.CACValidationKey,
            this.CACSupplierReference,
            this.CACSupplierValidationDate,
            this.CACBalance,
            this.CACGuID});
            this.treeList.Dock = DockStyle.Fill;
            this.treeList.KeyFieldName = "GuID";
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsDragAndDrop.ExpandNodeOnDrag = false;
            this.treeList.OptionsMenu.EnableColumnMenu = false;
            this.treeList.OptionsMenu.EnableFooterMenu = false;
            this.treeList.OptionsMenu.EnableNodeMenu = false;
            this.treeList.OptionsMenu.ShowExpandCollapseItems = false;
            this.treeList.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.OptionsView.ShowVertLines = false;
            this.treeList.ParentFieldName = "Ref_GuID";
            this.treeList.Size = new System.Drawing.Size(775, 443);
            this.treeList.TabIndex = 40;

            this.treeList.AfterExpand += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList_AfterExpand);
            this.treeList.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList_CustomDrawNodeCell);
            this.treeList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseClick);
            this.treeList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDoubleClick);
            this.treeList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseDown);
            this.treeList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeList_MouseMove);
            // 
            // CACID
            // 
            this.CACID.AppearanceCell.Options.UseTextOptions = true;
            this.CACID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CACID.AppearanceHeader.Options.UseTextOptions = true;
            this.CACID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.CACID.Caption = "Nº";
            this.CACID.FieldName = "ID";
            this.CACID.Name = "CACID";
            this.CACID.OptionsColumn.AllowEdit = false;
            this.CACID.OptionsColumn.AllowMove = false;
            this.CACID.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACID.Visible = true;
            this.CACID.VisibleIndex = 2;
            this.CACID.Width = 45;
            // 
            // CACSerie
            // 
            this.CACSerie.AppearanceCell.Options.UseTextOptions = true;
            this.CACSerie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CACSerie.AppearanceHeader.Options.UseTextOptions = true;
            this.CACSerie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CACSerie.Caption = "Série";
            this.CACSerie.FieldName = "Serie";
            this.CACSerie.Name = "CACSerie";
            this.CACSerie.OptionsColumn.AllowEdit = false;
            this.CACSerie.OptionsColumn.AllowMove = false;
            this.CACSerie.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACSerie.Visible = true;
            this.CACSerie.VisibleIndex = 1;
            this.CACSerie.Width = 60;
            // 
            // CACClinic_ID
            // 
            this.CACClinic_ID.Caption = "Clinica";
            this.CACClinic_ID.FieldName = "Clinic_ID";
            this.CACClinic_ID.Name = "CACClinic_ID";
            // 
            // CACDocumentType
            // 
            this.CACDocumentType.Caption = "Documento";
            this.CACDocumentType.FieldName = "DocumentType";
            this.CACDocumentType.Name = "CACDocumentType";
            this.CACDocumentType.OptionsColumn.AllowEdit = false;
            this.CACDocumentType.OptionsColumn.AllowMove = false;
            this.CACDocumentType.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACDocumentType.Visible = true;
            this.CACDocumentType.VisibleIndex = 0;
            this.CACDocumentType.Width = 100;
            // 
            // CACFK_Name
            // 
            this.CACFK_Name.Caption = "Nome";
            this.CACFK_Name.FieldName = "FK_Name";
            this.CACFK_Name.Name = "CACFK_Name";
            // 
            // CACFK_ID
            // 
            this.CACFK_ID.Caption = "Id";
            this.CACFK_ID.FieldName = "FK_ID";
            this.CACFK_ID.Name = "CACFK_ID";
            // 
            // CACFK_ID2
            // 
            this.CACFK_ID2.Caption = "Id2";
            this.CACFK_ID2.FieldName = "FK_ID2";
            this.CACFK_ID2.Name = "CACFK_ID2";
            // 
            // CACType_ID
            // 
            this.CACType_ID.Caption = "Tipo";
            this.CACType_ID.FieldName = "Type_ID";
            this.CACType_ID.Name = "CACType_ID";
            // 
            // CACDate
            // 
            this.CACDate.Caption = "Emitido a";
            this.CACDate.FieldName = "Date";
            this.CACDate.Name = "CACDate";
            this.CACDate.OptionsColumn.AllowEdit = false;
            this.CACDate.OptionsColumn.AllowMove = false;
            this.CACDate.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACDate.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.CACDate.Visible = true;
            this.CACDate.VisibleIndex = 3;
            this.CACDate.Width = 65;
            // 
            // CACTotalValue
            // 
            this.CACTotalValue.AppearanceCell.Options.UseTextOptions = true;
            this.CACTotalValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CACTotalValue.AppearanceHeader.Options.UseTextOptions = true;
            this.CACTotalValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CACTotalValue.Caption = "Total";
            this.CACTotalValue.FieldName = "TotalValue";
            this.CACTotalValue.Name = "CACTotalValue";
            this.CACTotalValue.OptionsColumn.AllowEdit = false;
            this.CACTotalValue.OptionsColumn.AllowMove = false;
            this.CACTotalValue.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACTotalValue.Visible = true;
            this.CACTotalValue.VisibleIndex = 4;
            this.CACTotalValue.Width = 65;
            // 
            // CACTotalDiscount
            // 
            this.CACTotalDiscount.Caption = "Total Desconto";
            this.CACTotalDiscount.FieldName = "TotalDiscount";
            this.CACTotalDiscount.Name = "CACTotalDiscount";
            // 
            // CACTotalIVA
            // 
            this.CACTotalIVA.Caption = "Total IVA";
            this.CACTotalIVA.FieldName = "TotalIVA";
            this.CACTotalIVA.Name = "CACTotalIVA";
            // 
            // CACNotes
            // 
            this.CACNotes.Caption = "Notas";
            this.CACNotes.FieldName = "Notes";
            this.CACNotes.Name = "CACNotes";
            // 
            // CACStatus
            // 
            this.CACStatus.Caption = "Estado";
            this.CACStatus.FieldName = "Status";
            this.CACStatus.Name = "CACStatus";
            // 
            // CACXmlData
            // 
            this.CACXmlData.Caption = "Xml";
            this.CACXmlData.FieldName = "XmlData";
            this.CACXmlData.Name = "CACXmlData";
            // 
            // CACDiscount
            // 
            this.CACDiscount.Caption = "Desconto";
            this.CACDiscount.FieldName = "Discount";
            this.CACDiscount.Name = "CACDiscount";
            // 
            // CACPaymentStaff_ID
            // 
            this.CACPaymentStaff_ID.Caption = "Recebido por";
            this.CACPaymentStaff_ID.FieldName = "Staff_ID";
            this.CACPaymentStaff_ID.Name = "CACPaymentStaff_ID";
            this.CACPaymentStaff_ID.OptionsColumn.AllowEdit = false;
            this.CACPaymentStaff_ID.OptionsColumn.AllowMove = false;
            this.CACPaymentStaff_ID.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACPaymentStaff_ID.Visible = true;
            this.CACPaymentStaff_ID.VisibleIndex = 5;
            this.CACPaymentStaff_ID.Width = 80;
            // 
            // CACPaymentDate
            // 
            this.CACPaymentDate.Caption = "Recebido a";
            this.CACPaymentDate.FieldName = "PaymentDate";
            this.CACPaymentDate.Name = "CACPaymentDate";
            this.CACPaymentDate.OptionsColumn.AllowEdit = false;
            this.CACPaymentDate.OptionsColumn.AllowMove = false;
            this.CACPaymentDate.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACPaymentDate.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowOnlyInEditor;
            this.CACPaymentDate.Visible = true;
            this.CACPaymentDate.VisibleIndex = 6;
            this.CACPaymentDate.Width = 65;
            // 
            // CACPaymentType
            // 
            this.CACPaymentType.Caption = "Tipo Pagamento";
            this.CACPaymentType.FieldName = "PaymentType";
            this.CACPaymentType.Name = "CACPaymentType";
            this.CACPaymentType.OptionsColumn.AllowEdit = false;
            this.CACPaymentType.OptionsColumn.AllowMove = false;
            this.CACPaymentType.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACPaymentType.Visible = true;
            this.CACPaymentType.VisibleIndex = 7;
            this.CACPaymentType.Width = 100;
            // 
            // CACPaymentReference
            // 
            this.CACPaymentReference.Caption = "Referência";
            this.CACPaymentReference.FieldName = "PaymentReference";
            this.CACPaymentReference.Name = "CACPaymentReference";
            this.CACPaymentReference.OptionsColumn.AllowEdit = false;
            this.CACPaymentReference.OptionsColumn.AllowMove = false;
            this.CACPaymentReference.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.CACPaymentReference.Visible = true;
            this.CACPaymentReference.VisibleIndex = 8;
            this.CACPaymentReference.Width = 83;
            // 
            // CACHash
            // 
            this.CACHash.Caption = "hash";
            this.CACHash.FieldName = "Hash";
            this.CACHash.Name = "CACHash";
            // 
            // CACHashControl
            // 
            this.CACHashControl.Caption = "hashControl";
            this.CACHashControl.FieldName = "HashControl";
            this.CACHashControl.Name = "CACHashControl";
            // 
            // CACStatusReason
            // 
            this.CACStatusReason.Caption = "Motivo Estado";
            this.CACStatusReason.FieldName = "StatusReason";
            this.CACStatusReason.Name = "CACStatusReason";
            // 
            // CACValidationKey
            // 
            this.CACValidationKey.Caption = "Chave Validacao";
            this.CACValidationKey.FieldName = "ValidationKey";
            this.CACValidationKey.Name = "CACValidationKey";
            // 
            // CACSupplierReference
            // 
            this.CACSupplierReference.Caption = "Referência Fornecedor";
            this.CACSupplierReference.FieldName = "SupplierReference";
            this.CACSupplierReference.Name = "CACSupplierReference";
            // 
            // CACSupplierValidationDate
            // 
            this.CACSupplierValidationDate.Caption = "Data Validação Fornecedor";
            this.CACSupplierValidationDate.FieldName = "SupplierValidationDate";
            this.CACSupplierValidationDate.Name = "CACSupplierValidationDate";

            // 
            // CACBalance
            // 
            this.CACBalance.Caption = "Balanço";
            this.CACBalance.FieldName = "Balance";
            this.CACBalance.Name = "CACBalance";
            // 
            // CACGuID
            // 
            this.CACGuID.Caption = "GuID";
            this.CACGuID.FieldName = "GuID";
            this.CACGuID.Name = "CACGuID";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_totalFactura,
            this.toolStripStatusLabel_saldoFactura,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel_divida,
            this.toolStripStatusLabel_dividaValor,
            this.toolStripStatusLabel_saldo,
            this.toolStripStatusLabel_saldoValor});
            this.statusStrip.Location = new System.Drawing.Point(0, 443);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.SizingGrip = false;
            this.statusStrip.Size = new System.Drawing.Size(775, 22);
            this.statusStrip.TabIndex = 52;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripStatusLabel_totalFactura
            // 
            this.toolStripStatusLabel_totalFactura.Name = "toolStripStatusLabel_totalFactura";
            this.toolStripStatusLabel_totalFactura.Size = new System.Drawing.Size(74, 17);
            this.toolStripStatusLabel_totalFactura.Text = "Por Liquidar:";
            this.toolStripStatusLabel_totalFactura.Visible = false;
            // 
            // toolStripStatusLabel_saldoFactura
            // 
            this.toolStripStatusLabel_saldoFactura.Margin = new System.Windows.Forms.Padding(0, 3, 5, 2);
            this.toolStripStatusLabel_saldoFactura.Name = "toolStripStatusLabel_saldoFactura";
            this.toolStripStatusLabel_saldoFactura.Size = new System.Drawing.Size(28, 17);
            this.toolStripStatusLabel_saldoFactura.Text = "0,00";
            this.toolStripStatusLabel_saldoFactura.Visible = false;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(618, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel_divida
            // 
            this.toolStripStatusLabel_divida.Name = "toolStripStatusLabel_divida";
            this.toolStripStatusLabel_divida.Size = new System.Drawing.Size(102, 17);
            this.toolStripStatusLabel_divida.Text = "Total por Liquidar:";
            this.toolStripStatusLabel_divida.Visible = false;
            // 
            // toolStripStatusLabel_dividaValor
            // 
            this.toolStripStatusLabel_dividaValor.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.toolStripStatusLabel_dividaValor.Name = "toolStripStatusLabel_dividaValor";
            this.toolStripStatusLabel_dividaValor.Size = new System.Drawing.Size(28, 17);
            this.toolStripStatusLabel_dividaValor.Text = "0,00";
            this.toolStripStatusLabel_dividaValor.Visible = false;
            // 
            // toolStripStatusLabel_saldo
            // 
            this.toolStripStatusLabel_saldo.Name = "toolStripStatusLabel_saldo";
            this.toolStripStatusLabel_saldo.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel_saldo.Text = "Total Documentos: ";
            // 
            // toolStripStatusLabel_saldoValor
            // 
            this.toolStripStatusLabel_saldoValor.Margin = new System.Windows.Forms.Padding(0, 3, 5, 2);
            this.toolStripStatusLabel_saldoValor.Name = "toolStripStatusLabel_saldoValor";
            this.toolStripStatusLabel_saldoValor.Size = new System.Drawing.Size(28, 17);
            this.toolStripStatusLabel_saldoValor.Text = "0,00";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_open,
            this.gerarDocumentoToolStripMenuItem,
            this.gerarDocumentoToolStripMenuItemNE,
            this.gerarDocumentoToolStripMenuItemFF,
            this.toolStripSeparator1,
            this.toolStripMenuItem_del});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(176, 120);
            // 
            // toolStripMenuItem_open
            // 
            this.toolStripMenuItem_open.Name = "toolStripMenuItem_open";
            this.toolStripMenuItem_open.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_open.Text = "Abrir Documento";
            this.toolStripMenuItem_open.Click += new System.EventHandler(this.toolStripMenuItem_open_Click);
            // 
            // gerarDocumentoToolStripMenuItem
            // 
            this.gerarDocumentoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reciboToolStripMenuItem,
            this.notaCréditoToolStripMenuItem,
            this.notaDébitoToolStripMenuItem});
            this.gerarDocumentoToolStripMenuItem.Name = "gerarDocumentoToolStripMenuItem";
            this.gerarDocumentoToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.gerarDocumentoToolStripMenuItem.Text = "Gerar Documento";
            // 
            // reciboToolStripMenuItem
            // 
            this.reciboToolStripMenuItem.Name = "reciboToolStripMenuItem";
            this.reciboToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.reciboToolStripMenuItem.Text = "Recibo";
            this.reciboToolStripMenuItem.Click += new System.EventHandler(this.reciboToolStripMenuItem_Click);
            // 
            // notaCréditoToolStripMenuItem
            // 
            this.notaCréditoToolStripMenuItem.Name = "notaCréditoToolStripMenuItem";
            this.notaCréditoToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.notaCréditoToolStripMenuItem.Text = "Nota Crédito";
            this.notaCréditoToolStripMenuItem.Click += new System.EventHandler(this.notaCréditoToolStripMenuItem_Click);
            // 
            // notaDébitoToolStripMenuItem
            // 
            this.notaDébitoToolStripMenuItem.Name = "notaDébitoToolStripMenuItem";
            this.notaDébitoToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.notaDébitoToolStripMenuItem.Text = "Nota Débito";
            this.notaDébitoToolStripMenuItem.Click += new System.EventHandler(this.notaDébitoToolStripMenuItem_Click);

            // 
            // gerarDocumentoToolStripMenuItemNE
            // 
            this.gerarDocumentoToolStripMenuItemNE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.facturaFornecedorToolStripMenuItem,
            this.notaTransferênciaToolStripMenuItem,
            this.facturaToolStripMenuItem});
            this.gerarDocumentoToolStripMenuItemNE.Name = "gerarDocumentoToolStripMenuItemNE";
            this.gerarDocumentoToolStripMenuItemNE.Size = new System.Drawing.Size(175, 22);
            this.gerarDocumentoToolStripMenuItemNE.Text = "Gerar Documento";
            // 
            // facturaFornecedorToolStripMenuItem
            // 
            this.facturaFornecedorToolStripMenuItem.Name = "facturaFornecedorToolStripMenuItem";
            this.facturaFornecedorToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.facturaFornecedorToolStripMenuItem.Text = "Factura Fornecedor";
            this.facturaFornecedorToolStripMenuItem.Click += new System.EventHandler(this.facturaFornecedorToolStripMenuItem_Click);
            // 
            // notaTransferênciaToolStripMenuItem
            // 
            this.notaTransferênciaToolStripMenuItem.Name = "notaTransferênciaToolStripMenuItem";
            this.notaTransferênciaToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.notaTransferênciaToolStripMenuItem.Text = "Nota Transferência";
            this.notaTransferênciaToolStripMenuItem.Click += new System.EventHandler(this.notaTransferênciaToolStripMenuItem_Click);
            // 
            // facturaToolStripMenuItem
            // 
            this.facturaToolStripMenuItem.Name = "facturaToolStripMenuItem";
            this.facturaToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.facturaToolStripMenuItem.Text = "Factura";
            this.facturaToolStripMenuItem.Visible = false;
            this.facturaToolStripMenuItem.Click += new System.EventHandler(this.facturaToolStripMenuItem_Click);

            // 
            // gerarDocumentoToolStripMenuItemFF
            // 
            this.gerarDocumentoToolStripMenuItemFF.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notaPagamentoToolStripMenuItem,
            this.notaCreditoFornecedorToolStripMenuItem,
            this.notaDebitoFornecedorToolStripMenuItem});
            this.gerarDocumentoToolStripMenuItemFF.Name = "gerarDocumentoToolStripMenuItemFF";
            this.gerarDocumentoToolStripMenuItemFF.Size = new System.Drawing.Size(175, 22);
            this.gerarDocumentoToolStripMenuItemFF.Text = "Gerar Documento";
            // 
            // notaPagamentoToolStripMenuItem
            // 
            this.notaPagamentoToolStripMenuItem.Name = "notaPagamentoToolStripMenuItem";
            this.notaPagamentoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.notaPagamentoToolStripMenuItem.Text = "Nota Pagamento";
            this.notaPagamentoToolStripMenuItem.Click += new System.EventHandler(this.notaPagamentoToolStripMenuItem_Click);
            // 
            // notaCreditoFornecedorToolStripMenuItem
            // 
            this.notaCreditoFornecedorToolStripMenuItem.Name = "notaCreditoFornecedorToolStripMenuItem";
            this.notaCreditoFornecedorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.notaCreditoFornecedorToolStripMenuItem.Text = "Nota Crédito Fornecedor";
            this.notaCreditoFornecedorToolStripMenuItem.Click += new System.EventHandler(this.notaCreditoFornecedorToolStripMenuItem_Click);
            // 
            // notaDebitoFornecedorToolStripMenuItem
            // 
            this.notaDebitoFornecedorToolStripMenuItem.Name = "notaDebitoFornecedorToolStripMenuItem";
            this.notaDebitoFornecedorToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.notaDebitoFornecedorToolStripMenuItem.Text = "Nota Débito Fornecedor";
            this.notaDebitoFornecedorToolStripMenuItem.Click += new System.EventHandler(this.notaDebitoFornecedorToolStripMenuItem_Click);

            //
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);

            // 
            // toolStripMenuItem_del
            // 
            this.toolStripMenuItem_del.Name = "toolStripMenuItem_del";
            this.toolStripMenuItem_del.Size = new System.Drawing.Size(175, 22);
            this.toolStripMenuItem_del.Text = "Anular Documento";
            this.toolStripMenuItem_del.Click += new System.EventHandler(this.toolStripMenuItem_del_Click);
            // 
            // ucContaCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList);
            this.Controls.Add(this.statusStrip);
            this.Name = "ucContaCorrente";
            this.Size = new System.Drawing.Size(775, 465);
            this.Load += new System.EventHandler(this.conta_corrente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Bound to _dtCurrentAccount in Load, with KeyFieldName GuID and ParentFieldName Ref_GuID.
        /// </summary>
        private TreeList treeList;
        private StatusStrip statusStrip;
        /// <summary>
        /// Holds the per-selection text built in setCurrentAccountStatus. Its designer text is
        /// replaced on first use.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel_totalFactura;
        /// <summary>
        /// Red open balance of the selected invoice, shown only when it is not "0,00".
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel_saldoFactura;
        /// <summary>
        /// Spring is set, so this empty label takes the spare width and pushes the totals to the
        /// right.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel2;
        /// <summary>
        /// Label and value for the total configured by setting 1357.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel_divida;
        private ToolStripStatusLabel toolStripStatusLabel_dividaValor;
        /// <summary>
        /// Caption and value for the overall total filled by resolveSaldo.
        /// </summary>
        private ToolStripStatusLabel toolStripStatusLabel_saldo;
        private ToolStripStatusLabel toolStripStatusLabel_saldoValor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACSerie;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACClinic_ID;
        /// <summary>
        /// Its Name "CACDocumentType" is what the cell-drawing handler checks before colouring
        /// unsettled invoices red.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACDocumentType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACFK_Name;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACFK_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACFK_ID2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACType_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACTotalValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACTotalDiscount;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACTotalIVA;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACNotes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACStatus;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACXmlData;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACDiscount;
        /// <summary>
        /// Bound to field Staff_ID, but the drawing handler identifies it by its Name
        /// "CACPaymentStaff_ID".
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACPaymentStaff_ID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACPaymentDate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACPaymentType;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACPaymentReference;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACHash;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACHashControl;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACStatusReason;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACValidationKey;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACSupplierReference;
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACSupplierValidationDate;

        /// <summary>
        /// Shown from treeList_MouseClick at the last recorded pointer position.
        /// </summary>
        public ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem toolStripMenuItem_open;
        /// <summary>
        /// Invoice submenu. It is the one shown for Factura and Factura Recibo.
        /// </summary>
        public ToolStripMenuItem gerarDocumentoToolStripMenuItem;
        private ToolStripMenuItem reciboToolStripMenuItem;
        private ToolStripMenuItem notaCréditoToolStripMenuItem;
        private ToolStripMenuItem notaDébitoToolStripMenuItem;
        /// <summary>
        /// Submenu for order and transfer notes.
        /// </summary>
        public ToolStripMenuItem gerarDocumentoToolStripMenuItemNE;
        private ToolStripMenuItem facturaFornecedorToolStripMenuItem;
        /// <summary>
        /// Hidden by the designer and never shown by the click handler.
        /// </summary>
        private ToolStripMenuItem facturaToolStripMenuItem;
        /// <summary>
        /// Submenu for supplier invoices.
        /// </summary>
        public ToolStripMenuItem gerarDocumentoToolStripMenuItemFF;
        private ToolStripMenuItem notaPagamentoToolStripMenuItem;
        private ToolStripMenuItem notaCreditoFornecedorToolStripMenuItem;
        private ToolStripMenuItem notaDebitoFornecedorToolStripMenuItem;
        public ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Its Enabled state is recomputed from permissions and dates on every right click.
        /// </summary>
        public ToolStripMenuItem toolStripMenuItem_del;
        /// <summary>
        /// Hidden by Load, but its values are still read with GetValue("Balance") for colouring and
        /// status text.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACBalance;
        private ToolStripMenuItem notaTransferênciaToolStripMenuItem;
        /// <summary>
        /// Key field of the tree. Hidden by Load but still used by selectDocument and for
        /// cancellation.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn CACGuID;

        /// <summary>
        /// Carries the GuID of a cancelled document to NeedRefresh handlers.
        /// </summary>
        public class GuIdArgs : EventArgs
        {
            /// <summary>
            /// Set with Convert.ToInt64 from the cancelled row's GuID text.
            /// </summary>
            public long GuID { get; set; }
        }
    }
}
