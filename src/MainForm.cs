/*
 * Acts as the application shell: the menu handlers swap a single docked view into the container's
 * content panel, and load or save the meeting held in Data to .hlas XML files or web storage. Each
 * swap first runs ClosePanels, so at most one view is open at a time. SaveQuestion guards every
 * path that would discard unsaved changes: New, Open, the template load, the web-storage open and
 * closing the window. fileName decides whether Save writes straight to a file or falls back to
 * SaveAs. The report handlers share one pattern: check that owners or questions exist, optionally
 * ask VersionChecker, load an embedded .frx template, bind data and parameters, refresh, then dock
 * the viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SimpleUcto.UC;
using System.Xml;
using System.Diagnostics;
using System.Reflection;
using System.Drawing.Printing;
using System.IO;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    public partial class MainForm : Form, IMainForm
    {
        /// <summary>
        /// Target of plain Save. Null until SaveAs or OpenFile sets it; New, a template load and a
        /// web-storage open clear it.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Command-line arguments, kept until MainForm_Load; a single path to an existing file is
        /// opened there.
        /// </summary>
        private string[] args;

        public MainForm(string[] args)
        {
            // Builds the menus and wires every Click handler below; no data is touched until Load.
            InitializeComponent();
            this.args = args;
        }

        private void novýToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New();
        }

        /// <summary>
        /// Order matters: SaveQuestion runs first so that Cancel leaves data, file name and view
        /// untouched, and panels are closed before Data.Clear so no open view is left showing the
        /// data being cleared.
        /// </summary>
        private void New()
        {
            if (!SaveQuestion())
            {
                return;
            }

            ClosePanels();

            Data.Clear();
            // Cleared so the first Save of the new meeting goes through SaveAs instead of
            // overwriting the previous file.
            fileName = null;
            
            ZobrazOSchuzi();

            SetStatusText("");
        }

        /// <summary>
        /// Gives each ICloseablePanel a chance to run its Close before the content panel is
        /// emptied; other controls, such as report viewers, are simply removed.
        /// </summary>
        private void ClosePanels()
        {
            // pokud je nejaky ovladaci panel otevreny, tak je nejprve zavreme
            foreach (var control in toolStripContainer.ContentPanel.Controls)
            {
                if (control is ICloseablePanel)
                {
                    (control as ICloseablePanel).Close();
                }
            }

            toolStripContainer.ContentPanel.Controls.Clear();
            // Under Mono a removed control keeps the keyboard, so the form takes it back.
            Focus();
        }

        /// <summary>
        /// Returns true when the caller may go on and discard the current data. With nothing dirty
        /// it returns true without asking. Yes returns Save's result, so a failed duplicate check
        /// or a cancelled file dialog blocks the caller. No returns true and drops the changes.
        /// Cancel, or closing the box, returns false.
        /// </summary>
        private bool SaveQuestion()
        {
            if (!Data.dirty)
            {
                return true;
            }

            switch (MessageBox.Show("Uložit?", "Dotaz", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                case DialogResult.Yes:
                    return Save();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    return false;
            }
        }

        private void vlastníciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZobrazSeznamVlastniku();
        }

        /// <summary>
        /// Also reached from Save and SaveAs when owner numbers repeat, so the user lands on the
        /// list that must be corrected. The panel gets this form.
        /// </summary>
        private void ZobrazSeznamVlastniku()
        {
            ClosePanels();

            var panel = new VlastniciPanel(this);
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void otázkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePanels();

            // Unlike the owners, attendance and votes panels, this panel is built without a
            // reference to the form.
            var panel = new OtazkyPanel();
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void hlasyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePanels();

            var panel = new HlasyPanel(this);
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void uložitJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// Data.Check runs before the dialog, so a file with duplicate owner numbers is never
        /// written; duplicita carries the repeated number for the message. Returns false if the
        /// check fails or the dialog is cancelled, and true once a file has been chosen.
        /// </summary>
        private bool SaveAs()
        {
            int duplicita;
            if (!Data.Check(out duplicita))
            {
                MessageBox.Show(string.Format("Soubor nelze uložit, protože více vlastníků má stejné číslo {0}.\r\nOpravte nejprve seznam vlastníků.", duplicita), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ZobrazSeznamVlastniku();
                return false;
            }

            using (var dialog = new SaveFileDialog() { Filter = "*.hlas|*.hlas|*.*|*.*", DefaultExt = "hlas" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                // Set before calling Save, so Save finds a target and writes directly instead of
                // calling back into SaveAs.
                fileName = dialog.FileName;
                Save();

                return true;
            }
        }

        private void otevřítToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Open();
        }

        /// <summary>
        /// The unsaved-changes question comes before the file dialog, so cancelling it never shows
        /// the dialog.
        /// </summary>
        private void Open()
        {
            if (!SaveQuestion())
            {
                return;
            }

            using (var dialog = new OpenFileDialog() { Filter = "*.hlas|*.hlas|*.*|*.*", DefaultExt = "hlas" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                OpenFile(dialog.FileName);
            }
        }

        private void OpenFile(string fileNameToOpen)
        {
            try
            {
                // Closed before the load, so a grid cell still in edit is not committed into the
                // loaded data.
                ClosePanels();
                // DTD processing is ignored and the resolver is null, so loading reads only the
                // file's own content and fetches no external entities.
                using (var reader = new XmlTextReader(fileNameToOpen))
                {
                    reader.DtdProcessing = DtdProcessing.Ignore;
                    reader.XmlResolver = null;
                    // A full open passes true for all three flags, where the template path passes
                    // the user's choices and false.
                    Data.Load(reader, true, true, true);
                }
                // Assigned only after a successful load, so a failing file leaves the previous
                // save target in place.
                fileName = fileNameToOpen;
                
                ZobrazOSchuzi();
                SetStatusText("");
            }
            catch (Exception ex)
            {
                // The duplicate-owner failure is told apart by its exact message text; if the text
                // thrown by Data.Load changes, this branch stops matching and the generic message
                // is shown.
                if (ex.Message == "Nejednoznačná data - více vlastníků má stejné označení.")
                {
                    MessageBox.Show("Nepodařilo se otevřít soubor.\r\nNejednoznačná data - více vlastníků má stejné označení.");
                }
                else
                {
                    MessageBox.Show("Nepodařilo se otevřít soubor.");
                }
            }
        }

        private void konecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Public, so views that receive this form can also write to the status bar; New and
        /// OpenFile use it to clear the label.
        /// </summary>
        public void SetStatusText(string text)
        {
            toolStripStatusLabel1.Text = text;
        }

        private void sestavaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the other report items, the protocol print and preview use a Tisk object and
            // neither close nor replace the current view.
            var tisk = new Tisk();
            tisk.Tiskni();
        }

        private void náhledToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var tisk = new Tisk();
            tisk.Nahled();
        }

        private void oSchůziToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZobrazOSchuzi();
        }

        /// <summary>
        /// The view shown after New, a file open and a web-storage open.
        /// </summary>
        private void ZobrazOSchuzi()
        {
            ClosePanels();

            var panel = new OSchuziPanel();
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void účastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePanels();

            var panel = new UcastPanel(this);
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void uložitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Repeats the duplicate check, because a plain Save can be reached without SaveAs. With no
        /// file name it hands over to SaveAs, which sets the name and calls back here. Returns true
        /// only after the file was written.
        /// </summary>
        private bool Save()
        {
            int duplicita;
            if (!Data.Check(out duplicita))
            {
                MessageBox.Show(string.Format("Soubor nelze uložit, protože více vlastníků má stejné číslo {0}.\r\nOpravte nejprve seznam vlastníků.", duplicita), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ZobrazSeznamVlastniku();
                return false;
            }

            if (fileName == null)
            {
                return SaveAs();
            }

            // A null encoding makes XmlTextWriter write UTF-8; the output is indented with four
            // spaces.
            using (var xw = new XmlTextWriter(fileName, null))
            {
                xw.Indentation = 4;
                xw.IndentChar = ' ';
                xw.Formatting = Formatting.Indented;

                Data.Save(xw);

                // Reset only after Data.Save returns; if writing throws, the flag stays set and
                // the exception leaves this method.
                Data.dirty = false;

                return true;
            }            
        }

        /// <summary>
        /// Cancelling the save question, the file dialog or LoadTemplateForm each leaves the
        /// current meeting untouched. The template form's two choices go to Data.Load as its first
        /// two flags, with false as the third. Unlike OpenFile, no view is shown after loading, so
        /// the content area stays empty until the user picks one.
        /// </summary>
        private void novýPodleVzoruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!SaveQuestion())
            {
                return;
            }

            using (var dialog = new OpenFileDialog() { Filter = "*.hlas|*.hlas|*.*|*.*", DefaultExt = "hlas" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                using (var templateForm = new LoadTemplateForm())
                {
                    if (templateForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    try
                    {
                        ClosePanels();
                        using (var reader = new XmlTextReader(dialog.FileName))
                        {
                            reader.DtdProcessing = DtdProcessing.Ignore;
                            reader.XmlResolver = null;
                            Data.Load(reader, templateForm.VlastniciSvj, templateForm.OtazkySvj, false);
                        }
                        // A meeting made from a template is new: the first save asks for a file.
                        fileName = null;
                    }
                    catch
                    {
                        // Every failure gives the same message; fileName keeps its old value,
                        // because its assignment comes after the load inside the try.
                        MessageBox.Show("Nepodařilo se otevřít soubor.");
                    }
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window stays open when the user cancels the question or the save fails.
            e.Cancel = !SaveQuestion();
        }

        private void portálSVJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Process.Start with a URL opens it in the default browser.
            Process.Start("http://www.meetinghub.example/?referer=hlasovanisvj");
        }

        /// <summary>
        /// The designer title is replaced with the version from VersionChecker, and the help panel
        /// becomes the starting view. Settings are loaded before any file is opened. A file is
        /// opened only for exactly one argument naming an existing file; a successful open then
        /// replaces help with the meeting view.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            VersionChecker.Check();
            Text = String.Format("Hlasování SVJ {0}", VersionChecker.GetVersion());
            OpenHelp();

            Settings.Load();

            if (args.Length == 1 && File.Exists(args[0]))
            {
                OpenFile(args[0]);
            }
        }

        private void prezenčníListinaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrezencniListina("HlasovaniSVJ.Report.SestavaPrezencniListina.frx");
        }

        /// <summary>
        /// Shared by the plain and extended attendance lists; form is the manifest resource name of
        /// the template. A "; " in any owner's name triggers a question about splitting joint
        /// owners. Cancel stops before any panel is closed. Yes feeds split copies to the report,
        /// and No the original list.
        /// </summary>
        private void PrezencniListina(string form)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool spolecniVlastnici = false;
            foreach (Vlastnik vlastnik in Data.Vlastnici)
            {
                if (vlastnik.Jmeno.Contains("; "))
                {
                    spolecniVlastnici = true;
                    break;
                }
            }

            IEnumerable<Vlastnik> vlastnici = Data.Vlastnici;

            if (spolecniVlastnici)
            {
                string question = "Chcete rozdělit společné vlastníky jedné jednotky do více políček prezenční listiny?";
                var dr = MessageBox.Show(question, "Chyba", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.Cancel)
                {
                    return;
                }

                if (dr == DialogResult.Yes)
                {
                    var newVlastnici = new List<Vlastnik>();
                    foreach (Vlastnik vlastnik in Data.Vlastnici)
                    {
                        // Example: Jmeno "A; B; " with Cislo 5 gives two rows, "A" and "B", both
                        // numbered 5 and sharing Podil and Ucast. RemoveEmptyEntries drops the
                        // empty piece after the trailing separator. The copies exist only for this
                        // report; Data.Vlastnici is not changed.
                        var parts = vlastnik.Jmeno.Split(new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var part in parts)
                        {
                            var v = new Vlastnik();
                            v.Cislo = vlastnik.Cislo;
                            v.Jmeno = part;
                            v.Podil = vlastnik.Podil;
                            v.Ucast = vlastnik.Ucast;
                            newVlastnici.Add(v);
                        }
                    }
                    vlastnici = newVlastnici;
                }
            }
 
            // Runs only after every question was answered, so a cancel keeps the current view.
            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            // The name must match the embedded resource's full name; GetManifestResourceStream
            // returns null for an unknown name.
            Stream sestavaStream = parentAssembly.GetManifestResourceStream(form);
            var ucFastReport = new UCFastReport(sestavaStream);
            // The data source and parameter names must match the names used inside the .frx
            // template.
            ucFastReport.AddDataSource("vlastnici", vlastnici);
            ucFastReport.AddDataSource("otazky", Data.Otazky);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void seznamOtázekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This list needs only questions, though owners are bound as well.
            if (Data.Otazky.Count == 0)
            {
                MessageBox.Show("Není zadána žádná otázka.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            Stream sestavaStream = parentAssembly.GetManifestResourceStream("HlasovaniSVJ.Report.SestavaSeznamOtazek.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddDataSource("otazky", Data.Otazky);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void formulářProZápisVýsledkůHlasováníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            Stream sestavaStream = parentAssembly.GetManifestResourceStream("HlasovaniSVJ.Report.SestavaFormular.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            var odpovedi = new List<object>();
            // Overwritten by the dialog's Pocet when the user confirms.
            int pocetOtazek = 5;

            using (var pocetForm = new PocetOtazekForm())
            {
                if (pocetForm.ShowDialog() != DialogResult.OK)
                {
                    // The viewer and stream were never added to the form, so they are disposed
                    // here. ClosePanels has already run, so cancelling leaves the content area
                    // empty.
                    ucFastReport.Dispose();
                    sestavaStream.Dispose();
                    return;
                }
                pocetOtazek = pocetForm.Pocet;
            }

            // Clamped to 1..1000: 0 becomes 1 and 2500 becomes 1000, which caps the row count at
            // owners × 1000.
            if (pocetOtazek < 1)
            {
                pocetOtazek = 1;
            }

            if (pocetOtazek > 1000)
            {
                pocetOtazek = 1000;
            }

            // One row per owner per question number, independent of Data.Otazky. Example: 3 owners
            // and a count of 5 give 15 rows, numbered 1 to 5 for each owner.
            foreach (Vlastnik v in Data.Vlastnici)
            {
                for (int i = 1; i <= pocetOtazek; i++)
                {
                    odpovedi.Add(new { Cislo = v.Cislo, Jmeno = v.Jmeno, Podil = v.PodilString, PodilZlomek = v.Podil, Otazka = i });
                }
            }

            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddDataSource("otazky", Data.Otazky);
            ucFastReport.AddDataSource("odpovedi", odpovedi);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        /// <summary>
        /// Needs both owners and questions, because every row pairs one owner with one question.
        /// </summary>
        private void sestavaVýsledkůHlasováníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Data.Otazky.Count == 0)
            {
                MessageBox.Show("Není zadána žádná otázka.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            Stream sestavaStream = parentAssembly.GetManifestResourceStream("HlasovaniSVJ.Report.SestavaVysledkyHlasovani.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            var odpovedi = new List<object>();
            foreach (Vlastnik v in Data.Vlastnici)
            {
                // Reset for each owner, so OffsetOtazky is the 1-based position of the question.
                // Example: 2 owners and 3 questions give 6 rows, and the second question is always
                // offset 2.
                int index = 0;
                foreach (var otazka in Data.Otazky)
                {
                    index++;
                    odpovedi.Add(new
                        {
                            Cislo = v.Cislo,
                            Jmeno = v.Jmeno,
                            Podil = v.PodilString,
                            PodilZlomek = v.Podil,
                            Ucast = v.Ucast,
                            OffsetOtazky = index,
                            Otazka = otazka.Text,
                            TypOtazky = otazka.Typ,
                            TypOtazky2 = otazka.TypText,
                            SouhrnOtazky = otazka.Souhrn,
                            Odpoved = otazka.Odpovedi.ContainsKey(v) ? (int)otazka.Odpovedi[v] : 0
                        });
                }
            }

            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddDataSource("otazky", Data.Otazky);
            ucFastReport.AddDataSource("odpovedi", odpovedi);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void hlasovacíKartyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            // The Code128C setting picks the "128" template variant, and every other barcode type
            // picks the plain one.
            Stream sestavaStream = parentAssembly.GetManifestResourceStream(Settings.VlastnikBarCodeType == BarCodeType.Code128C ? "HlasovaniSVJ.Report.SestavaHlasovaciKarty128.frx" : "HlasovaniSVJ.Report.SestavaHlasovaciKarty.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        /// <summary>
        /// Builds the same owner × question rows as the results report, but without the empty
        /// checks; with no owners or no questions the list is simply empty. All sources are
        /// registered before RefreshReport, so the order of the Add calls does not matter.
        /// </summary>
        private void hlasovacíLístkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();

            Stream sestavaStream = parentAssembly.GetManifestResourceStream(Settings.VlastnikBarCodeType == BarCodeType.Code128C ? "HlasovaniSVJ.Report.SestavaHlasovaciListky128.frx" : "HlasovaniSVJ.Report.SestavaHlasovaciListky.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            var odpovedi = new List<object>();
            foreach (Vlastnik v in Data.Vlastnici)
            {
                int index = 0;
                foreach (var otazka in Data.Otazky)
                {
                    index++;
                    odpovedi.Add(new
                    {
                        Cislo = v.Cislo,
                        Jmeno = v.Jmeno,
                        Podil = v.PodilString,
                        PodilZlomek = v.Podil,
                        Ucast = v.Ucast,
                        OffsetOtazky = index,
                        Otazka = otazka.Text,
                        TypOtazky = otazka.Typ,
                        TypOtazky2 = otazka.TypText,
                        SouhrnOtazky = otazka.Souhrn,
                        Odpoved = otazka.Odpovedi.ContainsKey(v) ? (int)otazka.Odpovedi[v] : 0
                    });
                }
            }

            ucFastReport.AddDataSource("odpovedi", odpovedi);
            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.AddDataSource("otazky", Data.Otazky);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void stručnáNápovědaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenHelp();
        }

        /// <summary>
        /// The starting view at Load and the target of the help menu item.
        /// </summary>
        private void OpenHelp()
        {
            ClosePanels();
            var panel = new NapovedaPanel();
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void hlasovacíLístkyProJednotlivéOtázkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The owner check runs before the version gate here, so an empty list gets its own
            // message first.
            if (!CanUserProFunctionsMessageBox())
            {
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            Stream sestavaStream = parentAssembly.GetManifestResourceStream("HlasovaniSVJ.Report.SestavaHlasListkyJednotlive.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            int kolik = 14;

            using (var pocetForm = new PocetOtazekForm())
            {
                // Seeds the dialog with 14; the confirmed value is clamped to 1..1000 as in the
                // form report.
                pocetForm.Pocet = kolik;
                if (pocetForm.ShowDialog() != DialogResult.OK)
                {
                    ucFastReport.Dispose();
                    sestavaStream.Dispose();
                    return;
                }
                kolik = pocetForm.Pocet;
            }

            if (kolik < 1)
            {
                kolik = 1;
            }

            if (kolik > 1000)
            {
                kolik = 1000;
            }

            // Blank Otazka objects, one per requested ballot, so the ballots do not depend on the
            // questions entered in Data.Otazky.
            var otazky = new List<Otazka>();

            for (int i = 1; i <= kolik; i++)
            {
                otazky.Add(new Otazka());
            }

            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddDataSource("otazky", otazky);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            // Only the per-question ballot templates get the randomCode parameter.
            ucFastReport.AddParameter("randomCode", Data.RandomCode);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void oProgramuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var aboutForm = new AboutForm())
            {
                aboutForm.ShowDialog();
            }
        }

        private void účastToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // For both barcode scanning views the version gate comes before the owner check, so
            // its message can appear even with no owners.
            if (!CanUserProFunctionsMessageBox())
            {
                return;
            }

            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            var panel = new UcastBarcodePanel();
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }

        private void hlasováníToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!CanUserProFunctionsMessageBox())
            {
                return;
            }

            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Data.Otazky.Count == 0)
            {
                MessageBox.Show("Není zadána žádná otázka.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            // Voting by barcode also needs at least one question.
            var panel = new HlasovaniBarcodePanel();
            panel.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(panel);
        }


        private bool CanUserProFunctions()
        {
            return Data.Vlastnici.Count <= 20 || VersionChecker.IsPro();
        }

        /// <summary>
        /// VersionChecker decides whether the gated functions may run and shows any message; false
        /// makes the calling handler stop.
        /// </summary>
        private bool CanUserProFunctionsMessageBox()
        {
            return VersionChecker.CanUserProFunctionsMessageBox();
        }

        private void hlasovacíKartičkyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!CanUserProFunctionsMessageBox())
            {
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();

            // Same barcode template choice as the voting cards report.
            Stream sestavaStream = parentAssembly.GetManifestResourceStream(Settings.VlastnikBarCodeType == BarCodeType.Code128C ? "HlasovaniSVJ.Report.SestavaHlasovaciKarticky128.frx" : "HlasovaniSVJ.Report.SestavaHlasovaciKarticky.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void hlasovacíLístkyProJednotlivéOtázkyAOdpovědiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!CanUserProFunctionsMessageBox())
            {
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            Stream sestavaStream = parentAssembly.GetManifestResourceStream("HlasovaniSVJ.Report.SestavaHlasListkyJednotliveOdpovedi.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            // Seeds the dialog with 7; otherwise the same flow as the per-question ballots, using
            // a different template.
            int kolik = 7;

            using (var pocetForm = new PocetOtazekForm())
            {
                pocetForm.Pocet = kolik;
                if (pocetForm.ShowDialog() != DialogResult.OK)
                {
                    ucFastReport.Dispose();
                    sestavaStream.Dispose();
                    return;
                }
                kolik = pocetForm.Pocet;
            }

            if (kolik < 1)
            {
                kolik = 1;
            }

            if (kolik > 1000)
            {
                kolik = 1000;
            }

            var otazky = new List<Otazka>();

            for (int i = 1; i <= kolik; i++)
            {
                otazky.Add(new Otazka());
            }

            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddDataSource("otazky", otazky);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.AddParameter("randomCode", Data.RandomCode);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        /// <summary>
        /// Resets the chosen questions. Each owner gets Pro if present and ZdrzelSe if absent.
        /// </summary>
        private void zrušeníHlasůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (Data.Otazky.Count == 0)
            {
                MessageBox.Show("Není zadána žádná otázka.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (var vynulujOtazkuForm = new VynulujOtazkuForm())
            {
                if (vynulujOtazkuForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The current view is closed before the answers are rewritten beneath it.
                ClosePanels();

                foreach (var otazka in vynulujOtazkuForm.SelectedOtazky)
                {
                    // Clearing first means Add never meets an existing entry for the same owner.
                    // Example: an owner with Ucast true gets Pro, and one with Ucast false gets
                    // ZdrzelSe.
                    otazka.Odpovedi.Clear();
                    foreach (Vlastnik v in Data.Vlastnici)
                    {
                        otazka.Odpovedi.Add(v, v.Ucast ? Odpoved.Pro : Odpoved.ZdrzelSe);
                    }
                }
                // Marked dirty so that New, Open and closing the window offer to save the reset
                // answers.
                Data.dirty = true;
            }
        }

        private void vynulováníÚčastiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Any answer other than Yes, including Cancel or closing the box, leaves attendance as
            // it is.
            if (MessageBox.Show("Chcete opravdu všem zrušit účast?", "Dotaz", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation) != DialogResult.Yes)
            {
                return;
            }

            // The current view is closed before every owner's Ucast is set to false.
            ClosePanels();
            foreach (Vlastnik v in Data.Vlastnici)
            {
                v.Ucast = false;
            }
        }

        private void seznamVlastníkůToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Data.Vlastnici.Count == 0)
            {
                MessageBox.Show("Není zadán žádný vlastník.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ClosePanels();

            Assembly parentAssembly = Assembly.GetExecutingAssembly();
            Stream sestavaStream = parentAssembly.GetManifestResourceStream("HlasovaniSVJ.Report.SestavaSeznamVlastniku.frx");
            var ucFastReport = new UCFastReport(sestavaStream);
            ucFastReport.AddDataSource("vlastnici", Data.Vlastnici);
            ucFastReport.AddDataSource("otazky", Data.Otazky);
            ucFastReport.AddParameter("subjectInfo", Data.NazevSvj);
            ucFastReport.AddParameter("datum", Data.Datum);
            ucFastReport.RefreshReport();
            ucFastReport.Dock = DockStyle.Fill;
            toolStripContainer.ContentPanel.Controls.Add(ucFastReport);
        }

        private void objednatProfiVerziToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.meetinghub.example/?referer=hlasovanisvj-objednat");
        }

        private void manuálNaInternetuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.meetinghub.example/?referer=hlasovanisvj-manual");
        }

        private void miNastavení_Click(object sender, EventArgs e)
        {
            // Settings are only edited here; they are written to storage in MainForm_FormClosed.
            using (var settingForm = new SettingForm())
            {
                settingForm.ShowDialog();
            }
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires only when FormClosing was not cancelled, so settings are saved only
            // when the window really closes.
            Settings.Save();
        }

        /// <summary>
        /// The dialog's result picks the action: OK loads the selected meeting, Abort deletes it
        /// from web storage, and any other result does nothing. The unsaved-changes question comes
        /// only after an item was chosen.
        /// </summary>
        private void miCloudOpen_Click(object sender, EventArgs e)
        {
            using (var openForm = new CloudOpenForm())
            {
                var dr = openForm.ShowDialog();
                switch (dr)
                {
                    case DialogResult.OK:
                        // Unsaved changes are offered for saving first; Cancel keeps the meeting.
                        if (!SaveQuestion())
                        {
                            break;
                        }
                        ClosePanels();
                        Cloud.Load(openForm.SelectedID);
                        // A meeting from web storage has no local file, so a later plain Save asks
                        // for one.
                        fileName = null;
                        ZobrazOSchuzi();
                    break;
                    case DialogResult.Abort:
                        // Delete returns error text on failure and null on success; the local
                        // meeting is not touched.
                        string err = Cloud.Delete(openForm.SelectedID);
                        if (err != null)
                        {
                            MessageBox.Show(err, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    break;
                    default:
                    break;
                }
            }
        }

        private void miCloudSave_Click(object sender, EventArgs e)
        {
            // Saving happens entirely inside CloudSaveForm; neither fileName nor the dirty flag is
            // changed here.
            using (var saveForm = new CloudSaveForm())
            {
                saveForm.ShowDialog();
            }
        }

        private void prezenčníListinaRozšířenáToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same flow as the plain attendance list, including the joint-owner split; only the
            // template differs.
            PrezencniListina("HlasovaniSVJ.Report.SestavaPrezencniListina2.frx");
        }

        private void oSlužběToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.meetinghub.example/?referer=hlasovanisvj-cloud");
        }
    }
}
