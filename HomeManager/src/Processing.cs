/*
 * A fixed, topmost progress dialog: callers set MaxIncrement, then call Increment after each unit
 * of work, which advances the bar, rewrites the "Processing X of Y" label and pumps pending window
 * messages.
 */
using ComponentFactory.Krypton.Toolkit;
using System.Drawing;
using System.Windows.Forms;
using TelreRo.Common;

namespace TelreRo.HomeManager {
    /// <summary>
    /// Provides a dialog that shows the progress of a long-running operation.
    /// </summary>
    public class Processing : KryptonForm
    {
        private System.Windows.Forms.Label labelMessage;
        private KryptonPanel kryptonPanel1;
        private System.Windows.Forms.Label labelProcessingMessage;
        private ProgressBar progressBar1;
        private System.ComponentModel.Container components = null;

        public Processing()
        {
            InitializeComponent();
            Application.DoEvents();
        }   

        /// <summary>
        /// Gets or sets the maximum value of the progress bar.
        /// </summary>
        public int MaxIncrement
        {
            get { return this.progressBar1.Maximum; }
            set { this.progressBar1.Maximum = value; }
        }

        /// <summary>
        /// Increments the progress bar and updates the message label.
        /// </summary>
        public void Increment(int incrementValue)
        {
            this.progressBar1.Increment(incrementValue);
            // The count shown is the bar's Value after Increment, which ProgressBar clamps to
            // Maximum. For example, with Maximum 10 and Value 9, Increment(3) shows "Processing 10
            // of 10".
            this.labelMessage.Text = "Processing " + this.progressBar1.Value + 
                " of " + this.MaxIncrement;
            // Lets the label and bar repaint while the caller's work keeps the UI thread busy
            // between calls.
            Application.DoEvents();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.labelMessage = new System.Windows.Forms.Label();
            this.kryptonPanel1 = new KryptonPanel();
            this.labelProcessingMessage = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(8, 104);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(304, 16);
            this.labelMessage.TabIndex = 2;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.labelMessage);
            this.kryptonPanel1.Controls.Add(this.labelProcessingMessage);
            this.kryptonPanel1.Controls.Add(this.progressBar1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(322, 142);
            this.kryptonPanel1.TabIndex = 3;
            // 
            // labelProcessingMessage
            // 
            this.labelProcessingMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelProcessingMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProcessingMessage.Location = new System.Drawing.Point(9, 40);
            this.labelProcessingMessage.Name = "labelProcessingMessage";
            this.labelProcessingMessage.Size = new System.Drawing.Size(304, 32);
            this.labelProcessingMessage.TabIndex = 3;
            this.labelProcessingMessage.Text = "Home Manager is importing your pictures...";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 80);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(304, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 2;
            // 
            // Processing
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(322, 142);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Processing";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Processing";
            this.TopMost = true;
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
