using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// What a new meeting takes from the template.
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
