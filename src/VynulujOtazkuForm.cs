using System.Collections.Generic;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    // SKELETON: to be replaced
    class VynulujOtazkuForm : Form
    {
        public List<Otazka> SelectedOtazky { get { return new List<Otazka>(); } }
    }
}
