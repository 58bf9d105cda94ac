/*
 * Plain data holder with five independent auto-properties and no logic; the two numbers are
 * nullable ints, so an unset value stays null rather than becoming zero.
 */
namespace Dordebex
{
    public class LogPEM
    {
        public string NomeClinico
        {
            get; set;
        }

        public int? NumeroContribuinte
        {
            get; set;
        }

        public string TipoOrdemProfissional
        {
            get; set;
        }

        public int? NumeroOrdemProfissional
        {
            get; set;
        }

        public string TokenAutenticacao
        {
            get; set;
        }
    }
}
