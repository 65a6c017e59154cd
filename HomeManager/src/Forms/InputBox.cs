/*
 * Show is the only way to open the dialog: it fills in the prompt, title and default text, keeps
 * the validator, runs the form modally and returns whether OK closed it, together with the text.
 * The OK button's click handler runs the validator and, on refusal, keeps the form open with the
 * message shown beside the text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// Asks for one line of text. A validator may refuse the text: its message is shown and the box stays open.
    /// </summary>
    public class InputBox : KryptonForm
    {
        private KryptonPanel kryptonPanel1;
        private KryptonLabel labelPrompt;
        private KryptonTextBox textBoxInput;
        private KryptonButton buttonOk;
        private KryptonButton buttonCancel;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;

        private InputBoxValidatingHandler validator;

        private InputBox()
        {
            InitializeComponent();
        }

        public static InputBoxResult Show(string prompt, string title, string defaultText, InputBoxValidatingHandler validator)
        {
            using (InputBox form = new InputBox())
            {
                form.labelPrompt.Values.Text = prompt;
                form.Text = title;
                form.textBoxInput.Text = defaultText;
                form.validator = validator;
                bool ok = form.ShowDialog() == DialogResult.OK;
                // The text is read before the using block disposes the form, and it is returned
                // even when OK is false.
                return new InputBoxResult { OK = ok, Text = form.textBoxInput.Text };
            }
        }

        /// <summary>
        /// The OK button and the Enter key both come here; the button's DialogResult.OK closes the
        /// form after this handler unless the handler resets it.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (this.validator != null)
            {
                InputBoxValidatingArgs args = new InputBoxValidatingArgs(this.textBoxInput.Text);
                this.validator(this, args);
                if (args.Cancel)
                {
                    this.errorProvider1.SetError(this.textBoxInput, args.Message);
                    // Resetting DialogResult cancels the close, so the user can correct the text.
                    this.DialogResult = DialogResult.None;
                    return;
                }
            }
            // An accepted text clears any message left by an earlier refusal.
            this.errorProvider1.SetError(this.textBoxInput, string.Empty);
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
            this.labelPrompt = new KryptonLabel();
            this.textBoxInput = new KryptonTextBox();
            this.buttonOk = new KryptonButton();
            this.buttonCancel = new KryptonButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.labelPrompt);
            this.kryptonPanel1.Controls.Add(this.textBoxInput);
            this.kryptonPanel1.Controls.Add(this.buttonOk);
            this.kryptonPanel1.Controls.Add(this.buttonCancel);
            this.kryptonPanel1.Dock = DockStyle.Fill;
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.TabIndex = 0;
            // 
            // labelPrompt
            // 
            this.labelPrompt.Location = new Point(12, 12);
            this.labelPrompt.Name = "labelPrompt";
            this.labelPrompt.Size = new Size(330, 20);
            this.labelPrompt.TabIndex = 0;
            // 
            // textBoxInput
            // 
            this.textBoxInput.Location = new Point(12, 38);
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.Size = new Size(310, 20);
            this.textBoxInput.TabIndex = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(166, 72);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(76, 25);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Values.Text = "OK";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(248, 72);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(76, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // InputBox
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(346, 110);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

    /// <summary>What the user answered in an InputBox.</summary>
    public class InputBoxResult
    {
        public bool OK { get; set; }

        public string Text { get; set; }
    }

    /// <summary>The text to validate; set Cancel and Message to refuse it.</summary>
    public class InputBoxValidatingArgs : EventArgs
    {
        public InputBoxValidatingArgs(string text)
        {
            this.Text = text;
        }

        public string Text { get; private set; }

        /// <summary>
        /// Stays false unless the validator sets it, so a validator that does nothing accepts the
        /// text.
        /// </summary>
        public bool Cancel { get; set; }

        public string Message { get; set; }
    }

    public delegate void InputBoxValidatingHandler(object sender, InputBoxValidatingArgs e);
}
