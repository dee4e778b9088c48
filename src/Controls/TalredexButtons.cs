/*
 * Two flat Button subclasses with hard-coded red and green palettes that paint themselves. Each
 * fills its whole area with CurrentBackColor, then draws a one-pixel border and centred text. The
 * mouse enter, leave, down and up handlers only switch CurrentBackColor between the rest, hover
 * and pressed colours, then invalidate so that the next paint shows the new state. InitLayout
 * applies the font, colours and margin and seeds CurrentBackColor. Only CancelButton also sets the
 * hand cursor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public class CancelButton : Button
    {
        private Color _BackColor = Color.FromArgb(186, 46, 44);
        private Color _ForeColor = Color.White;
        private Color _BorderColor = Color.FromArgb(209, 59, 57);
        private Color _MouseOverBackColor = Color.FromArgb(209, 59, 57);
        private Color _MouseDownBackColor = Color.FromArgb(216, 92, 90);
        /// <summary>
        /// The fill colour OnPaint reads; private here, unlike the public field in AcceptButton.
        /// </summary>
        private Color CurrentBackColor;
        private Padding _Margin = new Padding(3, 3, 3, 3);

        /// <summary>
        /// Runs when the button is added to a container; CurrentBackColor must be seeded here
        /// because OnPaint fills with it.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();
            Font = new Font("Segoe UI", 12);
            ForeColor = _ForeColor;
            FlatStyle = FlatStyle.Flat;
            Margin = _Margin;
            CurrentBackColor = _BackColor;
            FlatAppearance.BorderColor = _BorderColor;
            FlatAppearance.MouseOverBackColor = _MouseOverBackColor;
            FlatAppearance.MouseDownBackColor = _MouseDownBackColor;
            Cursor = Cursors.Hand;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // The fill below covers everything the base drew, so the border and text have to be
            // redrawn afterwards; drawing them before the fill would hide them.
            base.OnPaint(pevent);
            using (var backBrush = new SolidBrush(CurrentBackColor))
                pevent.Graphics.FillRectangle(backBrush, 0, 0, Width, Height);
            ControlPaint.DrawBorder(pevent.Graphics, ClientRectangle, _BorderColor, 1, ButtonBorderStyle.Solid,
                _BorderColor,
                1, ButtonBorderStyle.Solid, _BorderColor, 1, ButtonBorderStyle.Solid, _BorderColor, 1,
                ButtonBorderStyle.Solid);
            // Centres the text both ways within ClientRectangle.
            var textFormatFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(pevent.Graphics, Text, Font, ClientRectangle, ForeColor,
                textFormatFlags);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            CurrentBackColor = _MouseOverBackColor;
            // Changing the field alone does not repaint, so each state change invalidates.
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            CurrentBackColor = _BackColor;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            CurrentBackColor = _MouseDownBackColor;
            Invalidate();
        }

      protected override void OnMouseUp(MouseEventArgs mevent)
      {
          base.OnMouseUp(mevent);
          // Release returns to the hover colour, not the rest colour; only OnMouseLeave restores
          // _BackColor.
          CurrentBackColor = _MouseOverBackColor;
          Invalidate();
      }
    }

    /// <summary>
    /// Same painting and state handling as CancelButton, but with a green palette, a 15-pixel top
    /// margin and a public CurrentBackColor.
    /// </summary>
    public class AcceptButton : Button
    {
        private Color _BackColor = Color.FromArgb(103, 185, 96);
        private Color _ForeColor = Color.White;
        private Color _BorderColor = Color.FromArgb(120, 193, 113);
        private Color _MouseOverBackColor = Color.FromArgb(120, 193, 113);
        private Color _MouseDownBackColor = Color.FromArgb(137, 201, 131);
        /// <summary>
        /// Public, so callers can set the fill directly; InitLayout or the next mouse transition
        /// overwrites it.
        /// </summary>
        public Color CurrentBackColor;
        private Padding _Margin = new Padding(3, 15, 3, 3);

        protected override void InitLayout()
        {
            base.InitLayout();
            Font = new Font("Segoe UI", 12);
            ForeColor = _ForeColor;
            FlatStyle = FlatStyle.Flat;
            Margin = _Margin;
            CurrentBackColor = _BackColor;
            FlatAppearance.BorderColor = _BorderColor;
            FlatAppearance.MouseOverBackColor = _MouseOverBackColor;
            FlatAppearance.MouseDownBackColor = _MouseDownBackColor;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            using (var backBrush = new SolidBrush(CurrentBackColor))
                pevent.Graphics.FillRectangle(backBrush, 0, 0, Width, Height);
            ControlPaint.DrawBorder(pevent.Graphics, ClientRectangle, _BorderColor, 1, ButtonBorderStyle.Solid,
                _BorderColor,
                1, ButtonBorderStyle.Solid, _BorderColor, 1, ButtonBorderStyle.Solid, _BorderColor, 1,
                ButtonBorderStyle.Solid);
            var textFormatFlags = TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(pevent.Graphics, Text, Font, ClientRectangle, ForeColor,
                textFormatFlags);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            CurrentBackColor = _MouseOverBackColor;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            CurrentBackColor = _BackColor;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            CurrentBackColor = _MouseDownBackColor;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            CurrentBackColor = _MouseOverBackColor;
            Invalidate();
        }

        /// <summary>
        /// Only forwards to the base, which raises Click for subscribers such as the list item's
        /// edit handler.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
    }
}
