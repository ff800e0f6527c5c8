/*
 * Records votes from barcodes. Each code is either typed into tbKod by a keyboard-style reader or
 * delivered by a serial reader. CteniKodu.NajdiVlastnika turns the code into an owner, and that
 * owner then gets the selected answer to the selected question. After each scan and each change of
 * question, the percentages and the approved flag are recomputed. Serial readers are connected on
 * Load and released by Close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Voting by reading barcodes: each owner read gets the chosen answer to the chosen
    /// question.
    /// </summary>
    partial class HlasovaniBarcodePanel : UserControl, ICloseablePanel
    {
        /// <summary>
        /// Null before Load and after Close, so a second Close does nothing.
        /// </summary>
        SerialBarCodeReaderManager ctecky;

        public HlasovaniBarcodePanel()
        {
            InitializeComponent();
        }

        private void HlasovaniBarcodePanel_Load(object sender, EventArgs e)
        {
            foreach (var otazka in Data.Otazky)
            {
                cbOtazka.Items.Add(otazka);
            }
            // Setting the index raises SelectedIndexChanged, which draws the summary before the
            // first scan. The question list must not be empty, because index 0 would then throw.
            cbOtazka.SelectedIndex = 0;
            ActiveControl = tbKod;
            // Serial codes are passed onto this panel's thread and go through the same Zpracuj as
            // typed codes.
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

        private Otazka Otazka
        {
            get { return (Otazka)cbOtazka.SelectedItem; }
        }

        private Odpoved Odpoved
        {
            get
            {
                if (rbProti.Checked)
                    return Odpoved.Proti;
                if (rbZdrzelSe.Checked)
                    return Odpoved.ZdrzelSe;
                if (rbNepritomen.Checked)
                    return Odpoved.Nepritomen;
                // Pro is the fallback when no other button is checked, matching its designer
                // default.
                return Odpoved.Pro;
            }
        }

        private void cbOtazka_SelectedIndexChanged(object sender, EventArgs e)
        {
            Prepocitej();
            tbKod.Focus();
        }

        /// <summary>
        /// Refocuses the box after a click, so the reader types there.
        /// </summary>
        private void volba_CheckedChanged(object sender, EventArgs e)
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
                e.SuppressKeyPress = true;
                string kod = tbKod.Text;
                // The box is cleared before processing, so the next scan starts in an empty box.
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
                Otazka.Odpovedi[vlastnik] = Odpoved;
                Data.dirty = true;
                // The label is looked up by the answer's numeric enum value, so OdpovediText must
                // follow the Odpoved order.
                vysledek += " – " + Otazka.OdpovediText[(int)Odpoved];
            }
            lbResult.Text = vysledek;
            Prepocitej();
        }

        private void Prepocitej()
        {
            var souhrn = Otazka.Souhrn;
            // Each AsDecimal share is multiplied by 100 and shown with one decimal, so 0.4567
            // appears as 45.7%.
            lbSouhrn.Text = String.Format("Pro: {0:0.0}%\r\nProti: {1:0.0}%\r\nZdržel se: {2:0.0}%\r\nPřítomno: {3:0.0}%",
                souhrn.ProZeVsech.AsDecimal * 100, souhrn.ProtiZeVsech.AsDecimal * 100,
                souhrn.ZdrzelZeVsech.AsDecimal * 100, souhrn.PritomnychZeVsech.AsDecimal * 100);
            lbVysledek.Text = souhrn.Schvaleno ? "Schváleno" : "Neschváleno";
            lbVysledek.BackColor = souhrn.Schvaleno ? Color.Chartreuse : Color.Red;
        }
    }
}
