/*
 * A NumericUpDown that redraws a grey one-pixel outline, plus a divider one scroll-arrow width
 * from the right edge, after the base handles each window message, so both are drawn over the base
 * painting.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public class TalredexNumericUpDown : NumericUpDown
    {
        private int buttonWidth = SystemInformation.HorizontalScrollBarArrowWidth;

        public TalredexNumericUpDown()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            using (var g = Graphics.FromHwnd(Handle))
            using (Pen pen = new Pen(Color.FromArgb(100, 100, 100)))
            {
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                g.DrawLine(pen, Width - buttonWidth, 0, Width - buttonWidth, Height);
            }
        }
    }
}
