using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Společné čtení kódů vlastníků pro panely čtení čárových kódů: z pole pro zadání
    /// (čtečka jako klávesnice) i ze sériových čteček.
    /// </summary>
    static class CteniKodu
    {
        /// <summary>
        /// Najde vlastníka podle kódu stejně jako rychlé zadávání v HlasyPanel: číslo vlastníka
        /// (1–3 číslice), za ním kontrolní číslice, je-li vcetneKontrolniCislice. Do vysledek dá
        /// řádek pro zobrazení a zahraje zvuk; nenajde-li vlastníka, vrátí null.
        /// </summary>
        public static Vlastnik NajdiVlastnika(string kod, bool vcetneKontrolniCislice, out string vysledek)
        {
            string s = BarCode.Replace(kod);
            Vlastnik vlastnik = null;

            if (vcetneKontrolniCislice && !BarCode.CheckCheckSum(s, true))
            {
                vysledek = "Chybná kontrolní číslice";
            }
            else
            {
                Match m = Regex.Match(s, vcetneKontrolniCislice ? "^([0-9]{1,3})[0-9]$" : "^([0-9]{1,3})$");
                if (!m.Success)
                {
                    vysledek = String.Format("[{0}] Neplatný tvar", s);
                }
                else
                {
                    int cislo = Int32.Parse(m.Groups[1].Value);
                    vlastnik = Data.Vlastnici.Find(v => v.Cislo == cislo);
                    vysledek = vlastnik != null
                        ? String.Format("[{0}] {1}", s, vlastnik.Jmeno)
                        : String.Format("[{0}] Vlastník {1} nenalezen", s, cislo);
                }
            }

            if (vlastnik != null)
                SoundManager.PlayOK();
            else
                SoundManager.PlayError();
            return vlastnik;
        }

        /// <summary>
        /// Připojí sériové čtečky podle Settings.Port. Kódy z nich přicházejí ve vlákně portu,
        /// proto se předávají do zpracuj ve vlákně panelu. Port, který nejde otevřít, ohlásí;
        /// panel zůstává použitelný pro zadávání z klávesnice.
        /// </summary>
        public static SerialBarCodeReaderManager PripojCtecky(Control panel, Action<string> zpracuj)
        {
            var ctecky = new SerialBarCodeReaderManager();
            ctecky.OnBarCode += (sender, e) => panel.BeginInvoke(zpracuj, e.Code);
            try
            {
                ctecky.Connect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Čtečku čárových kódů na portu {0} se nepodařilo připojit:\r\n{1}\r\n\r\nKódy lze dál zadávat do pole pro zadání.", Settings.Port, ex.Message),
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return ctecky;
        }
    }
}
