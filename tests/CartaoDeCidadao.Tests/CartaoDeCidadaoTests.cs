/*
 * Runs the card-reading program's real Main in this process and drives its form from two WinForms
 * timers. Run starts the timers before Main enters its message loop. The script timer waits for
 * FormDadosCartaoCidadao, marks it active, runs a test's steps and then closes the form. The
 * dialogs timer answers PIN prompts from a queue and records message boxes. Each test calls Card
 * first, because the reader takes its card from the EIDPT_CARD variable when the form reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CartaoDeCidadao.Tests
{
    /// <summary>
    /// Starts CartaoDeCidadao.Program.Main under Xvfb on a copy of the simulated card (examples/CartaoDeCidadao),
    /// clicks through FormDadosCartaoCidadao, answers the reader's PIN prompts and records the message boxes.
    /// </summary>
    public class CartaoDeCidadaoTests
    {
        /// <summary>
        /// The exact text the form shows when the reader reports no card;
        /// NoCardShowsTheFormsMessageAndLeavesConfirmOff expects it as the only message.
        /// </summary>
        const string NoCard = "Não existe qualquer cartão inserido no aparelho.";

        [Fact]
        public void C1_InteractiveReadShowsTheCardAndTheAddressWithItsPinAndConfirms()
        {
            Card();
            var messages = Run(new string[0], f =>
            {
                Click(f, "b_obterDadosCartao");
                Assert.Equal("MARIA JOSÉ CONCEIÇÃO GONÇALVES", Text(f, "tb_nome"));
                Assert.Equal("F", Text(f, "tb_sexo"));
                Assert.Equal("15/03/1980", Text(f, "tb_dataNascimento"));
                Assert.Equal("123456789", Text(f, "tb_numIdentificacaoFiscal"));
                Assert.Equal("987654321", Text(f, "tb_numUtenteSaude"));
                Assert.Equal("31/12/2030", Text(f, "tb_dataValidade"));
                Assert.Equal(new Size(150, 190), ((PictureBox)Find(f, "pb_foto")).Image.Size);
                Assert.Equal("3", Text(f, "l_nrTentativas"));
                // The form is 310 high while the address group is hidden; showing the address
                // below makes it 436, 126 more.
                Assert.Equal(310, f.Height);

                ((CheckBox)Find(f, "cb_obtemMorada")).Checked = true;
                Assert.Equal("RUA DAS FLORES 12 2 ESQ", Text(f, "tb_morada"));
                Assert.Equal("SÃO DOMINGOS DE BENFICA (Lisboa)", Text(f, "tb_localidade"));
                Assert.Equal("1500-123 LISBOA", Text(f, "tb_codigoPostal"));
                Assert.Equal(436, f.Height);

                // With no arguments there is no system to write to, so confirming only sets
                // DialogResult.
                Click(f, "b_confirmar"); // no system: nothing to write
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }, "1234");
            Assert.Empty(messages);
        }

        [Fact]
        public void C2_MelnoliaMedWritesTheCcFolderAndConfirmKeepsTheXml()
        {
            Card();
            string cc = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "cc");
            // The folder is removed first so that the File.Exists checks can only pass if reading
            // the card wrote it again.
            if (Directory.Exists(cc))
                Directory.Delete(cc, true);
            var messages = Run(new[] { "msTITANIUMain" }, f =>
            {
                Click(f, "b_obterDadosCartao");
                Assert.True(File.Exists(Path.Combine(cc, "cc.png")));
                Assert.True(File.Exists(Path.Combine(cc, "cc.xml")));
                Click(f, "b_confirmar");
            });
            Assert.Empty(messages);
            var data = new DataSet();
            data.ReadXml(Path.Combine(cc, "cc.xml"));
            DataRow row = data.Tables["CC"].Rows[0];
            Assert.Equal("MARIA JOSÉ CONCEIÇÃO GONÇALVES", row["Nome"]);
            Assert.Equal("123456789", row["NIF"]);
            Assert.IsType<byte[]>(row["Foto"]);
        }

        [Fact]
        public void C2_ClosingWithoutConfirmingRemovesTheXml()
        {
            Card();
            string xml = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "cc", "cc.xml");
            // Run closes the still-open form after the steps, which is the close without
            // confirming that this test checks.
            Run(new[] { "msTITANIUMain" }, f =>
            {
                Click(f, "b_obterDadosCartao");
                Assert.True(File.Exists(xml));
            });
            Assert.False(File.Exists(xml));
        }

        [Fact]
        public void C3_CyveTroWritesDadosCcIntoTheTempFolder()
        {
            Card();
            // This replaces a "\Controls" segment of the base directory with "\Temp"; if the base
            // directory has no such segment, the file is read from the base directory itself.
            string xml = Path.Combine(AppDomain.CurrentDomain.BaseDirectory.Replace(@"\Controls", @"\Temp"), "DadosCC.xml");
            var messages = Run(new[] { "LAUNCH_KEY_PLACEHOLDER" }, f =>
            {
                Click(f, "b_obterDadosCartao");
                Click(f, "b_confirmar");
            });
            Assert.Empty(messages);
            var data = new DataSet();
            data.ReadXml(xml);
            Assert.Equal("987654321", data.Tables["Dados"].Rows[0]["SNS"]);
        }

        [Fact]
        public void NoCardShowsTheFormsMessageAndLeavesConfirmOff()
        {
            Card();
            var messages = Run(new string[0], f =>
            {
                Click(f, "b_obterDadosCartao");
                // The form's first read has already succeeded; with the variable cleared, the
                // reader's Init raises card-not-present on the second click.
                Environment.SetEnvironmentVariable("EIDPT_CARD", null); // the card is taken out and read again
                Click(f, "b_obterDadosCartao");
                Assert.Equal("", Text(f, "tb_nome"));
                Assert.False(Find(f, "groupBox_morada").Visible);
                Assert.False(Find(f, "b_confirmar").Enabled);
            });
            Assert.Equal(new[] { NoCard }, messages);
        }

        [Fact]
        public void AddressPinCancelledOrWrongCountsDownAndLocksTheAddressAtOneTry()
        {
            Card();
            var messages = Run(new string[0], f =>
            {
                Click(f, "b_obterDadosCartao");
                var address = (CheckBox)Find(f, "cb_obtemMorada");
                // The first prompt is cancelled (null pin), so the count stays at 3 and no message
                // box is recorded.
                address.Checked = true;
                Assert.Equal("3", Text(f, "l_nrTentativas"));
                // "0000" is wrong: the card counts 3 down to 2, and the form shows one warning and
                // colours the count.
                address.Checked = true;
                Assert.Equal("2", Text(f, "l_nrTentativas"));
                Assert.Equal(Color.Coral, Find(f, "l_nrTentativas").ForeColor);
                Assert.True(address.Enabled);
                // "9999" takes the count to 1, where the form disables the address box and leaves
                // the address empty and hidden.
                address.Checked = true;
                Assert.Equal("1", Text(f, "l_nrTentativas"));
                Assert.False(address.Enabled);
                Assert.Equal("", Text(f, "tb_morada"));
                Assert.Equal(310, f.Height);
            }, null, "0000", "9999");
            Assert.Equal(2, messages.Count);
            Assert.Contains("só possui mais 2 tentativas", messages[0]);
            Assert.Contains("só possui mais 1 tentativas", messages[1]);
        }

        [Fact]
        public void ExpiredCardIsMarkedButCanStillBeConfirmed()
        {
            // Every occurrence of the validity text in the card file is replaced, so the card
            // reads as expired.
            Card("31/12/2030", "31/12/2020");
            Run(new string[0], f =>
            {
                Click(f, "b_obterDadosCartao");
                Assert.Equal("31/12/2020 (Expirou)", Text(f, "tb_dataValidade"));
                Assert.Equal(Color.Red, Find(f, "tb_dataValidade").ForeColor);
                Assert.True(Find(f, "b_confirmar").Enabled);
            });
        }

        /// <summary>Puts a fresh copy of the example card in the reader, with one text replaced if asked.</summary>
        static void Card(string from = null, string to = null)
        {
            // A new random folder each time gives the reader a new file path, so Init loads the
            // card again instead of keeping the cached one with its spent tries.
            string dir = Path.GetFullPath(Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // The relative names mean that foto.jp2 and cartao.xml must be in the current
            // directory.
            File.Copy("foto.jp2", Path.Combine(dir, "foto.jp2"));
            string xml = File.ReadAllText("cartao.xml");
            File.WriteAllText(Path.Combine(dir, "cartao.xml"), from == null ? xml : xml.Replace(from, to));
            Environment.SetEnvironmentVariable("EIDPT_CARD", Path.Combine(dir, "cartao.xml"));
        }

        /// <summary>
        /// Searches nested controls too; a missing name throws on [0], which fails the test.
        /// </summary>
        static Control Find(Form f, string name) => f.Controls.Find(name, true)[0];

        static string Text(Form f, string name) => Find(f, name).Text;

        /// <summary>
        /// PerformClick runs the handlers at once; any PIN prompt or message box they open modally
        /// is handled by the dialogs timer while this call waits.
        /// </summary>
        static void Click(Form f, string name) => ((Button)Find(f, name)).PerformClick();

        /// <summary>
        /// Runs the program with args and does steps on its form, then closes it if still open. Each PIN prompt
        /// takes the next of pins (null cancels it); each message box is recorded and closed.
        /// </summary>
        static List<string> Run(string[] args, Action<Form> steps, params string[] pins)
        {
            var messages = new List<string>();
            // Each PIN prompt dequeues one answer. A prompt beyond the pins given makes Dequeue
            // throw inside the timer.
            var answers = new Queue<string>(pins);
            Exception failure = null;
            // Counts ticks on which another form is open, including the main form. After 600,
            // about 30 s at 50 ms with one form open, each such form is closed so that a stuck run
            // ends.
            int ticks = 0;
            // The dialogs keep their own timer: the steps' timer is busy while a modal dialog runs.
            var dialogs = new Timer { Interval = 50 };
            var script = new Timer { Interval = 50 };
            dialogs.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read by reflection from the message box form's private
                        // field, then the box is closed as if dismissed.
                        messages.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
                        open.Close();
                    }
                    else if (open.Name == "PinDialog")
                    {
                        string pin = answers.Dequeue();
                        open.Controls.OfType<TextBox>().First().Text = pin;
                        ((Button)(pin == null ? open.CancelButton : open.AcceptButton)).PerformClick();
                    }
                    else if (++ticks > 600)
                        open.Close();
            };
            script.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.OfType<Slice.Controls.FormDadosCartaoCidadao>().FirstOrDefault();
                if (form == null)
                    return;
                // The timer is stopped before the steps, so they run once even though they open
                // modal dialogs that pump messages.
                script.Stop();
                try
                {
                    Activate(form);
                    steps(form);
                }
                catch (Exception ex)
                {
                    // An exception is kept here instead of escaping into the message loop, and is
                    // thrown again after Main returns.
                    failure = ex;
                }
                if (!form.IsDisposed)
                    form.Close();
            };
            dialogs.Start();
            script.Start();
            // Main is found by reflection because it is not public; FormCC's assembly is the
            // program's assembly.
            typeof(FormCC).Assembly.GetType("CartaoDeCidadao.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            dialogs.Dispose();
            script.Dispose();
            if (failure != null)
                throw new Exception(failure.Message, failure);
            return messages;
        }

        /// <summary>
        /// Xlib calls used only by Activate.
        /// </summary>
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int count);
        [DllImport("libX11")] static extern int XFlush(IntPtr display);
        /// <summary>
        /// One display connection, opened on first use and kept for the rest of the run.
        /// </summary>
        static IntPtr display;

        /// <summary>
        /// Xvfb has no window manager to mark the clicked window active, and FormCC reads Form.ActiveForm: this
        /// sets the root window's _NET_ACTIVE_WINDOW, as a window manager does, which is where Mono reads it.
        /// </summary>
        static void Activate(Form form)
        {
            if (display == IntPtr.Zero)
                display = XOpenDisplay(IntPtr.Zero);
            IntPtr window = form.Handle;
            // The root window's property is replaced (mode 0) with one 32-bit item of type WINDOW
            // (predefined atom 33) holding the form's handle.
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, 1);
            // Without the flush, the property change could stay in Xlib's buffer while the steps
            // already read the active form.
            XFlush(display);
        }
    }
}
