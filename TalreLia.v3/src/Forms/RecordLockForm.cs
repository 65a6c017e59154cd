/*
 * Shows a single-button notice built on ThreePanelFormBase, with the product name filled into its
 * title and message. Its InitializeComponent hides the inherited Cancel button and moves OK into
 * Cancel's slot, so the lone button sits at the right edge.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// The trial reminder: shown from time to time once the trial period of an unlicensed program is over.
	/// </summary>
	public class RecordLockForm : ThreePanelFormBase
	{
		private System.ComponentModel.IContainer components = null;
		private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel labelMessage;

		public RecordLockForm()
		{
			InitializeComponent();
			this.Text = Application.ProductName;
			this.labelMessage.Text = "The trial period of " + Application.ProductName + " is over." + Environment.NewLine + Environment.NewLine
				+ "To go on using " + Application.ProductName + ", please purchase a license key and enter it under Help > Enter License Key.";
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
			this.kryptonHeader1.Values.Heading = " Trial period over";
			this.kryptonHeader1.Values.Image = global::TelreRo.Common.Properties.Resources.messagebox_alert32;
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
			// RecordLockForm
			// 
			this.AcceptButton = this.buttonOk;
			this.Name = "RecordLockForm";
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
			this.panelMiddle.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
