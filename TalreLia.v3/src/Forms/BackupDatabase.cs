/*
 * A dialog that lets the user choose a backup file path and then backs up the current database to
 * that path. The constructor builds the controls and fills the path box with a suggestion made
 * from DefaultDirectory, BaseFileName and the extension it is given. It also subscribes to the
 * static FirebirdDatabase success and failure events and to Application.Idle, and FormClosing
 * removes all three handlers. Clicking OK picks a backup call from the database type and
 * BackupViaServiceApi. File-system exceptions show a warning and keep the dialog open, while the
 * outcome of the backup arrives through the static events.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Security;

using TelreRo.Common.Forms;
using TelreRo.Common.DAL;


namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Dialog for backing up a database.
    /// </summary>
	public class BackupDatabase :ThreePanelFormBase
	{
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonBrowse;
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ProgressBar progressBarBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonBackup;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBoxBackupFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton buttonBrowse;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        /// <summary>
        /// Used in three places: as the dialog's DefaultExt, inside the filter pattern, and in the
        /// suggested file name. The filter adds a "*" in front of it, so ".fbk" gives "*.fbk".
        /// </summary>
        private string defaultExtension;
        /// <summary>
        /// Stays empty until BaseFileName's getter puts in its default.
        /// </summary>
        private string baseFileName;
        /// <summary>
        /// Stays empty until DefaultDirectory's getter puts in My Documents.
        /// </summary>
        private string defaultDirectory;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonHelp;

       
        public BackupDatabase(string defaultExt)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // This flag is read only when OK is clicked, so a caller can still change it after
            // construction.
            this.BackupViaServiceApi = false;
            this.Text = Application.ProductName;
            this.defaultExtension = defaultExt;
            // Must come after defaultExtension is assigned, because the suggested name is built
            // with it.
            setFilePath();
            // These events are static, so they keep a reference to this form. FormClosing must
            // remove them, or a closed dialog would go on receiving backup results and showing
            // message boxes.
            FirebirdDatabase.GbakFailed += new EventHandler(FirebirdDatabase_GbakBackupFailed);
            FirebirdDatabase.GbakSucceeded += new EventHandler(FirebirdDatabase_GbakBackupSucceeded);

            // The Idle handler keeps OK enabled only while a path is entered; see
            // Application_Idle.
            Application.Idle += new EventHandler(Application_Idle);

		}

        private void Application_Idle(object sender, EventArgs e)
        {
            // A path of only spaces still counts as entered. The ArgumentException handler in
            // buttonOk_Click covers that case.
            this.buttonOk.Enabled = this.textBoxBackupFile.Text.Length > 0;
        }

        /// <summary>
        /// Runs the backup on the path in the text box. The result is reported by the event
        /// handlers, not by a return value.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Embedded databases use the service API or the file path alone. Every other type
                // passes the path and the database name to BackupViaGbak.
                if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
                {
                    if (this.BackupViaServiceApi)
                    {
                        // back up via Firebird 3 embedded service API
                        FirebirdDatabase.BackupViaService(this.textBoxBackupFile.Text);
                    }
                    else
                    {                        
                        // this one actually calls gbak.exe as an alternative
                        FirebirdDatabase.BackupViaGbak(this.textBoxBackupFile.Text, TelreRoDatabase.DatabasePath);
                    }
                }
                else
                {
                    // this one actually calls gbak.exe
                    FirebirdDatabase.BackupViaGbak(this.textBoxBackupFile.Text, TelreRoDatabase.DatabasePath, TelreRoDatabase.DatabaseName);
                }                     
            }         
            catch (UnauthorizedAccessException)
            {
				MessageBoxWarning.Show("Windows has reported that access to this file name is denied.", "Unauthorized access");
                // Setting the form's DialogResult to None cancels the close that the OK button
                // would otherwise cause, so the user can correct the path. Each handler below does
                // the same.
                DialogResult = DialogResult.None;
            }
            catch (SecurityException)
            {
				MessageBoxWarning.Show("Windows has reported that the caller does not have the required permission to this resource.", "Security exception");
				DialogResult = DialogResult.None;
            }
            catch (PathTooLongException)
            {
				MessageBoxWarning.Show("The file path is too long. Please enter a valid file name.", "Invalid file name");
				DialogResult = DialogResult.None;
            }
            catch (NotSupportedException)
            {
				MessageBoxWarning.Show("Please enter a valid file name. Ensure the path does not contain a colon in the middle of the file name.", "Invalid file name");
                DialogResult = DialogResult.None;
            }
            catch (ArgumentException)
            {
				MessageBoxWarning.Show("The file name is empty, contains only white spaces, or contains invalid characters. Please enter a valid file name.", "Invalid file name");
                DialogResult = DialogResult.None;
            }
            catch (DirectoryNotFoundException)
            {
				MessageBoxWarning.Show("Please enter a valid directory.", "Invalid directory");
                DialogResult = DialogResult.None;
            }
            finally
            {
                // Puts the cursor back whether the backup call returned or threw.
                Cursor.Current = Cursors.Default;
            }
        }

        private void FirebirdDatabase_GbakBackupSucceeded(object sender, EventArgs e)
        {
            // Runs for every success raised while the dialog is subscribed.
            MessageBox.Show("Backup file created");
        }

        private void FirebirdDatabase_GbakBackupFailed(object sender, EventArgs e)
        {
            // The failure message is taken from the sender's text, so whatever raises GbakFailed
            // passes its message as the sender.
            MessageBoxWarning.Show(sender.ToString(), "Backup failed");           
        }

        private void BackupDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method on the same instance compares equal, so -=
            // removes the handler added in the constructor.
            FirebirdDatabase.GbakFailed -= new EventHandler(FirebirdDatabase_GbakBackupFailed);
            FirebirdDatabase.GbakSucceeded -= new EventHandler(FirebirdDatabase_GbakBackupSucceeded);
            Application.Idle -= new EventHandler(Application_Idle);
        }

        /// <summary>
        /// Opens a save dialog that starts from the current path and writes the chosen file back
        /// into the text box.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            // Show the save file dialog but make sure that overwriting produces no warnings
            using (var saveFileDialog = new SaveFileDialog())
            {
                try
                {
                    // FileInfo throws on empty or malformed text. The empty catch lets the dialog
                    // open anyway, keeping whatever was set before the throw.
                    saveFileDialog.InitialDirectory = this.DefaultDirectory;
                    saveFileDialog.FileName = new FileInfo(this.textBoxBackupFile.Text).Name;
                }
                catch
                {                
                }
                saveFileDialog.DefaultExt = this.defaultExtension;
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = "Backup files (*" + this.defaultExtension + ")|*" + this.defaultExtension;
                saveFileDialog.Title = "Backup database to...";
               
				// This sometimes throws an AccessViolationException for an AsyncCallback
				// in the Open File Dialog for the File Explorer Style.
				DialogResult result;
				try
				{
					// If this throws AccessViolationException, the dialog is shown again with
					// AutoUpgradeEnabled set to false, which uses the older dialog style.
					result = saveFileDialog.ShowDialog();
				}
				catch (System.AccessViolationException)
				{
					// In accordance with 
					// http://support.microsoft.com/default.aspx?scid=kb;en-us;313652&Product=winforms
					saveFileDialog.AutoUpgradeEnabled = false;
					result = saveFileDialog.ShowDialog();
				}

				if (result == DialogResult.OK)
				{
					// A cancelled dialog leaves the current path unchanged.
					textBoxBackupFile.Text = saveFileDialog.FileName;
				}
            }
        }

        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            // Raises HelpRequested at the current mouse position, as if the user had asked for
            // help there.
            this.OnHelpRequested(new HelpEventArgs(Control.MousePosition));
        }

        /// <summary>
        /// The default directory to use when presenting the save File Dialog.
        /// </summary>
        public string DefaultDirectory
        {
            get
            {
                // Null and "" both fall back to My Documents, and that value is stored so later
                // reads return it.
                if (String.IsNullOrEmpty(this.defaultDirectory))
                {
                    this.defaultDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                return this.defaultDirectory;
            }
            set 
            {
                this.defaultDirectory = value;
                // Every set rebuilds the suggested path and overwrites any path the user has
                // typed.
                this.setFilePath();
            }
        }


        /// <summary>
        /// The base file name to be suggested for a backup location.  
        /// Defaults to the string 'Backup'.
        /// </summary>
        public string BaseFileName
        {
            get
            {
                if (String.IsNullOrEmpty(this.baseFileName))
                {
                    // An empty value set from outside also turns back into "Backup" on the next
                    // read.
                    this.baseFileName = "Backup";
                }
                return this.baseFileName;
            }
            set 
            {
                this.baseFileName = value;
                // Like DefaultDirectory, setting this replaces the text box contents. If both
                // properties are set, the second set decides the final path.
                this.setFilePath();
            }
        }

        /// <summary>
        /// Stores nothing of its own: it reads and writes the text box directly, so edits made by
        /// the user show up here.
        /// </summary>
        public string BackupFilePath
        {
            get { return this.textBoxBackupFile.Text; }
            set { this.textBoxBackupFile.Text = value; }
        }
        
        /// <summary>
        /// When true, uses the new Firebird service API to back up the database in an embedded Firebird database
        /// </summary>
        public bool BackupViaServiceApi { get; set; }

        private void setFilePath()
        {
            // Joins the directory, base name and extension into a full path by calling
            // FileManager.TimeStampFileName, and puts that path in the text box.
            this.BackupFilePath = FileManager.TimeStampFileName(this.DefaultDirectory, this.BaseFileName, this.defaultExtension).FullName;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer components; the base class then handles
			// its own cleanup.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonBackup = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonButtonBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.progressBarBackup = new System.Windows.Forms.ProgressBar();
            this.buttonBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.textBoxBackupFile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(384, 50);
            this.labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the example" +
    ".  ";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.Values.Text = "Backup";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Size = new System.Drawing.Size(384, 50);
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " Backup database";
            this.kryptonHeader1.Values.Image = global::TelreRo.Common.Properties.Resources.filesave32;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.kryptonLabel2);
            this.panelMiddle.Controls.Add(this.textBoxBackupFile);
            this.panelMiddle.Controls.Add(this.buttonBrowse);
            this.panelMiddle.Size = new System.Drawing.Size(384, 112);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            this.panelBottomLeft.Size = new System.Drawing.Size(206, 48);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(206, 2);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Controls.Add(this.kryptonButtonBrowse);
            this.kryptonPanel.Controls.Add(this.progressBarBackup);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 50);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(384, 112);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 30);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(136, 16);
            this.kryptonLabel1.TabIndex = 6;
            this.kryptonLabel1.Values.Text = "Select a backup location:";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButtonCancel);
            this.kryptonPanel1.Controls.Add(this.kryptonButtonBackup);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 64);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(384, 48);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // kryptonButtonCancel
            // 
            this.kryptonButtonCancel.AutoSize = true;
            this.kryptonButtonCancel.Location = new System.Drawing.Point(302, 13);
            this.kryptonButtonCancel.Name = "kryptonButtonCancel";
            this.kryptonButtonCancel.Size = new System.Drawing.Size(69, 23);
            this.kryptonButtonCancel.TabIndex = 6;
            this.kryptonButtonCancel.Values.Text = "Cancel";
            // 
            // kryptonButtonBackup
            // 
            this.kryptonButtonBackup.AutoSize = true;
            this.kryptonButtonBackup.Location = new System.Drawing.Point(227, 13);
            this.kryptonButtonBackup.Name = "kryptonButtonBackup";
            this.kryptonButtonBackup.Size = new System.Drawing.Size(69, 23);
            this.kryptonButtonBackup.TabIndex = 5;
            this.kryptonButtonBackup.Values.Text = "Backup";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(384, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonButtonBrowse
            // 
            this.kryptonButtonBrowse.AutoSize = true;
            this.kryptonButtonBrowse.Location = new System.Drawing.Point(302, 52);
            this.kryptonButtonBrowse.Name = "kryptonButtonBrowse";
            this.kryptonButtonBrowse.Size = new System.Drawing.Size(69, 23);
            this.kryptonButtonBrowse.TabIndex = 1;
            this.kryptonButtonBrowse.Values.Text = "Browse...";
            // 
            // progressBarBackup
            // 
            this.progressBarBackup.Location = new System.Drawing.Point(13, 52);
            this.progressBarBackup.Name = "progressBarBackup";
            this.progressBarBackup.Size = new System.Drawing.Size(358, 23);
            this.progressBarBackup.TabIndex = 5;
            this.progressBarBackup.Visible = false;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.AutoSize = true;
            this.buttonBrowse.Location = new System.Drawing.Point(296, 49);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 0;
            this.buttonBrowse.Values.Text = "Browse...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // textBoxBackupFile
            // 
            this.textBoxBackupFile.Location = new System.Drawing.Point(12, 49);
            this.textBoxBackupFile.Multiline = true;
            this.textBoxBackupFile.Name = "textBoxBackupFile";
            this.textBoxBackupFile.Size = new System.Drawing.Size(278, 48);
            this.textBoxBackupFile.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(13, 29);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(189, 16);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Select a location for the backup file:";
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButtonHelp.Location = new System.Drawing.Point(6, 12);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(34, 25);
            this.kryptonButtonHelp.TabIndex = 7;
            this.kryptonButtonHelp.Values.Image = global::TelreRo.Common.Properties.Resources.help16;
            this.kryptonButtonHelp.Values.Text = "";
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // BackupDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 212);
            this.Controls.Add(this.kryptonPanel);
            this.Name = "BackupDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupDatabase_FormClosing);
            this.Controls.SetChildIndex(this.kryptonPanel, 0);
            this.Controls.SetChildIndex(this.panelMiddle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
