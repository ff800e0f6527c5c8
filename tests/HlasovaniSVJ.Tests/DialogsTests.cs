/*
 * Exercises the main window's dialogs by calling its menu handlers and answering each modal window
 * with an Action<Form>. The areas covered are: creating a meeting from a template, the settings,
 * clearing votes and attendance, the licence key in the about box, and the attendance panel
 * limited to the pro version. Each test opens a main window and closes it in finally. Tests that
 * change persisted state (settings, the licence key, a temp file) also restore it there, because
 * Settings and VersionChecker are static and outlive a single test.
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
    public class DialogsTests
    {
        /// <summary>
        /// Answers Mono's OpenFileDialog (a modal form): types the path into its file name box and
        /// presses Open.
        /// </summary>
        static Action<Form> Soubor(string cesta)
        {
            return f =>
            {
                // GetType() == typeof(ComboBox) rules out subclasses, and the DropDown style rules
                // out read-only lists, leaving the editable file name box.
                Ui.Vsechny<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = cesta;
                Ui.Stiskni(f, "Open");
            };
        }

        /// <summary>
        /// Answers the template dialog: the two check boxes choose whether owners and questions are
        /// copied over, then OK closes it.
        /// </summary>
        static Action<Form> Vzor(bool vlastnici, bool otazky)
        {
            return f =>
            {
                Ui.Najdi<CheckBox>(f, "cbVlastnici").Checked = vlastnici;
                Ui.Najdi<CheckBox>(f, "cbOtazky").Checked = otazky;
                f.DialogResult = DialogResult.OK;
            };
        }

        [Fact]
        public void NovyPodleVzoruPrevezmeJenZvolene()
        {
            // The template lives in a temp file, which finally deletes.
            var cesta = Path.GetTempFileName();
            var form = Ui.HlavniOkno();
            try
            {
                Ui.Vlastnici((1, "Novák", "1/2", true), (2, "Svoboda", "1/2", false));
                Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Vsech);
                using (var w = new XmlTextWriter(cesta, null))
                {
                    // The using block closes the writer, so the file is complete before the
                    // handler reads it.
                    Data.Save(w);
                }
                // dirty is cleared so that no unsaved-changes question comes before the file
                // dialog; the handlers below expect the file dialog first.
                Data.dirty = false;

                // With owners only, both owners come back by name and the question list stays
                // empty.
                Ui.Spust(() => Ui.Klik(form, "novýPodleVzoruToolStripMenuItem_Click"), Soubor(cesta), Vzor(true, false));
                Assert.Equal(new[] { "Novák", "Svoboda" }, Data.Vlastnici.Select(v => v.Jmeno));
                Assert.Empty(Data.Otazky);
                // A meeting made from a template is new: Uložit must not write over the template.
                Assert.Null(Ui.Pole<string>(form, "fileName"));

                // With questions only, the owners loaded in the previous step are cleared, so the
                // chosen parts replace the data instead of merging into it.
                Ui.Spust(() => Ui.Klik(form, "novýPodleVzoruToolStripMenuItem_Click"), Soubor(cesta), Vzor(false, true));
                Assert.Empty(Data.Vlastnici);
                Assert.Equal("Rozpočet", Assert.Single(Data.Otazky).Text);

                // Storno in the template dialog: no change.
                Ui.Spust(() => Ui.Klik(form, "novýPodleVzoruToolStripMenuItem_Click"), Soubor(cesta), Ui.Odpoved(DialogResult.Cancel));
                // After the Cancel, the state from the previous step remains: no owners and one
                // question.
                Assert.Empty(Data.Vlastnici);
                Assert.Single(Data.Otazky);
            }
            finally
            {
                Ui.Zavri(form);
                File.Delete(cesta);
            }
        }

        [Fact]
        public void NastaveniSeUloziPriZavreniANactePriStartu()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // Starting from false lets the Cancel check tell whether the ticked box was
                // applied.
                Settings.TouchMode = false;
                // Storno sets nothing.
                Ui.Spust(() => Ui.Klik(form, "miNastavení_Click"), f =>
                {
                    Ui.Najdi<CheckBox>(f, "cbDotykovyRezim").Checked = true;
                    f.DialogResult = DialogResult.Cancel;
                });
                Assert.False(Settings.TouchMode);

                Ui.Spust(() => Ui.Klik(form, "miNastavení_Click"), f =>
                {
                    // Index 1 of cbTypKodu corresponds to Code128C, as the check after the reload
                    // shows.
                    Ui.Najdi<ComboBox>(f, "cbTypKodu").SelectedIndex = 1;
                    Ui.Najdi<CheckBox>(f, "cbDotykovyRezim").Checked = true;
                    Ui.Najdi<ComboBox>(f, "cbPort").Text = "/dev/ttyS7";
                    f.DialogResult = DialogResult.OK;
                });
                // Closing the main window saves the settings. The static values are then reset by
                // hand, so the values seen after the new window opens can only have been loaded
                // from storage.
                Ui.Zavri(form);

                Settings.VlastnikBarCodeType = BarCodeType.Interleaved25;
                Settings.TouchMode = false;
                Settings.Port = null;
                form = Ui.HlavniOkno();
                Assert.Equal(BarCodeType.Code128C, Settings.VlastnikBarCodeType);
                Assert.True(Settings.TouchMode);
                Assert.Equal("/dev/ttyS7", Settings.Port);

                // A blank port means no reader.
                Ui.Spust(() => Ui.Klik(form, "miNastavení_Click"), f =>
                {
                    // A port consisting of a single space is treated as blank and stored as null.
                    Ui.Najdi<ComboBox>(f, "cbPort").Text = " ";
                    f.DialogResult = DialogResult.OK;
                });
                Assert.Null(Settings.Port);
            }
            finally
            {
                Ui.Zavri(form);
                // The defaults are written back and saved so that the stored settings do not carry
                // over into later runs.
                Settings.VlastnikBarCodeType = BarCodeType.Interleaved25;
                Settings.TouchMode = false;
                Settings.Port = null;
                Settings.Save();
            }
        }

        [Fact]
        public void VynulovaniHlasuJenVybranychOtazekAUcastiJenPoAno()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // Both owners vote Proti on both questions. Owner 1 attends and owner 2 does not.
                var v = Ui.Vlastnici((1, "Novák", "1/2", true), (2, "Svoboda", "1/2", false));
                var o1 = Ui.Otazka("Rozpočet", TypOtazky.PotrebaViceNez50Vsech);
                var o2 = Ui.Otazka("Výbor", TypOtazky.PotrebaViceNez50Vsech);
                foreach (var o in new[] { o1, o2 })
                {
                    o.Odpovedi[v[0]] = Odpoved.Proti;
                    o.Odpovedi[v[1]] = Odpoved.Proti;
                }
                Data.dirty = false;

                Ui.Spust(() => Ui.Klik(form, "zrušeníHlasůToolStripMenuItem_Click"), f =>
                {
                    // Only item 1, the second question, is ticked.
                    Ui.Najdi<CheckedListBox>(f, "clbOtazky").SetItemChecked(1, true);
                    f.DialogResult = DialogResult.OK;
                });
                // The unticked question keeps its Proti answers. In the ticked question the
                // attending owner 1 is reset to Pro and the absent owner 2 to ZdrzelSe, and the
                // data becomes dirty.
                Assert.Equal(new[] { Odpoved.Proti, Odpoved.Proti }, v.Select(x => o1.Odpovedi[x]).ToArray());
                Assert.Equal(new[] { Odpoved.Pro, Odpoved.ZdrzelSe }, v.Select(x => o2.Odpovedi[x]).ToArray());
                Assert.True(Data.dirty);

                // No keeps attendance as it is; Yes clears it.
                Ui.Spust(() => Ui.Klik(form, "vynulováníÚčastiToolStripMenuItem_Click"), Ui.Odpoved(DialogResult.No));
                Assert.True(v[0].Ucast);
                Ui.Spust(() => Ui.Klik(form, "vynulováníÚčastiToolStripMenuItem_Click"), Ui.Odpoved(DialogResult.Yes));
                Assert.False(v[0].Ucast);
            }
            finally
            {
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void KlicZOProgramuSeUloziASluzbaHoOdmitne()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // The label texts are copied inside the handler, because the dialog is closed once
                // the call returns.
                string odpoved = null, licence = null;
                Ui.Spust(() => Ui.Klik(form, "oProgramuToolStripMenuItem_Click"), f =>
                {
                    Ui.Najdi<TextBox>(f, "tbKlic").Text = "ABCD-1234";
                    Ui.Stiskni(f, "Uložit a ověřit");
                    odpoved = Ui.Najdi<Label>(f, "lbOdpoved").Text;
                    licence = Ui.Najdi<Label>(f, "lbLicence").Text;
                    f.DialogResult = DialogResult.Cancel;
                });
                // The key is stored even though the service does not accept it: LoadRegKey returns
                // it, IsPro stays false and the licence label shows the unregistered text.
                Assert.Equal("ABCD-1234", VersionChecker.LoadRegKey());
                Assert.False(VersionChecker.IsPro());
                Assert.Equal("Neregistrovaná verze", licence);
                // The response label must equal a fresh Check() result and must not be empty.
                Assert.Equal(VersionChecker.Check(), odpoved);
                Assert.NotEqual("", odpoved);
            }
            finally
            {
                Ui.Zavri(form);
                // The key is cleared so that later tests run without it.
                VersionChecker.SaveRegKey("");
            }
        }

        [Fact]
        public void ProFunkceVolnaDo20VlastnikuNad20Odmitnuta()
        {
            var form = Ui.HlavniOkno();
            try
            {
                // obsah is the content panel's control collection; each check expects it to hold a
                // single control, the current panel.
                var obsah = Ui.Pole<ToolStripContainer>(form, "toolStripContainer").ContentPanel.Controls;
                // Twenty owners at 1/21 each is the largest count for which the feature stays
                // free.
                Ui.Vlastnici(Enumerable.Range(1, 20).Select(i => (i, "V" + i, "1/21", false)).ToArray());
                // At 20 owners no window appears, and the barcode attendance panel becomes the
                // content.
                Assert.Empty(Ui.Spust(() => Ui.Klik(form, "účastToolStripMenuItem1_Click")));
                Assert.IsType<UcastBarcodePanel>(Assert.Single(obsah));

                // Another panel is shown first, so the final check can see that the barcode panel
                // was not opened again.
                Ui.Klik(form, "oSchůziToolStripMenuItem_Click");
                Ui.Vlastnici((21, "V21", "1/21", false));
                // The 21st owner crosses the limit. A single message mentioning the pro version
                // appears, and the content is not the barcode panel.
                var texty = Ui.Spust(() => Ui.Klik(form, "účastToolStripMenuItem1_Click"), Ui.Odpoved(DialogResult.OK));
                Assert.Contains("profi verzi", Assert.Single(texty));
                Assert.IsNotType<UcastBarcodePanel>(Assert.Single(obsah));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }
    }
}
