/*
 * Drives the main window's web-storage menu handlers and the cadastre import dialog end to end,
 * passing one Action<Form> for each modal window the test expects and then checking the static
 * Data state. The first test saves a meeting, clears the data, opens it again and compares every
 * field, then checks the unsaved-changes prompt and deletion. The second test changes the private
 * BASE_URL by reflection to cause service errors and restores it afterwards. The import tests
 * share three helpers: Import fills and confirms the dialog, Seznam flattens the owners into one
 * string, and Soucet adds up their shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using Xunit;

namespace HlasovaniSVJ.Tests
{
    /// <summary>
    /// Web storage and the cadastre import against stubs/server.py, which run.sh starts.
    /// </summary>
    public class CloudTests
    {
        /// <summary>
        /// Builds a handler for the meeting list: it selects the row whose first column equals svj,
        /// then presses the named button. Single throws if the name is missing or appears twice, so
        /// a leftover meeting with the same name makes the test fail instead of picking one of
        /// them.
        /// </summary>
        static Action<Form> VyberSchuzi(string svj, string tlacitko)
        {
            return f =>
            {
                var lv = Ui.Najdi<ListView>(f, "lvSchuze");
                lv.Items.Cast<ListViewItem>().Single(i => i.Text == svj).Selected = true;
                Ui.Stiskni(f, tlacitko);
            };
        }

        [Fact]
        public void SchuzeSeUloziVypiseOtevreCelaASmaze()
        {
            var form = Ui.HlavniOkno();
            try
            {
                Data.NazevSvj = "SVJ Webová 12";
                Data.Datum = "15.3.2025";
                // A fixed code lets the value read back after the reload be compared exactly.
                Data.RandomCode = 4321;
                // The shares 1/2 + 1/3 + 1/6 add up to exactly 1. Owner 2 gets no answer, so the
                // reload has to produce Neurceno for it.
                var v = Ui.Vlastnici((1, "Novák Jan", "1/2", true), (2, "Svobodová Eva", "1/3", false), (3, "Dvořák Petr", "1/6", true));
                var o = Ui.Otazka("Schválení rozpočtu", TypOtazky.Potreba75Vsech);
                o.Odpovedi[v[0]] = Odpoved.Pro;
                o.Odpovedi[v[2]] = Odpoved.Proti;

                // The Uložit press is queued with BeginInvoke so it runs inside the save dialog's
                // loop. The confirmation box it raises is answered OK, and that box's text is the
                // second one collected.
                var texty = Ui.Spust(() => Ui.Klik(form, "miCloudSave_Click"), f => f.BeginInvoke(new Action(() => Ui.Stiskni(f, "Uložit"))), Ui.Odpoved(DialogResult.OK));
                Assert.Contains("Schůze byla uložena do webového úložiště.", texty[1]);

                // Clearing the data and setting another fileName ensure that the values checked
                // below can only come from the web storage.
                Ui.PrazdnaData();
                Ui.NastavPole(form, "fileName", "jina-schuze.hlas");
                Ui.Spust(() => Ui.Klik(form, "miCloudOpen_Click"), f =>
                {
                    var radek = Ui.Najdi<ListView>(f, "lvSchuze").Items.Cast<ListViewItem>().Single(i => i.Text == "SVJ Webová 12");
                    Assert.Equal("15.3.2025", radek.SubItems[1].Text);
                    // The row shows the name, then the date, then a third column that must not be
                    // empty; its exact content is not pinned.
                    Assert.NotEqual("", radek.SubItems[2].Text);
                    VyberSchuzi("SVJ Webová 12", "Otevřít")(f);
                });
                Assert.Equal("SVJ Webová 12", Data.NazevSvj);
                // Opening from the web clears fileName, so the meeting is no longer tied to the
                // local file set above.
                Assert.Null(Ui.Pole<string>(form, "fileName"));
                Assert.Equal("15.3.2025", Data.Datum);
                Assert.Equal(4321, Data.RandomCode);
                Assert.Equal(new[] { "1 Novák Jan 1/2 True", "2 Svobodová Eva 1/3 False", "3 Dvořák Petr 1/6 True" },
                    Data.Vlastnici.Select(x => $"{x.Cislo} {x.Jmeno} {x.PodilString} {x.Ucast}"));
                var otazka = Assert.Single(Data.Otazky);
                Assert.Equal("Schválení rozpočtu", otazka.Text);
                Assert.Equal(TypOtazky.Potreba75Vsech, otazka.Typ);
                // Answers are read in owner order. Owner 2 never received one, so the reloaded
                // question reports it as Neurceno.
                Assert.Equal("Pro Neurceno Proti", string.Join(" ", Data.Vlastnici.Select(x => otazka.Odpovedi[x])));

                // Unsaved edits: the open asks first, and Cancel keeps them.
                Data.NazevSvj = "SVJ Rozepsané";
                // The list dialog is handled first and the prompt comes after the selection, which
                // is why the prompt is the second text. Cancel aborts the open, so nothing
                // overwrites the edited name.
                texty = Ui.Spust(() => Ui.Klik(form, "miCloudOpen_Click"), VyberSchuzi("SVJ Webová 12", "Otevřít"), Ui.Odpoved(DialogResult.Cancel));
                Assert.Equal("Dotaz: Uložit?", texty[1]);
                Assert.Equal("SVJ Rozepsané", Data.NazevSvj);

                // Deleting raises no confirmation or message, so only one window is seen.
                texty = Ui.Spust(() => Ui.Klik(form, "miCloudOpen_Click"), VyberSchuzi("SVJ Webová 12", "Smazat"));
                Assert.Single(texty);
                Ui.Spust(() => Ui.Klik(form, "miCloudOpen_Click"), f =>
                {
                    Assert.DoesNotContain(Ui.Najdi<ListView>(f, "lvSchuze").Items.Cast<ListViewItem>(), i => i.Text == "SVJ Webová 12");
                    // Closing the list with Cancel means nothing is opened after the check.
                    f.DialogResult = DialogResult.Cancel;
                });
            }
            finally
            {
                // Closing the window in finally stops a failed assertion from leaving it open for
                // the next test.
                Ui.Zavri(form);
            }
        }

        [Fact]
        public void ChybaSluzbyDojdeKUzivateli()
        {
            var form = Ui.HlavniOkno();
            // BASE_URL is a private static field, so it is reached by reflection. Its value is
            // kept so that finally can put it back; otherwise later tests in the same process
            // would keep the unreachable address.
            var adresa = typeof(Cloud).GetField("BASE_URL", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            var puvodni = adresa.GetValue(null);
            try
            {
                // A meeting number absent from the storage is chosen, and the dialog is closed
                // with Abort. The main window then tries to open that number, and its error text
                // quotes it.
                var texty = Ui.Spust(() => Ui.Klik(form, "miCloudOpen_Click"), f =>
                {
                    ((CloudOpenForm)f).SelectedID = 987654;
                    f.DialogResult = DialogResult.Abort;
                }, Ui.Odpoved(DialogResult.OK));
                Assert.Equal("Chyba: Schůze č. 987654 ve webovém úložišti není.", texty[1]);

                // A dead service: save and list both report an error.
                adresa.SetValue(null, "http://127.0.0.1:9/service/hlas/?cmd=");
                // The failing save raises an error box, which is answered OK inside Stiskni. The
                // dialog is then set to Cancel so that ShowDialog returns instead of waiting after
                // the failed save.
                texty = Ui.Spust(() => Ui.Klik(form, "miCloudSave_Click"), f =>
                {
                    f.BeginInvoke(new Action(() =>
                    {
                        Ui.Stiskni(f, "Uložit");
                        f.DialogResult = DialogResult.Cancel;
                    }));
                }, Ui.Odpoved(DialogResult.OK));
                Assert.Equal("Chyba: Nastala chyba při ukládání dat do cloudu.", texty[1]);
                // Two windows are answered, Cancel then OK, and the second one carries the
                // list-loading error. Only the part of its text that names the failure is checked.
                texty = Ui.Spust(() => Ui.Klik(form, "miCloudOpen_Click"), Ui.Odpoved(DialogResult.Cancel), Ui.Odpoved(DialogResult.OK));
                Assert.Contains("nepodařilo načíst", texty[1]);
            }
            finally
            {
                // The address is restored even when an assertion fails, because the field is
                // static and shared by every test.
                adresa.SetValue(null, puvodni);
                Ui.Zavri(form);
            }
        }

        /// <summary>
        /// Shows the import dialog as VlastniciPanel does, fills it and presses OK; a dialog left
        /// open (after a message) is cancelled. Returns the texts of the windows seen.
        /// </summary>
        static List<string> Import(string obec, string cast, string budova, bool dleJednotek, bool seskupit, params Action<Form>[] dalsi)
        {
            // The three boxes take the municipality, part and building identifiers as text. The
            // two check boxes set per-unit listing and grouping.
            Action<Form> vyplnit = f =>
            {
                Ui.Najdi<TextBox>(f, "tbObec").Text = obec;
                Ui.Najdi<TextBox>(f, "tbCastObce").Text = cast;
                Ui.Najdi<TextBox>(f, "tbBudova").Text = budova;
                Ui.Najdi<CheckBox>(f, "cbDleJednotek").Checked = dleJednotek;
                Ui.Najdi<CheckBox>(f, "cbSeskupit").Checked = seskupit;
                // Clicked from the dialog's own loop, so that a message box it opens gets answered.
                f.BeginInvoke(new Action(() =>
                {
                    Ui.Stiskni(f, "OK");
                    // If OK did not close the dialog, for example after an error box, Cancel ends
                    // ShowDialog so that the test does not block.
                    if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
                }));
            };
            // The filling handler always comes first, followed by any extra handlers such as the
            // answer to an error box.
            return Ui.Spust(() =>
            {
                // A form shown with ShowDialog is not disposed when it closes, so the using block
                // disposes it.
                using (var form = new KatastrImportForm())
                {
                    form.ShowDialog();
                }
            }, new[] { vyplnit }.Concat(dalsi).ToArray());
        }

        static string Seznam()
        {
            // Each owner becomes "number name share", joined by " | ", so a single string
            // comparison checks order, numbering, names and shares together.
            return string.Join(" | ", Data.Vlastnici.Select(v => $"{v.Cislo} {v.Jmeno} {v.PodilString}"));
        }

        static Zlomek Soucet()
        {
            // The sum starts from a zero Zlomek and adds every share; with no owners it stays 0.
            return Data.Vlastnici.Aggregate((Zlomek)0, (s, v) => s + v.Podil);
        }

        [Fact]
        public void ImportPoJednotkachASeskupene()
        {
            Ui.PrazdnaData();
            var otazka = Ui.Otazka("Rozpočet", TypOtazky.Potreba75Vsech);
            // An existing owner with an answer is set up so that the import can be seen to remove
            // both.
            otazka.Odpovedi[Ui.Vlastnici((1, "Starý", "1", true))[0]] = Odpoved.Pro;
            Import("554782", "490008", "101", true, false);
            // The replaced owners' answers go with them.
            Assert.Empty(otazka.Odpovedi);
            // Per unit, the owners Novák and Nováková hold two units, listed separately with 3/10
            // and 1/5. The check is 3/10 + 1/5 + 1/4 + 1/4 = 1.
            Assert.Equal("1 Novák Jan; Nováková Marie 3/10 | 2 Novák Jan; Nováková Marie 1/5 | 3 Svobodová Eva 1/4 | "
                + "4 Dvořák Petr; Dvořáková Jana 1/4", Seznam());
            Assert.True(Soucet() == 1);

            Import("554782", "490008", "101", true, true);
            // With grouping on, the two units of the same owners merge into one entry, 3/10 + 1/5
            // = 1/2, and the numbering closes up to 1..3.
            Assert.Equal("1 Novák Jan; Nováková Marie 1/2 | 2 Svobodová Eva 1/4 | 3 Dvořák Petr; Dvořáková Jana 1/4", Seznam());
            Assert.True(Soucet() == 1);
        }

        [Fact]
        public void VelkaBudovaBezProfiDaJenVlastnikyBudovy()
        {
            Ui.PrazdnaData();
            // The free version is required here; with a pro licence this import would not be
            // limited.
            Assert.False(VersionChecker.IsPro());
            Import("582786", "411582", "2000", true, false);
            // 21 owners come back and the last one is number 21 with 1/11. No name contains a ";"
            // join of co-owners, and the shares still total 1.
            Assert.Equal(21, Data.Vlastnici.Count);
            Assert.Equal("21 Vlastník 21 1/11", $"{Data.Vlastnici[20].Cislo} {Data.Vlastnici[20].Jmeno} {Data.Vlastnici[20].PodilString}");
            Assert.DoesNotContain(Data.Vlastnici, v => v.Jmeno.Contains(";"));
            Assert.True(Soucet() == 1);
        }

        [Fact]
        public void NeznamaBudovaNechaVlastnikyBezZmeny()
        {
            Ui.PrazdnaData();
            Ui.Vlastnici((1, "Novák Jan", "1/2", false), (2, "Svobodová Eva", "1/2", false));
            // The error box is the second window. Answering it OK leaves the dialog open, and
            // Import then cancels it.
            var texty = Import("554782", "490008", "999", true, false, Ui.Odpoved(DialogResult.OK));
            Assert.Equal("Chyba: V katastru nebyl u zadané budovy nalezen žádný vlastník.", texty[1]);
            // After the failed import the earlier owners and shares are untouched.
            Assert.Equal("1 Novák Jan 1/2 | 2 Svobodová Eva 1/2", Seznam());
        }
    }
}
