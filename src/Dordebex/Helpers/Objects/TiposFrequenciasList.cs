using System.Collections.Generic;

namespace Dordebex.Helpers.Objects
{
    /// <summary>
    /// The kinds of frequency offered in xMedicamentoPanel. A kind's Descricao names the Grupo_Horario of the
    /// frequencies (GetPEMCPHAResponse) that belong to it; its Codigo is the line's Frequencia.Unidade.
    /// </summary>
    public static class TiposFrequenciasList
    {
        public class TipoFrequencia
        {
            public string Codigo { get; set; }
            public string Descricao { get; set; }
        }

        public static readonly List<TipoFrequencia> TiposFrequencias = new List<TipoFrequencia>
        {
            new TipoFrequencia { Codigo = "1", Descricao = "Horário" },
            new TipoFrequencia { Codigo = "2", Descricao = "Diário" },
            new TipoFrequencia { Codigo = "3", Descricao = "Semanal" },
            new TipoFrequencia { Codigo = "4", Descricao = "Mensal" },
            new TipoFrequencia { Codigo = "5", Descricao = "SOS" },
        };
    }
}
