/*
 * Shows a small fixed-size dialog while LoadIdentityData reads a Portuguese citizen card through
 * the eidpt library and copies the holder's data into public properties for the caller to read
 * afterwards. The read runs in a fixed order: the library is initialised and integrity checking is
 * switched on, then ID, photo and PIN tries are read, the address is read if ObterMorada is set,
 * and the result is optionally saved to disk. Library errors are matched by the code that follows
 * the first colon of the exception message, compared as a string against the public code fields.
 * Eid.Pteid.Exit(2) runs in the finally block, so the library is closed even on early returns.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using CSJ2K;

namespace CartaoDeCidadao
{
    public partial class FormCC : Form
    {
        #region Properties
        /// <summary>
        /// Only LoadIdentityData assigns these properties, and it never clears them, so any value
        /// it does not reach keeps its previous content. For example, the address fields stay as
        /// they were when ObterMorada is false or when reading the address fails.
        /// </summary>
        public string Nome { get; set; }
        public string Sexo { get; set; }
        public string DataNascimento { get; set; }
        public string NIF { get; set; }
        public string SNS { get; set; }
        public Image Foto { get; set; }
        public string BI { get; set; }
        public string DataValidade { get; set; }
        /// <summary>
        /// This is an input, not a result: set it before calling LoadIdentityData to also read the
        /// address, whose handled failures include a wrong PIN, a blocked PIN and a cancelled
        /// keypad.
        /// </summary>
        public bool ObterMorada { get; set; }
        public string Morada { get; set; }
        public string Localidade { get; set; }
        public string Cidade { get; set; }
        public string CodPostal { get; set; }
        public string CodPostalExt { get; set; }
        public string LocalidadeCodPostal { get; set; }
        /// <summary>
        /// Holds the tries left on the PIN with id 131. It is set to 3 after a successful address
        /// read, and to -1 when a failed read finds no such PIN.
        /// </summary>
        public int Tentativas { get; set; }

        // Códigos de erro da bliblioteca do C# consultar o ficheiro src/EIDErrors.cs
        public string SC_ERROR_PIN_CODE_INCORRECT = "-1214";
        /// <summary>
        /// Each value is compared as text with the trimmed piece after the first colon of an
        /// exception message; for example "...: -1105" yields "-1105".
        /// </summary>
        public string SC_ERROR_CARD_REMOVED = "-1105";
        public string SC_ERROR_KEYPAD_CANCELLED = "-1109";
        public string SC_ERROR_AUTH_METHOD_BLOCKED = "-1212";
        public string SC_ERROR_CARD_NOT_PRESENT = "-1104";
        public string SC_ERROR_NO_READERS_FOUND = "-1101";
        public string PTEID_E_NOT_INITIALIZED = "9";

        #endregion


        public FormCC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the card once and fills the public properties. saveFile with sistema "MelnoliaMed"
        /// or "CyveTro" also writes XML (plus cc.png for MelnoliaMed) into path; any other
        /// sistema writes nothing.
        /// </summary>
        public void LoadIdentityData(bool saveFile,string sistema, string path)
        {
            // This is a step marker that unrecognised errors append in brackets. For example, a
            // failure while decoding the photo shows the message followed by "(5)".
            string line = "0";
            try
            {
                line = "1";
                // Init must run before SetSODChecking and before any Get call.
                eidpt.Pteid.Init(null);
                // Check the integrity of the ID, address and picture
                line = "2";
                eidpt.Pteid.SetSODChecking(1);

                line = "3";
                eidpt.PteidId id = eidpt.Pteid.GetID();
                // A null ID ends the read with nothing filled and nothing saved; the finally block
                // still closes the library.
                if (id == null)  
                    return;

                line = "4";
                eidpt.PteidPic pic = eidpt.Pteid.GetPic();

                line = "5";
                // The photo bytes are wrapped read-only and decoded as JPEG 2000 by CSJ2K. Closing
                // the stream afterwards leaves img usable, and img is reused later for the PNG.
                MemoryStream stream = new MemoryStream(pic.picture, 0, pic.picture.Length,false);
                Image img = J2kImage.FromStream(stream);
                stream.Close();

                line = "6";
                Nome = fGetString(id.firstname) + " " + fGetString(id.name);
                Sexo = id.sex;
                DataNascimento = id.birthDate;
                NIF = id.numNIF;
                SNS = id.numSNS;
                Foto = img;
                BI = id.numBI;
                DataValidade = id.validityDate;

                line = "7";
                eidpt.PteidPin[] TPins = eidpt.Pteid.GetPINs();
                // If several PINs have id 131, the last one wins; if there is none, Tentativas
                // keeps its previous value.
                foreach (eidpt.PteidPin _Pin in TPins)
                {
                    // Foi usado o ID em hexadecimal (0x83) que é igual ao valor decimal "131".
                    if (_Pin.id == 131)
                        Tentativas = _Pin.triesLeft;
                }
                line = "8";
                if (ObterMorada)
                {
                    try
                    {
                        eidpt.PteidAddr addr = eidpt.Pteid.GetAddr();
                        // The five parts are joined with single spaces, lower-cased, then
                        // title-cased by the current culture. For example, "RUA", "DAS FLORES",
                        // "10", "", "" gives "Rua Das Flores 10" followed by two trailing spaces,
                        // because empty parts still add their separators.
                        Morada = (string.Format("{0} {1} {2} {3} {4}", fGetString(addr.streettype), fGetString(addr.street), fGetString(addr.door), fGetString(addr.floor), fGetString(addr.side)));
                        Morada = Morada.ToLower();
                        Morada = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(Morada);
                        Cidade = fGetString(addr.districtDesc);
                        Localidade = fGetString(addr.locality).ToUpper();
                        CodPostal = addr.cp4;
                        CodPostalExt = addr.cp3;
                        LocalidadeCodPostal = fGetString(addr.postal).ToUpper();
                        Tentativas = 3;
                    }
                    catch (eidpt.PteidException ex)
                    {
                        // A message without a colon makes this indexing throw out of the inner
                        // catch, so the outer handler reports it instead. A cancelled keypad is
                        // ignored silently. After any handled case the method carries on to the
                        // save step with the address fields left unfilled.
                        string x = ex.Message.Split(":".ToCharArray())[1].ToString().Trim();
                        if (x == SC_ERROR_PIN_CODE_INCORRECT)
                        {
                            eidpt.PteidPin[] Pins = eidpt.Pteid.GetPINs();

                            // -1 is a sentinel meaning the PIN was not found, which selects the
                            // shorter message below.
                            Tentativas = -1;

                            foreach (eidpt.PteidPin _Pin in Pins)
                            {
                                // Foi usado o ID em hexadecimal (0x83) que é igual ao valor decimal "131".
                                if (_Pin.id == 131)
                                    Tentativas = _Pin.triesLeft;
                            }
                            if (Tentativas == -1)
                                MessageBox.Show(string.Format("Password incorrecta!{0}Não é possivel obter a morada!", Environment.NewLine), "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            else
                                MessageBox.Show(string.Format("Password incorrecta!{0}(Atenção só possui mais {1} tentativas antes do PIN ficar bloqueado){0}Não é possivel obter a morada!", Environment.NewLine,Tentativas), "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (x == SC_ERROR_AUTH_METHOD_BLOCKED)
                        {
                            MessageBox.Show(string.Format("PIN de morada bloqueado!{0}{0}Número máximo de tentativas de introdução do PIN foi atingido!{0}{0}Não é possivel obter a morada!", Environment.NewLine), "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else if (x == SC_ERROR_KEYPAD_CANCELLED)
                        {
                        }
                        else if (x == SC_ERROR_CARD_REMOVED)
                        {
                            MessageBox.Show(string.Format("O cartão foi removido do leitor!", Environment.NewLine), "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            string message = string.Format("Erro em GetAddress{0}{1}", Environment.NewLine, ex.Message);
                            // "Erro em GetAddress" has no colon, so the outer handler's split
                            // still lands on the text after the first colon of the original
                            // message.
                            throw new Exception(message, ex);
                        }
                    }
                }
                if (saveFile)
                {
                    line = "9";
                    string _Tbl = "CC";
                    // The calling system decides the XML table name: "Dados" for CyveTro,
                    // otherwise "CC".
                    if (sistema == "CyveTro") _Tbl="Dados";

                    DataTable _Table = new DataTable(_Tbl);
                    _Table.Columns.Add("Nome", typeof(string));
                    _Table.Columns.Add("Sexo", typeof(string));
                    _Table.Columns.Add("DataNascimento", typeof(string));
                    _Table.Columns.Add("NIF", typeof(string));
                    _Table.Columns.Add("SNS", typeof(string));
                    _Table.Columns.Add("BI", typeof(string));
                    _Table.Columns.Add("DataValidade", typeof(string));
                    _Table.Columns.Add("Morada", typeof(string));
                    _Table.Columns.Add("Localidade", typeof(string));
                    _Table.Columns.Add("Cidade", typeof(string));
                    _Table.Columns.Add("CodPostal", typeof(string));
                    _Table.Columns.Add("CodPostalExt", typeof(string));
                    _Table.Columns.Add("LocalidadeCodPostal", typeof(string));
                    // The photo is stored as JPEG-encoded bytes, not as the original JPEG 2000
                    // data.
                    _Table.Columns.Add("Foto", typeof(byte[]));

                    DataRow _NRow = _Table.NewRow();
                    _NRow["Nome"] = Nome;
                    _NRow["Sexo"] = Sexo;
                    _NRow["DataNascimento"] = DataNascimento;
                    _NRow["NIF"] = NIF;
                    _NRow["SNS"] = SNS;
                    _NRow["BI"] = BI;
                    _NRow["DataValidade"] = DataValidade;
                    _NRow["Morada"] = Morada;
                    _NRow["Localidade"] = Localidade;
                    _NRow["Cidade"] = Cidade;
                    _NRow["CodPostal"] = CodPostal;
                    _NRow["CodPostalExt"] = CodPostalExt;
                    _NRow["LocalidadeCodPostal"] = LocalidadeCodPostal;

                    byte[] imageBytes;
                    using (MemoryStream mems = new MemoryStream())
                    {
                        Foto.Save(mems, System.Drawing.Imaging.ImageFormat.Jpeg);
                        imageBytes = mems.ToArray();
                    }
                    _NRow["Foto"] = imageBytes;
                    _Table.Rows.Add(_NRow);

                    line = "10";
                    DataSet _DS = new DataSet();
                    _DS.Tables.Add(_Table);

                    line = "11";
                    if (sistema == "MelnoliaMed")
                    {
                        // The decoded image is copied into a new Bitmap before being saved as
                        // cc.png, next to cc.xml in the same folder.
                        Bitmap _Img = new Bitmap(img);
                        _Img.Save(path + Path.DirectorySeparatorChar.ToString() + "cc.png", System.Drawing.Imaging.ImageFormat.Png);
                        _Img.Dispose();

                        _DS.WriteXml(path + Path.DirectorySeparatorChar.ToString() + "cc.xml");
                    }
                    else if (sistema == "CyveTro")
                        _DS.WriteXml(path + Path.DirectorySeparatorChar.ToString() + "DadosCC.xml");
                }

                // On success the library is closed here, and then again by the finally block.
                eidpt.Pteid.Exit(2);
            }
            catch (Exception ex)
            {
                string x = String.Empty;
                
                try
                {
                    // When the message has no colon, the raw message and step marker are shown in
                    // a plain box and the method returns. The controls below are then not hidden.
                    x = ex.Message.Split(":".ToCharArray())[1].ToString().Trim();
                }
                catch (Exception)
                {
                    MessageBox.Show(string.Format("{0}({1})", ex.Message, line));
                    return;
                }

                // Two controls are looked up by name anywhere on the currently active form and
                // hidden, whichever error code was parsed.
                Form.ActiveForm.Controls.Find("l_TentativasText",true)[0].Visible = false;
                Form.ActiveForm.Controls.Find("cb_obtemMorada", true)[0].Visible = false;

                // Codes not listed here show the raw message and the step marker.
                if (x == SC_ERROR_NO_READERS_FOUND) 
				{
				    MessageBox.Show("Aparelho não foi encontrado. Verifique se o aparelho está ligado.", "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (x == SC_ERROR_CARD_NOT_PRESENT)
                {
                    MessageBox.Show(string.Format("Não existe qualquer cartão inserido no aparelho.", Environment.NewLine), "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (x == PTEID_E_NOT_INITIALIZED)
                {
                    MessageBox.Show("Serviço não foi inicializado.", "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show(string.Format("{0}({1})", ex.Message, line), "Cartão de Cidadão", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                
            }
            finally   
            {
                // The finally block runs on every path, including the early returns, successful
                // completion and errors.
                eidpt.Pteid.Exit(2);
            }
        }

        /// <summary>
        /// Re-decodes library strings: the text is encoded with the Windows ANSI code page (1252, as on
        /// Portuguese Windows) and then read back as UTF-7. Portuguese accented names depend on this pairing.
        /// </summary>
        private string fGetString(string str)
        {
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(str);
            return Encoding.UTF7.GetString(bytes);
        }
    }
}
