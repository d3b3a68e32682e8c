/*
 * Turns an amount string into English words using Hundred, Thousand, Lac and Crore groupings, then
 * adds a currency or fraction tag. AmountInWord splits the text at the decimal point. It sends the
 * whole part to the recursive MakeWords and the fraction to GetPoint, which spells it digit by
 * digit through GetNumberText. It then adds the sign and collapses runs of whitespace.
 */
using System;
using System.Linq;
using School.Utilities;

namespace School.Libs.ReportTool
{
    /// <summary>
    /// This class represents the method to get string as textual value.
    /// </summary>
    public class Helper
    {
        /// <summary>
        /// Converts a numeric to text value.
        /// </summary>
        /// <param name="inputAmount">Enter input number</param>
        /// <param name="endTagCurrency">By default end tag of the currency is 'Taka Only'.</param>
        /// <param name="endTagPoint">By default end tag of the point is 'Paisa Only'.</param>
        /// <returns></returns>
        public static string AmountInWord(string inputAmount, string endTagCurrency = "Taka Only", string endTagPoint = "Paisa Only")
        {
            var taka = 0;
            var point = 0;
            var fraction = string.Empty;
            var returnValue = string.Empty;

            // Only the parts before and after the first dot are used. The fraction text is kept as
            // written so its leading zeros reach GetPoint, while point only decides whether a
            // fraction is spoken at all.
            if (inputAmount.Contains('.'))
            {
                var breaked = inputAmount.Split('.');
                taka = breaked[0].ToInt32();
                fraction = breaked[1];
                point = fraction.ToInt32();
            }
            else
            {
                taka = inputAmount.ToInt32();
            }

            // A nonzero fraction takes the point tag. For example, "12.50" gives Twelve point five
            // zero Paisa Only with the default tags. The whole part is made positive here so the
            // sign can be added later.
            if (point > 0)
            {
                returnValue = MakeWords(Math.Abs(taka)) + " point " + GetPoint(fraction) + " " + endTagPoint;
            }
            else if (taka > 0)
            {
                returnValue = MakeWords(taka) + " " + endTagCurrency;
            }
            else
            {
                // Only zero or negative whole amounts without a fraction get here. For example,
                // -45 becomes Forty Five plus the currency tag, and Minus is prefixed below.
                var absoluteTaka = Math.Abs(taka);
                if (point > 0)
                    returnValue = MakeWords(absoluteTaka) + " point " + GetPoint(fraction) + " " + endTagPoint;
                else if (absoluteTaka > 0)
                    returnValue = MakeWords(absoluteTaka) + " " + endTagCurrency;
            }

            // Zero returns early because MakeWords(0) is empty. So 0.5 gives Zero point five Paisa
            // Only and 0 gives Zero Taka Only. This path skips the whitespace collapse at the end.
            if (taka == 0)
                return point > 0 ? "Zero" + returnValue : "Zero " + endTagCurrency;

            if (taka < 0)
                returnValue = "Minus " + returnValue;

            //Trim extra space
            return System.Text.RegularExpressions.Regex.Replace(returnValue, @"\s+", " ");
        }

        /// <summary>
        /// Spells a positive number recursively. The ranges are disjoint, so each call takes one
        /// branch and recurses on the quotient and remainder of 100, 1000, 100000 or 10000000. For
        /// example, 1234567 is 12 Lac plus 34567, giving Twelve Lac Thirty Four Thousand Five
        /// Hundred Sixty Seven. Zero or a negative number gives an empty string. Extra spaces from
        /// padded entries or empty remainders are collapsed by AmountInWord.
        /// </summary>
        private static string MakeWords(int num)
        {
            string[] onesArray =
            {
                "",
                "One",
                "Two",
                "Three",
                "Four",
                "Five",
                "Six ",
                "Seven",
                "Eight",
                "Nine",
                "Ten",
                "Eleven",
                "Twelve ",
                "Thirteen",
                "Fourteen",
                "Fifteen",
                "Sixteen ",
                "Seventeen",
                "Eighteen ",
                "Nineteen "
            };

            string[] tensArray =
            {
                "",
                "",
                "Twenty",
                "Thirty",
                "Forty",
                "Fifty",
                "Sixty",
                "Seventy",
                "Eighty",
                "Ninety"
            };
            var word = "";

            if (num >= 1 && num < 20)
                word += onesArray[num];

            if (num >= 20 && num <= 99)
                word += tensArray[num / 10] + " " + onesArray[num % 10];

            if (num >= 100 && num <= 999)
                word += MakeWords(num / 100) + " Hundred " + MakeWords(num % 100);

            if (num >= 1000 && num <= 99999)
                word += MakeWords(num / 1000) + " Thousand " + MakeWords(num % 1000);

            if (num >= 100000 && num <= 9999999)
                word += MakeWords(num / 100000) + " Lac " + MakeWords(num % 100000);

            if (num >= 10000000)
                word += MakeWords(num / 10000000) + " Crore " + MakeWords(num % 10000000);

            return word;
        }

        private static string GetPoint(string inputText)
        {
            // The fraction is read digit by digit as written, so 75 gives "seven five" and 05 "zero five".
            var chars = inputText.ToCharArray();
            var returnValue = string.Empty;

            foreach (var chr in chars)
            {
                returnValue += GetNumberText(chr.ToString()) + " ";
            }

            return returnValue.Trim();
        }

        private static string GetNumberText(string number)
        {
            string[] textArray =
            {
                "zero",
                "one",
                "two",
                "three",
                "four",
                "five",
                "six",
                "seven",
                "eight",
                "nine"
            };

            // Each call receives one character of the fraction, and its digit value indexes the
            // ten words.
            var evaluated = number.ToInt32();
            return textArray[evaluated];
        }
    }
}
