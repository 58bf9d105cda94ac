/*
 * Reads a citizen card through CartaoDeCidadao.FormCC, shows the identity data and an optional
 * address, and on confirmation saves that data to an XML file for another program to read. The
 * read button's handler fills the public properties and the text boxes, and it enables Confirm
 * only when the card returned a name. Checking the address toggle runs the same handler again with
 * ObterMorada set. Confirm turns the properties into a one-row DataTable, writes it with its
 * schema under _path and sets _sairSemApagarFicheiro, which the FormClosing handler checks before
 * it deletes the file. Both places use _sistema to build the file name, so they must agree on it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace Slice.Controls
{
    /// <summary>
    /// Dialog that reads a citizen card through CartaoDeCidadao.FormCC, shows the data and, on
    /// confirmation, writes it to an XML file under _path. Closing without confirming deletes that
    /// file.
    /// </summary>
    public class FormDadosCartaoCidadao : Form
    {
        #region Campos              

        /// <summary>
        /// These controls are all created and laid out in InitializeComponent, so each constructor
        /// must call it before it touches any of them.
        /// </summary>
        private PictureBox pb_foto;
        private System.Windows.Forms.TextBox tb_numUtenteSaude;
        private System.Windows.Forms.TextBox tb_dataNascimento;
        private System.Windows.Forms.TextBox tb_sexo;
        private System.Windows.Forms.Label l_nome;
        private System.Windows.Forms.TextBox tb_numIdentificacaoFiscal;
        private System.Windows.Forms.Label l_sexo;
        private System.Windows.Forms.Label l_numUtenteSaude;
        private System.Windows.Forms.Label l_dataNascimento;
        private System.Windows.Forms.TextBox tb_nome;
        private System.Windows.Forms.Label l_numIdentificacaoFiscal;
        private Button b_obterDadosCartao;
        private Button b_confirmar;
        private CheckBox cb_obtemMorada;
        private Label l_morada;
        private TextBox tb_morada;
        private TextBox tb_localidade;
        private Label l_localidade;
        private TextBox tb_codigoPostal;
        private Label l_codigoPostal;
        private System.Windows.Forms.Label l_validade;
        private System.Windows.Forms.TextBox tb_dataValidade;
        private ToolTip toolTip1;
        /// <summary>
        /// The attempts label and its caption sit inside groupBox_morada, so hiding that group
        /// after a failed read also hides the attempts count.
        /// </summary>
        private Label l_TentativasText;
        private Label l_nrTentativas;
        private GroupBox groupBox_morada;


        /// <summary>
        /// These properties hold the values copied from the last read that returned a name, and
        /// Confirm writes these values rather than the text boxes. A read that finds no name leaves
        /// them as they were.
        /// </summary>
        public string Nome { get; set; }
        public string Sexo { get; set; }
        public string DataNascimento { get; set; }
        public string NIF { get; set; }
        public string SNS { get; set; }
        public Image Foto { get; set; }
        public string BI { get; set; }
        public string DataValidade { get; set; }
        public string Morada { get; set; }
        public string Localidade { get; set; }
        public string CodPostal { get; set; }
        public string CodPostalExt { get; set; }
        public string LocalidadeCodPostal { get; set; }
        public string TentativasRestantes { get; set; }

        /// <summary>
        /// Default folder, replaced only when the constructor gets a non-blank path. The file name
        /// is joined straight onto it, so a replacement path needs a trailing backslash.
        /// </summary>
        private string _path = "c:\\melnolia\\temp\\";
        /// <summary>
        /// Set only after the XML is written on confirmation. While false, FormClosing deletes the
        /// file.
        /// </summary>
        private bool _sairSemApagarFicheiro = false;

        /// <summary>
        /// Only "CyveTro" and "MelnoliaMed" pick a file name and root table name. Any other
        /// value leaves the file path empty.
        /// </summary>
        private string _sistema = null;
        #endregion

        #region Construtores
        /// <summary>
        /// With _sistema left null, Confirm builds an empty path and skips the write, and closing
        /// has no file to delete, yet Confirm still returns OK.
        /// </summary>
        public FormDadosCartaoCidadao()
        {
            InitializeComponent();
            // 310 is the compact height that hides the address fields. 436 shows them.
            Height = 310;
        }

        /// <summary>
        /// sistema chooses both the XML file name and the root table name. A null path throws at
        /// Trim before Height is set.
        /// </summary>
        public FormDadosCartaoCidadao(string sistema, string path)
        {
            _sistema = sistema;
            InitializeComponent();

            // Trim throws on a null path, so callers must pass a string, even if it is empty.
            if (path.Trim() != string.Empty)
                _path = path;

            Height = 310;
        }

        /// <summary>
        /// Keeps stale card data from reaching the host system when the dialog is closed without
        /// confirming. For an unknown _sistema, f stays empty and File.Exists returns false, so
        /// nothing is deleted.
        /// </summary>
        private void FormDadosCartaoCidadao_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!_sairSemApagarFicheiro)
                {
                    string f = string.Empty;

                    // These names must match the ones in b_confirmar_Click so that closing deletes
                    // exactly the file that Confirm would have written.
                    if (_sistema == "CyveTro")
                        f = _path + "DadosCC.xml";
                    else if (_sistema == "MelnoliaMed")
                        f = _path + "cc.xml";

                    if (File.Exists(f))
                        File.Delete(f);
                }
            }
            catch (Exception ex)
            {
                // e.Cancel is never set, so the form still closes after this message even if the
                // file could not be deleted.
                MessageBox.Show(string.Format(@"Erro em FormDadosCartaoCidadao_FormClosing{0}{1}", Environment.NewLine, ex.Message));
            }
        }

        /// <summary>
        /// Checking the box reads the card again with ObterMorada set. The form grows only if that
        /// read returned an address.
        /// </summary>
        private void cb_obtemMorada_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking only shrinks the form. The address boxes keep their text, just out of
                // view.
                if (!cb_obtemMorada.Checked)
                    Height = 310;
                else
                {
                    // This runs the read synchronously, and that read may set Checked back to
                    // false, re-entering this handler.
                    b_obterDadosCartao.PerformClick();

                    // Morada is the property from the read that just ran, or the earlier value if
                    // that read returned no name, so a stale address can still grow the form.
                    if (Morada != null)
                        Height = 436;
                }
            }
            catch (Exception c)
            {
                MessageBox.Show(string.Format(@"Erro em cb_obtemMorada_CheckedChanged{0}{1}", Environment.NewLine, c.Message));
            }
        }

        private void b_obterDadosCartao_Click(object sender, EventArgs e)
        {
            // flag remains "Yes" unless the card returned a name. The finally block uses it to
            // hide the address group after a failed read.
            string flag = "Yes";
            // flag2 records how far the read got and is put in front of the error message, for
            // example "3|Erro em ...".
            string flag2 = "";
            
            try
            {
                // Only the identity fields are cleared here. The address boxes are cleared further
                // down, and only once the card has returned a name.
                tb_nome.Text = string.Empty;
                tb_sexo.Text = string.Empty;
                tb_dataNascimento.Text = string.Empty;
                tb_numIdentificacaoFiscal.Text = string.Empty;
                tb_numUtenteSaude.Text = string.Empty;
                tb_dataValidade.Text = string.Empty;
                l_nrTentativas.Text = string.Empty;
                // Confirm waits for this read, so a failed read cannot confirm an earlier card.
                b_confirmar.Enabled = false;

                // Clears the old photo with the placeholder before reading, so a failed read shows
                // no stale data.
                pb_foto.Image = CartaoDeCidadao.Properties.Resources.Sinueta4;
                // The group is shown before the read, and the finally block then sets its final
                // visibility from flag.
                groupBox_morada.Visible = true;

                cb_obtemMorada.Enabled = true;
                cb_obtemMorada.Visible = true;

                l_TentativasText.Visible = true;

                using (CartaoDeCidadao.FormCC formCC = new CartaoDeCidadao.FormCC())
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // A plain click on the read button fetches the address only when the toggle is
                    // already checked.
                    formCC.ObterMorada = cb_obtemMorada.Checked;
                    flag2 = "0";
                    // flag2 is "0" while this call runs, so an exception thrown inside it is
                    // reported as "0|Erro em ...".
                    formCC.LoadIdentityData(true, _sistema, _path);
                    flag2 = "1";

                    // A null name means no card was read. Returning here keeps Confirm disabled,
                    // and the finally block hides the group.
                    if (formCC.Nome == null)
                        return;

                    flag = "No";

                    Nome = formCC.Nome;
                    Sexo = formCC.Sexo;
                    DataNascimento = formCC.DataNascimento;
                    NIF = formCC.NIF;
                    SNS = formCC.SNS;
                    Foto = formCC.Foto;
                    BI = formCC.BI;
                    DataValidade = formCC.DataValidade;
                    Morada = formCC.Morada;
                    Localidade = formCC.Localidade;
                    CodPostal = formCC.CodPostal;
                    CodPostalExt = formCC.CodPostalExt;
                    LocalidadeCodPostal = formCC.LocalidadeCodPostal;

                    tb_nome.Text = Nome;
                    tb_sexo.Text = Sexo;
                    tb_dataNascimento.Text = DataNascimento;
                    tb_dataValidade.Text = DataValidade;
                    tb_numIdentificacaoFiscal.Text = NIF;
                    tb_numUtenteSaude.Text = SNS;
                    pb_foto.Image = Foto;
                    l_nrTentativas.Text = formCC.Tentativas.ToString();
                        
                    // With 0 or 1 attempts left, address reading is blocked, because it can use up
                    // the last remaining attempt. Counts above 3 keep the current colour.
                    if (formCC.Tentativas == 0)
                    {
                        l_nrTentativas.ForeColor = Color.Red;
                        // Every read turns the toggle back on at its start, so this lock is worked
                        // out again each time from the new count. For example, a count of 2 leaves
                        // the toggle usable and colours the number coral.
                        cb_obtemMorada.Enabled = false;
                    }
                    else if (formCC.Tentativas == 1)
                    {
                        l_nrTentativas.ForeColor = Color.Red;
                        cb_obtemMorada.Enabled = false;
                    }
                    else if (formCC.Tentativas == 2)
                        l_nrTentativas.ForeColor = Color.Coral;
                    else if (formCC.Tentativas == 3)
                        l_nrTentativas.ForeColor = Color.Green;

                    // The address boxes are cleared only here, after a name came back, so an
                    // earlier card's address does not stay on screen next to a new card's
                    // identity.
                    tb_morada.Text = string.Empty;
                    tb_localidade.Text = string.Empty;
                    tb_codigoPostal.Text = string.Empty;

                    // Parsed with the current culture, so a date in a format the culture does not
                    // accept throws, and the error is reported with step "2" unset. Expired cards
                    // are marked but can still be confirmed.
                    if (Convert.ToDateTime(DataValidade) < DateTime.Today)
                    {
                        tb_dataValidade.ForeColor = Color.Red;
                        // The suffix is added only to the displayed text. The DataValidade
                        // property, and so the XML, keeps the date exactly as the card returned
                        // it.
                        tb_dataValidade.Text += " (Expirou)";
                    }

                    flag2 = "2";
                        
                    if (formCC.Morada != null)
                    {
                        flag2 = "3";
                        // Upper-casing applies only to the display. The Morada property written to
                        // the XML keeps the card's own casing.
                        tb_morada.Text = formCC.Morada.ToUpper();
                        // Localidade and LocalidadeCodPostal are assumed non-null whenever Morada
                        // is set, because ToUpper would throw otherwise.
                        tb_localidade.Text = string.Format(@"{0} ({1})", formCC.Localidade.ToUpper(), formCC.Cidade);
                        // For example, CodPostal "1000", CodPostalExt "001" and
                        // LocalidadeCodPostal "lisboa" show as "1000-001 LISBOA". Cidade appears
                        // only in the locality box and is not copied into any property, so it
                        // never reaches the XML.
                        tb_codigoPostal.Text = string.Format(@"{0}-{1} {2}", formCC.CodPostal, formCC.CodPostalExt, formCC.LocalidadeCodPostal.ToUpper());
                    }
                    else
                    {
                        flag2 = "4";
                        l_nrTentativas.Text = formCC.Tentativas.ToString();
                        // Unchecking fires CheckedChanged, which sets Height to 310 again. The
                        // explicit assignment covers the case where it was already unchecked.
                        cb_obtemMorada.Checked = false;
                        Height = 310;
                    }

                    // This is the only place that enables Confirm, so Foto and Nome are set
                    // whenever a confirm runs.
                    b_confirmar.Enabled = true;
                    b_confirmar.Focus();
                }

                // This is not reached on the early return or on an exception, so the wait cursor
                // is reset only by the next message or mouse move.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // flag2 records the last step that was reached, so "2|..." means the failure came
                // after the expiry check but before the address branch.
                MessageBox.Show(string.Format(flag2 + @"|Erro em b_obterDadosCartao_Click{0}{1}", Environment.NewLine, ex.Message));
            }
            finally
            {
                // flag becomes "No" only after a name was read. An exception thrown later, for
                // example while parsing the date, therefore still leaves the group visible.
                if (flag == "Yes")
                    groupBox_morada.Visible = false;
                else
                    groupBox_morada.Visible = true;                    
            }
        }

        /// <summary>
        /// Writes one row to a DataSet with an inline schema so the host system can read the file
        /// back with types. The root table is "Dados" for Lab and "CC" otherwise.
        /// </summary>
        private void b_confirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // "CC" is the root table for every _sistema except "CyveTro", including a null
                // one.
                string s = "CC";

                if (_sistema == "CyveTro")
                    s = "Dados";

                DataTable dataTable = new DataTable(s);

                dataTable.Columns.Add("Nome", typeof(string));
                dataTable.Columns.Add("Sexo", typeof(string));
                dataTable.Columns.Add("DataNascimento", typeof(string));
                dataTable.Columns.Add("NIF", typeof(string));
                dataTable.Columns.Add("SNS", typeof(string));
                dataTable.Columns.Add("BI", typeof(string));
                dataTable.Columns.Add("DataValidade", typeof(string));
                dataTable.Columns.Add("Morada", typeof(string));
                dataTable.Columns.Add("Localidade", typeof(string));
                dataTable.Columns.Add("CodPostal", typeof(string));
                dataTable.Columns.Add("CodPostalExt", typeof(string));
                dataTable.Columns.Add("LocalidadeCodPostal", typeof(string));                

                // The photo is stored as JPEG bytes, which WriteXml encodes as base64.
                dataTable.Columns.Add("Foto", typeof(byte[]));

                // NewRow gives the row the table's columns, but the row becomes part of the table
                // only when Rows.Add is called after the photo is stored.
                DataRow dataRow = dataTable.NewRow();

                dataRow["Nome"] = Nome;
                dataRow["Sexo"] = Sexo;
                dataRow["DataNascimento"] = DataNascimento;
                dataRow["NIF"] = NIF;
                dataRow["SNS"] = SNS;
                dataRow["BI"] = BI;
                dataRow["DataValidade"] = DataValidade;
                dataRow["Morada"] = Morada;
                dataRow["Localidade"] = Localidade;
                dataRow["CodPostal"] = CodPostal;
                dataRow["CodPostalExt"] = CodPostalExt;
                dataRow["LocalidadeCodPostal"] = LocalidadeCodPostal;
                
                MemoryStream memoryStream = new MemoryStream();
                // Foto is set only by a successful read, and Confirm is enabled only after one, so
                // it is non-null here.
                Foto.Save((Stream)memoryStream, ImageFormat.Jpeg);
                memoryStream.ToArray();
                // ToArray copies only the bytes that were written, so the column gets the JPEG
                // data without the stream's unused spare capacity.
                dataRow["Foto"] = memoryStream.ToArray();
                dataTable.Rows.Add(dataRow);

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dataTable);
                // An unknown _sistema leaves path empty. File.Exists then returns false, and the
                // write below is skipped by its own check.
                string path = string.Empty;

                if (_sistema == "CyveTro")
                    path = _path + "DadosCC.xml";
                else if (_sistema == "MelnoliaMed")
                    path = _path + "cc.xml";

                // Deleting before writing means a failed write leaves no file rather than an old
                // one.
                if (File.Exists(path))
                    File.Delete(path);

                // Nome cannot be null here because Confirm is enabled only after a name was read.
                // An all-blank name or a missing _sistema skips the write and leaves the flag
                // false.
                if (Nome.Trim() != string.Empty && !string.IsNullOrEmpty(_sistema))
                {
                    dataSet.WriteXml(path, XmlWriteMode.WriteSchema);
                    _sairSemApagarFicheiro = true;
                }

                // The button's own DialogResult is Cancel, and WinForms applies it before this
                // handler runs, so this line is what makes a confirm return OK. If an exception is
                // thrown earlier, the dialog closes as Cancel and FormClosing removes any file.
                DialogResult = DialogResult.OK;
                // Disposing closes the modal dialog. FormClosing then sees the flag and keeps the
                // file.
                Dispose(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format(@"Erro em b_confirmar_Click{0}{1}", Environment.NewLine, ex.Message));
            }
        }
        
        /// <summary>
        /// Swallows every keystroke, so the field stays read-only while keeping the colour that
        /// marks an expiry.
        /// </summary>
        private void tb_dataValidade_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reinterprets text encoded with the ANSI code page as UTF-8 bytes, which repairs strings
        /// that were decoded with the wrong encoding.
        /// </summary>
        private string fGetString(string str)
        {
            // For example, on a machine whose ANSI code page is 1252, the two characters "Ã©" turn
            // into the bytes C3 A9, and UTF-8 reads those as "é".
            Encoding utF8 = Encoding.UTF8;
            byte[] bytes = Encoding.Default.GetBytes(str);
            return utF8.GetString(bytes);
        }

        private void FormDadosCartaoCidadao_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// This holds the ToolTip created in InitializeComponent, so disposing the form releases
        /// the tooltip as well.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Confirm calls this directly with true, which disposes components first and then the
        /// form's own handle and controls through the base class.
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
        /// ClientSize here is 612x397, but both constructors set Height to 310 straight afterwards,
        /// so the form opens compact. The address group and toggle start hidden and Confirm starts
        /// disabled until a read succeeds. tb_dataValidade is not ReadOnly and relies on its
        /// KeyPress handler instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Slice.Controls.FormDadosCartaoCidadao));
            this.tb_numUtenteSaude = new System.Windows.Forms.TextBox();
            this.tb_dataNascimento = new System.Windows.Forms.TextBox();
            this.tb_sexo = new System.Windows.Forms.TextBox();
            this.l_nome = new System.Windows.Forms.Label();
            this.tb_numIdentificacaoFiscal = new System.Windows.Forms.TextBox();
            this.l_sexo = new System.Windows.Forms.Label();
            this.l_numUtenteSaude = new System.Windows.Forms.Label();
            this.l_dataNascimento = new System.Windows.Forms.Label();
            this.tb_nome = new System.Windows.Forms.TextBox();
            this.l_numIdentificacaoFiscal = new System.Windows.Forms.Label();
            this.l_morada = new System.Windows.Forms.Label();
            this.tb_morada = new System.Windows.Forms.TextBox();
            this.tb_localidade = new System.Windows.Forms.TextBox();
            this.l_localidade = new System.Windows.Forms.Label();
            this.tb_codigoPostal = new System.Windows.Forms.TextBox();
            this.l_codigoPostal = new System.Windows.Forms.Label();
            this.l_validade = new System.Windows.Forms.Label();
            this.tb_dataValidade = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.b_confirmar = new System.Windows.Forms.Button();
            this.b_obterDadosCartao = new System.Windows.Forms.Button();
            this.l_TentativasText = new System.Windows.Forms.Label();
            this.l_nrTentativas = new System.Windows.Forms.Label();
            this.cb_obtemMorada = new System.Windows.Forms.CheckBox();
            this.pb_foto = new System.Windows.Forms.PictureBox();
            this.groupBox_morada = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pb_foto)).BeginInit();
            this.groupBox_morada.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_numUtenteSaude
            // 
            this.tb_numUtenteSaude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_numUtenteSaude.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_numUtenteSaude.Location = new System.Drawing.Point(211, 217);
            this.tb_numUtenteSaude.Name = "tb_numUtenteSaude";
            this.tb_numUtenteSaude.ReadOnly = true;
            this.tb_numUtenteSaude.Size = new System.Drawing.Size(188, 15);
            this.tb_numUtenteSaude.TabIndex = 10;
            // 
            // tb_dataNascimento
            // 
            this.tb_dataNascimento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_dataNascimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_dataNascimento.Location = new System.Drawing.Point(274, 110);
            this.tb_dataNascimento.Name = "tb_dataNascimento";
            this.tb_dataNascimento.ReadOnly = true;
            this.tb_dataNascimento.Size = new System.Drawing.Size(128, 15);
            this.tb_dataNascimento.TabIndex = 6;
            // 
            // tb_sexo
            // 
            this.tb_sexo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_sexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_sexo.Location = new System.Drawing.Point(211, 110);
            this.tb_sexo.Name = "tb_sexo";
            this.tb_sexo.ReadOnly = true;
            this.tb_sexo.Size = new System.Drawing.Size(51, 15);
            this.tb_sexo.TabIndex = 4;
            // 
            // l_nome
            // 
            this.l_nome.AutoSize = true;
            this.l_nome.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_nome.Location = new System.Drawing.Point(208, 12);
            this.l_nome.Name = "l_nome";
            this.l_nome.Size = new System.Drawing.Size(39, 13);
            this.l_nome.TabIndex = 1;
            this.l_nome.Text = "NOME";
            // 
            // tb_numIdentificacaoFiscal
            // 
            this.tb_numIdentificacaoFiscal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_numIdentificacaoFiscal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_numIdentificacaoFiscal.Location = new System.Drawing.Point(211, 162);
            this.tb_numIdentificacaoFiscal.Name = "tb_numIdentificacaoFiscal";
            this.tb_numIdentificacaoFiscal.ReadOnly = true;
            this.tb_numIdentificacaoFiscal.Size = new System.Drawing.Size(188, 15);
            this.tb_numIdentificacaoFiscal.TabIndex = 8;
            // 
            // l_sexo
            // 
            this.l_sexo.AutoSize = true;
            this.l_sexo.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_sexo.Location = new System.Drawing.Point(208, 94);
            this.l_sexo.Name = "l_sexo";
            this.l_sexo.Size = new System.Drawing.Size(36, 13);
            this.l_sexo.TabIndex = 3;
            this.l_sexo.Text = "SEXO";
            // 
            // l_numUtenteSaude
            // 
            this.l_numUtenteSaude.AutoSize = true;
            this.l_numUtenteSaude.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_numUtenteSaude.Location = new System.Drawing.Point(208, 201);
            this.l_numUtenteSaude.Name = "l_numUtenteSaude";
            this.l_numUtenteSaude.Size = new System.Drawing.Size(124, 13);
            this.l_numUtenteSaude.TabIndex = 9;
            this.l_numUtenteSaude.Text = "Nº UTENTE DE SAÚDE";
            // 
            // l_dataNascimento
            // 
            this.l_dataNascimento.AutoSize = true;
            this.l_dataNascimento.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_dataNascimento.Location = new System.Drawing.Point(271, 94);
            this.l_dataNascimento.Name = "l_dataNascimento";
            this.l_dataNascimento.Size = new System.Drawing.Size(128, 13);
            this.l_dataNascimento.TabIndex = 5;
            this.l_dataNascimento.Text = "DATA DE NASCIMENTO";
            // 
            // tb_nome
            // 
            this.tb_nome.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nome.Location = new System.Drawing.Point(211, 28);
            this.tb_nome.Multiline = true;
            this.tb_nome.Name = "tb_nome";
            this.tb_nome.ReadOnly = true;
            this.tb_nome.Size = new System.Drawing.Size(294, 54);
            this.tb_nome.TabIndex = 2;
            // 
            // l_numIdentificacaoFiscal
            // 
            this.l_numIdentificacaoFiscal.AutoSize = true;
            this.l_numIdentificacaoFiscal.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_numIdentificacaoFiscal.Location = new System.Drawing.Point(208, 146);
            this.l_numIdentificacaoFiscal.Name = "l_numIdentificacaoFiscal";
            this.l_numIdentificacaoFiscal.Size = new System.Drawing.Size(142, 13);
            this.l_numIdentificacaoFiscal.TabIndex = 7;
            this.l_numIdentificacaoFiscal.Text = "Nº IDENTIFICAÇÃO FISCAL";
            // 
            // l_morada
            // 
            this.l_morada.AutoSize = true;
            this.l_morada.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_morada.Location = new System.Drawing.Point(9, 286);
            this.l_morada.Name = "l_morada";
            this.l_morada.Size = new System.Drawing.Size(54, 13);
            this.l_morada.TabIndex = 57;
            this.l_morada.Text = "MORADA";
            // 
            // tb_morada
            // 
            this.tb_morada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_morada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_morada.Location = new System.Drawing.Point(12, 302);
            this.tb_morada.Name = "tb_morada";
            this.tb_morada.ReadOnly = true;
            this.tb_morada.Size = new System.Drawing.Size(400, 15);
            this.tb_morada.TabIndex = 58;
            // 
            // tb_localidade
            // 
            this.tb_localidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_localidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_localidade.Location = new System.Drawing.Point(12, 337);
            this.tb_localidade.Name = "tb_localidade";
            this.tb_localidade.ReadOnly = true;
            this.tb_localidade.Size = new System.Drawing.Size(400, 15);
            this.tb_localidade.TabIndex = 60;
            // 
            // l_localidade
            // 
            this.l_localidade.AutoSize = true;
            this.l_localidade.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_localidade.Location = new System.Drawing.Point(9, 321);
            this.l_localidade.Name = "l_localidade";
            this.l_localidade.Size = new System.Drawing.Size(74, 13);
            this.l_localidade.TabIndex = 59;
            this.l_localidade.Text = "LOCALIDADE";
            // 
            // tb_codigoPostal
            // 
            this.tb_codigoPostal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_codigoPostal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_codigoPostal.Location = new System.Drawing.Point(12, 373);
            this.tb_codigoPostal.Name = "tb_codigoPostal";
            this.tb_codigoPostal.ReadOnly = true;
            this.tb_codigoPostal.Size = new System.Drawing.Size(400, 15);
            this.tb_codigoPostal.TabIndex = 62;
            // 
            // l_codigoPostal
            // 
            this.l_codigoPostal.AutoSize = true;
            this.l_codigoPostal.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_codigoPostal.Location = new System.Drawing.Point(9, 357);
            this.l_codigoPostal.Name = "l_codigoPostal";
            this.l_codigoPostal.Size = new System.Drawing.Size(94, 13);
            this.l_codigoPostal.TabIndex = 61;
            this.l_codigoPostal.Text = "CODIGO POSTAL";
            // 
            // l_validade
            // 
            this.l_validade.AutoSize = true;
            this.l_validade.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_validade.Location = new System.Drawing.Point(438, 94);
            this.l_validade.Name = "l_validade";
            this.l_validade.Size = new System.Drawing.Size(60, 13);
            this.l_validade.TabIndex = 63;
            this.l_validade.Text = "VALIDADE";
            // 
            // tb_dataValidade
            // 
            this.tb_dataValidade.BackColor = System.Drawing.SystemColors.Control;
            this.tb_dataValidade.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_dataValidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_dataValidade.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tb_dataValidade.Location = new System.Drawing.Point(441, 110);
            this.tb_dataValidade.Name = "tb_dataValidade";
            this.tb_dataValidade.Size = new System.Drawing.Size(128, 15);
            this.tb_dataValidade.TabIndex = 64;
            this.tb_dataValidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_dataValidade_KeyPress);
            // 
            // b_confirmar
            // 
            this.b_confirmar.BackColor = System.Drawing.SystemColors.Control;
            this.b_confirmar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_confirmar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.b_confirmar.Enabled = false;
            this.b_confirmar.ForeColor = System.Drawing.SystemColors.Control;
            this.b_confirmar.Image = global::CartaoDeCidadao.Properties.Resources.Apply_32x32;
            this.b_confirmar.Location = new System.Drawing.Point(560, 28);
            this.b_confirmar.Margin = new System.Windows.Forms.Padding(4);
            this.b_confirmar.Name = "b_confirmar";
            this.b_confirmar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.b_confirmar.Size = new System.Drawing.Size(42, 42);
            this.b_confirmar.TabIndex = 55;
            this.toolTip1.SetToolTip(this.b_confirmar, "Confirmar");
            this.b_confirmar.UseVisualStyleBackColor = false;
            this.b_confirmar.Click += new System.EventHandler(this.b_confirmar_Click);
            // 
            // b_obterDadosCartao
            // 
            this.b_obterDadosCartao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.b_obterDadosCartao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.b_obterDadosCartao.Image = global::CartaoDeCidadao.Properties.Resources.CC;
            this.b_obterDadosCartao.Location = new System.Drawing.Point(511, 28);
            this.b_obterDadosCartao.Name = "b_obterDadosCartao";
            this.b_obterDadosCartao.Size = new System.Drawing.Size(42, 42);
            this.b_obterDadosCartao.TabIndex = 0;
            this.toolTip1.SetToolTip(this.b_obterDadosCartao, "Carregar Informação");
            this.b_obterDadosCartao.UseVisualStyleBackColor = true;
            this.b_obterDadosCartao.Click += new System.EventHandler(this.b_obterDadosCartao_Click);
            // 
            // l_TentativasText
            // 
            this.l_TentativasText.AutoSize = true;
            this.l_TentativasText.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_TentativasText.Location = new System.Drawing.Point(6, 73);
            this.l_TentativasText.Name = "l_TentativasText";
            this.l_TentativasText.Size = new System.Drawing.Size(92, 13);
            this.l_TentativasText.TabIndex = 66;
            this.l_TentativasText.Text = "Nº TENTATIVAS:";
            this.l_TentativasText.Visible = false;
            // 
            // l_nrTentativas
            // 
            this.l_nrTentativas.AutoSize = true;
            this.l_nrTentativas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.l_nrTentativas.ForeColor = System.Drawing.SystemColors.Highlight;
            this.l_nrTentativas.Location = new System.Drawing.Point(99, 71);
            this.l_nrTentativas.Name = "l_nrTentativas";
            this.l_nrTentativas.Size = new System.Drawing.Size(0, 16);
            this.l_nrTentativas.TabIndex = 67;
            // 
            // cb_obtemMorada
            // 
            this.cb_obtemMorada.Appearance = System.Windows.Forms.Appearance.Button;
            this.cb_obtemMorada.AutoSize = true;
            this.cb_obtemMorada.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.cb_obtemMorada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cb_obtemMorada.Enabled = false;
            this.cb_obtemMorada.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(125)))), ((int)(((byte)(192)))));
            this.cb_obtemMorada.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            this.cb_obtemMorada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb_obtemMorada.ForeColor = System.Drawing.SystemColors.InfoText;
            this.cb_obtemMorada.Image = global::CartaoDeCidadao.Properties.Resources.Home_32x32;
            this.cb_obtemMorada.Location = new System.Drawing.Point(6, 16);
            this.cb_obtemMorada.Name = "cb_obtemMorada";
            this.cb_obtemMorada.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cb_obtemMorada.Size = new System.Drawing.Size(114, 38);
            this.cb_obtemMorada.TabIndex = 56;
            this.cb_obtemMorada.Text = "Obter Morada";
            this.cb_obtemMorada.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cb_obtemMorada.UseVisualStyleBackColor = false;
            this.cb_obtemMorada.Visible = false;
            this.cb_obtemMorada.CheckedChanged += new System.EventHandler(this.cb_obtemMorada_CheckedChanged);
            // 
            // pb_foto
            // 
            this.pb_foto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pb_foto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_foto.Image = global::CartaoDeCidadao.Properties.Resources.Sinueta4;
            this.pb_foto.Location = new System.Drawing.Point(12, 12);
            this.pb_foto.Name = "pb_foto";
            this.pb_foto.Size = new System.Drawing.Size(190, 255);
            this.pb_foto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_foto.TabIndex = 53;
            this.pb_foto.TabStop = false;
            // 
            // groupBox_morada
            // 
            this.groupBox_morada.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox_morada.Controls.Add(this.cb_obtemMorada);
            this.groupBox_morada.Controls.Add(this.l_TentativasText);
            this.groupBox_morada.Controls.Add(this.l_nrTentativas);
            this.groupBox_morada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox_morada.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox_morada.Location = new System.Drawing.Point(391, 146);
            this.groupBox_morada.Name = "groupBox_morada";
            this.groupBox_morada.Size = new System.Drawing.Size(211, 101);
            this.groupBox_morada.TabIndex = 68;
            this.groupBox_morada.TabStop = false;
            this.groupBox_morada.Visible = false;
            // 
            // FormDadosCartaoCidadao
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(612, 397);
            this.Controls.Add(this.groupBox_morada);
            this.Controls.Add(this.tb_dataValidade);
            this.Controls.Add(this.l_validade);
            this.Controls.Add(this.tb_codigoPostal);
            this.Controls.Add(this.l_codigoPostal);
            this.Controls.Add(this.tb_localidade);
            this.Controls.Add(this.l_localidade);
            this.Controls.Add(this.tb_morada);
            this.Controls.Add(this.l_morada);
            this.Controls.Add(this.b_confirmar);
            this.Controls.Add(this.b_obterDadosCartao);
            this.Controls.Add(this.pb_foto);
            this.Controls.Add(this.tb_numUtenteSaude);
            this.Controls.Add(this.tb_dataNascimento);
            this.Controls.Add(this.tb_sexo);
            this.Controls.Add(this.l_nome);
            this.Controls.Add(this.tb_numIdentificacaoFiscal);
            this.Controls.Add(this.l_sexo);
            this.Controls.Add(this.l_numUtenteSaude);
            this.Controls.Add(this.l_dataNascimento);
            this.Controls.Add(this.tb_nome);
            this.Controls.Add(this.l_numIdentificacaoFiscal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDadosCartaoCidadao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cartão de Cidadão";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDadosCartaoCidadao_FormClosing);
            this.Load += new System.EventHandler(this.FormDadosCartaoCidadao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb_foto)).EndInit();
            this.groupBox_morada.ResumeLayout(false);
            this.groupBox_morada.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
