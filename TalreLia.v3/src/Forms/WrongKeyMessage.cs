/*
 * Turns the inherited dialog into a one-button notice: Cancel is hidden, OK is moved, the header
 * gets its heading and image, and a wrapping label fills the middle panel. The text is built on
 * Load, so LicensedSoftwareName and InstalledSoftwareName must be set before the form is shown; a
 * null name leaves its place in the sentence empty.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Tells the user that the licence key entered belongs to another of the vendor's products.
	/// </summary>
	public class WrongKeyMessage : ThreePanelFormBase
	{
		private System.ComponentModel.IContainer components = null;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelMessage;

		public WrongKeyMessage()
		{
			InitializeComponent();
			this.Text = Application.ProductName;
			this.Load += new EventHandler(WrongKeyMessage_Load);
		}

		public string LicensedSoftwareName { get; set; }

		public string InstalledSoftwareName { get; set; }

		private void WrongKeyMessage_Load(object sender, EventArgs e)
		{
			this.labelMessage.Text = "The license key you entered is a key for " + LicensedSoftwareName + "." + Environment.NewLine + Environment.NewLine
				+ "The software installed on this computer is " + InstalledSoftwareName + ". Please enter the license key you received for "
				+ InstalledSoftwareName + ".";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelMessage = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
			this.panelMiddle.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(92, 12);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Visible = false;
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.Values.Heading = " Wrong license key";
			this.kryptonHeader1.Values.Image = global::TelreRo.Common.Properties.Resources.password;
			// 
			// panelMiddle
			// 
			this.panelMiddle.Controls.Add(this.labelMessage);
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = false;
			this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelMessage.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Padding = new System.Windows.Forms.Padding(10);
			this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WrongKeyMessage
			// 
			this.AcceptButton = this.buttonOk;
			this.Name = "WrongKeyMessage";
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
			this.panelMiddle.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
