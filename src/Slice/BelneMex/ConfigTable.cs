namespace Slice.BelneMex
{
    using System;

    ///////////////////////////////////////////////////////////
    // Classe encarregue de obter o valor no formato:
    // nome_tabela;dias_manter;max_reg_apagar;backup;path_backup
    ///////////////////////////////////////////////////////////
    public class ConfigTable
    {
        /// <summary>
        /// Field separator of the setup value; table names and paths must not contain it.
        /// </summary>
        private const char SEPARATOR_CHAR = ';';

        private string _tableName;
        private int _nDiasManter;
        private long _nMaxRegistosApagar;
        private bool _backup;
        private string _pathBackup;
        private bool _configurada;

        // O valor sera na forma do parametro setup do EDEIACLEAN
        private string _setupParametro;
        private string _setupValor;

        public string TableName
        {
            get
            {
                return _tableName;
            }
        }

        public int NumeroDiasManter
        {
            get
            {
                return _nDiasManter;
            }
        }

        public long NumeroMaximoRegistoApagar
        {
            get
            {
                return _nMaxRegistosApagar;
            }
        }

        public bool Backup
        {
            get
            {
                return _backup;
            }
        }

        public string PathBackup
        {
            get
            {
                return _pathBackup;
            }
        }

        //////////////////////////////////////
        // Indica se a configuracao leu corretamente o valor
        // de um parametro
        //////////////////////////////////////
        public bool Configurada
        {
            get
            {
                return _configurada;
            }
        }

        public string SetupParametro
        {
            get
            {
                return _setupParametro;
            }

        }

        public string SetupValor
        {
            get
            {
                return _setupValor;
            }
        }

        //////////////////////////////////////
        // Metodo construtor preenchendo os dados da tabela
        // de configuracao
        //////////////////////////////////////
        public ConfigTable(string tableName, int nDiasManter, long nMaxRegistosApagar, bool backup, string pathBackup)
        {
            _tableName = tableName;
            _nDiasManter = nDiasManter;
            _nMaxRegistosApagar = nMaxRegistosApagar;
            _backup = backup;
            _pathBackup = pathBackup;
            // Values built in code do not count as read from a setup parameter, so Configurada
            // stays false.
            _configurada = false;

            _setupValor = FormatarParametroValor();
            // The parameter name is the table name with the BD_ prefix that
            // DadosMelnoliaClean.AddValues requires.
            _setupParametro = "BD_" + tableName;
        }

        /// <summary>
        /// Builds from a stored setup parameter; Configurada tells whether parsing succeeded.
        /// </summary>
        public ConfigTable(string setupParametro, string setupValor)
        {
            _setupParametro = setupParametro;
            _setupValor = setupValor;

            ParseAndSetSetupValue(setupValor);
        }

        //////////////////////////////////////
        // Metodo que le os dados a partir do valor
        // do parametro de setup
        //////////////////////////////////////
        private void ParseAndSetSetupValue(string setupValor)
        {
            // A null value is not caught here and throws on Split outside the try.
            if (setupValor == string.Empty)
            {
                _configurada = false;
            }
            else
            {
                try
                {
                    // Fewer than five fields, or a number or bool that fails to parse, ends in the
                    // catch with Configurada false and fields filled only up to that point. Fields
                    // past the fifth are ignored.
                    string[] items = setupValor.Split(SEPARATOR_CHAR);
                    _tableName = items[0];
                    _nDiasManter = int.Parse(items[1]);
                    _nMaxRegistosApagar = long.Parse(items[2]);
                    _backup = bool.Parse(items[3]);
                    _pathBackup = items[4];
                    _configurada = true;

                }
                catch (Exception)
                {
                }
            }
        }

        private string FormatarParametroValor()
        {
            // Field order matches what ParseAndSetSetupValue reads, so the output parses back;
            // bool.Parse accepts the "True"/"False" written here.
            string ValorDoParam = string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}",
                SEPARATOR_CHAR, _tableName, _nDiasManter, _nMaxRegistosApagar, _backup, _pathBackup);
            return ValorDoParam;
        }

        // Como nao foi indicado um metodo especial de exportar o conteudo da classe
        // prefiro implementar o método ToString()
        public override string ToString()
        {
            return FormatarParametroValor();
        }
    }
}
