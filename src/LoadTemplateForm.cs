using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Volba, co se ze vzoru převezme do nové schůze.
    /// </summary>
    partial class LoadTemplateForm : Form
    {
        public LoadTemplateForm()
        {
            InitializeComponent();
        }

        public bool VlastniciSvj { get { return cbVlastnici.Checked; } }

        public bool OtazkySvj { get { return cbOtazky.Checked; } }
    }
}
