using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class HlasovaniBarcodePanel : UserControl, ICloseablePanel
    {
        public HlasovaniBarcodePanel() { }
        public void Close() { }
    }
}
