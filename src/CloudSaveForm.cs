/*
 * Shows the open meeting's SVJ name and date and saves the meeting with Cloud.Save. A non-null
 * return is an error message, and the dialog then stays open. Success closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Saves the open meeting to web storage and reports the result.
    /// </summary>
    partial class CloudSaveForm : Form
    {
        public CloudSaveForm()
        {
            InitializeComponent();
            lbSvj.Text = Data.NazevSvj;
            lbDatum.Text = Data.Datum;
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            string chyba = Cloud.Save();
            if (chyba != null)
            {
                MessageBox.Show(chyba, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning keeps the form open, so the user can try again or close it.
                return;
            }
            MessageBox.Show("Schůze byla uložena do webového úložiště.", "Uloženo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }
    }
}
