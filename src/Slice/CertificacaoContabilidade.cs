using System;

namespace Slice

{
    /// <summary>
    /// Novas classes para gestão de certificação da contabilidade
    /// </summary>

    /// <summary>
    /// Class que contém métodos para alguns problemas de Contabilidade
    /// </summary>
    public class CertificacaoContabilidade
    {

        /// <summary>
        /// Método que obtém o texto de certificação a colocar no documento
        /// </summary>
        /// <param name="hashKey">Hash Key que consta do documento HASH p.e.  N+yauVaNgo2f0SSx5x9FetvdlhASCZwLqj3G21xdpEPel4lw9Pklq+ew1q4cMwLvpIWQgiPjYhpATiTkFYgjJHHSE/aleFDXT9YU42Vq1XfAZ0a7NQLWOrmIixDOdZXGU+SO90afl689ddsjxijF3kBljPE9IG+D4m3DDiILCCI=</param>
        /// <param name="numCertificado">Número do certificado</param>
        /// <returns>Texto de certificação do documento contendo o nº do certificado e caracteres da Hash key</returns>
        public static string ObtemTextoCertificacaoParaDocumento(string hashKey, string numCertificado)
        {
            try
            {
                string _returnString = string.Empty;
                // The development certificate yields no certification line at all, even when a
                // hash is present.
                if (numCertificado == "9999") //certificado de desenvolvimento
                    return string.Empty;
                // A null hashKey or numCertificado passes this test and fails on indexing or
                // output, and an empty one returns an empty string.
                if (hashKey != string.Empty && numCertificado != string.Empty)
                {
                    // Takes the characters at positions 0, 10, 20 and 30, so hashKey needs at
                    // least 31 characters; a shorter non-empty key throws and is rethrown below as
                    // a generic Exception.
                    string hkey = String.Format("{0}{1}{2}{3}", hashKey[0], hashKey[10], hashKey[20], hashKey[30]);
                    _returnString = String.Format("{0}-Processado por programa certificado nº{1}/AT", hkey, numCertificado);
                }
                return _returnString;
            }
            catch (Exception ex)
            {
                string mensagem = string.Format("Erro em ObtemTextoCertificacaoParaDocumento{0}{1}", Environment.NewLine, ex.Message);
                // The original exception is not kept as inner exception; only its message
                // survives.
                throw new Exception(mensagem);
            }
        }
    }
}
