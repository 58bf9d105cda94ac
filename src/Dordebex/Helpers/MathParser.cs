using System;
using System.Globalization;

namespace MathFunctions
{
    /// <summary>
    /// Works out the arithmetic of a balance formula once posUtils has put the document totals in
    /// place of their codes, e.g. "120,5*(-1)+(30)": numbers in the current culture (a '.' is read as
    /// the decimal point too), + - * /, unary signs and parentheses. Anything else throws.
    /// </summary>
    public class MathParser
    {
        private string text;
        private int pos;

        public decimal Calculate(string formula)
        {
            text = formula;
            pos = 0;
            decimal value = Sum();
            if (pos != text.Length) throw new FormatException("Unexpected '" + text[pos] + "' at " + pos);
            return value;
        }

        private decimal Sum()
        {
            decimal value = Product();
            while (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
                value = text[pos++] == '+' ? value + Product() : value - Product();
            return value;
        }

        private decimal Product()
        {
            decimal value = Factor();
            while (pos < text.Length && (text[pos] == '*' || text[pos] == '/'))
                value = text[pos++] == '*' ? value * Factor() : value / Factor();
            return value;
        }

        private decimal Factor()
        {
            if (pos < text.Length && (text[pos] == '-' || text[pos] == '+'))
                return text[pos++] == '-' ? -Factor() : Factor();
            if (pos < text.Length && text[pos] == '(')
            {
                pos++;
                decimal value = Sum();
                if (pos >= text.Length || text[pos] != ')') throw new FormatException("Missing ')'");
                pos++;
                return value;
            }
            string separator = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            int start = pos;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.' || separator.IndexOf(text[pos]) >= 0)) pos++;
            if (start == pos) throw new FormatException("Number expected at " + pos);
            return decimal.Parse(text.Substring(start, pos - start).Replace(separator, "."), NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }
}
