/*
 * A list row showing an icon, title and subtitle, with edit and delete buttons whose clicks it
 * re-raises as its own events. The Load handler copies Icon, Title, SubTitle and ViewOnly into the
 * child controls once, so callers must set them before Load; later changes are not shown.
 * BackgroundColor and FontColor apply immediately through their setters. Delete is raised only
 * after the user confirms in a message box.
 */
using static RenveTia.Common.Enums;
using RenveTia.Models;
using RenveTia.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Icon = RenveTia.Common.Enums.Icon;

namespace RenveTia.Controls
{
    public partial class TalredexEntityListItem : UserControl
    {
        private Color _backgroundColor;
        private Color _fontColor;
        private Icon _icon;
        private bool _viewOnly;


        [Browsable(true)]
        public Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                _backgroundColor = value;
                // Pushed straight to BackColor so the change shows at once.
                BackColor = _backgroundColor;
            }
        }

        [Browsable(false)]
        public EntityType EntityType { get; set; }

        [Browsable(true)]
        public Icon Icon
        {
            get => _icon;
            set => _icon = value;
        }

        [Browsable(true)]
        public Color FontColor
        {
            get => _fontColor;
            set
            {
                _fontColor = value;
                // Title and subtitle always share one colour.
                lblTitle.ForeColor = _fontColor;
                lblSubTitle.ForeColor = _fontColor;
            }
        }

        [Browsable(false)]
        public int Id { get; set; }

        [Browsable(false)]
        public string SubTitle { get; set; }

        [Browsable(false)]
        public string Title { get; set; }

        public User UserData { get; set; }

        [Browsable(true)]
        public bool ViewOnly
        {
            get => _viewOnly;
            set => _viewOnly = value;
        }

        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks edit button on TalredexEntityListItem user control")]
        public event EventHandler EditEntityClick;

        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks delete button on TalredexEntityListItem user control")]
        public event EventHandler DeleteEntityClick;

        public TalredexEntityListItem()
        {
            InitializeComponent();
            // BackgroundColor has not been set yet, so this assigns the field's default value.
            BackColor = BackgroundColor;
        }

        private void TalredexEntityListItem_Load(object sender, EventArgs e)
        {
            // Any other Icon value leaves the picture box without an image, since the designer
            // assigns none.
            switch (Icon)
            {
                case Icon.Bullet:
                    pbIcon.Image = Resources.bullets_icon;
                    break;

                case Icon.Firearm:
                    pbIcon.Image = Resources.rifle_icon;
                    break;

                case Icon.Recording:
                    pbIcon.Image = Resources.graph_icon;
                    break;
            }

            // Stretches the resource image to the 40×40 picture box.
            pbIcon.SizeMode = PictureBoxSizeMode.StretchImage;

            lblTitle.Text = Title;
            lblSubTitle.Text = SubTitle;

            // ViewOnly changes only the caption; the same EditEntityClick event fires either way.
            btnEdit.Text = _viewOnly ? "View" : "Edit";
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The sender is this list item rather than the button, so handlers can read its Id,
            // EntityType and UserData.
            EditEntityClick?.Invoke(this, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Blocks until answered; choosing No raises nothing.
            var result = MessageBox.Show("Are you sure you want to delete this?", "Confirm Delete",
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                DeleteEntityClick?.Invoke(this, e);
            }
        }
    }
}
