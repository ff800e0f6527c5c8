using System;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    partial class OSchuziPanel : UserControl
    {
        public OSchuziPanel()
        {
            InitializeComponent();

            // The meeting code is drawn only while there is none; it is then saved with the meeting.
            if (Data.RandomCode == 0)
            {
                Data.RandomCode = new Random().Next(1, 10000);
            }

            tbNazevSvj.Text = Data.NazevSvj;
            tbDatum.Text = Data.Datum;
            lbKod.Text = Data.RandomCode.ToString("0000");
        }

        private void tbNazevSvj_TextChanged(object sender, EventArgs e)
        {
            Data.NazevSvj = tbNazevSvj.Text;
        }

        private void tbDatum_TextChanged(object sender, EventArgs e)
        {
            Data.Datum = tbDatum.Text;
        }
    }
}
