using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace SimpleUcto.UC
{
    // SKELETON: to be replaced
    public class UCFastReport : UserControl
    {
        public UCFastReport(Stream template) { }
        public void AddDataSource(string name, IEnumerable data) { }
        public void AddParameter(string name, object value) { }
        public void RefreshReport() { }
    }
}
