using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class VlastniciPanel : UserControl
    {
        public VlastniciPanel(IMainForm mainForm) { }
    }
}
