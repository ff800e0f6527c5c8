/*
 * Marks owners present from barcodes. Codes arrive either from the text box on Enter or from
 * serial readers attached on Load, and both paths go through Zpracuj. Zpracuj looks the owner up
 * through CteniKodu, sets Ucast, shows the lookup message and recomputes the totals. Close
 * releases the readers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Attendance by reading barcodes: an owner read is present.
    /// </summary>
    partial class UcastBarcodePanel : UserControl, ICloseablePanel
    {
        SerialBarCodeReaderManager ctecky;

        public UcastBarcodePanel()
        {
            InitializeComponent();
        }

        private void UcastBarcodePanel_Load(object sender, EventArgs e)
        {
            Prepocitej();
            ActiveControl = tbKod;
            // Nulling the field in Close lets Close run twice.
            ctecky = CteniKodu.PripojCtecky(this, Zpracuj);
        }

        public void Close()
        {
            if (ctecky != null)
            {
                ctecky.Dispose();
                ctecky = null;
            }
        }

        /// <summary>
        /// Refocuses the box after a click, so the reader types there.
        /// </summary>
        private void cbKontrolniCislice_CheckedChanged(object sender, EventArgs e)
        {
            tbKod.Focus();
        }

        /// <summary>
        /// Keyboard readers type the code and Enter.
        /// </summary>
        private void tbKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Keeps the Enter key out of the text box.
                e.SuppressKeyPress = true;
                string kod = tbKod.Text;
                // Clearing the box before processing leaves it ready for the next read.
                tbKod.Text = "";
                Zpracuj(kod);
            }
        }

        private void Zpracuj(string kod)
        {
            string vysledek;
            var vlastnik = CteniKodu.NajdiVlastnika(kod, cbKontrolniCislice.Checked, out vysledek);
            if (vlastnik != null)
            {
                // A failed lookup leaves attendance unchanged but still shows its message.
                vlastnik.Ucast = true;
            }
            lbResult.Text = vysledek;
            Prepocitej();
        }

        private void Prepocitej()
        {
            // Sums the shares of present owners as a fraction: for example, 1/4 plus 1/2 gives
            // 0.75, printed as 75.0%.
            Zlomek pritomno = 0;
            foreach (var vlastnik in Data.Vlastnici.Where(v => v.Ucast))
            {
                pritomno += vlastnik.Podil;
            }
            lbPritomno.Text = String.Format("Přítomno: {0:0.0}% ({1})", pritomno.AsDecimal * 100, pritomno);
            lbPocet.Text = String.Format("Přítomných vlastníků: {0} z {1}", Data.Vlastnici.Count(v => v.Ucast), Data.Vlastnici.Count);
        }
    }
}
