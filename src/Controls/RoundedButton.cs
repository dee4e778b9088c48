using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace RenveTia.Controls
{
    public class RoundedButton : Button
    {
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nheightRect, int nweightRect);

        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);

        private int _borderRadius = 3;

        [Browsable(true)]
        public int BorderRadius
        {
            get => _borderRadius;
            set => _borderRadius = value;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            var oldRegion = Region;
            IntPtr roundRectRgn = CreateRoundRectRgn(0, 0, Width, Height, BorderRadius, BorderRadius);
            Region = Region.FromHrgn(roundRectRgn);
            DeleteObject(roundRectRgn);
            oldRegion?.Dispose();
        }
    }
}
