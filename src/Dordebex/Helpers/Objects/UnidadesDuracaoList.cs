using System.Collections.Generic;

namespace Dordebex.Helpers.Objects
{
    /// <summary>
    /// The duration units of a dosage. Codes 1 to 4 are days, weeks, months and years (1, 7, 30 and 365 days in
    /// xMedicamentoPanel's pack count); 5 to 8 take no value: 5 is the long treatment of exception c), 6 lasts as
    /// the treatment does (12 months for a long treatment, else one).
    /// </summary>
    public static class UnidadesDuracaoList
    {
        public class UnidadeDuracao
        {
            public string Codigo { get; set; }
            public string Descricao { get; set; }
            public string Descricao_EN { get; set; }
        }

        public static readonly List<UnidadeDuracao> UnidadesDuracao = new List<UnidadeDuracao>
        {
            new UnidadeDuracao { Codigo = "1", Descricao = "dias", Descricao_EN = "days" },
            new UnidadeDuracao { Codigo = "2", Descricao = "semanas", Descricao_EN = "weeks" },
            new UnidadeDuracao { Codigo = "3", Descricao = "meses", Descricao_EN = "months" },
            new UnidadeDuracao { Codigo = "4", Descricao = "anos", Descricao_EN = "years" },
            new UnidadeDuracao { Codigo = "5", Descricao = "tratamento prolongado", Descricao_EN = "long-term treatment" },
            new UnidadeDuracao { Codigo = "6", Descricao = "tempo do tratamento", Descricao_EN = "length of treatment" },
            new UnidadeDuracao { Codigo = "7", Descricao = "toma única", Descricao_EN = "single dose" },
            new UnidadeDuracao { Codigo = "8", Descricao = "em SOS", Descricao_EN = "as needed" },
        };
    }
}
