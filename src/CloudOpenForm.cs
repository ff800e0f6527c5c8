/*
 * Lists the meetings returned by Cloud.List and hands the chosen one back to the caller through
 * SelectedID and the dialog result. The form itself neither opens nor deletes anything. If loading
 * the list fails, an error is shown and the list may be empty.
 */
using System;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// The meetings in the web storage. Otevřít returns DialogResult.OK, Smazat DialogResult.Abort,
    /// both with the chosen meeting's number in SelectedID.
    /// </summary>
    partial class CloudOpenForm : Form
    {
        public int SelectedID { get; set; }

        public CloudOpenForm()
        {
            InitializeComponent();
        }

        private void CloudOpenForm_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (CloudListItem schuze in Cloud.List())
                {
                    // Columns follow the designer's order: SVJ, meeting date, and save time in the
                    // current culture's short date and time format ("g").
                    var item = new ListViewItem(new[] { schuze.Svj, schuze.DatumSchuze, schuze.DatumUlozeni.ToString("g") });
                    // The ID is kept in Tag so that Vyber can read it back from the selected row,
                    // where it is unboxed as int.
                    item.Tag = schuze.ID;
                    lvSchuze.Items.Add(item);
                }
            }
            catch (Exception)
            {
                // Any exception raised while listing ends up here, and rows added before the
                // failure stay in the list.
                MessageBox.Show("Seznam schůzí z webového úložiště se nepodařilo načíst.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btOtevrit_Click(object sender, EventArgs e)
        {
            Vyber(DialogResult.OK);
        }

        private void btSmazat_Click(object sender, EventArgs e)
        {
            Vyber(DialogResult.Abort);
        }

        private void Vyber(DialogResult vysledek)
        {
            // With no row selected the click is ignored and the dialog stays open.
            if (lvSchuze.SelectedItems.Count == 0)
            {
                return;
            }
            SelectedID = (int)lvSchuze.SelectedItems[0].Tag;
            // Setting DialogResult on a modal form closes it and returns that value to the caller.
            DialogResult = vysledek;
        }
    }
}
