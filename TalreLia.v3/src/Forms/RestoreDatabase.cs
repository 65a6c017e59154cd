/*
 * Shows a dialog in which the user picks a backup file and restores the database from it on a
 * BackgroundWorker, so the dialog stays responsive while the restore runs. Clicking the Restore
 * button asks for confirmation, locks the controls, and passes a RestoreDatabaseArgs holding the
 * temp directory and the chosen path to the worker. DoWork chooses the restore route from the
 * database type and RestoreViaServiceApi. RunWorkerCompleted unlocks the form and raises
 * RestoreCompleted only when the worker result is true. Success and failure messages from the
 * FirebirdDatabase events are subscribed in the constructor and removed again when the form
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security;
using System.Windows.Forms;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// User interface for executing a Firebird Restore
    /// </summary>
    public class RestoreDatabase : ThreePanelFormBase
    {
        #region Members

        #region Private
        // string to be hold path to temp directory for restore tool
        private string tempdirectory;
        //Default directory for open file dialogue
        private string defaultDirectory;

        /// <summary>
        /// Used for both the dialog's DefaultExt and its filter; for example, ".bak" yields the
        /// filter "Backup files (*.bak)|*.bak".
        /// </summary>
        private string defaultExtension;

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonBrowse;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private System.Windows.Forms.ProgressBar progressBarRestore;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonRestore;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private System.Windows.Forms.TextBox textBoxBackupFile;
        private ComponentFactory.Krypton.Toolkit.KryptonButton buttonBrowse;
        private System.Windows.Forms.Label labelWarning;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private TelreRo.Common.Forms.Controls.KZLabel kzLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonHelp;
        #endregion Private
        #region Protected
        #endregion Protected
        #region Public
        /// <summary>
        /// Event to signal that a database restore has completed
        /// </summary>
        public event EventHandler RestoreCompleted;


        #endregion Public
        #endregion Members

        #region Constructors

        /// <summary>
        /// Constructor for RestoreDatabase
        /// </summary>
        public RestoreDatabase(string tempDirectory, string defaultExt)
        {
            // Must run before Text is assigned, because the designer code sets Text to " " and
            // would otherwise overwrite the product name.
            InitializeComponent();
            tempdirectory = tempDirectory;
            defaultExtension = defaultExt;

            Text = Application.ProductName;

            // These handlers stay attached until RestoreDatabase_FormClosing removes them, so a
            // closed form no longer shows restore messages.
            FirebirdDatabase.GbakFailed += FirebirdDatabase_GbakRestoreFailed;
            FirebirdDatabase.GbakSucceeded += FirebirdDatabase_GbakRestoreSucceeded;
            FormClosing += RestoreDatabase_FormClosing;
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// Wired in InitializeComponent, where buttonOk has DialogResult None, so clicking it
        /// starts the restore without closing the dialog.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Confirm
            const string message = "This process will overwrite your existing database with the data in the backup file. Do you want to continue?";
            const string caption = "Overwite database?";
            DialogResult answer = MessageBoxYesNoQuestion.Show(message, caption);
            // Only an explicit No stops here; any other result from the question box goes on to
            // the restore.
            if (answer == DialogResult.No)
            {
                return;
            }

            // Invalidate form so it will redraw
            Invalidate();
            Update(); // Force redraw now! Do not use Refresh here as it will allow for click events on the disabled buttons.

            // Disable form while running
            enableForm(false);

            // Change cursor to Wait
            Cursor = Cursors.WaitCursor;

            // Create the argument for the background worker and call RunWorkerAsync
            RestoreDatabaseArgs args = new RestoreDatabaseArgs(tempdirectory, textBoxBackupFile.Text);
            // The worker is started only while enableForm(false) keeps this button disabled, so
            // RunWorkerAsync is not called again while the worker is busy.
            backgroundWorker1.RunWorkerAsync(args);
        }

        /// <summary>
        /// Disables or enables the buttons while a restore is in progress
        /// </summary>
        private void enableForm(bool EnableChanges)
        {
            // Locks or unlocks every input the user could change during a restore, and shows the
            // "Restore in progress" label only while the controls are locked.
            buttonOk.Enabled = EnableChanges;
            buttonBrowse.Enabled = EnableChanges;
            buttonCancel.Enabled = EnableChanges;
            textBoxBackupFile.Enabled = EnableChanges;
            kzLabel1.Visible = !EnableChanges;
        }

        /// <summary>
        /// Event handler for the DoWork Event of the Background worker
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Preset to false so that when one of the caught exceptions below occurs,
            // RunWorkerCompleted sees false and does not raise RestoreCompleted; other exceptions
            // leave DoWork and arrive as e.Error instead.
            e.Result = false;

            try
            {
                // Extract the argument
                RestoreDatabaseArgs args = (RestoreDatabaseArgs)e.Argument;

                // Embedded databases use either the service API or gbak with only the database
                // path; every other type uses gbak with the database name and the temp directory
                // as well.
                if (TelreRoDatabase.DbType == DatabaseType.FirebirdEmbedded)
                {
                    if (RestoreViaServiceApi)
                    {
                        e.Result = FirebirdDatabase.RestoreViaService(args.BackupFilePath);
                    }
                    else
                    {
                        e.Result = FirebirdDatabase.RestoreViaGbak(args.BackupFilePath, TelreRoDatabase.DatabasePath);
                    }
                }
                else
                {
                    e.Result = FirebirdDatabase.RestoreViaGbak(args.BackupFilePath, TelreRoDatabase.DatabasePath,
                TelreRoDatabase.DatabaseName, args.TempDirectory);
                }
            }
            catch (FileNotFoundException)
            {
                MessageBoxWarning.Show("The file name was not found. Please enter a valid file name.", "Invalid file name");
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxWarning.Show("Windows has reported that access to this file name is denied.", "Unauthorized access");
            }
            catch (SecurityException)
            {
                MessageBoxWarning.Show("Windows has reported that the caller does not have the required permission to this resource.", "Security exception");
            }
            catch (PathTooLongException)
            {
                MessageBoxWarning.Show("The file path is too long. Please enter a valid file name.", "Invalid file name");
            }
            catch (NotSupportedException)
            {
                MessageBoxWarning.Show("Please enter a valid file name. Ensure the path does not contain a colon in the middle of the file name.", "Invalid file name");
            }
            catch (ArgumentException)
            {
                MessageBoxWarning.Show("The file name is empty, contains only white spaces, or contains invalid characters. Please enter a valid file name.", "Invalid file name");
            }
            catch (DirectoryNotFoundException)
            {
                MessageBoxWarning.Show("Please enter a valid directory.", "Invalid directory");
            }
        }

        /// <summary>
        /// Event handler for the RunWorkerCompleted event of the Background worker
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Reset the cursor for this form
            TopMost = false;
            Cursor = Cursors.Default;

            //make visible again
            enableForm(true);

            // Must return before e.Result is read, because RunWorkerCompletedEventArgs.Result
            // throws when Error is set.
            if (e.Error != null)
            {
                MessageBoxWarning.Show(e.Error.Message, "Restore Operation failed");
                return;
            }

            // If we succeeded, call the event handler for the Restore completed event
            if ((bool)e.Result && RestoreCompleted != null)
                RestoreCompleted(null, null);
        }

        /// <summary>
        /// Event handler for the GbakSucceeded event in C# Class for "Firebird" Client calls to GBAK Restore/Backup tools
        /// </summary>
        private void FirebirdDatabase_GbakRestoreSucceeded(object sender, EventArgs e)
        {
            // Records the change in the system log before telling the user to restart, since the
            // running application still holds its earlier connection.
            SystemLog.LogMessage("Database Change", "The database has been restored from a backup.");
            MessageBox.Show("Restore succeeded. Restart " + Application.ProductName + " to reconnect to the database.");
        }

        /// <summary>
        /// Event handler for the GbakFailed event in C# Class for "Firebird" Client calls to GBAK Restore/Backup tools
        /// </summary>
        private void FirebirdDatabase_GbakRestoreFailed(object sender, EventArgs e)
        {
            // The failure text arrives as the event's sender, so its ToString() is shown as the
            // message.
            MessageBoxWarning.Show(sender.ToString(), "Restore Operation failed");
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                try
                {
                    // If assigning the folder throws ArgumentException, the error is ignored and
                    // the dialog opens at its own default location.
                    openFileDialog1.InitialDirectory = DefaultDirectory;
                }
                catch (ArgumentException)
                {}                
                openFileDialog1.DefaultExt = defaultExtension;
                // Built from defaultExtension, so only files with that extension are listed.
                openFileDialog1.Filter = "Backup files (*" + defaultExtension + ")|*" + defaultExtension;
                openFileDialog1.Title = "Restore database from...";
                DialogResult result;
                try
                {
                    // If the dialog throws AccessViolationException, it is shown once more in the
                    // old style; an exception from that second attempt is not caught here.
                    result = openFileDialog1.ShowDialog();
                }
                catch (AccessViolationException)
                {
                    openFileDialog1.AutoUpgradeEnabled = false; // Fall back to the old-style dialog to prevent future crashes
                    result = openFileDialog1.ShowDialog();
                }
                // Cancelling the dialog leaves any path already in the text box unchanged.
                if (result == DialogResult.OK)
                    textBoxBackupFile.Text = openFileDialog1.FileName;
            }
        }

    
        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            // Raises the form's HelpRequested handling at the current mouse position in screen
            // coordinates, as if help had been asked for there.
            OnHelpRequested(new HelpEventArgs(MousePosition));
        }

        /// <summary>
        /// Detaches the FirebirdDatabase handlers added in the constructor, so the events no longer
        /// reach this form once it closes.
        /// </summary>
        private void RestoreDatabase_FormClosing(object sender, FormClosingEventArgs e)
        {
            FirebirdDatabase.GbakFailed -= FirebirdDatabase_GbakRestoreFailed;
            FirebirdDatabase.GbakSucceeded -= FirebirdDatabase_GbakRestoreSucceeded;
        }

        #endregion Event Handlers

        #region Properties

        /// <summary>
        /// Display the red warning label to the user
        /// </summary>
        /// <remarks>
        /// By default the red warning label with restore warning will be displayed on the screen.
        /// </remarks>
        /// <value>True / False</value>
        public bool DisplayWarning
        {
            // Reads and writes the label's visibility directly; the designer leaves the label
            // visible, so the warning shows unless this is set to false.
            get { return labelWarning.Visible; }
            set { labelWarning.Visible = value; }
        }

        /// <summary>
        /// Sets the defult directory to use when this form is opened
        /// </summary>
        public string DefaultDirectory
        {
            get
            {
                // Both null and an empty string fall back to My Documents, so setting "" resets
                // the default on the next read, and the fallback is then stored.
                if (String.IsNullOrEmpty(defaultDirectory))
                {
                    defaultDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                return defaultDirectory;
            }
            set { defaultDirectory = value; }
        }

        /// <summary>
        /// Specifies whether the restore will be done using Firebird's service API or not. This will only
        /// apply to Firebird Embedded, as it is ignored for any other database server type.
        /// </summary>
        public bool RestoreViaServiceApi { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the form's own controls into the base form's panels, wires the Restore, Browse
        /// and Help clicks and the worker's DoWork and RunWorkerCompleted events, and sets
        /// SetChildIndex so that panelMiddle ends up in front of kryptonPanel.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButtonCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonRestore = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonButtonBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.progressBarRestore = new System.Windows.Forms.ProgressBar();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textBoxBackupFile = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.labelWarning = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.kzLabel1 = new TelreRo.Common.Forms.Controls.KZLabel();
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
            this.labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the examp" +
    "le.  ";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonOk.Values.Text = "Restore";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Size = new System.Drawing.Size(384, 50);
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = "Restore from backup file";
            this.kryptonHeader1.Values.Image = global::TelreRo.Common.Properties.Resources.restore32;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.labelWarning);
            this.panelMiddle.Controls.Add(this.kryptonLabel2);
            this.panelMiddle.Controls.Add(this.textBoxBackupFile);
            this.panelMiddle.Controls.Add(this.buttonBrowse);
            this.panelMiddle.Size = new System.Drawing.Size(384, 123);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            this.panelBottomLeft.Controls.Add(this.kzLabel1);
            this.panelBottomLeft.Size = new System.Drawing.Size(206, 48);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(206, 2);
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonPanel1);
            this.kryptonPanel.Controls.Add(this.kryptonButtonBrowse);
            this.kryptonPanel.Controls.Add(this.progressBarRestore);
            this.kryptonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel.Location = new System.Drawing.Point(0, 50);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new System.Drawing.Size(384, 123);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButtonCancel);
            this.kryptonPanel1.Controls.Add(this.kryptonButtonRestore);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 75);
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
            // kryptonButtonRestore
            // 
            this.kryptonButtonRestore.AutoSize = true;
            this.kryptonButtonRestore.Location = new System.Drawing.Point(227, 13);
            this.kryptonButtonRestore.Name = "kryptonButtonRestore";
            this.kryptonButtonRestore.Size = new System.Drawing.Size(69, 23);
            this.kryptonButtonRestore.TabIndex = 5;
            this.kryptonButtonRestore.Values.Text = "Restore";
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
            // progressBarRestore
            // 
            this.progressBarRestore.Location = new System.Drawing.Point(13, 52);
            this.progressBarRestore.Name = "progressBarRestore";
            this.progressBarRestore.Size = new System.Drawing.Size(358, 23);
            this.progressBarRestore.TabIndex = 5;
            this.progressBarRestore.Visible = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(15, 26);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(121, 16);
            this.kryptonLabel2.TabIndex = 5;
            this.kryptonLabel2.Values.Text = "Select the backup file:";
            // 
            // textBoxBackupFile
            // 
            this.textBoxBackupFile.Location = new System.Drawing.Point(18, 49);
            this.textBoxBackupFile.Name = "textBoxBackupFile";
            this.textBoxBackupFile.Size = new System.Drawing.Size(274, 20);
            this.textBoxBackupFile.TabIndex = 4;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.AutoSize = true;
            this.buttonBrowse.Location = new System.Drawing.Point(298, 46);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 3;
            this.buttonBrowse.Values.Text = "Browse...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelWarning
            // 
            this.labelWarning.BackColor = System.Drawing.Color.Transparent;
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(15, 78);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(356, 42);
            this.labelWarning.TabIndex = 6;
            this.labelWarning.Text = "Warning: To prevent database corruption, ensure that no other users are connected" +
    " to the database, and do not interrupt the process before it is completed.";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // kzLabel1
            // 
            this.kzLabel1.BackColor = System.Drawing.Color.Transparent;
            this.kzLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kzLabel1.Location = new System.Drawing.Point(15, 7);
            this.kzLabel1.Name = "kzLabel1";
            this.kzLabel1.Size = new System.Drawing.Size(188, 32);
            this.kzLabel1.TabIndex = 0;
            this.kzLabel1.Text = "Restore in progress";
            this.kzLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.kzLabel1.UseAlternateForeColor = false;
            this.kzLabel1.Visible = false;
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButtonHelp.Location = new System.Drawing.Point(8, 12);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(34, 25);
            this.kryptonButtonHelp.TabIndex = 6;
            this.kryptonButtonHelp.Values.Image = global::TelreRo.Common.Properties.Resources.help16;
            this.kryptonButtonHelp.Values.Text = "";
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // RestoreDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 223);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel);
            this.Name = "RestoreDatabase";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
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

        #endregion Methods
    }
}
