// Stand-in for the product's two PEM services: the operations that Dordebex calls. Patients are found in the data
// file's Utentes by health number (NumeroSNS) or by card number (NumeroCartao); special medicines (diabetes products,
// spacers) are FilterMedicamentosEspeciais's rows of the data file's MedicamentosEspeciais of the kind (MED) and type
// asked. The message codes are this stand-in's own.
using System;
using System.Data;
using System.Linq;
using Dordebex.servRNUServicosPEM;
using Dordebex.servServicosInfarmed;

namespace PemServices
{
    public class rnuServicosPEM
    {
        readonly DataSet dados;

        public rnuServicosPEM(DataSet dados)
        {
            this.dados = dados;
        }

        /// <summary>
        /// The patient whose health number (pesquisaNumUtente) or card number is the one given; exactly one of
        /// numeroUtente and numeroBeneficiario must be given.
        /// </summary>
        public ConsultaUtente_Output GetPatientsRNU(bool pesquisaNumUtente, string numeroUtente, string numeroBeneficiario)
        {
            bool temUtente = !string.IsNullOrEmpty(numeroUtente), temBeneficiario = !string.IsNullOrEmpty(numeroBeneficiario);
            if (!temUtente && !temBeneficiario)
                return Mensagem("100001030001", "Deve ser indicado o número de utente ou o número de beneficiário.");
            if (temUtente && temBeneficiario)
                return Mensagem("100001030002", "Só pode ser indicado um dos números: o de utente ou o de beneficiário.");
            string numero = (temUtente ? numeroUtente : numeroBeneficiario).Trim();
            DataRow row = dados.Tables["Utentes"].Rows.Cast<DataRow>().FirstOrDefault(r => r[pesquisaNumUtente ? "NumeroSNS" : "NumeroCartao"].ToString() == numero);
            if (row == null)
                return Mensagem("100001030003", "Utente não encontrado no RNU.");
            ConsultaUtente_Output output = Mensagem("100001030000", "Utente encontrado.");
            output.Utente = new ConsultaUtente_OutputUtente
            {
                Identificacao = new ConsultaUtente_OutputUtenteIdentificacao
                {
                    NumeroSNS = row["NumeroSNS"].ToString(),
                    NomeCompleto = row["NomeCompleto"].ToString(),
                    DataNascimento = DateTime.Parse(row["DataNascimento"].ToString(), System.Globalization.CultureInfo.InvariantCulture),
                    Sexo = (ConsultaUtente_OutputUtenteIdentificacaoSexo)Enum.Parse(typeof(ConsultaUtente_OutputUtenteIdentificacaoSexo), row["Sexo"].ToString()),
                    Obito = (ConsultaUtente_OutputUtenteIdentificacaoObito)Enum.Parse(typeof(ConsultaUtente_OutputUtenteIdentificacaoObito), row["Obito"].ToString()),
                    Duplicado = (ConsultaUtente_OutputUtenteIdentificacaoDuplicado)Enum.Parse(typeof(ConsultaUtente_OutputUtenteIdentificacaoDuplicado), row["Duplicado"].ToString()),
                }
            };
            return output;
        }

        static ConsultaUtente_Output Mensagem(string codigo, string descricao)
        {
            return new ConsultaUtente_Output { Mensagem = new ConsultaUtente_OutputMensagem { Codigo = codigo, Descricao = descricao } };
        }
    }

    public class infarmedServicosPEM
    {
        readonly DataSet dados;

        public infarmedServicosPEM(DataSet dados)
        {
            this.dados = dados;
        }

        /// <summary>The special medicines of the kind (MED) and type asked, by name.</summary>
        public FilterMedicamentosResponse[] FilterMedicamentosEspeciais(InfarmedFilterRequest request)
        {
            return dados.Tables["MedicamentosEspeciais"].Rows.Cast<DataRow>()
                .Where(r => r["MED"].ToString() == request.MED && r["Type"].ToString() == request.Type.ToString())
                .Select(r => new FilterMedicamentosResponse { NR_REGISTO = Convert.ToInt32(r["NR_REGISTO"]), NOME = r["NOME"].ToString(), EMBALAGEM = r["EMBALAGEM"].ToString() })
                .OrderBy(m => m.NOME)
                .ToArray();
        }
    }
}
