/*
 * Turns an amount, given as text or as a decimal, into English words using Lac and Crore
 * groupings, with the caller's word after whole units or after paise. Both Convert overloads feed
 * Translate, which splits the number at the point and calls the recursive ToText on each part.
 * Regex whitespace collapsing tidies the joined pieces.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace School.Utilities
{
    public static class AmountToText
    {
        public static string Convert(string amount, string currencyText, string pointText)
        {
            return Translate(amount, currencyText, pointText);
        }

        public static string Convert(decimal amount, string currencyText, string pointText)
        {
            return Translate(amount.ToSafeString(), currencyText, pointText);
        }

        /// <summary>
        /// Splits on the decimal point: the whole part goes to currency and the first two digits
        /// after the point, padded with zero, go to paise, so ".5" is fifty paise.
        /// </summary>
        private static string Translate(string amount, string currencyText, string pointText)
        {
            int currency;
            int paise = 0;

            string result = string.Empty;

            if (amount.Contains('.'))
            {
                string[] parts = amount.Split('.');
                currency = parts[0].ToInt32();
                // Extra digits are cut, not rounded: "1.999" gives 99 paise, and "1.5" pads to
                // "50".
                paise = parts[1].PadRight(2, '0').Substring(0, 2).ToInt32();
            }
            else
            {
                currency = amount.ToInt32();
            }

            // With paise present, the whole part and paise are joined with "and" and only
            // pointText follows. The absolute value is used so that the sign is added once, below.
            if (paise > 0) result = (currency != 0 ? ToText(Math.Abs(currency)) + " and " : "") + ToText(paise) + " " + pointText;
            else if (currency != 0) result = ToText(Math.Abs(currency)) + " " + currencyText;

            // Zero is checked after the text is built, so an amount of nothing returns this fixed
            // text.
            if (currency == 0 && paise == 0) return "(Zero) " + currencyText;

            if (amount.StartsWith("-")) result = "(Negative) " + result;

            // Collapses runs of whitespace left by joins with empty parts and by padded words. For
            // example, 20 becomes "Twenty " followed by an empty unit.
            return Regex.Replace(result, @"\s+", " ");
        }

        /// <summary>
        /// Returns an empty string for zero or below. Ranges split at hundred, thousand (up to
        /// 99,999), Lac (up to 9,999,999) and Crore, each recursing on quotient and remainder. For
        /// example, 123456 is ToText(1) + " Lac " + ToText(23456), which reads One Lac Twenty Three
        /// Thousand Four Hundred Fifty Six.
        /// </summary>
        private static string ToText(int number)
        {
            string[] units = 
            {
                "", "One", "Two", "Three", "Four", "Five", "Six ", "Seven", "Eight", "Nine",
                "Ten", "Eleven", "Twelve ", "Thirteen", "Fourteen", "Fifteen", "Sixteen ", "Seventeen", "Eighteen ", "Nineteen "
            };

            string[] tens =
            {
                "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty",
                "Seventy", "Eighty", "Ninety"
            };

            string result = "";

            if (number >= 1 && number < 20) result += units[number];
            if (number >= 20 && number <= 99) result += tens[number / 10] + " " + units[number % 10];
            if (number >= 100 && number <= 999) result += ToText(number / 100) + " Hundred " + ToText(number % 100);
            if (number >= 1000 && number <= 99999) result += ToText(number / 1000) + " Thousand " + ToText(number % 1000);
            if (number >= 100000 && number <= 9999999) result += ToText(number / 100000) + " Lac " + ToText(number % 100000);
            // No upper bound: the crore quotient itself recurses, so 1,000,000,000 gives One
            // Hundred Crore.
            if (number >= 10000000) result += ToText(number / 10000000) + " Crore " + ToText(number % 10000000);

            return result;
        }
    }
}
