/*
 * Drives the main window's content panels the way a user does, by calling menu handlers and typing
 * into grid cells, then checks the static Data and the status bar text. The helpers build on each
 * other: Panel opens a panel through a handler, and Zadej edits one cell. ZadejVlastniky,
 * ZadejOtazku and Zaskrtni build owners, questions and attendance through the grids, so the whole
 * path from an edit to Data is covered. The remaining tests exercise Zlomek arithmetic, the
 * approval rules in GenSouhrn and Data.Load on the Schuze XML directly, without a window.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using HlasovaniSVJ.Core;
using Xunit;

namespace HlasovaniSVJ.Tests
{
    public class PanelsTests
    {
        /// <summary>
        /// Opens a panel through its MainForm menu handler and returns it from the content panel.
        /// </summary>
        static T Panel<T>(MainForm form, string handler) where T : Control
        {
            // The panel is read after the handler has put it into the content area.
            Ui.Klik(form, handler);
            return Ui.Panel<T>(form);
        }

        static string Status(MainForm form)
        {
            // The status text is read from the main window's private status label field.
            return Ui.Pole<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;
        }

        /// <summary>
        /// Types into a grid cell as a user does: start editing, enter the text (or pick the combo
        /// item), leave the cell. Returns whether the grid accepted it.
        /// </summary>
        static bool Zadej(DataGridView grid, int radek, string sloupec, string text)
        {
            // Setting CurrentCell first makes BeginEdit act on that cell; BeginEdit(true) selects
            // the existing text.
            grid.CurrentCell = grid.Rows[radek].Cells[sloupec];
            grid.BeginEdit(true);
            // A combo cell takes the value as an item, so text must match one of the column's
            // items, for example ">=75% všech".
            if (grid.EditingControl is ComboBox combo)
                combo.SelectedItem = text;
            else
                grid.EditingControl.Text = text;
            // EndEdit returns false when the value could not be committed, and the bad-share test
            // relies on that. DoEvents lets queued messages run before the caller checks anything.
            var ok = grid.EndEdit();
            Application.DoEvents();
            return ok;
        }

        /// <summary>
        /// Owners added with Přidat in the Vlastníci panel, then named and given their shares.
        /// </summary>
        static VlastniciPanel ZadejVlastniky(MainForm form, params (string jmeno, string podil)[] vlastnici)
        {
            var panel = Panel<VlastniciPanel>(form, "vlastníciToolStripMenuItem_Click");
            var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
            foreach (var v in vlastnici)
            {
                // Each Přidat appends a row, so the last row is the new owner, which is named
                // first and then given its share.
                Ui.Stiskni(panel, "Přidat");
                Assert.True(Zadej(grid, grid.Rows.Count - 1, "Jmeno", v.jmeno));
                Assert.True(Zadej(grid, grid.Rows.Count - 1, "Podil", v.podil));
            }
            return panel;
        }

        static OtazkyPanel ZadejOtazku(MainForm form, string text, string typ)
        {
            var panel = Panel<OtazkyPanel>(form, "otázkyToolStripMenuItem_Click");
            var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
            // The new question is likewise the last row; its text is set first, then its rule
            // through the combo column.
            Ui.Stiskni(panel, "Přidat");
            Assert.True(Zadej(grid, grid.Rows.Count - 1, "TextOtazky", text));
            Assert.True(Zadej(grid, grid.Rows.Count - 1, "Typ", typ));
            return panel;
        }

        /// <summary>
        /// Ticks attendance in the Účast panel as a click on the check box does.
        /// </summary>
        static void Zaskrtni(MainForm form, params int[] radky)
        {
            var panel = Panel<UcastPanel>(form, "účastToolStripMenuItem_Click");
            var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
            foreach (var r in radky)
            {
                grid.CurrentCell = grid.Rows[r].Cells["Ucast"];
                // Raising the grid's protected OnCellContentClick for the Ucast cell stands in for
                // a mouse click on the check box.
                Ui.Volej(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, r));
                Application.DoEvents();
            }
        }

        [Fact]
        public void OSchuziZapiseNazevDatumALosujeKodJenJednou()
        {
            var form = Ui.HlavniOkno();
            try
            {
                var panel = Panel<OSchuziPanel>(form, "oSchůziToolStripMenuItem_Click");
                // Typing into the boxes writes straight into Data, with no separate save step.
                Ui.Najdi<TextBox>(panel, "tbNazevSvj").Text = "SVJ Dlouhá 12";
                Ui.Najdi<TextBox>(panel, "tbDatum").Text = "15. 3. 2025";
                Assert.Equal("SVJ Dlouhá 12", Data.NazevSvj);
                Assert.Equal("15. 3. 2025", Data.Datum);
                // The first opening draws a code in 1..9999 and shows it padded to four digits.
                Assert.InRange(Data.RandomCode, 1, 9999);
                Assert.Equal(Data.RandomCode.ToString("0000"), Ui.Najdi<Label>(panel, "lbKod").Text);

                // With a code already set, reopening keeps it: 42 stays and is shown as 0042, and
                // the name typed earlier reappears.
                Data.RandomCode = 42;
                panel = Panel<OSchuziPanel>(form, "oSchůziToolStripMenuItem_Click");
                Assert.Equal(42, Data.RandomCode);
                Assert.Equal("0042", Ui.Najdi<Label>(panel, "lbKod").Text);
                Assert.Equal("SVJ Dlouhá 12", Ui.Najdi<TextBox>(panel, "tbNazevSvj").Text);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void VlastniciZMrizkyDojdouDoDatASpatnyPodilSeOdmitne()
        {
            var form = Ui.HlavniOkno();
            try
            {
                var panel = ZadejVlastniky(form, ("Novák", "1/2"));
                // A new owner has share 0, so the sum is not spoilt before its share is entered.
                Ui.Stiskni(panel, "Přidat");
                // The blank owner is counted but adds 0, so the count is 2 and the sum is still
                // 1/2.
                Assert.Equal("Počet vlastníků: 2, součet podílů: 1/2", Status(form));
                var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
                Assert.True(Zadej(grid, 1, "Jmeno", "Svoboda"));
                Assert.True(Zadej(grid, 1, "Podil", "1/4"));

                Assert.Equal(new[] { "Novák", "Svoboda" }, Data.Vlastnici.Select(v => v.Jmeno));
                // == compares Zlomek values after reduction, not references.
                Assert.True(Data.Vlastnici[0].Podil == new Zlomek(1, 2));
                Assert.True(Data.Vlastnici[1].Podil == new Zlomek(1, 4));
                // Owners are numbered 1 and 2 in the order they were added.
                Assert.Equal(new[] { 1, 2 }, Data.Vlastnici.Select(v => v.Cislo));
                // The status bar shows the sum 1/2 + 1/4 = 3/4.
                Assert.Equal("Počet vlastníků: 2, součet podílů: 3/4", Status(form));

                // Not a number, and a zero denominator (it would zero the sum): a message, old share kept.
                foreach (var spatny in new[] { "abc", "1/0" })
                {
                    // The edit runs so that the message box it raises can be answered OK; the
                    // message quotes the rejected text.
                    var texty = Ui.Spust(() => Zadej(grid, 1, "Podil", spatny), Ui.Odpoved(DialogResult.OK));
                    Assert.Contains("\"" + spatny + "\" není platný", Assert.Single(texty));
                    // EndEdit failed, so the cell is still in edit mode; CancelEdit drops the
                    // rejected text before the next value is tried.
                    grid.CancelEdit();
                    Assert.True(Data.Vlastnici[1].Podil == new Zlomek(1, 4));
                }

                // Deleting an owner also drops its answers, which would otherwise be saved under its number.
                var otazka = Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Pritomnych);
                // The answer is keyed by the owner object. dirty is reset so that the delete has
                // to set it again.
                otazka.Odpovedi[Data.Vlastnici[1]] = Odpoved.Pro;
                Data.dirty = false;
                // The current cell picks row 1, Svoboda, as the row that Smazat removes.
                grid.CurrentCell = grid.Rows[1].Cells["Jmeno"];
                Ui.Stiskni(panel, "Smazat");
                Assert.Equal("Novák", Assert.Single(Data.Vlastnici).Jmeno);
                Assert.Empty(otazka.Odpovedi);
                Assert.True(Data.dirty);
                // The status bar drops to one owner with sum 1/2.
                Assert.Equal("Počet vlastníků: 1, součet podílů: 1/2", Status(form));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void OtazkaSePridaSTextemAPravidlemASmaze()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // The rule is given as the combo item text, and it becomes
                // TypOtazky.Potreba75Vsech.
                var panel = ZadejOtazku(form, "Oprava střechy", ">=75% všech");
                var otazka = Assert.Single(Data.Otazky);
                Assert.Equal("Oprava střechy", otazka.Text);
                Assert.Equal(TypOtazky.Potreba75Vsech, otazka.Typ);

                Data.dirty = false;
                // Smazat removes the only question and marks the data dirty.
                Ui.Stiskni(panel, "Smazat");
                Assert.Empty(Data.Otazky);
                Assert.True(Data.dirty);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void UcastZaskrtnutimAPritomnyPodilVeStavu()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // Three absent owners are set up; rows 1 and 2 (B and C, 1/4 each) get ticked.
                Ui.Vlastnici((1, "A", "1/2", false), (2, "B", "1/4", false), (3, "C", "1/4", false));
                Zaskrtni(form, 1, 2);
                Assert.Equal(new[] { false, true, true }, Data.Vlastnici.Select(v => v.Ucast));
                // The present share is 1/4 + 1/4 = 1/2, shown as 50 with one decimal in the
                // current culture's number format.
                Assert.Equal(string.Format("Přítomno: {0:0.0} % (podíl 1/2)", 50m), Status(form));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void HlasyNadDatyZPaneluDajiSouctyAVysledekPodlePravidla()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // Owners A 1/2, B 1/4 and C 1/4, both questions and full attendance are all
                // entered through the grids, so the vote panel works on data built the way a user
                // builds it.
                ZadejVlastniky(form, ("A", "1/2"), ("B", "1/4"), ("C", "1/4"));
                ZadejOtazku(form, "Rozpočet", ">=75% všech");
                ZadejOtazku(form, "Stanovy", "100% všech");
                Zaskrtni(form, 0, 1, 2);

                var panel = Panel<HlasyPanel>(form, "hlasyToolStripMenuItem_Click");
                var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
                var cbOtazka = Ui.Najdi<ComboBox>(panel, "cbOtazka");
                // dirty is reset so that only the key presses below can set it.
                Data.dirty = false;
                foreach (var otazka in Data.Otazky)
                {
                    // Selecting a question in cbOtazka switches the grid to that question's
                    // answers.
                    cbOtazka.SelectedItem = otazka;
                    // A and B vote Pro (F1), C Proti (F2).
                    foreach (var (radek, klavesa) in new[] { (0, Keys.F1), (1, Keys.F1), (2, Keys.F2) })
                    {
                        grid.CurrentCell = grid.Rows[radek].Cells[0];
                        // The panel's KeyDown handler acts on the row in CurrentCell, so
                        // CurrentCell is moved to the row first and the grid is passed as sender.
                        Ui.Volej(panel, "dataGridView1_KeyDown", grid, new KeyEventArgs(klavesa));
                    }
                    // Pro is 1/2 + 1/4 = 75 % and Proti 25 %. That meets ">=75% všech" but not
                    // "100% všech", so only the first question is approved.
                    Assert.Equal(string.Format("{0:0.0}%", 75m), Ui.Najdi<Label>(panel, "lbProZeVsech").Text);
                    Assert.Equal(string.Format("{0:0.0}%", 25m), Ui.Najdi<Label>(panel, "lbProtiZeVsech").Text);
                    Assert.Equal(otazka.Typ == TypOtazky.Potreba75Vsech ? "Schváleno" : "Neschváleno", Ui.Najdi<Label>(panel, "lbVysledek").Text);
                }
                // The key presses stored real answers: C's answer on the second question is Proti,
                // and dirty is set.
                Assert.Equal(Odpoved.Proti, Data.Otazky[1].Odpovedi[Data.Vlastnici[2]]);
                Assert.True(Data.dirty);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void ZlomekKratiPocitaAPorovnava()
        {
            // Building a Zlomek from the string "6/8" reduces it to 3/4.
            Assert.Equal("3/4", new Zlomek("6/8").AsString);
            Assert.True(new Zlomek(2, 4) == new Zlomek(1, 2));
            // A zero denominator gives a value equal to 0 instead of throwing; dividing by 0
            // likewise gives 0.
            Assert.True(new Zlomek(5, 0) == 0);
            Assert.True(new Zlomek(1, 6) + new Zlomek(1, 4) == new Zlomek(5, 12));
            Assert.True(new Zlomek(3, 4) - new Zlomek(1, 4) == new Zlomek(1, 2));
            // Subtraction can go below zero: 2/12 - 3/12 = -1/12.
            Assert.True(new Zlomek(1, 6) - new Zlomek(1, 4) == new Zlomek(-1, 12));
            Assert.True(new Zlomek(2, 3) * new Zlomek(3, 4) == new Zlomek(1, 2));
            Assert.True(new Zlomek(1, 2) / new Zlomek(3, 4) == new Zlomek(2, 3));
            Assert.True(new Zlomek(1, 2) / 0 == 0);
            // Denominators above int.MaxValue: plain cross-multiplication would overflow long.
            Assert.True(new Zlomek(1, 3000000000) + new Zlomek(1, 6000000000) == new Zlomek(1, 2000000000));
            // The ordering operators compare values, so 1/2 and 2/4 are both >= and <= each other,
            // and 1/2 > 1/2 is false.
            Assert.True(new Zlomek(2, 3) > new Zlomek(1, 2) && new Zlomek(1, 3) < new Zlomek(1, 2));
            Assert.True(new Zlomek(1, 2) >= new Zlomek(2, 4) && new Zlomek(1, 2) <= new Zlomek(2, 4));
            Assert.False(new Zlomek(1, 2) > new Zlomek(1, 2));
            Assert.True(new Zlomek(1, 2) != new Zlomek(1, 3));
        }

        /// <summary>
        /// Owners A 1/2, B 1/4, C 1/4; answers given as ? P(ro) X (proti) Z(držel se) N(epřítomen).
        /// </summary>
        [Theory]
        [InlineData(nameof(TypOtazky.PotrebaViceNez50Pritomnych), "PXN", true)]
        [InlineData(nameof(TypOtazky.PotrebaViceNez50Pritomnych), "XPP", false)]
        [InlineData(nameof(TypOtazky.PotrebaViceNez50Vsech), "PPN", true)]
        [InlineData(nameof(TypOtazky.PotrebaViceNez50Vsech), "PXN", false)]
        [InlineData(nameof(TypOtazky.Potreba75Pritomnych), "PPX", true)]
        [InlineData(nameof(TypOtazky.Potreba75Pritomnych), "PXN", false)]
        [InlineData(nameof(TypOtazky.Potreba75Vsech), "PNP", true)]
        [InlineData(nameof(TypOtazky.Potreba75Vsech), "PZN", false)]
        [InlineData(nameof(TypOtazky.Potreba100Vsech), "PPP", true)]
        [InlineData(nameof(TypOtazky.Potreba100Vsech), "PPZ", false)]
        // Quorum: all present vote Pro, but the present share is only 1/2 (undetermined is not present).
        [InlineData(nameof(TypOtazky.PotrebaViceNez50Pritomnych), "?PP", false)]
        [InlineData(nameof(TypOtazky.PotrebaViceNez50Pritomnych), "NPP", false)]
        public void SouhrnSchvaliPodlePravidlaAKvora(string typ, string odpovedi, bool schvaleno)
        {
            Ui.PrazdnaData();
            // All three owners attend, so only the answers decide who counts as present.
            var vlastnici = Ui.Vlastnici((1, "A", "1/2", true), (2, "B", "1/4", true), (3, "C", "1/4", true));
            var otazka = Ui.Otazka("Otázka", (TypOtazky)Enum.Parse(typeof(TypOtazky), typ));
            for (int i = 0; i < 3; i++)
            {
                // "?" leaves the owner with no entry. Any other letter becomes the Odpoved whose
                // value is its index in "?PXZN": P=1, X=2, Z=3, N=4.
                if (odpovedi[i] != '?')
                    otazka.Odpovedi[vlastnici[i]] = (Odpoved)"?PXZN".IndexOf(odpovedi[i]);
            }
            // Worked case, PotrebaViceNez50Pritomnych with PXN: A is Pro 1/2, B is Proti 1/4 and C
            // is absent. Present is 3/4, and Pro makes up 2/3 of it, which is above 50 %, so the
            // question is approved. With XPP, Pro is exactly 1/2 of a present 1, which is not
            // above half, so it is not approved.
            Assert.Equal(schvaleno, otazka.GenSouhrn().Schvaleno);
        }

        /// <summary>
        /// One meeting with two owners, one question and one vote. kod-schuze is written as 0042
        /// and must read back as the number 42.
        /// </summary>
        const string Schuze = @"<hlasovani>
  <o-schuzi nazev-svj=""SVJ Test"" datum=""1. 2. 2025"" kod-schuze=""0042"" />
  <vlastnici>
    <vlastnik id=""v1"" jmeno=""A"" podil=""1/2"" ucast=""true"" />
    <vlastnik id=""v2"" jmeno=""B"" podil=""1/2"" ucast=""false"" />
  </vlastnici>
  <otazky>
    <otazka text=""Rozpočet"" typ=""Potreba75Vsech""><hlasy><hlas vlastnik=""v1"" odpoved=""Pro"" /></hlasy></otazka>
  </otazky>
</hlasovani>";

        [Theory]
        [InlineData(true, true, true)]
        [InlineData(false, true, false)]
        [InlineData(true, false, false)]
        public void LoadNacteJenZvoleneCasti(bool vlastnici, bool otazky, bool datum)
        {
            Ui.PrazdnaData();
            // A prior owner and date are set so the test can see whether Load replaces them or
            // clears them.
            Ui.Vlastnici((9, "Starý", "1", true));
            Data.Datum = "staré";
            // The three flags choose which parts are loaded: owners, questions and the date.
            using (var reader = XmlReader.Create(new StringReader(Schuze)))
                Data.Load(reader, vlastnici, otazky, datum);

            // The name and the code are loaded in every case. A date that is not chosen becomes
            // empty rather than keeping "staré", and owners that are not chosen are cleared rather
            // than kept.
            Assert.Equal("SVJ Test", Data.NazevSvj);
            Assert.Equal(42, Data.RandomCode);
            Assert.Equal(datum ? "1. 2. 2025" : "", Data.Datum);
            Assert.Equal(vlastnici ? new[] { "A", "B" } : new string[0], Data.Vlastnici.Select(v => v.Jmeno));
            Assert.Equal(otazky ? 1 : 0, Data.Otazky.Count);
            if (otazky)
            {
                Assert.Equal(TypOtazky.Potreba75Vsech, Data.Otazky[0].Typ);
                // Answers find their owners only when the owners were loaded too.
                Assert.Equal(vlastnici ? new[] { Odpoved.Pro } : new Odpoved[0], Data.Otazky[0].Odpovedi.Values.ToArray());
            }
            // After a load the data is not marked dirty.
            Assert.False(Data.dirty);
        }
    }
}
