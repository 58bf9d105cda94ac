namespace Slice.BelneMex
{
    using System;
    using System.Collections;

    // A ser utilizada no caso de se usar o file MelnoliaClean.exe.config
    // Classe encarregue de acesder dos dados armazenados na chave setup da aplicação.
    // Os dados estarão armazenados na forma:
    //
    // DadosConfig ' Nome do objecto
    //   BD_HORA_LIMPAR ' Parametro a pesquisar
    //     23:00:00 ' Valor retornado
    //   BD_PERIODO
    //     7
    //   BD_TRACE
    //     TRACE; 7; 1; False
    //     BD_EDETRANSACTIONS
    //     edep_transactions; 365; 1; False; E:\Backups\Edeiadb_Backups\
    // 
    // O acesso aos diferentes parâmetros será efectuado da seguinte forma:
    //  dadosMelnoliaClean.HoraLimpar
    //  dadosMelnoliaClean.Periodo
    //  dadosMelnoliaClean.ConfigTableList
    //
    // Em terminos globais será muito semelhante a utilizacao de uma classe MelnoliaSettings, obtida pelo ficheiro
    // existente na B2B ... está um pouco mais adaptado ás necessidades do EDEIACLEAN
    public class DadosMelnoliaClean
    {
        // se alterar estes fica muito confuso
        public const string ParametroHoraLimpar = "BD_HORA_LIMPAR";
        public const string ParametroPeriodo = "BD_PERIODO";

        /// <summary>
        /// Default table names for cleanup.
        /// </summary>
        public static string[] TABELAS = new string[]{ "TRACE", "APARELHO_RECEBER" };


        /// <summary>
        /// Defaults kept when no matching parameter is added.
        /// </summary>
        private string _horaLimpar = "23:00:00";
        private int _periodo = 7;
        private ArrayList _configTableList = new ArrayList();

        public DadosMelnoliaClean()
        { }

        public string HoraLimpar
        {
            get
            {
                return _horaLimpar;
            }
        }

        public int Periodo
        {
            get
            {
                return _periodo;
            }
        }

        public ArrayList ConfigTableList
        {
            get
            {
                return _configTableList;
            }
        }

        //////////////////////////////////////
        // Metodo que adiciona os valores de um
        // parametro de setup
        //////////////////////////////////////
        public bool AddValues(string parametro, string valor)
        {
            // Verificar se o parametro começa por "BD"
            if (!parametro.StartsWith("BD"))
                return false;

            // Repartir os valores e efectuar o preenchimento dos campos
            if (parametro == ParametroHoraLimpar)
            {
                // BD_HORA_LIMPAR // 23:00:00
                _horaLimpar = valor;
            }
            else if(parametro == ParametroPeriodo)
            {
                // A non-numeric period throws FormatException to the caller.
                _periodo = int.Parse(valor);
            }
            else
            {
                // Every other BD parameter is read as a table setting. Repeated names are all
                // added, and a value that fails to parse is still added with Configurada false.
                ConfigTable configTable = new ConfigTable(parametro, valor);
                _configTableList.Add(configTable);
            }
            return true;
        }
    }
}
