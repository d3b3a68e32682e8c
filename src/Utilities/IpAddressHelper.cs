/*
 * Splits "address,port" text and keeps the address only when the first part contains exactly one
 * dotted group of four 1–3 digit numbers; otherwise Address becomes empty.
 */
using System.Text.RegularExpressions;

namespace School.Utilities
{
    public class IpAddressHelper
    {
        public string Address { get; set; }
        public int Port { get; set; }

        public void Parse(string input)
        {
            string[] inputArray = input.Split(',');
            var ip = inputArray[0];
            int port = inputArray.Length == 2 ? inputArray[1].ToInt32() : 0;

            var regex = new Regex(@"\b\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3}\b");
            var matches = regex.Matches(ip);
            
            Address = matches.Count == 1 ? matches[0].ToString() : string.Empty;
            // A missing, zero or unparsable port leaves Port at its previous value.
            if(port > 0) Port = port;
        }
    }
}
