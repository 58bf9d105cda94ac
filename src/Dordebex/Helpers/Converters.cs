using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Dordebex.Processos;

namespace Dordebex.Helpers
{
    public static class Converters
    {
        /// <summary>
        /// Turns a process request into the service's ProProcesso. The first table holds the
        /// process row of posUtilsCyvetro.PreparaRowDtDoenteProcesso; a second table, if any, the
        /// analysis rows of PreparaRowDtAnalises. The collection post is always postoID.
        /// </summary>
        public static ProProcesso ProcessoToAsmxObject(DataSet request, long postoID)
        {
            DataRow doente = request.Tables[0].Rows[0];
            UnidadeIdade unidade = (UnidadeIdade)Convert.ToInt32(doente["TipoIdade"]);
            // IdadeUtente holds the time since birth; it is sent counted in the unit of TipoIdade.
            double dias = TimeSpan.Parse(doente["IdadeUtente"].ToString(), CultureInfo.InvariantCulture).TotalDays;
            string sexo = doente["Sexo"].ToString();

            return new ProProcesso
            {
                PostoColheitaId = postoID.ToString(),
                MedicoId = doente["MedicoId"].ToString(),
                TipoUtente = doente["TipoUtente"].ToString(),
                IdadeUtente = (int)(unidade == UnidadeIdade.Anos ? dias / 365.25 : unidade == UnidadeIdade.Meses ? dias / 30.4375 : dias),
                IdadeUtenteUnidade = unidade,
                ObservacoesAdministrativas = doente["ObservacoesAdministrativas"].ToString(),
                ObservacoesProcesso = doente["ObservacoesProcesso"].ToString(),
                Utente = new ProUtente
                {
                    IdExterno = doente["IdExterno"].ToString(),
                    NomeCompleto = doente["NomeCompleto"].ToString(),
                    Titulo = doente["Titulo"].ToString(),
                    Sexo = sexo.StartsWith("M") ? Sexo.Masculino : sexo.StartsWith("F") ? Sexo.Feminino : Sexo.Indeterminado
                },
                Analises = request.Tables.Count < 2 ? new ProAnalisesProcesso[0] : request.Tables[1].Rows.Cast<DataRow>()
                    .Select(analise => new ProAnalisesProcesso { IdInterno = analise["ID"].ToString(), Entidade = analise["Entidade"].ToString() }).ToArray()
            };
        }
    }
}
