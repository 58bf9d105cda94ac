/*
 * Loads a local XML settings file into a DataSet once, at construction, and answers lookups from
 * it. Every read first checks that the file was found and that the table exists, and the value
 * readers also check the column and rows. A missing piece yields an empty string, the caller's
 * default or null, while unexpected errors come back as DefinicoesLocaisException.
 */
namespace Slice.BelneMex
{
    using System;
    using System.Data;

    /// <summary>
    /// Reads setupLocal.xml from the shared Melnolia directory; only the first row of each table is
    /// used as the settings row.
    /// </summary>
    public class DefinicoesLocais
    {
        private DataSet _dsSetupLocal;
        /// <summary>
        /// False only when the file was not found. Reads then return their empty result without
        /// touching the DataSet.
        /// </summary>
        private bool _fichValido;

        public DefinicoesLocais()
        {
            _dsSetupLocal = new DataSet();

            _fichValido = true;
            try
            {
                // The path is a plain concatenation, so the directory value must end with a
                // separator. Only FileNotFoundException is caught here, so any other read failure,
                // such as malformed XML or a missing directory, propagates out of the constructor.
                _dsSetupLocal.ReadXml(PartilhaDados.DirectoriaMelnolia + "setupLocal.xml");
            }
            catch (System.IO.FileNotFoundException)
            {
                _fichValido = false;
            }
        }

        public string LerDefinicao(string tabela, string parametro)
        {
            try
            {
                if (!_fichValido)
                {
                    return "";
                }

                if (_dsSetupLocal.Tables.Contains(tabela))
                {
                    if (!_dsSetupLocal.Tables[tabela].Columns.Contains(parametro))
                        return "";

                    if (_dsSetupLocal.Tables[tabela].Rows.Count != 0)
                    {
                        DataRow rsDef = _dsSetupLocal.Tables[tabela].Rows[0];
                        // A stored DBNull becomes an empty string, and trailing spaces are
                        // trimmed.
                        return rsDef[parametro].ToString().TrimEnd();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e)
            {
                var errMensagem = string.Format("Erro em LerDefinicao tabela:{0} parametro:{1}{2}{3}",
                    tabela, parametro, Environment.NewLine, e.Message);
                // Only the message is carried over; the original exception is not attached as the
                // inner exception.
                throw new DefinicoesLocaisException(errMensagem);
            }
        }

        /// <summary>
        /// Same lookup with valorPorOmissao in place of the empty string. A column that exists with
        /// a blank value still returns the blank, not the default.
        /// </summary>
        public string LerDefinicao(string tabela, string parametro, string valorPorOmissao)
        {
            try
            {
                if (!_fichValido)
                {
                    return valorPorOmissao;
                }
                if (_dsSetupLocal.Tables.Contains(tabela))
                {
                    if (!_dsSetupLocal.Tables[tabela].Columns.Contains(parametro))
                        return valorPorOmissao;

                    if (_dsSetupLocal.Tables[tabela].Rows.Count != 0)
                    {
                        DataRow rsDef = _dsSetupLocal.Tables[tabela].Rows[0];
                        return rsDef[parametro].ToString().TrimEnd();
                    }
                    else
                    {
                        return valorPorOmissao;
                    }
                }
                else
                {
                    return valorPorOmissao;
                }
            }
            catch (Exception e)
            {
                var errMensagem = string.Format("Erro em LerDefinicao tabela:{0} parametro:{1}{2}{3}",
                    tabela, parametro, Environment.NewLine, e.Message);
                throw new DefinicoesLocaisException(errMensagem);
            }
        }

        /// <summary>
        /// With devolverNullSeZeroRows true, an existing but empty table also yields null.
        /// </summary>
        public DataTable LerTabela(string tabela, bool devolverNullSeZeroRows)
        {
            try
            {
                if (!_fichValido)
                {
                    return null;
                }
                if (_dsSetupLocal.Tables.Contains(tabela))
                {
                    if (!devolverNullSeZeroRows)
                    {
                        // Returns the DataSet's own table, so changes the caller makes are seen by
                        // later reads on this instance.
                        return _dsSetupLocal.Tables[tabela];
                    }
                    else if (_dsSetupLocal.Tables[tabela].Rows.Count == 0)
                    {
                        return null;
                    }
                    else
                    {
                        return _dsSetupLocal.Tables[tabela];
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                string errMensagem = string.Format("Erro em LerDefinicao tabela:{0}{1}{2}", tabela, Environment.NewLine, e.Message);
                throw new DefinicoesLocaisException(errMensagem);
            }
        }
    }
}
