/*
 * Lets the user edit the owner list in a grid bound through bindingSource1 to the shared
 * Data.Vlastnici list, so grid edits, the add and delete buttons and the cadastre import all act
 * on that one list. Share cells must parse as a fraction with a nonzero denominator before they
 * are accepted. After each change UpdateStatus recounts the owners, sums their shares and passes
 * the text to the host form's status line.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    partial class VlastniciPanel : UserControl
    {
        /// <summary>
        /// Host window; used here only to show the status text.
        /// </summary>
        IMainForm mainForm;

        public VlastniciPanel(IMainForm mainForm)
        {
            this.mainForm = mainForm;

            InitializeComponent();

            // The grid edits the very objects in Data.Vlastnici.
            dataGridView1.AutoGenerateColumns = false;
            bindingSource1.DataSource = Data.Vlastnici;
            dataGridView1.DataSource = bindingSource1;
            UpdateStatus();
        }

        /// <summary>
        /// Sums every owner's share afresh on each call, so the total is right after any edit,
        /// deletion or import.
        /// </summary>
        private void UpdateStatus()
        {
            Zlomek soucet = 0;
            foreach (var v in Data.Vlastnici)
            {
                soucet += v.Podil;
            }
            mainForm.SetStatusText(string.Format("Počet vlastníků: {0}, součet podílů: {1}", Data.Vlastnici.Count, soucet));
        }

        private void btPridat_Click(object sender, EventArgs e)
        {
            // The next number is one above the highest, or 1 for an empty list; numbers 1, 3, 7
            // give 8, and gaps are not filled.
            var vlastnik = new Vlastnik
            {
                Cislo = Data.Vlastnici.Count == 0 ? 1 : Data.Vlastnici.Max(v => v.Cislo) + 1,
                Jmeno = "",
                Podil = 0
            };
            bindingSource1.Add(vlastnik);
            // Makes the new row current so the user can type its name and share at once.
            bindingSource1.Position = bindingSource1.IndexOf(vlastnik);
            UpdateStatus();
        }

        private void btSmazat_Click(object sender, EventArgs e)
        {
            var vlastnik = bindingSource1.Current as Vlastnik;
            // Current is null when the grid has no rows, and then nothing is deleted.
            if (vlastnik == null)
            {
                return;
            }
            bindingSource1.Remove(vlastnik);
            // Otherwise the deleted owner's answers would still be saved under its number.
            foreach (var otazka in Data.Otazky)
            {
                otazka.Odpovedi.Remove(vlastnik);
            }
            Data.dirty = true;
            UpdateStatus();
        }

        private void btImportKatastr_Click(object sender, EventArgs e)
        {
            using (var form = new KatastrImportForm())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Reassigning picks up Data.Vlastnici even if the dialog stored a new list
                    // there; ResetBindings redraws all rows.
                    bindingSource1.DataSource = Data.Vlastnici;
                    bindingSource1.ResetBindings(false);
                    UpdateStatus();
                }
            }
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Only a share cell that is being edited is checked; other columns pass unchecked.
            if (dataGridView1.Columns[e.ColumnIndex] != Podil || !dataGridView1.IsCurrentCellInEditMode)
            {
                return;
            }

            bool platny;
            try
            {
                // A zero denominator would turn the sum of shares into 0.
                platny = new Zlomek(e.FormattedValue.ToString()).Jmenovatel != 0;
            }
            catch
            {
                // Any exception from parsing counts as invalid input: "1/25" passes, while "1/0"
                // and text that is not a number fail.
                platny = false;
            }

            if (!platny)
            {
                MessageBox.Show(string.Format("Podíl \"{0}\" není platný. Zadejte celé číslo nebo zlomek, např. 3 nebo 1/25.", e.FormattedValue), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The old share stays; the cell shows it again.
                e.Cancel = true;
                dataGridView1.CancelEdit();
            }
        }

        /// <summary>
        /// Raised when the grid cannot store a typed value in the bound property; the edit is
        /// dropped and the old value stays.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Neplatná hodnota.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            dataGridView1.CancelEdit();
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            UpdateStatus();
        }
    }
}
