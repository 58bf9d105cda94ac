/*
 * Static numeric helpers that share no state. Arredondamento rounds a double by reading its
 * decimal digits as text, and the two string helpers pad comma-separated numbers with trailing
 * zeros or leading spaces. The number-to-words code calls Arredondamento to turn cent fractions
 * into whole numbers.
 */
namespace Slice.BelneMex
{
    using System;   

    public class Calculos
    {
        /// <summary>
        /// The first discarded digit decides the result: below 4 it truncates, above 4 it rounds
        /// away from zero, and a 4 defers to the next digit that is not 4, so 2.445 at one place
        /// gives 2.5. Every result is finally passed through Math.Round to 3 places.
        /// </summary>
        public static double Arredondamento(double valor, int num_casas_decimais)
        {
            // Only 4 decimals are ever inspected. The text follows the current culture, which is
            // why it is split on both comma and point.
            valor = System.Math.Round(valor, 4);
            string valor_str = "" + valor;
            string[] subValor_str = valor_str.Split(',', '.');
            // A whole number has no fractional part to round.
            if (subValor_str.Length != 2)
            {
                return valor;
            }

            string decimais = subValor_str[1];
            if (num_casas_decimais >= decimais.Length)
            {
                double d = System.Math.Round(valor, 3);
                return d;
            }

            // Index num_casas_decimais is the first dropped digit, so 3.1479 at 2 places reads the
            // 7.
            int uDecimal = System.Convert.ToInt32(decimais[num_casas_decimais].ToString());
            if (uDecimal < 4)
            {
                string iv_str = subValor_str[0] + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                for (int i = 0; i < num_casas_decimais; i++)
                {
                    iv_str += decimais[i].ToString();
                }
                for (int i = num_casas_decimais; i < decimais.Length; i++)
                {
                    iv_str += "0";
                }
                return System.Math.Round(System.Convert.ToDouble(iv_str), 3);
            }
            if (uDecimal == 4)
            {
                int num_casas = num_casas_decimais;
                // uDecimal ends as the first digit that is not 4, or stays 4 when the run of 4s
                // reaches the last decimal.
                while (uDecimal == 4)
                {
                    num_casas++;
                    if (num_casas == decimais.Length)
                    {
                        break;
                    }
                    uDecimal = System.Convert.ToInt32(decimais[num_casas].ToString());
                }
                string iva_str = subValor_str[0] + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                for (int i = 0; i < num_casas_decimais; i++)
                {
                    iva_str += decimais[i].ToString();
                }
                for (int i = num_casas_decimais; i < decimais.Length; i++)
                {
                    iva_str += "0";
                }

                if (uDecimal <= 4)
                {
                    return System.Math.Round(System.Convert.ToDouble(iva_str), 3);
                }

                if (uDecimal > 4)
                {
                    double d = System.Convert.ToDouble(iva_str);
                    if (valor > 0)
                    {
                        d = d + (1 / System.Math.Pow(10, num_casas_decimais));
                    }
                    else
                    {
                        d = d - (1 / System.Math.Pow(10, num_casas_decimais));
                    }
                    return System.Math.Round(d, 3);
                }
            }

            if (uDecimal > 4)
            {
                string iv_str = subValor_str[0] + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
                for (int i = 0; i < num_casas_decimais; i++)
                {
                    iv_str += decimais[i].ToString();
                }
                for (int i = num_casas_decimais; i < decimais.Length; i++)
                {
                    iv_str += "0";
                }

                double x = System.Convert.ToDouble(iv_str);
                // One unit of the last kept place is added for positives and subtracted for
                // negatives, so 1.27 at one place becomes 1.2 + 0.1 = 1.3.
                if (valor > 0)
                {
                    x = x + (1 / System.Math.Pow(10, num_casas_decimais));
                }
                else
                {
                    x = x - (1 / System.Math.Pow(10, num_casas_decimais));
                }
                return System.Math.Round(x, 3);
            }
            return valor;
        }

        /// <summary>
        /// Appends a comma if there is none, then zeros up to num_casas decimals, so "7" with 2
        /// gives "7,00". Only a comma counts as the separator, and extra decimals are never cut.
        /// </summary>
        public static string ColocaCasasDecimais(string valor_str, int num_casas)
        {
            string valor_ = valor_str;
            if (num_casas <= 0)
            {
                return valor_;
            }
            if (valor_.IndexOf(",") == -1)
            {
                valor_ += ",";
            }

            int pos_virgula = valor_.IndexOf(",");
            int nCasasAtuais = valor_.Length;
            int nCasasDecimais = (nCasasAtuais - pos_virgula) - 1;
            int diferenca = num_casas - nCasasDecimais;
            if (diferenca > 0)
            {
                for (int i = 0; i < diferenca; i++)
                {
                    valor_ += "0";
                }
            }
            return valor_;
        }

        /// <summary>
        /// Prepends spaces until the text before the first comma, or the whole text when there is
        /// no comma, has num_casas characters, so "5,25" with 4 gives "   5,25".
        /// </summary>
        public static string ColocaCasasInteiras(string valor_str, int num_casas)
        {
            int valor_tamanho = 0;
            string novo_ = valor_str;

            if (valor_str.IndexOf(",") == -1)
            {
                valor_tamanho = valor_str.Length;
            }
            else
            {
                valor_tamanho = valor_str.IndexOf(",");
            }
            int diferenca = num_casas - valor_tamanho;
            if (diferenca > 0)
            {
                for (int i = 0; i < diferenca; i++)
                {
                    novo_ = " " + novo_;
                }
            }
            return novo_;
        }

    }
}
