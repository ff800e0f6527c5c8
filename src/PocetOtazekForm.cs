using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Question count for the reports with numbered questions.
    /// </summary>
    partial class PocetOtazekForm : Form
    {
        public PocetOtazekForm()
        {
            InitializeComponent();
        }

        public int Pocet
        {
            get { return (int)nudPocet.Value; }
            set { nudPocet.Value = value; }
        }
    }
}
