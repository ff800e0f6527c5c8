// Stand-in for the FastReport reporting engine (FastReport.Net), written for this project: only what
// UCFastReport calls and the report templates (src/Report/*.frx) use.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FastReport.Preview
{
    /// <summary>
    /// Shows the prepared pages one after another as lines of plain text, scrollable; only the
    /// lines in view are drawn, so long reports show at once.
    /// </summary>
    public class PreviewControl : UserControl
    {
        List<string> lines = new List<string>();
        Font font = new Font(FontFamily.GenericMonospace, 9);

        public PreviewControl()
        {
            AutoScroll = true;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        internal void ShowPages(List<string> pages)
        {
            lines.Clear();
            for (int i = 0; i < pages.Count; i++)
            {
                lines.AddRange(pages[i].Split(new[] { "\r\n" }, StringSplitOptions.None));
                lines.Add(new string('-', 40) + " Strana " + (i + 1) + " z " + pages.Count + " " + new string('-', 40));
            }
            int charWidth = TextRenderer.MeasureText(new string('M', 10), font).Width / 10;
            AutoScrollMinSize = new Size(lines.Max(l => l.Length) * charWidth + 10, lines.Count * font.Height + 10);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = -AutoScrollPosition.Y;
            int first = Math.Max(0, (top + e.ClipRectangle.Top) / font.Height - 1);
            int last = Math.Min(lines.Count, (top + e.ClipRectangle.Bottom) / font.Height + 1);
            for (int i = first; i < last; i++)
            {
                TextRenderer.DrawText(e.Graphics, lines[i], font, new Point(AutoScrollPosition.X + 5, AutoScrollPosition.Y + 5 + i * font.Height), Color.Black);
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Invalidate();
        }
    }
}
