namespace TelreRo.Common.Forms
{
    partial class EditText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBoxValue;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelValue;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonTextBoxValue = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabelValue = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Values.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.kryptonTextBoxValue);
            this.panelMiddle.Controls.Add(this.kryptonLabelValue);
            this.panelMiddle.Size = new System.Drawing.Size(354, 116);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 116);
            this.panelBottom.Size = new System.Drawing.Size(354, 50);
            // 
            // kryptonTextBoxValue
            // 
            this.kryptonTextBoxValue.Location = new System.Drawing.Point(54, 54);
            this.kryptonTextBoxValue.MaxLength = 1024;
            this.kryptonTextBoxValue.Name = "kryptonTextBoxValue";
            this.kryptonTextBoxValue.Size = new System.Drawing.Size(248, 20);
            this.kryptonTextBoxValue.TabIndex = 2;
            // 
            // kryptonLabelValue
            // 
            this.kryptonLabelValue.Location = new System.Drawing.Point(54, 32);
            this.kryptonLabelValue.Name = "kryptonLabelValue";
            this.kryptonLabelValue.Size = new System.Drawing.Size(50, 16);
            this.kryptonLabelValue.TabIndex = 3;
            this.kryptonLabelValue.Values.Text = "Header:";
            // 
            // EditText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 166);
            this.Name = "EditText";
            this.Text = "Edit Text";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
