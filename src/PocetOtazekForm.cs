using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class PocetOtazekForm : Form
    {
        public int Pocet { get; set; }
    }
}
