/*
 * Acts as the main shell window. It hosts the residence, inventory and reports forms inside one
 * fill-docked panel and swaps which one is shown when a toolbar button is clicked. Construction
 * builds the layout, then runs LoadWindows. That sets up licensing and the client GUID, restores
 * the saved window geometry and palette, can show a splash, and creates all three child forms
 * before the status bar shows the current database. The File menu opens or creates database files
 * by assigning ApplicationModel.DatabasePath, whose ConnectionStringChanged event refreshes the
 * status bar. Backup and restore hand off to shared dialogs. Palette changes go through
 * KryptonPalette, which keeps the View menu checks in step, and closing writes window state and
 * palette back to Settings.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TelreRo.HomeManager.Resources.Localization;
using TelreRo.HomeManager.Properties;
using ComponentFactory.Krypton.Toolkit;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// Derives from the themed form, so the global palette set through _kryptonManager also styles
    /// this window.
    /// </summary>
    public class MainView : KryptonForm
    {
        private ImageList _imageListtoolbar;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog _openFileDialog1;
       
        /// <summary>
        /// The three child views are created once, on their first Open call, and then reused. Each
        /// is also stored in ApplicationModel, which is how SetViewProperties and ResizeForms reach
        /// them.
        /// </summary>
        private InventoryForm _inventoryview;
        private ResidenceForm _residenceview;
        private ReportsForm _reportsview;
        /// <summary>
        /// Only assigned when the constructor is asked to show the splash.
        /// </summary>
        private Splash _splashform;
        /// <summary>
        /// Holds the global palette mode that the KryptonPalette property reads and writes.
        /// </summary>
        private KryptonManager _kryptonManager;
        private System.Windows.Forms.MenuStrip _menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem _fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem _backupToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _backupToEmailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _restoreFromBackupFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem _exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _aboutHomeManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _enterLicenseKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _sendFeedbackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _blueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _sparkleBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _silverToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _blackToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem _office2003ToolStripMenuItem;
        private System.Windows.Forms.ToolStrip _toolStripMain;
        private System.Windows.Forms.ToolStripButton _toolStripButtonMain;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton _toolStripButtonInventory;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton _toolStripButtonReports;
        private System.Windows.Forms.ToolStripSeparator _toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton _toolStripButtonHelp;
       /// <summary>
       /// Parent container for whichever child view is current; its Resize event drives
       /// ResizeForms.
       /// </summary>
       private KryptonPanel _panel1;
        private System.Windows.Forms.StatusStrip _statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel _toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem _systemProfessionalToolStripMenuItem;

        /// <summary>
        /// Show command passed to ShowWindowAsync so a minimized or maximized window is shown
        /// normally.
        /// </summary>
        private const int WsShownormal = 1;
        /// <summary>
        /// Native calls used by HandleRunningInstance to act on another process's window handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);


    
#pragma warning disable 612,618
        /// <summary>
        /// Database driver exceptions are rethrown so the caller sees connection failures. Any
        /// other exception is logged and shown, and the constructor still returns a form, possibly
        /// only partly set up.
        /// </summary>
        public MainView(bool showSplash)
        {
            try
            {
                InitializeComponent();
                // The email backup item has no text or click handler, so it is kept hidden.
                _backupToEmailToolStripMenuItem.Visible = false;
                _openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Home Manager";
                // Creates the child views before the resize handler below is attached, because
                // ResizeForms touches all three without null checks.
                LoadWindows(showSplash);
                // The resource string is a format pattern that receives the database path as its
                // single argument.
                _toolStripStatusLabel1.Text = string.Format(ResidenceViewStringResources.CurrentDatabase,ApplicationModel.DatabasePath);
                _panel1.Resize += delegate { ResizeForms(); };
                // Keeps the status text current whenever DatabasePath is later changed by Open or
                // New.
                ApplicationModel.ConnectionStringChanged += Configuration_DataSourceChanged;
            }
            catch (FbException)
            {
                throw;
            }
            catch (Exception ex)
            {
               // Uses the same log-then-dialog path as other unexpected errors.
               Application_ThreadException(new ThreadExceptionEventArgs(ex));
            }
        }
#pragma warning restore 612,618

        /// <summary>
        /// Rebuilds the status text from the new path each time the connection string changes.
        /// </summary>
        private void Configuration_DataSourceChanged(object sender, EventArgs e)
        {
            SetStatusStripText(string.Format(ResidenceViewStringResources.CurrentDatabase, ApplicationModel.DatabasePath));
        }

        /// <summary>
        /// Runs in a fixed order: license settings first, then saved user settings, then the
        /// optional splash, then the three views. Because each Open call detaches the others,
        /// reports is the view left visible until MainView_Load picks the saved one.
        /// </summary>
        private void LoadWindows(bool showSplash)
        {
            #region licensing
            // The license file lives under the machine-wide application data folder, so it is
            // shared by all users.
            LicenseManager.LicenseFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\HomeManager\\HomeManagerLicense.lic";
            LicenseManager.ProductId = 1;
            LicenseManager.ProductName = Application.ProductName;
            LicenseManager.EncryptionKey = "HomeManager";
            // Subscribed before InitializeClientGuid so a later activation can replace the GUID.
            LicenseManager.Updated += LicenseManager_Updated;
            InitializeClientGuid();
            #endregion

            //Restore the user's saved settings; e.g. the window state and palette.
            //Do it here, before the splash screen is shown, so the splash screen will show in the user's palette.
            ApplyUserSettings();

            if (showSplash)
            {
                // DoEvents lets the splash paint before the slow creation of the child forms
                // blocks the UI thread.
                _splashform = new Splash();
                _splashform.Show();
                Application.DoEvents();
                if (_splashform != null)
                {
                    _splashform.PrepareToClose(400);
                }
            }

            #region load windows
            // Residence, inventory, reports: the last one opened ends up on top.
            OpenResidenceForm();

            OpenInventoryForm();
        
            OpenReportsForm();
            #endregion
        }

        /// <summary>
        /// Writes to Items[0], which is _toolStripStatusLabel1, the only item placed on the strip;
        /// public so other code can report status.
        /// </summary>
        public void SetStatusStripText(string text)
        {
            _statusStrip1.Items[0].Text = text;
        }

        /// <summary>
        /// Replaces the GUID only when the license manager raises Updated, which is the point of
        /// activation.
        /// </summary>
        private static void LicenseManager_Updated(object sender, EventArgs e)
        {
            //Update the client GUID after successfully activating, but not before.
            Settings.Default.ClientGUID = TelreRo.Common.Utilities.NewClientGUID;
        }

        /// <summary>
        /// Generates a GUID only when none is stored yet, so an existing one survives restarts.
        /// </summary>
        private static void InitializeClientGuid()
        {
           if (String.IsNullOrEmpty(Settings.Default.ClientGUID)) Settings.Default.ClientGUID = TelreRo.Common.Utilities.NewClientGUID;
        }

        /// <summary>
        /// Disposes designer components such as the image list and palette manager along with the
        /// form.
        /// </summary>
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
        /// Designer layout: builds the menus, toolbar, status strip and host panel, wires every
        /// click handler plus the Load, Closing and FormClosing events, and makes the form an MDI
        /// container with a 912x708 minimum size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this._imageListtoolbar = new System.Windows.Forms.ImageList(this.components);
            this._openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this._kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this._menuStrip1 = new System.Windows.Forms.MenuStrip();
            this._fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._backupToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._backupToEmailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._restoreFromBackupFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this._exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sparkleBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._silverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._office2003ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._systemProfessionalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._aboutHomeManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._enterLicenseKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripMain = new System.Windows.Forms.ToolStrip();
            this._toolStripButtonMain = new System.Windows.Forms.ToolStripButton();
            this._toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripButtonInventory = new System.Windows.Forms.ToolStripButton();
            this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripButtonReports = new System.Windows.Forms.ToolStripButton();
            this._toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this._toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this._statusStrip1 = new System.Windows.Forms.StatusStrip();
            this._toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this._panel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._menuStrip1.SuspendLayout();
            this._toolStripMain.SuspendLayout();
            this._statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._panel1)).BeginInit();
            this.SuspendLayout();
            // 
            // _imageListtoolbar
            // 
            this._imageListtoolbar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imageListtoolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageListtoolbar.ImageStream")));
            this._imageListtoolbar.TransparentColor = System.Drawing.Color.Transparent;
            this._imageListtoolbar.Images.SetKeyName(0, "");
            this._imageListtoolbar.Images.SetKeyName(1, "");
            this._imageListtoolbar.Images.SetKeyName(2, "");
            this._imageListtoolbar.Images.SetKeyName(3, "");
            this._imageListtoolbar.Images.SetKeyName(4, "");
            // 
            // _menuStrip1
            // 
            this._menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._fileToolStripMenuItem,
            this._viewToolStripMenuItem,
            this._helpToolStripMenuItem});
            this._menuStrip1.Location = new System.Drawing.Point(0, 0);
            this._menuStrip1.Name = "_menuStrip1";
            this._menuStrip1.Size = new System.Drawing.Size(896, 24);
            this._menuStrip1.TabIndex = 4;
            this._menuStrip1.Text = "menuStrip1";
            // 
            // _fileToolStripMenuItem
            // 
            this._fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._newToolStripMenuItem,
            this._openToolStripMenuItem,
            this._toolStripSeparator4,
            this._backupToFileToolStripMenuItem,
            this._backupToEmailToolStripMenuItem,
            this._restoreFromBackupFileToolStripMenuItem,
            this._toolStripSeparator6,
            this._exitToolStripMenuItem});
            this._fileToolStripMenuItem.Name = "_fileToolStripMenuItem";
            this._fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this._fileToolStripMenuItem.Text = "&File";
            // 
            // _newToolStripMenuItem
            // 
            this._newToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.NewDocument16;
            this._newToolStripMenuItem.Name = "_newToolStripMenuItem";
            this._newToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this._newToolStripMenuItem.Text = "&New...";
            this._newToolStripMenuItem.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // _openToolStripMenuItem
            // 
            this._openToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.openfolder16;
            this._openToolStripMenuItem.Name = "_openToolStripMenuItem";
            this._openToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this._openToolStripMenuItem.Text = "&Open...";
            this._openToolStripMenuItem.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // _toolStripSeparator4
            // 
            this._toolStripSeparator4.Name = "_toolStripSeparator4";
            this._toolStripSeparator4.Size = new System.Drawing.Size(209, 6);
            // 
            // _backupToFileToolStripMenuItem
            // 
            this._backupToFileToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.filesave16;
            this._backupToFileToolStripMenuItem.Name = "_backupToFileToolStripMenuItem";
            this._backupToFileToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this._backupToFileToolStripMenuItem.Text = "&Backup to file...";
            this._backupToFileToolStripMenuItem.Click += new System.EventHandler(this.mnuBackup_Click);
            // 
            // _backupToEmailToolStripMenuItem
            // 
            this._backupToEmailToolStripMenuItem.Name = "_backupToEmailToolStripMenuItem";
            this._backupToEmailToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            // 
            // _restoreFromBackupFileToolStripMenuItem
            // 
            this._restoreFromBackupFileToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.restore;
            this._restoreFromBackupFileToolStripMenuItem.Name = "_restoreFromBackupFileToolStripMenuItem";
            this._restoreFromBackupFileToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this._restoreFromBackupFileToolStripMenuItem.Text = "&Restore from backup file...";
            this._restoreFromBackupFileToolStripMenuItem.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // _toolStripSeparator6
            // 
            this._toolStripSeparator6.Name = "_toolStripSeparator6";
            this._toolStripSeparator6.Size = new System.Drawing.Size(209, 6);
            // 
            // _exitToolStripMenuItem
            // 
            this._exitToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.exit16;
            this._exitToolStripMenuItem.Name = "_exitToolStripMenuItem";
            this._exitToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            this._exitToolStripMenuItem.Text = "&Exit";
            this._exitToolStripMenuItem.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // _viewToolStripMenuItem
            // 
            this._viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._sparkleBlueToolStripMenuItem,
            this._blueToolStripMenuItem,
            this._silverToolStripMenuItem,
            this._blackToolStripMenuItem,
            this._office2003ToolStripMenuItem,
            this._systemProfessionalToolStripMenuItem});
            this._viewToolStripMenuItem.Name = "_viewToolStripMenuItem";
            this._viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this._viewToolStripMenuItem.Text = "&View";
            // 
            // _sparkleBlueToolStripMenuItem
            // 
            this._sparkleBlueToolStripMenuItem.Checked = true;
            this._sparkleBlueToolStripMenuItem.CheckOnClick = true;
            this._sparkleBlueToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this._sparkleBlueToolStripMenuItem.Name = "_sparkleBlueToolStripMenuItem";
            this._sparkleBlueToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this._sparkleBlueToolStripMenuItem.Text = "Sparkle - Blue";
            this._sparkleBlueToolStripMenuItem.Click += new System.EventHandler(this.sparkleBlueToolStripMenuItem_Click);
            // 
            // _blueToolStripMenuItem
            // 
            this._blueToolStripMenuItem.Checked = true;
            this._blueToolStripMenuItem.CheckOnClick = true;
            this._blueToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this._blueToolStripMenuItem.Name = "_blueToolStripMenuItem";
            this._blueToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this._blueToolStripMenuItem.Text = "Office 2007 - Blue";
            this._blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
            // 
            // _silverToolStripMenuItem
            // 
            this._silverToolStripMenuItem.CheckOnClick = true;
            this._silverToolStripMenuItem.Name = "_silverToolStripMenuItem";
            this._silverToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this._silverToolStripMenuItem.Text = "Office 2007 - Silver";
            this._silverToolStripMenuItem.Click += new System.EventHandler(this.silverToolStripMenuItem_Click);
            // 
            // _blackToolStripMenuItem
            // 
            this._blackToolStripMenuItem.CheckOnClick = true;
            this._blackToolStripMenuItem.Name = "_blackToolStripMenuItem";
            this._blackToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this._blackToolStripMenuItem.Text = "Office 2007 - Black";
            this._blackToolStripMenuItem.Click += new System.EventHandler(this.blackToolStripMenuItem_Click);
            // 
            // _office2003ToolStripMenuItem
            // 
            this._office2003ToolStripMenuItem.CheckOnClick = true;
            this._office2003ToolStripMenuItem.Name = "_office2003ToolStripMenuItem";
            this._office2003ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this._office2003ToolStripMenuItem.Text = "Office 2003 - Professional";
            this._office2003ToolStripMenuItem.Click += new System.EventHandler(this.office2003ToolStripMenuItem_Click);
            // 
            // _systemProfessionalToolStripMenuItem
            // 
            this._systemProfessionalToolStripMenuItem.CheckOnClick = true;
            this._systemProfessionalToolStripMenuItem.Name = "_systemProfessionalToolStripMenuItem";
            this._systemProfessionalToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this._systemProfessionalToolStripMenuItem.Text = "System - Professional";
            this._systemProfessionalToolStripMenuItem.Click += new System.EventHandler(this.systemProfessionalToolStripMenuItem_Click);
            // 
            // _helpToolStripMenuItem
            // 
            this._helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._aboutHomeManagerToolStripMenuItem,
            this._enterLicenseKeyToolStripMenuItem,
            this._sendFeedbackToolStripMenuItem,
            this._checkForUpdatesToolStripMenuItem});
            this._helpToolStripMenuItem.Name = "_helpToolStripMenuItem";
            this._helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this._helpToolStripMenuItem.Text = "&Help";
            // 
            // _aboutHomeManagerToolStripMenuItem
            // 
            this._aboutHomeManagerToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.LogoHM;
            this._aboutHomeManagerToolStripMenuItem.Name = "_aboutHomeManagerToolStripMenuItem";
            this._aboutHomeManagerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this._aboutHomeManagerToolStripMenuItem.Text = "&About Home Manager";
            this._aboutHomeManagerToolStripMenuItem.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // _enterLicenseKeyToolStripMenuItem
            // 
            this._enterLicenseKeyToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.key16;
            this._enterLicenseKeyToolStripMenuItem.Name = "_enterLicenseKeyToolStripMenuItem";
            this._enterLicenseKeyToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this._enterLicenseKeyToolStripMenuItem.Text = "&Enter License Key";
            this._enterLicenseKeyToolStripMenuItem.Click += new System.EventHandler(this.menuItemEnterLicenseKey_Click);
            // 
            // _sendFeedbackToolStripMenuItem
            // 
            this._sendFeedbackToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.email;
            this._sendFeedbackToolStripMenuItem.Name = "_sendFeedbackToolStripMenuItem";
            this._sendFeedbackToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this._sendFeedbackToolStripMenuItem.Text = "&Send Feedback";
            this._sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.menuItemSendFeedback_Click);
            // 
            // _checkForUpdatesToolStripMenuItem
            // 
            this._checkForUpdatesToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.rebuild;
            this._checkForUpdatesToolStripMenuItem.Name = "_checkForUpdatesToolStripMenuItem";
            this._checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this._checkForUpdatesToolStripMenuItem.Text = "&Check for updates";
            this._checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.menuItemCheckForUpdates_Click);
            // 
            // _toolStripMain
            // 
            this._toolStripMain.AutoSize = false;
            this._toolStripMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this._toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripButtonMain,
            this._toolStripSeparator1,
            this._toolStripButtonInventory,
            this._toolStripSeparator2,
            this._toolStripButtonReports,
            this._toolStripSeparator3,
            this._toolStripButtonHelp});
            this._toolStripMain.Location = new System.Drawing.Point(0, 24);
            this._toolStripMain.Name = "_toolStripMain";
            this._toolStripMain.Size = new System.Drawing.Size(896, 43);
            this._toolStripMain.TabIndex = 0;
            this._toolStripMain.Text = "toolStrip1";
            // 
            // _toolStripButtonMain
            // 
            this._toolStripButtonMain.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripButtonMain.Image")));
            this._toolStripButtonMain.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._toolStripButtonMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonMain.Name = "_toolStripButtonMain";
            this._toolStripButtonMain.Size = new System.Drawing.Size(86, 40);
            this._toolStripButtonMain.Text = MainViewStringResources.Residence;
            this._toolStripButtonMain.Click += new System.EventHandler(this.toolStripButtonMain_Click);
            // 
            // _toolStripSeparator1
            // 
            this._toolStripSeparator1.Name = "_toolStripSeparator1";
            this._toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
            // 
            // _toolStripButtonInventory
            // 
            this._toolStripButtonInventory.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripButtonInventory.Image")));
            this._toolStripButtonInventory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._toolStripButtonInventory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonInventory.Name = "_toolStripButtonInventory";
            this._toolStripButtonInventory.Size = new System.Drawing.Size(83, 40);
            this._toolStripButtonInventory.Text = MainViewStringResources.Inventory;
            this._toolStripButtonInventory.Click += new System.EventHandler(this.toolStripButtonInventory_Click);
            // 
            // _toolStripSeparator2
            // 
            this._toolStripSeparator2.Name = "_toolStripSeparator2";
            this._toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
            // 
            // _toolStripButtonReports
            // 
            this._toolStripButtonReports.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripButtonReports.Image")));
            this._toolStripButtonReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._toolStripButtonReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonReports.Name = "_toolStripButtonReports";
            this._toolStripButtonReports.Size = new System.Drawing.Size(73, 40);
            this._toolStripButtonReports.Text = MainViewStringResources.Reports;
            this._toolStripButtonReports.Click += new System.EventHandler(this.toolStripButtonReports_Click);
            // 
            // _toolStripSeparator3
            // 
            this._toolStripSeparator3.Name = "_toolStripSeparator3";
            this._toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
            // 
            // _toolStripButtonHelp
            // 
            this._toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripButtonHelp.Image")));
            this._toolStripButtonHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripButtonHelp.Name = "_toolStripButtonHelp";
            this._toolStripButtonHelp.Size = new System.Drawing.Size(58, 40);
            this._toolStripButtonHelp.Text = "Help";
            this._toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // _statusStrip1
            // 
            this._statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this._statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripStatusLabel1});
            this._statusStrip1.Location = new System.Drawing.Point(0, 647);
            this._statusStrip1.Name = "_statusStrip1";
            this._statusStrip1.Size = new System.Drawing.Size(896, 22);
            this._statusStrip1.TabIndex = 21;
            this._statusStrip1.Text = "statusStrip1";
            // 
            // _toolStripStatusLabel1
            // 
            this._toolStripStatusLabel1.Name = "_toolStripStatusLabel1";
            this._toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this._toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // _panel1
            // 
            this._panel1.AllowDrop = true;
            this._panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this._panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._panel1.Location = new System.Drawing.Point(0, 67);
            this._panel1.Name = "_panel1";
            this._panel1.Size = new System.Drawing.Size(896, 580);
            this._panel1.TabIndex = 2;
            // 
            // MainView
            // 
            this.AllowDrop = true;
            this.ClientSize = new System.Drawing.Size(896, 669);
            this.Controls.Add(this._panel1);
            this.Controls.Add(this._statusStrip1);
            this.Controls.Add(this._toolStripMain);
            this.Controls.Add(this._menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this._menuStrip1;
            this.MinimumSize = new System.Drawing.Size(912, 708);
            this.Name = "MainView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Home Manager";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainView_Closing);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.Load += new System.EventHandler(this.MainView_Load);
            this._menuStrip1.ResumeLayout(false);
            this._menuStrip1.PerformLayout();
            this._toolStripMain.ResumeLayout(false);
            this._toolStripMain.PerformLayout();
            this._statusStrip1.ResumeLayout(false);
            this._statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._panel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Main

        /// <summary>
        /// Restores another process's main window and brings it to the foreground through its
        /// MainWindowHandle.
        /// </summary>
        public static void HandleRunningInstance(System.Diagnostics.Process instance)
        {
            ShowWindowAsync(instance.MainWindowHandle, WsShownormal);
            SetForegroundWindow(instance.MainWindowHandle);
        }

        /// <summary>
        /// Logs before showing the dialog, so the error is recorded even if the dialog fails.
        /// Failures while showing the dialog are swallowed so error handling never throws.
        /// </summary>
        private static void Application_ThreadException(ThreadExceptionEventArgs ex)
        {
            ExceptionLogger.Log(ex.Exception);
            try { new ExceptionForm(ex).ShowDialog(); }
            catch { }
        }

        #endregion

        #region user interface events

        /// <summary>
        /// Switches to the view named in settings. An empty or unknown value leaves the reports
        /// view that LoadWindows opened last.
        /// </summary>
        private void MainView_Load(object sender, EventArgs e)
        {
            //Load the user's preferred window
            switch (Settings.Default.MainWindowSelectedForm)
            {
                case "Inventory":
                    OpenInventoryForm();
                    break;
                case "Residence":
                    OpenResidenceForm();
                    break;
                case "Reports":
                    OpenReportsForm();
                    break;
                default: break;
            }
        }


        #region windows opening
        /// <summary>
        /// Besides showing the view, reapplies the saved inventory filter to ApplicationModel on
        /// every open, not only the first.
        /// </summary>
        private void OpenInventoryForm()
        {
            if (_inventoryview == null)
            {
                ApplicationModel.InventoryForm = _inventoryview = new InventoryForm();
            }
            SetViewProperties(_inventoryview);
            ApplicationModel.FilterType = Settings.Default.InventoryFilter;
        }
        /// <summary>
        /// Same create-once-then-show pattern as OpenInventoryForm, without the filter step.
        /// </summary>
        private void OpenResidenceForm()
        {
            if (_residenceview == null)
            {
                ApplicationModel.ResidenceForm = _residenceview = new ResidenceForm();
            }
            SetViewProperties(_residenceview);
        }
        /// <summary>
        /// Same create-once-then-show pattern for the reports view.
        /// </summary>
        private void OpenReportsForm()
        {
            if (_reportsview == null)
            {
                ApplicationModel.ReportForm = _reportsview = new ReportsForm();
            }
            SetViewProperties(_reportsview);
        }
        #endregion

        /// <summary>
        /// Give any forms their final properties and dock them in the Panel on the MainView
        /// </summary>
        /// <param name="view"></param>
        private void SetViewProperties(Form view)
        {
            //Remove the other Forms from the panel
            if (ApplicationModel.InventoryForm != null) ApplicationModel.InventoryForm.Parent = null;
            if (ApplicationModel.ResidenceForm != null) ApplicationModel.ResidenceForm.Parent = null;
            if (ApplicationModel.ReportForm != null) ApplicationModel.ReportForm.Parent = null;
 
            // A Form must stop being top-level before it can be parented inside another control;
            // WinForms rejects the Parent assignment otherwise.
            view.TopLevel = false;
            view.Dock = _panel1.Dock;
            view.Parent = _panel1;
            // The size is copied before Fill docking takes over, so the view starts at the panel's
            // size.
            view.Size = _panel1.Size;
            view.Dock = DockStyle.Fill;
            // Puts the view above any sibling still in the panel so it is the one visible.
            view.BringToFront();
            view.Show();
        }

        /// <summary>
        /// Resizes all three views, including detached ones, so a hidden view already matches the
        /// panel when it is shown again.
        /// </summary>
        private void ResizeForms()
        {
            ApplicationModel.ReportForm.Size = _panel1.Size;
            ApplicationModel.ResidenceForm.Size = _panel1.Size;
            ApplicationModel.InventoryForm.Size = _panel1.Size;
        }

        #region menu actions

        /// <summary>
        /// Shows the shared About dialog with its config, database and system-information links
        /// turned off and this product's logo in the header.
        /// </summary>
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            var aboutForm = new AboutForm("Home Edition")
            {
                ShowConfigFileLink = false,
                ShowDatabaseLink = false,
                ShowSystemInformationButton = false
            };

            aboutForm.pictureBoxHeader.Padding = new Padding(2);
            aboutForm.pictureBoxHeader.Image = Properties.Resources.logo_rgb;
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// Accepts only files whose last three characters are HDB, in any case. For example,
        /// "home.hbk" becomes "HBK" and is sent to the restore menu, while "notes.txt" is rejected
        /// as not a database.
        /// </summary>
        private void mnuFileOpen_Click(object sender, EventArgs e)
        {
            // Reset returns every dialog property to its default, so each needed property is set
            // again below.
            _openFileDialog1.Reset();
            _openFileDialog1.Title = MainViewStringResources.SelectYourDatabase;
            _openFileDialog1.ValidateNames = true;
            _openFileDialog1.CheckFileExists = true;
            _openFileDialog1.Filter = CommonViewStringResources.HomeManagerDataFiles;

            if (_openFileDialog1.ShowDialog() != DialogResult.OK) return;

            if (_openFileDialog1.FileName.ToUpper().Substring(_openFileDialog1.FileName.Length - 3, 3) == "HBK")
            {
                MessageBox.Show(MainViewStringResources.UseFileRestoreMenu);
                return;
            }
            if (_openFileDialog1.FileName.ToUpper().Substring(_openFileDialog1.FileName.Length - 3, 3) != "HDB")
            {
                MessageBox.Show(MainViewStringResources.FileIsNotHMDatabase);
                return;
            }

            try
            {
                // Assigning the path is the step that can fail. On failure the user either picks
                // another file, which re-runs this handler, or the application exits.
                ApplicationModel.DatabasePath = _openFileDialog1.FileName;
            }
            catch (Exception ex)
            {
                if (MessageBoxYesNoQuestion.Show(MainViewStringResources.CannotOpenFileSelectAnother + Environment.NewLine + Environment.NewLine + ex.Message, MainViewStringResources.SelectFile) == DialogResult.Yes)
                    mnuFileOpen_Click(null, null);
                else
                    Application.Exit();
            }


        }
        /// <summary>
        /// Makes sure the default folder exists, shows the backup dialog for .hbk files, and on OK
        /// remembers the folder of the chosen backup file as the new default.
        /// </summary>
        private void mnuBackup_Click(object sender, EventArgs e)
        {
            CreateDefaultDirectoryIfMissing();

            //Show the backup options form
            var backupOptionsForm = new BackupDatabase(".hbk");
            backupOptionsForm.DefaultDirectory = Settings.Default.DefaultBackupDirectory;
            backupOptionsForm.HelpRequested += backupForm_HelpRequested;
            if (backupOptionsForm.ShowDialog() == DialogResult.OK)
                Settings.Default.DefaultBackupDirectory = new FileInfo(backupOptionsForm.BackupFilePath).DirectoryName;
        }

        /// <summary>
        /// Falls back to a "Home Manager" folder under My Documents when no default is set. Any
        /// error is swallowed, leaving the setting as far as it got.
        /// </summary>
        private static void CreateDefaultDirectoryIfMissing()
        {
            //Create the default directory if it doesn't exist.
            try
            {
                if (String.IsNullOrEmpty(Settings.Default.DefaultBackupDirectory))
                    Settings.Default.DefaultBackupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Home Manager";

                if (!Directory.Exists(Settings.Default.DefaultBackupDirectory))
                    Directory.CreateDirectory(Settings.Default.DefaultBackupDirectory);
            }
            catch { }
        }

        /// <summary>
        /// Each dialog's help request opens its own topic in the user guide.
        /// </summary>
        private void backupForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            OpenMainHelp("Backup.htm");
        }
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// The restore dialog gets a folder under common application data plus the .hbk extension,
        /// starts in the saved backup folder, and has its warning turned off.
        /// </summary>
        private void mnuRestore_Click(object sender, EventArgs e)
        {
            var restoreDatabaseForm = new RestoreDatabase(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Home Manager", ".hbk") { DefaultDirectory = Settings.Default.DefaultBackupDirectory };
            restoreDatabaseForm.HelpRequested += restoreDatabaseForm_HelpRequested;
            restoreDatabaseForm.RestoreCompleted += restoreDatabaseForm_RestoreCompleted;
            restoreDatabaseForm.DisplayWarning = false;
            restoreDatabaseForm.ShowDialog();
        }

        /// <summary>
        /// A completed restore closes the whole application rather than reloading in place.
        /// </summary>
        private void restoreDatabaseForm_RestoreCompleted(object sender, EventArgs e)
        {
            Utilities.ExitApplication();
        }

        private void restoreDatabaseForm_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            OpenMainHelp("Restore.htm");
        }
        private void mnuNew_Click(object sender, EventArgs e)
        {
            NewFile();
        }
        /// <summary>
        /// Static so other code can start new-file creation without a MainView. It proposes a name
        /// that does not yet exist in the default folder; if that lookup fails, the plain
        /// "HomeInvData.hdb" is kept. On OK the database is copied or created first and only then
        /// made current.
        /// </summary>
        public static void NewFile()
        {
            using (var saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.DefaultExt = "hdb";
                saveFileDialog1.FileName = "HomeInvData.hdb";
                saveFileDialog1.Filter = CommonViewStringResources.HomeManagerDataFiles;
                saveFileDialog1.Title = MainViewStringResources.CreateNewDataFile;
                saveFileDialog1.CheckPathExists = false;
                try
                {
                    saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\Home Manager";
                    saveFileDialog1.FileName = FileManager.UniqueFileName(saveFileDialog1.InitialDirectory + "\\" + new FileInfo(saveFileDialog1.FileName).Name);
                }
                catch { }
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        EntryPoint.CopyOrCreateDatabase(new FileInfo(saveFileDialog1.FileName));
                        ApplicationModel.DatabasePath = saveFileDialog1.FileName;
                    }
                    catch (Exception ex)
                    {
                        // The full exception goes to the console, while the user sees only a
                        // generic invalid-file message.
                        Console.WriteLine(ex.ToString());
                        MessageBoxInformation.Show(MainViewStringResources.FileIsInvalid, "Invalid file");
                    }
                }
            }

        }
        private void menuItemEnterLicenseKey_Click(object sender, EventArgs e)
        {
            // Opens the license dialog for the product id set in LoadWindows.
            new LicenseForm(LicenseManager.ProductId).ShowDialog();
        }
        private void menuItemSendFeedback_Click(object sender, EventArgs e)
        {
            new FeedbackForm().ShowDialog();
        }
        /// <summary>
        /// Saves settings as the form closes; an IOException is logged by message instead of
        /// blocking the close.
        /// </summary>
        private void MainView_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try { Settings.Default.Save(); }
            catch (IOException ex) { ExceptionLogger.Log(ex.Message); }
        }
        /// <summary>
        /// The update dialog can ask for help or a backup; the backup request reuses the File &gt;
        /// Backup handler.
        /// </summary>
        private void menuItemCheckForUpdates_Click(object sender, EventArgs e)
        {
            var checkForUpdatesForm = new CheckForUpdatesForm(LicenseManager.ProductId);
            checkForUpdatesForm.HelpRequested += updateform_HelpRequested;
            checkForUpdatesForm.BackupClicked += updateform_BackupClicked;
            checkForUpdatesForm.ShowDialog();
        }

        private void updateform_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            OpenMainHelp("Updating_The_Client_Software.htm");
        }
        private void updateform_BackupClicked(object sender, EventArgs e)
        {
            mnuBackup_Click(null, null);
        }
        /// <summary>
        /// Each toolbar button shows its view and records the button's resource text as the view to
        /// restore next time.
        /// </summary>
        private void toolStripButtonMain_Click(object sender, EventArgs e)
        {
            OpenResidenceForm();
            Settings.Default.MainWindowSelectedForm = MainViewStringResources.Residence;
        }

        private void toolStripButtonInventory_Click(object sender, EventArgs e)
        {
            OpenInventoryForm();
            Settings.Default.MainWindowSelectedForm = MainViewStringResources.Inventory;
        }

        private void toolStripButtonReports_Click(object sender, EventArgs e)
        {
            OpenReportsForm();
            Settings.Default.MainWindowSelectedForm = MainViewStringResources.Reports;
        }

        /// <summary>
        /// An empty topic makes OpenMainHelp open the welcome page.
        /// </summary>
        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            OpenMainHelp(string.Empty);
        }


        /// <summary>
        /// Palette handlers assign through KryptonPalette so the redraw and menu checks happen in
        /// one place.
        /// </summary>
        private void sparkleBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KryptonPalette = PaletteModeManager.SparkleBlue;
        }


        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KryptonPalette = PaletteModeManager.Office2007Blue;
        }

        private void silverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KryptonPalette = PaletteModeManager.Office2007Silver;
        }

        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KryptonPalette = PaletteModeManager.Office2007Black;
        }

        private void office2003ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KryptonPalette = PaletteModeManager.ProfessionalOffice2003;
        }

        private void systemProfessionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KryptonPalette = PaletteModeManager.ProfessionalSystem;
        }

        #endregion
        #endregion
        #region Appearance options
        /// <summary>
        /// Checks only the selected item and unchecks the rest. The loop casts each drop-down entry
        /// to a menu item, which holds because the View menu contains only menu items.
        /// </summary>
        private void CheckViewMenuOption(System.Windows.Forms.ToolStripMenuItem selectedMenu)
        {
            foreach (System.Windows.Forms.ToolStripMenuItem menu in _viewToolStripMenuItem.DropDownItems)
            {
                menu.Checked = (menu == selectedMenu);
            }
        }

        /// <summary>
        /// Reads and writes the palette manager's global mode. The setter also redraws the form and
        /// syncs the View menu checks, and it is used both by the menu handlers and when restoring
        /// settings.
        /// </summary>
        private PaletteModeManager KryptonPalette
        {
            get
            {
                return _kryptonManager.GlobalPaletteMode;
            }
            set
            {
                _kryptonManager.GlobalPaletteMode = value;
                this.Refresh();
                switch (value)
                {
                    case PaletteModeManager.SparkleBlue:
                        CheckViewMenuOption(_sparkleBlueToolStripMenuItem); break;
                    case PaletteModeManager.Office2007Blue:
                        CheckViewMenuOption(_blueToolStripMenuItem); break;
                    case PaletteModeManager.Office2007Silver:
                        CheckViewMenuOption(_silverToolStripMenuItem); break;
                    case PaletteModeManager.Office2007Black:
                        CheckViewMenuOption(_blackToolStripMenuItem); break;
                    case PaletteModeManager.ProfessionalOffice2003:
                        CheckViewMenuOption(_office2003ToolStripMenuItem); break;
                    case PaletteModeManager.ProfessionalSystem:
                        CheckViewMenuOption(_systemProfessionalToolStripMenuItem); break;
                    default: break;

                } //switch (value)
            }
        }

        /// <summary>
        /// Errors while saving window state are ignored so the form can still close.
        /// </summary>
        private void MainView_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SaveWindowState();
            }
            catch { }
        }
        #endregion
        #region Save window state / Restore user's settings
        /// <summary>
        /// Save the application's window state in the user's settings
        /// </summary>
        private void SaveWindowState()
        {
            // A minimized window's geometry is not saved, so the previous normal or maximized
            // values stay and the next start does not open minimized. The palette is saved in
            // every case.
            if (WindowState != FormWindowState.Minimized)
            {
                Settings.Default.MainWindowState = WindowState;
                Settings.Default.MainWindowLocation = this.Location;
                Settings.Default.MainWindowSize = Size;
            }
            Settings.Default.KryptonPalette = KryptonPalette;
            Settings.Default.Save();
        }
        /// <summary>
        /// Restores geometry unless the saved state is minimized, then the palette through the
        /// property so the menu checks follow. Any failure is ignored and the designer defaults
        /// stay.
        /// </summary>
        private void ApplyUserSettings()
        {
            try
            {
                //Restore the saved state, size, and location.
                if (Settings.Default.MainWindowState != FormWindowState.Minimized)
                {
                    WindowState = Settings.Default.MainWindowState;
                    Location = Settings.Default.MainWindowLocation;
                    Size = Settings.Default.MainWindowSize;
                }
               
                //Use the saved palette base color and theme.
                KryptonPalette = Settings.Default.KryptonPalette;
            }
            catch
            {
                //ignore 
            }
        }

        #endregion
        #region utility methods

        /// <summary>
        /// Open a help topic in the main Home Manager Users Guide
        /// </summary>
        /// <param name="topicName"></param>
        public static void OpenMainHelp(string topicName)
        {
            // Welcome.htm is the page used when no topic is given.
            if (topicName == string.Empty) topicName = "Welcome.htm";

            // The compiled help file is expected next to the executable.
            Utilities.OpenHelp(Application.StartupPath + @"\HomeManagerUserGuide.chm", topicName);
        }
        #endregion
    }
}
