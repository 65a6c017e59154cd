/*
 * Shows a fixed dialog whose three buttons close it with distinct DialogResult values, so the
 * caller branches on the ShowDialog result; Enter chooses opening another file and Escape quits.
 */
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.HomeManager
{
    /// <summary>
    /// Tells the user that the data file cannot be opened and offers the way on:
    /// open another data file (OK), create a new one (Yes) or quit (Cancel).
    /// </summary>
    public class DataFileCannotBeOpened : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private KryptonWrapLabel labelMessage;
        private KryptonButton buttonOpen;
        private KryptonButton buttonCreate;
        private KryptonButton buttonQuit;

        public DataFileCannotBeOpened()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.kryptonPanel1 = new KryptonPanel();
            this.labelMessage = new KryptonWrapLabel();
            this.buttonOpen = new KryptonButton();
            this.buttonCreate = new KryptonButton();
            this.buttonQuit = new KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.labelMessage);
            this.kryptonPanel1.Controls.Add(this.buttonOpen);
            this.kryptonPanel1.Controls.Add(this.buttonCreate);
            this.kryptonPanel1.Controls.Add(this.buttonQuit);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.TabIndex = 0;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = false;
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(396, 60);
            this.labelMessage.Text = "Home Manager cannot open its data file. The file may be missing, damaged or in use by another program."
                + " You can open another data file, create a new one, or quit.";
            // 
            // buttonOpen
            // 
            this.buttonOpen.DialogResult = DialogResult.OK;
            this.buttonOpen.Location = new Point(12, 84);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new Size(150, 25);
            this.buttonOpen.TabIndex = 1;
            this.buttonOpen.Values.Text = "Open a data file...";
            // 
            // buttonCreate
            // 
            this.buttonCreate.DialogResult = DialogResult.Yes;
            this.buttonCreate.Location = new Point(168, 84);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new Size(150, 25);
            this.buttonCreate.TabIndex = 2;
            this.buttonCreate.Values.Text = "Create a new data file...";
            // 
            // buttonQuit
            // 
            this.buttonQuit.DialogResult = DialogResult.Cancel;
            this.buttonQuit.Location = new Point(324, 84);
            this.buttonQuit.Name = "buttonQuit";
            this.buttonQuit.Size = new Size(84, 25);
            this.buttonQuit.TabIndex = 3;
            this.buttonQuit.Values.Text = "Quit";
            // 
            // DataFileCannotBeOpened
            // 
            this.AcceptButton = this.buttonOpen;
            this.CancelButton = this.buttonQuit;
            this.ClientSize = new Size(420, 122);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataFileCannotBeOpened";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data file cannot be opened";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
