using System.Windows.Forms;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class CloudOpenForm : Form
    {
        public int SelectedID { get; set; }
    }
}
