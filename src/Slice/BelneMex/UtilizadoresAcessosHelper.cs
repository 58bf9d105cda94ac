/*
 * Looks up user access parameters in a DataTable, either by parameter name alone or by login and
 * parameter. It returns UTL_VALOR, trimmed, from the first matching row, or the caller's default
 * when no row matches. A null table or any filter error comes back as a plain Exception with a
 * prefixed message.
 */
using System;
using System.Data;

namespace Slice.BelneMex
{
    #region UtilizadoresAcessosHelper
    public class UtilizadoresAcessosHelper
    {
        DataTable dtUtilizadoresAcessos = null;

        /// <summary>
        /// Construtor do objecto
        /// </summary>
        /// <param name="dt">Datatable com o UtilizadoresAcessos lido na base de dados (o que objecto servUtilitarios.ObtemUtilizadoresAcessos devolve)</param>        
        public UtilizadoresAcessosHelper(DataTable dt)
        {
            dtUtilizadoresAcessos = dt;
        }

        public string ObtemValorString(string parametro, string valorOmissao)
        {
            try
            {
                if (dtUtilizadoresAcessos == null)
                    throw new Exception("O objecto UtilizadoresAcessosHelper não foi inicializado");

                DataRow[] dr = null;
                // Without a login, the first row with this parameter for any user is taken.
                dr = dtUtilizadoresAcessos.Select("UTL_PARAMETRO = '" + parametro + "'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return dr[0]["UTL_VALOR"].ToString().Trim();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorInt32\n\n" + ex.Message);
            }
        }
        
        public string ObtemValorString(string login,string parametro, string valorOmissao)
        {
            try
            {
                if (dtUtilizadoresAcessos == null)
                    throw new Exception("O objecto UtilizadoresAcessosHelper não foi inicializado");

                DataRow[] dr = null;
                // Both conditions must match, so a login that lacks the parameter gets the
                // default.
                dr = dtUtilizadoresAcessos.Select("UTL_LOGIN = '" + login + "' AND UTL_PARAMETRO = '" + parametro + "'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return dr[0]["UTL_VALOR"].ToString().Trim();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorInt32\n\n" + ex.Message);
            }
        }
    }
    #endregion
}
