/*
 * Builds a fixed-size dialog frame, centred on its parent, whose OK and Cancel buttons end a modal
 * showing with DialogResult OK or Cancel, also reached by Enter and Escape through AcceptButton
 * and CancelButton. The controls are protected so derived forms can fill panelMiddle and move or
 * hide the buttons.
 */
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Base form for small dialogs: a middle panel for the dialog's own controls and a bottom strip
	/// with the OK and Cancel buttons on the right.
	/// </summary>
	public class TwoPanelFormBase : KZFormBase
	{
		private System.ComponentModel.IContainer components = null;
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panelMiddle;
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panelBottom;
		protected ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
		/// <summary>
		/// Docked right, so the two buttons keep to the bottom strip's right edge when a derived
		/// form is made wider.
		/// </summary>
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panelBottomRight;
		protected ComponentFactory.Krypton.Toolkit.KryptonButton buttonOk;
		protected ComponentFactory.Krypton.Toolkit.KryptonButton buttonCancel;

		public TwoPanelFormBase()
		{
			InitializeComponent();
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
			this.panelMiddle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.panelBottom = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.panelBottomRight = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.buttonOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.buttonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
			this.panelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelBottomRight)).BeginInit();
			this.panelBottomRight.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelMiddle
			// 
			this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMiddle.Location = new System.Drawing.Point(0, 0);
			this.panelMiddle.Name = "panelMiddle";
			this.panelMiddle.Size = new System.Drawing.Size(354, 100);
			this.panelMiddle.TabIndex = 0;
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.panelBottomRight);
			this.panelBottom.Controls.Add(this.kryptonBorderEdge1);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 100);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(354, 50);
			this.panelBottom.TabIndex = 1;
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(354, 2);
			// 
			// panelBottomRight
			// 
			this.panelBottomRight.Controls.Add(this.buttonOk);
			this.panelBottomRight.Controls.Add(this.buttonCancel);
			this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelBottomRight.Location = new System.Drawing.Point(176, 2);
			this.panelBottomRight.Name = "panelBottomRight";
			this.panelBottomRight.Size = new System.Drawing.Size(178, 48);
			this.panelBottomRight.TabIndex = 0;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(8, 12);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(78, 25);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Values.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(92, 12);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(78, 25);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Values.Text = "Cancel";
			// 
			// TwoPanelFormBase
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(354, 150);
			this.Controls.Add(this.panelMiddle);
			this.Controls.Add(this.panelBottom);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TwoPanelFormBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
			this.panelBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelBottomRight)).EndInit();
			this.panelBottomRight.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
