/*
 * Wraps calls to four ASMX web services (analyses, processes, results and patients), each reached
 * under the base URL held in a connection row, plus two helpers that build single DataRows for
 * requests. Each service method builds a fresh authentication header from the connection row,
 * points a new proxy at that URL plus a service page, makes one call and returns the result,
 * sometimes reshaped. No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using static Dordebex.dbCyvetro;
using static Dordebex.posObjects;
using static Dordebex.dbTITANIUM;
using Dordebex.Analises;
using Dordebex.Helpers;
using Dordebex.Processos;
using Dordebex.Resultados;
using Dordebex.Utentes;
using System.Linq;
using System.Collections.Generic;

namespace Dordebex
{
    /// <summary>
    /// Holds only static methods, and every service call builds its own proxy and header, so
    /// nothing is shared between calls.
    /// </summary>
    public class posUtilsCyvetro
    {

        #region Analises
        /// <summary>
        /// Obtém os perfis e as análises associados a um perfil
        /// </summary>
        public static DataTable GetPerfisGruposBoletimComAnalises(CyvetroConnectionsRow connectionRowData, string entidade, string posID, string idioma = "PT")
        {
            // The header comes from the connection row and must be attached before the call,
            // because the proxy sends it with the request.
            Analises.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoAnalises(connectionRowData);
            AnalisesCyveTro srvAnalises = new AnalisesCyveTro { SoapHeaderAutenticacaoValue = tokenAno, Url = connectionRowData.Url + "/AnalisesCyvetro.asmx" };

            DataSet ds = srvAnalises.ObtemPerfisGruposBoletimComAnalises(entidade, posID, idioma);
            // Only the first table of the returned DataSet is handed back, and a null DataSet
            // gives null rather than an exception.
            return ds == null ? null : ds.Tables[0];
        }

        /// <summary>
        /// Prepara um objecto DataRow com um codifo de análise e de entidade para um pedido de informação face a um código de análise.
        /// </summary>
        /// <returns>O DataRow com analisesID e entidadeID.</returns>
        public static DataRow PreparaRowDtAnalises(string anaID, string entidade)
        {
            // The table exists only to give the row its schema; its two untyped columns default to
            // string.
            DataTable dtAnalises = new DataTable();
            dtAnalises.Columns.Add("ID");
            dtAnalises.Columns.Add("Entidade");

            // NewRow does not add the row to the table, so the caller gets a detached row with
            // RowState Detached.
            DataRow row = dtAnalises.NewRow();
            row["ID"] = anaID;
            row["Entidade"] = entidade;

            return row;
        }
        #endregion Analises

        #region Processos
        /// <summary>
        /// Ativa um NUP com o estado requisitado,
        /// Utilizado em conjunto com GetEstadoDataPrevistaProcesso
        /// </summary>
        public static ProResultadoActualizacaoProcesso SetProcesso(CyvetroConnectionsRow connectionRowData, DataSet request, string idioma)
        {
            Processos.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoProcesso(connectionRowData);
            Processos.Processos srvProcessos = new Processos.Processos { SoapHeaderAutenticacaoValue = tokenAno };
            srvProcessos.Url = connectionRowData.Url + "/ProcessosCyvetro.asmx";

            // The converter receives the connection's PostoID, so the submitted process is tied to
            // the posto configured in that connection.
            ProProcesso pro = Converters.ProcessoToAsmxObject(request, connectionRowData.PostoID);
            // The language is set after conversion, so the argument replaces any Idioma the
            // converter produced.
            pro.Idioma = idioma;

            return srvProcessos.ActualizaProcesso(pro, Processos.TipoUtilizador.Externo); // o tipo de utilizador passado foi retirado do argumento connection
        }


        /// <summary>
        /// Devolve o estado de um NUP e a data Prevista de Entrega
        /// </summary>
        public static ResObtemEstadoProcesso GetEstadoDataPrevistaProcesso(CyvetroConnectionsRow connectionRowData, long dopID)
        {
            Processos.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoProcesso(connectionRowData);
            Processos.Processos srvProcessos = new Processos.Processos { SoapHeaderAutenticacaoValue = tokenAno, Url = connectionRowData.Url + "/ProcessosCyvetro.asmx" };

            // dopID identifies the process, and this is the lookup that pairs with SetProcesso.
            ResObtemEstadoProcesso reobEstadoDataPrevistaProcesso = srvProcessos.ObtemEstadoDataPrevistaProcesso(dopID);

            return reobEstadoDataPrevistaProcesso;

        }

        /// <summary>
        /// Devolve o estado de um NUP Pendente, Submetido, ou Cancelado
        /// </summary>
        public static Processos.EstadoProcesso GetEstadoProcesso(CyvetroConnectionsRow connectionRowData, long dopID)
        {
            Processos.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoProcesso(connectionRowData);
            Processos.Processos srvProcessos = new Processos.Processos { SoapHeaderAutenticacaoValue = tokenAno, Url = connectionRowData.Url + "/ProcessosCyvetro.asmx" };

            // The state is requested by dopID alone, with null passed for both other arguments.
            Processos.EstadoProcesso estado = srvProcessos.ObtemEstadoProcesso(dopID, null, null);

            return estado;

        }

        /// <summary>
        /// Builds a detached row for a patient's process from the first patient row, so dtPatient
        /// must hold at least one row or indexing it throws.
        /// </summary>
        public static DataRow PreparaRowDtDoenteProcesso(logInfo logInfo, PatientDataTable dtPatient, string clinicsLocation_ID)
        {
            DataTable dtDoenteProcesso = new DataTable();
            // Columns are added without a type, so each defaults to string.
            foreach (string coluna in new[] { "IdExterno", "NomeCompleto", "Titulo", "Sexo", "TipoUtente", "IdadeUtente", "TipoIdade", "MedicoId", "PostoColheitaID", "ObservacoesAdministrativas", "ObservacoesProcesso" })
                dtDoenteProcesso.Columns.Add(coluna);
            DataRow dtDoente = dtDoenteProcesso.NewRow();
            dtDoente["IdExterno"] = dtPatient[0].ID;
            dtDoente["NomeCompleto"] = dtPatient[0].Name;
            dtDoente["Titulo"] = dtPatient[0].Title;
            dtDoente["Sexo"] = dtPatient[0].Sex;
            dtDoente["TipoUtente"] = dtPatient[0].Name;
            // Subtracting the birthday from the current local time gives a TimeSpan rather than a
            // count of years.
            dtDoente["IdadeUtente"] = DateTime.Now - dtPatient[0].Birthday;
            dtDoente["TipoIdade"] = 0;
            // The doctor ID and age type are constants here, not taken from the patient data.
            dtDoente["MedicoId"] = "1";
            // The collection point comes from the clinicsLocation_ID argument rather than from the
            // connection row.
            dtDoente["PostoColheitaID"] = clinicsLocation_ID;
            dtDoente["ObservacoesAdministrativas"] = string.Empty;
            dtDoente["ObservacoesProcesso"] = string.Empty;

            return dtDoente;
        }

        #endregion Processos

        #region Resultados
        /// <summary>
        /// Devolve o array de bytes correspondente ao PDF do resultado de uma pedido
        /// </summary>
        public static byte[] GetBoletimResultados(CyvetroConnectionsRow connectionRowData, long dopID)
        {
            Resultados.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoResultados(connectionRowData);
            ResultadosCyveTro srvResultados = new ResultadosCyveTro { SoapHeaderAutenticacaoValue = tokenAno, Url = connectionRowData.Url + "/ResultadosCyvetro.asmx" };


            // The service returns the report as raw bytes, which are passed on unchanged.
            return srvResultados.PedidoResultadosPDF(dopID);
        }
        #endregion Resultados

        #region Utentes
        public static List<ProTipoUtente> GetTiposUtentes(CyvetroConnectionsRow connectionRowData, string idioma)
        {
            Utentes.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoUtentes(connectionRowData);
            UtentesCyveTro srvUtentes = new UtentesCyveTro { SoapHeaderAutenticacaoValue = tokenAno, Url = connectionRowData.Url + "/UtentesCyvetro.asmx" };


            // Sorting is by trimmed string, so a TipoOrdem of "10" sorts before "2"; entries with
            // equal order are sorted by their trimmed description.
            return srvUtentes.ObtemTiposUtente(idioma).OrderBy(x => x.TipoOrdem.Trim()).ThenBy(x => x.TipoDescricao.Trim()).ToList();
        }

        public static List<ProTitulosUtente> GetTitulosUtentes(CyvetroConnectionsRow connectionRowData, string idioma)
        {
            Utentes.SoapHeaderAutenticacao tokenAno = AutenticacaoHeader.InicializaHeaderServicoUtentes(connectionRowData);
            UtentesCyveTro srvUtentes = new UtentesCyveTro { SoapHeaderAutenticacaoValue = tokenAno, Url = connectionRowData.Url + "/UtentesCyvetro.asmx" };


            // Unlike the patient types, titles keep the order in which the service returns them.
            return srvUtentes.ObtemTitulosUtente(idioma).ToList();
        }

        #endregion Utentes

    }

}
