/*
 * A Button whose shape is clipped to rounded corners each time its size changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public class RoundedButton : Button
    {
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

            // This runs after the base resize so the clip uses the new size; setting BorderRadius
            // takes effect only at the next resize.
            RoundedPanel.ClipToRoundRect(this, BorderRadius);
        }
    }
}
