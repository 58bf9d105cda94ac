using System;
using System.Text.RegularExpressions;

namespace Slice
{
    public class NumeroIdentificacaoFiscal
    {

        /// <summary>
        /// Valida um NIF.
        /// O NIF é válido se o primeiro dígito pertencer ao conjunto: 1, 2, 5, 6, 8, 9 e passa a validação
        /// </summary>
        /// <param name="nif">o número de identificação Fiscal</param>
        /// <returns>true se o NIF é válido, false se for inválido</returns>
        public static bool IsValidNIF(string nif)
        {
            // Records the step reached so an unexpected exception message shows where it happened.
            string phase = string.Empty;
            try
            {
                phase = "1";
                // The pattern is unanchored and the class includes a comma, so the explicit
                // first-digit test below is what actually restricts the leading digit.
                if (nif == null || nif.Trim() == string.Empty || nif.Length != 9 || !Regex.IsMatch(nif, "[1,2,5,6,8,9][0-9]{8}"))
                    return false;

                phase = "2";
                char firstDigit = nif[0];
                if (firstDigit != '1' && firstDigit != '2' && firstDigit != '5' && firstDigit != '6' && firstDigit != '8' && firstDigit != '9')
                    return false;

                phase = "3";
                int checkSum = Convert.ToInt32(firstDigit.ToString()) * 9;
                // Weights run 9 for the first digit down to 2 for the eighth; e.g. 12345678 gives
                // 9+16+21+24+25+24+21+16 = 156.
                for (int i = 2; i <= 8; i++)
                    checkSum += Convert.ToInt32(nif[i - 1].ToString()) * (10 - i);


                phase = "4";
                // For 156, 156 % 11 = 2 and 11 - 2 = 9, so the ninth digit must be 9; remainders 0
                // and 1 give 11 and 10, both mapped to 0.
                checkSum = 11 - (checkSum % 11);
                if (checkSum >= 10)
                    checkSum = 0;


                phase = "5";
                if (checkSum.ToString() != nif[8].ToString())
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                string mensagem = string.Format("Erro em IsValidNIF({0}){1}{2}", phase, Environment.NewLine, ex.Message);
                throw new Exception(mensagem, ex);
            }
        }
    }
}
