// Stand-in for the citizen-card SDK pt.portugal.eid (the pteid .NET middleware) and its card reader: a device, not
// rebuilt. The reader holds the simulated card file named by the environment variable PTEID_CARD (the same file
// format as the eidpt stand-in, e.g. examples/CartaoDeCidadao/cartao.xml); without the file there is no card in
// the reader, and a file that is not a citizen card's (no <Card> with an <id>) is a card of another kind.
// Only the members that Dordebex.posUtils.VerifyCartaoCidadao calls.
using System;
using System.IO;
using System.Xml;

namespace pt.portugal.eid
{
    public class PTEID_Exception : Exception
    {
        public PTEID_Exception(string message) : base(message) { }
    }

    public class PTEID_EIDCard
    {
        internal PTEID_EIDCard() { }
    }

    public class PTEID_ReaderContext
    {
        static string CardFile => Environment.GetEnvironmentVariable("PTEID_CARD");

        public bool isCardPresent() => !string.IsNullOrEmpty(CardFile) && File.Exists(CardFile);

        public PTEID_EIDCard getEIDCard()
        {
            if (!isCardPresent()) throw new PTEID_Exception("No card present");
            var doc = new XmlDocument();
            try { doc.Load(CardFile); }
            catch (XmlException) { throw new PTEID_Exception("Unknown card type"); }
            if (doc.DocumentElement?.Name != "Card" || doc.DocumentElement["id"] == null)
                throw new PTEID_Exception("Unknown card type");
            return new PTEID_EIDCard();
        }
    }

    public class PTEID_ReaderSet
    {
        static readonly PTEID_ReaderSet set = new PTEID_ReaderSet();
        readonly PTEID_ReaderContext reader = new PTEID_ReaderContext();

        public static PTEID_ReaderSet instance() => set;

        public PTEID_ReaderContext getReader() => reader;
    }
}
