using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Owner code reading shared by the barcode panels: from the input box (a reader acting
    /// as a keyboard) and from serial readers.
    /// </summary>
    static class CteniKodu
    {
        /// <summary>
        /// Finds the owner by code as HlasyPanel's quick entry does: the owner's number (1–3
        /// digits), then a check digit if vcetneKontrolniCislice. Puts the line to show into
        /// vysledek and plays a sound; returns null when no owner is found.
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
        /// Connects the serial readers named in Settings.Port. Codes arrive on the port's thread
        /// and are passed to zpracuj on the panel's thread. A port that won't open is reported;
        /// the panel still takes keyboard entry.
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
