using ComponentFactory.Krypton.Toolkit;
using TelreRo.HomeManager.Properties;
using TelreRo.HomeManager.UserControls;
using TelreRo.UI.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelreRo.HomeManager.Forms
{
    public class InventoryForm : KryptonForm
    {
        private System.Windows.Forms.ErrorProvider _errorProvider1;
        private System.Windows.Forms.ContextMenuStrip _contextMenuPicture;
        private System.Windows.Forms.ToolStripMenuItem _menuItemAddPicture;
        private System.Windows.Forms.ToolStripMenuItem _menuItemDeletePicture;
        private System.Windows.Forms.ToolStripMenuItem _menuItemNextPicture;
        private System.Windows.Forms.ToolStripMenuItem _menuItemPreviousPicture;
        private System.Windows.Forms.ToolStripMenuItem _menuItem7;
        private System.Windows.Forms.ImageList _imageList1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the InventoryForm class.
        /// </summary>
        public InventoryForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            ApplicationModel.ConnectionStringChanged += new EventHandler(Configuration_DataSourceChanged);
            _searchBox2.SearchExecuted += new System.EventHandler(searchBox2_SearchExecuted);

            setfilterType();
            ApplicationModel_FilterTypeChanged(null, null);

            ApplicationModel.FilterTypeChanged += new EventHandler(ApplicationModel_FilterTypeChanged);
            ApplicationModel.SelectedFilterValueChanged += new EventHandler(ApplicationModel_SelectedFilterValueChanged);

            ApplicationModel.CategoryAdded += new EventHandler(ApplicationModel_CategoryAdded);
            ApplicationModel.CategoryEdited += new EventHandler(ApplicationModel_CategoryEdited);
            ApplicationModel.CategoryDeleted += new EventHandler(ApplicationModel_CategoryDeleted);

            ApplicationModel.LocationAdded += new EventHandler(ApplicationModel_LocationAdded);
            ApplicationModel.LocationEdited += new EventHandler(ApplicationModel_LocationEdited);
            ApplicationModel.LocationDeleted += new EventHandler(ApplicationModel_LocationDeleted);

            _fileAttachments1.FileAdded += new EventHandler(fileAttachments1_FileAdded);
            _fileAttachments1.FileRemoved += new EventHandler(fileAttachments1_FileRemoved);
        }

        #region Clean up any resources being used.
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryForm));
            this._contextMenuPicture = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._menuItemAddPicture = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemDeletePicture = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemNextPicture = new System.Windows.Forms.ToolStripMenuItem();
            this._menuItemPreviousPicture = new System.Windows.Forms.ToolStripMenuItem();
            this._imageList2 = new System.Windows.Forms.ImageList(this.components);
            this._imageList1 = new System.Windows.Forms.ImageList(this.components);
            this._errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this._kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._tabControl1 = new System.Windows.Forms.TabControl();
            this._tabPage1 = new System.Windows.Forms.TabPage();
            this.inventoryGeneral = new TelreRo.HomeManager.UserControls.InventoryGeneral();
            this._tabPage3 = new System.Windows.Forms.TabPage();
            this._repairLogControl2 = new TelreRo.HomeManager.UserControls.RepairLogControl();
            this._tabPage2 = new System.Windows.Forms.TabPage();
            this._kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._toolStripSaveInventoryWarranty = new System.Windows.Forms.ToolStrip();
            this._toolStripButtonNewInventoryItemWarranty = new System.Windows.Forms.ToolStripButton();
            this._toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripButtonSaveInventoryWarranty = new System.Windows.Forms.ToolStripButton();
            this._pictureBoxWebsite = new System.Windows.Forms.PictureBox();
            this.txtWarrantyInformation = new TelreRo.UI.Controls.HighlightingTextBox();
            this._label19 = new System.Windows.Forms.Label();
            this._label17 = new System.Windows.Forms.Label();
            this._label18 = new System.Windows.Forms.Label();
            this.txtWarrantyExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.txtManufacturerWebsite = new TelreRo.UI.Controls.HighlightingTextBox();
            this.txtManufacturerPhone = new TelreRo.UI.Controls.HighlightingTextBox();
            this._label16 = new System.Windows.Forms.Label();
            this._panelLine = new System.Windows.Forms.Panel();
            this._tabPageAttachments = new System.Windows.Forms.TabPage();
            this._fileAttachments1 = new TelreRo.HomeManager.UserControls.FileAttachments();
            this._tabPage4 = new System.Windows.Forms.TabPage();
            this._kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.txtNotes = new TelreRo.UI.Controls.HighlightingTextBox();
            this._label20 = new System.Windows.Forms.Label();
            this._toolStrip2 = new System.Windows.Forms.ToolStrip();
            this._toolStripButtonNewInventoryNotes = new System.Windows.Forms.ToolStripButton();
            this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripButtonSaveInventoryNotes = new System.Windows.Forms.ToolStripButton();
            this._panel5 = new System.Windows.Forms.Panel();
            this._panel3 = new System.Windows.Forms.Panel();
            this.inventoryPictureControl2 = new TelreRo.HomeManager.UserControls.InventoryPictureControl();
            this._panel2 = new System.Windows.Forms.Panel();
            this._inventorySummaryListViewControl3 = new TelreRo.HomeManager.UserControls.InventorySummaryListViewControl();
            this._panel1 = new System.Windows.Forms.Panel();
            this._searchBox2 = new TelreRo.HomeManager.UserControls.SearchBox();
            this._lstFilter = new System.Windows.Forms.ListView();
            this._columnHeaderId = new System.Windows.Forms.ColumnHeader();
            this._columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this._btnEditFilter = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this._cboFilter = new System.Windows.Forms.ComboBox();
            this._label2 = new System.Windows.Forms.Label();
            this._contextMenuPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).BeginInit();
            this._kryptonPanel1.SuspendLayout();
            this._tabControl1.SuspendLayout();
            this._tabPage1.SuspendLayout();
            this._tabPage3.SuspendLayout();
            this._tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel2)).BeginInit();
            this._kryptonPanel2.SuspendLayout();
            this._toolStripSaveInventoryWarranty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxWebsite)).BeginInit();
            this._tabPageAttachments.SuspendLayout();
            this._tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel3)).BeginInit();
            this._kryptonPanel3.SuspendLayout();
            this._toolStrip2.SuspendLayout();
            this._panel3.SuspendLayout();
            this._panel2.SuspendLayout();
            this._panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _contextMenuPicture
            // 
            this._contextMenuPicture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuItemAddPicture,
            this._menuItemDeletePicture,
            this._menuItem7,
            this._menuItemNextPicture,
            this._menuItemPreviousPicture});
            this._contextMenuPicture.Name = "_contextMenuPicture";
            this._contextMenuPicture.Size = new System.Drawing.Size(68, 114);
            // 
            // _menuItemAddPicture
            // 
            this._menuItemAddPicture.Name = "_menuItemAddPicture";
            this._menuItemAddPicture.Size = new System.Drawing.Size(67, 22);
            // 
            // _menuItemDeletePicture
            // 
            this._menuItemDeletePicture.Name = "_menuItemDeletePicture";
            this._menuItemDeletePicture.Size = new System.Drawing.Size(67, 22);
            // 
            // _menuItem7
            // 
            this._menuItem7.Name = "_menuItem7";
            this._menuItem7.Size = new System.Drawing.Size(67, 22);
            // 
            // _menuItemNextPicture
            // 
            this._menuItemNextPicture.Name = "_menuItemNextPicture";
            this._menuItemNextPicture.Size = new System.Drawing.Size(67, 22);
            // 
            // _menuItemPreviousPicture
            // 
            this._menuItemPreviousPicture.Name = "_menuItemPreviousPicture";
            this._menuItemPreviousPicture.Size = new System.Drawing.Size(67, 22);
            // 
            // _imageList2
            // 
            this._imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList2.ImageStream")));
            this._imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this._imageList2.Images.SetKeyName(0, "");
            this._imageList2.Images.SetKeyName(1, "");
            this._imageList2.Images.SetKeyName(2, "");
            this._imageList2.Images.SetKeyName(3, "");
            // 
            // _imageList1
            // 
            this._imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList1.ImageStream")));
            this._imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this._imageList1.Images.SetKeyName(0, "");
            this._imageList1.Images.SetKeyName(1, "");
            this._imageList1.Images.SetKeyName(2, "attach16.png");
            this._imageList1.Images.SetKeyName(3, "package_editors16.png");
            this._imageList1.Images.SetKeyName(4, "kcontrol16.png");
            this._imageList1.Images.SetKeyName(5, "Note16.png");
            // 
            // _errorProvider1
            // 
            this._errorProvider1.ContainerControl = this;
            // 
            // _kryptonPanel1
            // 
            this._kryptonPanel1.Controls.Add(this._tabControl1);
            this._kryptonPanel1.Controls.Add(this._panel3);
            this._kryptonPanel1.Controls.Add(this._panel2);
            this._kryptonPanel1.Controls.Add(this._panel1);
            this._kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this._kryptonPanel1.Name = "_kryptonPanel1";
            this._kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this._kryptonPanel1.Size = new System.Drawing.Size(899, 615);
            this._kryptonPanel1.TabIndex = 10;
            // 
            // _tabControl1
            // 
            this._tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._tabControl1.Controls.Add(this._tabPage1);
            this._tabControl1.Controls.Add(this._tabPage3);
            this._tabControl1.Controls.Add(this._tabPage2);
            this._tabControl1.Controls.Add(this._tabPageAttachments);
            this._tabControl1.Controls.Add(this._tabPage4);
            this._tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._tabControl1.ImageList = this._imageList1;
            this._tabControl1.Location = new System.Drawing.Point(197, 302);
            this._tabControl1.Name = "_tabControl1";
            this._tabControl1.SelectedIndex = 0;
            this._tabControl1.Size = new System.Drawing.Size(692, 313);
            this._tabControl1.TabIndex = 19;
            // 
            // _tabPage1
            // 
            this._tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(214)))));
            this._tabPage1.Controls.Add(this.inventoryGeneral);
            this._tabPage1.ImageIndex = 3;
            this._tabPage1.Location = new System.Drawing.Point(4, 24);
            this._tabPage1.Name = "_tabPage1";
            this._tabPage1.Size = new System.Drawing.Size(684, 285);
            this._tabPage1.TabIndex = 0;
            this._tabPage1.Text = "General";
            this._tabPage1.UseVisualStyleBackColor = true;
            // 
            // inventoryGeneral
            // 
            this.inventoryGeneral.AllowDrop = true;
            this.inventoryGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(214)))));
            this.inventoryGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventoryGeneral.Location = new System.Drawing.Point(0, 0);
            this.inventoryGeneral.Name = "inventoryGeneral";
            this.inventoryGeneral.Size = new System.Drawing.Size(684, 285);
            this.inventoryGeneral.TabIndex = 0;
            // 
            // _tabPage3
            // 
            this._tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(214)))));
            this._tabPage3.Controls.Add(this._repairLogControl2);
            this._tabPage3.ImageIndex = 4;
            this._tabPage3.Location = new System.Drawing.Point(4, 24);
            this._tabPage3.Name = "_tabPage3";
            this._tabPage3.Size = new System.Drawing.Size(684, 285);
            this._tabPage3.TabIndex = 2;
            this._tabPage3.Text = "Maintenance/Repair History";
            this._tabPage3.UseVisualStyleBackColor = true;
            // 
            // _repairLogControl2
            // 
            this._repairLogControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._repairLogControl2.Location = new System.Drawing.Point(0, 0);
            this._repairLogControl2.Name = "_repairLogControl2";
            this._repairLogControl2.Size = new System.Drawing.Size(684, 285);
            this._repairLogControl2.TabIndex = 0;
            // 
            // _tabPage2
            // 
            this._tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(214)))));
            this._tabPage2.Controls.Add(this._kryptonPanel2);
            this._tabPage2.Controls.Add(this._panelLine);
            this._tabPage2.ImageIndex = 0;
            this._tabPage2.Location = new System.Drawing.Point(4, 24);
            this._tabPage2.Name = "_tabPage2";
            this._tabPage2.Size = new System.Drawing.Size(684, 285);
            this._tabPage2.TabIndex = 1;
            this._tabPage2.Text = "Warranty/Insurance";
            this._tabPage2.UseVisualStyleBackColor = true;
            // 
            // _kryptonPanel2
            // 
            this._kryptonPanel2.Controls.Add(this._toolStripSaveInventoryWarranty);
            this._kryptonPanel2.Controls.Add(this._pictureBoxWebsite);
            this._kryptonPanel2.Controls.Add(this.txtWarrantyInformation);
            this._kryptonPanel2.Controls.Add(this._label19);
            this._kryptonPanel2.Controls.Add(this._label17);
            this._kryptonPanel2.Controls.Add(this._label18);
            this._kryptonPanel2.Controls.Add(this.txtWarrantyExpirationDate);
            this._kryptonPanel2.Controls.Add(this.txtManufacturerWebsite);
            this._kryptonPanel2.Controls.Add(this.txtManufacturerPhone);
            this._kryptonPanel2.Controls.Add(this._label16);
            this._kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._kryptonPanel2.Location = new System.Drawing.Point(0, 1);
            this._kryptonPanel2.Name = "_kryptonPanel2";
            this._kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this._kryptonPanel2.Size = new System.Drawing.Size(684, 284);
            this._kryptonPanel2.TabIndex = 77;
            // 
            // _toolStripSaveInventoryWarranty
            // 
            this._toolStripSaveInventoryWarranty.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._toolStripSaveInventoryWarranty.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._toolStripSaveInventoryWarranty.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripButtonNewInventoryItemWarranty,
            this._toolStripSeparator1,
            this._toolStripButtonSaveInventoryWarranty});
            this._toolStripSaveInventoryWarranty.Location = new System.Drawing.Point(0, 0);
            this._toolStripSaveInventoryWarranty.Name = "_toolStripSaveInventoryWarranty";
            this._toolStripSaveInventoryWarranty.Size = new System.Drawing.Size(684, 25);
            this._toolStripSaveInventoryWarranty.TabIndex = 105;
            this._toolStripSaveInventoryWarranty.Text = "toolStrip1";
            // 
            // _toolStripButtonNewInventoryItemWarranty
            // 
            this._toolStripButtonNewInventoryItemWarranty.Image = global::TelreRo.HomeManager.Properties.Resources.NewDocument16;
            this._toolStripButtonNewInventoryItemWarranty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonNewInventoryItemWarranty.Name = "_toolStripButtonNewInventoryItemWarranty";
            this._toolStripButtonNewInventoryItemWarranty.Size = new System.Drawing.Size(131, 22);
            this._toolStripButtonNewInventoryItemWarranty.Text = "New inventory item";
            this._toolStripButtonNewInventoryItemWarranty.Click += new System.EventHandler(this.toolStripButtonNewInventoryItem_Warranty_Click);
            // 
            // _toolStripSeparator1
            // 
            this._toolStripSeparator1.Name = "_toolStripSeparator1";
            this._toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // _toolStripButtonSaveInventoryWarranty
            // 
            this._toolStripButtonSaveInventoryWarranty.Image = global::TelreRo.HomeManager.Properties.Resources.filesave16;
            this._toolStripButtonSaveInventoryWarranty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonSaveInventoryWarranty.Name = "_toolStripButtonSaveInventoryWarranty";
            this._toolStripButtonSaveInventoryWarranty.Size = new System.Drawing.Size(51, 22);
            this._toolStripButtonSaveInventoryWarranty.Text = "Save";
            this._toolStripButtonSaveInventoryWarranty.Click += new System.EventHandler(this.toolStripButtonSaveInventory_Warranty_Click);
            // 
            // _pictureBoxWebsite
            // 
            this._pictureBoxWebsite.Cursor = System.Windows.Forms.Cursors.Hand;
            this._pictureBoxWebsite.Image = ((System.Drawing.Image)(resources.GetObject("_pictureBoxWebsite.Image")));
            this._pictureBoxWebsite.Location = new System.Drawing.Point(390, 64);
            this._pictureBoxWebsite.Name = "_pictureBoxWebsite";
            this._pictureBoxWebsite.Size = new System.Drawing.Size(22, 22);
            this._pictureBoxWebsite.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._pictureBoxWebsite.TabIndex = 32;
            this._pictureBoxWebsite.TabStop = false;
            this._pictureBoxWebsite.Click += new System.EventHandler(this.pictureBoxWebsite_Click);
            // 
            // txtWarrantyInformation
            // 
            this.txtWarrantyInformation.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtWarrantyInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWarrantyInformation.BackColor = System.Drawing.Color.White;
            this.txtWarrantyInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarrantyInformation.FocusColor = System.Drawing.Color.Empty;
            this.txtWarrantyInformation.Location = new System.Drawing.Point(198, 123);
            this.txtWarrantyInformation.Multiline = true;
            this.txtWarrantyInformation.Name = "txtWarrantyInformation";
            this.txtWarrantyInformation.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWarrantyInformation.PanelNumber = 0;
            this.txtWarrantyInformation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtWarrantyInformation.Size = new System.Drawing.Size(482, 155);
            this.txtWarrantyInformation.StatusBar = null;
            this.txtWarrantyInformation.StatusBarText = "Enter any additional warranty information here.";
            this.txtWarrantyInformation.TabIndex = 31;
            // 
            // _label19
            // 
            this._label19.BackColor = System.Drawing.Color.Transparent;
            this._label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this._label19.Location = new System.Drawing.Point(11, 124);
            this._label19.Name = "_label19";
            this._label19.Size = new System.Drawing.Size(187, 20);
            this._label19.TabIndex = 30;
            this._label19.Text = "Warranty Information:";
            this._label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label17
            // 
            this._label17.BackColor = System.Drawing.Color.Transparent;
            this._label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this._label17.Location = new System.Drawing.Point(11, 65);
            this._label17.Name = "_label17";
            this._label17.Size = new System.Drawing.Size(168, 20);
            this._label17.TabIndex = 27;
            this._label17.Text = "Manufacturer Website:";
            this._label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label18
            // 
            this._label18.BackColor = System.Drawing.Color.Transparent;
            this._label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this._label18.Location = new System.Drawing.Point(11, 96);
            this._label18.Name = "_label18";
            this._label18.Size = new System.Drawing.Size(187, 20);
            this._label18.TabIndex = 29;
            this._label18.Text = "Warranty Expiration Date:";
            this._label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWarrantyExpirationDate
            // 
            this.txtWarrantyExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtWarrantyExpirationDate.Location = new System.Drawing.Point(198, 94);
            this.txtWarrantyExpirationDate.Name = "txtWarrantyExpirationDate";
            this.txtWarrantyExpirationDate.Size = new System.Drawing.Size(187, 21);
            this.txtWarrantyExpirationDate.TabIndex = 33;
            this.txtWarrantyExpirationDate.Value = new System.DateTime(2007, 1, 1, 0, 0, 0, 0);
            // 
            // txtManufacturerWebsite
            // 
            this.txtManufacturerWebsite.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtManufacturerWebsite.BackColor = System.Drawing.Color.White;
            this.txtManufacturerWebsite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManufacturerWebsite.FocusColor = System.Drawing.Color.Empty;
            this.txtManufacturerWebsite.Location = new System.Drawing.Point(198, 64);
            this.txtManufacturerWebsite.MaxLength = 50;
            this.txtManufacturerWebsite.Name = "txtManufacturerWebsite";
            this.txtManufacturerWebsite.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtManufacturerWebsite.PanelNumber = 0;
            this.txtManufacturerWebsite.Size = new System.Drawing.Size(187, 21);
            this.txtManufacturerWebsite.StatusBar = null;
            this.txtManufacturerWebsite.StatusBarText = "Enter the manufacturer\'s website.";
            this.txtManufacturerWebsite.TabIndex = 28;
            // 
            // txtManufacturerPhone
            // 
            this.txtManufacturerPhone.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtManufacturerPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManufacturerPhone.FocusColor = System.Drawing.Color.Empty;
            this.txtManufacturerPhone.Location = new System.Drawing.Point(198, 34);
            this.txtManufacturerPhone.MaxLength = 20;
            this.txtManufacturerPhone.Name = "txtManufacturerPhone";
            this.txtManufacturerPhone.NormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtManufacturerPhone.PanelNumber = 0;
            this.txtManufacturerPhone.Size = new System.Drawing.Size(187, 21);
            this.txtManufacturerPhone.StatusBar = null;
            this.txtManufacturerPhone.StatusBarText = "Enter the manufacturer\'s phone number.";
            this.txtManufacturerPhone.TabIndex = 26;
            // 
            // _label16
            // 
            this._label16.BackColor = System.Drawing.Color.Transparent;
            this._label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this._label16.Location = new System.Drawing.Point(11, 36);
            this._label16.Name = "_label16";
            this._label16.Size = new System.Drawing.Size(158, 19);
            this._label16.TabIndex = 25;
            this._label16.Text = "Manufacturer Phone:";
            this._label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _panelLine
            // 
            this._panelLine.BackColor = System.Drawing.SystemColors.GrayText;
            this._panelLine.Dock = System.Windows.Forms.DockStyle.Top;
            this._panelLine.Location = new System.Drawing.Point(0, 0);
            this._panelLine.Name = "_panelLine";
            this._panelLine.Size = new System.Drawing.Size(684, 1);
            this._panelLine.TabIndex = 76;
            // 
            // _tabPageAttachments
            // 
            this._tabPageAttachments.Controls.Add(this._fileAttachments1);
            this._tabPageAttachments.ImageIndex = 2;
            this._tabPageAttachments.Location = new System.Drawing.Point(4, 24);
            this._tabPageAttachments.Name = "_tabPageAttachments";
            this._tabPageAttachments.Size = new System.Drawing.Size(684, 285);
            this._tabPageAttachments.TabIndex = 4;
            this._tabPageAttachments.Text = "File Attachments";
            this._tabPageAttachments.UseVisualStyleBackColor = true;
            // 
            // _fileAttachments1
            // 
            this._fileAttachments1.AllowDrop = true;
            this._fileAttachments1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._fileAttachments1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._fileAttachments1.Location = new System.Drawing.Point(0, 0);
            this._fileAttachments1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._fileAttachments1.Name = "_fileAttachments1";
            this._fileAttachments1.RecordNumber = 0;
            this._fileAttachments1.RecordType = null;
            this._fileAttachments1.Size = new System.Drawing.Size(684, 285);
            this._fileAttachments1.TabIndex = 0;
            // 
            // _tabPage4
            // 
            this._tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(235)))), ((int)(((byte)(214)))));
            this._tabPage4.Controls.Add(this._kryptonPanel3);
            this._tabPage4.Controls.Add(this._toolStrip2);
            this._tabPage4.Controls.Add(this._panel5);
            this._tabPage4.ImageIndex = 5;
            this._tabPage4.Location = new System.Drawing.Point(4, 24);
            this._tabPage4.Name = "_tabPage4";
            this._tabPage4.Size = new System.Drawing.Size(684, 285);
            this._tabPage4.TabIndex = 3;
            this._tabPage4.Text = "Notes";
            this._tabPage4.UseVisualStyleBackColor = true;
            // 
            // _kryptonPanel3
            // 
            this._kryptonPanel3.Controls.Add(this.txtNotes);
            this._kryptonPanel3.Controls.Add(this._label20);
            this._kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._kryptonPanel3.Location = new System.Drawing.Point(0, 26);
            this._kryptonPanel3.Name = "_kryptonPanel3";
            this._kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this._kryptonPanel3.Size = new System.Drawing.Size(684, 259);
            this._kryptonPanel3.TabIndex = 107;
            // 
            // txtNotes
            // 
            this.txtNotes.AllowKeysType = TelreRo.UI.Controls.EnforcedDataType.Any;
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNotes.FocusColor = System.Drawing.Color.Empty;
            this.txtNotes.Location = new System.Drawing.Point(10, 36);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.NormalColor = System.Drawing.Color.Empty;
            this.txtNotes.PanelNumber = 0;
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(664, 217);
            this.txtNotes.StatusBar = null;
            this.txtNotes.StatusBarText = "Enter any additional notes here.";
            this.txtNotes.TabIndex = 25;
            // 
            // _label20
            // 
            this._label20.BackColor = System.Drawing.Color.Transparent;
            this._label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this._label20.Location = new System.Drawing.Point(10, 11);
            this._label20.Name = "_label20";
            this._label20.Size = new System.Drawing.Size(187, 20);
            this._label20.TabIndex = 24;
            this._label20.Text = "Additional Notes:";
            this._label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _toolStrip2
            // 
            this._toolStrip2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripButtonNewInventoryNotes,
            this._toolStripSeparator2,
            this._toolStripButtonSaveInventoryNotes});
            this._toolStrip2.Location = new System.Drawing.Point(0, 1);
            this._toolStrip2.Name = "_toolStrip2";
            this._toolStrip2.Size = new System.Drawing.Size(684, 25);
            this._toolStrip2.TabIndex = 106;
            this._toolStrip2.Text = "toolStrip2";
            // 
            // _toolStripButtonNewInventoryNotes
            // 
            this._toolStripButtonNewInventoryNotes.Image = global::TelreRo.HomeManager.Properties.Resources.NewDocument16;
            this._toolStripButtonNewInventoryNotes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonNewInventoryNotes.Name = "_toolStripButtonNewInventoryNotes";
            this._toolStripButtonNewInventoryNotes.Size = new System.Drawing.Size(131, 22);
            this._toolStripButtonNewInventoryNotes.Text = "New inventory item";
            this._toolStripButtonNewInventoryNotes.Click += new System.EventHandler(this.toolStripButtonNewInventory_Notes_Click);
            // 
            // _toolStripSeparator2
            // 
            this._toolStripSeparator2.Name = "_toolStripSeparator2";
            this._toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // _toolStripButtonSaveInventoryNotes
            // 
            this._toolStripButtonSaveInventoryNotes.Image = global::TelreRo.HomeManager.Properties.Resources.filesave16;
            this._toolStripButtonSaveInventoryNotes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonSaveInventoryNotes.Name = "_toolStripButtonSaveInventoryNotes";
            this._toolStripButtonSaveInventoryNotes.Size = new System.Drawing.Size(51, 22);
            this._toolStripButtonSaveInventoryNotes.Text = "Save";
            this._toolStripButtonSaveInventoryNotes.Click += new System.EventHandler(this.toolStripButtonSaveInventory_Notes_Click);
            // 
            // _panel5
            // 
            this._panel5.BackColor = System.Drawing.SystemColors.GrayText;
            this._panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this._panel5.Location = new System.Drawing.Point(0, 0);
            this._panel5.Name = "_panel5";
            this._panel5.Size = new System.Drawing.Size(684, 1);
            this._panel5.TabIndex = 77;
            // 
            // _panel3
            // 
            this._panel3.AllowDrop = true;
            this._panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this._panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._panel3.Controls.Add(this.inventoryPictureControl2);
            this._panel3.Location = new System.Drawing.Point(581, 0);
            this._panel3.Name = "_panel3";
            this._panel3.Size = new System.Drawing.Size(313, 287);
            this._panel3.TabIndex = 18;
            // 
            // inventoryPictureControl2
            // 
            this.inventoryPictureControl2.AllowDrop = true;
            this.inventoryPictureControl2.BackColor = System.Drawing.Color.Transparent;
            this.inventoryPictureControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventoryPictureControl2.Location = new System.Drawing.Point(0, 0);
            this.inventoryPictureControl2.Name = "inventoryPictureControl2";
            this.inventoryPictureControl2.Size = new System.Drawing.Size(309, 283);
            this.inventoryPictureControl2.TabIndex = 0;
            // 
            // _panel2
            // 
            this._panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._panel2.Controls.Add(this._inventorySummaryListViewControl3);
            this._panel2.Location = new System.Drawing.Point(202, 4);
            this._panel2.Name = "_panel2";
            this._panel2.Size = new System.Drawing.Size(374, 283);
            this._panel2.TabIndex = 17;
            // 
            // _inventorySummaryListViewControl3
            // 
            this._inventorySummaryListViewControl3.AllowDrop = true;
            this._inventorySummaryListViewControl3.BackColor = System.Drawing.Color.Transparent;
            this._inventorySummaryListViewControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._inventorySummaryListViewControl3.Location = new System.Drawing.Point(0, 0);
            this._inventorySummaryListViewControl3.Name = "_inventorySummaryListViewControl3";
            this._inventorySummaryListViewControl3.SearchText = "";
            this._inventorySummaryListViewControl3.Size = new System.Drawing.Size(370, 279);
            this._inventorySummaryListViewControl3.TabIndex = 0;
            // 
            // _panel1
            // 
            this._panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._panel1.BackColor = System.Drawing.Color.Transparent;
            this._panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._panel1.Controls.Add(this._searchBox2);
            this._panel1.Controls.Add(this._lstFilter);
            this._panel1.Controls.Add(this._btnEditFilter);
            this._panel1.Controls.Add(this._cboFilter);
            this._panel1.Controls.Add(this._label2);
            this._panel1.Location = new System.Drawing.Point(0, 4);
            this._panel1.Name = "_panel1";
            this._panel1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this._panel1.Size = new System.Drawing.Size(197, 610);
            this._panel1.TabIndex = 16;
            // 
            // _searchBox2
            // 
            this._searchBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._searchBox2.BackColor = System.Drawing.Color.Transparent;
            this._searchBox2.Location = new System.Drawing.Point(5, 9);
            this._searchBox2.Name = "_searchBox2";
            this._searchBox2.Size = new System.Drawing.Size(182, 24);
            this._searchBox2.TabIndex = 21;
            // 
            // _lstFilter
            // 
            this._lstFilter.AllowDrop = true;
            this._lstFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lstFilter.BackColor = System.Drawing.Color.White;
            this._lstFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._lstFilter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._columnHeaderId,
            this._columnHeaderValue});
            this._lstFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this._lstFilter.ForeColor = System.Drawing.Color.MidnightBlue;
            this._lstFilter.FullRowSelect = true;
            this._lstFilter.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._lstFilter.HideSelection = false;
            this._lstFilter.Location = new System.Drawing.Point(5, 142);
            this._lstFilter.Name = "_lstFilter";
            this._lstFilter.Size = new System.Drawing.Size(182, 457);
            this._lstFilter.TabIndex = 4;
            this._lstFilter.UseCompatibleStateImageBehavior = false;
            this._lstFilter.View = System.Windows.Forms.View.Details;
            this._lstFilter.SelectedIndexChanged += new System.EventHandler(this.lstFilter_SelectedIndexChanged);
            this._lstFilter.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstFilter_DragDrop_1);
            this._lstFilter.DragOver += new System.Windows.Forms.DragEventHandler(this.lstFilter_DragOver_1);
            // 
            // _columnHeaderId
            // 
            this._columnHeaderId.Text = "";
            this._columnHeaderId.Width = 0;
            // 
            // _columnHeaderValue
            // 
            this._columnHeaderValue.Text = "";
            this._columnHeaderValue.Width = 152;
            // 
            // _btnEditFilter
            // 
            this._btnEditFilter.AutoSize = true;
            this._btnEditFilter.Location = new System.Drawing.Point(4, 108);
            this._btnEditFilter.Name = "_btnEditFilter";
            this._btnEditFilter.Size = new System.Drawing.Size(182, 30);
            this._btnEditFilter.TabIndex = 3;
            this._btnEditFilter.Values.Text = "Edit Categories...";
            this._btnEditFilter.Click += new System.EventHandler(this.btnEditFilter_Click);
            // 
            // _cboFilter
            // 
            this._cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cboFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this._cboFilter.ForeColor = System.Drawing.Color.MidnightBlue;
            this._cboFilter.Items.AddRange(new object[] {
            "Category",
            "Location"});
            this._cboFilter.Location = new System.Drawing.Point(4, 71);
            this._cboFilter.Name = "_cboFilter";
            this._cboFilter.Size = new System.Drawing.Size(182, 24);
            this._cboFilter.Sorted = true;
            this._cboFilter.TabIndex = 2;
            this._cboFilter.SelectedIndexChanged += new System.EventHandler(this.cboFilter_SelectedIndexChanged);
            // 
            // _label2
            // 
            this._label2.Location = new System.Drawing.Point(4, 50);
            this._label2.Name = "_label2";
            this._label2.Size = new System.Drawing.Size(120, 20);
            this._label2.TabIndex = 1;
            this._label2.Text = "Filter by:";
            // 
            // InventoryForm
            // 
            this.AllowDrop = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(899, 615);
            this.ControlBox = false;
            this.Controls.Add(this._kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "InventoryForm";
            this.Text = "Inventory";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this._contextMenuPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).EndInit();
            this._kryptonPanel1.ResumeLayout(false);
            this._tabControl1.ResumeLayout(false);
            this._tabPage1.ResumeLayout(false);
            this._tabPage3.ResumeLayout(false);
            this._tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel2)).EndInit();
            this._kryptonPanel2.ResumeLayout(false);
            this._kryptonPanel2.PerformLayout();
            this._toolStripSaveInventoryWarranty.ResumeLayout(false);
            this._toolStripSaveInventoryWarranty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pictureBoxWebsite)).EndInit();
            this._tabPageAttachments.ResumeLayout(false);
            this._tabPage4.ResumeLayout(false);
            this._tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._kryptonPanel3)).EndInit();
            this._kryptonPanel3.ResumeLayout(false);
            this._kryptonPanel3.PerformLayout();
            this._toolStrip2.ResumeLayout(false);
            this._toolStrip2.PerformLayout();
            this._panel3.ResumeLayout(false);
            this._panel2.ResumeLayout(false);
            this._panel1.ResumeLayout(false);
            this._panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void btnEditFilter_Click(object sender, EventArgs e)
        {
            switch (ApplicationModel.FilterType)
            {
                case "Category":
                    using (SelectCategory category = new SelectCategory(new BLL.LookUpField(ApplicationModel.SelectedFilterValue, ApplicationModel.SelectedFilterText)))
                    {
                        if (category.ShowDialog() == DialogResult.OK)
                        {
                            SelectListViewItemById(category.SelectedCategory.Value);
                        }
                    }
                    break;

                case "Location":
                    using (SelectLocation location = new SelectLocation(new BLL.LookUpField(ApplicationModel.SelectedFilterValue, ApplicationModel.SelectedFilterText)))
                    {
                        if (location.ShowDialog() == DialogResult.OK)
                        {
                            if (location.SelectedLocation != null)
                                SelectListViewItemById(location.SelectedLocation.Value);
                        }
                    }
                    break;

                default:
                    return;
            }
        }

        #endregion

        public InventoryGeneral inventoryGeneral;
        public InventoryPictureControl inventoryPictureControl2;
        private SearchBox _searchBox2;
        private KryptonPanel _kryptonPanel1;
        private TabControl _tabControl1;
        private TabPage _tabPage1;
        private TabPage _tabPage3;
        private TabPage _tabPage2;
        private Panel _panel3;
        private Panel _panel2;
        private InventorySummaryListViewControl _inventorySummaryListViewControl3;
        private Panel _panel1;
        private ListView _lstFilter;
        private ColumnHeader _columnHeaderId;
        private ColumnHeader _columnHeaderValue;
        private KryptonButton _btnEditFilter;
        private ComboBox _cboFilter;
        private Label _label2;

        public FileAttachments FileAttachmentControl
        {
            get { return _fileAttachments1; }
        }

        private void fileAttachments1_FileRemoved(object sender, EventArgs e)
        {
            ApplicationModel.SaveInventoryItem();
        }

        private void fileAttachments1_FileAdded(object sender, EventArgs e)
        {
            ApplicationModel.SaveInventoryItem();
        }

        void Configuration_DataSourceChanged(object sender, EventArgs e)
        {
            Newitem();
            ApplicationModel.FilterType = Settings.Default.InventoryFilter;
            ApplicationModel_FilterTypeChanged(null, null);
        }

        void cboFilter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            switch (_cboFilter.Text)
            {
                case "Category":
                    ApplicationModel.FilterType = "Category";
                    break;

                case "Location":
                    ApplicationModel.FilterType = "Location";
                    break;
            }
        }

        void searchBox2_SearchExecuted(object sender, EventArgs e)
        {
            _inventorySummaryListViewControl3.LoadListView((BLL.Assets)sender);
        }

        private void pictureBoxWebsite_Click(object sender, EventArgs e)
        {
            if (txtManufacturerWebsite.Text.Length > 0)
            {
                TelreRo.Common.DefaultBrowser.Open(txtManufacturerWebsite.Text);
            }
        }

        private void ApplicationModel_FilterTypeChanged(object sender, System.EventArgs e)
        {
            int id = 0;

            if (_lstFilter.SelectedItems.Count > 0)
            {
                id = Convert.ToInt32(_lstFilter.SelectedItems[0].Text);
            }
            _lstFilter.Items.Clear();

            switch (ApplicationModel.FilterType)
            {
                case "Location":
                    Settings.Default.InventoryFilter = "Location";
                    if (_cboFilter.SelectedIndex != 1)
                        _cboFilter.SelectedIndex = 1;
                    _btnEditFilter.Text = "Edit Locations...";

                    BLL.Locations locations = new BLL.Locations();
                    locations.Query.AddOrderBy("Description", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                    if (locations.Query.Load())
                    {
                        if (locations.RowCount > 0)
                        {
                            do
                            {
                                ListViewItem item = new ListViewItem(locations.Value.ToString());
                                item.SubItems.Add(locations.Description.TrimEnd());
                                _lstFilter.Items.Add(item);
                            } while (locations.MoveNext());
                        }
                    }
                    break;

                case "Category":
                    if (_cboFilter.SelectedIndex != 0)
                        _cboFilter.SelectedIndex = 0;
                    Settings.Default.InventoryFilter = "Category";
                    _btnEditFilter.Text = "Edit Categories...";

                    BLL.AssetTypes assetsTypes = new BLL.AssetTypes();
                    assetsTypes.Query.AddOrderBy("Description", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
                    if (assetsTypes.Query.Load())
                    {
                        if (assetsTypes.RowCount > 0)
                        {
                            do
                            {
                                ListViewItem item = new ListViewItem(assetsTypes.Value.ToString());
                                item.SubItems.Add(assetsTypes.Description.TrimEnd());
                                _lstFilter.Items.Add(item);
                            } while (assetsTypes.MoveNext());
                        }
                    }
                    break;
            }

            if (_lstFilter.Items.Count > 0)
            {
                _lstFilter.Items[0].Selected = true;
            }
            SelectListViewItemById(id);
        }

        private void ApplicationModel_CategoryAdded(object sender, System.EventArgs e)
        {
            if (ApplicationModel.FilterType == "Category")
                ApplicationModel_FilterTypeChanged(null, null);
        }

        private void ApplicationModel_LocationAdded(object sender, System.EventArgs e)
        {
            if (ApplicationModel.FilterType == "Location")
                ApplicationModel_FilterTypeChanged(null, null);
        }

        private void ApplicationModel_LocationDeleted(object sender, EventArgs e)
        {
            if (ApplicationModel.FilterType == "Location")
                ApplicationModel_FilterTypeChanged(null, null);
        }

        private void ApplicationModel_CategoryDeleted(object sender, EventArgs e)
        {
            if (ApplicationModel.FilterType == "Category")
                ApplicationModel_FilterTypeChanged(null, null);
        }

        private void ApplicationModel_LocationEdited(object sender, EventArgs e)
        {
            if (ApplicationModel.FilterType == "Location")
                ApplicationModel_FilterTypeChanged(null, null);
        }

        private void ApplicationModel_CategoryEdited(object sender, EventArgs e)
        {
            if (ApplicationModel.FilterType == "Category")
                ApplicationModel_FilterTypeChanged(null, null);
        }

        void lstFilter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_lstFilter.SelectedItems.Count > 0)
            {
                ApplicationModel.SelectedFilterText = _lstFilter.SelectedItems[0].SubItems[1].Text;
                ApplicationModel.SelectedFilterValue = Convert.ToInt32(_lstFilter.SelectedItems[0].Text);
                HighlightItem(ApplicationModel.SelectedFilterValue);
            }
            else
            {
                inventoryPictureControl2.ClearNavLabel();
            }
        }

        void lstFilter_DragDrop_1(object sender, System.Windows.Forms.DragEventArgs e)
        {
            string[] inventoryitem = e.Data.GetData(DataFormats.Text)?.ToString()?.Split(',');
            Point point = _lstFilter.PointToClient(new Point(e.X, e.Y));

            var listViewitem = _lstFilter.GetItemAt(point.X, point.Y);
            if (listViewitem == null)
                return;
            string val = listViewitem.Text;

            if (inventoryitem != null)
            {
                foreach (string item in inventoryitem)
                {
                    BLL.Assets asset = new BLL.Assets();

                    asset.LoadByPrimaryKey(Convert.ToInt32(item));
                    switch (ApplicationModel.FilterType)
                    {
                        case "Category":
                            asset.AssetType_ID = Convert.ToInt32(val);
                            break;

                        case "Location":
                            asset.Location_ID = Convert.ToInt32(val);
                            break;

                        default:
                            break;
                    }

                    asset.Save();
                    if (asset.AssetID == ApplicationModel.SelectedAssetId) ApplicationModel.SelectedAssetId = asset.AssetID;  //--the tabs show the new category/location
                }
            }
            int id = ApplicationModel.SelectedFilterValue;
            ApplicationModel_FilterTypeChanged(null, null);
            ApplicationModel.SelectedFilterValue = id;
            HighlightItem(ApplicationModel.SelectedFilterValue);
        }

        void lstFilter_DragOver_1(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void ApplicationModel_SelectedFilterValueChanged(object sender, EventArgs e)
        {
            HighlightItem(ApplicationModel.SelectedFilterValue);
        }

        private void setfilterType()
        {
            ApplicationModel.FilterType = Settings.Default.InventoryFilter;
            ApplicationModel.SelectedFilterValue = Settings.Default.InventoryFilterValue;
        }

        private void HighlightItem(int itemid)
        {
            this._lstFilter.BeginUpdate();
            Color itemcolor = _lstFilter.BackColor;
            Color selcolor = Color.LightGray;

            foreach (ListViewItem item in _lstFilter.Items)
            {
                if (item.Text != itemid.ToString())
                {
                    item.BackColor = itemcolor;
                    item.ForeColor = Color.MidnightBlue;
                }
                else
                {
                    item.BackColor = selcolor;
                    item.ForeColor = Color.Black;
                }
            }
            this._lstFilter.EndUpdate();
        }

        private void SelectListViewItemById(int listviewid)
        {
            string val = listviewid.ToString();
            _lstFilter.SelectedItems.Clear();

            foreach (ListViewItem item in _lstFilter.Items)
            {
                if (item.Text == val)
                {
                    _lstFilter.Focus();
                    item.Selected = true;
                    break;
                }
            }
        }

        private void Newitem()
        {
            _tabControl1.SelectedTab = _tabPage1;
            ApplicationModel.InventoryForm.inventoryGeneral.txtDescription.Focus();

            ApplicationModel.InventoryForm.inventoryGeneral.formmode = "New";
            ApplicationModel.SelectedAssetId = 0;
            ApplicationModel.ClearForm();
        }

        private static void SaveItem()
        {
            ApplicationModel.SaveInventoryItem();
        }

        private void toolStripButtonSaveInventory_Notes_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

        private void toolStripButtonNewInventory_Notes_Click(object sender, EventArgs e)
        {
            Newitem();
        }

        private void toolStripButtonNewInventoryItem_Warranty_Click(object sender, EventArgs e)
        {
            Newitem();
        }

        private void toolStripButtonSaveInventory_Warranty_Click(object sender, EventArgs e)
        {
            SaveItem();
        }

        private Panel _panelLine;
        private TabPage _tabPage4;
        private PictureBox _pictureBoxWebsite;
        public HighlightingTextBox txtWarrantyInformation;
        private Label _label19;
        private Label _label17;
        private Label _label18;
        public DateTimePicker txtWarrantyExpirationDate;
        public HighlightingTextBox txtManufacturerWebsite;
        public HighlightingTextBox txtManufacturerPhone;
        private Label _label16;
        private Panel _panel5;
        public HighlightingTextBox txtNotes;
        private Label _label20;
        private KryptonPanel _kryptonPanel2;
        private ToolStrip _toolStripSaveInventoryWarranty;
        private ToolStripButton _toolStripButtonNewInventoryItemWarranty;
        private ToolStripSeparator _toolStripSeparator1;
        private ToolStripButton _toolStripButtonSaveInventoryWarranty;
        private KryptonPanel _kryptonPanel3;
        private ToolStrip _toolStrip2;
        private ToolStripButton _toolStripButtonNewInventoryNotes;
        private ToolStripSeparator _toolStripSeparator2;
        private ToolStripButton _toolStripButtonSaveInventoryNotes;
        private RepairLogControl _repairLogControl2;
        private TabPage _tabPageAttachments;
        private FileAttachments _fileAttachments1;
        private ImageList _imageList2;
    }
}
