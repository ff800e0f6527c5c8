using System;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    partial class UcastPanel : UserControl
    {
        IMainForm mainForm;

        public UcastPanel(IMainForm mainForm)
        {
            this.mainForm = mainForm;

            InitializeComponent();

            dataGridView1.AutoGenerateColumns = false;
            bindingSource1.DataSource = Data.Vlastnici;
            dataGridView1.DataSource = bindingSource1;
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            Zlomek pritomno = 0;
            foreach (var v in Data.Vlastnici)
            {
                if (v.Ucast)
                {
                    pritomno += v.Podil;
                }
            }
            mainForm.SetStatusText(string.Format("Přítomno: {0:0.0} % (podíl {1})", pritomno.AsDecimal * 100, pritomno));
        }

        /// <summary>
        /// Commits a tick at once, so the status follows it. Mono raises no dirty-state event for a
        /// check box cell, so this is done on the click.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.EndEdit();
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            UpdateStatus();
        }
    }
}
