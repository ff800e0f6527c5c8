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
            Ui.Klik(form, handler);
            var obsah = Ui.Pole<ToolStripContainer>(form, "toolStripContainer").ContentPanel.Controls;
            return Assert.IsType<T>(Assert.Single(obsah));
        }

        static string Status(MainForm form)
        {
            return Ui.Pole<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text;
        }

        /// <summary>
        /// Types into a grid cell as a user does: start editing, enter the text (or pick the combo
        /// item), leave the cell. Returns whether the grid accepted it.
        /// </summary>
        static bool Zadej(DataGridView grid, int radek, string sloupec, string text)
        {
            grid.CurrentCell = grid.Rows[radek].Cells[sloupec];
            grid.BeginEdit(true);
            if (grid.EditingControl is ComboBox combo)
                combo.SelectedItem = text;
            else
                grid.EditingControl.Text = text;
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
                Ui.Stiskni(panel, "Přidat");
                Assert.True(Zadej(grid, grid.Rows.Count - 1, "Jmeno", v.jmeno));
                Assert.True(Zadej(grid, grid.Rows.Count - 1, "Podil", v.podil));
            }
            return panel;
        }

        static void ZadejOtazku(MainForm form, string text, string typ)
        {
            var panel = Panel<OtazkyPanel>(form, "otázkyToolStripMenuItem_Click");
            var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
            Ui.Stiskni(panel, "Přidat");
            Assert.True(Zadej(grid, grid.Rows.Count - 1, "TextOtazky", text));
            Assert.True(Zadej(grid, grid.Rows.Count - 1, "Typ", typ));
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
                Ui.Najdi<TextBox>(panel, "tbNazevSvj").Text = "SVJ Dlouhá 12";
                Ui.Najdi<TextBox>(panel, "tbDatum").Text = "15. 3. 2025";
                Assert.Equal("SVJ Dlouhá 12", Data.NazevSvj);
                Assert.Equal("15. 3. 2025", Data.Datum);
                Assert.InRange(Data.RandomCode, 1, 9999);
                Assert.Equal(Data.RandomCode.ToString("0000"), Ui.Najdi<Label>(panel, "lbKod").Text);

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
                Assert.Equal("Počet vlastníků: 2, součet podílů: 1/2", Status(form));
                var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
                Assert.True(Zadej(grid, 1, "Jmeno", "Svoboda"));
                Assert.True(Zadej(grid, 1, "Podil", "1/4"));

                Assert.Equal(new[] { "Novák", "Svoboda" }, Data.Vlastnici.Select(v => v.Jmeno));
                Assert.True(Data.Vlastnici[0].Podil == new Zlomek(1, 2));
                Assert.True(Data.Vlastnici[1].Podil == new Zlomek(1, 4));
                Assert.Equal(new[] { 1, 2 }, Data.Vlastnici.Select(v => v.Cislo));
                Assert.Equal("Počet vlastníků: 2, součet podílů: 3/4", Status(form));

                // Not a number, and a zero denominator (it would zero the sum): a message, old share kept.
                foreach (var spatny in new[] { "abc", "1/0" })
                {
                    var texty = Ui.Spust(() => Zadej(grid, 1, "Podil", spatny), Ui.Odpoved(DialogResult.OK));
                    Assert.Contains("\"" + spatny + "\" není platný", Assert.Single(texty));
                    grid.CancelEdit();
                    Assert.True(Data.Vlastnici[1].Podil == new Zlomek(1, 4));
                }

                // Deleting an owner also drops its answers, which would otherwise be saved under its number.
                var otazka = Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Pritomnych);
                otazka.Odpovedi[Data.Vlastnici[1]] = Odpoved.Pro;
                Data.dirty = false;
                grid.CurrentCell = grid.Rows[1].Cells["Jmeno"];
                Ui.Stiskni(panel, "Smazat");
                Assert.Equal("Novák", Assert.Single(Data.Vlastnici).Jmeno);
                Assert.Empty(otazka.Odpovedi);
                Assert.True(Data.dirty);
                Assert.Equal("Počet vlastníků: 1, součet podílů: 1/2", Status(form));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void OtazkaSePridaSTextemAPravidlem()
        {
            var form = Ui.HlavniOkno();
            try
            {
                ZadejOtazku(form, "Oprava střechy", ">=75% všech");
                var otazka = Assert.Single(Data.Otazky);
                Assert.Equal("Oprava střechy", otazka.Text);
                Assert.Equal(TypOtazky.Potreba75Vsech, otazka.Typ);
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
                Ui.Vlastnici((1, "A", "1/2", false), (2, "B", "1/4", false), (3, "C", "1/4", false));
                Zaskrtni(form, 1, 2);
                Assert.Equal(new[] { false, true, true }, Data.Vlastnici.Select(v => v.Ucast));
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
                ZadejVlastniky(form, ("A", "1/2"), ("B", "1/4"), ("C", "1/4"));
                ZadejOtazku(form, "Rozpočet", ">=75% všech");
                ZadejOtazku(form, "Stanovy", "100% všech");
                Zaskrtni(form, 0, 1, 2);

                var panel = Panel<HlasyPanel>(form, "hlasyToolStripMenuItem_Click");
                var grid = Ui.Najdi<DataGridView>(panel, "dataGridView1");
                var cbOtazka = Ui.Najdi<ComboBox>(panel, "cbOtazka");
                foreach (var otazka in Data.Otazky)
                {
                    cbOtazka.SelectedItem = otazka;
                    // A and B vote Pro (F1), C Proti (F2).
                    foreach (var (radek, klavesa) in new[] { (0, Keys.F1), (1, Keys.F1), (2, Keys.F2) })
                    {
                        // The keys read the first displayed row; Mono leaves it null until set
                        // (.NET reports the top row of an unscrolled grid).
                        grid.FirstDisplayedCell = grid.Rows[0].Cells[0];
                        grid.CurrentCell = grid.Rows[radek].Cells[0];
                        Ui.Volej(panel, "dataGridView1_KeyDown", grid, new KeyEventArgs(klavesa));
                    }
                    Assert.Equal(string.Format("{0:0.0}%", 75m), Ui.Najdi<Label>(panel, "lbProZeVsech").Text);
                    Assert.Equal(string.Format("{0:0.0}%", 25m), Ui.Najdi<Label>(panel, "lbProtiZeVsech").Text);
                    Assert.Equal(otazka.Typ == TypOtazky.Potreba75Vsech ? "Schváleno" : "Neschváleno", Ui.Najdi<Label>(panel, "lbVysledek").Text);
                }
                Assert.Equal(Odpoved.Proti, Data.Otazky[1].Odpovedi[Data.Vlastnici[2]]);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }
    }
}
