/*
 * Shows the program version and the licence state, and lets the user store a registration key and
 * run VersionChecker.Check. The key is saved before the check runs, and the licence line is
 * redrawn after it.
 */
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Name, version, licence state; the registration key and its online check.
    /// </summary>
    partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            lbVerze.Text = "Verze " + VersionChecker.GetVersion();
            tbKlic.Text = VersionChecker.LoadRegKey();
            ZobrazLicenci();
        }

        private void ZobrazLicenci()
        {
            lbLicence.Text = VersionChecker.IsPro() ? "Registrovaná verze" : "Neregistrovaná verze";
        }

        private void btOverit_Click(object sender, System.EventArgs e)
        {
            // Trimmed so that spaces pasted around the key are not stored.
            VersionChecker.SaveRegKey(tbKlic.Text.Trim());
            // Whatever text Check returns is shown as-is under the key box.
            lbOdpoved.Text = VersionChecker.Check();
            ZobrazLicenci();
        }
    }
}
