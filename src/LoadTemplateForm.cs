using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class LoadTemplateForm : Form
    {
        public bool VlastniciSvj { get { return true; } }
        public bool OtazkySvj { get { return true; } }
    }
}
