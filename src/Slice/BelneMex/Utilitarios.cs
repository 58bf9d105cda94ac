/*
 * Carries the session key, program id and server path, together with the log and utilities service
 * clients, and provides shared error handling. ParseErro turns a service result string into one of
 * three outcomes: text passed through, "Sair" after an error is shown, or a login code. LogErro
 * shows an error and sends it to the log service, and Trace records an action. ReportsMelnolia
 * calls ParseErro and LogErro to report its own failures.
 */
using System;
using System.Windows.Forms;

namespace Slice.BelneMex
{
    public class Utilitarios
    {
        Slice.servLogsETraces.ServicoLogsETraces m_servLogETraces = null;
        Slice.servUtilitarios.ServicoUtilitarios m_servUtilitarios = null;
        string m_key = "";
        string m_idPrograma = "";
        string m_pathServ = "";

        #region Propertys
        public Slice.servLogsETraces.ServicoLogsETraces ServLogsETraces
        {
            get { return m_servLogETraces; }
        }

        public Slice.servUtilitarios.ServicoUtilitarios ServUtilitarios
        {
            get { return m_servUtilitarios; }
        }
        
        public string Key
        {
            get { return m_key; }
        }

        public string IdPrograma
        {
            get { return m_idPrograma; }
        }

        public string PathServ
        {
            get { return m_pathServ; }
        }
        #endregion

        /// <summary>
        /// Leaves both services null, so LogErro silently does nothing.
        /// </summary>
        [Obsolete("Não usar este construtor, usar o com parametros", false)]
        public Utilitarios() 
            : base()
        {
            m_key = "";
            m_idPrograma = "";
            m_pathServ = "";
            m_servLogETraces = null;
        }
        [Obsolete("Não usar este construtor, usar o com parametros", false)]
        public Utilitarios(string pathServ, string key, string idPrograma, Slice.servLogsETraces.ServicoLogsETraces servLogsETraces)
            : base()
        {
            m_key = key;
            m_idPrograma = idPrograma;
            m_pathServ = pathServ;
            m_servLogETraces = servLogsETraces;
        }

		/// <summary>
		/// The only constructor that also sets the utilities service.
		/// </summary>
		public Utilitarios(string pathServ, string key, string idPrograma, Slice.servLogsETraces.ServicoLogsETraces servLogsETraces,Slice.servUtilitarios.ServicoUtilitarios servUtilitarios)
			: base()
		{
			m_key = key;
			m_idPrograma = idPrograma;
			m_pathServ = pathServ;
			m_servLogETraces = servLogsETraces;
            m_servUtilitarios = servUtilitarios;
		}

		public string ParseErro(string msg)
        {
            // An empty result stays empty. Plain text other than "OFF" is returned unchanged for
            // the caller to judge.
            if (msg.Length == 0) return "";
            else if (!msg.StartsWith("|"))
            {
                if (msg == "OFF")
                {
                    MessageBox.Show("A operação em curso não foi efectuada!", "Tempo de Utilizador Expirou", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    System.Windows.Forms.SendKeys.Send("^{F12}");
                    return "Sair";
                }
                else
				    return msg;
            }
            else
            {
				// Expects the form "|message|title|action". For example "|Sem acesso|Login|X"
				// splits into an empty first part, the message "Sem acesso" and the title "Erro -
				// Login". Fewer than three separators throws IndexOutOfRangeException.
				string[] res=msg.Split('|');
				
                string mensagem = res[1];
				string titulo;
                if (!res[2].StartsWith("Erro"))
                    titulo = "Erro - " + res[2];
                else
                    titulo = res[2];

				string acao=res[3];

				// Checked before the dialog, so this code is returned without any message and the
				// caller must handle it.
				if (mensagem.StartsWith("30001"))    //Password expirou (sao 30 dias a pagar)
					return("30001");                    //passa para o login
				
				MessageBox.Show(mensagem, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "Sair";
            }
        }

        //FUNÇÕES DE INTERACÇÃO COM O SERVIÇO DE LOG
        public void LogErro(System.Exception ex, string comentario, string str_log)
        {
            // With no log service the error is neither shown nor logged.
            if (m_servLogETraces == null) return;
            
            try
            {
                // A non-empty comment replaces the exception text in the dialog; str_log only goes
                // to the service.
                if (comentario != "") 
                    MessageBox.Show(comentario, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show(ex.Message + "\n\n" + ex.StackTrace, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                
                m_servLogETraces.Log(m_key, m_idPrograma, str_log, ex.StackTrace, ex.Message);
                

            }
            catch (System.Exception ex1)
            {
                MessageBox.Show("Erro: não foi possivel executar o servico de Log\n\n" + ex1.Message, "Servico de Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //FUNÇÕES DE INTERACÇÃO COM O SERVIÇO DE LOG
        public void LogErro(System.Exception ex, string str_log)
        {
            // Logs without any dialog, unless the log call itself fails.
            if (m_servLogETraces == null) return;

            try
            {
                m_servLogETraces.Log(m_key, m_idPrograma, str_log, ex.StackTrace, ex.Message);
            }
            catch (System.Exception ex1)
            {
                MessageBox.Show("Erro: não foi possivel executar o servico de Log\n\n" + ex1.Message, "Servico de Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Trace(string observacao, string extra, string accao, string key_pesquisa)
        {
            // There is no null check here. With no log service, or when the service call fails,
            // the exception reaches the caller.
            m_servLogETraces.InsereTrace(m_key, m_idPrograma, observacao, extra, accao, key_pesquisa);
        }
    }
}
