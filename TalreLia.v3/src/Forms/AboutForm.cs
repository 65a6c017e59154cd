using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.Common.DAL;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// About box: the program's name, version, edition and copyright; on request the configuration file
	/// and database in use and a System Information button.
	/// </summary>
	public class AboutForm : KZFormBase
	{
		private System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.PictureBox pictureBoxHeader;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelProductName;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelVersion;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelEdition;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelCopyright;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelConfigFile;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkLabelConfigFile;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelDatabase;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkLabelDatabase;
		private ComponentFactory.Krypton.Toolkit.KryptonButton buttonSystemInformation;
		private ComponentFactory.Krypton.Toolkit.KryptonButton buttonOk;

		public AboutForm(string edition)
		{
			InitializeComponent();
			this.Text = "About " + Application.ProductName;
			this.labelProductName.Text = Application.ProductName;
			this.labelVersion.Text = "Version " + AssemblyVersion;
			this.labelEdition.Text = edition;
			this.labelCopyright.Text = AssemblyCopyright;
			this.Load += new EventHandler(AboutForm_Load);
		}

		private void AboutForm_Load(object sender, EventArgs e)
		{
			if (ShowConfigFileLink)
			{
				// The path is only read when its link will be shown; the visibility lines below
				// run in every case.
				this.linkLabelConfigFile.Text = Environment.UserConfigurationFile.FullName;
			}
			if (ShowDatabaseLink)
			{
				this.linkLabelDatabase.Text = TelreRoDatabase.DatabasePath;
			}
			this.labelConfigFile.Visible = this.linkLabelConfigFile.Visible = ShowConfigFileLink;
			this.labelDatabase.Visible = this.linkLabelDatabase.Visible = ShowDatabaseLink;
			this.buttonSystemInformation.Visible = ShowSystemInformationButton;
		}

		public bool ShowConfigFileLink { get; set; }

		public bool ShowDatabaseLink { get; set; }

		public bool ShowSystemInformationButton { get; set; }

		/// <summary>
		/// The title of the program (its AssemblyTitle, else its file name).
		/// </summary>
		public static string AssemblyTitle
		{
			get
			{
				// Only the first title attribute is considered, and an empty title falls through
				// to the file name just as a missing attribute does.
				object[] attributes = EntryAssembly.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				if (attributes.Length > 0 && ((AssemblyTitleAttribute)attributes[0]).Title != string.Empty)
				{
					return ((AssemblyTitleAttribute)attributes[0]).Title;
				}
				return Path.GetFileNameWithoutExtension(EntryAssembly.Location);
			}
		}

		private static string AssemblyVersion
		{
			get { return EntryAssembly.GetName().Version.ToString(); }
		}

		private static string AssemblyCopyright
		{
			get
			{
				object[] attributes = EntryAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				return attributes.Length == 0 ? string.Empty : ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}

		private static Assembly EntryAssembly
		{
			// GetEntryAssembly returns null when no managed entry point started the process, so
			// the executing assembly, this library, is used instead.
			get { return Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly(); }
		}

		private void linkLabelConfigFile_LinkClicked(object sender, EventArgs e)
		{
			// Opens the folder containing the file, not the file itself.
			DefaultBrowser.Open(Path.GetDirectoryName(this.linkLabelConfigFile.Text));
		}

		private void linkLabelDatabase_LinkClicked(object sender, EventArgs e)
		{
			DefaultBrowser.Open(Path.GetDirectoryName(this.linkLabelDatabase.Text));
		}

		private void buttonSystemInformation_Click(object sender, EventArgs e)
		{
			// Joins the two Environment text fields and the machine name into one message.
			MessageBoxInformation.Show(Environment.cultureInfo + Environment.machineInfo
				+ "Machine Name: " + Environment.MachineName, "System Information");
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
		/// buttonOk serves as both AcceptButton and CancelButton, so Enter and Escape both close
		/// the dialog with OK.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
			this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.labelProductName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labelVersion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labelEdition = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labelCopyright = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labelConfigFile = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.linkLabelConfigFile = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.labelDatabase = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.linkLabelDatabase = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.buttonSystemInformation = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.buttonOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
			this.kryptonPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxHeader
			// 
			this.pictureBoxHeader.BackColor = System.Drawing.Color.White;
			this.pictureBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pictureBoxHeader.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxHeader.Name = "pictureBoxHeader";
			this.pictureBoxHeader.Size = new System.Drawing.Size(424, 80);
			this.pictureBoxHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxHeader.TabIndex = 0;
			this.pictureBoxHeader.TabStop = false;
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add(this.labelProductName);
			this.kryptonPanel.Controls.Add(this.labelVersion);
			this.kryptonPanel.Controls.Add(this.labelEdition);
			this.kryptonPanel.Controls.Add(this.labelCopyright);
			this.kryptonPanel.Controls.Add(this.labelConfigFile);
			this.kryptonPanel.Controls.Add(this.linkLabelConfigFile);
			this.kryptonPanel.Controls.Add(this.labelDatabase);
			this.kryptonPanel.Controls.Add(this.linkLabelDatabase);
			this.kryptonPanel.Controls.Add(this.buttonSystemInformation);
			this.kryptonPanel.Controls.Add(this.buttonOk);
			this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel.Location = new System.Drawing.Point(0, 80);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new System.Drawing.Size(424, 200);
			this.kryptonPanel.TabIndex = 1;
			// 
			// labelProductName
			// 
			this.labelProductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.labelProductName.Location = new System.Drawing.Point(16, 14);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.TabIndex = 0;
			this.labelProductName.Values.Text = "Product Name";
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(16, 38);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Values.Text = "Version";
			// 
			// labelEdition
			// 
			this.labelEdition.Location = new System.Drawing.Point(16, 58);
			this.labelEdition.Name = "labelEdition";
			this.labelEdition.TabIndex = 2;
			this.labelEdition.Values.Text = "Edition";
			// 
			// labelCopyright
			// 
			this.labelCopyright.Location = new System.Drawing.Point(16, 78);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.TabIndex = 3;
			this.labelCopyright.Values.Text = "Copyright";
			// 
			// labelConfigFile
			// 
			this.labelConfigFile.Location = new System.Drawing.Point(16, 106);
			this.labelConfigFile.Name = "labelConfigFile";
			this.labelConfigFile.TabIndex = 4;
			this.labelConfigFile.Values.Text = "Configuration file:";
			// 
			// linkLabelConfigFile
			// 
			this.linkLabelConfigFile.AutoSize = false;
			this.linkLabelConfigFile.AutoEllipsis = true;
			this.linkLabelConfigFile.Location = new System.Drawing.Point(124, 106);
			this.linkLabelConfigFile.Name = "linkLabelConfigFile";
			this.linkLabelConfigFile.Size = new System.Drawing.Size(288, 16);
			this.linkLabelConfigFile.TabIndex = 5;
			this.linkLabelConfigFile.LinkClicked += new System.EventHandler(this.linkLabelConfigFile_LinkClicked);
			// 
			// labelDatabase
			// 
			this.labelDatabase.Location = new System.Drawing.Point(16, 128);
			this.labelDatabase.Name = "labelDatabase";
			this.labelDatabase.TabIndex = 6;
			this.labelDatabase.Values.Text = "Database:";
			// 
			// linkLabelDatabase
			// 
			this.linkLabelDatabase.AutoSize = false;
			this.linkLabelDatabase.AutoEllipsis = true;
			this.linkLabelDatabase.Location = new System.Drawing.Point(124, 128);
			this.linkLabelDatabase.Name = "linkLabelDatabase";
			this.linkLabelDatabase.Size = new System.Drawing.Size(288, 16);
			this.linkLabelDatabase.TabIndex = 7;
			this.linkLabelDatabase.LinkClicked += new System.EventHandler(this.linkLabelDatabase_LinkClicked);
			// 
			// buttonSystemInformation
			// 
			this.buttonSystemInformation.Location = new System.Drawing.Point(16, 160);
			this.buttonSystemInformation.Name = "buttonSystemInformation";
			this.buttonSystemInformation.Size = new System.Drawing.Size(140, 25);
			this.buttonSystemInformation.TabIndex = 8;
			this.buttonSystemInformation.Values.Text = "System Information...";
			this.buttonSystemInformation.Click += new System.EventHandler(this.buttonSystemInformation_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(332, 160);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(80, 25);
			this.buttonOk.TabIndex = 9;
			this.buttonOk.Values.Text = "OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(424, 280);
			this.Controls.Add(this.kryptonPanel);
			this.Controls.Add(this.pictureBoxHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			this.kryptonPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
