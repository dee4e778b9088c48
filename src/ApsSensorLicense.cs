/*
 * Builds a fixed-size dialog that shows the license resource text read-only and closes through an
 * OK button returning DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenveTia
{
    public class ApsSensorLicense : Form
    {
        private TextBox txtLicense;
        private Button btnOk;

        public ApsSensorLicense()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txtLicense = new TextBox();
            btnOk = new Button();
            SuspendLayout();
            // 
            // txtLicense
            // 
            txtLicense.BackColor = Color.White;
            txtLicense.Font = new Font("Segoe UI", 10F);
            txtLicense.Location = new Point(12, 12);
            txtLicense.Multiline = true;
            txtLicense.Name = "txtLicense";
            txtLicense.ReadOnly = true;
            txtLicense.ScrollBars = ScrollBars.Vertical;
            txtLicense.Size = new Size(560, 300);
            txtLicense.TabIndex = 1;
            txtLicense.Text = Properties.Resources.License;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Font = new Font("Segoe UI", 10F);
            btnOk.Location = new Point(472, 324);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(100, 30);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            // 
            // ApsSensorLicense
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 366);
            Controls.Add(txtLicense);
            Controls.Add(btnOk);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ApsSensorLicense";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "TALREDEX Sensor App - License";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
