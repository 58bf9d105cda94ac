/*
 * Keeps local copies of print report files in a temp folder in step with the server. The folder is
 * fixed at construction: PartilhaDados.DirectoriaMelnolia plus "Temp", with an optional per-form
 * subfolder. LoadReports sends the server a table of the requested names with their local creation
 * and write times. It then downloads each file named in the table the server sends back,
 * overwrites the local copy and stamps it with that row's dates. Errors are not thrown to callers:
 * they go through Utilitarios.LogErro and the method returns an empty string. The two check
 * methods test one report, locally or on the server.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Slice.servLogsETraces;
using Slice.servUtilitarios;

namespace Slice.BelneMex
{
    public class ReportsMelnolia
    {
        ServicoUtilitarios _servUtilitarios = null;
        Utilitarios _util = null;
        string _key;
        string _idPrograma;
        string _pathServer;
        /// <summary>
        /// Folder holding the report files. Every file path here is built as this folder, a
        /// backslash and the file name.
        /// </summary>
        string _pathMelnoliaTemp;
        /// <summary>
        /// Used when PartilhaDados.DirectoriaMelnolia is blank.
        /// </summary>
        string _directoriaBase = @"c:\Melnolia\Temp"; //valor por omissão 

        #region Propertys
        public ServicoUtilitarios ServUtilitarios
        {
            get { return _servUtilitarios; }
        }
        public Utilitarios Util
        {
            get { return _util; }
        }
        public string Key
        {
            get { return _key; }
        }
        public string IdPrograma
        {
            get { return _idPrograma; }
        }
        public string PathServ
        {
            get { return _pathServer; }
        }

        /// <summary>
        /// A non-blank value becomes a subfolder of the base, for example "FrmX" gives
        /// c:\Melnolia\Temp\FrmX; blank uses the base itself.
        /// </summary>
        public string MelnoliaTempDir
        {
            set
            {
                if(value.Trim() != string.Empty)
                    _pathMelnoliaTemp = _directoriaBase + @"\" + value;
                else
                    _pathMelnoliaTemp = _directoriaBase;
            }
        }

        public string MelnoliaTempBaseDir
        {
            get { return _directoriaBase; }
        }

        #endregion
        

        /// <summary>
        /// pathReportImpressao: caminho para onde se devem colocar os reports, normalmente c:\Melnolia\Temp 
        /// mas aqui temos de de colocar tambem a directoria dentro do temp para que os forms do melnolia não
        /// fica muito expostos, vamos criar uma directoria com o nome do form
        /// </summary>
        public ReportsMelnolia(string key, string idPrograma, string pathServer,Utilitarios util,ServicoUtilitarios servUtilitarios)
        {
            _key = key;
            _idPrograma = idPrograma;
            _pathServer = pathServer;

            // Read once at construction, so changing DirectoriaMelnolia afterwards does not move an
            // existing instance.
            if(PartilhaDados.DirectoriaMelnolia.Trim()!= string.Empty)
                _directoriaBase = PartilhaDados.DirectoriaMelnolia + @"Temp";

            _util = util;
            _servUtilitarios = servUtilitarios;
            _pathMelnoliaTemp = _directoriaBase;
        }

        /// <summary>
        /// Same as the first constructor, but sets the subfolder at once: "FrmX" gives
        /// &lt;base&gt;\FrmX, and blank gives the base itself.
        /// </summary>
        public ReportsMelnolia(string key, string idPrograma, string pathServer,string melnoliaTempDir, Utilitarios util, ServicoUtilitarios servUtilitarios)
        {
            _key = key;
            _idPrograma = idPrograma;
            _pathServer = pathServer;
            if (PartilhaDados.DirectoriaMelnolia.Trim() != string.Empty)
                _directoriaBase = PartilhaDados.DirectoriaMelnolia + @"Temp";

            _util = util;
            _servUtilitarios = servUtilitarios;

            if (melnoliaTempDir.Trim() != string.Empty)
                _pathMelnoliaTemp = _directoriaBase + @"\" + melnoliaTempDir;
            else
                _pathMelnoliaTemp = _directoriaBase;
        }

        /// <summary>
        /// Appends the name to whatever LoadReports returns. On success that gives a full path such
        /// as c:\Melnolia\Temp\FrmX\r.rpt. On failure LoadReports returns empty, so the result is
        /// just "r.rpt".
        /// </summary>
        public string LoadReport(string nomeReport)
        {
            string str_ = LoadReports(new string[] { nomeReport });
            str_ += string.Format("{0}", nomeReport);
            return str_;            
        }

        /// <summary>
        /// Carrega os reports baseado em reportsName que é um array and Strings
        /// </summary>
        public string LoadReports(string[] reportsName)
        {
            // These two checks throw to the caller; every error after them is caught and turned
            // into an empty return.
            if (reportsName == null) throw new ArgumentException("Parametro de entrada a null!!!");
            if (reportsName.Length == 0) throw new ArgumentException("O parâmetro reportsName tem len de zero!!!");

            string nomeReport = string.Empty;
            string trace = string.Empty;

            try
            {
                DataSet dsAux = null;
                DataTable dtLocal = null;
                // trace records the last step reached and is included in the logged message, so a
                // failure can be located.
                trace = "1";
                if (!Directory.Exists(_pathMelnoliaTemp))
                {
                    Directory.CreateDirectory(_pathMelnoliaTemp);
                }

                //criar datatable para passar para dataset para servidor
                //este dataset tem os nomes dos ficheiros e a datahora do fisicheiro local
                trace = "2";
                dtLocal = new DataTable("REPORTSACTUALIZAR");
                dtLocal.Columns.Add("NOMEREPORT");
                // The date columns are typed as DateTime so that missing files can hold DBNull.
                dtLocal.Columns.Add("DATACRIACAO", Type.GetType("System.DateTime"));
                dtLocal.Columns.Add("DATAMODIFICACAO", Type.GetType("System.DateTime"));
                trace = "3";                
                foreach (string r in reportsName)
                {
                    trace = "3.1";
                    nomeReport = r;
                    DataRow row = dtLocal.NewRow();
                    row["NOMEREPORT"] = r;
                    trace = "3.2";
                    string strLocal = string.Format(@"{0}\{1}", _pathMelnoliaTemp, r);
                    trace = "3.2.1  " + strLocal;
                    FileInfo fi = new FileInfo(strLocal);
                    // A report that is not yet on disk is sent with null dates.
                    if (fi.Exists)
                    {
                        trace = "3.3";
                        row["DATACRIACAO"] = fi.CreationTime;
                        row["DATAMODIFICACAO"] = fi.LastWriteTime;                  
                    }
                    else
                    {
                        trace = "3.4";
                        row["DATACRIACAO"] = DBNull.Value;
                        row["DATAMODIFICACAO"] = DBNull.Value;
                    }
                    dtLocal.Rows.Add(row);
                }
                trace = "3.5";
                dsAux = new DataSet();
                dsAux.Tables.Add(dtLocal.Copy());

                //chamar webservice
                trace = "4";
                // dsAux is replaced by the server's answer, which must contain a REPORTSACTUALIZAR
                // table. Its rows, not the requested names, decide what is downloaded, and each
                // row must carry NOMEREPORT and both date columns.
                string res = _servUtilitarios.ObtemListaReportsParaActualizar(this._key, this._idPrograma, ref dsAux);
                res = this._util.ParseErro(res);
                // ParseErro has already shown any message. Only the "Sair" outcome aborts here;
                // other texts carry on.
                if (res == "Sair")
                {
                    throw new Exception("Erro no serviço ObtemListaReportsParaActualizar");
                }
                trace = "5";
                byte[] ficheiro = null;
                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in dsAux.Tables["REPORTSACTUALIZAR"].Rows)
                {
                    ficheiro = null;
                    nomeReport = row["NOMEREPORT"].ToString().TrimEnd();
                    string ficheiroLocal = string.Format(@"{0}\{1}", _pathMelnoliaTemp, nomeReport);
                    trace = "5_1";
                    // A failed download is recorded and the loop continues, so one bad report does
                    // not stop the others.
                    res = _servUtilitarios.ObtemReport(this._key, this._idPrograma, nomeReport, ref ficheiro);
                    if (res != "")
                    {
                        if (sb.Length > 0) sb.Append(Environment.NewLine);
                        sb.AppendFormat("Erro a Obter o report {0} erro no serviço!", nomeReport);
                    }
                    else
                    {
                        trace = "5_2";
                        if (ficheiro != null)
                        {
                            trace = "5_3";
                            FileInfo fi = new FileInfo(ficheiroLocal);
                            // The old copy is removed first so the write below starts from an
                            // empty file. OpenOrCreate alone would leave old bytes past the end of
                            // a shorter new file.
                            if (fi.Exists)
                            {
                                try
                                {
                                    // These catches only add the failing path to trace before
                                    // rethrowing to the outer catch.
                                    fi.Delete();
                                }
                                catch (System.IO.IOException ex)
                                {
                                    trace = trace + " IOException " + ficheiroLocal;
                                    throw ex;
                                }
                                catch (System.Security.SecurityException ex)
                                {
                                    trace = trace + " SecurityException " + ficheiroLocal;
                                    throw ex;
                                }
                                catch (System.UnauthorizedAccessException ex)
                                {
                                    trace = trace + " UnauthorizedAccessException" + ficheiroLocal;
                                    throw ex;
                                }
                            }
                            trace = "5_4";
                            using (FileStream fs = new FileStream(ficheiroLocal, FileMode.OpenOrCreate))
                            {
                                fs.Write(ficheiro, 0, ficheiro.Length);
                                fs.Close();
                            }
                        }
                        else
                        {
                            trace = "5_5";
                            if (sb.Length > 0) sb.Append(Environment.NewLine);
                            sb.AppendFormat("Erro a obter o ficheiro {0} variável a null!", nomeReport);
                            continue;
                        }
                        trace = "5_6";
                        FileInfo fiActualizado = new FileInfo(ficheiroLocal);
                        // A null date in the row throws on the cast and ends the whole call
                        // through the outer catch. The dates stamped here are what the next call
                        // reports as the local times.
                        fiActualizado.CreationTime = (DateTime)row["DATACRIACAO"];
                        fiActualizado.LastWriteTime = (DateTime)row["DATAMODIFICACAO"];
                    }
                }
                // All per-file errors are joined, one per line, and reported together through the
                // outer catch.
                if (sb.Length > 0) throw new Exception(sb.ToString());

                return _pathMelnoliaTemp + @"\"; //devolve o _pathMelnoliaTemp
            }
            catch (Exception ex)
            {
                // LogErro shows this text in a dialog and sends trace to the log service. If
                // Utilitarios has no log service, nothing is shown at all.
                string str_log = "Erro na leitura de form de impressão '" + nomeReport + "'! (" + trace + ")";
                _util.LogErro(ex, str_log, trace);
                return string.Empty;
            }
        }

        /// <summary>
        /// For a missing file FileInfo returns a fixed default time instead of throwing.
        /// </summary>
        public DateTime GetFileDateTime(string filename)
        {
            FileInfo fi = new FileInfo(filename);
            return fi.LastWriteTime;
        }

        /// <summary>
        /// Looks only in the current temp folder, not in the base folder when a subfolder is set.
        /// </summary>
        public bool VerificaSeReportExisteLocalmente(string nomeReport)
        {
            try
            {
                //verificar se o report existe localmente 
                string ficheiro = string.Format(@"{0}\{1}", _pathMelnoliaTemp, nomeReport);
                FileInfo fi = new FileInfo(ficheiro);
                if (fi.Exists) return true;
                return false;
            }
            catch (Exception ex)
            {
                string str = "Erro em VerificaSeReportExisteLocalmente!";
                str += Environment.NewLine;
                str += Environment.NewLine;
                str += nomeReport;
                _util.LogErro(ex, str, string.Empty);
                return false;
            }
        }

        /// <summary>
        /// Returns the flag filled in by the service. The service's error text goes through
        /// ParseErro, which may show a dialog, but the flag is returned either way. An exception
        /// from the service is logged and gives false.
        /// </summary>
        public bool VerificaSeReportExisteNoServidor(string nomeReport)
        {
            try
            {
                //verificar se o report existe no servidor passado para o programa
                bool res = false;
                string r = _servUtilitarios.VerificaSeReportImpressaoExisteServidor(_key, _idPrograma, nomeReport, ref res);
                r = _util.ParseErro(r);
                return res;
            }
            catch (Exception ex)
            {
                string str = "Erro em VerificaSeReportExisteNoServidor!";
                str += Environment.NewLine;
                str += Environment.NewLine;
                str += nomeReport;
                _util.LogErro(ex, str, string.Empty);
                return false;
            }
        }


    }
}
