/*
 * Tests the static helpers of posUtils and posUtilsVB by their observable results. It covers
 * amounts written in Portuguese words, hashing and licence-key decoding, and the NIF, e-mail, URL
 * and password checks. It also covers lookups in typed data tables, row filters, balance formulas,
 * image and colour helpers, message boxes, e-mail sending and the citizen-card check. Each test
 * builds its own tables, controls or local servers, and the message-box texts are read back
 * through the dialogs field. The URL and e-mail tests open real sockets on a port from
 * LoginTests.FreePort, and the e-mail test also starts an external SMTP receiver through Smtp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>L2 posUtils (003) and L7 posUtilsVB.Extenso (006): the rules the client's jobs rest on.</summary>
    public class PosUtilsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so each test gets
        /// its own dialogs and releases it at the end.
        /// </summary>
        readonly Dialogs dialogs = new Dialogs();

        public void Dispose() => dialogs.Dispose();

        [Fact]
        public void ExtensoWritesAmountsInPortugueseWords()
        {
            Assert.Equal("zero euros", posUtilsVB.Extenso(0m));
            Assert.Equal("um euro", posUtilsVB.Extenso(1m));
            Assert.Equal("quinze euros", posUtilsVB.Extenso(15m));
            Assert.Equal("vinte e um euros", posUtilsVB.Extenso(21m));
            Assert.Equal("cem euros", posUtilsVB.Extenso(100m));
            Assert.Equal("cento e um euros", posUtilsVB.Extenso(101m));
            Assert.Equal("mil e um euros", posUtilsVB.Extenso(1001m));
            Assert.Equal("um milhão euros", posUtilsVB.Extenso(1000000m));
            Assert.Equal("dois milhões e um euros", posUtilsVB.Extenso(2000001m));
            Assert.Equal("mil milhões euros", posUtilsVB.Extenso(1000000000m));
            // Euros and cents are written apart and joined by a comma, so 1234.56 becomes 1234
            // euros and 56 cents; a zero euro part is left out, as the 0.01 case shows.
            Assert.Equal("mil duzentos e trinta e quatro euros, cinquenta e seis cêntimos", posUtilsVB.Extenso(1234.56m));
            Assert.Equal("um cêntimo", posUtilsVB.Extenso(0.01m));
            // A negative amount is written as its absolute value with menos in front.
            Assert.Equal("menos dois euros, cinquenta cêntimos", posUtilsVB.Extenso(-2.5m));
            Assert.Equal("doze euros, trinta e quatro cêntimos", posUtilsVB.Extenso(12.345m)); // half to even
            Assert.Throws<OverflowException>(() => posUtilsVB.Extenso(3000000000m));
        }

        [Fact]
        public void PasswordHashAndLicenceKeysItCannotRead()
        {
            Assert.Equal("90-01-50-98-3C-D2-4F-B0-D6-96-3F-7D-28-E1-7F-72", posUtils.Encrypt("abc"));
            // No key is made here: what the decrypt cannot read is refused.
            Assert.Equal(DateTime.Now.AddYears(-1).Date, posUtils.DecryptKey("10000001", "não é uma chave").Date);
            // Base64 text that holds no key gives the same date one year back as plain text does;
            // only the dates are compared because DateTime.Now moves between the two calls.
            Assert.Equal(DateTime.Now.AddYears(-1).Date, posUtils.DecryptKey("10000001", Convert.ToBase64String(new byte[16])).Date);
            // A licence that cannot be read gives an empty string rather than an exception.
            Assert.Equal(string.Empty, posUtils.DecryptLic("10000001", "AAAA"));
            Assert.True(posUtils.DecryptPub("10000001", "AAAA")); // only a key that reads "off" switches it off
        }

        [Fact]
        public void NifEmailUrlAndPasswordPolicy()
        {
            // The check digit is 11 minus the weighted sum mod 11, with weights 9 down to 2 on the
            // first eight digits: for 123456789 the sum is 156, 156 mod 11 is 2, and 11 - 2 = 9
            // matches the last digit.
            Assert.True(posUtils.IsValidNIF("123456789"));
            Assert.True(posUtils.IsValidNIF("500000000")); // a check digit of 10 or 11 is 0
            Assert.False(posUtils.IsValidNIF("123456780"));
            Assert.False(posUtils.IsValidNIF("423456789")); // no NIF begins with 4
            Assert.False(posUtils.IsValidNIF("12345678"));

            Assert.True(posUtils.isValidEmail("ana.sousa@clinica.pt"));
            // An address needs a dot in its domain and no spaces, as the last two cases show.
            Assert.False(posUtils.isValidEmail("ana@clinica"));
            Assert.False(posUtils.isValidEmail("ana sousa@clinica.pt"));

            int port = LoginTests.FreePort();
            using (var site = new HttpListener())
            {
                site.Prefixes.Add($"http://127.0.0.1:{port}/");
                site.Start();
                // BeginGetContext is called once, so the listener answers at most one request, and
                // its callback only closes the response with the default status.
                site.BeginGetContext(r => site.EndGetContext(r).Response.Close(), null);
                // The address is given without a scheme and is still expected to be reached.
                Assert.True(posUtils.isValidURL($"127.0.0.1:{port}/"));
            }
            // The using block has disposed the listener, so nothing answers on the port and the
            // http address is expected to fail.
            Assert.False(posUtils.isValidURL($"http://127.0.0.1:{port}/"));
            // The same port is reused by a bare TCP listener that accepts a connection and closes
            // it without any TLS handshake.
            var secure = new System.Net.Sockets.TcpListener(IPAddress.Loopback, port);
            secure.Start();
            bool reached = false;
            secure.BeginAcceptTcpClient(r => { reached = true; secure.EndAcceptTcpClient(r).Close(); }, null);
            Assert.False(posUtils.isValidURL($"https://127.0.0.1:{port}/")); // the https address is asked; no TLS answers it here
            secure.Stop();
            // reached shows that the https check did connect to the port before it failed.
            Assert.True(reached);

            var settings = new dbTITANIUM.SettingsDataTable();
            Assert.True(posUtils.isValidPassword("x", settings)); // no policy
            // Setting 1020 holds the policy, with the text shown on failure and the pattern. Read
            // as one regular expression, the pattern would accept segredo, which has seven
            // characters. The test expects segredo to be refused for lacking a digit, so each side
            // of the | is checked on its own.
            settings.AddSettingsRow(1020, "Pelo menos 6 caracteres, com algarismos.", "^.{6,}$|[0-9]", 0);
            Assert.True(posUtils.isValidPassword("segredo1", settings));
            Assert.False(posUtils.isValidPassword("segredo", settings)); // every part of the policy must hold
            // DoEvents lets pending window messages be processed before Messages is read.
            Application.DoEvents();
            // Only the failed check showed a message; the two passing checks showed none.
            Assert.Equal(new[] { "Pelo menos 6 caracteres, com algarismos." }, dialogs.Messages);
        }

        [Fact]
        public void ProgramLookupsAndStaffNames()
        {
            var programs = new dbTITANIUM.ProgramsDataTable();
            DataRow p = programs.NewRow();
            p["ID"] = 54; p["Program"] = "Ficha d'Utente";
            programs.Rows.Add(p);
            // getProgramId returns the ID as a string and "0" when no row has that name, and the
            // apostrophe in the name does not stop it from matching; getProgramDescription falls
            // back to Sem Descrição for an unknown ID.
            Assert.Equal("54", posUtils.getProgramId(programs, "Ficha d'Utente"));
            Assert.Equal("0", posUtils.getProgramId(programs, "Agenda"));
            Assert.Equal("Ficha d'Utente", posUtils.getProgramDescription(programs, "54"));
            Assert.Equal("Sem Descrição", posUtils.getProgramDescription(programs, "99"));

            var staff = new dbTITANIUM.StaffDataTable();
            dbTITANIUM.StaffRow s = staff.NewStaffRow();
            s.ID = "ana"; s.Utilizador = "ana";
            // With no Name, the result falls back to Utilizador; with a Name, only its first and
            // last words are kept, and a Title goes in front.
            Assert.Equal("ana", posUtils.getUserName(s));
            s.Name = "Ana Maria Sousa";
            Assert.Equal("Ana Sousa", posUtils.getUserName(s));
            s.Title = "Dra.";
            Assert.Equal("Dra. Ana Sousa", posUtils.getUserName(s));
        }

        [Fact]
        public void FiltersOfSearchesAndChecks()
        {
            var dt = new DataTable();
            dt.Columns.Add("Node"); dt.Columns.Add("ParentNode"); dt.Columns.Add("Name");
            // ParentNode makes a tree: row N is the group node, and rows 1 and 2 point to it.
            dt.Rows.Add("N", "Name", "Utentes");
            dt.Rows.Add("1", "N", "Ana Maria Sousa");
            dt.Rows.Add("2", "N", "Rui d'Ávila");
            posUtils.herculePoirotFilter("sousa ana", dt, "Name"); // every word, in any order
            // The filter acts on dt.DefaultView, so the rows stay in the table and each call
            // replaces the previous filter, as the empty search that brings back all three rows
            // shows.
            Assert.Equal(new[] { "Ana Maria Sousa" }, dt.DefaultView.Cast<DataRowView>().Select(r => r["Name"]));
            // The search text is trimmed, and its apostrophe and accented letter still match
            // without breaking the filter.
            posUtils.herculePoirotFilter(" d'Á ", dt, "Name");
            Assert.Equal(new[] { "Rui d'Ávila" }, dt.DefaultView.Cast<DataRowView>().Select(r => r["Name"]));
            posUtils.herculePoirotFilter("", dt, "Name");
            Assert.Equal(3, dt.DefaultView.Count);
            // The list form keeps the matching rows and also their parent group row, found through
            // ParentNode: row 1 matches and brings in N.
            posUtils.herculePoirotFilter("maria ana", dt, new List<string> { "Name" }); // the tree: matches and their group
            Assert.Equal(new[] { "Utentes", "Ana Maria Sousa" }, dt.DefaultView.Cast<DataRowView>().Select(r => r["Name"]));
            posUtils.herculePoirotFilter("ana", dt, new List<string> { "NIF" }); // no NIF group: nothing to filter by
            Assert.Equal(3, dt.DefaultView.Count);

            var estado = new CheckedComboBoxEdit();
            estado.Properties.Items.Add(new CheckedListBoxItem("A", "ativo"));
            estado.Properties.Items.Add(new CheckedListBoxItem("I", "inativo"));
            estado.Properties.Items.Add(new CheckedListBoxItem("R", "removido"));
            estado.EditValue = "A, I";
            var tipo = new CheckedComboBoxEdit();
            tipo.Properties.Items.Add(new CheckedListBoxItem(1, "médico"));
            tipo.EditValue = "1";
            var boxes = new List<CheckedComboBoxEdit> { estado, tipo };
            var columns = new List<string> { "Estado", "Tipo" };
            Assert.Equal("(ID <> 0) AND (Estado='A' OR Estado='I')", posUtils.composeQuery(boxes, columns, false));
            tipo.EditValue = null;
            Assert.Equal("(ID = '')", posUtils.composeQuery(boxes, columns, true)); // nothing checked, nothing found
        }

        [Fact]
        public void TextAgeColourAndImageHelpers()
        {
            // The result is trimmed and every word is capitalised except the short joining words
            // da and e.
            Assert.Equal("Ana da Silva e Sousa", posUtils.capFirstLetter("  ANA DA SILVA E SOUSA "));
            Assert.Equal("ANA", posUtils.setCase("ana", "UPPER"));
            // An unrecognised case name, here ?, gives the capitalised form.
            Assert.Equal("Ana", posUtils.setCase("ANA", "?"));
            // Accented letters are replaced by their base letters, and the spaces are kept.
            Assert.Equal("Joao Conceicao Avila", posUtils.extractNonChars("João Conceição Ávila"));
            Assert.Equal(30, posUtils.calculateAge(DateTime.Today, DateTime.Today.AddYears(-30)));
            // The birthday falls tomorrow, so the thirtieth year is not yet complete and the age
            // is 29.
            Assert.Equal(29, posUtils.calculateAge(DateTime.Today, DateTime.Today.AddYears(-30).AddDays(1)));
            // Colours are compared with ToArgb because a colour built from numbers and a named
            // colour are not Equal even when their ARGB values match.
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), posUtils.getColor("10,20,30").ToArgb());
            Assert.Equal(Color.Teal, posUtils.getColor("Teal"));
            // Text that is neither R,G,B numbers nor a colour name gives SteelBlue.
            Assert.Equal(Color.SteelBlue, posUtils.getColor("10,x,30"));

            var bmp = new Bitmap(2, 1);
            bmp.SetPixel(0, 0, Color.FromArgb(255, 0, 0));
            bmp.SetPixel(1, 0, Color.FromArgb(0, 0, 0, 0));
            // Pure red has hue 0, so setting the hue to 120 degrees turns it into pure green with
            // the same saturation and brightness.
            var green = (Bitmap)posUtils.ApplyHueColor(bmp, 120);
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), green.GetPixel(0, 0).ToArgb());
            Assert.Equal(0, green.GetPixel(1, 0).ToArgb()); // the empty pixel stays
            // The image is scaled by the smaller ratio, min(20/100, 20/50) = 0.2, so 100x50
            // becomes 20x10 and keeps its shape.
            Assert.Equal(new Size(20, 10), posUtils.resizeImage(new Bitmap(100, 50), new Size(20, 20)).Size);
        }

        [Fact]
        public void CurrentAccountBalancePlainAndByFormula()
        {
            var dt = new dbTITANIUM.CurrentAccountDataTable();
            foreach (DataColumn c in dt.Columns) c.AllowDBNull = true; // only the columns the balance reads
            // Doc adds one row whose ID counts up from 1; PaymentType stays null unless it is
            // given.
            void Doc(string type, decimal value, int status, string payment = null, decimal discount = 0)
            {
                DataRow r = dt.NewRow();
                r["ID"] = dt.Rows.Count + 1; r["DocumentType"] = type; r["TotalValue"] = value; r["Status"] = status; r["TotalDiscount"] = discount;
                if (payment != null) r["PaymentType"] = payment;
                dt.Rows.Add(r);
            }
            Doc("Factura", 100.00m, 1);
            Doc("Factura", 999m, 0); // annulled
            Doc("Recibo", 60.50m, 1, "numerário");
            Doc("Nota Crédito", 10m, 1);
            Doc("Nota Pagamento", 5m, 1, null, 1m);

            // The annulled 999 invoice counts for nothing; the expected -23.50 equals 60.50 + 10 +
            // 5 + 1 - 100, with the payment note counted together with its discount of 1.
            posUtils.resolveCurrentAccountSaldo(dt, out string saldo, out Color color);
            // saldo is compared with decimal.ToString so the test holds under any culture's
            // decimal separator.
            Assert.Equal((-23.50m).ToString(), saldo);
            // A negative balance is shown in red and a positive one in green.
            Assert.Equal(Color.Red, color);

            // The expected values fit FT = 100, RB_NMR = RB = 60.50 and NC = 10, so 60.50 + 10 -
            // 100 = -29.50, with the two (-1) factors cancelling out.
            posUtils.resolveCurrentAccountSaldo(dt, "RB_NMR + NC - FT*(-1)*(-1)", out saldo, out color);
            Assert.Equal((-29.50m).ToString(), saldo);
            posUtils.resolveCurrentAccountSaldo(dt, "FT - RB", out saldo, out color);
            Assert.Equal((39.50m).ToString(), saldo);
            Assert.Equal(Color.Green, color);
            // A code the formula does not know makes the whole balance unreadable, so it is shown
            // as --- in black.
            posUtils.resolveCurrentAccountSaldo(dt, "FT + XX", out saldo, out color);
            Assert.Equal("---", saldo);
            Assert.Equal(Color.Black, color);
        }

        [Fact]
        public void MessageBoxesAndTheLoadingOverlay()
        {
            // A title without the trailing * returns No at once; Messages[0] below holds the
            // question from the second call, so this call showed no box.
            Assert.Equal(DialogResult.No, posUtils.msgBoxClosing("Ficha"));
            posUtils.msgBoxClosing("Ficha *");
            posUtils.msgBoxError(207, "timeout");
            // Error 207 gets a network message, while an unlisted number gets a generic text
            // carrying the number.
            posUtils.msgBoxError(5, "x");
            Assert.Equal("pretende gravar as alterações efectuadas?", dialogs.Messages[0]);
            Assert.Contains("problemas de rede", dialogs.Messages[1]);
            Assert.Equal("erro nº: 5", dialogs.Messages[2]);

            using (var form = new Form())
            {
                form.Show();
                // ShowLoading puts one overlay control on the form, and CloseLoading takes it off
                // again, leaving Controls empty.
                var loading = posUtils.ShowLoading(form, null);
                Assert.Single(form.Controls.Cast<Control>());
                posUtils.CloseLoading(loading);
                Assert.Empty(form.Controls);
            }
        }

        [Fact]
        public void EnviaEmailThroughAnSmtpServer()
        {
            // A fresh folder for each run, so its new subfolder holds only the message this test
            // delivers.
            string folder = Path.Combine(Path.GetTempPath(), "smtp-" + Guid.NewGuid().ToString("N"));
            int port = LoginTests.FreePort();
            using (Process smtp = Smtp(port, folder))
            {
                try
                {
                    var email = new NotificacaoEmail
                    {
                        Emissor = "clinica@clinica.pt", EmissorNome = "Clínica", Receptor = "ana@clinica.pt; rui@clinica.pt",
                        ReceptorCC = "dir@clinica.pt", Assunto = "Relatório", Mensagem = "Segue o relatório.",
                        SmtpServer = "127.0.0.1", Port = port.ToString(), Username = "clinica", Password = "x",
                        Anexos = new List<EmailAnexo> { new EmailAnexo { AnexoNome = "relatorio.pdf", Anexo = new byte[] { 1, 2, 3 } } }
                    };
                    // EnviaEmail returns an empty string on success and the error text otherwise.
                    Assert.Equal(string.Empty, posUtils.EnviaEmail(email));
                    // The Mailbox handler writes each message as a file in the maildir's new
                    // folder, so Single shows that both addresses in Receptor, split on ;, went
                    // out in one message.
                    string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(folder, "new")).Single());
                    Assert.Contains("rui@clinica.pt", mail);
                    Assert.Contains("relatorio.pdf", mail);

                    // An address that cannot be parsed makes the send fail, which shows as a
                    // non-empty result instead of an exception.
                    email.Receptor = "não é um endereço";
                    Assert.NotEqual(string.Empty, posUtils.EnviaEmail(email));
                }
                finally
                {
                    // The receiver runs until it is killed, so it is stopped even when an
                    // assertion fails.
                    smtp.Kill();
                }
            }
        }

        /// <summary>An SMTP receiver (Debian's python3-aiosmtpd) keeping what it gets in a maildir.</summary>
        internal static Process Smtp(int port, string maildir)
        {
            // -n turns off aiosmtpd's setuid, -l sets the listening address, and -c names the
            // handler class, which takes the maildir path as its argument.
            var smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{port} -c aiosmtpd.handlers.Mailbox \"{maildir}\"") { UseShellExecute = false });
            // The receiver starts listening some time after the process starts, so the port is
            // polled every 100 ms. The exception filter swallows a refused connection only until
            // ten seconds have passed; after that the SocketException escapes and the test fails.
            for (var end = DateTime.Now.AddSeconds(10); ; System.Threading.Thread.Sleep(100))
                try { using (new System.Net.Sockets.TcpClient("127.0.0.1", port)) return smtp; }
                catch (System.Net.Sockets.SocketException) when (DateTime.Now < end) { }
        }

        [Fact]
        public void VerifyCartaoCidadaoReadsTheCardInTheReader()
        {
            string other = Path.GetTempFileName();
            File.WriteAllText(other, "<Cartao/>");
            try
            {
                // PTEID_CARD names the file that is read as the card in the reader; with no
                // variable set there is no card.
                Environment.SetEnvironmentVariable("PTEID_CARD", null);
                Assert.False(posUtils.VerifyCartaoCidadao()); // no card
                Environment.SetEnvironmentVariable("PTEID_CARD", Path.Combine(Repo(), "examples/CartaoDeCidadao/cartao.xml"));
                Assert.True(posUtils.VerifyCartaoCidadao());
                Environment.SetEnvironmentVariable("PTEID_CARD", other);
                Assert.False(posUtils.VerifyCartaoCidadao()); // a card of another kind
            }
            finally
            {
                // The variable is cleared so that no later test sees a card.
                Environment.SetEnvironmentVariable("PTEID_CARD", null);
                File.Delete(other);
            }
        }

        /// <summary>
        /// CallerFilePath fills in this source file's path at compile time, and two levels above
        /// its folder is the repository root that holds examples.
        /// </summary>
        static string Repo([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "..", ".."));
    }
}
