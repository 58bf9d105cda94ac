/*
 * Writes non-negative whole numbers and money amounts as Portuguese words. CalculaExtenso recurses
 * once per decimal digit, storing each digit in an instance buffer, and returns the words from the
 * most significant digit down. The static methods round the amount to cents and spell the integer
 * and cent parts, each with a fresh Extenso. They then join the two parts with singular or plural
 * unit names.
 */
namespace Slice.BelneMex
{
    using System;

    public class Extenso
    {
        /// <summary>
        /// Holds one digit per level, with units at index 0. Slots above the current number's top
        /// digit are never cleared, so each number needs a new instance whose slots start at zero,
        /// as both static methods do.
        /// </summary>
        private int[] digitos;

        /// <summary>
        /// Row 0 holds units, row 1 tens and row 2 hundreds, each indexed by digit minus one;
        /// letras1 holds eleven to nineteen.
        /// </summary>
        private string[,] letras = {
	        {"um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove"},
	        {"dez", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta",
	        "oitenta", "noventa"},
	        {"cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos",
	        "setecentos", "oitocentos", "novecentos"}
        };

        private string[] letras1 = {
	                "onze", "doze", "treze", "catorze", "quinze", "dezasseis", "dezassete",
	                "dezoito", "dezanove"
                };

        public Extenso()
        {
            digitos = new int[15];
        }

