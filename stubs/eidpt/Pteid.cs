// Stand-in for the citizen-card SDK eidpt (the legacy pteid .NET library) and its card reader: a device, not
// rebuilt. It reads one simulated card from the XML file named by the environment variable EIDPT_CARD (example:
// examples/CartaoDeCidadao/cartao.xml); without it there is no card in the reader. The address PIN is asked in
// a small dialog, as the SDK's own PIN prompt does; wrong tries count down on the card for this process. The
// simulated card holds no signed data, so SOD checking is accepted and not done.
// Only the members that CartaoDeCidadao.FormCC calls; errors carry the SDK's codes after a ':'.
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace eidpt
{
    public class PteidException : Exception
    {
        public PteidException(int code) : base("Pteid error: " + code) { }
    }

    public class PteidId
    {
        public string firstname, name, sex, birthDate, numNIF, numSNS, numBI, validityDate;
    }

    public class PteidPic
    {
        public byte[] picture;
    }

    public class PteidPin
    {
        public int id;
        public int triesLeft;
    }

    public class PteidAddr
    {
        public string streettype, street, door, floor, side, districtDesc, locality, cp4, cp3, postal;
    }

    /// <summary>The simulated card file: the picture is a JPEG 2000 file beside it.</summary>
    public class Card
    {
        public PteidId id;
        public string picture;
        public string addressPin;
        public int triesLeft = 3;
        public PteidAddr addr;
    }

    public static class Pteid
    {
        const int AddressPinId = 131, NotInitialized = 9, CardNotPresent = -1104, CardRemoved = -1105,
            KeypadCancelled = -1109, AuthMethodBlocked = -1212, PinCodeIncorrect = -1214;

        static string cardFile;
        static Card card;
        static bool initialized;

        public static void Init(string readerName)
        {
            string file = Environment.GetEnvironmentVariable("EIDPT_CARD");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new PteidException(CardNotPresent);
            if (file != cardFile)
            {
                using (var reader = File.OpenRead(file))
                    card = (Card)new XmlSerializer(typeof(Card)).Deserialize(reader);
                cardFile = file;
            }
            initialized = true;
        }

        public static void SetSODChecking(int check) => Inserted();

        public static PteidId GetID() => Inserted().id;

        public static PteidPic GetPic() =>
            new PteidPic { picture = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(cardFile)), Inserted().picture)) };

        public static PteidPin[] GetPINs() => new[] { new PteidPin { id = AddressPinId, triesLeft = Inserted().triesLeft } };

        public static PteidAddr GetAddr()
        {
            Card c = Inserted();
            if (c.triesLeft == 0)
                throw new PteidException(AuthMethodBlocked);
            string pin = PinDialog.Ask();
            if (pin == null)
                throw new PteidException(KeypadCancelled);
            if (pin != c.addressPin)
            {
                c.triesLeft--;
                throw new PteidException(PinCodeIncorrect);
            }
            c.triesLeft = 3;
            return c.addr;
        }

        public static void Exit(int mode) => initialized = false;

        static Card Inserted()
        {
            if (!initialized)
                throw new PteidException(NotInitialized);
            if (!File.Exists(cardFile))
                throw new PteidException(CardRemoved);
            return card;
        }
    }

    /// <summary>The reader's PIN prompt.</summary>
    class PinDialog : Form
    {
        readonly TextBox pin = new TextBox { UseSystemPasswordChar = true, Left = 12, Top = 12, Width = 160 };

        PinDialog()
        {
            Name = "PinDialog";
            Text = "PIN da Morada";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(184, 76);
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 12, Top = 42 };
            var cancel = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Left = 97, Top = 42 };
            Controls.AddRange(new Control[] { pin, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public static string Ask()
        {
            using (var dialog = new PinDialog())
                return dialog.ShowDialog() == DialogResult.OK ? dialog.pin.Text : null;
        }
    }
}
