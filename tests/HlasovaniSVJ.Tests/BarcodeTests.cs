/*
 * Tests barcode input in UcastBarcodePanel, HlasovaniBarcodePanel and HlasyPanel by driving the
 * real main window. Owners and questions are set up through the Ui helpers, a menu handler opens a
 * panel, and each code is typed into the panel's box and followed by Enter, as a keyboard reader
 * would send it. Each test then checks the result label, the owners marked present or the recorded
 * answers, and Data.dirty. The last two tests call BarCode's check-digit test and its
 * Czech-keyboard mapping directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using Xunit;

namespace HlasovaniSVJ.Tests
{
    public class BarcodeTests
    {
        // Codes with check digit as the cards print them: 003 → 0031, 012 → 0123, 007 → 0079,
        // 001 → 0017, 020 → 0208.
        static MainForm Okno(string handler)
        {
            var form = Ui.HlavniOkno();
            // The five shares 1/5, 1/5, 1/10, 3/10 and 1/5 add up to 1, so any group of them reads
            // directly as a percentage of all shares.
            Ui.Vlastnici((1, "Novák", "1/5", false), (3, "Dvořáková", "1/5", false), (7, "Černý", "1/10", false),
                (12, "Svobodová", "3/10", false), (20, "Veselý", "1/5", false));
            Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Pritomnych);
            Ui.Otazka("Okna", TypOtazky.PotrebaViceNez50Pritomnych);
            Ui.Klik(form, handler);
            return form;
        }

        /// <summary>
        /// Types a code and Enter into the box, as a keyboard reader does.
        /// </summary>
        static string Nacti(Control panel, string pole, string kod, bool kontrolniCislice = true)
        {
            Ui.Najdi<CheckBox>(panel, "cbKontrolniCislice").Checked = kontrolniCislice;
            var tb = Ui.Najdi<TextBox>(panel, pole);
            tb.Text = kod;
            var e = new KeyEventArgs(Keys.Return);
            Ui.Volej(panel, pole + "_KeyDown", tb, e);
            // The handler must swallow the Enter key and empty the box, ready for the next code.
            Assert.True(e.SuppressKeyPress);
            Assert.Equal("", tb.Text);
            return Ui.Najdi<Label>(panel, "lbResult").Text;
        }

        static Vlastnik V(int cislo) => Data.Vlastnici.Single(v => v.Cislo == cislo);

        [Fact]
        public void UcastCtenimKoduZapisePritomneAOdmitneChybneKody()
        {
            var form = Okno("účastToolStripMenuItem1_Click");
            try
            {
                var panel = Ui.Panel<UcastBarcodePanel>(form);
                Assert.Equal("[0031] Dvořáková", Nacti(panel, "tbKod", "0031"));
                // A Czech-keyboard reader types "é+ěš" for "0123".
                Assert.Equal("[0123] Svobodová", Nacti(panel, "tbKod", "é+ěš"));
                // 0209 fails: weighting the digits 1, 3, 1, 3 from the right gives 9 + 0 + 2 + 0 =
                // 11, not a multiple of 10.
                Assert.Equal("Chybná kontrolní číslice", Nacti(panel, "tbKod", "0209"));
                // 0550 passes the check (0 + 15 + 5 + 0 = 20); dropping the check digit leaves
                // owner 55, who does not exist.
                Assert.Equal("[0550] Vlastník 55 nenalezen", Nacti(panel, "tbKod", "0550"));
                Assert.Equal("[0017x] Neplatný tvar", Nacti(panel, "tbKod", "0017x", false));

                // Only the two codes that resolved to owners mark attendance.
                Assert.Equal(new[] { 3, 12 }, Data.Vlastnici.Where(v => v.Ucast).Select(v => v.Cislo));
                // Present shares are 1/5 + 3/10 = 1/2, shown as 50.0% in the current culture's
                // number format.
                Assert.StartsWith(string.Format("Přítomno: {0:0.0}% (1/2)", 50m), Ui.Najdi<Label>(panel, "lbPritomno").Text);
                Assert.Contains("2 z 5", Ui.Najdi<Label>(panel, "lbPocet").Text);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void HlasovaniCtenimKoduZapiseOdpovedAUkazeSouhrn()
        {
            var form = Okno("hlasováníToolStripMenuItem_Click");
            try
            {
                var panel = Ui.Panel<HlasovaniBarcodePanel>(form);
                var okna = Data.Otazky[1];
                Ui.Najdi<ComboBox>(panel, "cbOtazka").SelectedItem = okna;
                Ui.Najdi<RadioButton>(panel, "rbProti").Checked = true;
                // Cleared so that the assert below proves the readings set it.
                Data.dirty = false;
                Nacti(panel, "tbKod", "0031");
                // With the check off, the text is taken as the owner number itself: 7 means owner
                // 7.
                Assert.Equal("[7] Černý – Proti", Nacti(panel, "tbKod", "7", false));
                Assert.Equal("Chybná kontrolní číslice", Nacti(panel, "tbKod", "0018"));

                Assert.Equal(Odpoved.Proti, okna.Odpovedi[V(3)]);
                Assert.Equal(Odpoved.Proti, okna.Odpovedi[V(7)]);
                // Only owners 3 and 7 answered; the rejected 0018 (8 + 3 = 11) added nothing.
                Assert.Equal(2, okna.Odpovedi.Count);
                Assert.True(Data.dirty);
                Assert.Empty(Data.Otazky[0].Odpovedi);
                var souhrn = Ui.Najdi<Label>(panel, "lbSouhrn");
                // Proti is 1/5 + 1/10 = 3/10 of all shares, too little to pass.
                Assert.Contains(string.Format("Proti: {0:0.0}%", 30m), souhrn.Text);
                Assert.Equal("Neschváleno", Ui.Najdi<Label>(panel, "lbVysledek").Text);

                Ui.Najdi<RadioButton>(panel, "rbPro").Checked = true;
                foreach (var kod in new[] { "0017", "0123", "0208" })
                    Nacti(panel, "tbKod", kod);
                // 0017, 0123 and 0208 add owners 1, 12 and 20: 1/5 + 3/10 + 1/5 = 7/10 for, enough
                // to pass.
                Assert.Contains(string.Format("Pro: {0:0.0}%", 70m), souhrn.Text);
                Assert.Equal("Schváleno", Ui.Najdi<Label>(panel, "lbVysledek").Text);

                Ui.Najdi<ComboBox>(panel, "cbOtazka").SelectedIndex = 0;
                // The summary follows the chosen question, and Rozpočet has no answers yet.
                Assert.Contains(string.Format("Proti: {0:0.0}%", 0m), souhrn.Text);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void CteckaNaPortuKteryNejdeOtevritOhlasiChybuAPanelZustanePouzitelny()
        {
            var form = Ui.HlavniOkno();
            Settings.Port = "/neexistujici/port";
            try
            {
                Ui.Vlastnici((3, "Dvořáková", "1", false));
                // "A": SerialBarCodeReader's debug message before the port opens.
                var texty = Ui.Spust(() => Ui.Klik(form, "účastToolStripMenuItem1_Click"),
                    Ui.Odpoved(DialogResult.OK), Ui.Odpoved(DialogResult.OK));
                // The error message names the port that failed to open.
                Assert.Contains("/neexistujici/port se nepodařilo připojit", texty[1]);
                Nacti(Ui.Panel<UcastBarcodePanel>(form), "tbKod", "0031");
                Assert.True(V(3).Ucast);
            }
            finally
            {
                Settings.Port = null;
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void HlasyRychleZadavaniCteKodPresBarCode()
        {
            var form = Okno("hlasyToolStripMenuItem_Click");
            try
            {
                var panel = Ui.Panel<HlasyPanel>(form);
                Ui.Najdi<RadioButton>(panel, "rbProti").Checked = true;
                Data.dirty = false;
                Assert.Equal("[0123] Svobodová", Nacti(panel, "tbFastInput", "é+ěš"));
                Assert.Equal("Chybná kontrolní číslice", Nacti(panel, "tbFastInput", "0124"));
                Assert.Equal(Odpoved.Proti, Data.Otazky[0].Odpovedi[V(12)]);
                // Only the one valid code recorded an answer; 0124 was rejected.
                Assert.Single(Data.Otazky[0].Odpovedi.Values, Odpoved.Proti);
                Assert.True(Data.dirty);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Theory]
        [InlineData("0031", true)]
        [InlineData("0123", true)]
        [InlineData("0550", true)]   // check digit 0
        [InlineData("123", true)]    // 12, no leading 0
        [InlineData("0124", false)]
        [InlineData("0", false)]
        [InlineData("0x31", false)]
        public void KontrolniCisliceVahy3a1Zprava(string kod, bool platny)
        {
            // Weighting the digits 1, 3, 1, 3 from the right, valid codes sum to a multiple of 10:
            // 0031 gives 1 + 9 = 10, while 0124 gives 4 + 6 + 1 = 11. With checking off, every
            // listed code passes, even malformed ones.
            Assert.Equal(platny, BarCode.CheckCheckSum(kod, true));
            Assert.True(BarCode.CheckCheckSum(kod, false));
        }

        [Fact]
        public void ReplaceVraciCisliceZCeskeKlavesnice()
        {
            // The keys + ě š č ř ž ý á í é map to 1 through 0; the leading space and the trailing
            // carriage return are dropped.
            Assert.Equal("1234567890", BarCode.Replace(" +ěščřžýáíé\r"));
        }
    }
}
