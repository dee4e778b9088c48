namespace RenveTia.Controls
{
    partial class TalredexEntityListItem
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
            this.pbIcon = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSubTitle = new System.Windows.Forms.Label();
            this.pnlEntityLiRight = new System.Windows.Forms.Panel();
            this.pnlEntityLiLeft = new System.Windows.Forms.Panel();
            this.pnlEntityLiLeftInnerRight = new System.Windows.Forms.Panel();
            this.pnlEntityLiLeftInnerLeft = new System.Windows.Forms.Panel();
            this.btnEdit = new RenveTia.Controls.AcceptButton();
            this.btnDelete = new RenveTia.Controls.CancelButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).BeginInit();
            this.pnlEntityLiRight.SuspendLayout();
            this.pnlEntityLiLeft.SuspendLayout();
            this.pnlEntityLiLeftInnerRight.SuspendLayout();
            this.pnlEntityLiLeftInnerLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbIcon
            // 
            this.pbIcon.Location = new System.Drawing.Point(5, 10);
            this.pbIcon.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Size = new System.Drawing.Size(40, 40);
            this.pbIcon.TabIndex = 0;
            this.pbIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(10, 15);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 8, 5, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(64, 21);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.AutoSize = true;
            this.lblSubTitle.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblSubTitle.Location = new System.Drawing.Point(11, 43);
            this.lblSubTitle.Margin = new System.Windows.Forms.Padding(10, 3, 5, 3);
            this.lblSubTitle.Name = "lblSubTitle";
            this.lblSubTitle.Size = new System.Drawing.Size(71, 19);
            this.lblSubTitle.TabIndex = 2;
            this.lblSubTitle.Text = "lblSubTitle";
            // 
            // pnlEntityLiRight
            // 
            this.pnlEntityLiRight.AutoSize = true;
            this.pnlEntityLiRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEntityLiRight.Controls.Add(this.btnEdit);
            this.pnlEntityLiRight.Controls.Add(this.btnDelete);
            this.pnlEntityLiRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEntityLiRight.Location = new System.Drawing.Point(590, 0);
            this.pnlEntityLiRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEntityLiRight.Name = "pnlEntityLiRight";
            this.pnlEntityLiRight.Size = new System.Drawing.Size(133, 80);
            this.pnlEntityLiRight.TabIndex = 5;
            // 
            // pnlEntityLiLeft
            // 
            this.pnlEntityLiLeft.AutoSize = true;
            this.pnlEntityLiLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEntityLiLeft.Controls.Add(this.pnlEntityLiLeftInnerRight);
            this.pnlEntityLiLeft.Controls.Add(this.pnlEntityLiLeftInnerLeft);
            this.pnlEntityLiLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEntityLiLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlEntityLiLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEntityLiLeft.MaximumSize = new System.Drawing.Size(470, 80);
            this.pnlEntityLiLeft.Name = "pnlEntityLiLeft";
            this.pnlEntityLiLeft.Size = new System.Drawing.Size(458, 80);
            this.pnlEntityLiLeft.TabIndex = 6;
            // 
            // pnlEntityLiLeftInnerRight
            // 
            this.pnlEntityLiLeftInnerRight.AutoScroll = true;
            this.pnlEntityLiLeftInnerRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlEntityLiLeftInnerRight.Controls.Add(this.lblTitle);
            this.pnlEntityLiLeftInnerRight.Controls.Add(this.lblSubTitle);
            this.pnlEntityLiLeftInnerRight.Location = new System.Drawing.Point(50, 0);
            this.pnlEntityLiLeftInnerRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEntityLiLeftInnerRight.MaximumSize = new System.Drawing.Size(408, 80);
            this.pnlEntityLiLeftInnerRight.MinimumSize = new System.Drawing.Size(0, 80);
            this.pnlEntityLiLeftInnerRight.Name = "pnlEntityLiLeftInnerRight";
            this.pnlEntityLiLeftInnerRight.Size = new System.Drawing.Size(408, 80);
            this.pnlEntityLiLeftInnerRight.TabIndex = 8;
            // 
            // pnlEntityLiLeftInnerLeft
            // 
            this.pnlEntityLiLeftInnerLeft.Controls.Add(this.pbIcon);
            this.pnlEntityLiLeftInnerLeft.Location = new System.Drawing.Point(0, 10);
            this.pnlEntityLiLeftInnerLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnlEntityLiLeftInnerLeft.Name = "pnlEntityLiLeftInnerLeft";
            this.pnlEntityLiLeftInnerLeft.Size = new System.Drawing.Size(50, 60);
            this.pnlEntityLiLeftInnerLeft.TabIndex = 7;
            // 
            // btnEdit
            // 
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(120, 193, 113);
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(137, 201, 131);
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(120, 193, 113);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnEdit.ForeColor = System.Drawing.Color.White;
            this.btnEdit.Location = new System.Drawing.Point(70, 28);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 25);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(209, 59, 57);
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(216, 92, 90);
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(209, 59, 57);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(4, 28);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // TalredexEntityListItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnlEntityLiLeft);
            this.Controls.Add(this.pnlEntityLiRight);
            this.Margin = new System.Windows.Forms.Padding(0, 6, 0, 6);
            this.Name = "TalredexEntityListItem";
            this.Size = new System.Drawing.Size(723, 80);
            this.Load += new System.EventHandler(this.TalredexEntityListItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIcon)).EndInit();
            this.pnlEntityLiRight.ResumeLayout(false);
            this.pnlEntityLiLeft.ResumeLayout(false);
            this.pnlEntityLiLeftInnerRight.ResumeLayout(false);
            this.pnlEntityLiLeftInnerRight.PerformLayout();
            this.pnlEntityLiLeftInnerLeft.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbIcon;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSubTitle;
        private RenveTia.Controls.CancelButton btnDelete;
        private RenveTia.Controls.AcceptButton btnEdit;
        private System.Windows.Forms.Panel pnlEntityLiRight;
        private System.Windows.Forms.Panel pnlEntityLiLeft;
        private System.Windows.Forms.Panel pnlEntityLiLeftInnerRight;
        private System.Windows.Forms.Panel pnlEntityLiLeftInnerLeft;
    }
}
