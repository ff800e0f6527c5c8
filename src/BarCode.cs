using System.Text;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Owners' barcodes: the owner's number, possibly with a check digit.
    /// </summary>
    static class BarCode
    {
        /// <summary>
        /// A reader set to a Czech keyboard types +ěščřžýáíé instead of the digits 1234567890.
        /// </summary>
        const string ceskeZnaky = "+ěščřžýáíé";
        const string cislice = "1234567890";

        public static string Replace(string code)
        {
            var sb = new StringBuilder();
            foreach (char c in code)
            {
                int idx = ceskeZnaky.IndexOf(c);
                sb.Append(idx == -1 ? c : cislice[idx]);
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Interleaved 2 of 5 check digit: tops up the sum of the digits weighted 3, 1, 3, ... from
        /// the right to a multiple of 10. A code without one passes.
        /// </summary>
        public static bool CheckCheckSum(string code, bool vcetneKontrolniCislice)
        {
            if (!vcetneKontrolniCislice)
            {
                return true;
            }
            if (code.Length < 2)
            {
                return false;
            }

            int soucet = 0;
            int vaha = 3;
            for (int i = code.Length - 2; i >= 0; i--)
            {
                if (!char.IsDigit(code[i]))
                {
                    return false;
                }
                soucet += (code[i] - '0') * vaha;
                vaha = 4 - vaha;
            }
            return code[code.Length - 1] == (char)('0' + (10 - soucet % 10) % 10);
        }
    }
}
