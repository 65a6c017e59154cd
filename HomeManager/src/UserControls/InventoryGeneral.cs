/*
 * Edits the general fields of one inventory item: a toolbar for new, save and delete, free-text
 * boxes, three decimal-only money boxes and four lookup combo boxes. The combos are filled from
 * database lookup collections when the control loads, and again whenever ApplicationModel raises
 * an added, edited, deleted or connection-changed event. The handlers for those events try to keep
 * the user's current choice across the reload. The money boxes are checked on every text change by
 * CheckNumber. Toolbar actions go through the static ApplicationModel, which holds the selected
 * asset id that delete uses and new resets.
 */
namespace TelreRo.HomeManager.UserControls
{
	public class InventoryGeneral : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ToolTip _toolTip1;
		private System.Windows.Forms.ImageList _imageList1;
		private System.Windows.Forms.Panel _panelLine;
		private System.Windows.Forms.Label _label3;
		public UI.Controls.HighlightingTextBox txtDescription;
		private System.Windows.Forms.Label _label4;
		private System.Windows.Forms.Label _label5;
		public UI.Controls.HighlightingTextBox txtBrand;
		private System.Windows.Forms.Label _label6;
		public UI.Controls.HighlightingTextBox txtModel;
		private System.Windows.Forms.Label _label7;
		public UI.Controls.HighlightingTextBox txtSerial;
		private System.Windows.Forms.Label _label8;
		private System.Windows.Forms.Label _label14;
		private System.Windows.Forms.Label _label13;
		public UI.Controls.HighlightingTextBox txtPurchasedAt;
		private System.Windows.Forms.Label _label12;
		private System.Windows.Forms.Label _label11;
		public UI.Controls.HighlightingTextBox currPurchasePrice;
		private System.Windows.Forms.Label _label10;
		public UI.Controls.HighlightingTextBox currCurrentValue;
		private System.Windows.Forms.Label _label9;
		public UI.Controls.HighlightingTextBox currReplacementValue;
		private System.Windows.Forms.Label _label15;
		public System.Windows.Forms.ComboBox cboCondition;
		public System.Windows.Forms.ComboBox cboCategory;
		public System.Windows.Forms.ComboBox cboStatus;
		public System.Windows.Forms.ComboBox cboLocation;
		private System.Windows.Forms.PictureBox _editAddCategory;
		private System.Windows.Forms.PictureBox _editAddLocation;
		public System.Windows.Forms.DateTimePicker dtPurchaseDate;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel _kryptonPanel1;
		private System.Windows.Forms.ToolStrip _toolStrip1;
		private System.Windows.Forms.ToolStripButton _toolStripButtonNewInventoryItem;
		private System.Windows.Forms.ToolStripSeparator _toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton _toolStripButtonSave;
		private System.Windows.Forms.ToolStripSeparator _toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton _toolStripButtonDelete;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Set to "New" by Newitem; nothing in this control reads it, so any meaning it has lies
		/// with outside code.
		/// </summary>
		public string formmode = string.Empty;

		public InventoryGeneral()
		{
			this.InitializeComponent();
			// These handlers hang off static ApplicationModel events, so they keep firing for this
			// instance for as long as the subscriptions stay in place.
			ApplicationModel.CategoryAdded += new System.EventHandler(this.ApplicationModel_CategoryAdded);
			ApplicationModel.LocationAdded += new System.EventHandler(this.ApplicationModel_LocationAdded);
			ApplicationModel.ConditionAdded += new System.EventHandler(this.ApplicationModel_ConditionAdded);
			ApplicationModel.StatusAdded += new System.EventHandler(this.ApplicationModel_StatusAdded);
			ApplicationModel.LocationDeleted += new System.EventHandler(this.ApplicationModel_LocationDeleted);
			ApplicationModel.CategoryDeleted += new System.EventHandler(this.ApplicationModel_CategoryDeleted);
			ApplicationModel.LocationEdited += new System.EventHandler(this.ApplicationModel_LocationEdited);
			ApplicationModel.CategoryEdited += new System.EventHandler(this.ApplicationModel_CategoryEdited);
			ApplicationModel.ConnectionStringChanged += new System.EventHandler(this.ApplicationModel_ConnectionStringChanged);
			// Filling the lists waits for Load instead of running in the constructor, which keeps
			// database access out of plain construction.
			Load += (_, _) => LoadDropDowns();
		}

