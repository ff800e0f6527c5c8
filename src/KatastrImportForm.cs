/*
 * Asks for a municipality code, municipality-part code and building number, downloads that
 * building from the cadastre, converts it into meeting owners, then replaces Data.Vlastnici with
 * them and clears every question's answers. Prevod chooses the unit or whole-building path, and
 * Pridej numbers the owners. On any failure the meeting data stays untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Replaces the meeting's owners with a building's owners downloaded from the cadastre.
    /// </summary>
    partial class KatastrImportForm : Form
    {
        public KatastrImportForm()
        {
            InitializeComponent();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            int obec, castObce;
            // Both codes must parse as whole numbers after trimming, so empty text fails too. The
            // building number is passed on as trimmed text and is not checked here.
            if (!int.TryParse(tbObec.Text.Trim(), out obec) || !int.TryParse(tbCastObce.Text.Trim(), out castObce))
            {
                MessageBox.Show("Kód obce a kód části obce musí být čísla.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<Vlastnik> vlastnici;
            Cursor = Cursors.WaitCursor;
            try
            {
                var downloader = new Katastr.KatastrDownloader(obec, castObce, tbBudova.Text.Trim(), cbDleJednotek.Checked, cbSeskupit.Checked);
                if (VersionChecker.IsPro())
                {
                    // Only the pro version sets ProfiLimit, to the largest int; otherwise the
                    // downloader keeps its own value.
                    downloader.ProfiLimit = int.MaxValue;
                }
                // Conversion runs inside the try, so its exceptions are reported like download
                // errors, and the finally block resets the cursor either way.
                vlastnici = Prevod(downloader.Download());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Údaje z katastru se nepodařilo stáhnout: " + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // An empty result is refused before anything is replaced, so the meeting keeps its
            // current owners.
            if (vlastnici.Count == 0)
            {
                MessageBox.Show("V katastru nebyl u zadané budovy nalezen žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Data.Vlastnici.Clear();
            Data.Vlastnici.AddRange(vlastnici);
            // The removed owners' answers go with them, as the owner list's delete does.
            foreach (var otazka in Data.Otazky)
            {
                otazka.Odpovedi.Clear();
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// By units: one owner per unit (co-owners joined by "; ", the unit's share); when grouped,
        /// the units of the same owners summed into one. Otherwise the building's owners.
        /// </summary>
        private static List<Vlastnik> Prevod(Katastr.Budova budova)
        {
            var vysledek = new List<Vlastnik>();
            if (!budova.ProvedenoDleJednotek)
            {
                foreach (var v in budova.Vlastnici)
                {
                    Pridej(vysledek, v.Oznaceni, new Zlomek(v.PodilCitatel, v.PodilJmenovatel));
                }
                return vysledek;
            }
            foreach (var jednotka in budova.Jednotky)
            {
                string jmeno = string.Join("; ", jednotka.Vlastnici.Select(v => v.Oznaceni));
                var podil = new Zlomek(jednotka.PodilCitatel, jednotka.PodilJmenovatel);
                // Grouping matches only the exact joined name. Units of "X; Y" at 1/10 and 2/10
                // become one owner with Podil 1/10 + 2/10, but a unit listed as "Y; X" stays
                // separate.
                var stejny = budova.SeskupitJednotky ? vysledek.Find(v => v.Jmeno == jmeno) : null;
                if (stejny != null)
                {
                    stejny.Podil = stejny.Podil + podil;
                }
                else
                {
                    Pridej(vysledek, jmeno, podil);
                }
            }
            return vysledek;
        }

        private static void Pridej(List<Vlastnik> vlastnici, string jmeno, Zlomek podil)
        {
            // Cislo runs 1, 2, 3… in the order owners are added, and a unit merged into an earlier
            // owner gets no number.
            vlastnici.Add(new Vlastnik { Cislo = vlastnici.Count + 1, Jmeno = jmeno, Podil = podil });
        }
    }
}
