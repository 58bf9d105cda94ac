// Stand-in for the CyveTro laboratory system's four services: the operations that Dordebex.posUtilsCyvetro calls.
// Profiles, analyses (with the days each takes), patient types and titles come from the data file; the processes
// it is sent are kept while it runs, with their state and expected delivery date, and their results report is
// written as a PDF.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Dordebex.Processos;
using ProTipoUtente = Dordebex.Utentes.ProTipoUtente;
using ProTitulosUtente = Dordebex.Utentes.ProTitulosUtente;

namespace CyvetroLab
{
    public class Lab
    {
        public readonly DataSet Dados;
        public readonly Dictionary<long, ProProcesso> Processos = new Dictionary<long, ProProcesso>();
        public readonly Dictionary<long, DateTime> DatasPrevistas = new Dictionary<long, DateTime>();

        public Lab(DataSet dados)
        {
            Dados = dados;
        }

        public IEnumerable<DataRow> Linhas(string tabela, string idioma)
        {
            return Dados.Tables[tabela].Rows.Cast<DataRow>().Where(r => r["Idioma"].ToString() == idioma);
        }

        public ProProcesso Processo(long idInterno)
        {
            lock (Processos)
                if (Processos.TryGetValue(idInterno, out ProProcesso processo))
                    return processo;
            throw new ArgumentException("O processo " + idInterno + " não existe");
        }
    }

    public class AnalisesCyvetro
    {
        readonly Lab lab;

        public AnalisesCyvetro(Lab lab)
        {
            this.lab = lab;
        }

        /// <summary>The profiles, report groups and analyses of an entity, in the language asked.</summary>
        public DataSet ObtemPerfisGruposBoletimComAnalises(string entidade, string posto, string idioma)
        {
            DataTable perfis = lab.Dados.Tables["Analises"].Clone();
            perfis.TableName = "PerfisGruposBoletim";
            foreach (DataRow row in lab.Linhas("Analises", idioma).Where(r => r["Entidade"].ToString() == entidade))
                perfis.ImportRow(row);
            var ds = new DataSet("Perfis");
            ds.Tables.Add(perfis);
            return ds;
        }
    }

    public class ProcessosCyvetro
    {
        readonly Lab lab;

        public ProcessosCyvetro(Lab lab)
        {
            this.lab = lab;
        }

        /// <summary>
        /// Keeps a new process (Id 0) under a new number, or replaces a kept one. Each analysis must be one of its
        /// entity's; the delivery is expected after the longest of them.
        /// </summary>
        public ProResultadoActualizacaoProcesso ActualizaProcesso(ProProcesso processo, TipoUtilizador tipoUtilizador)
        {
            if (processo.Analises == null || processo.Analises.Length == 0)
                return new ProResultadoActualizacaoProcesso { Erro = "O processo não tem análises" };
            int dias = 0;
            foreach (ProAnalisesProcesso analise in processo.Analises)
            {
                DataRow row = lab.Dados.Tables["Analises"].Rows.Cast<DataRow>().FirstOrDefault(r => r["Entidade"].ToString() == analise.Entidade && r["AnaliseID"].ToString() == analise.IdInterno);
                if (row == null)
                    return new ProResultadoActualizacaoProcesso { Erro = "A análise " + analise.IdInterno + " não existe na entidade " + analise.Entidade };
                dias = Math.Max(dias, int.Parse(row["Dias"].ToString()));
            }
            lock (lab.Processos)
            {
                if (processo.Id == 0)
                    processo.Id = lab.Processos.Count == 0 ? 1 : lab.Processos.Keys.Max() + 1;
                else if (!lab.Processos.ContainsKey(processo.Id))
                    return new ProResultadoActualizacaoProcesso { Erro = "O processo " + processo.Id + " não existe" };
                lab.Processos[processo.Id] = processo;
                lab.DatasPrevistas[processo.Id] = DateTime.Today.AddDays(dias);
            }
            return new ProResultadoActualizacaoProcesso { IdInterno = processo.Id };
        }

