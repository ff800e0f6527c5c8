/*
 * Dialog that lists every question in Data.Otazky as a checkable item; after OK the caller reads
 * SelectedOtazky, the checked questions in list order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using HlasovaniSVJ.Core;

namespace HlasovaniSVJ
{
    /// <summary>
    /// Picks questions whose votes are reset.
    /// </summary>
    partial class VynulujOtazkuForm : Form
    {
        public VynulujOtazkuForm()
        {
            InitializeComponent();
            clbOtazky.Items.AddRange(Data.Otazky.ToArray());
        }

        public List<Otazka> SelectedOtazky
        {
            get { return clbOtazky.CheckedItems.Cast<Otazka>().ToList(); }
        }
    }
}
