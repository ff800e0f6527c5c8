using System.IO;
using System.Windows.Forms;
using HlasovaniSVJ.Core;
using Xunit;

namespace HlasovaniSVJ.Tests
{
    public class StartTests
    {
        [Fact]
        public void OknoSeOtevreSNapovedouAVerziVTitulku()
        {
            var form = Ui.HlavniOkno();
            try
            {
                Assert.Equal("Hlasování SVJ " + VersionChecker.GetVersion(), form.Text);
                var obsah = Ui.Pole<ToolStripContainer>(form, "toolStripContainer").ContentPanel.Controls;
                Assert.IsType<NapovedaPanel>(Assert.Single(obsah));
            }
            finally
            {
                Ui.Zavri(form);
            }
        }
    }
}
