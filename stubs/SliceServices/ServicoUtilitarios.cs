// Stand-in for the product's ServicoUtilitarios web service: the operations that Slice.BelneMex calls, on files in
// the folder given at start: labels.xml (a DataSet whose MELNOLIA_LABELS table holds the labels of every program,
// by EL_ID_PROGRAMA) and reports/ (the print templates).
using System;
using System.Data;
using System.IO;
using Slice.BelneMex;

namespace SliceServices
{
    public class ServicoUtilitarios
    {
        readonly string folder;

        public ServicoUtilitarios(string folder)
        {
            this.folder = folder;
        }

        string Report(string nome)
        {
            return Path.Combine(folder, "reports", Path.GetFileName(nome.TrimEnd()));
        }

        public string BuscaLabelsDeUmProgramaCompressed(string frase, string programa, string id_programa, out byte[] dsLabelsData)
        {
            var todas = new DataSet();
            todas.ReadXml(Path.Combine(folder, "labels.xml"));
            DataTable labels = todas.Tables["MELNOLIA_LABELS"].Clone();
            foreach (DataRow row in todas.Tables["MELNOLIA_LABELS"].Rows)
                if (row["EL_ID_PROGRAMA"].ToString().TrimEnd() == id_programa)
                    labels.ImportRow(row);
            var ds = new DataSet(todas.DataSetName);
            ds.Tables.Add(labels);
            dsLabelsData = CompressaoDataSets.ComprimeDataSetParaByteArray(ds);
            return "";
        }

        /// <summary>Keeps the rows whose local copy is missing or has another date, with the server's dates.</summary>
        public string ObtemListaReportsParaActualizar(string frase, string programa, ref DataSet ds_reportsActualizar)
        {
            foreach (DataRow row in ds_reportsActualizar.Tables["REPORTSACTUALIZAR"].Select())
            {
                var fi = new FileInfo(Report(row["NOMEREPORT"].ToString()));
                if (!fi.Exists)
                    continue; // ObtemReport tells the client that it is missing
                if (row["DATAMODIFICACAO"] is DateTime local && local.ToString("s") == fi.LastWriteTime.ToString("s"))
                    row.Delete();
                else
                {
                    row["DATACRIACAO"] = fi.CreationTime;
                    row["DATAMODIFICACAO"] = fi.LastWriteTime;
                }
            }
            ds_reportsActualizar.AcceptChanges();
            return "";
        }

        public string ObtemReport(string frase, string programa, string nome_fich, ref byte[] fich)
        {
            if (!File.Exists(Report(nome_fich)))
                return "O report " + nome_fich + " não existe no servidor";
            fich = File.ReadAllBytes(Report(nome_fich));
            return "";
        }

        public string VerificaSeReportImpressaoExisteServidor(string frase, string programa, string nome_fich, ref bool existe)
        {
            existe = File.Exists(Report(nome_fich));
            return "";
        }
    }
}
