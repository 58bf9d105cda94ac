namespace Slice.BelneMex
{
    /// <summary>
    /// Process-wide values shared by every form in the program; any assignment is seen by all later
    /// readers.
    /// </summary>
    public class PartilhaDados
    {
        static string _numTubo;
        static string _numProcesso;
		static string _directoriaMelnolia;
        static string _posto;

        static PartilhaDados()
        {
            _numTubo = string.Empty;
            _numProcesso = string.Empty;
            // Must end with a backslash, because ReportsMelnolia appends "Temp" directly to it,
            // giving c:\Melnolia\Temp.
            _directoriaMelnolia = "c:\\Melnolia\\"; //valor por omissão 
            _posto = string.Empty; //posto onde a aplicação está instalada
        }

        public static string num_tubo
        {
            get { return _numTubo; }
            set { _numTubo = value; }
        }
        public static string num_processo
        {
            get { return _numProcesso; }
            set { _numProcesso = value; }
        }
        public static string DirectoriaMelnolia
        {
            get { return PartilhaDados._directoriaMelnolia; }
            set { PartilhaDados._directoriaMelnolia = value; }
        }
        public static string Posto
        {
            get { return PartilhaDados._posto; }
            set { PartilhaDados._posto = value; }
        }
    }
}
