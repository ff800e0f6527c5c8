/*
 * Edits the meeting's questions in a grid bound through bindingSource1 to Data.Otazky, so edits,
 * additions and deletions land directly in that list.
 */
using System;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    partial class OtazkyPanel : UserControl
    {
        public OtazkyPanel()
        {
            InitializeComponent();

            // The type column offers Otazka.TypyOtazekText and is matched against each question's
            // TypText.
            Typ.Items.AddRange(Otazka.TypyOtazekText);
            // The grid edits the very objects in Data.Otazky.
            dataGridView1.AutoGenerateColumns = false;
            bindingSource1.DataSource = Data.Otazky;
            dataGridView1.DataSource = bindingSource1;
        }

        private void btPridat_Click(object sender, EventArgs e)
        {
            var otazka = new Otazka
            {
                Text = "Nová otázka",
                Typ = TypOtazky.PotrebaViceNez50Pritomnych
            };
            bindingSource1.Add(otazka);
            // Selects the new question's row so it can be edited at once.
            bindingSource1.Position = bindingSource1.IndexOf(otazka);
        }

        private void btSmazat_Click(object sender, EventArgs e)
        {
            // With an empty list or no selection there is nothing to delete.
            if (bindingSource1.Current == null)
            {
                return;
            }
            bindingSource1.RemoveCurrent();
            Data.dirty = true;
        }
    }
}
