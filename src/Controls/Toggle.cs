/*
 * Owner-drawn switch that paints a left label, a rounded track with a white knob, and a right
 * label, from left to right. A click flips ToggledRight, whose setter repaints and raises
 * ToggleChanged only when the value really changes. IsDarkTheme switches the background and the
 * label color between the two theme colors from Constants. The chosen side's label gets the theme
 * text color and the other label gets _offColor, and the track is filled with _onColor while the
 * left side is chosen and with _offColor while the right side is chosen.
 */
using RenveTia.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RenveTia.Controls
{
    /// <summary>
    /// Two-position switch between a left (yes) and a right (no) choice, each shown with its label
    /// </summary>
    public class Toggle : UserControl
    {
        /// <summary>
        /// Track width in pixels. The track is 20 pixels high and the knob 16 wide, so the knob
        /// moves 46 - 20 = 26 pixels between its two ends.
        /// </summary>
        private const int SwitchWidth = 46;
        private const int Spacing = 6;

        private string _leftLabelText = "Yes";
        private string _rightLabelText = "No";
        private bool _toggledRight;
        private bool _isDarkTheme;
        private Color _onColor = Color.FromArgb(103, 185, 96);
        private Color _offColor = Color.FromArgb(163, 164, 168);

        [Browsable(true)]
        public string LeftLabelText
        {
            get => _leftLabelText;
            set { _leftLabelText = value; Invalidate(); }
        }

        [Browsable(true)]
        public string RightLabelText
        {
            get => _rightLabelText;
            set { _rightLabelText = value; Invalidate(); }
        }

        /// <summary>
        /// Position of the switch. A change raises ToggleChanged, whether the user flips it or the program sets it.
        /// </summary>
        [Browsable(true)]
        public bool ToggledRight
        {
            get => _toggledRight;
            set
            {
                // Returning early stops ToggleChanged from firing when the same value is assigned
                // again.
                if (_toggledRight == value) return;
                _toggledRight = value;
                Invalidate();
                ToggleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Browsable(false)]
        public bool IsToggledLeft => !_toggledRight;

        [Browsable(false)]
        public bool IsToggledRight => _toggledRight;

        [Browsable(true)]
        public bool IsDarkTheme
        {
            get => _isDarkTheme;
            set { _isDarkTheme = value; BackColor = value ? Constants.DarkPanelBackgroundColor : Constants.LightPanelBackgroundColor; Invalidate(); }
        }

        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when the toggle's position changes")]
        public event EventHandler ToggleChanged;

        public Toggle()
        {
            // Double buffering stops flicker, and ResizeRedraw repaints the whole control on a
            // resize, because the track and labels are centered on Height.
            DoubleBuffered = true;
            ResizeRedraw = true;
            Cursor = Cursors.Hand;
            Font = new Font("Segoe UI", 12);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ToggledRight = !ToggledRight;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var left = TextRenderer.MeasureText(_leftLabelText, Font);
            var right = TextRenderer.MeasureText(_rightLabelText, Font);
            // Width is the two label widths plus the track plus two gaps: labels of 30 and 25
            // pixels give 30 + 46 + 25 + 12 = 113. Height is the largest of MinimumSize.Height,
            // the left label's height and 24.
            return new Size(left.Width + SwitchWidth + right.Width + 2 * Spacing, Math.Max(MinimumSize.Height, Math.Max(left.Height, 24)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            Color textColor = _isDarkTheme ? Constants.DarkPanelLabelForeColor : Constants.LightPanelLabelForeColor;
            Color leftColor = _toggledRight ? _offColor : textColor;
            Color rightColor = _toggledRight ? textColor : _offColor;
            var leftSize = TextRenderer.MeasureText(_leftLabelText, Font);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left;

            TextRenderer.DrawText(e.Graphics, _leftLabelText, Font, new Rectangle(0, 0, leftSize.Width, Height), leftColor, flags);

            // The 20-pixel track is centered vertically: with a Height of 30, trackY is (30 - 20)
            // / 2 = 5.
            int trackX = leftSize.Width + Spacing, trackHeight = 20, trackY = (Height - trackHeight) / 2;
            using (var track = new GraphicsPath())
            using (var trackBrush = new SolidBrush(_toggledRight ? _offColor : _onColor))
            using (var knobBrush = new SolidBrush(Color.White))
            {
                // Two half circles of diameter 20, the left one swept from 90 degrees and the
                // right one from 270 degrees, joined by CloseFigure, form a pill shape from trackX
                // to trackX + 46.
                track.AddArc(trackX, trackY, trackHeight, trackHeight, 90, 180);
                track.AddArc(trackX + SwitchWidth - trackHeight, trackY, trackHeight, trackHeight, 270, 180);
                track.CloseFigure();
                e.Graphics.FillPath(trackBrush, track);

                int knobX = _toggledRight ? trackX + SwitchWidth - trackHeight + 2 : trackX + 2;
                e.Graphics.FillEllipse(knobBrush, knobX, trackY + 2, trackHeight - 4, trackHeight - 4);
            }

            TextRenderer.DrawText(e.Graphics, _rightLabelText, Font, new Rectangle(trackX + SwitchWidth + Spacing, 0, Width, Height), rightColor, flags);
        }
    }
}
