/*
 * Collects a message, a category and an optional email address, and posts them as a URL-encoded
 * form to PostToUrl when Send is clicked. buttonOk_Click first calls EmailUpdateRequested, which
 * may send the user back to the email box; when it does, _allowFormClose is cleared so
 * FeedbackForm_FormClosing cancels the next close. Sending runs in a loop: the first attempt
 * bypasses the proxy, later attempts keep the default one, and each failure asks whether to retry.
 * Success shows a thank-you box and closes the form; a declined retry copies the message to the
 * clipboard instead.
 */
#nullable disable
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Web;
using TelreRo.Common.Dialogs;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// Form for sending feedback.
	/// </summary>
	public class FeedbackForm : ThreePanelFormBase
	{
		/// <summary>
		/// Set by the EmailAddress setter only when the value contains '@', and never cleared
		/// afterwards.
		/// </summary>
		private bool _emailAddressSet;
		private System.ComponentModel.IContainer components;

		public FeedbackForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// EmailAddress can only be assigned after construction, so the focus choice waits
			// until the form is shown.
			Shown += FeedbackForm_Shown;

			// Initialization stuff
			labelMessage.Text  = "Questions?, Problem?, Other Feedback?" + System.Environment.NewLine;
			labelMessage.Text += "We value your feedback as we strive to continuously improve this software. Please use this form to send us questions, report a problem, submit an enhancement request, or provide any other feedback you may have about this software.";
			// Index 0 is "Question", the first item InitializeComponent adds, and with
			// DropDownList style the category never starts empty.
			comboBoxCategory.SelectedIndex = 0;
			PostToUrl = VendorService.Url(@"https://feedback.example/exception/report.aspx");
		}
		private void FeedbackForm_Shown(object sender, EventArgs e)
		{
			// Change the focus
			if (_emailAddressSet) comboBoxCategory.Focus();
		}
		private void buttonOk_Click(object sender, EventArgs e)
		{
			// If the user doesn't want to give us their email address we allow them to send us their feedback anonymously
			if (EmailUpdateRequested()) return;

			// Default the dialog result to YES
			DialogResult dlgResult = DialogResult.Yes;

			// Get the product name
			string prodName = Application.ProductName;

			// Get the version of this assembly
			string prodVersion = Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

			// False on the first pass so the request goes direct; any WebException sets it true,
			// so every retry keeps the default proxy.
			bool useProxy = false;
			// Yes means send again; success or a declined retry sets No and ends the loop, and
			// exceptions other than WebException leave the method.
			while (dlgResult == DialogResult.Yes)
			{
				// Create a new HTTP request to our servers POST
				var myRequest = (HttpWebRequest) WebRequest.Create(PostToUrl);
				// 15000 ms, so each attempt gives up after 15 seconds with a WebException.
				myRequest.Timeout = 15000;
				myRequest.Method = "POST";
				myRequest.ContentType = "application/x-www-form-urlencoded";
				// The msg field carries the typed message, two line breaks, then culture and
				// machine info as one encoded value. Because every value is URL-encoded, the body
				// is plain ASCII and its character count equals the byte count written below.
				var postBody = "&msg=" + HttpUtility.UrlEncode(textBoxMessage.Text)
								  + HttpUtility.UrlEncode(System.Environment.NewLine + System.Environment.NewLine)
								  + HttpUtility.UrlEncode(TelreRo.Common.Environment.cultureInfo + TelreRo.Common.Environment.machineInfo)
								  + "&ProductName=" + HttpUtility.UrlEncode(prodName)
								  + "&ProductVersion=" + HttpUtility.UrlEncode(prodVersion)
								  + "&Category=" + HttpUtility.UrlEncode(comboBoxCategory.Text)
								  + "&Email=" + HttpUtility.UrlEncode(textBoxEmailAddress.Text)
								  + "&License=" + HttpUtility.UrlEncode(LicenseManager.CurrentLicense.KeyValue);
				myRequest.ContentLength = postBody.Length;

				//Proxy must be null or an exception is thrown when this code previously ran on Vista systems
				// For the sake of speed, we try first with out a proxy and if it fails, we try again with a proxy
				if (!useProxy)
				{
					// Null turns off proxy use for this attempt only; each new request starts with
					// the default proxy.
					myRequest.Proxy = null;
				}

				try
				{
					Cursor.Current = Cursors.WaitCursor;

					// Get the request stream
					var requestWriter = new StreamWriter(myRequest.GetRequestStream(), System.Text.Encoding.ASCII);

					// Write the URL to our request stream
					requestWriter.Write(postBody);

					//Explicitly close the stream
					requestWriter.Close();

					// Open a response stream
					var responseReader = new StreamReader(myRequest.GetResponse().GetResponseStream());
					// The response content is discarded; reaching this point without a
					// WebException counts as success.
					responseReader.ReadToEnd();

					//Explicitly close the stream
					responseReader.Close();

					// Set the dialog result
					dlgResult = DialogResult.No;

					MessageBoxInformation.Show("Thank you for your feedback.", "Feedback sent");

					// _allowFormClose is true here because EmailUpdateRequested returned false, so
					// FeedbackForm_FormClosing lets this close through.
					Close();

				}
				catch (WebException)
				{
					// Unable to connect without using a proxy or with, try using proxy and ask the user if they want to try again
					useProxy = true;
					// Yes leaves dlgResult as Yes, and the loop builds a fresh request that now
					// goes through the proxy.
					dlgResult = MessageBoxYesNoQuestion.Show(Application.ProductName + " was unable to connect to the feedback server. Would you like to attempt the connection again?", "Cannot connect to server");
					if (dlgResult == DialogResult.No)
					{
						// Stop the current request
						myRequest.Abort();

						// Any clipboard failure is ignored; dlgResult is already No, so the loop
						// ends either way.
						try
						{
							// Copy the users feedback to the clipboard
							Clipboard.SetText(textBoxMessage.Text ?? string.Empty);
							MessageBoxInformation.Show(@"Your message could not be sent; however, it has been copied to the clipboard so that you may paste it into a new email message to support@feedback.example.", "Message copied to clipboard");
						}
						catch
						{
							// Do nothing
						}
					}
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}
		/// <summary>
		/// Cancels exactly one close after EmailUpdateRequested cleared _allowFormClose, then
		/// resets the flag so the following close proceeds.
		/// </summary>
		private void FeedbackForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancel the form close if we need to first
			if (!_allowFormClose) e.Cancel = true;
			_allowFormClose = true;
		}
		/// <summary>
		/// Returns true only when the email box is empty and the user answers Yes, moving focus to
		/// the email box. _allowFormClose is set to the inverse, so a true result blocks the close
		/// that the Send click may trigger.
		/// </summary>
		private bool EmailUpdateRequested()
		{
			// Returns true if we don't need to send feedback
			var updateEmail = false;

			// If the user didn't enter their email address, then ask them if they would like to
			if (textBoxEmailAddress.Text.Length == 0)
			{
				const string msg = @"You are welcome to send anonymous feedback; however, we will not be able to contact you without your email address." + "\r\n\r\n" + @"Would you like to go back and add your email address?";
				if (MessageBoxYesNoQuestion.Show(msg, "Missing email address") == DialogResult.Yes)
				{
					updateEmail = true;
					textBoxEmailAddress.Focus();
				}
			}
			_allowFormClose = !updateEmail;
			return updateEmail;
		}

		/// <summary>
		/// The getter reads the text box live; setting an address containing '@' makes the form
		/// open with focus on the category list.
		/// </summary>
		public string EmailAddress
		{
			get { return textBoxEmailAddress.Text; }
			set
			{
				textBoxEmailAddress.Text = value;
				// If the email address contains an @, let the form know
				if (value.Contains("@")) _emailAddressSet = true;
			}
		}

		public string PostToUrl { get; set; }

		#region Window Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
			
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeedbackForm));
			labelMessage = new System.Windows.Forms.Label();
			textBoxEmailAddress = new System.Windows.Forms.TextBox();
			textBoxMessage = new System.Windows.Forms.TextBox();
			comboBoxCategory = new System.Windows.Forms.ComboBox();
			kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
			this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// labelTitle
			// 
			labelTitle.Size = new System.Drawing.Size(535, 50);
			labelTitle.Values.ExtraText = "";
			labelTitle.Values.Image = null;
			labelTitle.Values.Text = @"This is a long text title in the example.  This is a long text title in the example.  ";
			// 
			// buttonCancel
			// 
			buttonCancel.Values.ExtraText = "";
			buttonCancel.Values.Image = null;
			buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
			buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
			buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
			buttonCancel.Values.Text = "Cancel";
			// 
			// buttonOk
			// 
			buttonOk.TabIndex = 1;
			buttonOk.Text = "Send";
			buttonOk.Values.ExtraText = "";
			buttonOk.Values.Image = null;
			buttonOk.Values.ImageStates.ImageCheckedNormal = null;
			buttonOk.Values.ImageStates.ImageCheckedPressed = null;
			buttonOk.Values.ImageStates.ImageCheckedTracking = null;
			buttonOk.Values.Text = "Send";
			buttonOk.Click += new EventHandler(buttonOk_Click);
			// 
			// kryptonHeader1
			// 
			kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
			kryptonHeader1.Size = new System.Drawing.Size(535, 50);
			kryptonHeader1.Text = " Please send us your feedback.";
			kryptonHeader1.Values.Description = " ";
			kryptonHeader1.Values.Heading = " Please send us your feedback.";
			kryptonHeader1.Values.Image = TelreRo.Common.Properties.Resources.mail_send32;
			// 
			// panelMiddle
			// 
			panelMiddle.Controls.Add(labelMessage);
			panelMiddle.Controls.Add(kryptonLabel3);
			panelMiddle.Controls.Add(kryptonLabel2);
			panelMiddle.Controls.Add(kryptonLabel1);
			panelMiddle.Controls.Add(comboBoxCategory);
			panelMiddle.Controls.Add(textBoxMessage);
			panelMiddle.Controls.Add(textBoxEmailAddress);
			panelMiddle.Size = new System.Drawing.Size(535, 271);
			panelMiddle.TabIndex = 0;
			// 
			// panelBottomLeft
			// 
			panelBottomLeft.Size = new System.Drawing.Size(357, 48);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(357, 2);
			this.panel1.TabIndex = 0;
			// 
			// labelMessage
			// 
			labelMessage.BackColor = System.Drawing.Color.Transparent;
			labelMessage.Location = new System.Drawing.Point(13, 15);
			labelMessage.Name = "labelMessage";
			labelMessage.Size = new System.Drawing.Size(510, 58);
			labelMessage.TabIndex = 0;
			labelMessage.Text = resources.GetString("labelMessage.Text");
			// 
			// textBoxEmailAddress
			// 
			this.textBoxEmailAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			textBoxEmailAddress.Location = new System.Drawing.Point(108, 76);
			textBoxEmailAddress.Name = "textBoxEmailAddress";
			textBoxEmailAddress.Size = new System.Drawing.Size(216, 20);
			textBoxEmailAddress.TabIndex = 1;
			// 
			// textBoxMessage
			// 
			this.textBoxMessage.AcceptsReturn = true;
			this.textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			textBoxMessage.Location = new System.Drawing.Point(108, 129);
			textBoxMessage.Multiline = true;
			textBoxMessage.Name = "textBoxMessage";
			textBoxMessage.Size = new System.Drawing.Size(415, 136);
			textBoxMessage.TabIndex = 3;
			// 
			// comboBoxCategory
			// 
			this.comboBoxCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxCategory.FormattingEnabled = true;
			comboBoxCategory.Items.AddRange(new object[] {
            "Question",
            "Enhancement Request",
            "Bug Report",
            "Other Feedback"});
			comboBoxCategory.Location = new System.Drawing.Point(108, 102);
			comboBoxCategory.Name = "comboBoxCategory";
			comboBoxCategory.Size = new System.Drawing.Size(165, 21);
			comboBoxCategory.TabIndex = 2;
			// 
			// kryptonLabel1
			// 
			kryptonLabel1.Location = new System.Drawing.Point(16, 76);
			kryptonLabel1.Name = "kryptonLabel1";
			kryptonLabel1.Size = new System.Drawing.Size(86, 16);
			kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonLabel1.TabIndex = 3;
			kryptonLabel1.Text = "Email Address:";
			kryptonLabel1.Values.ExtraText = "";
			kryptonLabel1.Values.Image = null;
			kryptonLabel1.Values.Text = "Email Address:";
			// 
			// kryptonLabel2
			// 
			kryptonLabel2.Location = new System.Drawing.Point(16, 129);
			kryptonLabel2.Name = "kryptonLabel2";
			kryptonLabel2.Size = new System.Drawing.Size(59, 16);
			kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonLabel2.TabIndex = 4;
			kryptonLabel2.Text = "Message:";
			kryptonLabel2.Values.ExtraText = "";
			kryptonLabel2.Values.Image = null;
			kryptonLabel2.Values.Text = "Message:";
			// 
			// kryptonLabel3
			// 
			kryptonLabel3.Location = new System.Drawing.Point(16, 98);
			kryptonLabel3.Name = "kryptonLabel3";
			kryptonLabel3.Size = new System.Drawing.Size(59, 16);
			kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			kryptonLabel3.TabIndex = 5;
			kryptonLabel3.Text = "Category:";
			kryptonLabel3.Values.ExtraText = "";
			kryptonLabel3.Values.Image = null;
			kryptonLabel3.Values.Text = "Category:";
			// 
			// FeedbackForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.ClientSize = new System.Drawing.Size(535, 371);
			this.Name = "FeedbackForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FeedbackForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
			this.panelMiddle.ResumeLayout(false);
			this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComboBox comboBoxCategory;
		private TextBox textBoxMessage;
		private TextBox textBoxEmailAddress;
		private Label labelMessage;
		private bool _allowFormClose = true;
	}
}
