/*
 * A user control for recording each owner's answer to one question and showing the running tally.
 * Choosing a question wraps every owner in a Polozka row bound to the grid. Answers come from grid
 * edits, function keys, the bulk buttons or the number-entry box, and are written straight into
 * the question's Odpovedi dictionary, which marks Data.dirty. After each change Recalc sums the
 * owners' Podil fractions per answer and checks the Pro share against the question type's
 * threshold. Letters typed in the grid build a name filter, and Find rebinds the grid to the
 * matching owners, while Recalc keeps counting everyone through vsechnyPolozky.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using System.Reflection;
using System.Text.RegularExpressions;

namespace HlasovaniSVJ
{
    partial class HlasyPanel : UserControl
    {
        /// <summary>
        /// Name filter typed into the grid; an empty string means no filter.
        /// </summary>
        private String findText = "";
        /// <summary>
        /// Host form, used here only to show the active filter in its status bar.
        /// </summary>
        IMainForm mainForm;

        public HlasyPanel(IMainForm mainForm)
            : base()
        {
            this.mainForm = mainForm;

            InitializeComponent();

            SpeedupGrid(this.dataGridView1);

            // In touch mode plus = 7 adds 7 points to the grid font, 14 pixels to the row height
            // and 21 pixels to the Cislo column width.
            if (Settings.TouchMode)
            {
                int plus = 7;
                dataGridView1.Font = new Font(dataGridView1.Font.FontFamily, dataGridView1.Font.Size + plus);
                dataGridView1.RowTemplate.Height = dataGridView1.RowTemplate.Height + 2 * plus;
                dataGridView1.Columns[0].Width += 3 * plus;
            }
        }

        /// <summary>
        /// DoubleBuffered is a protected property of DataGridView, so it is set through reflection;
        /// buffering reduces flicker when many rows repaint.
        /// </summary>
        private void SpeedupGrid(DataGridView grid)
        {
            typeof(DataGridView).InvokeMember("DoubleBuffered",
                BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null,
                grid, new object[] { true });
        }

        /// <summary>
        /// One grid row, pairing an owner with the current question; Cislo, Jmeno and Volba match
        /// the columns' DataPropertyName. It stores no answer itself, so every instance for the
        /// same owner and question reads and writes the same dictionary entry, which is why Find
        /// can recreate rows without losing votes.
        /// </summary>
        class Polozka
        {
            Vlastnik vlastnik;
            Otazka otazka;

            internal Polozka(Vlastnik vlastnik, Otazka otazka)
            {
                this.vlastnik = vlastnik;
                this.otazka = otazka;
            }

            public Int32 Cislo { get { return vlastnik.Cislo; } }
            public String Jmeno { get { return vlastnik.Jmeno; } }
            public Vlastnik Vlastnik { get { return vlastnik; } }
            /// <summary>
            /// Text form of the answer for the combo column. The getter uses the enum's integer
            /// value as an index into Otazka.OdpovediText, and uses index 0 when the owner has no
            /// entry. The setter does the reverse with Array.IndexOf, so the combo items must match
            /// OdpovediText entries exactly.
            /// </summary>
            public String Volba
            {
                get
                {
                    if (otazka.Odpovedi.ContainsKey(vlastnik))
                        return Otazka.OdpovediText[(Int32)otazka.Odpovedi[vlastnik]];
                    else
                        return Otazka.OdpovediText[0];
                }
                set
                {
                    this.otazka.Odpovedi[vlastnik] = (Odpoved)Array.IndexOf(Otazka.OdpovediText, value);
                    Data.dirty = true;
                }
            }

            /// <summary>
            /// Enum view of the same answer. Owners with no dictionary entry read as Neurceno;
            /// setting it adds or overwrites the entry and marks the data dirty.
            /// </summary>
            public Odpoved Odpoved
            {
                get
                {
                    if (otazka.Odpovedi.ContainsKey(vlastnik))
                        return otazka.Odpovedi[vlastnik];
                    else
                        return Odpoved.Neurceno;
                }
                set
                {
                    this.otazka.Odpovedi[vlastnik] = value;
                    Data.dirty = true;
                }
            }
        }

        private void HlasyPanel_Load(object sender, EventArgs e)
        {
            // The list is rebuilt on every Load, so questions added elsewhere appear when the
            // control is shown again.
            cbOtazka.Items.Clear();
            // Only questions with text are listed. Selecting the first listed one raises
            // SelectedIndexChanged, which builds the grid.
            foreach (var otazka in Data.Otazky)
            {
                if (!String.IsNullOrEmpty(otazka.Text))
                    cbOtazka.Items.Add(otazka);
            }
            if (cbOtazka.Items.Count > 0)
                cbOtazka.SelectedIndex = 0;
        }

        private Otazka otazka;
        /// <summary>
        /// Rows currently bound to the grid, narrowed by Find; null until a question is chosen,
        /// which makes Recalc hide the tally.
        /// </summary>
        List<Polozka> polozky;
        /// <summary>
        /// Rows for every owner, built only when the question changes and never filtered, so the
        /// tally always covers all owners.
        /// </summary>
        List<Polozka> vsechnyPolozky;
        /// <summary>
        /// Binding wrapper over polozky, replaced whenever polozky is rebuilt.
        /// </summary>
        BindingList<Polozka> bindingList;

        /// <summary>
        /// Rebuilds both row lists for the newly chosen question and binds them, then Init fills
        /// default answers and recalculates.
        /// </summary>
        private void cbOtazka_SelectedIndexChanged(object sender, EventArgs e)
        {
            otazka = (Otazka)cbOtazka.SelectedItem;
            tbTextOtazky.Text = otazka.Text;

            polozky = new List<Polozka>();
            vsechnyPolozky = new List<Polozka>();
            Polozka polozka;
            foreach (var vlastnik in Data.Vlastnici)
            {
                polozka = new Polozka(vlastnik, otazka);
                polozky.Add(polozka);
                vsechnyPolozky.Add(polozka);
            }

            // Without this, the grid would add a column for every public property of Polozka,
            // including Vlastnik and Odpoved, beside the three designer columns.
            dataGridView1.AutoGenerateColumns = false;
            bindingList = new BindingList<Polozka>(polozky);
            dataGridView1.DataSource = bindingList;

            Init();
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Recalc();
        }

        /// <summary>
        /// Sums each owner's Podil per answer as Zlomek fractions, always over vsechnyPolozky so a
        /// filter never changes the result. It then fills the panel with shares of all owners,
        /// shares of those present, the unset share, the required threshold and the verdict. With
        /// no question chosen it hides the panel and the bulk buttons and returns.
        /// </summary>
        private void Recalc()
        {
            if (polozky == null)
            {
                panel1.Visible = false;
                label6.Visible = panel1.Visible;
                this.btVsichniPro.Visible = panel1.Visible;
                this.btVsichniProti.Visible = panel1.Visible;
                this.btVsichniZdrzelSe.Visible = panel1.Visible;
                return;
            }
            panel1.Visible = true;
            label6.Visible = panel1.Visible;
            this.btVsichniPro.Visible = panel1.Visible;
            this.btVsichniProti.Visible = panel1.Visible;
            this.btVsichniZdrzelSe.Visible = panel1.Visible;

            Zlomek pro = 0, proti = 0, zdrzeli = 0, nepritomen = 0, neurceny = 0, podil;

            foreach (var polozka in vsechnyPolozky)
            {
                podil = polozka.Vlastnik.Podil;
                switch (polozka.Odpoved)
                {
                    case Odpoved.Nepritomen:
                        nepritomen += podil;
                        break;
                    case Odpoved.Neurceno:
                        neurceny += podil;
                        break;
                    case Odpoved.Pro:
                        pro += podil;
                        break;
                    case Odpoved.Proti:
                        proti += podil;
                        break;
                    case Odpoved.ZdrzelSe:
                        zdrzeli += podil;
                        break;
                }
            }

            // Present means answered Pro, Proti or ZdrzelSe; unset (Neurceno) owners count as
            // neither present nor absent.
            Zlomek pritomni = pro + proti + zdrzeli;
            Zlomek celkem = pro + proti + zdrzeli + neurceny + nepritomen;

            // The shares of all owners should add up to exactly 1; the red warning shows when they
            // do not.
            lbChybaVlastniku.Visible = celkem != 1;

            lbPritomno.Text = string.Format("{0:0.0}%", pritomni.AsDecimal * 100);
            
            // A present share above one half is green, an absent share of at least one half is
            // red, and anything else is white; for example, present 0.4, absent 0.3 and unset 0.3
            // gives white.
            lbPritomno.BackColor = pritomni.AsDecimal > 0.5m ? Color.Chartreuse : nepritomen.AsDecimal >= 0.5m ? Color.Red : Color.White;
            toolTip1.SetToolTip(lbPritomno, string.Format("Podíl {0}", pritomni));
            
            lbProZeVsech.Text = string.Format("{0:0.0}%", pro.AsDecimal * 100);
            toolTip1.SetToolTip(lbProZeVsech, string.Format("Podíl {0}", pro));
            lbProtiZeVsech.Text = string.Format("{0:0.0}%", proti.AsDecimal * 100);
            toolTip1.SetToolTip(lbProtiZeVsech, string.Format("Podíl {0}", proti));
            lbZdrzelSeZeVsech.Text = string.Format("{0:0.0}%", zdrzeli.AsDecimal * 100);
            toolTip1.SetToolTip(lbZdrzelSeZeVsech, string.Format("Podíl {0}", zdrzeli));
            lbNepritomenZeVsech.Text = string.Format("{0:0.0}%", nepritomen.AsDecimal * 100);
            toolTip1.SetToolTip(lbNepritomenZeVsech, string.Format("Podíl {0}", nepritomen));

            // The guard avoids dividing by zero. The labels use present plus unset as the base,
            // while the tooltips divide by present only. Example: pro 0.4, proti 0.1, unset 0.2
            // gives a label of 0.4 / 0.7 = 57.1% and a tooltip fraction equal to 0.8.
            if (pritomni.AsDecimal > 0)
            {
                lbPro.Text = string.Format("{0:0.0}%", pro.AsDecimal / (pritomni.AsDecimal + neurceny.AsDecimal) * 100);
                toolTip1.SetToolTip(lbPro, string.Format("Podíl {0}", pro / pritomni));
                lbProti.Text = string.Format("{0:0.0}%", proti.AsDecimal / (pritomni.AsDecimal + neurceny.AsDecimal) * 100);
                toolTip1.SetToolTip(lbProti, string.Format("Podíl {0}", proti / pritomni));
                lbZdrzelSe.Text = string.Format("{0:0.0}%", zdrzeli.AsDecimal / (pritomni.AsDecimal + neurceny.AsDecimal) * 100);
                toolTip1.SetToolTip(lbZdrzelSe, string.Format("Podíl {0}", zdrzeli / pritomni));
            }
            else
            {
                lbPro.Text = "–  %";
                lbProti.Text = "–  %";
                lbZdrzelSe.Text = "–  %";
                toolTip1.SetToolTip(lbPro, "");
                toolTip1.SetToolTip(lbProti, "");
                toolTip1.SetToolTip(lbZdrzelSe, "");
            }
            lbZbyvaZadat.Text = string.Format("{0:0.0}%", neurceny.AsDecimal * 100);
            // Red while any owner still has no answer, so the operator sees that entry is
            // incomplete.
            lbZbyvaZadat.BackColor = neurceny.AsDecimal == 0 ? Color.White : Color.Red;
            toolTip1.SetToolTip(lbZbyvaZadat, string.Format("Podíl {0}", neurceny));

            // Checks the Pro share against the threshold of the question type. The thresholds "of
            // those present" use present plus unset as the base. Example for
            // PotrebaViceNez50Pritomnych: pro 0.4, present 0.6, unset 0.1 gives 0.4 > 0.35, so
            // approved. A type not listed leaves result false and the threshold labels unchanged.
            bool result = false;
            switch (otazka.Typ)
            {
                case TypOtazky.Potreba100Vsech:
                    result = (pro == 1);
                    lbPotrebaZeVsech.Text = "100%";
                    lbPotrebaZPritomnych.Text = "–    ";
                    break;
                case TypOtazky.Potreba75Pritomnych:
                    // The 75% rules accept equality (>=); the over-50% rules need strictly more
                    // (>).
                    result = (pro >= ((pritomni + neurceny) * new Zlomek(3, 4)));
                    lbPotrebaZeVsech.Text = "–    ";
                    lbPotrebaZPritomnych.Text = "75%";
                    break;
                case TypOtazky.Potreba75Vsech:
                    result = (pro >= (new Zlomek(3, 4)));
                    lbPotrebaZeVsech.Text = "75%";
                    lbPotrebaZPritomnych.Text = "–    ";
                    break;
                case TypOtazky.PotrebaViceNez50Pritomnych:
                    result = (pro > ((pritomni + neurceny) * new Zlomek(1, 2)));
                    lbPotrebaZeVsech.Text = "–    ";
                    lbPotrebaZPritomnych.Text = ">50%";
                    break;
                case TypOtazky.PotrebaViceNez50Vsech:
                    result = (pro > (new Zlomek(1, 2)));
                    lbPotrebaZeVsech.Text = ">50%";
                    lbPotrebaZPritomnych.Text = "–    ";
                    break;
            }

            lbZbyvaZadat.BackColor = neurceny == 0 ? Color.White : Color.Red;

            toolTip1.SetToolTip(lbVysledek, "Informace je vypočtena ze zadaných údajů.\r\nPokud ještě nejsou zadány všechny informace o otázce,\r\nnemusí informace odpovídat skutečnosti.");
            // A verdict is shown only when strictly more than half of the total share is present,
            // so exactly 1/2 is not enough. Otherwise an absent share of at least 1/2 shows the
            // quorum-failure message, and any other case hides the verdict.
            if (pritomni > new Zlomek(1, 2))
            {
                lbVysledek.Visible = true;
                if (result)
                {
                    lbVysledek.Text = "Schváleno";
                    lbVysledek.BackColor = Color.Chartreuse;
                    lbVysledek.ForeColor = Color.Black;
                }
                else
                {
                    lbVysledek.Text = "Neschváleno";
                    lbVysledek.BackColor = Color.Red;
                    lbVysledek.ForeColor = Color.Black;
                }
            }
            else
            {
                if (nepritomen >= new Zlomek(1, 2))
                {
                    lbVysledek.Visible = true;
                    lbVysledek.Text = "Neusnášeníschopnost";
                    lbVysledek.BackColor = Color.Black;
                    lbVysledek.ForeColor = Color.White;
                }
                else
                {
                    lbVysledek.Visible = false;
                    lbVysledek.Text = "";
                    lbVysledek.BackColor = Color.Black;
                    lbVysledek.ForeColor = Color.White;
                }
            }
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Recalc();
        }

        /// <summary>
        /// Commits the combo cell as soon as its value changes, so a pick in the Volba drop-down
        /// reaches Polozka.Volba and the tally without leaving the cell.
        /// </summary>
        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            dataGridView1.EndEdit(DataGridViewDataErrorContexts.Commit);
            Recalc();
        }

        /// <summary>
        /// Keyboard entry for the current row: numpad + - * / or F1–F4 set Pro, Proti, ZdrzelSe and
        /// Nepritomen, and Delete or F5 clears the answer. Each of these remembers the scroll
        /// position and row index, writes the answer, calls Find to rebind (which also
        /// recalculates), then restores both. SuppressKeyPress keeps the key from also reaching
        /// cell editing and KeyPress.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            var polozka = dataGridView1.CurrentRow.DataBoundItem as Polozka;
            if (polozka == null) return;

            int firstVisible, current;

            switch (e.KeyCode)
            {
                case Keys.Add: 
                case Keys.F1:
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    polozka.Odpoved = Odpoved.Pro;
                    Find();
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    // The row index is restored rather than the item, because Find replaced every
                    // row object. With an unchanged filter, Find lists owners in the same order,
                    // so the index still points to the same owner.
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Subtract:
                case Keys.F2:
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    polozka.Odpoved = Odpoved.Proti; 
                    Find();
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    e.SuppressKeyPress = true;
                    
                    break;
                case Keys.Multiply:
                case Keys.F3:
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    polozka.Odpoved = Odpoved.ZdrzelSe;
                    Find();
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Divide:
                case Keys.F4:
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    polozka.Odpoved = Odpoved.Nepritomen;
                    Find();
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Delete:
                case Keys.F5:
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    polozka.Odpoved = Odpoved.Neurceno;
                    Find();
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    this.findText = "";
                    Find();
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Back:
                    // Backspace on an empty filter does nothing but is still suppressed.
                    if (this.findText != "")
                    {
                        this.findText = this.findText.Substring(0, this.findText.Length - 1);
                        Find();
                    }
                    e.SuppressKeyPress = true;
                    break;
                // F11 shrinks and F12 enlarges the font by 1 point, the rows by 2 pixels and the
                // Cislo and Volba columns by 3 pixels. Shrinking stops at 8.25 points or below;
                // growing stops once the size is above 50 points.
                case Keys.F11:
                    if (this.dataGridView1.Font.Size <= 8.25f) break;
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    dataGridView1.Font = new Font(dataGridView1.Font.FontFamily, dataGridView1.Font.Size - 1);
                    dataGridView1.RowTemplate.Height = dataGridView1.RowTemplate.Height - 2;
                    dataGridView1.Columns[0].Width -= 3; 
                    dataGridView1.Columns[2].Width -= 3;
                    Find();
                    e.SuppressKeyPress = true;
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    break;
                case Keys.F12:
                    if (this.dataGridView1.Font.Size > 50f) break;
                    firstVisible = dataGridView1.FirstDisplayedScrollingRowIndex;
                    current = dataGridView1.CurrentCellAddress.Y;
                    dataGridView1.Font = new Font(dataGridView1.Font.FontFamily, dataGridView1.Font.Size + 1);
                    dataGridView1.RowTemplate.Height = dataGridView1.RowTemplate.Height + 2;
                    dataGridView1.Columns[0].Width += 3;
                    dataGridView1.Columns[2].Width += 3;
                    Find();
                    e.SuppressKeyPress = true;
                    dataGridView1.FirstDisplayedScrollingRowIndex = firstVisible;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current].Cells[0];
                    break;
            }
        }

        /// <summary>
        /// Colours each cell by its row's answer, with a light background normally and a stronger
        /// colour when selected.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var polozka = dataGridView1.Rows[e.RowIndex].DataBoundItem as Polozka;

            switch (polozka.Odpoved)
            {
                case Odpoved.Pro:
                    e.CellStyle.BackColor = Color.LightGreen;
                    e.CellStyle.SelectionBackColor = Color.Green;
                    e.CellStyle.SelectionForeColor = Color.White;
                    break;
                case Odpoved.Proti:
                    e.CellStyle.BackColor = Color.LightPink;
                    e.CellStyle.SelectionBackColor = Color.Red;
                    e.CellStyle.SelectionForeColor = Color.White;
                    break;
                case Odpoved.Nepritomen:
                    e.CellStyle.BackColor = Color.LightGray;
                    e.CellStyle.SelectionBackColor = Color.Gray;
                    e.CellStyle.SelectionForeColor = Color.White;
                    break;
                case Odpoved.ZdrzelSe:
                    e.CellStyle.BackColor = Color.LightYellow;
                    e.CellStyle.SelectionBackColor = Color.Yellow;
                    e.CellStyle.SelectionForeColor = Color.Black;
                    break;
                default:
                    e.CellStyle.BackColor = Color.White;
                    e.CellStyle.SelectionBackColor = Color.DarkBlue;
                    e.CellStyle.SelectionForeColor = Color.White;
                    break;
            }            
        }

        private void btVsichniPro_Click(object sender, EventArgs e)
        {
            SetAll(Odpoved.Pro);
        }

        /// <summary>
        /// Owners whose Ucast is false and who have no answer yet become Nepritomen; existing
        /// answers are kept. ResetItem makes the grid re-read each row, because Polozka raises no
        /// change notifications.
        /// </summary>
        private void Init()
        {
            for (Int32 i = 0; i < bindingList.Count; i++)
            {
                if (!bindingList[i].Vlastnik.Ucast && bindingList[i].Odpoved == Odpoved.Neurceno)
                    bindingList[i].Odpoved = Odpoved.Nepritomen;
                bindingList.ResetItem(i);
            }
            Recalc();
        }

        /// <summary>
        /// Overwrites the answer of every owner whose Ucast is true and leaves the rest unchanged.
        /// It walks bindingList, so while a filter is active only the visible owners change.
        /// </summary>
        private void SetAll(Odpoved odpoved)
        {
            if (bindingList == null) return;
            for (Int32 i = 0; i < bindingList.Count; i++)
            {
                if (bindingList[i].Vlastnik.Ucast)
                    bindingList[i].Odpoved = odpoved;
                bindingList.ResetItem(i);
            }
            Recalc();
        }

        private void btVsichniProti_Click(object sender, EventArgs e)
        {
            SetAll(Odpoved.Proti);
        }

        private void btVsichniZdrzelSe_Click(object sender, EventArgs e)
        {
            SetAll(Odpoved.ZdrzelSe);
        }

        /// <summary>
        /// Selects the first question if none is selected; otherwise moves to the next one and
        /// stays put on the last. Setting SelectedItem raises SelectedIndexChanged, which rebuilds
        /// the grid.
        /// </summary>
        private void btDalsi_Click(object sender, EventArgs e)
        {
            this.otazka = (Otazka)cbOtazka.SelectedItem;
            if (this.otazka == null && cbOtazka.Items.Count > 0)
            {
                cbOtazka.SelectedItem = cbOtazka.Items[0];
                return;
            }

            int index = 0;
            if (cbOtazka.SelectedItem != null)
                index = cbOtazka.Items.IndexOf(cbOtazka.SelectedItem);

            if (index + 1 < cbOtazka.Items.Count)
                cbOtazka.SelectedItem = cbOtazka.Items[index + 1];
        }

        /// <summary>
        /// Number-entry box. The numpad operator keys switch the checked answer radio without
        /// typing a character; Enter records the checked answer for the owner whose number was
        /// typed.
        /// </summary>
        private void tbFastInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Add)
            {
                e.SuppressKeyPress = true;
                rbPro.Checked = true;
                SoundManager.PlayOK();
            }
            if (e.KeyCode == Keys.Subtract)
            {
                e.SuppressKeyPress = true;
                rbProti.Checked = true; 
                SoundManager.PlayOK();
            }
            if (e.KeyCode == Keys.Multiply)
            {
                e.SuppressKeyPress = true;
                rbZdrzelSe.Checked = true;
                SoundManager.PlayOK();
            }
            if (e.KeyCode == Keys.Divide)
            {
                e.SuppressKeyPress = true;
                rbNepritomny.Checked = true;
                SoundManager.PlayOK();
            }
            if (e.KeyCode == Keys.Return)
            {
                // When this check fails, Enter returns before anything else and leaves the typed
                // text in place.
                if (!VersionChecker.CanUserProFunctionsMessageBox()) return;
                
                e.SuppressKeyPress = true;

                Boolean found = false;
                // The input passes through BarCode.Replace before any check, and the box is
                // cleared at once so the next number can be typed.
                String s = BarCode.Replace(this.tbFastInput.Text);
                this.tbFastInput.Text = "";

                Boolean kontrolniCislice = cbKontrolniCislice.Checked;

                // If no radio is checked, the answer stays Neurceno.
                Odpoved odpoved = Odpoved.Neurceno;
                if (rbPro.Checked)
                    odpoved = Odpoved.Pro;
                else if (rbProti.Checked)
                    odpoved = Odpoved.Proti;
                else if (rbZdrzelSe.Checked)
                    odpoved = Odpoved.ZdrzelSe;
                else if (rbNepritomny.Checked)
                    odpoved = Odpoved.Nepritomen;

                // With the check-digit option, the whole string must pass BarCode.CheckCheckSum
                // before it is parsed.
                if (kontrolniCislice)
                    if (!BarCode.CheckCheckSum(s, true))
                    {
                        this.lbResult.Text = "Chybná kontrolní číslice";
                        SoundManager.PlayError();
                        return;
                    }

                // Without a check digit, 1 to 3 digits form the number ("42" gives 42). With one,
                // the last digit is dropped ("427" gives 42), so 2 to 4 digits are needed.
                Match m = Regex.Match(s, kontrolniCislice ? "^([0-9]{1,3})[0-9]$" : "^([0-9]{1,3})$");
                if (m.Success)
                {
                    Int32 cislo = Int32.Parse(m.Groups[1].Value);
                    // The first owner with that number wins. The dictionary is written directly
                    // rather than through Polozka, so every row is reset to refresh the grid.
                    foreach (var vlastnik in Data.Vlastnici)
                    {
                        if (vlastnik.Cislo == cislo)
                        {
                            this.lbResult.Text = String.Format("[{0}] {1}", s, vlastnik.Jmeno);
                            otazka.Odpovedi[vlastnik] = odpoved;
                            Data.dirty = true;
                            found = true;
                            for (Int32 i = 0; i < bindingList.Count; i++)
                                bindingList.ResetItem(i);
                            Recalc();
                            break;
                        }
                    }
                    if (found)
                        SoundManager.PlayOK();
                    else
                    {
                        SoundManager.PlayError();
                        this.lbResult.Text = String.Format("[{0}] Vlastník {1} nenalezen", s, cislo);
                    }
                }
                else
                {
                    SoundManager.PlayError();
                    this.lbResult.Text = String.Format("[{0}] Neplatný tvar", s);
                }
            }
        }

        /// <summary>
        /// Rebinds the grid to owners whose name contains findText, ignoring case, in
        /// Data.Vlastnici order; an empty filter matches every name. When this check fails, filters
        /// longer than one character are cut to their first character. If nothing matches, the last
        /// character is dropped with a short error sound and the search repeats until something
        /// matches or the filter is empty.
        /// </summary>
        private void Find()
        {
            if (this.findText.Length > 1 && !VersionChecker.CanUserProFunctionsMessageBox())
                this.findText = this.findText.Substring(0, 1);

            mainForm.SetStatusText(findText == "" ? "" : String.Format("Filtr: {0} (ESC = zruš filtr)", findText));
            // New row objects lose nothing, because the answers live in otazka.
            polozky = new List<Polozka>();
            foreach (var vlastnik in Data.Vlastnici)
                if (vlastnik.Jmeno.ToLower().Contains(findText.ToLower()))
                    polozky.Add(new Polozka(vlastnik, otazka));
            if (polozky.Count == 0 && this.findText.Length > 0)
            {
                this.findText = this.findText.Substring(0, this.findText.Length - 1);
                SoundManager.PlayErrorFast();
                Find();
            }
            else
            {
                bindingList = new BindingList<Polozka>(polozky);
                dataGridView1.DataSource = bindingList;
            }

            Recalc();
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Letters, digits and spaces extend the filter, and Handled keeps them out of the
            // cell; Backspace and Escape are handled in KeyDown.
            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
            {
                e.Handled = true;
                this.findText += e.KeyChar;
                Find();
            }
        }


    }
}
