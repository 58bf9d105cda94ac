// Stand-in for the citizen-card SDK pt.portugal.eid (the pteid .NET middleware) and its card reader: a device, not
// rebuilt. The reader holds the simulated card file named by the environment variable PTEID_CARD (the same file
// format as the eidpt stand-in, e.g. examples/CartaoDeCidadao/cartao.xml); without the file there is no card in
// the reader, and a file that is not a citizen card's (no <Card> with an <id>) is a card of another kind.
// The address PIN (<addressPin>) is asked in a small dialog when none is given, as the SDK's own PIN prompt does;
// wrong tries count down on the card (<triesLeft>) for this process. The card's certificates are base64 DER
// elements named by their type under <certificates>.
// Only the members that Dordebex.posUtils.VerifyCartaoCidadao and Dordebex.CartaoCidadao call.
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace pt.portugal.eid
{
    public class PTEID_Exception : Exception
    {
        public PTEID_Exception(string message) : base(message) { }
    }

    public class PTEID_EIDCard
    {
        readonly XmlElement card;

        internal PTEID_EIDCard(XmlElement card) { this.card = card; }

        public PTEID_Pins getPins() => new PTEID_Pins(card);

        public PTEID_Certificates getCertificates() => new PTEID_Certificates(card);
    }

    public class PTEID_Pins
    {
        readonly XmlElement card;

        internal PTEID_Pins(XmlElement card) { this.card = card; }

        /// <summary>The simulated card holds the address PIN only.</summary>
        public PTEID_Pin getPinByPinRef(uint pinRef)
        {
            if (pinRef != PTEID_Pin.ADDR_PIN) throw new PTEID_Exception("No such PIN on the card");
            return new PTEID_Pin(card);
        }
    }

    public class PTEID_Pin
    {
        public const uint ADDR_PIN = 131;
        const int MaxTries = 3;
        readonly XmlElement card;

        internal PTEID_Pin(XmlElement card) { this.card = card; }

        public int getTriesLeft() => card["triesLeft"] == null ? MaxTries : int.Parse(card["triesLeft"].InnerText);

        /// <summary>Checks the PIN (asked in the reader's dialog when empty and bShowDlg); a blocked PIN is not tried.</summary>
        public bool verifyPin(string csPin, ref uint ulRemaining, bool bShowDlg)
        {
            int tries = getTriesLeft();
            if (tries == 0)
            {
                ulRemaining = 0;
                return false;
            }
            string pin = csPin.Length == 0 && bShowDlg ? PinDialog.Ask() : csPin;
            if (pin == null) throw new PTEID_Exception("PIN entry cancelled");
            bool right = pin == card["addressPin"]?.InnerText;
            tries = right ? MaxTries : tries - 1;
            (card["triesLeft"] ?? card.AppendChild(card.OwnerDocument.CreateElement("triesLeft"))).InnerText = tries.ToString();
            ulRemaining = (uint)tries;
            return right;
        }
    }

    public enum PTEID_CertifType { PTEID_CERTIF_TYPE_AUTHENTICATION, PTEID_CERTIF_TYPE_SIGNATURE }

    public class PTEID_Certificates
    {
        readonly XmlElement card;

        internal PTEID_Certificates(XmlElement card) { this.card = card; }

        public PTEID_Certificate getCert(PTEID_CertifType type)
        {
            XmlElement cert = card["certificates"]?[type.ToString()];
            if (cert == null) throw new PTEID_Exception("No such certificate on the card");
            return new PTEID_Certificate(Convert.FromBase64String(cert.InnerText));
        }
    }

    /// <summary>A certificate read from the card (its DER bytes).</summary>
    public class PTEID_Certificate
    {
        internal readonly byte[] data;

        internal PTEID_Certificate(byte[] data) { this.data = data; }
    }

    public class PTEID_ReaderContext
    {
        static string CardFile => Environment.GetEnvironmentVariable("PTEID_CARD");
        static string loadedFile;
        static XmlElement loaded;

        public bool isCardPresent() => !string.IsNullOrEmpty(CardFile) && File.Exists(CardFile);

        public PTEID_EIDCard getEIDCard()
        {
            if (!isCardPresent()) throw new PTEID_Exception("No card present");
            if (CardFile != loadedFile)
            {
                var doc = new XmlDocument();
                try { doc.Load(CardFile); }
                catch (XmlException) { throw new PTEID_Exception("Unknown card type"); }
                if (doc.DocumentElement?.Name != "Card" || doc.DocumentElement["id"] == null)
                    throw new PTEID_Exception("Unknown card type");
                loaded = doc.DocumentElement;
                loadedFile = CardFile;
            }
            return new PTEID_EIDCard(loaded);
        }
    }

    public class PTEID_ReaderSet
    {
        static readonly PTEID_ReaderSet set = new PTEID_ReaderSet();
        readonly PTEID_ReaderContext reader = new PTEID_ReaderContext();

        /// <summary>Starts the middleware; the simulated reader needs nothing started.</summary>
        public static void initSDK() { }

        public static PTEID_ReaderSet instance() => set;

        public PTEID_ReaderContext getReader() => reader;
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
