/*
 * A panel clipped to a rounded rectangle through Win32 GDI regions whenever it resizes, which
 * paints a solid border of configurable colour and thickness around its client area. Only OnResize
 * rebuilds the clip, so a new BorderRadius shows only after the next resize. A new BorderColor or
 * BorderSize shows only at the next repaint.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace RenveTia.Controls
{
    public class RoundedPanel : Panel
    {
        /// <summary>
        /// Native GDI call that returns a region handle for a rectangle with rounded corners; the
        /// last two arguments size the corner ellipse, and ClipToRoundRect passes the same value
        /// for both, so their order does not matter.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
            (
                int nLeftRect,
                int nTopRect,
                int nRightRect,
                int nBottomRect,
                int nheightRect,
                int nweightRect
            );

        /// <summary>
        /// Frees the GDI handle made by CreateRoundRectRgn once it has been wrapped into a Region.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        private int _borderRadius = 3;
        private Color _borderColor = Color.FromArgb(188, 189, 192);
        private int _borderSize = 1;

        [Browsable(true)]
        public int BorderRadius
        {
            get => _borderRadius;
            set => _borderRadius = value;
        }

        [Browsable(true)]
        public Color BorderColor
        {
            get => _borderColor;
            set => _borderColor = value;
        }

        [Browsable(true)]
        public int BorderSize
        {
            get => _borderSize;
            set => _borderSize = value;
        }

        public RoundedPanel()
        {
            BorderStyle = BorderStyle.FixedSingle;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Built from the new size; for example, a 200×100 panel with radius 3 gets the region
            // (0,0)-(200,100) with 3×3 corner ellipses.
            ClipToRoundRect(this, BorderRadius);
        }

        /// <summary>
        /// Clips the control to a rounded rectangle of its size, releasing the region it had.
        /// </summary>
        internal static void ClipToRoundRect(Control control, int borderRadius)
        {
            // Captured before replacement so the old region is disposed only after the control
            // holds the new one.
            var oldRegion = control.Region;
            IntPtr roundRectRgn = CreateRoundRectRgn(0, 0, control.Width, control.Height, borderRadius, borderRadius);
            control.Region = Region.FromHrgn(roundRectRgn);
            DeleteObject(roundRectRgn);
            oldRegion?.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Drawn after the base painting so the border sits on top of the background; all four
            // sides use the same colour and width.
            ControlPaint.DrawBorder
            (
                e.Graphics,
                ClientRectangle,
                _borderColor, _borderSize, ButtonBorderStyle.Solid,
                _borderColor, _borderSize, ButtonBorderStyle.Solid,
                _borderColor, _borderSize, ButtonBorderStyle.Solid,
                _borderColor, _borderSize, ButtonBorderStyle.Solid
            );
        }
    }
}