        /// <summary>
        /// Must be called with nivel 0. The recursion into higher digits runs before any word is
        /// chosen, so on return every digit is in digitos and each level can test its neighbours
        /// above and below. Levels repeat in threes (units, tens, hundreds), only levels 0 to 11
        /// produce words, and 0 returns an empty string.
        /// </summary>
        public string CalculaExtenso(ulong valor, int nivel)
        {
            string st1 = String.Empty;
            string st = String.Empty;

            string valor_str = "" + valor;
            int d = System.Convert.ToInt32(valor_str[valor_str.Length - 1].ToString());
            digitos[nivel] = d;

            if (valor_str.Length > 1)
            {
                ulong valor1 = (ulong)System.Math.Abs(valor / 10d);
                st1 = CalculaExtenso(valor1, nivel + 1);
            }

            if (nivel == 0 || nivel == 3 || nivel == 6 || nivel == 9)
            {
                if (d != 0)
                {
                    if (nivel == 0 && valor == 0)
                        st = "zero";
                    if (nivel == 3)
                    {
                        // For the thousands digit a lone 1, as in 1000, is left unsaid so the
                        // result reads "mil" and not "um mil". When a hundreds digit is present,
                        // as in 101000, the "um" is kept.
                        if (!(d == 1 && digitos[nivel + 1] == 0) || digitos[nivel + 2] != 0)
                            if (digitos[nivel + 1] != 1)
                                st = letras[0, d - 1];
                    }
                    else if (digitos[nivel + 1] != 1)
                        st = letras[0, d - 1];
                }
            }

            if (nivel == 1 || nivel == 4 || nivel == 7 || nivel == 10)
            {
                if (d != 0)
                {
                    // A tens digit of 1 with a non-zero unit gives a teen word, and the unit level
                    // stays silent because it checks for tens equal to 1. Otherwise " e" links the
                    // tens word to a following unit, as in "vinte e cinco".
                    if (d == 1 && digitos[nivel - 1] != 0)
                        st = letras1[digitos[nivel - 1] - 1];
                    else
                    {
                        st = letras[1, d - 1];
                        if (digitos[nivel - 1] != 0)
                            st += " e";
                    }
                }
            }

            if (nivel == 2 || nivel == 5 || nivel == 8 || nivel == 11)
            {
                if (d != 0)
                {
                    // Exactly one hundred in a group is "cem". At level 2 it takes a leading "e"
                    // when higher levels produced words, so 1100 reads "mil e cem".
                    if (digitos[nivel - 2] == 0 && digitos[nivel - 1] == 0 && d == 1)
                    {
                        if (st1 != "" && nivel == 2)
                            st = "e cem";
                        else
                            st = "cem";
                    }
                    else
                    {
                        // A round hundred other than cem takes the leading "e" only if the higher
                        // text does not already end in " e", which keeps it from doubling after a
                        // milhões or biliões link.
                        if (digitos[nivel - 2] == 0 && digitos[nivel - 1] == 0)
                        {
                            if (st1 != "" && !st1.EndsWith(" e") && nivel == 2)
                                st = "e ";
                            else
                                st = "";
                        }
                        else
                            st = "";
                        st += letras[2, d - 1];
                        // Tens or units after the hundred get an " e" link, as in "cento e vinte e
                        // cinco".
                        if (digitos[nivel - 2] != 0 || digitos[nivel - 1] != 0)
                            st += " e";
                    }
                }
            }
            // Scale words are added at the unit digit of each thousand group, and only when that
            // group has a non-zero digit.
            if (nivel % 3 == 0)
            {
                if (nivel == 3)
                {
                    if (!(d == 0 && digitos[nivel + 1] == 0) || digitos[nivel + 2] != 0)
                    {
                        // When the group is exactly 1, st is still empty because the "um" was
                        // suppressed, so "mil" stands alone. After a unit word it needs a leading
                        // space.
                        if (d == 1 && digitos[nivel + 1] == 0 && digitos[nivel + 2] == 0)
                            st += "mil";
                        else if (d != 0)
                            st += " mil";
                        else
                            st += "mil";

                        // An " e" follows mil when the lower group has no hundreds but has tens or
                        // units, so 1005 gives "mil e cinco".
                        if (digitos[nivel - 1] == 0 && (digitos[nivel - 2] != 0 || digitos[nivel - 3] != 0))
                            st += " e";
                    }
                }
                if (nivel == 6)
                {
                    if (!(d == 0 && digitos[nivel + 1] == 0) || digitos[nivel + 2] != 0)
                    {
                        if (d == 1 && digitos[nivel + 1] == 0 && digitos[nivel + 2] == 0)
                            st += " milhão";
                        else if (!(d == 0 && digitos[nivel + 1] == 0) || digitos[nivel + 2] != 0)
                            if (d != 0)
                                st += " milhões";
                            else
                                st += "milhões";

                        // The " e" after the million word is added only when the thousands group
                        // is empty and the lower group is non-zero and not exactly 100, which
                        // already gets "e cem" at level 2. So 1000005 gives "um milhão e cinco"
                        // and 1000100 gives "um milhão e cem".
                        if (digitos[nivel - 1] == 0 && digitos[nivel - 2] == 0 && digitos[nivel - 3] == 0)
                            if (!(digitos[nivel - 4] == 0 && digitos[nivel - 5] == 0) || digitos[nivel - 6] != 0)
                                if (!(digitos[nivel - 4] == 1 && digitos[nivel - 5] == 0) || digitos[nivel - 6] != 0)
                                    st += " e";
                    }
                }
                if (nivel == 9)
                {
                    if (!(d == 0 && digitos[nivel + 1] == 0) || digitos[nivel + 2] != 0)
                    {
                        if (d == 1 && digitos[nivel + 1] == 0 && digitos[nivel + 2] == 0)
                            st += " bilião";
                        else if (!(d == 0 && digitos[nivel + 1] == 0) || digitos[nivel + 2] != 0)
                            if (d != 0)
                                st += " biliões";
                            else
                                st += "biliões";

                        // The same rule for the billion word looks at the six digits below it.
                        if (digitos[nivel - 1] == 0 && digitos[nivel - 2] == 0 && digitos[nivel - 3] == 0
                          && digitos[nivel - 4] == 0 && digitos[nivel - 5] == 0 && digitos[nivel - 6] == 0)
                            if (!(digitos[nivel - 7] == 0 && digitos[nivel - 8] == 0) || digitos[nivel - 9] != 0)
                                if (!(digitos[nivel - 7] == 1 && digitos[nivel - 8] == 0) || digitos[nivel - 9] != 0)
                                    st += " e";
                    }
                }
            }
            // Puts the higher-level text before this level's word with one space, so the result
            // reads from the most significant digit down.
            if (st == string.Empty)
                st = st1;
            else if (st1 != string.Empty)
                st = st1 + " " + st;
            return st;
        }

        public static string CalculaExtensoDeValorEmEuros(double valor)
        {
            string valorRetornar_str = String.Empty;
            // Rounds through decimal to two places, so the cents are taken from the rounded
            // amount.
            double valorArredondado = (double)Math.Round((decimal)valor, 2);

            if (valorArredondado == 0)
            {
                valorRetornar_str = "zero euros e zero centimos";
            }
            else
            {
                // The cast keeps only the whole units. An amount below 1 spells as empty, leaving
                // only the cent words, so 0.5 gives "cinquenta cêntimos".
                ulong valortt = (ulong)valorArredondado;
                Slice.BelneMex.Extenso ext = new Slice.BelneMex.Extenso();
                string valortt_str = ext.CalculaExtenso(valortt, 0);
                valortt_str = valortt_str.Trim();

                if (valortt_str == "")
                {
                    valorRetornar_str = "";
                }
                else if (valortt_str == "um")
                {
                    // Singular only when the words are exactly "um"; 21 reads "vinte e um euros".
                    valorRetornar_str = valortt_str + " euro";
                }
                else
                {
                    valorRetornar_str = valortt_str + " euros";
                }

                // The subtraction is inexact in double: for 1.15 it gives 0.1499999…, times 100 is
                // 14.9999…, and Arredondamento's first rounding to 4 places brings it back to 15
                // before the integer conversion.
                double valorDecimais = valorArredondado - valortt;
                valorDecimais *= 100;
                valorDecimais = Calculos.Arredondamento(valorDecimais, 0);

                Slice.BelneMex.Extenso ext2 = new Slice.BelneMex.Extenso();
                string valorDecimais_str = ext2.CalculaExtenso(System.Convert.ToUInt64(valorDecimais), 0);
                valorDecimais_str = valorDecimais_str.Trim();
                // The " e " joiner is used only when both parts have words, so 12.00 reads "doze
                // euros" with no cent part.
                if (valorRetornar_str != "" && valorDecimais_str != "")
                {
                    valorRetornar_str += " e ";
                }
                if (valorDecimais_str == "")
                {
                    valorRetornar_str = valorRetornar_str ?? "";
                }
                else if (valorDecimais_str == "um")
                {
                    valorRetornar_str = valorRetornar_str + valorDecimais_str + " cêntimo";
                }
                else
                {
                    valorRetornar_str = valorRetornar_str + valorDecimais_str + " cêntimos";
                }
            }
            return valorRetornar_str;
        }

