/*
 * Lays out a fixed dialog frame whose parts are protected, so derived forms can change the header,
 * fill panelMiddle and move or hide the buttons. OK and Cancel close a modal dialog through their
 * DialogResult values.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Base form for the library's dialogs: a header strip, a middle panel for the dialog's own controls
	/// and a bottom strip with the OK and Cancel buttons on the right.
	/// </summary>
	public class ThreePanelFormBase : KZFormBase
	{
		private System.ComponentModel.IContainer components = null;
		protected ComponentFactory.Krypton.Toolkit.KryptonLabel labelTitle;
		protected ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panelMiddle;
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panelBottom;
		protected ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panelBottomLeft;
		protected ComponentFactory.Krypton.Toolkit.KryptonPanel panel1;
		protected ComponentFactory.Krypton.Toolkit.KryptonButton buttonOk;
		protected ComponentFactory.Krypton.Toolkit.KryptonButton buttonCancel;

		public ThreePanelFormBase()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The OK button closes the dialog by its DialogResult; derived forms do their work in their own buttonOk_Click.
		/// </summary>
		protected void buttonOk_Click(object sender, EventArgs e)
		{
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

		/// <summary>
		/// panelMiddle is added first, so WinForms docks it last and it fills the space that the
		/// top header and the bottom strip leave; labelTitle shares the top slot but starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
			this.panelMiddle = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.panelBottom = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.panelBottomLeft = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.buttonOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.buttonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
			this.panelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = false;
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelTitle.Location = new System.Drawing.Point(0, 0);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(431, 50);
			this.labelTitle.TabIndex = 4;
			this.labelTitle.Values.Text = "Title";
			this.labelTitle.Visible = false;
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeader1.Name = "kryptonHeader1";
			this.kryptonHeader1.Size = new System.Drawing.Size(431, 50);
			this.kryptonHeader1.TabIndex = 3;
			this.kryptonHeader1.Values.Heading = "Heading";
			// 
			// panelMiddle
			// 
			this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMiddle.Location = new System.Drawing.Point(0, 50);
			this.panelMiddle.Name = "panelMiddle";
			this.panelMiddle.Size = new System.Drawing.Size(431, 150);
			this.panelMiddle.TabIndex = 1;
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.panelBottomLeft);
			this.panelBottom.Controls.Add(this.panel1);
			this.panelBottom.Controls.Add(this.kryptonBorderEdge1);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 200);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(431, 50);
			this.panelBottom.TabIndex = 2;
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(431, 2);
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBottomLeft.Location = new System.Drawing.Point(0, 2);
			this.panelBottomLeft.Name = "panelBottomLeft";
			this.panelBottomLeft.Size = new System.Drawing.Size(253, 48);
			this.panelBottomLeft.TabIndex = 1;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonOk);
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(253, 2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(178, 48);
			this.panel1.TabIndex = 0;
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(8, 12);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(78, 25);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Values.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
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
			// ThreePanelFormBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(431, 250);
			this.Controls.Add(this.panelMiddle);
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.kryptonHeader1);
			this.Controls.Add(this.labelTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ThreePanelFormBase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
			this.panelBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
