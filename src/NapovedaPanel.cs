/*
 * Shows the fixed help text laid out by the designer; no logic.
 */
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    partial class NapovedaPanel : UserControl
    {
        public NapovedaPanel()
        {
            InitializeComponent();
        }
    }
}
