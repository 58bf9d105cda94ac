using System.Collections.Generic;

namespace Dordebex
{
    /// <summary>
    /// Anexos is not initialised here, so it stays null until a caller assigns a list.
    /// </summary>
    public class NotificacaoEmail
    {
        #region Propriedades

        //dados da empresa
        public string EmissorNome { get; set; }
        //endereço de email do emissor da mensagem
        public string Emissor { get; set; }
        //endereço do receptor
        public string Receptor { get; set; }
        public string ReceptorCC { get; set; }
        public string ReceptorBCC { get; set; }
        //assunto da mensagem
        public string Assunto { get; set; }
        //indica se a mensagem é HTML ou não
        public bool IsHTML { get; set; }
        //mensagem do email
        public string Mensagem { get; set; }
        //servidor de envio de emails
        public string SmtpServer { get; set; }

        public string Username { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Port is held as text, not as a number.
        /// </summary>
        public string Port { get; set; }
        public bool Ssl { get; set; }

        //Anexos do mail
        public List<EmailAnexo> Anexos { get; set; }

        #endregion
    }

    public class EmailAnexo
    {
        public string AnexoNome { get; set; }
        public byte[] Anexo { get; set; }
    }
}
