namespace Dordebex.Helpers
{
    /// <summary>
    /// Builds the authentication header of each CyveTro service from the user and password of a
    /// connection row.
    /// </summary>
    public static class AutenticacaoHeader
    {
        public static Analises.SoapHeaderAutenticacao InicializaHeaderServicoAnalises(dbCyvetro.CyvetroConnectionsRow connectionRowData)
        {
            return new Analises.SoapHeaderAutenticacao { Utilizador = connectionRowData.Username, Password = connectionRowData.Password };
        }

        public static Processos.SoapHeaderAutenticacao InicializaHeaderServicoProcesso(dbCyvetro.CyvetroConnectionsRow connectionRowData)
        {
            return new Processos.SoapHeaderAutenticacao { Utilizador = connectionRowData.Username, Password = connectionRowData.Password };
        }

        public static Resultados.SoapHeaderAutenticacao InicializaHeaderServicoResultados(dbCyvetro.CyvetroConnectionsRow connectionRowData)
        {
            return new Resultados.SoapHeaderAutenticacao { Utilizador = connectionRowData.Username, Password = connectionRowData.Password };
        }

        public static Utentes.SoapHeaderAutenticacao InicializaHeaderServicoUtentes(dbCyvetro.CyvetroConnectionsRow connectionRowData)
        {
            return new Utentes.SoapHeaderAutenticacao { Utilizador = connectionRowData.Username, Password = connectionRowData.Password };
        }
    }
}
