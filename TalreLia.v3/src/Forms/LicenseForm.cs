/*
 * Lets the user type a license key for one product id, checking it on every keystroke and saving
 * it through LicenseManager when accepted. Load fills in the header, the product-name table and
 * the link visibility. If a full key is already installed, Load shows it read-only behind a
 * "Change Key" button. Each text change assigns the text to a working License. A full key turns
 * the button into "Ok"; any other key disables the button and is tried against the other known
 * product ids to warn about a key for another product. The button or Enter then saves the working
 * license and closes the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using TelreRo.Common.Properties;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Form to enter the license key
	/// </summary>
	public class LicenseForm : KZFormBase
	{
		/// <summary>
		/// Working license for ProductID. Its KeyValue is overwritten on every text change, and
		/// this object is what gets saved when the user confirms.
		/// </summary>
		private License lic;
		private string purchaselink;
		private string cantfindkeylink;
		private string cantenterkeylink;

		private int productid;

		/// <summary>
		/// Maps boxed int product ids to display names. It is built on Load, so it stays null until
		/// then, and checkAlternateProductKey depends on it.
		/// </summary>
		private Hashtable productNames;

		private System.ComponentModel.IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonManager kryptonManager;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBoxLicenseKey;
		private ComponentFactory.Krypton.Toolkit.KryptonButton buttonEnterLicenseKey;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelKeyInstructions;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelCantEnterKey;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkLabelPurchase;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelPurchase;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkLabelKeyHelp;
		private TelreRo.Common.Forms.Controls.KZLabel labelHeader;
		private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkLabelCantFindKey;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelCantFindKey;

		#region Constructors

		/// <summary>
		/// Constructor - Initializes Windows Form
		/// </summary>
		public LicenseForm(int productId, string purchaseLink, string cantFindKeyLink, string cantEnterKeyLink)
		{
			this.InitializeComponent();
			this.ProductID = productId;
			this.PurchaseLink = purchaseLink;
			this.CantEnterKeyLink = cantEnterKeyLink;
			this.CantFindKeyLink = cantFindKeyLink;
			this.lic = new License(string.Empty, this.ProductID);
		}

		/// <summary>
		/// Leaves all three links null, so Load hides every purchase and help label with its link.
		/// </summary>
		public LicenseForm(int productId)
		{
			this.InitializeComponent();
			this.ProductID = productId;
			this.lic = new License(string.Empty, this.ProductID);
		}

		#endregion

		private void initializeLicenseKeyFormProperties()
		{
			this.labelHeader.Text = AboutForm.AssemblyTitle;

			//populate product names
			this.initializeProductNames();

			//set url labels visibility
			this.labelPurchase.Visible = ! string.IsNullOrEmpty(this.PurchaseLink);
			this.linkLabelPurchase.Visible = ! string.IsNullOrEmpty(this.PurchaseLink);
			//set keyhelp visibility
			this.labelCantEnterKey.Visible = ! string.IsNullOrEmpty(this.CantEnterKeyLink);
			this.linkLabelKeyHelp.Visible = ! string.IsNullOrEmpty(this.CantEnterKeyLink);
			//set lost key visivility
			this.labelCantFindKey.Visible = ! string.IsNullOrEmpty(this.CantFindKeyLink);
			this.linkLabelCantFindKey.Visible = ! string.IsNullOrEmpty(this.CantFindKeyLink);

			//if there is a valid license key installed disable the textbox and "enter license key" button and change the text of the button to "change key"
			//this would stop accidental corruption of the key and make it more obvious that you can change the key with the button
			//otherwise the button stays disabled until a valid key is entered
			if (LicenseManager.CurrentLicense.Type == LicenseType.Full)
			{
				// Setting Text raises TextChanged, which runs checkLicenseKey and rewrites the
				// button text. The assignments below must come after it so that "Change Key" is
				// the text that stays.
				this.textBoxLicenseKey.Text = LicenseManager.CurrentLicense.KeyValue;
				this.textBoxLicenseKey.Enabled = false;
				this.buttonEnterLicenseKey.Enabled = true; //enable this button in order to enable the text field
				this.buttonEnterLicenseKey.Text = "Change Key";
				this.labelKeyInstructions.Text = "License Key";
			}
		}

		private void checkLicenseKey()
		{
			try
			{
				// A FormatException from text the license can't parse is raised here and handled
				// by the catch below.
				this.lic.KeyValue = this.textBoxLicenseKey.Text;
                if (this.lic.Type != LicenseType.Full)
                {
                    // Disabling the button also blocks the Enter shortcut in
                    // textBoxLicenseKey_KeyUp, so a partial or wrong key can't be saved.
                    this.buttonEnterLicenseKey.Enabled = false;
                    this.buttonEnterLicenseKey.Text = "Enter License Key";
                    //check to see if this is a key for another product
                    this.checkAlternateProductKey();
                }
                else
                {
                    this.buttonEnterLicenseKey.Enabled = true; //enable this button in order to enable the text field
                    this.buttonEnterLicenseKey.Text = "Ok";
                }
			}
			catch (FormatException ex) //catch errors thrown in license constructor
			{
				MessageBoxInformation.Show("The license key does not appear to be a valid number. It should be a 9 digit number. Technical information: "
				+ ex.Message, "Invalid license key");
				if (this.textBoxLicenseKey.Text.Length > 0)
				{
					// Changing Text fires TextChanged again, so the shortened text is checked
					// again. If it still fails, one more character is dropped, and this repeats
					// until the text parses or the box is empty.
					this.textBoxLicenseKey.Text = this.textBoxLicenseKey.Text.Substring(0, this.textBoxLicenseKey.Text.Length - 1); //remove last letter as this is causing the exception
					this.textBoxLicenseKey.SelectionStart = this.textBoxLicenseKey.Text.Length; //reset position of textbox
				}
			}
		}

		//check to see if the key is valid for another product
		private void checkAlternateProductKey()
		{
			// Shorter text is skipped, so no warning appears while the user is still typing; at 8
			// characters the method returns at once.
			if (this.textBoxLicenseKey.Text.Length < 9)
			{
				return;
			}
			// Any exception thrown while testing keys or showing the dialog ends the check
			// silently, with no message.
			try
			{
				foreach (int id in this.productNames.Keys)
				{
					// Each table id is tried, ProductID included. A key that is full for an id and
					// whose text starts with that id's digits opens one WrongKeyMessage dialog;
					// for example, id 12 needs a key beginning "12".
					License testlicense = new License(this.textBoxLicenseKey.Text, id);
					if (testlicense.Type == LicenseType.Full && this.lic.KeyValue.StartsWith(id.ToString())) //this productid is not the one we are trying to register but it is a valid key for this productid
					{
						WrongKeyMessage form = new WrongKeyMessage();
						form.LicensedSoftwareName = this.productNames[id].ToString();
						form.InstalledSoftwareName = this.productNames[this.productid].ToString();
						form.ShowDialog();
					}
				}
			}
			catch { }

		}

		private void initializeProductNames()
		{
			// Builds a fresh table on each call. The keys are boxed ints, so lookups with an int
			// product id find them.
			this.productNames = new Hashtable();
			this.productNames.Clear();
			this.productNames.Add( 1, "Home Manager");
			this.productNames.Add( 6, "Vehicle Manager Home Edition");
			this.productNames.Add( 7, "Vehicle Manager Professional Edition");
			this.productNames.Add( 8, "Vehicle Manager Fleet Edition");
			this.productNames.Add( 9, "Vehicle Manager Fleet Network Edition");
			this.productNames.Add( 10, "Asset Manager Standard Edition");
			this.productNames.Add( 11, "Asset Manager Enterprise Edition");
			this.productNames.Add( 12, "Training Manager Standard Edition");
			this.productNames.Add( 13, "Training Manager Enterprise Edition");
            this.productNames.Add(14, "Maintenance Manager Standard Edition");
            this.productNames.Add(15, "Maintenance Manager Enterprise Edition");
		}

		#region Event Handlers
		#region Method - textBoxLicenseKey_TextChanged

		/// <summary>
		/// Check the license key on entry of text
		/// </summary>
		private void textBoxLicenseKey_TextChanged( object sender, EventArgs e )
		{
			checkLicenseKey();
		}
		#endregion

        private void buttonEnterLicenseKey_Click(object sender, EventArgs e)
		{
			// The button text also serves as the mode flag: "Change Key" only unlocks the textbox,
			// and any other text saves.
			if (buttonEnterLicenseKey.Text == "Change Key")
			{
				this.textBoxLicenseKey.Enabled = true;
				this.buttonEnterLicenseKey.Text = "Ok";
			}
			else
			{
				// Reached only while the button is enabled and not in Change Key mode. The saved
				// lic holds whatever key the last text change assigned, which is the installed key
				// if the user pressed Ok without editing.
				LicenseManager.SaveLicense(this.lic);
				this.Close();
			}
		}

		private void linkLabelPurchase_LinkClicked(object sender, EventArgs e)
		{
			DefaultBrowser.Open(this.PurchaseLink);
		}

		private void linkLabelKeyHelp_LinkClicked(object sender, EventArgs e)
		{
			DefaultBrowser.Open(this.CantEnterKeyLink);
		}

		private void linkLabelLostKey_LinkClicked(object sender, EventArgs e)
		{
			DefaultBrowser.Open(this.CantFindKeyLink);
		}

        private void textBoxLicenseKey_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.buttonEnterLicenseKey.Enabled)
            {
                // Null sender and args are safe to pass here, since the click handler reads
                // neither.
                this.buttonEnterLicenseKey_Click(null, null);
            }
        }

		#endregion

		#region Properties

		/// <summary>
		/// The unique product identifier
		/// </summary>
		public int ProductID
		{
			get { return this.productid; }
			set { this.productid = value; }
		}

		public string CantFindKeyLink
		{
			get { return this.cantfindkeylink; }
			set { this.cantfindkeylink = value; }
		}

		public string CantEnterKeyLink
		{
			get { return this.cantenterkeylink; }
			set { this.cantenterkeylink = value; }
		}

		public string PurchaseLink
		{
			get { return this.purchaselink; }
			set { this.purchaselink = value; }
		}

		#endregion

		/// <summary>
		/// Setup runs here, after construction, so the link properties set by either constructor
		/// are in place before visibility is decided.
		/// </summary>
		private void LicenseForm_Load(object sender, EventArgs e)
		{
			this.initializeLicenseKeyFormProperties();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Starts the button disabled and wires TextChanged and KeyUp, so nothing can be saved
		/// until checkLicenseKey or Load enables the button.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
			this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.linkLabelCantFindKey = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.labelCantFindKey = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.labelHeader = new TelreRo.Common.Forms.Controls.KZLabel();
			this.linkLabelKeyHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.labelCantEnterKey = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.linkLabelPurchase = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
			this.labelPurchase = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
			this.buttonEnterLicenseKey = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			this.labelKeyInstructions = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
			this.kryptonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// kryptonPanel
			// 
			this.kryptonPanel.Controls.Add(this.linkLabelCantFindKey);
			this.kryptonPanel.Controls.Add(this.labelCantFindKey);
			this.kryptonPanel.Controls.Add(this.labelHeader);
			this.kryptonPanel.Controls.Add(this.linkLabelKeyHelp);
			this.kryptonPanel.Controls.Add(this.labelCantEnterKey);
			this.kryptonPanel.Controls.Add(this.linkLabelPurchase);
			this.kryptonPanel.Controls.Add(this.labelPurchase);
			this.kryptonPanel.Controls.Add(this.pictureBox1);
			this.kryptonPanel.Controls.Add(this.textBoxLicenseKey);
			this.kryptonPanel.Controls.Add(this.buttonEnterLicenseKey);
			this.kryptonPanel.Controls.Add(this.labelKeyInstructions);
			this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonPanel.Location = new System.Drawing.Point(0, 0);
			this.kryptonPanel.Name = "kryptonPanel";
			this.kryptonPanel.Size = new System.Drawing.Size(399, 218);
			this.kryptonPanel.TabIndex = 0;
			// 
			// linkLabelCantFindKey
			// 
			this.linkLabelCantFindKey.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.linkLabelCantFindKey.Location = new System.Drawing.Point(235, 184);
			this.linkLabelCantFindKey.Name = "linkLabelCantFindKey";
			this.linkLabelCantFindKey.Size = new System.Drawing.Size(114, 18);
			this.linkLabelCantFindKey.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelCantFindKey.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelCantFindKey.TabIndex = 10;
			this.linkLabelCantFindKey.Values.Text = "Click here for help";
			this.linkLabelCantFindKey.LinkClicked += new System.EventHandler(this.linkLabelLostKey_LinkClicked);
			// 
			// labelCantFindKey
			// 
			this.labelCantFindKey.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.labelCantFindKey.Location = new System.Drawing.Point(81, 186);
			this.labelCantFindKey.Name = "labelCantFindKey";
			this.labelCantFindKey.Size = new System.Drawing.Size(148, 16);
			this.labelCantFindKey.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCantFindKey.TabIndex = 9;
			this.labelCantFindKey.Values.Text = "Can't find your license key?";
			// 
			// labelHeader
			// 
			this.labelHeader.BackColor = System.Drawing.Color.Transparent;
			this.labelHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelHeader.Location = new System.Drawing.Point(71, 0);
			this.labelHeader.Name = "labelHeader";
			this.labelHeader.Size = new System.Drawing.Size(316, 68);
			this.labelHeader.TabIndex = 8;
			this.labelHeader.Text = "Application";
			this.labelHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelHeader.UseAlternateForeColor = false;
			// 
			// linkLabelKeyHelp
			// 
			this.linkLabelKeyHelp.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.linkLabelKeyHelp.Location = new System.Drawing.Point(235, 160);
			this.linkLabelKeyHelp.Name = "linkLabelKeyHelp";
			this.linkLabelKeyHelp.Size = new System.Drawing.Size(114, 18);
			this.linkLabelKeyHelp.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelKeyHelp.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelKeyHelp.TabIndex = 7;
			this.linkLabelKeyHelp.Values.Text = "Click here for help";
			this.linkLabelKeyHelp.LinkClicked += new System.EventHandler(this.linkLabelKeyHelp_LinkClicked);
			// 
			// labelCantEnterKey
			// 
			this.labelCantEnterKey.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.labelCantEnterKey.Location = new System.Drawing.Point(74, 162);
			this.labelCantEnterKey.Name = "labelCantEnterKey";
			this.labelCantEnterKey.Size = new System.Drawing.Size(155, 16);
			this.labelCantEnterKey.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCantEnterKey.TabIndex = 6;
			this.labelCantEnterKey.Values.Text = "Can't enter your license key?";
			// 
			// linkLabelPurchase
			// 
			this.linkLabelPurchase.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.linkLabelPurchase.Location = new System.Drawing.Point(235, 138);
			this.linkLabelPurchase.Name = "linkLabelPurchase";
			this.linkLabelPurchase.Size = new System.Drawing.Size(106, 18);
			this.linkLabelPurchase.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelPurchase.StateNormal.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.linkLabelPurchase.TabIndex = 5;
			this.linkLabelPurchase.Values.Text = "Click here to buy";
			this.linkLabelPurchase.LinkClicked += new System.EventHandler(this.linkLabelPurchase_LinkClicked);
			// 
			// labelPurchase
			// 
			this.labelPurchase.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.labelPurchase.Location = new System.Drawing.Point(91, 140);
			this.labelPurchase.Name = "labelPurchase";
			this.labelPurchase.Size = new System.Drawing.Size(138, 16);
			this.labelPurchase.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPurchase.TabIndex = 4;
			this.labelPurchase.Values.Text = "Don't have a license key?";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = Resources.password;
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(62, 55);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			// 
			// textBoxLicenseKey
			// 
			this.textBoxLicenseKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBoxLicenseKey.Location = new System.Drawing.Point(75, 93);
			this.textBoxLicenseKey.Name = "textBoxLicenseKey";
			this.textBoxLicenseKey.Size = new System.Drawing.Size(154, 22);
			this.textBoxLicenseKey.TabIndex = 0;
			this.textBoxLicenseKey.TextChanged += new System.EventHandler(this.textBoxLicenseKey_TextChanged);
			this.textBoxLicenseKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxLicenseKey_KeyUp);
			// 
			// buttonEnterLicenseKey
			// 
			this.buttonEnterLicenseKey.AutoSize = true;
			this.buttonEnterLicenseKey.Enabled = false;
			this.buttonEnterLicenseKey.Location = new System.Drawing.Point(235, 92);
			this.buttonEnterLicenseKey.Name = "buttonEnterLicenseKey";
			this.buttonEnterLicenseKey.Size = new System.Drawing.Size(111, 23);
			this.buttonEnterLicenseKey.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonEnterLicenseKey.TabIndex = 1;
			this.buttonEnterLicenseKey.Values.Text = "Enter license key";
			this.buttonEnterLicenseKey.Click += new System.EventHandler(this.buttonEnterLicenseKey_Click);
			// 
			// labelKeyInstructions
			// 
			this.labelKeyInstructions.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.labelKeyInstructions.Location = new System.Drawing.Point(74, 71);
			this.labelKeyInstructions.Name = "labelKeyInstructions";
			this.labelKeyInstructions.Size = new System.Drawing.Size(157, 16);
			this.labelKeyInstructions.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelKeyInstructions.TabIndex = 0;
			this.labelKeyInstructions.Values.Text = "Enter your license key below:";
			// 
			// LicenseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(399, 218);
			this.Controls.Add(this.kryptonPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LicenseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "License Key";
			this.Load += new System.EventHandler(this.LicenseForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
			this.kryptonPanel.ResumeLayout(false);
			this.kryptonPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
