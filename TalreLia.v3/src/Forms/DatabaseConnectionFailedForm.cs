/*
 * Dialog built on ThreePanelFormBase that reports a failed database connection: it shows the
 * server's error message, then a fixed checklist for remote Firebird connections, plus a link that
 * opens a help page in the default browser.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    public partial class DatabaseConnectionFailedForm : ThreePanelFormBase
    {
        /// <summary>
        /// The message is written into the label once here; the label and the method that fills it
        /// are private, so it can't be changed later.
        /// </summary>
        public DatabaseConnectionFailedForm(string msg) : base()
        {
            InitializeComponent();
            kryptonHeader1.Text = Application.ProductName + " was unable to connect to the database.";
            fillInformationLabelText(msg);
            // Set after InitializeComponent so the property always holds an address; its public
            // setter lets callers replace it, and the link reads it only when clicked.
            FirebirdHelpUrl = "https://www.vendor.example/products/firebird/help.htm";
        }

        void fillInformationLabelText(string msg)
        {
            // msg is inserted as given between the intro line and the checklist; a null msg
            // concatenates as an empty string.
            labelInformation.Text =
                "The following message was returned from the server:" +
                Environment.NewLine +
                Environment.NewLine +
                msg +
                Environment.NewLine +
                Environment.NewLine +
                "If you are attempting to connect to a remote database, please check the following items:" +
                Environment.NewLine +
                Environment.NewLine +
                "1) Confirm that the firewall on the server allows TCP connections on port 3050." + Environment.NewLine +
                "     Start --> Run (or search in Vista) --> Type firewall.cpl, then press the Enter key" + Environment.NewLine +
                Environment.NewLine +
                "2) Confirm that the Firebird process is running on the server." + Environment.NewLine +
                "     The process appears in the task manager on the server with the name, 'fbserver.exe' or 'fb_inet_server.exe'" +
                Environment.NewLine +
                Environment.NewLine +
                "3) Confirm that the name of the database server is entered correctly." + Environment.NewLine +
                "     It should be the name only, no mapped drives, UNC file paths, etc." +
                Environment.NewLine +
                Environment.NewLine +
                "4) Confirm that no other applications are connected to the database with the *Single* user connection." + Environment.NewLine +
                "     The Single user connection will block all subsequent database connection attempts." +
                Environment.NewLine +
                Environment.NewLine +
                "5) Confirm that only one instance of Firebird is using port 3050 on the server." + Environment.NewLine +
                "     See the user guide for instructions to run multiple instances on different ports if needed.";
        }

        private void kryptonLinkLabelInstructions_LinkClicked(object sender, EventArgs e)
        {
            // Opens whatever FirebirdHelpUrl holds at the moment of the click.
            DefaultBrowser.Open(FirebirdHelpUrl);
        }
        public string FirebirdHelpUrl { get; set; }
    }
}
