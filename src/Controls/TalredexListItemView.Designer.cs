namespace RenveTia.Controls
{
    partial class TalredexListItemView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnl_View = new System.Windows.Forms.Panel();
            this.lblAddNewLink = new System.Windows.Forms.LinkLabel();
            this.lblSubHdr = new System.Windows.Forms.Label();
            this.lblHdr = new System.Windows.Forms.Label();
            this.tblpnlView = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_View.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_View
            // 
            this.pnl_View.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnl_View.BackColor = System.Drawing.Color.FromArgb(28, 30, 35);
            this.pnl_View.Controls.Add(this.lblAddNewLink);
            this.pnl_View.Controls.Add(this.lblSubHdr);
            this.pnl_View.Controls.Add(this.lblHdr);
            this.pnl_View.Controls.Add(this.tblpnlView);
            this.pnl_View.Location = new System.Drawing.Point(0, 0);
            this.pnl_View.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_View.Name = "pnl_View";
            this.pnl_View.Size = new System.Drawing.Size(670, 521);
            this.pnl_View.TabIndex = 8;
            // 
            // lblAddNewLink
            // 
            this.lblAddNewLink.ActiveLinkColor = System.Drawing.Color.FromArgb(103, 185, 96);
            this.lblAddNewLink.AutoSize = true;
            this.lblAddNewLink.Font = new System.Drawing.Font("Segoe UI", 16F);
            this.lblAddNewLink.ForeColor = System.Drawing.Color.FromArgb(103, 185, 96);
            this.lblAddNewLink.LinkColor = System.Drawing.Color.FromArgb(103, 185, 96);
            this.lblAddNewLink.LinkVisited = true;
            this.lblAddNewLink.Location = new System.Drawing.Point(523, 6);
            this.lblAddNewLink.Name = "lblAddNewLink";
            this.lblAddNewLink.Size = new System.Drawing.Size(124, 30);
            this.lblAddNewLink.TabIndex = 10;
            this.lblAddNewLink.TabStop = true;
            this.lblAddNewLink.Text = "+ Add New";
            this.lblAddNewLink.VisitedLinkColor = System.Drawing.Color.FromArgb(103, 185, 96);
            this.lblAddNewLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblAddNewLink_LinkClicked);
            // 
            // lblSubHdr
            // 
            this.lblSubHdr.AutoSize = true;
            this.lblSubHdr.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubHdr.ForeColor = System.Drawing.Color.FromArgb(188, 189, 192);
            this.lblSubHdr.Location = new System.Drawing.Point(5, 52);
            this.lblSubHdr.Margin = new System.Windows.Forms.Padding(3, 15, 3, 0);
            this.lblSubHdr.Name = "lblSubHdr";
            this.lblSubHdr.Size = new System.Drawing.Size(241, 25);
            this.lblSubHdr.TabIndex = 9;
            this.lblSubHdr.Text = "Looks like you're all out of !";
            // 
            // lblHdr
            // 
            this.lblHdr.AutoSize = true;
            this.lblHdr.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdr.ForeColor = System.Drawing.Color.White;
            this.lblHdr.Location = new System.Drawing.Point(3, 0);
            this.lblHdr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblHdr.Name = "lblHdr";
            this.lblHdr.Size = new System.Drawing.Size(75, 37);
            this.lblHdr.TabIndex = 7;
            this.lblHdr.Text = "View";
            // 
            // tblpnlView
            // 
            this.tblpnlView.AutoScroll = true;
            this.tblpnlView.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblpnlView.ColumnCount = 1;
            this.tblpnlView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblpnlView.Location = new System.Drawing.Point(10, 52);
            this.tblpnlView.Name = "tblpnlView";
            this.tblpnlView.RowCount = 1;
            this.tblpnlView.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpnlView.Size = new System.Drawing.Size(650, 466);
            this.tblpnlView.TabIndex = 8;
            // 
            // TalredexListItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.pnl_View);
            this.Name = "TalredexListItemView";
            this.Size = new System.Drawing.Size(670, 521);
            this.Load += new System.EventHandler(this.TalredexListItemView_Load);
            this.pnl_View.ResumeLayout(false);
            this.pnl_View.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_View;
        private System.Windows.Forms.LinkLabel lblAddNewLink;
        private System.Windows.Forms.Label lblSubHdr;
        private System.Windows.Forms.TableLayoutPanel tblpnlView;
        private System.Windows.Forms.Label lblHdr;
    }
}
