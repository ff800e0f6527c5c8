/*
 * Tests the main window's report menu items and the printed protocol. Each test fills the static
 * Data with owners and questions through Ui, calls a MainForm handler by name, and reads the
 * report text from the prepared pages of the UCFastReport panel the window then shows. Ui.Spust
 * answers the dialogs a handler opens, in the order given. Radky turns that text into table rows
 * and Kolikrat into occurrence counts. The protocol test instead draws Tisk's pages onto bitmaps
 * and compares page counts and bytes. Every test resets Data and closes its window in finally,
 * because Data is shared between tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using SimpleUcto.UC;
using Xunit;

namespace HlasovaniSVJ.Tests
{
    /// <summary>
    /// The Sestavy reports, through MainForm's menu handlers, read from the prepared pages the
    /// handler shows; the printed protocol through the pages Tisk draws.
    /// </summary>
    public class ReportsTests
    {
        /// <summary>
        /// Fails the test unless the window shows exactly one panel and that panel is a
        /// UCFastReport.
        /// </summary>
        static string Text(MainForm form)
        {
            var sestava = Ui.Panel<UCFastReport>(form);
            // Reads the panel's private report field and joins its prepared pages with newlines,
            // so Radky can split the text into lines.
            return string.Join("\n", Ui.Pole<FastReport.Report>(sestava, "report").PreparedPages);
        }

        /// <summary>
        /// The table rows (lines that start with a number), spaces collapsed, signature lines left out.
        /// </summary>
        static string[] Radky(string text)
        {
            // A row must start with digits followed by a space; headings such as "1. Rozpočet"
            // have a dot after the number and are skipped.
            return text.Split('\n').Where(r => Regex.IsMatch(r, @"^\d+ ")).Select(r => Regex.Replace(r.Replace("_", ""), @"\s+", " ").Trim()).ToArray();
        }

        static int Kolikrat(string text, string co)
        {
            // The search string is escaped because the barcode markers contain "|", which a regex
            // would read as alternation.
            return Regex.Matches(text, Regex.Escape(co)).Count;
        }

        /// <summary>
        /// Builds a handler for the question-count dialog: it sets the requested count and closes
        /// the dialog with OK, so the report goes ahead with that count.
        /// </summary>
        static Action<Form> Otazek(int pocet)
        {
            return f =>
            {
                ((PocetOtazekForm)f).Pocet = pocet;
                // DialogResult is set after Pocet, because the form closes as soon as a result is
                // set.
                f.DialogResult = DialogResult.OK;
            };
        }

        [Fact]
        public void VysledkyUkazouUKazdeOtazkySouhrnVerdiktAJejiOdpovedi()
        {
            // HlavniOkno empties Data first, so only the owners and questions added below are in
            // the report.
            var form = Ui.HlavniOkno();
            try
            {
                Data.NazevSvj = "SVJ Lipová 7";
                Data.Datum = "1.2.2024";
                var v = Ui.Vlastnici((1, "Novák", "1/3", true), (2, "Dvořák", "1/3", true), (3, "Černá", "1/3", true));
                // Rozpočet gets 2 of 3 equal shares Pro with everyone present, which passes the
                // more-than-half-of-present rule.
                var a = Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Pritomnych);
                a.Odpovedi[v[0]] = Odpoved.Pro;
                a.Odpovedi[v[1]] = Odpoved.Pro;
                a.Odpovedi[v[2]] = Odpoved.Proti;
                // Střecha needs 100% of all owners, and Černá has no answer at all, so it cannot
                // pass.
                var b = Ui.Otazka("Střecha", TypOtazky.Potreba100Vsech);
                b.Odpovedi[v[0]] = Odpoved.ZdrzelSe;
                b.Odpovedi[v[1]] = Odpoved.Nepritomen;

                Ui.Klik(form, "sestavaVýsledkůHlasováníToolStripMenuItem_Click");
                var text = Text(form);
                Assert.Contains("SVJ Lipová 7", text);
                Assert.Contains("Schůze dne 1.2.2024", text);
                // Exactly two parts prove the second question's heading appears once; part 0 holds
                // the header and question 1, part 1 holds question 2.
                var casti = text.Split(new[] { "2. Střecha" }, StringSplitOptions.None);
                Assert.Equal(2, casti.Length);
                Assert.Contains("1. Rozpočet", casti[0]);
                Assert.Contains("Ze všech: pro 2/3, proti 1/3", casti[0]);
                Assert.Contains("Výsledek: schváleno", casti[0]);
                Assert.Equal(new[] { "1 Novák 1/3 Pro", "2 Dvořák 1/3 Pro", "3 Černá 1/3 Proti" }, Radky(casti[0]));
                Assert.Contains("Výsledek: neschváleno", casti[1]);
                // An owner with no recorded answer is printed as "?".
                Assert.Equal(new[] { "1 Novák 1/3 Zdržel se", "2 Dvořák 1/3 Nepřítomen", "3 Černá 1/3 ?" }, Radky(casti[1]));

                Ui.Klik(form, "seznamOtázekToolStripMenuItem_Click");
                // The question list pads its columns, so runs of spaces are collapsed before
                // matching the type text.
                Assert.Contains("2. Střecha 100% všech", Regex.Replace(Text(form), @" +", " "));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void PrezencniListinaDeliSpolecneVlastnikyJenPoYes()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // Co-owners share one entry and are separated by "; ". Cyril is not present, yet
                // he is still listed.
                Ui.Vlastnici((1, "Alena Malá; Bohumil Malý", "1/2", true), (2, "Cyril Velký", "1/2", false));
                var jedenRadek = new[] { "1 Alena Malá; Bohumil Malý 1/2", "2 Cyril Velký 1/2" };
                foreach (var handler in new[] { "prezenčníListinaToolStripMenuItem_Click", "prezenčníListinaRozšířenáToolStripMenuItem_Click" })
                {
                    // With Yes, the co-owners are split into two rows under the same number, and
                    // each row keeps the full 1/2 share.
                    Ui.Spust(() => Ui.Klik(form, handler), Ui.Odpoved(DialogResult.Yes));
                    Assert.Equal(new[] { "1 Alena Malá 1/2", "1 Bohumil Malý 1/2", "2 Cyril Velký 1/2" }, Radky(Text(form)));

                    Ui.Spust(() => Ui.Klik(form, handler), Ui.Odpoved(DialogResult.No));
                    Assert.Equal(jedenRadek, Radky(Text(form)));

                    // Cancel must leave the window showing the same report object as the No run
                    // before it.
                    var pred = Ui.Obsah(form)[0];
                    Ui.Spust(() => Ui.Klik(form, handler), Ui.Odpoved(DialogResult.Cancel));
                    Assert.Same(pred, Assert.Single(Ui.Obsah(form)));
                }
                // The last report still shown is the extended attendance list from the No run, and
                // it has the proxy column.
                Assert.Contains("Zmocněnec", Text(form));

                Ui.Klik(form, "seznamVlastníkůToolStripMenuItem_Click");
                // The owner list asks nothing and never splits co-owners.
                Assert.Equal(jedenRadek, Radky(Text(form)));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void KartyKartickyAListkyNesouKodVlastnikaSKontrolniCislici()
        {
            var form = Ui.HlavniOkno();
            // The barcode type is a static setting, so it is saved here and restored in finally
            // for the other tests.
            var typ = Settings.VlastnikBarCodeType;
            try
            {
                Ui.Vlastnici((12, "Novák", "1/2", true), (7, "Malá", "1/2", true));
                Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Pritomnych);
                Ui.Otazka("Střecha", TypOtazky.Potreba75Vsech);
                // 012 and 007 with the check digit the program's reader accepts.
                Assert.True(BarCode.CheckCheckSum("0123", true) && BarCode.CheckCheckSum("0079", true));
                // Each barcode type is checked with its own label next to the code in the report
                // text.
                foreach (var (druh, nazev) in new[] { (BarCodeType.Interleaved25, "2/5 Interleaved"), (BarCodeType.Code128C, "Code128") })
                {
                    Settings.VlastnikBarCodeType = druh;
                    Ui.Klik(form, "hlasovacíKartyToolStripMenuItem_Click");
                    var text = Text(form);
                    // Voting cards and small cards carry each owner's code once.
                    Assert.Equal(1, Kolikrat(text, "||0123|| " + nazev));
                    Assert.Equal(1, Kolikrat(text, "||0079|| " + nazev));

                    Ui.Klik(form, "hlasovacíKartičkyToolStripMenuItem_Click");
                    text = Text(form);
                    Assert.Equal(1, Kolikrat(text, "||0123|| " + nazev));
                    Assert.Equal(1, Kolikrat(text, "||0079|| " + nazev));

                    // A ballot per owner and question.
                    Ui.Klik(form, "hlasovacíLístkyToolStripMenuItem_Click");
                    // With two questions, each owner gets two ballots, so each code appears twice.
                    text = Text(form);
                    Assert.Equal(2, Kolikrat(text, "||0123|| " + nazev));
                    Assert.Equal(2, Kolikrat(text, "||0079|| " + nazev));
                    // The second question's heading appears once on each owner's ballot.
                    Assert.Equal(2, Kolikrat(text, "Otázka č. 2: Střecha"));
                }
            }
            finally
            {
                Settings.VlastnikBarCodeType = typ;
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void FormularAListkyMajiProVlastnikaPocetOtazekZDialoguOmezenyNa1Az1000()
        {
            var form = Ui.HlavniOkno();
            try
            {
                Ui.Vlastnici((1, "Novák", "1/2", true), (2, "Malá", "1/2", true));
                // The meeting code printed on the slips is taken from Data.RandomCode.
                Data.RandomCode = 427;

                // A requested count of 0 is raised to 1, so each of the 2 owners gets one row of
                // three boxes.
                Ui.Spust(() => Ui.Klik(form, "formulářProZápisVýsledkůHlasováníToolStripMenuItem_Click"), Otazek(0));
                Assert.Equal(2, Kolikrat(Text(form), "□      □      □"));

                Ui.Spust(() => Ui.Klik(form, "hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem_Click"), Otazek(3));
                var text = Text(form);
                // 2 owners × 3 questions give 6 slips, each with the meeting code.
                Assert.Equal(6, Kolikrat(text, "kód schůze 427"));
                // The trailing \r counts only headings that end their line, one per owner.
                Assert.Equal(2, Kolikrat(text, "Otázka č. 3\r"));
                // These are the codes of owners 1 and 2 with their check digit, each printed once
                // per question.
                Assert.Equal(3, Kolikrat(text, "||0017||"));
                Assert.Equal(3, Kolikrat(text, "||0024||"));

                // Three slips (Pro, Proti, Zdržel se) per owner and question.
                Ui.Spust(() => Ui.Klik(form, "hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem_Click"), Otazek(5000));
                text = Text(form);
                // 5000 is capped at 1000, so 2 owners × 1000 questions give 2000 PROTI slips.
                Assert.Equal(2000, Kolikrat(text, "PROTI"));
                // Three slips per owner and question: 3 × 2 × 1000 = 6000.
                Assert.Equal(6000, Kolikrat(text, ", kód 427"));
                // The last question appears on 3 slips for each of the 2 owners, which is 6.
                Assert.Equal(6, Kolikrat(text, "Otázka č. 1000,"));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void BezVlastnikuOtazekNeboPoctuSeSestavaNeukaze()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // Captures the panel shown at start; every refused report must leave this same
                // object in place.
                var pred = Ui.Obsah(form)[0];
                foreach (var handler in new[] { "prezenčníListinaToolStripMenuItem_Click", "prezenčníListinaRozšířenáToolStripMenuItem_Click",
                    "formulářProZápisVýsledkůHlasováníToolStripMenuItem_Click", "seznamVlastníkůToolStripMenuItem_Click", "hlasovacíKartyToolStripMenuItem_Click",
                    "sestavaVýsledkůHlasováníToolStripMenuItem_Click", "hlasovacíKartičkyToolStripMenuItem_Click",
                    "hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem_Click", "hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem_Click" })
                {
                    // With no owners, each of these handlers shows one message box, which OK
                    // closes, and opens no report.
                    var texty = Ui.Spust(() => Ui.Klik(form, handler), Ui.Odpoved(DialogResult.OK));
                    Assert.Contains("Není zadán žádný vlastník.", texty[0]);
                    Assert.Same(pred, Assert.Single(Ui.Obsah(form)));
                }

                Ui.Vlastnici((1, "Novák", "1", true));
                // With an owner but no questions, only these two reports depend on questions and
                // refuse.
                foreach (var handler in new[] { "seznamOtázekToolStripMenuItem_Click", "sestavaVýsledkůHlasováníToolStripMenuItem_Click" })
                {
                    var texty = Ui.Spust(() => Ui.Klik(form, handler), Ui.Odpoved(DialogResult.OK));
                    Assert.Contains("Není zadána žádná otázka.", texty[0]);
                    Assert.Same(pred, Assert.Single(Ui.Obsah(form)));
                }

                foreach (var handler in new[] { "formulářProZápisVýsledkůHlasováníToolStripMenuItem_Click",
                    "hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem_Click", "hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem_Click" })
                {
                    // Cancelling the question-count dialog must stop the report from being shown.
                    Ui.Spust(() => Ui.Klik(form, handler), Ui.Odpoved(DialogResult.Cancel));
                    Assert.DoesNotContain(Ui.Obsah(form).Cast<Control>(), c => c is UCFastReport);
                }
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        /// <summary>
        /// The pages of the document drawn by Tisk's own BeginPrint and PrintPage handlers on A4
        /// bitmaps, as PNG bytes. (Mono's print preview needs an installed printer, and libgdiplus
        /// does not draw text in layout boxes under millimetre units, so the table texts stay blank
        /// here; page count and repeatability are what can be read.)
        /// </summary>
        static List<byte[]> StrankyProtokolu(Tisk tisk)
        {
            // BeginPrint is run first so Tisk starts from its first page, as a real print job
            // would.
            var dokument = Ui.Pole<PrintDocument>(tisk, "printDoc");
            Ui.Volej(tisk, "printDoc_BeginPrint", dokument, new PrintEventArgs());
            var stranky = new List<byte[]>();
            PrintPageEventArgs e;
            do
            {
                // 794 × 1123 pixels is A4 at 96 dpi.
                using (var obrazek = new Bitmap(794, 1123))
                using (var g = Graphics.FromImage(obrazek))
                using (var png = new MemoryStream())
                {
                    g.Clear(Color.White);
                    // The margin box leaves 57 pixels on every side: 57 + 680 + 57 = 794 and 57 +
                    // 1009 + 57 = 1123.
                    e = new PrintPageEventArgs(g, new Rectangle(57, 57, 680, 1009), new Rectangle(0, 0, 794, 1123), null);
                    Ui.Volej(tisk, "printDoc_PrintPage", dokument, e);
                    obrazek.Save(png, ImageFormat.Png);
                    stranky.Add(png.ToArray());
                }
            }
            while (e.HasMorePages && stranky.Count < 10);
            return stranky;
        }

        [Fact]
        public void ProtokolPokracujeNaDalsiStranceAOpakovanyTiskJeStejny()
        {
            // No main window is opened, so Data is emptied directly and emptied again in finally.
            Ui.PrazdnaData();
            try
            {
                Ui.Vlastnici((1, "Novák", "1", true));
                Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Pritomnych);
                // One owner and one question fit on a single page.
                Assert.Single(StrankyProtokolu(new Tisk()));

                // Adds owners 2 to 60, making 60 rows, which overflow onto a second page.
                Ui.Vlastnici(Enumerable.Range(2, 59).Select(i => (i, "Vlastník " + i, "1", true)).ToArray());
                var tisk = new Tisk();
                var nahled = StrankyProtokolu(tisk);
                Assert.Equal(2, nahled.Count);
                // Preview and print run the same document: the second run starts again at the top.
                Assert.Equal(nahled, StrankyProtokolu(tisk));

                // A long question text that would start near the bottom goes whole to the next page.
                Ui.PrazdnaData();
                // 40 owners alone do not need a second page; the long question text is what pushes
                // the protocol onto page 2.
                Ui.Vlastnici(Enumerable.Range(1, 40).Select(i => (i, "Vlastník " + i, "1", true)).ToArray());
                Ui.Otazka(string.Join(" ", Enumerable.Repeat("Dlouhý text otázky, který se na jeden řádek nevejde.", 25)), TypOtazky.PotrebaViceNez50Pritomnych);
                Assert.Equal(2, StrankyProtokolu(new Tisk()).Count);
            }
            finally
            {
                Ui.PrazdnaData();
            }
        }
    }
}
