/*
 * Shows a modal notice with two choices and a help link. The Firebird button carries
 * DialogResult.OK, so after its information message is dismissed the dialog closes with OK. Cancel
 * closes it with Cancel. The link opens CitrixHelpUrl in a browser.
 */
using System;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    public partial class DuplicateInstanceIssue : ThreePanelFormBase
    {
        public DuplicateInstanceIssue()
        {
            InitializeComponent();
            Text = Application.ProductName;
            // The link label opens this property, not its own displayed text, so a caller can
            // assign a different address after construction to change where the link goes.
            CitrixHelpUrl = "https://vendor.example/products/app/citrix.htm";
        }

        private void kryptonLinkLabelOpenCitrixNotes_LinkClicked(object sender, EventArgs e)
        {
            DefaultBrowser.Open(CitrixHelpUrl);
        }

        private void kryptonButtonConnectToFirebirdServer_Click(object sender, EventArgs e)
        {

            string productName = Application.ProductName;
            string strMessageBody = "On the database connection dialog, select the bottom radio button and enter the name of a Firebird server. If your Firebird server is on the local machine, you may enter, 'localhost' (without the quotes). Do not enter a file path";
            MessageBoxInformation.Show(strMessageBody, productName);
        }


        public string CitrixHelpUrl { get; set; }



    }
}