        public ResObtemEstadoProcesso ObtemEstadoDataPrevistaProcesso(long idInterno)
        {
            lock (lab.Processos)
            {
                if (!lab.Processos.TryGetValue(idInterno, out ProProcesso processo))
                    return new ResObtemEstadoProcesso { Erro = "O processo " + idInterno + " não existe" };
                return new ResObtemEstadoProcesso { Estado = processo.Estado, DataPrevistaEntrega = processo.Estado == EstadoProcesso.Cancelado ? (DateTime?)null : lab.DatasPrevistas[idInterno] };
            }
        }

        public EstadoProcesso ObtemEstadoProcesso(long idInterno, string idExterno, string idExterno2)
        {
            return lab.Processo(idInterno).Estado;
        }
    }

    public class ResultadosCyvetro
    {
        readonly Lab lab;

        public ResultadosCyvetro(Lab lab)
        {
            this.lab = lab;
        }

        /// <summary>The results report of a process: a one-page PDF with the patient and each analysis.</summary>
        public byte[] PedidoResultadosPDF(long IDProcesso)
        {
            ProProcesso processo = lab.Processo(IDProcesso);
            if (processo.Estado == EstadoProcesso.Cancelado)
                throw new InvalidOperationException("O processo " + IDProcesso + " foi cancelado");
            var linhas = new List<string> { "Boletim de resultados - processo " + processo.Id, "Utente: " + processo.Utente?.NomeCompleto, "Estado: " + processo.Estado };
            foreach (ProAnalisesProcesso analise in processo.Analises)
            {
                DataRow row = lab.Dados.Tables["Analises"].Rows.Cast<DataRow>().First(r => r["Entidade"].ToString() == analise.Entidade && r["AnaliseID"].ToString() == analise.IdInterno);
                linhas.Add(analise.IdInterno + " " + row["Analise"]);
            }
            return Pdf(linhas);
        }

        static byte[] Pdf(List<string> linhas)
        {
            var texto = new StringBuilder("BT /F1 12 Tf 50 800 Td 16 TL");
            foreach (string linha in linhas)
                texto.Append(" (" + linha.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*");
            texto.Append(" ET");
            var objectos = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
                "<< /Length " + texto.Length + " >>\nstream\n" + texto + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            Encoding latin1 = Encoding.GetEncoding("iso-8859-1");
            var pdf = new MemoryStream();
            var offsets = new List<long>();
            Action<string> escreve = s => { byte[] b = latin1.GetBytes(s); pdf.Write(b, 0, b.Length); };
            escreve("%PDF-1.4\n");
            for (int i = 0; i < objectos.Length; i++)
            {
                offsets.Add(pdf.Position);
                escreve((i + 1) + " 0 obj\n" + objectos[i] + "\nendobj\n");
            }
            long xref = pdf.Position;
            escreve("xref\n0 " + (objectos.Length + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
            escreve("trailer\n<< /Size " + (objectos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }
    }

    public class UtentesCyvetro
    {
        readonly Lab lab;

        public UtentesCyvetro(Lab lab)
        {
            this.lab = lab;
        }

        public ProTipoUtente[] ObtemTiposUtente(string idioma)
        {
            return lab.Linhas("TiposUtente", idioma).Select(r => new ProTipoUtente { TipoId = r["TipoId"].ToString(), TipoDescricao = r["TipoDescricao"].ToString(), TipoOrdem = r["TipoOrdem"].ToString() }).ToArray();
        }

        public ProTitulosUtente[] ObtemTitulosUtente(string idioma)
        {
            return lab.Linhas("Titulos", idioma).Select(r => new ProTitulosUtente { TituloId = r["TituloId"].ToString(), TituloDescricao = r["TituloDescricao"].ToString() }).ToArray();
        }
    }
}
