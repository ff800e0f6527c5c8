using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class OSchuziPanel : UserControl
    {
        public OSchuziPanel() { }

    }
}
