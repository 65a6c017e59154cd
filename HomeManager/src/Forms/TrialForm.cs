/*
 * Builds a fixed dialog, centered on its owner, that shows the trial-limit message; OK is the
 * accept button and closes it with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// Shown when the trial's limit of assets is reached.
    /// </summary>
    public class TrialForm : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private KryptonWrapLabel labelMessage;
        private KryptonButton buttonOk;

        public TrialForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.labelMessage = new KryptonWrapLabel();
            this.buttonOk = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.labelMessage);
            this.kryptonPanel1.Controls.Add(this.buttonOk);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.TabIndex = 0;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = false;
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(356, 64);
            this.labelMessage.Text = "The trial version of Home Manager keeps up to five assets, and this inventory has reached that limit."
                + " To add more, purchase a license key and enter it under Help > Enter License Key.";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(292, 84);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(76, 25);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Values.Text = "OK";
            // 
            // TrialForm
            // 
            this.AcceptButton = this.buttonOk;
            this.ClientSize = new Size(380, 122);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Home Manager trial";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
