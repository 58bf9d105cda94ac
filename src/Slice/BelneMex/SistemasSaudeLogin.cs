/*
 * Holds the login data for a health-system connection: user, password, URL, entity, user id, post
 * code and contracted code. It can also carry a laboratory id and an insurer id, and a second URL
 * with its own user and password. The values are fixed by one of four constructors and exposed
 * only through getters.
 */
namespace Slice.BelneMex
{
    public class SistemasSaudeLogin
    {
        /// <summary>
        /// Arguments are stored as given; no constructor checks them for null or empty.
        /// </summary>
        string _username;
        string _password;
        string _url;
        string _entidade;
        string _userId;
        string _codigoPosto;
        string _codigoConvencionado;

        /// <summary>
        /// Set to empty by the constructors that omit them; no constructor leaves them null.
        /// </summary>
        string _idLaboratorio;
        string _idSeguradora;

        /// <summary>
        /// The constructors without these leave them null, unlike the laboratory and insurer ids,
        /// so callers must test them for null, not for empty.
        /// </summary>
        string _url2;
        string _username2;
        string _password2;
        /// <summary>
        /// There are only getters, so changed login data needs a new instance.
        /// </summary>
        public string Username
        {
            get { return _username; }
        }

        public string Password
        {
            get { return _password; }
        }
        public string Url
        {
            get { return _url; }
        }

        public string Entidade
        {
            get { return _entidade; }
        }

        public string UserId
        {
            get { return _userId; }
        }

        public string CodigoPosto
        {
            get { return _codigoPosto; }
        }

        public string CodigoConvencionado
        {
            get { return _codigoConvencionado; }
        }

        public string IdLaboratorio
        {
            get { return _idLaboratorio; }
        }

        public string IdSeguradora
        {
            get { return _idSeguradora; }
        }

        public string Url2
        {
            get { return _url2; }
        }

        public string Username2
        {
            get { return _username2; }
        }

        public string Password2
        {
            get { return _password2; }
        }
        /// <summary>
        /// Basic form: laboratory and insurer ids are empty and the second login is null.
        /// </summary>
        public SistemasSaudeLogin( string username,
        string password,
        string url,
        string entidade,
        string userId,
        string codigoPosto,
        string codigoConvencionado)
        {
            _username = username;
            _password = password;
            _url = url;
            _entidade = entidade;
            _userId = userId;
            _codigoPosto = codigoPosto;
            _codigoConvencionado = codigoConvencionado;
            _idLaboratorio = string.Empty;
            _idSeguradora = string.Empty;
        }
        /// <summary>
        /// Adds the second login; laboratory and insurer ids are empty.
        /// </summary>
        public SistemasSaudeLogin(string username,
        string password,
        string url,
        string entidade,
        string userId,
        string codigoPosto,
        string codigoConvencionado,
        string url2,
        string username2,
        string password2)
        {
            _username = username;
            _password = password;
            _url = url;
            _entidade = entidade;
            _userId = userId;
            _codigoPosto = codigoPosto;
            _codigoConvencionado = codigoConvencionado;
            _idLaboratorio = string.Empty;
            _idSeguradora = string.Empty;
            _url2 = url2;
            _username2 = username2;
            _password2 = password2;
        }


        /// <summary>
        /// Adds the laboratory and insurer ids; the second login is left null.
        /// </summary>
        public SistemasSaudeLogin(string username,
       string password,
       string url,
       string entidade,
       string userId,
       string codigoPosto,
       string codigoConvencionado,
       string idLaboratorio,
       string idSeguradora)
        {
            _username = username;
            _password = password;
            _url = url;
            _entidade = entidade;
            _userId = userId;
            _codigoPosto = codigoPosto;
            _codigoConvencionado = codigoConvencionado;
            _idLaboratorio = idLaboratorio;
            _idSeguradora = idSeguradora;
        }

        /// <summary>
        /// Every field is supplied.
        /// </summary>
        public SistemasSaudeLogin(string username,
       string password,
       string url,
       string entidade,
       string userId,
       string codigoPosto,
       string codigoConvencionado,
       string idLaboratorio,
       string idSeguradora,
       string url2,
       string username2,
       string password2)
        {
            _username = username;
            _password = password;
            _url = url;
            _entidade = entidade;
            _userId = userId;
            _codigoPosto = codigoPosto;
            _codigoConvencionado = codigoConvencionado;
            _idLaboratorio = idLaboratorio;
            _idSeguradora = idSeguradora;
            _url2 = url2;
            _username2 = username2;
            _password2 = password2;
        }

    }
}
