/*
 * Shows a dialog where the user picks a local embedded database file or a database server, sets
 * the server port, alias and password, runs diagnostics, and saves only after a live connection
 * test passes. The controls hold all of the settings. The constructor writes the caller's values
 * into them, and the public properties read them back, so the caller reads those properties after
 * OK. GetConnectionString builds the connection string from those same properties, and it is used
 * by the Save, test and version handlers. The diagnostic handlers share moreDetailsUrl and
 * exceptionDetails and report through ShowResult; InitializeForTest clears both fields before each
 * run. Product-specific defaults are chosen by matching substrings of Application.ProductName.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.Common.DAL;
using TelreRo.Common.Forms.Controls;
using TelreRo.Common.Properties;
using Application = System.Windows.Forms.Application;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// A caller builds the dialog with its current settings and shows it modally. When the result
    /// is OK, it reads DatabaseType and the path, server, alias, port and password properties back.
    /// </summary>
    public class DatabaseConnectionForm : ThreePanelFormBase
    {
        /// <summary>
        /// Holds either a web address for the details link or the marker "ConnectionForm". With the
        /// marker, clicking the link opens the connection error dialog instead of a browser.
        /// InitializeForTest empties it.
        /// </summary>
        private string moreDetailsUrl;
        /// <summary>
        /// Holds the message of the last exception caught by CheckPing or CheckTCP, which is added
        /// to the failure text. InitializeForTest clears it, so an earlier run's message never
        /// appears in a later result.
        /// </summary>
        private string exceptionDetails;
        /// <summary>
        /// Backing field for AllowRemoteConnections, which also copies the value into the remote
        /// radio button's Enabled state.
        /// </summary>
        private bool allowRemoteConnections;

        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonButton buttonTestConnection;
        private System.Windows.Forms.GroupBox groupBoxDiagnostics;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonCheckServerVersion;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonTCPCheck;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonPingServer;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonConnectionReport;
        private KZLabel kzLabelDiagnosticResult;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabelDetails;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton radioButtonRemoteDatabase;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBoxRemoteDbServer;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton radioButtonLocalDatabase;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox textBoxLocalDbPath;
        private System.Windows.Forms.TabPage tabPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox kryptonCheckBoxUseDefaultValues;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDownDbPort;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBoxDBName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabeldbPort;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonHelp;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBoxDbServer;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBoxDatabasePassword;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonSetDefault;

        /// <summary>
        /// InitializeComponent must run first, because every property below reads or writes a
        /// control. Setting DatabaseType fires the radio CheckedChanged handlers.
        /// </summary>
        public DatabaseConnectionForm(string localPath, string remotePath, string databaseAlias, int databasePort, DatabaseType databaseType,  string databasePassword)
        {
            this.InitializeComponent();
            this.Text = Application.ProductName;
            this.LocalDatabaseFilePath = localPath;
            this.DatabaseServerName = remotePath;
            this.DatabaseAlias = databaseAlias;
            this.DatabaseType = databaseType;
            this.DatabasePort = databasePort;
            this.DatabasePassword = databasePassword;
            // Checked only when all three Advanced values equal the defaults. Checking it fires
            // its CheckedChanged handler, which writes the same defaults back and locks the
            // fields. If any one value differs, the box stays unchecked and the fields stay
            // editable. For a product with no default alias, an empty alias counts as matching.
            this.kryptonCheckBoxUseDefaultValues.Checked = this.DatabasePort == DefaultDbPort && this.DatabaseAlias == DefaultDbName && this.DatabasePassword == DefaultDbPassword;
        }

        public bool AllowRemoteConnections
        {
            get
            {
                return allowRemoteConnections; 
            }
            set
            {
                allowRemoteConnections = value;
                // Disabling the button does not uncheck it, so a form already set to server mode
                // stays in server mode.
                radioButtonRemoteDatabase.Enabled = value;
            }
        }

        /// <summary>
        /// Depends only on the local radio button. Any state where it is unchecked reads as
        /// FirebirdServer, including the case where neither radio is checked.
        /// </summary>
        public DatabaseType DatabaseType
        {
            get
            {
                return this.radioButtonLocalDatabase.Checked 
                           ? DatabaseType.FirebirdEmbedded 
                           : DatabaseType.FirebirdServer;
            }
            set
            {
                // Both radios are set explicitly. The path boxes' Enabled states mirror them here
                // as well as in the CheckedChanged handlers.
                this.radioButtonLocalDatabase.Checked = value == DatabaseType.FirebirdEmbedded;
                this.textBoxLocalDbPath.Enabled = this.radioButtonLocalDatabase.Checked;
                this.radioButtonRemoteDatabase.Checked = value == DatabaseType.FirebirdServer;
                this.textBoxRemoteDbServer.Enabled = this.radioButtonRemoteDatabase.Checked;
            }
        }

        public string LocalDatabaseFilePath
        {
            get { return this.textBoxLocalDbPath.Text; }
            set { this.textBoxLocalDbPath.Text = value; }
        }

        /// <summary>
        /// Trims in both directions, so leading or trailing spaces never reach the connection
        /// string. Passing null to the setter throws, because Trim is called on it.
        /// </summary>
        public string DatabaseServerName
        {
            get { return this.textBoxRemoteDbServer.Text.Trim(); }
            set { this.textBoxRemoteDbServer.Text = value.Trim(); }
        }

        public string DatabaseAlias
        {
            get { return this.kryptonTextBoxDBName.Text; }
            set { this.kryptonTextBoxDBName.Text = value; }
        }

        public int DatabasePort
        {
            // The control's Maximum is 65535 (set in InitializeComponent), so the value fits in an
            // int.
            get { return Convert.ToInt32(this.kryptonNumericUpDownDbPort.Value); }
            set { this.kryptonNumericUpDownDbPort.Value =  value; }
        }

        public string DatabasePassword
        {
            get { return this.kryptonTextBoxDatabasePassword.Text; }
            set { this.kryptonTextBoxDatabasePassword.Text = value; }
        }

        /// <summary>
        /// Used for every embedded connection and as the Advanced-tab default. GetConnectionString
        /// ignores the password box in embedded mode.
        /// </summary>
        private string DefaultDbPassword
        {
            get { return "masterkey"; }
        }

        private int DefaultDbPort
        {
            get { return 3050; }
        }

        /// <summary>
        /// The user ID in every connection string; the form offers no field to change it.
        /// </summary>
        private string DefaultDbUserName
        {
            get { return "sysdba"; }
        }

        /// <summary>
        /// The checks run in a fixed order and the first match wins. The match is case-sensitive. A
        /// product name containing both "Asset" and "Maintenance" yields the asset alias. If none
        /// match, the result is empty.
        /// </summary>
        private string DefaultDbName
        {
            get 
            {
                if (Application.ProductName.Contains("Home Manager"))
                    return "HomeInvData";
                
                if (Application.ProductName.Contains("Vehicle"))
                    return "VehicleManager";
                
                if (Application.ProductName.Contains("Asset"))
                    return "AssetManager";
                
                if (Application.ProductName.Contains("Training"))
                    return "TrainingManager";
                
                if (Application.ProductName.Contains("Maintenance"))
                    return "MaintenanceManager";

                return String.Empty;
            }
        }

        /// <summary>
        /// Builds the path under the machine-wide CommonApplicationData folder, using the same
        /// matching order as DefaultDbName. The Default button and its enabled state use this path.
        /// </summary>
        private string DefaultLocalDbFilePath
        {
            get
            {
                if (Application.ProductName.Contains("Home Manager"))
                    return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\HomeManager\HomeManagerData.hdb";
                
                if (Application.ProductName.Contains("Vehicle"))
                    return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\VehicleManager\VehicleData.vdb";
                
                if (Application.ProductName.Contains("Asset"))
                    return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\AssetManager\AssetManager.adb";
                
                if (Application.ProductName.Contains("Training"))
                    return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\TrainingManager\TrainingManager.tdb";
                
                if (Application.ProductName.Contains("Maintenance"))
                    return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\MaintenanceManager\MaintenanceManager.pmd";

                return String.Empty;
            }
        }

        /// <summary>
        /// Used only to detect a local path that points at the server's own database file. The
        /// order differs from the other defaults, with Asset checked before Vehicle, which matters
        /// only when a name contains both.
        /// </summary>
        private string DefaultServerDbFilePath
        {
            get
            {
                if (Application.ProductName.Contains("Home Manager"))
                    return String.Empty; // A server version of Home Manager has not been released.

                if (Application.ProductName.Contains("Asset"))
                    return @"C:\TelreRo\AssetManager.adb";

                if (Application.ProductName.Contains("Training"))
                    return @"C:\TelreRo\TrainingManager.tdb";

                if (Application.ProductName.Contains("Vehicle"))
                    return @"C:\TelreRo\VehicleData.vdb";

                if (Application.ProductName.Contains("Maintenance"))
                    return @"C:\TelreRo\MaintenanceManager.pmd";

                return String.Empty;
            }
        }

        /// <summary>
        /// Runs on both check and uncheck, so switching radios runs both handlers. Each handler
        /// clears the previous diagnostic output.
        /// </summary>
        private void radioButtonLocalDatabase_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxLocalDbPath.Enabled = this.radioButtonLocalDatabase.Checked;
            InitializeForTest();
        }

        private void radioButtonRemoteDatabase_CheckedChanged(object sender, EventArgs e)
        {
            this.textBoxRemoteDbServer.Enabled = this.radioButtonRemoteDatabase.Checked;
            // Enabled follows server mode, but Visible is set by the test and version handlers. So
            // these buttons appear only after a failure, and they work only when a server is
            // selected.
            this.kryptonButtonPingServer.Enabled = this.radioButtonRemoteDatabase.Checked;
            this.kryptonButtonTCPCheck.Enabled = this.radioButtonRemoteDatabase.Checked;
            InitializeForTest();
        }

        /// <summary>
        /// Declared with new and wired to buttonOk in InitializeComponent. Setting DialogResult to
        /// None keeps the modal dialog open. OK is returned only when the connection test passes
        /// and the single-user warning, if shown, is answered Yes.
        /// </summary>
        private new void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!checkConnection())
                {
                    // The cursor is reset before the modal error dialog opens; finally resets it
                    // again on every path.
                    Cursor.Current = Cursors.Default;
                    DisplayConnectionError();
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
                if (checkForEmbeddedConnectionToServerDbOk())
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                else
                    this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// result and passed start as empty and false. If checkConnection throws, finally still
        /// shows an empty red result and reveals the ping and TCP buttons before the exception
        /// propagates.
        /// </summary>
        private void buttonTestConnection_Click(object sender, EventArgs e)
        {
            InitializeForTest();
            String result = string.Empty;
            Boolean passed = false;
            this.ShowResult("Testing the connection - please wait", true);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                passed = this.checkConnection();

                if (passed)
                    result = "Result: Database Connection Succeeded.\r\nClick Save to save these settings.";
                else
                {
                    // The marker makes the details link reopen the full error from
                    // ConnectionTester instead of a web page.
                    this.moreDetailsUrl = "ConnectionForm";
                    result = "Result: Database Connection Failed.\r\n" + ConnectionTester.LastException;
                }

            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.ShowResult(result, passed);
                // The ping, TCP and link controls are shown only after a failure; a later success
                // hides them again.
                this.kryptonButtonPingServer.Visible = !passed;
                this.kryptonButtonTCPCheck.Visible = !passed;
                this.kryptonLinkLabelDetails.Visible = !passed;
                this.kryptonLinkLabelDetails.Text = @"Show connection help";
            }
        }

        /// <summary>
        /// Pings the raw text of the server box, not the trimmed DatabaseServerName. The wait
        /// message uses passed=true, so it shows in green until the result replaces it.
        /// </summary>
        private void kryptonButtonPingServer_Click(object sender, EventArgs e)
        {
            InitializeForTest();
            string result;

            this.ShowResult("Pinging server - please wait (may take 30 seconds)", true);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var pingPassed = CheckPing((this.textBoxRemoteDbServer.Text));
                if (pingPassed)
                    result = "Result: Ping Succeeded.";
                else
                {
                    result = "Result: Ping Failed.\r\n" + this.exceptionDetails;
                }
                this.ShowResult(result, pingPassed);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Handles the TCP/IP Test button's Click event, wired in InitializeComponent. It connects
        /// to the trimmed server name on the port from the Advanced tab, even when the defaults box
        /// is checked.
        /// </summary>
        private void kryptonButtonTelnetToServer_Click(object sender, EventArgs e)
        {
            InitializeForTest();
            string result;

            this.ShowResult("Testing TCP/IP connection - please wait (may take 2 minutes)", true);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var tcpResult = CheckTCP(this.DatabaseServerName, this.DatabasePort);
                if (tcpResult)
                    result = "Result: TCP/IP Connection Succeeded.";
                else
                {
                    result = "Result: TCP/IP Connection Failed.\r\n" + this.exceptionDetails;
                }
                this.ShowResult(result, tcpResult);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Uses the same connection string as Save. Success means the returned ExceptionDetails is
        /// null or empty. Two short version strings show an update link; one is shown as is; any
        /// other version shows its full version text.
        /// </summary>
        private void kryptonButtonCheckServerVersion_Click(object sender, EventArgs e)
        {
            InitializeForTest();
            string result;

            this.ShowResult("Checking server version - please wait", true);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var version = TelreRoDatabase.GetServerVersion(GetConnectionString());
                var passed = String.IsNullOrEmpty(version.ExceptionDetails);
                
                if (passed)
                {
                    switch (version.ShortVersionText)
                    {
                        case "Firebird 1.5":
                            result = "Result: " + version.ShortVersionText;
                            this.kryptonLinkLabelDetails.Text = @"Update Available (Click for details)";
                            this.kryptonLinkLabelDetails.Visible = true;
                            this.moreDetailsUrl = "https://www.vendor.example/products/firebird/update217.htm";
                            break;
                        case "Firebird 2.1.3":
                            result = "Result: " + version.ShortVersionText;
                            this.kryptonLinkLabelDetails.Text = @"Update Available (Click for details)";
                            this.kryptonLinkLabelDetails.Visible = true;
                            this.moreDetailsUrl = "https://www.vendor.example/products/firebird/update217.htm";
                            break;
                        case "Firebird 2.1.7":
                            result = "Result: " + version.ShortVersionText;
                            break;
                        default:
                            result = "Result: " + version.FullVersionText;
                            break;
                    }
                }
                else
                {
                    // On failure, the link is pointed at the connection error dialog, the same way
                    // as after a failed connection test.
                    result = "Result: Unable to determine version.\r\n" + version.ExceptionDetails;
                    this.moreDetailsUrl = "ConnectionForm";
                    this.kryptonLinkLabelDetails.Text = @"Show connection help";
                    this.kryptonLinkLabelDetails.Visible = true;
                }

                // As with the connection test, the ping and TCP buttons are revealed only when the
                // check fails.
                this.kryptonButtonPingServer.Visible = !passed;
                this.kryptonButtonTCPCheck.Visible = !passed;

                ShowResult(result, passed);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The link is visible only after a handler has set moreDetailsUrl. Any value other than
        /// the marker is passed to DefaultBrowser.Open.
        /// </summary>
        private void kryptonLinkLabelDetails_LinkClicked(object sender, EventArgs e)
        {
            if (this.moreDetailsUrl != "ConnectionForm")
                DefaultBrowser.Open(this.moreDetailsUrl);
            else
                this.DisplayConnectionError();
        }

        /// <summary>
        /// Checking the box overwrites all three fields with the defaults and locks them.
        /// Unchecking only unlocks them and keeps whatever values they hold.
        /// </summary>
        private void kryptonCheckBoxUseDefaultValues_CheckedChanged(object sender, EventArgs e)
        {
            if (this.kryptonCheckBoxUseDefaultValues.Checked)
            {
                this.kryptonTextBoxDBName.Text = DefaultDbName;
                this.kryptonNumericUpDownDbPort.Value = DefaultDbPort;
                this.kryptonTextBoxDatabasePassword.Text = DefaultDbPassword;
            }
            this.kryptonTextBoxDBName.Enabled = !this.kryptonCheckBoxUseDefaultValues.Checked;
            this.kryptonNumericUpDownDbPort.Enabled = !this.kryptonCheckBoxUseDefaultValues.Checked;
            this.kryptonTextBoxDatabasePassword.Enabled = !this.kryptonCheckBoxUseDefaultValues.Checked;
        }

        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            // Raises the form's HelpRequested event at the current mouse position, as pressing F1
            // would.
            this.OnHelpRequested(new HelpEventArgs(Control.MousePosition));
        }

        /// <summary>
        /// Closes any connection held by TelreRoDatabase before ConnectionTester tries a fresh one
        /// built from the current form values. The outcome is a bool; failure details are left in
        /// ConnectionTester.LastException.
        /// </summary>
        private bool checkConnection()
        {
            TelreRoDatabase.CloseConnection();
            return ConnectionTester.TestConnection(String.Empty, GetConnectionString());
        }

        /// <summary>
        /// Returns true without asking unless local mode is selected and the path equals the
        /// product's server database path, compared case-insensitively through ToLower. Then the
        /// user must answer Yes. For a Home Manager product the server path is empty, so an empty
        /// local path also triggers the question.
        /// </summary>
        private bool checkForEmbeddedConnectionToServerDbOk()
        {
            var result = DialogResult.Yes;

            if (this.radioButtonLocalDatabase.Checked && (this.textBoxLocalDbPath.Text.ToLower() == this.DefaultServerDbFilePath.ToLower()))
                result = MessageBoxYesNoQuestion.Show("You are about to create a single user connection to the " +
                                                   "selected database file. This will block all other users from" +
                                                   " connecting to this database at the same time. Are you sure " +
                                                   "you want to create this single user connection and block " +
                                                   "other users?", "Create single user connection?");
            return (result == DialogResult.Yes);
        }

        /// <summary>
        /// Any reply status other than Success returns false without setting exceptionDetails, so
        /// the failure text then has no detail line. Exceptions are caught, including one for an
        /// unresolvable host name, and their message is stored.
        /// </summary>
        private bool CheckPing(string serverName)
        {
            var success = false;
            try
            {
                // Create a new ping to Server.
                var pingSender = new Ping();


                // Use the default Ttl value which is 128,
                // but change the fragmentation behavior.
                var options = new PingOptions
                {
                    DontFragment = true
                };

                // Create a buffer of 32 bytes of data to be transmitted.
                var data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                var buffer = Encoding.ASCII.GetBytes(data);
                var timeout = 30000;

                // The 32-byte buffer is sent with DontFragment and a 30000 ms timeout. This
                // matches the "may take 30 seconds" message shown first.
                var reply = pingSender.Send(serverName, timeout, buffer, options);
                if (reply.Status == IPStatus.Success)
                {
                    success = true;
                }
            }
            catch (Exception e)
            {
                this.exceptionDetails = e.Message;
            }

            return success;
        }

        /// <summary>
        /// Success means the TcpClient constructor connected to the host and port; the stream is
        /// then opened and closed along with the client. Any exception, whether in name resolution,
        /// refusal or timeout, returns false and stores its message.
        /// </summary>
        private bool CheckTCP(string serverName, int port)
        {
            try
            {
                var client = new TcpClient(serverName, port)
                {
                    SendTimeout = 30
                };
                var data = Encoding.ASCII.GetBytes("test message");
                var stream = client.GetStream();
                stream.Close();
                client.Close();
            }
            catch (Exception e)
            {
                this.exceptionDetails = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Green marks success and red marks failure. Callers also pass true for "please wait"
        /// messages so they show green. DoEvents repaints the label before the caller blocks the UI
        /// thread with the check.
        /// </summary>
        private void ShowResult(string textToShow, bool passed)
        {
            if (passed)
                this.kzLabelDiagnosticResult.ForeColor = Color.Green;
            else
                this.kzLabelDiagnosticResult.ForeColor = Color.Red;
            this.kzLabelDiagnosticResult.Text = textToShow;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows ConnectionTester.LastException in a modal dialog. It is used after a failed Save
        /// and from the details link.
        /// </summary>
        private void DisplayConnectionError()
        {
            var exceptionForm = new DatabaseConnectionFailedForm(ConnectionTester.LastException);
            exceptionForm.ShowDialog();
        }

        /// <summary>
        /// Resets the details link and both shared fields. Every diagnostic handler and both radio
        /// handlers call it first, so no stale link or message survives into a new run.
        /// </summary>
        private void InitializeForTest()
        {
            this.kryptonLinkLabelDetails.Visible = false;
            this.kryptonLinkLabelDetails.Text = string.Empty;
            this.moreDetailsUrl = String.Empty;
            this.exceptionDetails = String.Empty;
        }

        private void textBoxLocalDbPath_TextChanged(object sender, EventArgs e)
        {
            // Keeps the Default button in step with the path box after every edit, including edits
            // made by the Default button itself.
            EnableDisableSetDefaultButton();
        }

        private void kryptonButtonSetDefault_Click(object sender, EventArgs e)
        {
            this.textBoxLocalDbPath.Text = DefaultLocalDbFilePath;
        }

        private void EnableDisableSetDefaultButton()
        {
            // The comparison is exact and case-sensitive. For a product with no default path, the
            // button is disabled while the box is empty.
            this.kryptonButtonSetDefault.Enabled = DefaultLocalDbFilePath != textBoxLocalDbPath.Text;
        }

        /// <summary>
        /// Builds a new string on every call from the current control values. User ID, UTF8 charset
        /// and dialect 3 are fixed.
        /// </summary>
        private String GetConnectionString()
        {
            var connectionString =
                new FbConnectionStringBuilder
                    {
                        UserID = DefaultDbUserName,
                        Charset = "UTF8",
                        Dialect = 3,
                        Pooling = false  // FirebirdClient's pool clean-up deadlocks with ClearAllPools under Mono
                    };

            if (DatabaseType == DatabaseType.FirebirdEmbedded)
            {
                // Embedded mode uses the default port and password, ignoring the Advanced tab, and
                // sets only the file path as Database, with no DataSource.
                connectionString.ServerType = FbServerType.Embedded;
                connectionString.Port = this.DefaultDbPort;
                connectionString.Password = this.DefaultDbPassword;
                connectionString.Database = this.LocalDatabaseFilePath;
            }
            else // Server connection string
            {
                // Server mode takes port, password, host and alias from the form, with the alias
                // used as the Database value.
                connectionString.ServerType = FbServerType.Default;
                connectionString.Port = this.DatabasePort;
                connectionString.Password = this.DatabasePassword;
                connectionString.DataSource = this.DatabaseServerName;
                connectionString.Database = this.DatabaseAlias;
            }

            return connectionString.ConnectionString;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it is not null, then the base
            // form disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The ping and TCP buttons start
        /// hidden. The Connection Report button stays hidden and has no Click handler. The port
        /// spinner's Maximum is set to 65535, and the password box masks input.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonTestConnection = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.groupBoxDiagnostics = new System.Windows.Forms.GroupBox();
            this.kryptonLinkLabelDetails = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kzLabelDiagnosticResult = new KZLabel();
            this.kryptonButtonCheckServerVersion = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonTCPCheck = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonPingServer = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonConnectionReport = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonButtonSetDefault = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.radioButtonLocalDatabase = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.radioButtonRemoteDatabase = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.textBoxLocalDbPath = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.textBoxRemoteDbServer = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonGroupBoxDbServer = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonTextBoxDatabasePassword = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonCheckBoxUseDefaultValues = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonTextBoxDBName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonNumericUpDownDbPort = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabeldbPort = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonHelp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBoxDiagnostics.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxDbServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxDbServer.Panel)).BeginInit();
            this.kryptonGroupBoxDbServer.Panel.SuspendLayout();
            this.kryptonGroupBoxDbServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(449, 50);
            this.labelTitle.Values.Text = "Database Connection";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.Values.Text = "Save";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Size = new System.Drawing.Size(449, 50);
            this.kryptonHeader1.Values.Description = " ";
            this.kryptonHeader1.Values.Heading = " Database Connection";
            this.kryptonHeader1.Values.Image = Resources.db32;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.tabControl1);
            this.panelMiddle.Controls.Add(this.groupBoxDiagnostics);
            this.panelMiddle.Size = new System.Drawing.Size(449, 355);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.kryptonButtonHelp);
            this.panelBottomLeft.Controls.Add(this.kryptonButtonConnectionReport);
            this.panelBottomLeft.Size = new System.Drawing.Size(271, 48);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(271, 2);
            // 
            // buttonTestConnection
            // 
            this.buttonTestConnection.AutoSize = true;
            this.buttonTestConnection.Location = new System.Drawing.Point(6, 19);
            this.buttonTestConnection.Name = "buttonTestConnection";
            this.buttonTestConnection.Size = new System.Drawing.Size(136, 29);
            this.buttonTestConnection.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTestConnection.TabIndex = 0;
            this.buttonTestConnection.Values.Text = "Connection Test";
            this.buttonTestConnection.Click += new System.EventHandler(this.buttonTestConnection_Click);
            // 
            // groupBoxDiagnostics
            // 
            this.groupBoxDiagnostics.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDiagnostics.Controls.Add(this.kryptonLinkLabelDetails);
            this.groupBoxDiagnostics.Controls.Add(this.kzLabelDiagnosticResult);
            this.groupBoxDiagnostics.Controls.Add(this.buttonTestConnection);
            this.groupBoxDiagnostics.Controls.Add(this.kryptonButtonCheckServerVersion);
            this.groupBoxDiagnostics.Controls.Add(this.kryptonButtonTCPCheck);
            this.groupBoxDiagnostics.Controls.Add(this.kryptonButtonPingServer);
            this.groupBoxDiagnostics.Location = new System.Drawing.Point(12, 184);
            this.groupBoxDiagnostics.Name = "groupBoxDiagnostics";
            this.groupBoxDiagnostics.Size = new System.Drawing.Size(426, 160);
            this.groupBoxDiagnostics.TabIndex = 5;
            this.groupBoxDiagnostics.TabStop = false;
            this.groupBoxDiagnostics.Text = "Diagnostics";
            // 
            // kryptonLinkLabelDetails
            // 
            this.kryptonLinkLabelDetails.Location = new System.Drawing.Point(1, 137);
            this.kryptonLinkLabelDetails.Name = "kryptonLinkLabelDetails";
            this.kryptonLinkLabelDetails.Size = new System.Drawing.Size(45, 16);
            this.kryptonLinkLabelDetails.TabIndex = 6;
            this.kryptonLinkLabelDetails.Values.Text = "Details";
            this.kryptonLinkLabelDetails.Visible = false;
            this.kryptonLinkLabelDetails.LinkClicked += new System.EventHandler(this.kryptonLinkLabelDetails_LinkClicked);
            // 
            // kzLabelDiagnosticResult
            // 
            this.kzLabelDiagnosticResult.BackColor = System.Drawing.Color.Transparent;
            this.kzLabelDiagnosticResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kzLabelDiagnosticResult.Location = new System.Drawing.Point(6, 86);
            this.kzLabelDiagnosticResult.Name = "kzLabelDiagnosticResult";
            this.kzLabelDiagnosticResult.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.kzLabelDiagnosticResult.Size = new System.Drawing.Size(414, 71);
            this.kzLabelDiagnosticResult.TabIndex = 5;
            this.kzLabelDiagnosticResult.UseAlternateForeColor = false;
            // 
            // kryptonButtonCheckServerVersion
            // 
            this.kryptonButtonCheckServerVersion.AutoSize = true;
            this.kryptonButtonCheckServerVersion.Location = new System.Drawing.Point(6, 54);
            this.kryptonButtonCheckServerVersion.Name = "kryptonButtonCheckServerVersion";
            this.kryptonButtonCheckServerVersion.Size = new System.Drawing.Size(136, 29);
            this.kryptonButtonCheckServerVersion.TabIndex = 3;
            this.kryptonButtonCheckServerVersion.Values.Text = "Check Firebird Version";
            this.kryptonButtonCheckServerVersion.Click += new System.EventHandler(this.kryptonButtonCheckServerVersion_Click);
            // 
            // kryptonButtonTCPCheck
            // 
            this.kryptonButtonTCPCheck.AutoSize = true;
            this.kryptonButtonTCPCheck.Location = new System.Drawing.Point(148, 19);
            this.kryptonButtonTCPCheck.Name = "kryptonButtonTCPCheck";
            this.kryptonButtonTCPCheck.Size = new System.Drawing.Size(136, 29);
            this.kryptonButtonTCPCheck.TabIndex = 2;
            this.kryptonButtonTCPCheck.Values.Text = "TCP/IP Test";
            this.kryptonButtonTCPCheck.Visible = false;
            this.kryptonButtonTCPCheck.Click += new System.EventHandler(this.kryptonButtonTelnetToServer_Click);
            // 
            // kryptonButtonPingServer
            // 
            this.kryptonButtonPingServer.AutoSize = true;
            this.kryptonButtonPingServer.Location = new System.Drawing.Point(148, 54);
            this.kryptonButtonPingServer.Name = "kryptonButtonPingServer";
            this.kryptonButtonPingServer.Size = new System.Drawing.Size(136, 29);
            this.kryptonButtonPingServer.TabIndex = 1;
            this.kryptonButtonPingServer.Values.Text = "Ping Test";
            this.kryptonButtonPingServer.Visible = false;
            this.kryptonButtonPingServer.Click += new System.EventHandler(this.kryptonButtonPingServer_Click);
            // 
            // kryptonButtonConnectionReport
            // 
            this.kryptonButtonConnectionReport.AutoSize = true;
            this.kryptonButtonConnectionReport.Location = new System.Drawing.Point(92, 13);
            this.kryptonButtonConnectionReport.Name = "kryptonButtonConnectionReport";
            this.kryptonButtonConnectionReport.Size = new System.Drawing.Size(143, 23);
            this.kryptonButtonConnectionReport.TabIndex = 4;
            this.kryptonButtonConnectionReport.Values.Text = "Connection Report";
            this.kryptonButtonConnectionReport.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(426, 172);
            this.tabControl1.TabIndex = 7;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.kryptonPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(418, 146);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Database";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonButtonSetDefault);
            this.kryptonPanel1.Controls.Add(this.radioButtonLocalDatabase);
            this.kryptonPanel1.Controls.Add(this.radioButtonRemoteDatabase);
            this.kryptonPanel1.Controls.Add(this.textBoxLocalDbPath);
            this.kryptonPanel1.Controls.Add(this.textBoxRemoteDbServer);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)35;
            this.kryptonPanel1.Size = new System.Drawing.Size(412, 140);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // kryptonButtonSetDefault
            // 
            this.kryptonButtonSetDefault.AutoSize = true;
            this.kryptonButtonSetDefault.Location = new System.Drawing.Point(334, 32);
            this.kryptonButtonSetDefault.Name = "kryptonButtonSetDefault";
            this.kryptonButtonSetDefault.Size = new System.Drawing.Size(73, 23);
            this.kryptonButtonSetDefault.TabIndex = 4;
            this.kryptonButtonSetDefault.Values.Text = "Default";
            this.kryptonButtonSetDefault.Click += new System.EventHandler(this.kryptonButtonSetDefault_Click);
            // 
            // radioButtonLocalDatabase
            // 
            this.radioButtonLocalDatabase.Location = new System.Drawing.Point(12, 11);
            this.radioButtonLocalDatabase.Name = "radioButtonLocalDatabase";
            this.radioButtonLocalDatabase.Size = new System.Drawing.Size(232, 16);
            this.radioButtonLocalDatabase.TabIndex = 1;
            this.radioButtonLocalDatabase.Values.Text = "*Single* user local database file (file path)";
            this.radioButtonLocalDatabase.CheckedChanged += new System.EventHandler(this.radioButtonLocalDatabase_CheckedChanged);
            // 
            // radioButtonRemoteDatabase
            // 
            this.radioButtonRemoteDatabase.Location = new System.Drawing.Point(11, 69);
            this.radioButtonRemoteDatabase.Name = "radioButtonRemoteDatabase";
            this.radioButtonRemoteDatabase.Size = new System.Drawing.Size(311, 16);
            this.radioButtonRemoteDatabase.TabIndex = 3;
            this.radioButtonRemoteDatabase.Values.Text = "*Multi* user database server (Server name or IP Address)";
            this.radioButtonRemoteDatabase.CheckedChanged += new System.EventHandler(this.radioButtonRemoteDatabase_CheckedChanged);
            // 
            // textBoxLocalDbPath
            // 
            this.textBoxLocalDbPath.Location = new System.Drawing.Point(12, 34);
            this.textBoxLocalDbPath.Name = "textBoxLocalDbPath";
            this.textBoxLocalDbPath.Size = new System.Drawing.Size(316, 20);
            this.textBoxLocalDbPath.TabIndex = 0;
            this.textBoxLocalDbPath.TextChanged += new System.EventHandler(this.textBoxLocalDbPath_TextChanged);
            // 
            // textBoxRemoteDbServer
            // 
            this.textBoxRemoteDbServer.Location = new System.Drawing.Point(11, 92);
            this.textBoxRemoteDbServer.Name = "textBoxRemoteDbServer";
            this.textBoxRemoteDbServer.Size = new System.Drawing.Size(316, 20);
            this.textBoxRemoteDbServer.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.kryptonPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(418, 146);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Advanced";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonGroupBoxDbServer);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)35;
            this.kryptonPanel2.Size = new System.Drawing.Size(412, 140);
            this.kryptonPanel2.TabIndex = 7;
            // 
            // kryptonGroupBoxDbServer
            // 
            this.kryptonGroupBoxDbServer.Location = new System.Drawing.Point(3, 3);
            this.kryptonGroupBoxDbServer.Name = "kryptonGroupBoxDbServer";
            // 
            // kryptonGroupBoxDbServer.Panel
            // 
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonTextBoxDatabasePassword);
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonCheckBoxUseDefaultValues);
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonTextBoxDBName);
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonNumericUpDownDbPort);
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBoxDbServer.Panel.Controls.Add(this.kryptonLabeldbPort);
            this.kryptonGroupBoxDbServer.Size = new System.Drawing.Size(274, 127);
            this.kryptonGroupBoxDbServer.StateCommon.Back.Color1 = System.Drawing.Color.Transparent;
            this.kryptonGroupBoxDbServer.TabIndex = 7;
            this.kryptonGroupBoxDbServer.Text = "Database Server Settings";
            this.kryptonGroupBoxDbServer.Values.Heading = "Database Server Settings";
            // 
            // kryptonTextBoxDatabasePassword
            // 
            this.kryptonTextBoxDatabasePassword.Location = new System.Drawing.Point(118, 75);
            this.kryptonTextBoxDatabasePassword.Name = "kryptonTextBoxDatabasePassword";
            this.kryptonTextBoxDatabasePassword.PasswordChar = '*';
            this.kryptonTextBoxDatabasePassword.Size = new System.Drawing.Size(134, 20);
            this.kryptonTextBoxDatabasePassword.TabIndex = 7;
            // 
            // kryptonCheckBoxUseDefaultValues
            // 
            this.kryptonCheckBoxUseDefaultValues.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.kryptonCheckBoxUseDefaultValues.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonCheckBoxUseDefaultValues.Location = new System.Drawing.Point(8, 3);
            this.kryptonCheckBoxUseDefaultValues.Name = "kryptonCheckBoxUseDefaultValues";
            this.kryptonCheckBoxUseDefaultValues.Size = new System.Drawing.Size(123, 16);
            this.kryptonCheckBoxUseDefaultValues.TabIndex = 6;
            this.kryptonCheckBoxUseDefaultValues.Text = "Use Default Values:";
            this.kryptonCheckBoxUseDefaultValues.Values.Text = "Use Default Values:";
            this.kryptonCheckBoxUseDefaultValues.CheckedChanged += new System.EventHandler(this.kryptonCheckBoxUseDefaultValues_CheckedChanged);
            // 
            // kryptonTextBoxDBName
            // 
            this.kryptonTextBoxDBName.Location = new System.Drawing.Point(118, 49);
            this.kryptonTextBoxDBName.Name = "kryptonTextBoxDBName";
            this.kryptonTextBoxDBName.Size = new System.Drawing.Size(134, 20);
            this.kryptonTextBoxDBName.TabIndex = 3;
            // 
            // kryptonNumericUpDownDbPort
            // 
            this.kryptonNumericUpDownDbPort.Location = new System.Drawing.Point(118, 24);
            this.kryptonNumericUpDownDbPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.kryptonNumericUpDownDbPort.Name = "kryptonNumericUpDownDbPort";
            this.kryptonNumericUpDownDbPort.Size = new System.Drawing.Size(98, 19);
            this.kryptonNumericUpDownDbPort.TabIndex = 5;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(8, 77);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(112, 16);
            this.kryptonLabel2.TabIndex = 8;
            this.kryptonLabel2.Values.Text = "SYSDBA Password:";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 51);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(98, 16);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = "DB Name (Alias):";
            // 
            // kryptonLabeldbPort
            // 
            this.kryptonLabeldbPort.Location = new System.Drawing.Point(53, 25);
            this.kryptonLabeldbPort.Name = "kryptonLabeldbPort";
            this.kryptonLabeldbPort.Size = new System.Drawing.Size(53, 16);
            this.kryptonLabeldbPort.TabIndex = 2;
            this.kryptonLabeldbPort.Values.Text = "DB Port:";
            // 
            // kryptonButtonHelp
            // 
            this.kryptonButtonHelp.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.kryptonButtonHelp.Location = new System.Drawing.Point(12, 14);
            this.kryptonButtonHelp.Name = "kryptonButtonHelp";
            this.kryptonButtonHelp.Size = new System.Drawing.Size(34, 25);
            this.kryptonButtonHelp.TabIndex = 5;
            this.kryptonButtonHelp.Values.Image = Resources.help16;
            this.kryptonButtonHelp.Values.Text = "";
            this.kryptonButtonHelp.Click += new System.EventHandler(this.kryptonButtonHelp_Click);
            // 
            // DatabaseConnectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 455);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.Name = "DatabaseConnectionForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxDiagnostics.ResumeLayout(false);
            this.groupBoxDiagnostics.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxDbServer.Panel)).EndInit();
            this.kryptonGroupBoxDbServer.Panel.ResumeLayout(false);
            this.kryptonGroupBoxDbServer.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBoxDbServer)).EndInit();
            this.kryptonGroupBoxDbServer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
