/*
 * Shows an unexpected-error dialog for one exception and, when the user presses Send, posts a
 * form-encoded report of it to PostExceptionUrl. Both constructors store the exception and set the
 * default report URL, and ExtraExceptionInformation and PostExceptionUrl can be changed before the
 * user clicks. The details link shows the full exception text. The send handler builds the request
 * body, waits for the server's reply, then closes the form whatever the outcome.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
	/// <summary>
	/// This is a built-in form for displaying exceptions to the user.
	/// </summary>
	public class ExceptionForm : ThreePanelFormBase
	{
		private readonly Exception _exception;
		private string _extraExceptionInformation;
		private IContainer components;
		private LinkLabel linkLabelErrorDetails;
		private Label labelMessage;

		public ExceptionForm(Exception ex)
		{
			InitializeComponent();
			_exception = ex;
			this.PostExceptionUrl = VendorService.Url("https://www.reports.example/exception/report.aspx");
		}
		
		/// <summary>
		/// Takes the exception carried by a thread exception event's arguments; otherwise the same
		/// as the other constructor.
		/// </summary>
		public ExceptionForm(ThreadExceptionEventArgs exArgs)
		{
			InitializeComponent();
			_exception = exArgs.Exception;
			this.PostExceptionUrl = VendorService.Url("https://www.reports.example/exception/report.aspx");
		}

		/// <summary>
		/// An option string of extra text which may be appended to the normal contents of an exception.
		/// </summary>
		public string ExtraExceptionInformation
		{
			get { return _extraExceptionInformation; }
			set { _extraExceptionInformation = value; }
		}

		/// <summary>
		/// The url of the webpage to which an exception report is posted.
		/// </summary>
		public string PostExceptionUrl { get; set; }



		#region EventHandlers

		private void linkLabelErrorDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// ToString gives the type, message, inner exceptions and stack trace, not just the
			// message.
			MessageBoxInformation.Show(_exception.ToString(), "Exception details");
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				string productName = Application.ProductName;
				string ver = Assembly.GetEntryAssembly()?.GetName().Version?.ToString();

				var request = WebRequest.Create(this.PostExceptionUrl);
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				// Each piece of msg is URL-encoded separately, which matches encoding their
				// concatenation. A null ExtraExceptionInformation adds nothing, and a null version
				// becomes an empty field.
				string data = "&msg=" + HttpUtility.UrlEncode(_exception + System.Environment.NewLine + this.ExtraExceptionInformation)
					+ HttpUtility.UrlEncode(System.Environment.NewLine + System.Environment.NewLine)
					+ HttpUtility.UrlEncode(Environment.cultureInfo + Environment.machineInfo)
					+ HttpUtility.UrlEncode("Machine Name: " + Environment.MachineName + System.Environment.NewLine)
					+ HttpUtility.UrlEncode("User Name: " + Environment.UserName + System.Environment.NewLine)
					+ "&ProductName=" + HttpUtility.UrlEncode(productName)
					+ "&ProductVersion=" + HttpUtility.UrlEncode(ver)
					+ "&License=" + HttpUtility.UrlEncode(LicenseManager.CurrentLicense.KeyValue)
					+ "&MD5Hash=" + HttpUtility.UrlEncode(SimpleHash.ComputeHash(_exception.ToString(), "MD5", null));
				// UrlEncode output and the field names are pure ASCII, so with the ASCII writer
				// below the character count equals the byte count this header promises.
				request.ContentLength = data.Length;
				var writer = new StreamWriter(request.GetRequestStream(), Encoding.ASCII);
				writer.Write(data);
				writer.Close();
				// GetResponse sends the request and waits for the server; the reply body is read
				// only to finish the exchange and is then discarded.
				var reader = new StreamReader(request.GetResponse().GetResponseStream());
				reader.ReadToEnd();
				reader.Close();
			}
			catch (WebException)
			{
				// Only WebException is handled here; other exceptions still pass through the
				// finally block before propagating.
				MessageBoxWarning.Show(Application.ProductName + " is currently unable to locate an internet connection.", "No connection");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				// The form closes whether or not the report reached the server.
				this.Close();
			}
		}

		#endregion

		#region Form Designer Generated Code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionForm));
			this.linkLabelErrorDetails = new System.Windows.Forms.LinkLabel();
			this.labelMessage = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
			this.panelMiddle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Size = new System.Drawing.Size(384, 50);
			this.labelTitle.Values.ExtraText = "";
			this.labelTitle.Values.Image = null;
			this.labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the examp" +
    "le.  ";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Text = "Don\'t Send";
			this.buttonCancel.Values.ExtraText = "";
			this.buttonCancel.Values.Image = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedNormal = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedPressed = null;
			this.buttonCancel.Values.ImageStates.ImageCheckedTracking = null;
			this.buttonCancel.Values.Text = "Don\'t Send";
			// 
			// buttonOk
			// 
			this.buttonOk.Text = "Send";
			this.buttonOk.Values.ExtraText = "";
			this.buttonOk.Values.Image = null;
			this.buttonOk.Values.ImageStates.ImageCheckedNormal = null;
			this.buttonOk.Values.ImageStates.ImageCheckedPressed = null;
			this.buttonOk.Values.ImageStates.ImageCheckedTracking = null;
			this.buttonOk.Values.Text = "Send";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// kryptonHeader1
			// 
			this.kryptonHeader1.Size = new System.Drawing.Size(384, 50);
			this.kryptonHeader1.Text = " An unexpected error has occurred.";
			this.kryptonHeader1.Values.Description = " ";
			this.kryptonHeader1.Values.Heading = " An unexpected error has occurred.";
			this.kryptonHeader1.Values.Image = null;
			// 
			// panelMiddle
			// 
			this.panelMiddle.Controls.Add(this.labelMessage);
			this.panelMiddle.Controls.Add(this.linkLabelErrorDetails);
			this.panelMiddle.Size = new System.Drawing.Size(384, 120);
			// 
			// panelBottomLeft
			// 
			this.panelBottomLeft.Size = new System.Drawing.Size(206, 48);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(206, 2);
			// 
			// linkLabelErrorDetails
			// 
			this.linkLabelErrorDetails.AutoSize = true;
			this.linkLabelErrorDetails.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelErrorDetails.Location = new System.Drawing.Point(12, 74);
			this.linkLabelErrorDetails.Name = "linkLabelErrorDetails";
			this.linkLabelErrorDetails.Size = new System.Drawing.Size(71, 13);
			this.linkLabelErrorDetails.TabIndex = 1;
			this.linkLabelErrorDetails.TabStop = true;
			this.linkLabelErrorDetails.Text = "Error details...";
			this.linkLabelErrorDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelErrorDetails_LinkClicked);
			// 
			// labelMessage
			// 
			this.labelMessage.BackColor = System.Drawing.Color.Transparent;
			this.labelMessage.Location = new System.Drawing.Point(15, 15);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(366, 59);
			this.labelMessage.TabIndex = 2;
			this.labelMessage.Text = resources.GetString("labelMessage.Text");
			// 
			// ExceptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.ClientSize = new System.Drawing.Size(384, 220);
			this.Name = "ExceptionForm";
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
	}
}
