/*
 * Reads general setup parameters from a DataTable of name and value rows. It returns them as
 * string, 32- or 64-bit integer, double, decimal or boolean, or the caller's default when the name
 * is absent. Each getter filters the table on EDS_PARAMETRO, takes EDS_VALOR from the first
 * matching row and converts it with Convert. A null table, a failed conversion or any other error
 * is rethrown as a plain Exception whose message starts with a method name.
 */
using System;
using System.Data;

namespace Slice.BelneMex
{
    #region SetupGeralHelper
    public class SetupGeralHelper
    {
        /// <summary>
        /// Held by reference as passed, so rows added to that table later are seen by the getters.
        /// </summary>
        DataTable dtSetupGeral = null;

        /// <summary>
        /// Construtor do objecto
        /// </summary>
        /// <param name="dt">Datatable com o SetupGeral lido na base de dados (o que objecto servUtilitarios.ObtemSetupGeral devolve)</param>        
        public SetupGeralHelper(DataTable dt)
        {
            dtSetupGeral = dt;
        }

        public string ObtemValorString(string parametro, string valorOmissao)
        {
            try
            {
                // The table is checked on each call, so a null passed to the constructor only
                // shows up at the first lookup.
                if (dtSetupGeral == null)
                    throw new Exception("O objecto SetupGeralHelper não foi inicializado");

                DataRow[] dr = null;
                dr = dtSetupGeral.Select("EDS_PARAMETRO = '" + parametro + "'");
                // A parameter that is present with an empty value is not treated as missing. The
                // string getter returns "" and the numeric getters fail to convert it.
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return dr[0]["EDS_VALOR"].ToString().Trim();
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorInt32\n\n" + ex.Message);
            }
        }

        public int ObtemValorInt32(string parametro,int valorOmissao)
        {
            try
            {
                if (dtSetupGeral == null)
                    throw new Exception("O objecto SetupGeralHelper não foi inicializado");

                DataRow[] dr = null;
                dr = dtSetupGeral.Select("EDS_PARAMETRO = '" + parametro+"'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return Convert.ToInt32(dr[0]["EDS_VALOR"].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorInt32\n\n" + ex.Message);
            }
        }
        public long ObtemValorInt64(string parametro, long valorOmissao)
        {
            try
            {
                if (dtSetupGeral == null)
                    throw new Exception("O objecto SetupGeralHelper não foi inicializado");

                DataRow[] dr = null;
                dr = dtSetupGeral.Select("EDS_PARAMETRO = '" + parametro + "'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return Convert.ToInt64(dr[0]["EDS_VALOR"].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorInt64\n\n" + ex.Message);
            }
        }
        public double ObtemValorDouble(string parametro, double valorOmissao)
        {
            try
            {
                if (dtSetupGeral == null)
                    throw new Exception("O objecto SetupGeralHelper não foi inicializado");

                DataRow[] dr = null;
                dr = dtSetupGeral.Select("EDS_PARAMETRO = '" + parametro + "'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return Convert.ToDouble(dr[0]["EDS_VALOR"].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorDouble\n\n" + ex.Message);
            }
        }
        public decimal ObtemValorDecimal(string parametro, decimal valorOmissao)
        {
            try
            {
                if (dtSetupGeral == null)
                    throw new Exception("O objecto SetupGeralHelper não foi inicializado");

                DataRow[] dr = null;
                dr = dtSetupGeral.Select("EDS_PARAMETRO = '" + parametro + "'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return Convert.ToDecimal(dr[0]["EDS_VALOR"].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorDecimal\n\n" + ex.Message);
            }
        }
        public bool ObtemValorBoolean(string parametro, bool valorOmissao)
        {
            try
            {
                if (dtSetupGeral == null)
                    throw new Exception("O objecto SetupGeralHelper não foi inicializado");

                DataRow[] dr = null;
                dr = dtSetupGeral.Select("EDS_PARAMETRO = '" + parametro + "'");
                if (dr.Length == 0)  //nap encontrou o parametro devolve valor por omissão
                    return valorOmissao;
                else
                    return Convert.ToBoolean(dr[0]["EDS_VALOR"].ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Erro em ObtemValorBoolean\n\n" + ex.Message);
            }
        }
    }
    #endregion
}
