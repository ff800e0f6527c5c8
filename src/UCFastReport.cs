using System.Collections;
using System.IO;
using System.Windows.Forms;
using FastReport;

namespace SimpleUcto.UC
{
    /// <summary>
    /// Sestava FastReport v náhledu: šablona .frx, k ní zdroje dat a parametry; RefreshReport
    /// sestavu připraví a ukáže její stránky.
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
