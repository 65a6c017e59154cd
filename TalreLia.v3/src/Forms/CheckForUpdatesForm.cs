/*
 * Checks a vendor web service for a newer version of the running application when the dialog is
 * first shown, and lets the user download it or ask for a database backup. The Shown handler calls
 * checkForUpdates, which posts the product id and the entry assembly's version through
 * UpdateAvailable. It then sets the label text and the Download and Backup buttons from the first
 * line of the reply. The Download button asks downloadurl for an address, opens it in the browser
 * and exits the application. Both network methods try a direct connection first and try again
 * through the default proxy when that throws a WebException.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace TelreRo.Common.Forms
{
    public partial class CheckForUpdatesForm : KZFormBase
    {
        /// <summary>
        /// The product id decides both what is posted to the server and which instruction text is
        /// shown; ids 9, 11 and 13 get the five-step list.
        /// </summary>
        public CheckForUpdatesForm(int productId) : base()
        {
            InitializeComponent();

            this.Text = Application.ProductName;
            // Replaces the designer's generic wait text with one naming the product, which stays
            // until the check finishes.
            labelMessage.Text = "Please wait while " + Application.ProductName + " checks for updates.";
            productid = productId;
            multiUserProduct = productId == 9 ||
                productId == 11 ||
                productId == 13;
            // Both addresses are set once here and reused for every request this form makes.
            CheckForUpdateUrl = VendorService.Url("https://www.vendor.example/products/CheckForUpdate.aspx");
            DownloadUrl = VendorService.Url("https://www.vendor.example/products/download.aspx");
        }
        /// <summary>
        /// Raised with a null sender and null event args, so handlers can't rely on either
        /// parameter.
        /// </summary>
        public event EventHandler BackupClicked;
        private int productid;
        /// <summary>
        /// Set only in the constructor; it selects the longer text in updateInstructions.
        /// </summary>
        private bool multiUserProduct;
        private string CheckForUpdateUrl { get; set; }
        private string DownloadUrl { get; set; }

        /// <summary>
        /// Only the replies TRUE, FALSE and UNKNOWN, in any letter case, change the dialog; any
        /// other first line leaves the wait message and the buttons as they were.
        /// </summary>
        void checkForUpdates(int productId)
        {
            productid = productId;
            switch (UpdateAvailable(false).ToUpper())
            {
                case "TRUE":
                    labelMessage.Text = "A newer version of " + Application.ProductName + " is available!" +
                        Environment.NewLine + Environment.NewLine +
                        updateInstructions ;
                    // Both action buttons start hidden from the designer and appear only when an
                    // update is reported.
                    kryptonButtonDownload.Visible = true;
                    kryptonButtonBackup.Visible = true;
                    break;
                case "FALSE":
                    labelMessage.Text = "You are using the current version .";
                    kryptonButtonDownload.Visible = false;
                    kryptonButtonBackup.Visible = false;
                    break;
                // Also matches the "Unknown" that UpdateAvailable returns itself when the user
                // stops retrying, because of the ToUpper above.
                case "UNKNOWN":
                    labelMessage.Text = "Unable to determine the version.";
                    kryptonButtonDownload.Visible = false;
                    kryptonButtonBackup.Visible = false;
                    break;
            }
        }
        private string updateInstructions
        {
            get
            {
                if (multiUserProduct)
                {
                    return "1. If you are using a shared database, ensure that all other users are completely disconnected before beginning the update." +
                        Environment.NewLine +
                        "2. Create a backup of your database for safety." +
                        Environment.NewLine +
                        "3. Click the Download button and follow the steps to install the software." +
                        Environment.NewLine +
                        "4. Open the software and allow the schema updates to complete if needed." +
                        Environment.NewLine +
                        "5. If you are using a shared database, coordinate the update with the other users (all users must use the same version of the software).";
                }
                else
                {
                    return "1. Create a backup of your database for safety." +
                        Environment.NewLine +
                        "2. Click the Download button and follow the steps to download and install the software." +
                        Environment.NewLine +
                        "3. If you are using a shared database, coordinate the update with the other users (all users must use the same version of the software).";
                }
            }
        }

        /// <summary>
        /// With AutoProxy false, one direct attempt is made; a WebException passes control to a
        /// recursive call with AutoProxy true, which uses the default proxy and retries for as long
        /// as the user answers Yes. The result is the server's first response line, or "Unknown"
        /// when the user declines.
        /// </summary>
        string UpdateAvailable(bool AutoProxy)
        {
            DialogResult DR = DialogResult.Yes;
            string answer;
            string PostData;
            string ProductName = Application.ProductName;
            string appVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();

            do
            {
                //Create Request
                HttpWebRequest Req;
                // A new request is built on each pass because an HttpWebRequest can't be sent a
                // second time.
                Req = (HttpWebRequest)HttpWebRequest.Create(CheckForUpdateUrl);
                //Set Proxy
                if (!AutoProxy)
                {
                    // A null proxy sends the request straight to the server and skips any system
                    // proxy settings.
                    Req.Proxy = null;
                }
                // 15000 ms, so a server that doesn't answer raises a WebException after 15
                // seconds.
                Req.Timeout = 15000;

                Req.Method = "POST";
                Req.ContentType = "application/x-www-form-urlencoded";
                PostData =
                    "&ProductId=" + productid.ToString() +
                    "&ProductVersion=" + appVersion;
                // The body is written as ASCII, so its character count equals its byte count, and
                // ContentLength has to match what is written.
                Req.ContentLength = PostData.Length;

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    //Post
                    StreamWriter SWR = new StreamWriter(Req.GetRequestStream(), Encoding.ASCII);
                    SWR.Write(PostData);
                    SWR.Close();

                    //Read Response
                    StreamReader SRD = new StreamReader((Req.GetResponse().GetResponseStream()));
                    answer = SRD.ReadLine();
                    SRD.Close();

                    DR = DialogResult.No;

                    return answer;
                }
                catch (WebException ex1)
                {
                    //print out Log
                    Console.WriteLine(ex1.ToString());
                    // Only the proxy attempt asks the user; a failed direct attempt retries once
                    // through the proxy without asking.
                    if (AutoProxy)
                    {
                        DR = MessageBoxYesNoQuestion.Show(ProductName +
                            " was unable to connect to the update server. This may happen if your firewall or proxy server is preventing the connection. Would you like to attempt the connection again?",
                            "Cannot connect to server");

                        if (DR == DialogResult.No)
                        {
                            // Declining ends the loop with the same "Unknown" that checkForUpdates
                            // treats as an undetermined version.
                            Req.Abort();
                            return "Unknown";
                        }
                    }
                    else
                    {
                        return UpdateAvailable(true);
                    }
                }
                finally
                {
                    // Runs on every exit from the try, including the returns, so the wait cursor
                    // is reset after each pass.
                    Cursor.Current = Cursors.Default;
                }
            } while (DR == DialogResult.Yes);

            return "Unknown";
        }
        /// <summary>
        /// Follows the same direct-then-proxy order as UpdateAvailable but asks nothing: a failure
        /// through the proxy shows one warning and returns "Unknown". No timeout is set here, so
        /// the HttpWebRequest default applies.
        /// </summary>
        string downloadurl(bool AutoProxy)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string ProductName = Application.ProductName;
                string appVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
                // The OR adds TLS 1.2 and 1.1 to the process-wide ServicePointManager setting and
                // keeps the protocols already enabled, so it affects every later connection in the
                // process.
                System.Net.ServicePointManager.SecurityProtocol |=
                    System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11;

                //Create Request
                HttpWebRequest Req = (HttpWebRequest)HttpWebRequest.Create(DownloadUrl);

                //Set Proxy
                if (!AutoProxy)
                {
                    Req.Proxy = null;
                }

                Req.Method = "POST";
                Req.ContentType = "application/x-www-form-urlencoded";
                // Only the product id is sent; for product 11 the body is "&ProductId=11".
                string PostData =
                    "&ProductId=" + productid.ToString();
                Req.ContentLength = PostData.Length;

                //Post
                StreamWriter SWR = new StreamWriter(Req.GetRequestStream(), Encoding.ASCII);
                SWR.Write(PostData);
                SWR.Close();

                //Read Response
                StreamReader SRD = new StreamReader((Req.GetResponse().GetResponseStream()));
                string url = SRD.ReadLine();
                SRD.Close();
                return url;
            }
            catch (WebException)
            {
                if (AutoProxy)
                {
                    MessageBoxWarning.Show(Application.ProductName + " is currently unable to connect to the update server.", "Cannot connect to server");
                    return "Unknown";
                }
                else
                {
                    return downloadurl(true);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Running the check here rather than in the constructor means the dialog is already
        /// displayed; the network calls still run on the UI thread, so it doesn't respond until
        /// they return.
        /// </summary>
        private void CheckForUpdatesForm_Shown(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
               checkForUpdates(productid);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void kryptonButtonBackup_Click(object sender, EventArgs e)
        {
            // Does nothing when no handler is attached.
            if (BackupClicked != null) BackupClicked(null, null);
        }

        private void kryptonButtonDownload_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string downloadUpdateUrl = downloadurl(false);
                // "Unknown" is the value downloadurl returns after both of its connection attempts
                // fail.
                if (downloadUpdateUrl == "Unknown")
                {
                    MessageBoxInformation.Show("Unable to reach the download location. Please visit our website at https://www.vendor.example to download the latest version.", "File not found.");
                    return;
                }
                // Once the browser is opened the application exits, so the user continues in the
                // browser.
                DefaultBrowser.Open(downloadUpdateUrl);
                Utilities.ExitApplication();
            }
            catch (WebException)
            {
                MessageBoxWarning.Show(Application.ProductName + " is currently unable to locate an internet connection. Please connect to the internet and try again.", "Cannot connect");
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void kryptonButtonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void kryptonButtonHelp_Click(object sender, EventArgs e)
        {
            // Raises the form's HelpRequested event at the current mouse position, so whatever
            // handler the owner attached decides what help to show.
            OnHelpRequested(new HelpEventArgs(MousePosition));

        }


    }
}
