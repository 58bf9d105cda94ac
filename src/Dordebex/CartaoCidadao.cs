/*
 * Uses the pt.portugal.eid SDK to check for a card in the reader, verify the PIN referenced by
 * ADDR_PIN, and read one of the card's certificates. Each method calls initSDK and takes the
 * reader returned by getReader. The two later methods call CheckCartaoCidadaoAvailable first, and
 * return false or null when no card is present.
 */
using System.Windows.Forms;
using pt.portugal.eid;

namespace Dordebex
{
    public static class CartaoCidadao
    {
        public static bool CheckCartaoCidadaoAvailable()
        {
            // Inicialização da instância do SDK
            PTEID_ReaderSet.initSDK();
            // getReader is called without arguments, and isCardPresent reports whether a card sits
            // in that reader.
            var instance = PTEID_ReaderSet.instance();
            PTEID_ReaderContext reader = null;
            reader = instance.getReader();
            var result = reader.isCardPresent();
            return result;
        }

        public static bool Authenticate()
        {
            try
            {
                // Inicialização da instância do SDK
                PTEID_ReaderSet.initSDK();
                var instance = PTEID_ReaderSet.instance();
                PTEID_ReaderContext reader = instance.getReader();

                // Returns false before any card access when no card is present.
                var result = CheckCartaoCidadaoAvailable();
                if (!result) return false;

                PTEID_EIDCard card = reader.getEIDCard();
                uint triesLeft = 3;
                PTEID_Pins pins = card.getPins();
                PTEID_Pin pin = pins.getPinByPinRef(PTEID_Pin.ADDR_PIN);
                // The initial 3 is replaced by the card's remaining tries for this PIN, and
                // verifyPin then updates the value through ref.
                triesLeft = (uint)pin.getTriesLeft();
                if (pin.verifyPin("", ref triesLeft, true))
                {
                    if (triesLeft < 0) return false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception from the SDK calls becomes false.
                return false;
            } 
        }

        public static PTEID_Certificate Certificados(PTEID_CertifType type)
        {
            // Inicialização da instância do SDK
            PTEID_ReaderSet.initSDK();
            var instance = PTEID_ReaderSet.instance();
            PTEID_ReaderContext reader = instance.getReader();

            var result = CheckCartaoCidadaoAvailable();
            // Unlike Authenticate, exceptions here reach the caller; a missing card gives null.
            if (!result) return null;

            PTEID_EIDCard card = reader.getEIDCard();

            return card.getCertificates().getCert(type);
        }
    }
}
