using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Nastavení programu. Hodnoty se do Settings zapíší jen po OK.
    /// </summary>
    partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
            cbTypKodu.SelectedIndex = (int)Settings.VlastnikBarCodeType;
            cbDotykovyRezim.Checked = Settings.TouchMode;
            cbPort.Items.AddRange(SerialBarCodeReaderManager.GetPortList());
            cbPort.Text = Settings.Port ?? "";
        }

        private void SettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            Settings.VlastnikBarCodeType = (BarCodeType)cbTypKodu.SelectedIndex;
            Settings.TouchMode = cbDotykovyRezim.Checked;
            // Prázdný text znamená, že žádná sériová čtečka není.
            Settings.Port = string.IsNullOrWhiteSpace(cbPort.Text) ? null : cbPort.Text.Trim();
        }
    }
}
