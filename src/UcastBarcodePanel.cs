using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class UcastBarcodePanel : UserControl, ICloseablePanel
    {
        public UcastBarcodePanel() { }
        public void Close() { }
    }
}
