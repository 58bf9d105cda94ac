/*
 * Spells a decimal money amount in European Portuguese words, as euros and cêntimos. The whole
 * part is split into three-digit groups from the lowest up. Each group is spelled from the
 * hundreds, tens and units tables, tagged with its scale word, and stored by position. The groups
 * are then joined from highest to lowest, and the cents go through the same steps. Conjunctions
 * "e" are added freely, and any left dangling at either end are trimmed afterwards.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Constants;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Information;
using static Microsoft.VisualBasic.Strings;
namespace Dordebex
{
    public class posUtilsVB
    {
        public static string Extenso(decimal ValorOriginal)
        {
            int tv, Y, X, I, V;
            // Holds one spelled group per scale position, indexed by tv and grown with
            // Array.Resize; the cents pass reuses it.
            string[] gr = new string[0];
            string auxD = "";
            // Scale words by group position: 1 units (empty), 2 thousands, 3 millions, 4 thousands
            // of millions. Index 0 is null in every table so a digit or position indexes it
            // directly.
            string[] gr1 = {
			null,
			"",
			"mil",
			"milhões",
			"mil milhões",
			"biliões"
        };

            // Covers 1 to 19 because those have irregular names; 20 and up combine dez with un.
            string[] un = {
			null,
			"um",
			"dois",
			"três",
			"quatro",
			"cinco",
			"seis",
			"sete",
			"oito",
			"nove",
			"dez",
			"onze",
			"doze",
			"treze",
			"catorze",
			"quinze",
			"dezasseis",
			"dezassete",
			"dezoito",
			"dezanove"
        };

            string[] dez = {
			null,
			"",
			"vinte",
			"trinta",
			"quarenta",
			"cinquenta",
			"sessenta",
			"setenta",
			"oitenta",
			"noventa"
        };

            string[] cen = {
			null,
			"cento",
			"duzentos",
			"trezentos",
			"quatrocentos",
			"quinhentos",
			"seiscentos",
			"setecentos",
			"oitocentos",
			"novecentos"
        };

            // Convert.ToInt32 throws OverflowException outside the int range, so whole parts above
            // about 2.1 thousand million fail.
            if ((ValorOriginal == Microsoft.VisualBasic.Conversion.Int(ValorOriginal)))
            {
                V = Convert.ToInt32(Math.Abs(ValorOriginal));
                I = 0;
            }
            else
            {
                V = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Int(Math.Abs(ValorOriginal)));
                // The fraction times 100 is rounded to the nearest integer by Convert.ToInt32,
                // with ties going to even; for example 3.456 gives 46 cents.
                I = Convert.ToInt32(((Math.Abs(ValorOriginal) - Microsoft.VisualBasic.Conversion.Int(Math.Abs(ValorOriginal))) * 100));
            }

            string auxE;
            string auxC;
            // Singular or plural is chosen here, before the loop consumes V.
            if ((V == 1))
            {
				auxE = " euro";
			}
            else
            {
				auxE = " euros";
			}

            if ((I == 1))
            {
				auxC = " cêntimo";
			}
            else
            {
				auxC = " cêntimos";
			}

            tv = 1;
            string a = "";
            while (V > 0)
            {
                // Example 2021: the first pass takes X=21 and gives "e vinte e um", the second
                // takes X=2 and gives "e dois mil". Joined high to low with the leading "e "
                // stripped, they become "dois mil e vinte e um".
                X = V % 1000;
                V = Convert.ToInt32(V / 1000);
                if ((X != 0))
                {
                    // A group with tens or units gets " e " after its hundreds, or on its own to
                    // link to a higher group. A round hundred gets no "e", and exactly 100 reads
                    // "cem" rather than "cento".
                    if ((X % 100 != 0))
                    {
                        if ((X / 100 == 0))
							a += " e ";
                        else
							a = a + cen[X / 100] + " e ";
                    }
                    else
                    {
                        if ((X != 100))
                        {
                            if ((X / 100 != 0))
								a += cen[X / 100];
                        }
                        else
							a += "cem";
                    }

                    // A tens digit of 2 to 9 uses dez plus an optional unit; 1 to 19 goes straight
                    // to un.
                    if (X % 100 / 10 >= 2)
                    {
						a += dez[X % 100 / 10];
						if (X % 100 % 10 > 0)
							a = a + " e " + un[X % 100 % 10];
					}
                    else
                    {
						if (X % 100 > 0)
							a = a + un[X % 100];
					}

                    // A group equal to one is special: 1000 reads "mil", not "um mil"; a million
                    // takes singular "milhão"; and 10^9 reads "mil milhões".
                    if (tv == 2 & CompareString(Trim(a), "e um", false) == 0)
						a = "mil";
					else if (tv == 4 & CompareString(Trim(a), "e um", false) == 0)
						a = "mil milhões";
					else if (tv == 3 & CompareString(Trim(a), "e um", false) == 0)
						a = a + " milhão";
					else
						a = a + " " + gr1[tv];

                    Array.Resize(ref gr, tv + 1);
					gr[tv] = Trim(a);
					a = "";
				}
                tv = tv + 1;
            }
            a = "";
            // Groups that were zero leave null entries, which add only spaces that the Replace
            // below collapses.
            for (Y = tv - 1; Y >= 1; Y += -1)
            {
				a = a + " " + gr[Y];
			}

            a = Trim(a);
            a = Replace(a, "  ", " ", 1, -1, CompareMethod.Binary);
            // Strips an "e" left dangling at either end by the conjunction logic.
            if (CompareString(Left(a, 2), "e ", false) == 0)
				a = Mid(a, 3);
            if (CompareString(Right(a, 2), " e", false) == 0)
				a = Mid(a, 1, Len(a) - 2);

            tv = 1;
            // Cents never exceed 100, so this loop makes one pass through the same group logic.
            while (I > 0)
            {
                X = I % 1000;
                I = Convert.ToInt32(I / 1000);
                if ((X != 0))
                {
                    if ((X % 100 != 0))
                    {
                        if ((X / 100 == 0))
							auxD += " e ";
                        else
							auxD = auxD + cen[X / 100] + " e ";
                    }
                    else
                    {
                        if ((X != 100))
                        {
                            if ((X / 100 != 0))
								auxD += cen[X / 100];
                        }
                        else
							auxD += "cem";
                    }

                    if (X % 100 / 10 >= 2)
                    {
						auxD += dez[X % 100 / 10];
						if (X % 100 % 10 > 0)
							auxD = auxD + " e " + un[X % 100 % 10];
					}
                    else
                    {
						auxD += un[X % 100];
					}

                    if (tv == 2 & CompareString(Trim(auxD), "e um", false) == 0)
						auxD = "mil";
					else if (tv == 4 & CompareString(Trim(auxD), "e um", false) == 0)
						auxD = "mil milhões";
					else if (tv == 3 & CompareString(Trim(auxD), "e um", false) == 0)
						auxD = auxD + " milhão";
					else
						auxD = auxD + " " + gr1[tv];

                    Array.Resize(ref gr, tv + 1);
					gr[tv] = auxD;
					auxD = "";
				}

                tv = tv + 1;
            }
            auxD = "";
            for (Y = tv - 1; Y >= 1; Y += -1)
            {
				auxD = auxD + " " + gr[Y];
			}

            auxD = Trim(auxD);
            auxD = Replace(auxD, "  ", " ", 1, -1, CompareMethod.Binary);
            if (CompareString(Left(auxD, 2), "e ", false) == 0)
				auxD = Mid(auxD, 3);
            if (CompareString(Right(auxD, 2), " e", false) == 0)
				auxD = Mid(auxD, 1, Len(auxD) - 2);

            // With both parts the result reads like "dez euros, cinco cêntimos"; with cents only,
            // "cinco cêntimos"; with neither, "zero euros".
            if (CompareString(auxD, "", false) != 0)
            {
                if (CompareString(a, "", false) != 0)
					a = a + auxE + ", " + auxD + auxC;
                else
					a = auxD + auxC;
            }
            else
            {
                if (CompareString(a, "", false) != 0)
					a += auxE;
                else
					a = "zero" + auxE;
            }

            // The sign was dropped by Math.Abs above and is restored here as a prefix.
            if ((ValorOriginal < 0))
            {
				a = "menos " + a;
			}

            return a;
        }

        [DebuggerNonUserCode]
        public posUtilsVB()
        {
        }
    }
}
