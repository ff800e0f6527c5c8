/*
 * Tests starting the main window, saving and reopening a meeting, and starting a new one. The
 * Schuze helper fills the static Data with one known meeting. Private members such as fileName,
 * Save and OpenFile are reached through Ui. Dialogs, such as the save question, are answered in
 * order through Ui.Spust.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using Xunit;

namespace HlasovaniSVJ.Tests
{
    public class StartTests
    {
        /// <summary>
        /// A meeting with two owners, a question and answers.
        /// </summary>
        static void Schuze()
        {
            // Each of these values is checked again after the file is reopened.
            Data.NazevSvj = "SVJ Lipová 12";
            Data.Datum = "14. 12. 2026";
            Data.RandomCode = 42;
            var v = Ui.Vlastnici((1, "Novák", "3/5", true), (2, "Svobodová", "2/5", false));
            var o = Ui.Otazka("Oprava střechy", TypOtazky.Potreba75Vsech);
            o.Odpovedi[v[0]] = Odpoved.Pro;
            // Svobodová is not present, and her answer is stored explicitly as Nepritomen.
            o.Odpovedi[v[1]] = Odpoved.Nepritomen;
        }

        [Fact]
        public void OknoSeOtevreSNapovedouAVerziVTitulku()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // The window title joins the program name with the version.
                Assert.Equal("Hlasování SVJ " + VersionChecker.GetVersion(), form.Text);
                // A fresh window shows the help panel as its only content.
                Ui.Panel<NapovedaPanel>(form);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void UlozenaSchuzeSeOtevreZnovuCelaIJakoArgument()
        {
            // A random name in the temp folder, so parallel runs or old files cannot collide with
            // it.
            var soubor = Path.Combine(Path.GetTempPath(), "schuze-" + Path.GetRandomFileName() + ".hlas");
            var form = Ui.HlavniOkno();
            try
            {
                Schuze();
                Ui.NastavPole(form, "fileName", soubor);
                // Save writes to fileName without a dialog, returns true and clears the dirty
                // flag.
                Assert.True((bool)Ui.Volej(form, "Save"));
                Assert.False(Data.dirty);

                // Opened while the owner list has a cell in edit: the edit must not reach the new owners.
                Data.Vlastnici[0].Cislo = 7;
                Ui.Klik(form, "vlastníciToolStripMenuItem_Click");
                Ui.Najdi<DataGridView>(form, "dataGridView1").BeginEdit(true);
                Ui.Volej(form, "OpenFile", soubor);
                // Opening restores the saved number 1, and the grid's pending edit is not written
                // onto the loaded owners.
                Assert.Equal(1, Data.Vlastnici[0].Cislo);
            }
            finally
            {
                Ui.Zavri(form);
            }

            // The file is passed as a command-line argument, so the window loads it while
            // starting.
            form = Ui.HlavniOkno(soubor);
            try
            {
                Assert.Equal("SVJ Lipová 12", Data.NazevSvj);
                Assert.Equal("14. 12. 2026", Data.Datum);
                Assert.Equal(42, Data.RandomCode);
                Assert.Equal(new[] { "1 Novák 3/5 True", "2 Svobodová 2/5 False" },
                    Data.Vlastnici.Select(v => string.Format("{0} {1} {2} {3}", v.Cislo, v.Jmeno, v.PodilString, v.Ucast)));
                var o = Assert.Single(Data.Otazky);
                Assert.Equal("Oprava střechy", o.Text);
                Assert.Equal(TypOtazky.Potreba75Vsech, o.Typ);
                Assert.Equal(Odpoved.Pro, o.Odpovedi[Data.Vlastnici[0]]);
                Assert.Equal(Odpoved.Nepritomen, o.Odpovedi[Data.Vlastnici[1]]);
                // After loading, the window shows the meeting panel.
                Ui.Panel<OSchuziPanel>(form);
            }
            finally
            {
                Ui.Zavri(form);
                // Deleted only here, because the second window still needs the file.
                File.Delete(soubor);
            }
        }

        [Fact]
        public void DvaVlastniciSeStejnymCislemSeNeulozi()
        {
            var soubor = Path.Combine(Path.GetTempPath(), "schuze-" + Path.GetRandomFileName() + ".hlas");
            var form = Ui.HlavniOkno();
            try
            {
                Schuze();
                // Adds a third owner with number 2, the same number Svobodová has.
                Ui.Vlastnici((2, "Dvořák", "1/5", true));
                Ui.NastavPole(form, "fileName", soubor);
                // Starts as true, so a false value proves Save ran and refused.
                bool ulozeno = true;
                var texty = Ui.Spust(() => ulozeno = (bool)Ui.Volej(form, "Save"), Ui.Odpoved(DialogResult.OK));
                Assert.False(ulozeno);
                Assert.Contains("stejné číslo 2", texty[0]);
                Assert.False(File.Exists(soubor));
                // After refusing, the window switches to the owners panel.
                Ui.Panel<VlastniciPanel>(form);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void NovySeZeptaNaUlozeniAZrusenimNicNezmeni()
        {
            var form = Ui.HlavniOkno();
            try
            {
                Schuze();
                // Sets a file name so the window has a meeting to lose, and asks about saving
                // before starting a new one.
                Ui.NastavPole(form, "fileName", "schuze.hlas");
                // Cancel on the save question leaves the meeting untouched.
                Ui.Spust(() => Ui.Klik(form, "novýToolStripMenuItem_Click"), Ui.Odpoved(DialogResult.Cancel));
                Assert.Equal(2, Data.Vlastnici.Count);
                // No discards the meeting without saving: owners, name and file name are cleared.
                Ui.Spust(() => Ui.Klik(form, "novýToolStripMenuItem_Click"), Ui.Odpoved(DialogResult.No));
                Assert.Empty(Data.Vlastnici);
                Assert.Equal("", Data.NazevSvj);
                Assert.Null(Ui.Pole<string>(form, "fileName"));
                Ui.Panel<OSchuziPanel>(form);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }
    }
}
