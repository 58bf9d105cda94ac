/*
 * Each test starts the CyvetroLab Host from CyvetroLab.xml on a loopback URL and builds a
 * connection row pointing at it. The tests then call posUtilsCyvetro and the converter for
 * profiles, patient types and titles, sending a request built by Pedido, and reading back its
 * state, expected date and results PDF. Dispose stops the host, and a wrong password must come
 * back as a SoapException.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Web.Services.Protocols;
using CyvetroLab;
using Dordebex.Helpers;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>posUtilsCyvetro (L6) against the CyveTro lab stand-in, started on a free loopback port.</summary>
    public class CyvetroTests : IDisposable
    {
        readonly Host lab;
        readonly dbCyvetro.CyvetroConnectionsRow ligacao;

        public CyvetroTests()
        {
            // Binding to port 0 makes the OS pick a free port. The listener is stopped so the Host
            // can bind the same port.
            var porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)porta.LocalEndpoint).Port;
            porta.Stop();
            lab = new Host(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CyvetroLab.xml"), url + "/");
            // Its PostoID is the "7" that the converted process reports as its collection post.
            // The test for wrong credentials changes its Password.
            ligacao = new dbCyvetro.CyvetroConnectionsDataTable().AddCyvetroConnectionsRow(true, true, 1, "Laboratório", "clinica2026", 7, url, "clinica");
        }

        public void Dispose()
        {
            lab.Dispose();
        }

        /// <summary>
        /// Table 0 holds one patient row for process "12". Table 1 is created from the first
        /// analysis row's schema, and each analysis is copied in by ItemArray. With no analyses the
        /// set has only table 0.
        /// </summary>
        DataSet Pedido(params string[] analises)
        {
            var doentes = new dbTITANIUM.PatientDataTable();
            doentes.AddPatientRow(doentes.NewPatientRow());
            doentes[0].Name = "Bobi";
            doentes[0].Title = "Sr.";
            doentes[0].Sex = "M";
            // About 3 years and 30 days ago, so the converted process gives age 3 in years.
            doentes[0].Birthday = DateTime.Now.AddDays(-3 * 365.25 - 30);
            var pedido = new DataSet();
            DataRow doente = posUtilsCyvetro.PreparaRowDtDoenteProcesso(new posObjects.logInfo(), doentes, "12");
            pedido.Tables.Add(doente.Table);
            // The builder's row is added to its own table after that table joins the set.
            doente.Table.Rows.Add(doente);
            foreach (string analise in analises)
            {
                DataRow row = posUtilsCyvetro.PreparaRowDtAnalises(analise, "VET");
                if (pedido.Tables.Count == 1)
                    pedido.Tables.Add(row.Table.Clone());
                pedido.Tables[1].Rows.Add(row.ItemArray);
            }
            return pedido;
        }

        [Fact]
        public void ProfilesOfTheEntityInTheLanguageAsked()
        {
            DataTable perfis = posUtilsCyvetro.GetPerfisGruposBoletimComAnalises(ligacao, "VET", "7");
            Assert.Equal(new[] { "HEM", "PLQ", "CRE", "URE", "HIS" }, perfis.Rows.Cast<DataRow>().Select(r => r["AnaliseID"].ToString()));
            // The same call with "EN" gives the first profile's analysis name in English.
            Assert.Equal("Creatinine", posUtilsCyvetro.GetPerfisGruposBoletimComAnalises(ligacao, "VET", "7", "EN").Rows[0]["Analise"]);
        }

        [Fact]
        public void RowBuildersGiveTheProcessThatIsSent()
        {
            Processos.ProProcesso processo = Converters.ProcessoToAsmxObject(Pedido("HEM", "CRE"), ligacao.PostoID);
            Assert.Equal("7", processo.PostoColheitaId);
            Assert.Equal(3, processo.IdadeUtente);
            Assert.Equal(Processos.UnidadeIdade.Anos, processo.IdadeUtenteUnidade);
            Assert.Equal("Bobi", processo.Utente.NomeCompleto);
            Assert.Equal(Processos.Sexo.Masculino, processo.Utente.Sexo);
            Assert.Equal(new[] { "HEM", "CRE" }, processo.Analises.Select(a => a.IdInterno + "").ToArray());
        }

        [Fact]
        public void SentProcessIsKeptWithItsStateAndExpectedDate()
        {
            Processos.ProResultadoActualizacaoProcesso enviado = posUtilsCyvetro.SetProcesso(ligacao, Pedido("HEM", "CRE"), "PT");
            Assert.Null(enviado.Erro);
            Assert.Equal(Processos.EstadoProcesso.Pendente, posUtilsCyvetro.GetEstadoProcesso(ligacao, enviado.IdInterno));
            Processos.ResObtemEstadoProcesso estado = posUtilsCyvetro.GetEstadoDataPrevistaProcesso(ligacao, enviado.IdInterno);
            Assert.Equal(DateTime.Today.AddDays(2), estado.DataPrevistaEntrega);
        }

        [Fact]
        public void ResultsPdfOfTheProcess()
        {
            long id = posUtilsCyvetro.SetProcesso(ligacao, Pedido("URE"), "PT").IdInterno;
            // ISO-8859-1 maps each byte to one character, so the PDF's bytes can be searched as
            // text.
            string pdf = Encoding.GetEncoding("iso-8859-1").GetString(posUtilsCyvetro.GetBoletimResultados(ligacao, id));
            Assert.StartsWith("%PDF-", pdf);
            Assert.Contains("Bobi", pdf);
            Assert.Contains("URE Ureia", pdf);
        }

        [Fact]
        public void PatientTypesSortByOrderAsTextThenDescription()
        {
            Assert.Equal(new[] { "CAO", "AVE", "EXO", "GAT", "EQU" }, posUtilsCyvetro.GetTiposUtentes(ligacao, "PT").Select(t => t.TipoId));
        }

        [Fact]
        public void TitlesInTheLanguageAsked()
        {
            Assert.Equal(new[] { "Sr.", "Sra.", "Dr." }, posUtilsCyvetro.GetTitulosUtentes(ligacao, "PT").Select(t => t.TituloDescricao));
        }

        [Fact]
        public void WrongCredentialsAreRefused()
        {
            ligacao.Password = "errada";
            // The lab's refusal surfaces as a SoapException whose message contains "inválidos".
            Assert.Contains("inválidos", Assert.Throws<SoapException>(() => posUtilsCyvetro.GetTitulosUtentes(ligacao, "PT")).Message);
        }
    }
}
