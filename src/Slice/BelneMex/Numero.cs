using System;

namespace Slice.BelneMex
{
    /// <summary>
    /// Validates comma-decimal numbers such as "-12,5" by hand, so no culture setting or conversion
    /// exception is involved.
    /// </summary>
    public class Numero
    {
        //optei por nao usar o convert.toDouble por causa de o a virgula estar a Double.NAN e
        //ao converter dar excepção, neste caso passaria a valer sempre 0
        public static bool isNumero(string val_str, bool com_sinal)
        {
            // Blank or all-space input counts as a number; callers must treat it as zero or reject
            // it themselves.
            if (val_str.TrimEnd() == "") return true;
            
            //exceções se apenas houver um caracter
            if (val_str.Length == 1)
            {
                if (val_str.TrimEnd() == "+") return false;
                if (val_str.TrimEnd() == "-") return false;
                if (val_str.TrimEnd() == ",") return false;
            }

            bool com_virgula = false;
            int i_count=0;
            // Only digits, one comma and an optional leading minus are accepted; "+", dots and
            // spaces fail, so "1.5" and "12 " are rejected.
            foreach (char c in val_str)
            {
                i_count++;
                //o c é digito
                if (char.IsDigit(c))
                {
                    continue;           
                }
                else if (c == ',' && com_virgula) //já encontrou uma virgula
                    return false;
                else if (c == ',')
                {
                    com_virgula = true;
                    continue;
                }
                else if (c == '-')
                {
                    //se for o primeiro caracter
                    if (i_count == 1 && com_sinal)
                    {
                        continue;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            // Forms like "-," with two characters, or "5," and ",5", pass this loop.
            return true;
        }
    }
}