        /// <summary>
        /// Devolve o extenso do valor de entrada com a moeda definida para o respectivo país.
        /// </summary>
        /// <param name="valor">Valor a ser escrito por extenso.</param>
        /// <param name="pais_str">No caso de estar vazio ou não ser nenhum dos casos definidos
        /// será considerado que é Portugal e os euros; no caso de Cabo Verde os escudos e no de Moçambique os meticais.</param>
        /// <returns>Valor do parâmetro de entrada escrito por extenso num determinado país.</returns>
        public static string CalculaExtensoDeValor(double valor, string pais_str)
        {
            try
            {
                // Go check language and numeric format
                // Verificar a lingua definida e formatar o valor escrito por extenso de acordo com esta.
                string culture = "Portugal";
                // A null pais_str throws here and is rethrown wrapped by the catch below, while a
                // blank one falls back to Portugal.
                if (pais_str.TrimEnd() != string.Empty)
                {
                    culture = pais_str;
                }

                string euroAbreviado = "euro";
                string euros = "euros";
                string cent = "cêntimo";
                string cents = "cêntimos";
                // Country names must match exactly, with "Mocambique" written without the cedilla;
                // any other name keeps the euro words.
                if (culture == "Cabo Verde")
                {
                    euroAbreviado = "escudo";
                    euros = "escudos";
                    cent = "centavo";
                    cents = "centavos";
                }
                if (culture == "Mocambique")
                {
                    euroAbreviado = "metical";
                    euros = "meticais";
                    cent = "centavo";
                    cents = "centavos";
                }

                string valorRetornar = string.Empty;
                double valorArredondado = (double)Math.Round((decimal)valor, 2);

                if (valorArredondado == 0)
                {
                    valorRetornar = string.Format("zero {0} e zero {1}", euros, cents);
                }
                else
                {
                    // From here the steps repeat CalculaExtensoDeValorEmEuros with the chosen unit
                    // words, so 21.01 in Cabo Verde reads "vinte e um escudos e um centavo".
                    ulong valortt = (ulong)valorArredondado;
                    Extenso ext = new Extenso();
                    string valortt_str = ext.CalculaExtenso(valortt, 0);
                    valortt_str = valortt_str.Trim();

                    if (valortt_str == string.Empty)
                    {
                        valorRetornar = string.Empty;
                    }
                    else if (valortt_str == "um")
                    {
                        valorRetornar = valortt_str + " " + euroAbreviado;
                    }
                    else
                    {
                        valorRetornar = valortt_str + " " + euros;
                    }

                    double valorDecimais = valorArredondado - valortt;
                    valorDecimais *= 100;
                    valorDecimais = Calculos.Arredondamento(valorDecimais, 0);

                    Extenso ext2 = new Extenso();
                    string valorDecimais_str = ext2.CalculaExtenso(System.Convert.ToUInt64(valorDecimais), 0);
                    valorDecimais_str = valorDecimais_str.Trim();

                    if (valorRetornar != string.Empty && valorDecimais_str != string.Empty)
                        valorRetornar += " e ";

                    if (valorDecimais_str == string.Empty)
                    {
                        valorRetornar += string.Empty;
                    }
                    else if (valorDecimais_str == "um")
                    {
                        valorRetornar = valorRetornar + valorDecimais_str + " " + cent;
                    }
                    else
                    {
                        valorRetornar = valorRetornar + valorDecimais_str + " " + cents;
                    }
                }
                return valorRetornar;
            }
            catch (Exception e)
            {
                var errMensagem = string.Format("Erro em CalculaExtensoDeValor{0}{1}", Environment.NewLine, e.Message);
                throw new Exception(errMensagem, e);
            }
        }
    }
}
