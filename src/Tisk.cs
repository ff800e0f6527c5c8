/*
 * Lays out a voting protocol on A4 pages in millimetres and sends it to a preview window or a
 * printer through one shared PrintDocument. Each page starts with the title and the association
 * name. It then prints owner-by-answer tables, ten questions per block, followed by a numbered
 * list of the question texts. Three cursor fields carry progress from one PrintPage call to the
 * next, and a page sets HasMorePages when space runs out. BeginPrint resets the cursors, so every
 * preview or print job starts again from the first page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HlasovaniSVJ
{
    class Tisk
    {
        /// <summary>
        /// All sizes are in millimetres because PrintOnePage sets PageUnit to Millimeter; 210 by
        /// 297 is A4 portrait, and textIndent drops cell text slightly below each row's top line.
        /// </summary>
        float textIndent = 0.7f;
        float lineHeight = 5;
        float leftMargin = 15;
        float rightMargin = 15;
        float topMargin = 15;
        float bottomMargin = 15;
        float pageWidth = 210;
        float pageHeight = 297;
        float colWidth = 10;
        float colWidthNumber = 15;
        float colWidthName = 65;
        /// <summary>
        /// currentOt is the first question of the table block being printed, currentVl is the next
        /// owner row within that block, and currentOtText is the next question text to list.
        /// </summary>
        private int currentOt;
        private int currentVl;
        private int currentOtText;

        Pen p = new Pen(Brushes.Black, 0.2F);
        Font f = new Font("Arial", 10, GraphicsUnit.Point);
        Font fNazev = new Font("Arial", 12, GraphicsUnit.Point);
        /// <summary>
        /// strfmt centres answer labels and question numbers within their 10 mm columns; the
        /// constructor sets this alignment.
        /// </summary>
        StringFormat strfmt = new StringFormat();

        System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();

        public Tisk()
        {
            // BeginPrint fires once before the first page of every job, including a preview.
            printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(printDoc_BeginPrint);
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
            strfmt.Alignment = StringAlignment.Center;
        }

        public void Nahled()
        {
            using (PrintPreviewDialog ppd = new PrintPreviewDialog())
            {
                ppd.WindowState = FormWindowState.Maximized;
                ppd.Document = printDoc;
                ppd.ShowDialog();
            }
        }

        public void Tiskni()
        {
            using (PrintDialog pDialog = new PrintDialog())
            {
                pDialog.UseEXDialog = true;
                pDialog.Document = printDoc;
                if (DialogResult.OK == pDialog.ShowDialog())
                {
                    printDoc.Print();
                }
            }
        }

        /// <summary>
        /// Preview and print reuse the same document, so without this reset a second job would find
        /// the cursors at the end and print only the headings.
        /// </summary>
        private void printDoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            currentOt = 0;
            currentVl = 0;
            currentOtText = 0;
        }

        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            PrintOnePage(e);
        }

        /// <summary>
        /// Odesle text jedne stranky k vytisknuti
        /// </summary>
        /// <param name="e"></param>
        private void PrintOnePage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // set the unit of measurement for the Graphics to millimeters
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            float vertPos = topMargin;

            // nadpisy
            PrintNadpis(g, ref vertPos);
            vertPos += 2;
            // The heading is drawn on every page, and the table or list continues below it from
            // the saved cursors.
            vertPos += PrintText(g, ref vertPos, string.Format("{0}", Core.Data.NazevSvj), fNazev, leftMargin, 180);
            // citac stranek a navazani po sobe
            vertPos += 3;

            while (currentOt < Core.Data.Otazky.Count) // tabulky
            {
                // When fewer than 20 mm remain above the bottom margin, the same block resumes on
                // the next page with its header drawn again.
                if (vertPos > pageHeight - bottomMargin - 20) // cislo je trochu terc
                {
                    e.HasMorePages = true;
                    return;
                }
                // Blocks cover ten questions, so 23 questions give blocks 0–9, 10–19 and 20–22. If
                // PrintTable stops mid-block it returns false, and currentOt stays unchanged so
                // the remaining owners continue under a new header.
                PrintTableHeader(g, ref vertPos, currentOt, Math.Min(Core.Data.Otazky.Count, currentOt + 10));
                if (PrintTable(g, ref vertPos, currentVl, Core.Data.Vlastnici.Count, currentOt, Math.Min(Core.Data.Otazky.Count, currentOt + 10)))
                {
                    currentOt += 10;
                    currentVl = 0;
                }
                vertPos += 5;
            }

            while (currentOtText < Core.Data.Otazky.Count) // ostatni otazky
            {
                Core.Otazka ot = Core.Data.Otazky[currentOtText];
                vertPos += 1;
                // Page break is decided by the height of the question text before printing the
                // item.
                if (vertPos + MeasureText(e.Graphics, string.Format("{0}", ot.Text), f, leftMargin + colWidth, pageWidth - leftMargin - rightMargin - colWidth) > pageHeight - bottomMargin)
                {
                    e.HasMorePages = true;
                    return;
                }
                // The number sits in a narrow column and its height is ignored; only the question
                // text's height moves vertPos.
                PrintText(e.Graphics, ref vertPos, string.Format("{0}.", currentOtText + 1), f, leftMargin, colWidth);
                vertPos += PrintText(e.Graphics, ref vertPos, string.Format("{0}", ot.Text), f, leftMargin + colWidth, pageWidth - leftMargin - rightMargin - colWidth);
                currentOtText++;
            }
        }

        /// <summary>
        /// Vynuti odradkovani
        /// </summary>
        private static float PrintText(Graphics g, ref float vertPos, string text, Font font, float left, float width)
        {
            // The text wraps at the given width. vertPos is not changed despite being passed by
            // ref, so callers add the returned height themselves.
            RectangleF box = new RectangleF(left, vertPos, width, 100);
            SizeF size = g.MeasureString(text, font, box.Size);
            g.DrawString(text, font, Brushes.Black, box);
            return size.Height;
        }

        /// <summary>
        /// Spocita miru odradkovani
        /// </summary>
        private static float MeasureText(Graphics g, string text, Font font, float left, float width)
        {
            // The box matches PrintText with its top at 0, so the result equals the height
            // PrintText would return. This lets the page break be tested before anything is drawn.
            RectangleF box = new RectangleF(left, 0, width, 100);
            return g.MeasureString(text, font, box.Size).Height;
        }

        private static void PrintNadpis(Graphics g, ref float vertPos)
        {
            using (Font font = new Font("Arial Black", 16, GraphicsUnit.Point))
            {
                g.DrawString(string.Format("Protokol o hlasování SVJ dne {0}", Core.Data.Datum), 
                    font, Brushes.Black, 
                    new PointF(15, vertPos));
            }
            // Under the title, a 0.5 mm bar spans 180 mm, from x = 15 to x = 195.
            vertPos += 8;
            g.FillRectangle(Brushes.Black, new RectangleF(15, vertPos, 180, 0.5f));
        }

        private bool PrintTable(Graphics g, ref float vertPos, int fromV, int toV, int fromO, int toO)
        {
            // currentVl advances with each row, so a page break resumes at the next owner.
            for (int vl = fromV; vl < toV; vl++)
            {
                Core.Vlastnik v = Core.Data.Vlastnici[vl];
                g.DrawString(v.Cislo.ToString(), f, Brushes.Black, new RectangleF(leftMargin, vertPos + textIndent, colWidth, lineHeight));
                g.DrawString(v.Jmeno, f, Brushes.Black, new RectangleF(30, vertPos + textIndent, colWidthName, lineHeight));
                for (int ot = fromO; ot < toO; ot++)
                {
                    Core.Otazka otazka = Core.Data.Otazky[ot];
                    // If the owner has no entry, TryGetValue leaves the enum's zero value, which
                    // indexes "?" in the label array below.
                    Core.Odpoved odpoved = Core.Odpoved.Neurceno;
                    otazka.Odpovedi.TryGetValue(v, out odpoved);
                    string s = new string[] { "?", "pro", "proti", "zdrž.", "nepř." }[(int)odpoved];
                    g.DrawString(s, f, Brushes.Black, new RectangleF(95 + (ot - fromO) * colWidth, vertPos + textIndent, colWidth, lineHeight), strfmt);
                    // Each answer column begins at x = 95 + 10 mm × its position in the block, and
                    // this line marks its left edge.
                    g.DrawLine(p, 95 + (ot - fromO) * colWidth, vertPos, 95 + (ot - fromO) * colWidth, vertPos + lineHeight);
                }
                g.DrawLine(p, leftMargin, vertPos + lineHeight, 195, vertPos + lineHeight);
                vertPos += lineHeight;
                currentVl++;
                // The limit is 277 mm, checked after each row is drawn; false tells the caller the
                // block is unfinished.
                if (vertPos > pageHeight - 20)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The column positions match PrintTable: number at the left margin, name at 30 mm, and
        /// one-based question numbers from 95 mm in 10 mm steps.
        /// </summary>
        private void PrintTableHeader(Graphics g, ref float vertPos, int from, int to)
        {

            g.DrawString("Číslo", f, Brushes.Black, new RectangleF(leftMargin, vertPos + textIndent, colWidthNumber, lineHeight));
            g.DrawString("Jméno", f, Brushes.Black, new RectangleF(30, vertPos + textIndent, colWidthName, lineHeight));
            for (int ot = from; ot < to; ot++)
            {
                g.DrawString((ot + 1).ToString(), f, Brushes.Black, new RectangleF(95 + (ot - from) * colWidth, vertPos + textIndent, colWidth, lineHeight), strfmt);
            }
            g.DrawLine(p, leftMargin, vertPos + lineHeight, 195, vertPos + lineHeight);
            vertPos += lineHeight;
        }
    }
}
