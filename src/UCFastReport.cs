using System.Collections;
using System.IO;
using System.Windows.Forms;
using FastReport;

namespace SimpleUcto.UC
{
    /// <summary>
    /// A FastReport preview: an .frx template, data sources and parameters; RefreshReport
    /// prepares the report and shows its pages.
    /// </summary>
    public partial class UCFastReport : UserControl
    {
        private Report report = new Report();

        public UCFastReport(Stream template)
        {
            InitializeComponent();
            report.Load(template);
            report.Preview = previewControl;
        }

        public void AddDataSource(string name, IEnumerable data)
        {
            report.RegisterData(data, name);
        }

        public void AddParameter(string name, object value)
        {
            report.SetParameterValue(name, value);
        }

        public void RefreshReport()
        {
            report.Prepare();
            report.ShowPrepared();
        }
    }
}
