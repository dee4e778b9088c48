using static RenveTia.Common.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenveTia.Controls
{
    public partial class TalredexListItemView : UserControl
    {
        private Color _headerColor = Color.White;
        private Color _subHeaderColor;
        private EntityType _entityType;

        /// <summary>
        /// Reference to the header text
        /// </summary>
        public Label Header => lblHdr;

        /// <summary>
        /// Control to set the header color
        /// </summary>
        /// <remarks>
        /// Default color is white
        /// </remarks>
        [Browsable(true)]
        public Color HeaderColor
        {
            get => _headerColor;
            set
            {
                _headerColor = value;
                lblHdr.ForeColor = _headerColor;
            }
        }

        /// <summary>
        /// Reference to the subheader text
        /// </summary>
        public Label SubHeader => lblSubHdr;

        /// <summary>
        /// Control to set the subheader color
        /// </summary>
        [Browsable(true)]
        public Color SubHeaderColor
        {
            get => _subHeaderColor;
            set
            {
                _subHeaderColor = value;
                lblSubHdr.ForeColor = _subHeaderColor;
            }
        }

        /// <summary>
        /// Reference to the add new link
        /// </summary>
        public Label AddNewLink => lblAddNewLink;

        /// <summary>
        /// Reference to the sub header link
        /// </summary>
        public LinkLabel SubHeaderLink => lblAddNewLink;

        /// <summary>
        /// Control to set the list type
        /// </summary>
        [Browsable(true)]
        public EntityType EntityType
        {
            get => _entityType;
            set => _entityType = value;
        }

        /// <summary>
        /// Reference to the parent panel
        /// </summary>
        public Panel ParentPanel => pnl_View;

        /// <summary>
        /// Reference to the table layout
        /// </summary>
        public TableLayoutPanel TableLayout => tblpnlView;

        /// <summary>
        /// Template to format the subheader text
        /// </summary>
        private string SubHeaderTemplate = "Looks like you're all out of {0}!";

        /// <summary>
        /// {0} receives the plural entity name, e.g. "View Users".
        /// </summary>
        private string HeaderTemplate = "View {0}";

        /// <summary>
        /// Event handler to catch the Add New Link event
        /// </summary>
        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks the add new link")]
        public event EventHandler AddNewClick;

        public TalredexListItemView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Header and subheader text are built once, at load, from EntityType. Changing EntityType
        /// later leaves the labels as they are.
        /// </summary>
        private void TalredexListItemView_Load(object sender, EventArgs e)
        {
            lblHdr.ForeColor = HeaderColor;
            // If SubHeaderColor was never set it is Color.Empty, and the label falls back to its
            // parent's ForeColor.
            lblSubHdr.ForeColor = SubHeaderColor;

            // Any other EntityType keeps the designer text, "View" and "Looks like you're all out
            // of !".
            switch (EntityType)
            {
                // The enum name is already plural here, e.g. "View Bullets" and "Looks like you're
                // all out of bullets!".
                case EntityType.Bullets:
                    lblHdr.Text = string.Format(HeaderTemplate, EntityType.ToString());
                    lblSubHdr.Text = string.Format(SubHeaderTemplate, EntityType.ToString().ToLower());
                    break;

                // The enum name is singular, so an "s" is appended: "View Firearms" and "...out of
                // firearms!".
                case EntityType.Firearm:
                    lblHdr.Text = string.Format(HeaderTemplate, $"{EntityType}s");
                    lblSubHdr.Text = string.Format(SubHeaderTemplate, $"{EntityType.ToString().ToLower()}s");
                    break;

                case EntityType.Recording:
                    lblHdr.Text = string.Format(HeaderTemplate, "Recordings");
                    // Recordings and users use a fixed subheader instead of SubHeaderTemplate.
                    lblSubHdr.Text = $"You don't have any saved recordings!";
                    break;

                case EntityType.User:
                    lblHdr.Text = string.Format(HeaderTemplate, $"{EntityType}s");
                    lblSubHdr.Text = "No users found!";
                    break;
            }
        }
        private void lblAddNewLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The sender is this view, not the link. The link-click args are passed on as plain
            // EventArgs.
            AddNewClick?.Invoke(this, e);
        }
    }
}