		private void ApplicationModel_ConnectionStringChanged(object sender, System.EventArgs e)
		{
			this.LoadDropDowns();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryGeneral));
			this._toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this._editAddCategory = new System.Windows.Forms.PictureBox();
			this._editAddLocation = new System.Windows.Forms.PictureBox();
			this._imageList1 = new System.Windows.Forms.ImageList(this.components);
			this._panelLine = new System.Windows.Forms.Panel();
			this._label3 = new System.Windows.Forms.Label();
			this._label4 = new System.Windows.Forms.Label();
			this._label5 = new System.Windows.Forms.Label();
			this._label6 = new System.Windows.Forms.Label();
			this._label7 = new System.Windows.Forms.Label();
			this._label8 = new System.Windows.Forms.Label();
			this._label14 = new System.Windows.Forms.Label();
			this._label13 = new System.Windows.Forms.Label();
			this._label12 = new System.Windows.Forms.Label();
			this._label11 = new System.Windows.Forms.Label();
			this._label10 = new System.Windows.Forms.Label();
			this._label9 = new System.Windows.Forms.Label();
			this._label15 = new System.Windows.Forms.Label();
			this.cboCondition = new System.Windows.Forms.ComboBox();
			this.cboCategory = new System.Windows.Forms.ComboBox();
			this.cboStatus = new System.Windows.Forms.ComboBox();
			this.cboLocation = new System.Windows.Forms.ComboBox();
			this.dtPurchaseDate = new System.Windows.Forms.DateTimePicker();
			this._kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.currReplacementValue = new UI.Controls.HighlightingTextBox();
			this.currCurrentValue = new UI.Controls.HighlightingTextBox();
			this.currPurchasePrice = new UI.Controls.HighlightingTextBox();
			this.txtPurchasedAt = new UI.Controls.HighlightingTextBox();
			this.txtSerial = new UI.Controls.HighlightingTextBox();
			this.txtModel = new UI.Controls.HighlightingTextBox();
			this.txtBrand = new UI.Controls.HighlightingTextBox();
			this.txtDescription = new UI.Controls.HighlightingTextBox();
			this._toolStrip1 = new System.Windows.Forms.ToolStrip();
			this._toolStripButtonNewInventoryItem = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this._toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this._toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this._editAddCategory)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._editAddLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).BeginInit();
			((System.Windows.Forms.Control)this._kryptonPanel1).SuspendLayout();
			((System.Windows.Forms.Control)(this._toolStrip1)).SuspendLayout();
			base.SuspendLayout();
			// 
			// _editAddCategory
			// 
			this._editAddCategory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._editAddCategory.Cursor = System.Windows.Forms.Cursors.Hand;
			this._editAddCategory.Image = ((System.Drawing.Image)(resources.GetObject("_editAddCategory.Image")));
			this._editAddCategory.Location = new System.Drawing.Point(220, 32);
			this._editAddCategory.Name = "_editAddCategory";
			this._editAddCategory.Size = new System.Drawing.Size(24, 21);
			this._editAddCategory.TabIndex = 100;
			this._editAddCategory.TabStop = false;
			this._toolTip1.SetToolTip(this._editAddCategory, Resources.Localization.InventoryViewStringResources.ManageCategoryList);
			this._editAddCategory.Click += new System.EventHandler(editAddCategory_Click);
			// 
			// _editAddLocation
			// 
			this._editAddLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._editAddLocation.Cursor = System.Windows.Forms.Cursors.Hand;
			this._editAddLocation.Image = ((System.Drawing.Image)(resources.GetObject("_editAddLocation.Image")));
			this._editAddLocation.Location = new System.Drawing.Point(542, 7);
			this._editAddLocation.Name = "_editAddLocation";
			this._editAddLocation.Size = new System.Drawing.Size(24, 21);
			this._editAddLocation.TabIndex = 101;
			this._editAddLocation.TabStop = false;
			this._toolTip1.SetToolTip(this._editAddLocation, Resources.Localization.InventoryViewStringResources.ManageLocationsList);
			this._editAddLocation.Click += new System.EventHandler(editAddLocation_Click);
			// 
			// _imageList1
			// 
			this._imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this._imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList1.ImageStream")));
			this._imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this._imageList1.Images.SetKeyName(0, "");
			this._imageList1.Images.SetKeyName(1, "");
			this._imageList1.Images.SetKeyName(2, "");
			this._imageList1.Images.SetKeyName(3, "");
			// 
			// _panelLine
			// 
			this._panelLine.BackColor = System.Drawing.SystemColors.GrayText;
			this._panelLine.Dock = System.Windows.Forms.DockStyle.Top;
			this._panelLine.Location = new System.Drawing.Point(0, 25);
			this._panelLine.Name = "_panelLine";
			this._panelLine.Size = new System.Drawing.Size(573, 1);
			this._panelLine.TabIndex = 75;
			// 
			// _label3
			// 
			this._label3.BackColor = System.Drawing.Color.Transparent;
			this._label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label3.Location = new System.Drawing.Point(8, 9);
			this._label3.Name = "_label3";
			this._label3.Size = new System.Drawing.Size(80, 16);
			this._label3.TabIndex = 74;
			this._label3.Text = "Description:";
			this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label4
			// 
			this._label4.BackColor = System.Drawing.Color.Transparent;
			this._label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label4.Location = new System.Drawing.Point(8, 33);
			this._label4.Name = "_label4";
			this._label4.Size = new System.Drawing.Size(80, 16);
			this._label4.TabIndex = 76;
			this._label4.Text = "Category:";
			this._label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label5
			// 
			this._label5.BackColor = System.Drawing.Color.Transparent;
			this._label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label5.Location = new System.Drawing.Point(8, 58);
			this._label5.Name = "_label5";
			this._label5.Size = new System.Drawing.Size(80, 16);
			this._label5.TabIndex = 79;
			this._label5.Text = "Brand:";
			this._label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label6
			// 
			this._label6.BackColor = System.Drawing.Color.Transparent;
			this._label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label6.Location = new System.Drawing.Point(8, 82);
			this._label6.Name = "_label6";
			this._label6.Size = new System.Drawing.Size(80, 20);
			this._label6.TabIndex = 82;
			this._label6.Text = "Model:";
			this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label7
			// 
			this._label7.BackColor = System.Drawing.Color.Transparent;
			this._label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label7.Location = new System.Drawing.Point(8, 106);
			this._label7.Name = "_label7";
			this._label7.Size = new System.Drawing.Size(80, 16);
			this._label7.TabIndex = 86;
			this._label7.Text = "Serial #:";
			this._label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label8
			// 
			this._label8.BackColor = System.Drawing.Color.Transparent;
			this._label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label8.Location = new System.Drawing.Point(8, 130);
			this._label8.Name = "_label8";
			this._label8.Size = new System.Drawing.Size(80, 16);
			this._label8.TabIndex = 89;
			this._label8.Text = "Condition:";
			this._label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label14
			// 
			this._label14.BackColor = System.Drawing.Color.Transparent;
			this._label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label14.Location = new System.Drawing.Point(273, 7);
			this._label14.Name = "_label14";
			this._label14.Size = new System.Drawing.Size(124, 16);
			this._label14.TabIndex = 93;
			this._label14.Text = "Location:";
			this._label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label13
			// 
			this._label13.BackColor = System.Drawing.Color.Transparent;
			this._label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label13.Location = new System.Drawing.Point(273, 31);
			this._label13.Name = "_label13";
			this._label13.Size = new System.Drawing.Size(124, 16);
			this._label13.TabIndex = 94;
			this._label13.Text = "Purchased at:";
			this._label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label12
			// 
			this._label12.BackColor = System.Drawing.Color.Transparent;
			this._label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label12.Location = new System.Drawing.Point(273, 55);
			this._label12.Name = "_label12";
			this._label12.Size = new System.Drawing.Size(124, 16);
			this._label12.TabIndex = 95;
			this._label12.Text = "Purchase date:";
			this._label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label11
			// 
			this._label11.BackColor = System.Drawing.Color.Transparent;
			this._label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label11.Location = new System.Drawing.Point(273, 79);
			this._label11.Name = "_label11";
			this._label11.Size = new System.Drawing.Size(124, 16);
			this._label11.TabIndex = 96;
			this._label11.Text = "Purchase Price:";
			this._label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label10
			// 
			this._label10.BackColor = System.Drawing.Color.Transparent;
			this._label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label10.Location = new System.Drawing.Point(273, 103);
			this._label10.Name = "_label10";
			this._label10.Size = new System.Drawing.Size(124, 16);
			this._label10.TabIndex = 97;
			this._label10.Text = "Current Value:";
			this._label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label9
			// 
			this._label9.BackColor = System.Drawing.Color.Transparent;
			this._label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label9.Location = new System.Drawing.Point(273, 127);
			this._label9.Name = "_label9";
			this._label9.Size = new System.Drawing.Size(140, 24);
			this._label9.TabIndex = 98;
			this._label9.Text = "Replacement Value:";
			this._label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _label15
			// 
			this._label15.BackColor = System.Drawing.Color.Transparent;
			this._label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this._label15.Location = new System.Drawing.Point(8, 154);
			this._label15.Name = "_label15";
			this._label15.Size = new System.Drawing.Size(64, 16);
			this._label15.TabIndex = 99;
			this._label15.Text = "Status:";
			this._label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboCondition
			// 
			this.cboCondition.DisplayMember = "Description";
			this.cboCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCondition.ItemHeight = 15;
			this.cboCondition.Location = new System.Drawing.Point(92, 128);
			this.cboCondition.Name = "cboCondition";
			this.cboCondition.Size = new System.Drawing.Size(152, 23);
			this.cboCondition.TabIndex = 83;
			this.cboCondition.Tag = "dataentry";
			this.cboCondition.ValueMember = "Value";
			// 
			// cboCategory
			// 
			this.cboCategory.DisplayMember = "Description";
			this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCategory.ItemHeight = 15;
			this.cboCategory.Location = new System.Drawing.Point(91, 32);
			this.cboCategory.Name = "cboCategory";
			this.cboCategory.Size = new System.Drawing.Size(124, 23);
			this.cboCategory.TabIndex = 77;
			this.cboCategory.Tag = "dataentry";
			this.cboCategory.ValueMember = "Value";
			// 
			// cboStatus
			// 
			this.cboStatus.DisplayMember = "Description";
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.ItemHeight = 15;
			this.cboStatus.Location = new System.Drawing.Point(92, 154);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size(152, 23);
			this.cboStatus.TabIndex = 84;
			this.cboStatus.Tag = "dataentry";
			this.cboStatus.ValueMember = "Value";
			// 
			// cboLocation
			// 
			this.cboLocation.DisplayMember = "Description";
			this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLocation.ItemHeight = 15;
			this.cboLocation.Location = new System.Drawing.Point(416, 7);
			this.cboLocation.Name = "cboLocation";
			this.cboLocation.Size = new System.Drawing.Size(124, 23);
			this.cboLocation.TabIndex = 85;
			this.cboLocation.Tag = "dataentry";
			this.cboLocation.ValueMember = "Value";
			// 
			// dtPurchaseDate
			// 
			this.dtPurchaseDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtPurchaseDate.Location = new System.Drawing.Point(416, 56);
			this.dtPurchaseDate.Name = "dtPurchaseDate";
			this.dtPurchaseDate.Size = new System.Drawing.Size(152, 23);
			this.dtPurchaseDate.TabIndex = 88;
			// 
			// _kryptonPanel1
			// 
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.dtPurchaseDate);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._editAddLocation);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._editAddCategory);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.cboLocation);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.cboStatus);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.cboCategory);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.cboCondition);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label15);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.currReplacementValue);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label9);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.currCurrentValue);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label10);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.currPurchasePrice);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label11);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label12);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.txtPurchasedAt);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label13);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label14);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label8);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.txtSerial);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label7);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.txtModel);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label6);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.txtBrand);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label5);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label4);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this.txtDescription);
			((System.Windows.Forms.Control)this._kryptonPanel1).Controls.Add((System.Windows.Forms.Control)this._label3);
			((System.Windows.Forms.Control)this._kryptonPanel1).Dock = System.Windows.Forms.DockStyle.Fill;
			((System.Windows.Forms.Control)this._kryptonPanel1).Location = new System.Drawing.Point(0, 26);
			((System.Windows.Forms.Control)this._kryptonPanel1).Name = "_kryptonPanel1";
			this._kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			((System.Windows.Forms.Control)this._kryptonPanel1).Size = new System.Drawing.Size(573, 190);
			((System.Windows.Forms.Control)this._kryptonPanel1).TabIndex = 76;
			// 
			// currReplacementValue
			// 
			this.currReplacementValue.AllowKeysType = UI.Controls.EnforcedDataType.Decimal;
			this.currReplacementValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.currReplacementValue.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.currReplacementValue.Location = new System.Drawing.Point(416, 127);
			this.currReplacementValue.MaxLength = 12;
			this.currReplacementValue.Name = "currReplacementValue";
			this.currReplacementValue.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.currReplacementValue.PanelNumber = 0;
			this.currReplacementValue.Size = new System.Drawing.Size(152, 23);
			this.currReplacementValue.StatusBar = null;
			this.currReplacementValue.StatusBarText = "Enter the replacement value.";
			this.currReplacementValue.TabIndex = 92;
			this.currReplacementValue.Tag = "dataentry";
			this.currReplacementValue.TextChanged += new System.EventHandler(currReplacementValue_TextChanged);
			// 
			// currCurrentValue
			// 
			this.currCurrentValue.AllowKeysType = UI.Controls.EnforcedDataType.Decimal;
			this.currCurrentValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.currCurrentValue.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.currCurrentValue.Location = new System.Drawing.Point(416, 103);
			this.currCurrentValue.MaxLength = 12;
			this.currCurrentValue.Name = "currCurrentValue";
			this.currCurrentValue.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.currCurrentValue.PanelNumber = 0;
			this.currCurrentValue.Size = new System.Drawing.Size(152, 23);
			this.currCurrentValue.StatusBar = null;
			this.currCurrentValue.StatusBarText = "Enter the current value.";
			this.currCurrentValue.TabIndex = 91;
			this.currCurrentValue.Tag = "dataentry";
			this.currCurrentValue.TextChanged += new System.EventHandler(currCurrentValue_TextChanged);
			// 
			// currPurchasePrice
			// 
			this.currPurchasePrice.AllowKeysType = UI.Controls.EnforcedDataType.Decimal;
			this.currPurchasePrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.currPurchasePrice.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.currPurchasePrice.Location = new System.Drawing.Point(416, 79);
			this.currPurchasePrice.MaxLength = 12;
			this.currPurchasePrice.Name = "currPurchasePrice";
			this.currPurchasePrice.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.currPurchasePrice.PanelNumber = 0;
			this.currPurchasePrice.Size = new System.Drawing.Size(152, 23);
			this.currPurchasePrice.StatusBar = null;
			this.currPurchasePrice.StatusBarText = "Enter the purchase price.";
			this.currPurchasePrice.TabIndex = 90;
			this.currPurchasePrice.Tag = "dataentry";
			this.currPurchasePrice.TextChanged += new System.EventHandler(currPurchasePrice_TextChanged);
			// 
			// txtPurchasedAt
			// 
			this.txtPurchasedAt.AllowKeysType = UI.Controls.EnforcedDataType.Any;
			this.txtPurchasedAt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPurchasedAt.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtPurchasedAt.Location = new System.Drawing.Point(416, 32);
			this.txtPurchasedAt.MaxLength = 50;
			this.txtPurchasedAt.Name = "txtPurchasedAt";
			this.txtPurchasedAt.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtPurchasedAt.PanelNumber = 0;
			this.txtPurchasedAt.Size = new System.Drawing.Size(152, 23);
			this.txtPurchasedAt.StatusBar = null;
			this.txtPurchasedAt.StatusBarText = "Enter the name of the store this item was purchased from.";
			this.txtPurchasedAt.TabIndex = 87;
			this.txtPurchasedAt.Tag = "dataentry";
			// 
			// txtSerial
			// 
			this.txtSerial.AllowKeysType = UI.Controls.EnforcedDataType.Any;
			this.txtSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSerial.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtSerial.Location = new System.Drawing.Point(92, 104);
			this.txtSerial.MaxLength = 50;
			this.txtSerial.Name = "txtSerial";
			this.txtSerial.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtSerial.PanelNumber = 0;
			this.txtSerial.Size = new System.Drawing.Size(152, 23);
			this.txtSerial.StatusBar = null;
			this.txtSerial.StatusBarText = "Enter the serial number.";
			this.txtSerial.TabIndex = 81;
			this.txtSerial.Tag = "dataentry";
			// 
			// txtModel
			// 
			this.txtModel.AllowKeysType = UI.Controls.EnforcedDataType.Any;
			this.txtModel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtModel.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtModel.Location = new System.Drawing.Point(92, 80);
			this.txtModel.MaxLength = 50;
			this.txtModel.Name = "txtModel";
			this.txtModel.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtModel.PanelNumber = 0;
			this.txtModel.Size = new System.Drawing.Size(152, 23);
			this.txtModel.StatusBar = null;
			this.txtModel.StatusBarText = "Enter the model.";
			this.txtModel.TabIndex = 80;
			this.txtModel.Tag = "dataentry";
			// 
			// txtBrand
			// 
			this.txtBrand.AllowKeysType = UI.Controls.EnforcedDataType.Any;
			this.txtBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtBrand.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtBrand.Location = new System.Drawing.Point(92, 57);
			this.txtBrand.MaxLength = 50;
			this.txtBrand.Name = "txtBrand";
			this.txtBrand.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtBrand.PanelNumber = 0;
			this.txtBrand.Size = new System.Drawing.Size(152, 23);
			this.txtBrand.StatusBar = null;
			this.txtBrand.StatusBarText = "Enter the brand.";
			this.txtBrand.TabIndex = 78;
			this.txtBrand.Tag = "dataentry";
			// 
			// txtDescription
			// 
			this.txtDescription.AllowKeysType = UI.Controls.EnforcedDataType.Any;
			this.txtDescription.BackColor = System.Drawing.Color.White;
			this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDescription.FocusColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtDescription.Location = new System.Drawing.Point(92, 7);
			this.txtDescription.MaxLength = 50;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.txtDescription.PanelNumber = 0;
			this.txtDescription.Size = new System.Drawing.Size(152, 23);
			this.txtDescription.StatusBar = null;
			this.txtDescription.StatusBarText = "Enter a short description of the item.";
			this.txtDescription.TabIndex = 75;
			this.txtDescription.Tag = "dataentry";
			// 
			// _toolStrip1
			// 
			this._toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this._toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this._toolStripButtonNewInventoryItem,
				this._toolStripSeparator1,
				this._toolStripButtonSave,
				this._toolStripSeparator2,
				this._toolStripButtonDelete
			});
			this._toolStrip1.Location = new System.Drawing.Point(0, 0);
			this._toolStrip1.Name = "_toolStrip1";
			this._toolStrip1.Size = new System.Drawing.Size(573, 25);
			this._toolStrip1.TabIndex = 103;
			this._toolStrip1.Text = "toolStrip1";
			// 
			// _toolStripButtonNewInventoryItem
			// 
			this._toolStripButtonNewInventoryItem.Image = ((System.Drawing.Image)(Properties.Resources.NewDocument16));
			this._toolStripButtonNewInventoryItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._toolStripButtonNewInventoryItem.Name = "_toolStripButtonNewInventoryItem";
			this._toolStripButtonNewInventoryItem.Size = new System.Drawing.Size(131, 22);
			this._toolStripButtonNewInventoryItem.Text = "New inventory item";
			this._toolStripButtonNewInventoryItem.Click += new System.EventHandler(toolStripButtonNewInventoryItem_Click);
			// 
			// _toolStripSeparator1
			// 
			this._toolStripSeparator1.Name = "_toolStripSeparator1";
			this._toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// _toolStripButtonSave
			// 
			this._toolStripButtonSave.Image = ((System.Drawing.Image)(Properties.Resources.filesave16));
			this._toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._toolStripButtonSave.Name = "_toolStripButtonSave";
			this._toolStripButtonSave.Size = new System.Drawing.Size(51, 22);
			this._toolStripButtonSave.Text = "Save";
			this._toolStripButtonSave.Click += new System.EventHandler(toolStripButtonSave_Click);
			// 
			// _toolStripSeparator2
			// 
			this._toolStripSeparator2.Name = "_toolStripSeparator2";
			this._toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// _toolStripButtonDelete
			// 
			this._toolStripButtonDelete.Image = ((System.Drawing.Image)(Properties.Resources.Delete16));
			this._toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._toolStripButtonDelete.Name = "_toolStripButtonDelete";
			this._toolStripButtonDelete.Size = new System.Drawing.Size(60, 22);
			this._toolStripButtonDelete.Text = "Delete";
			this._toolStripButtonDelete.Click += new System.EventHandler(toolStripButtonDelete_Click);
			// 
			// InventoryGeneral
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(214)))));
			this.Controls.Add((System.Windows.Forms.Control)this._kryptonPanel1);
			this.Controls.Add(this._panelLine);
			this.Controls.Add((System.Windows.Forms.Control)this._toolStrip1);
			this.Name = "InventoryGeneral";
			this.Size = new System.Drawing.Size(573, 216);
			((System.ComponentModel.ISupportInitialize)(this._editAddCategory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._editAddLocation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).EndInit();
			((System.Windows.Forms.Control)this._kryptonPanel1).ResumeLayout(false);
			((System.Windows.Forms.Control)this._kryptonPanel1).PerformLayout();
			((System.Windows.Forms.Control)(this._toolStrip1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this._toolStrip1)).PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		#endregion

		private void LoadDropDowns()
		{
			// Returns early when running inside the designer host process, so the form designer
			// can render the control without querying a database.
			if (System.Diagnostics.Process.GetCurrentProcess().ProcessName == "DesignToolsServer")
			{
				return;
			}

			// Category and location are sorted by Description and status by statusID; conditions
			// get no sort, so they keep the order the query returns.
			BLL.AssetTypes CategoryCollection = new();
			CategoryCollection.Query.AddOrderBy("Description", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			CategoryCollection.Query.Load();

			BLL.StatusValues StatusCollection = new();
			StatusCollection.Query.AddOrderBy("statusID", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			StatusCollection.Query.Load();

			BLL.Conditions ConditionCollection = new();
			ConditionCollection.Query.Load();

			BLL.Locations LocationCollection = new();
			LocationCollection.Query.AddOrderBy("Description", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
			LocationCollection.Query.Load();

			LoadDropDown(this.cboCategory, CategoryCollection);
			LoadDropDown(this.cboStatus, StatusCollection);
			LoadDropDown(this.cboCondition, ConditionCollection);
			LoadDropDown(this.cboLocation, LocationCollection);
		}

		/// <summary>
		/// Rebuilds one combo from a lookup collection, copying each row into a new LookUpField
		/// with its description's trailing spaces trimmed; BeginUpdate and EndUpdate stop the list
		/// from redrawing once per added item.
		/// </summary>
		private void LoadDropDown(System.Windows.Forms.ComboBox dropDownName, MyGeneration.dOOdads.BusinessEntity lookupValues)
		{
			dropDownName.BeginUpdate();
			// The current choice is captured before Clear, because clearing the items drops the
			// selection.
			object selection = dropDownName.SelectedItem;
			dropDownName.Items.Clear();
			// The do-while reads the current row before moving, so it relies on the collection
			// already sitting on its first row after Load; the RowCount guard keeps an empty
			// result from being read.
			if (lookupValues.RowCount > 0)
			{
				do
				{
					BLL.LookUpField f = new BLL.LookUpField();
					f.Description = ((ILookUpField)lookupValues).Description.TrimEnd();
					f.Value = ((ILookUpField)lookupValues).Value;
					dropDownName.Items.Add(f);
				} while (lookupValues.MoveNext() == true);
			}

			// The first item becomes the default, and the earlier choice replaces it only if
			// Items.Contains still finds it. On an empty list nothing is selected.
			if (dropDownName.Items.Count > 0)
			{
				dropDownName.SelectedItem = dropDownName.Items[0];
				if (selection != null && dropDownName.Items.Contains(selection)) dropDownName.SelectedItem = selection;  //--keep the choice the user made
			}

			dropDownName.EndUpdate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void editAddCategory_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from the current category; on OK its chosen LookUpField becomes
			// the combo selection.
			using (Forms.SelectCategory f = new Forms.SelectCategory((BLL.LookUpField)this.cboCategory.SelectedItem))
			{
				if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.cboCategory.SelectedItem = f.SelectedCategory;
				}
			}
		}

		private void editAddLocation_Click(object sender, System.EventArgs e)
		{
			using (Forms.SelectLocation f = new Forms.SelectLocation((BLL.LookUpField)this.cboLocation.SelectedItem))
			{
				if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.cboLocation.SelectedItem = f.SelectedLocation;
				}
			}
		}

		/// <summary>
		/// Each of these handlers reloads all four combos, not only the one that changed, then
		/// reassigns the item it captured beforehand to its own combo.
		/// </summary>
		private void ApplicationModel_CategoryAdded(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboCategory.SelectedItem;
			LoadDropDowns();
			this.cboCategory.SelectedItem = anySelection;
		}

		private void ApplicationModel_LocationAdded(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboLocation.SelectedItem;
			LoadDropDowns();
			this.cboLocation.SelectedItem = anySelection;
		}

		private void ApplicationModel_ConditionAdded(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboCondition.SelectedItem;
			LoadDropDowns();
			this.cboCondition.SelectedItem = anySelection;
		}

		private void ApplicationModel_StatusAdded(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboStatus.SelectedItem;
			LoadDropDowns();
			this.cboStatus.SelectedItem = anySelection;
		}

		private void ApplicationModel_LocationDeleted(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboLocation.SelectedItem;
			LoadDropDowns();
			this.cboLocation.SelectedItem = anySelection;
		}

		private void ApplicationModel_CategoryDeleted(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboCategory.SelectedItem;
			LoadDropDowns();
			this.cboCategory.SelectedItem = anySelection;
		}

		private void ApplicationModel_LocationEdited(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboLocation.SelectedItem;
			LoadDropDowns();
			this.cboLocation.SelectedItem = anySelection;
		}

		private void ApplicationModel_CategoryEdited(object sender, System.EventArgs e)
		{
			BLL.LookUpField anySelection = (BLL.LookUpField)cboCategory.SelectedItem;
			LoadDropDowns();
			this.cboCategory.SelectedItem = anySelection;
		}

		/// <summary>
		/// Resets to a blank item: selected asset id 0, fields cleared by ApplicationModel, and the
		/// cursor placed in the description box.
		/// </summary>
		private void Newitem()
		{
			formmode = "New";
			ApplicationModel.SelectedAssetId = 0;
			ApplicationModel.ClearForm();
			txtDescription.Focus();
		}

		private void Saveitem()
		{
			ApplicationModel.SaveInventoryItem();
		}

		private void toolStripButtonNewInventoryItem_Click(object sender, System.EventArgs e)
		{
			Newitem();
		}

		private void toolStripButtonSave_Click(object sender, System.EventArgs e)
		{
			Saveitem();
		}

		/// <summary>
		/// Sets the value of the control to make sure it is a number.
		/// </summary>
		private void currPurchasePrice_TextChanged(object sender, System.EventArgs e)
		{
			CheckNumber(this.currPurchasePrice);
		}

		/// <summary>
		/// Sets the value of the control to make sure it is a number.
		/// </summary>
		private void currCurrentValue_TextChanged(object sender, System.EventArgs e)
		{
			CheckNumber(this.currCurrentValue);
		}

		/// <summary>
		/// Sets the value of the control to make sure it is a number.
		/// </summary>
		private void currReplacementValue_TextChanged(object sender, System.EventArgs e)
		{
			CheckNumber(this.currReplacementValue);
		}

		/// <summary>
		/// Validates by trying float.Parse. On failure it warns, then drops the last character if
		/// the rest parses, otherwise it clears the box. Example: typing "12a" fails, "12" parses,
		/// so the text becomes "12". That assignment raises TextChanged again and the recheck
		/// passes. Typing "a" alone leaves "", which fails to parse, so the box is emptied.
		/// </summary>
		private void CheckNumber(System.Windows.Forms.TextBox textBox)
		{
			// Empty text is allowed, so a cleared box raises no warning.
			if (!string.IsNullOrEmpty(textBox.Text))
			{
				try
				{
					float.Parse(textBox.Text);
				}
				catch
				{
					Common.Forms.MessageBoxInformation.Show("The value contains non-numeric characters.  Please enter numbers only.", "Number only field");
					try
					{
						// This parse only tests the shortened text; its value is thrown away.
						float.Parse(textBox.Text.Substring(0, textBox.Text.Length - 1));
						textBox.Text = textBox.Text.Substring(0, textBox.Text.Length - 1);
					}
					catch
					{
						textBox.Text = string.Empty;
					}
					// Focus returns to the box so the user can keep typing after the message
					// closes.
					textBox.Focus();
				}
			}
		}

		private void toolStripButtonDelete_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult D;
			// Nothing is deleted unless the user answers Yes.
			D = Common.Forms.MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected inventory item(s)?", "Confirm delete");
			if (D == System.Windows.Forms.DialogResult.Yes)
			{
				// Deletes whatever ApplicationModel.SelectedAssetId currently holds, then Newitem
				// sets that id to 0 and clears the form, so the deleted item is no longer shown.
				ApplicationModel.DeleteAsset(ApplicationModel.SelectedAssetId);
				Newitem();
			}
		}
	}
}
