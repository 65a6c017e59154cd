/*
 * Collects a feedback message and an optional email address and posts them as URL-encoded form
 * data to PostToUrl. The Send button is enabled only while the message is non-empty, re-checked on
 * every application idle pass; Dispose unhooks that handler. Clicking Send first offers to go back
 * when the email is blank, which also sets whether the next FormClosing is allowed. It then posts
 * in a loop that repeats while the user keeps choosing to retry. If the user gives up, the message
 * is copied to the clipboard.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Reflection;
using System.Text;
using System.IO;
using System.Web;
using ComponentFactory.Krypton.Toolkit;


namespace TelreRo.Common.Forms
{
    public partial class EvaluationForm : ThreePanelFormBase
    {
        /// <summary>
        /// Cleared only by emailUpdateRequested when the user chooses to go back.
        /// FeedbackForm_FormClosing cancels one close while it is false, then sets it true again.
        /// </summary>
        private bool allowFormClose = true;
        private string emailSubject = "Evaluation";


        public EvaluationForm()
        {
            InitializeComponent();
            PostToUrl = VendorService.Url("https://www.vendor.example/exception/report.aspx");
            Application.Idle += new EventHandler(Application_Idle);
            labelMessage.Text = "Have Questions or Other Feedback?" + System.Environment.NewLine +
                                "We value your feedback as we strive to continuously improve this software. Please use this form to send us questions, report a problem, submit an enhancement request, or provide any other feedback you may have about this software.";

        }

        /// <summary>
        /// Idle fires after each batch of input is processed, so the Send button follows
        /// textBoxMessage as the user types; an empty message keeps it disabled.
        /// </summary>
        void Application_Idle(object sender, EventArgs e)
        {
            buttonOk.Enabled = textBoxMessage.Text.Length > 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Stops when the user chose to add an email address, leaving the form open with focus
            // in that box.
            if (emailUpdateRequested()) { return; }

            DialogResult result = DialogResult.Yes;
            string formData;
            string productName = Application.ProductName;
            string productVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
            // The first attempt sets request.Proxy to null. After any WebException this becomes
            // true, so retries keep the request's default proxy.
            bool proxyRequired = false;

            do
            {
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(PostToUrl);
                request.Timeout = 15000;
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                // Every value is URL-encoded except EmailSubject. The msg field carries the text,
                // two newlines, then the culture and machine details.
                formData = "&msg=" + HttpUtility.UrlEncode(textBoxMessage.Text) + HttpUtility.UrlEncode(System.Environment.NewLine + System.Environment.NewLine) + HttpUtility.UrlEncode(Environment.cultureInfo + Environment.machineInfo)
                                                  + "&ProductName=" + HttpUtility.UrlEncode(productName)
                                                  + "&ProductVersion=" + HttpUtility.UrlEncode(productVersion)
                                                  + "&Category=" + EmailSubject
                                                  + "&Email=" + HttpUtility.UrlEncode(textBoxEmailAddress.Text)
                                                  + "&License=" + HttpUtility.UrlEncode(LicenseManager.CurrentLicense.KeyValue);

                // Counts characters. This equals the bytes written below because the writer uses
                // ASCII and URL encoding produces ASCII.
                request.ContentLength = formData.Length;
                if (! proxyRequired ) { request.Proxy = null; }

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    StreamWriter myWriter = new StreamWriter(request.GetRequestStream(), Encoding.ASCII);
                    myWriter.Write(formData);
                    myWriter.Close();

                    HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                    StreamReader sr = new StreamReader(response.GetResponseStream());
                    sr.ReadToEnd();
                    sr.Close();
                    // No ends the do-while loop after a successful post.
                    result = DialogResult.No;

                    MessageBoxInformation.Show("Thank you for your feedback.", "Feedback sent");

                    this.Close();
                }
                catch (WebException)
                {
                    proxyRequired = true;
                    // Yes keeps the loop running with a fresh request; No ends it.
                    result = MessageBoxYesNoQuestion.Show(Application.ProductName + " was unable to connect to the feedback server. Would you like to attempt the connection again?", "Cannot connect to server");
                    if (result == DialogResult.No)
                    {
                        request.Abort();
                        // A clipboard failure is ignored, so the loop still ends and the form
                        // stays open.
                        try
                        {
                            Clipboard.SetText(textBoxMessage.Text);
                            MessageBoxInformation.Show("Your message could not be sent; however, it has been copied to the clipboard so that you may paste it into a new email message to support@vendor.example.", "Message copied to clipboard");

                        }
                        catch { }
                    }
                }
                finally
                {
                    // Restores the cursor whether the post succeeded or threw.
                    Cursor.Current = Cursors.Default;
                }
            } while (result == DialogResult.Yes);

        }


        private void FeedbackForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!allowFormClose)
                e.Cancel = true;

            allowFormClose = true;
        }



        public string PrimaryHeader
        {
            get { return kryptonHeader1.Text; }
            set { kryptonHeader1.Text = value; }
        }

        public string SecondaryHeader
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        /// <summary>
        /// Sent as the Category field; it defaults to "Evaluation".
        /// </summary>
        public string EmailSubject
        {
            get { return emailSubject; }
            set { emailSubject = value; }
        }

        public string PostToUrl { get; set; }

        #region Private Methods
        private bool emailUpdateRequested()
        {
            bool cancelClose = false;

            if (textBoxEmailAddress.Text.Length == 0)
            {
                string title = "Missing email address";
                if (MessageBoxYesNoQuestion.Show("You are welcome to send anonymous feedback; however, we will not be able to contact you without your email address." + System.Environment.NewLine + System.Environment.NewLine + "Would you like to go back and add your email address?", title) == DialogResult.Yes)
                {
                    cancelClose = true;
                    textBoxEmailAddress.Focus();
                }
            }

            allowFormClose = !cancelClose;
            return cancelClose;


        }

        #endregion




    }
}
