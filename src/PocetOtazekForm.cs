using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Dotaz na počet otázek pro sestavy s očíslovanými otázkami.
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
