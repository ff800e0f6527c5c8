using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class UcastPanel : UserControl
    {
        public UcastPanel(IMainForm mainForm) { }
    }
}
