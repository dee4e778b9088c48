/*
 * Shows a gray hint in an empty, unfocused textbox by writing the hint into base.Text, with
 * _isPlaceHolderShown marking that base.Text holds the hint so the Text override reports an empty
 * string. Each setter hides the hint, applies its value and then tries to show the hint again.
 * Entering the box hides the hint and leaving it shows the hint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public class TalredexTextbox : TextBox
    {
        private string _placeHolderText;
        private bool _isPlaceHolderShown;
        private Color _textForeColor;

        /// <summary>
        /// Hint shown in gray while the textbox is empty and not focused; it is never part of Text
        /// </summary>
        [Browsable(true)]
        public string PlaceHolderText
        {
            get => _placeHolderText;
            set
            {
                HidePlaceHolder();
                _placeHolderText = value;
                ShowPlaceHolder();
            }
        }

        public override string Text
        {
            get => _isPlaceHolderShown ? string.Empty : base.Text;
            set
            {
                HidePlaceHolder();
                base.Text = value;
                ShowPlaceHolder();
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            HidePlaceHolder();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            ShowPlaceHolder();
        }

        private void ShowPlaceHolder()
        {
            // Checking Focused keeps the hint out of a box that is being edited.
            if (_isPlaceHolderShown || Focused || string.IsNullOrEmpty(_placeHolderText) || base.Text.Length > 0)
                return;

            // The real foreground color is saved so that HidePlaceHolder can restore it, and a
            // ForeColor set while the hint is shown is replaced when the hint is hidden.
            _textForeColor = ForeColor;
            _isPlaceHolderShown = true;
            base.Text = _placeHolderText;
            ForeColor = Color.Gray;
        }

        private void HidePlaceHolder()
        {
            if (!_isPlaceHolderShown)
                return;

            _isPlaceHolderShown = false;
            base.Text = string.Empty;
            ForeColor = _textForeColor;
        }
    }
}
