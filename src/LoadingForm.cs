/*
 * Displays a borderless, topmost splash window with a loading image at screen center, then closes
 * it after a fixed delay that starts when the form is first shown.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenveTia
{
    public class LoadingForm : Form
    {
        private PictureBox pbLoadingImage;

        private readonly int _millisecondsToShow;

        public LoadingForm(int millisecondsToShow)
        {
            InitializeComponent();

            _millisecondsToShow = millisecondsToShow;
        }

        private async void LoadingForm_Shown(object sender, EventArgs e)
        {
            // Sleeping on a pool thread keeps the UI responsive, and the await resumes on the UI
            // thread, so Close runs on the form's own thread.
            await Task.Run(() => { Thread.Sleep(_millisecondsToShow); });
            Close();
        }
        private void InitializeComponent()
        {
            pbLoadingImage = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)pbLoadingImage).BeginInit();
            SuspendLayout();
            // 
            // pbLoadingImage
            // 
            pbLoadingImage.Dock = DockStyle.Fill;
            pbLoadingImage.Image = Properties.Resources.LoadingImage;
            pbLoadingImage.Location = new Point(0, 0);
            pbLoadingImage.Name = "pbLoadingImage";
            pbLoadingImage.Padding = new Padding(43, 43, 0, 0);
            pbLoadingImage.Size = new Size(150, 150);
            pbLoadingImage.TabIndex = 0;
            pbLoadingImage.TabStop = false;
            // 
            // LoadingForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(39, 42, 49);
            ClientSize = new Size(150, 150);
            Controls.Add(pbLoadingImage);
            FormBorderStyle = FormBorderStyle.None;
            Name = "LoadingForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Loading";
            TopMost = true;
            Shown += LoadingForm_Shown;
            ((System.ComponentModel.ISupportInitialize)pbLoadingImage).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
    }
}
