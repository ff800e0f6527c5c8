/*
 * Copies the current Settings into the controls when the dialog is built and writes them back on
 * closing, but only after OK; any other close discards the edits.
 */
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Program settings, written to Settings only on OK.
    /// </summary>
    partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
            // The enum's numeric value is used as the combo index both ways, so its order must
            // match the two items: Interleaved 2 of 5, then Code 128.
            cbTypKodu.SelectedIndex = (int)Settings.VlastnikBarCodeType;
            cbDotykovyRezim.Checked = Settings.TouchMode;
            cbPort.Items.AddRange(SerialBarCodeReaderManager.GetPortList());
            // A null port shows as empty text.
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
            // Empty text means there is no serial reader.
            Settings.Port = string.IsNullOrWhiteSpace(cbPort.Text) ? null : cbPort.Text.Trim();
        }
    }
}
