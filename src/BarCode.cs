using System.Text;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Čárové kódy vlastníků: číslo vlastníka, případně s kontrolní číslicí.
    /// </summary>
    static class BarCode
    {
        /// <summary>
        /// Čtečka nastavená pro českou klávesnici píše místo číslic 1234567890 znaky +ěščřžýáíé.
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
        /// Kontrolní číslice podle Interleaved 2 of 5: číslice zprava váhy 3, 1, 3, ..., doplněk
        /// součtu do násobku 10. Kód bez kontrolní číslice se nekontroluje.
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
