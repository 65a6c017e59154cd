/*
 * Shows a borderless, topmost window in the middle of the screen with the logo, product name and
 * version, and closes it when a timer fires. The constructor fills the two labels after
 * InitializeComponent has built them. The caller decides when closing starts by calling
 * PrepareToClose, so the splash stays up for as long as loading takes plus the delay it passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// The start-up screen: product name and version, in the user's palette, while the views load.
    /// </summary>
    public class Splash : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private PictureBox pictureBoxLogo;
        private KryptonLabel labelProduct;
        private KryptonLabel labelVersion;
        private Timer timerClose;
        private System.ComponentModel.IContainer components;

        public Splash()
        {
            InitializeComponent();
            // Both texts come from the entry assembly's product attributes at run time, not from
            // the designer.
            this.labelProduct.Values.Text = Application.ProductName;
            this.labelVersion.Values.Text = "Version " + Application.ProductVersion;
        }

        /// <summary>
        /// Closes the splash screen after the given time.
        /// </summary>
        public void PrepareToClose(int milliseconds)
        {
            // The Windows Forms timer raises Tick on the UI thread; an interval below 1 throws
            // ArgumentOutOfRangeException.
            this.timerClose.Interval = milliseconds;
            this.timerClose.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so a second Tick cannot call Close again.
            this.timerClose.Stop();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new KryptonPanel();
            this.pictureBoxLogo = new PictureBox();
            this.labelProduct = new KryptonLabel();
            this.labelVersion = new KryptonLabel();
            this.timerClose = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.pictureBoxLogo);
            this.kryptonPanel1.Controls.Add(this.labelProduct);
            this.kryptonPanel1.Controls.Add(this.labelVersion);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::TelreRo.HomeManager.Properties.Resources.LogoHM;
            this.pictureBoxLogo.Location = new Point(20, 30);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new Size(48, 48);
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelProduct
            // 
            this.labelProduct.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold);
            this.labelProduct.Location = new Point(80, 30);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new Size(260, 32);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new Point(82, 66);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(260, 20);
            // 
            // timerClose
            // 
            this.timerClose.Tick += new EventHandler(this.timerClose_Tick);
            // 
            // Splash
            // 
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
