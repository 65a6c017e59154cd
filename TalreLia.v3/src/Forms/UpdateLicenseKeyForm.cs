/*
 * Shows a reminder dialog when the stored license key is out of date. It explains the problem,
 * lets the user type a new key, and opens browser links to buy an update, read more or find older
 * versions. The constructor keeps its arguments in static fields. Load fills in the texts, Shown
 * starts a one-second timer, and Close stays disabled until the count reaches zero. Each edit to
 * the key box feeds the text into a License for the given product, and clicking the enter button
 * saves that license and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.Common.Forms
{
    public class UpdateLicenseKeyForm : TwoPanelFormBase
    {
        static Timer countDownTimer;
        static License lic;
        static int currentCount;
        static DateTime purchaseDate;
        static string PurchaseUpdateUrl;
        static string MoreInformationUrl;
        static string OldVersionsUrl;

        private System.ComponentModel.IContainer components;
        private KryptonWrapLabel kryptonLabelTopText;
        private KryptonWrapLabel kryptonWrapLabel1;
        private KryptonWrapLabel kryptonWrapLabel3;
        private KryptonButton kryptonButtonPurchaseUpdate;
        private KryptonWrapLabel kryptonWrapLabel2;
        private TextBox textBoxLicenseKey;
        private KryptonButton buttonEnterLicenseKey;
        private LinkLabel linkLabelMoreInformation;
        private LinkLabel linkLabelOldVersions;
        private KryptonWrapLabel kryptonWrapLabelTired;
        private KryptonWrapLabel kryptonWrapLabelCountdown;

        public UpdateLicenseKeyForm(int CountDownStartValue, int ProductId, DateTime PurchaseDate, string purchaseUpdateUrl, string moreInformationUrl, string oldVersionsUrl)
        {
            InitializeComponent();
            // Starts with an empty key. checkLicenseKey later assigns the typed text to this same
            // object, and buttonEnterLicenseKey_Click saves it.
            lic = new License(string.Empty, ProductId);
            currentCount = CountDownStartValue;
            purchaseDate = PurchaseDate;
            PurchaseUpdateUrl = purchaseUpdateUrl;
            MoreInformationUrl = moreInformationUrl;
            OldVersionsUrl = oldVersionsUrl;
            // Load sets the texts before the form appears. The countdown waits for Shown so that
            // it starts only once the dialog is visible.
            this.Shown += new EventHandler(this.UpdateLicenseKeyForm_Shown);
            this.Load += new EventHandler(this.UpdateLicenseKeyForm_Load);
        }

        void UpdateLicenseKeyForm_Load(object sender, EventArgs e)
        {
            this.Text = "License Update Reminder";
            this.buttonOk.Text = "Close in " + currentCount.ToString() + " sec";
            this.kryptonWrapLabelCountdown.Text = currentCount.ToString();
            setTopText();
        }

        void UpdateLicenseKeyForm_Shown(object sender, EventArgs e)
        {
            beginCountdown();
        }

        void setTopText()
        {
            // Shows the key currently stored by LicenseManager, not the one being typed in this
            // form.
            this.kryptonLabelTopText.Text = "Your license key, " + LicenseManager.CurrentLicense.KeyValue + ", was purchased on " + purchaseDate.ToShortDateString() + "." + Environment.NewLine +
                "It is no longer up to date for this newer version of " + System.Windows.Forms.Application.ProductName + ".";
        }

        void beginCountdown()
        {
            countDownTimer = new Timer();
            countDownTimer.Interval = 1000;
            countDownTimer.Tick += new EventHandler(countDownTimer_Tick);
            countDownTimer.Start();
        }

        void countDownTimer_Tick(object sender, EventArgs e)
        {
            // Example with a start value of 10: after the tenth tick the count is 0. The button
            // then reads Close and is enabled, and the timer is stopped and disposed so no more
            // ticks arrive.
            currentCount--;
            this.buttonOk.Text = "Close in " + currentCount.ToString() + " sec";
            this.kryptonWrapLabelCountdown.Text = currentCount.ToString();
            if (currentCount < 1)
            {
                this.buttonOk.Text = "Close";
                this.buttonOk.Enabled = true;
                this.kryptonWrapLabelCountdown.Text = string.Empty;
                countDownTimer.Stop();
                countDownTimer.Dispose();
            }
        }

        void buttonOk_Click(object sender, EventArgs e)
        {
            // The button starts disabled, DialogResult is None and the control box is removed. So
            // the form closes only here, once the count is below 1.
            if (currentCount < 1)
            {
                this.Close();
            }
        }

        void kryptonButtonPurchaseUpdate_Click(object sender, EventArgs e)
        {
            DefaultBrowser.Open(PurchaseUpdateUrl);
        }

        private void linkLabelMoreInformation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultBrowser.Open(MoreInformationUrl);
        }

        private void linkLabelOldVersions_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DefaultBrowser.Open(OldVersionsUrl);
        }

        private void buttonEnterLicenseKey_Click(object sender, EventArgs e)
        {
            // This button is enabled only after checkLicenseKey found a license of type Full.
            LicenseManager.SaveLicense(lic);
            this.Close();
        }

        void checkLicenseKey()
        {
            try
            {
                // Assigning the key may throw FormatException for text it cannot parse; that case
                // is handled below.
                lic.KeyValue = this.textBoxLicenseKey.Text;
                if (lic.Type != LicenseType.Full)
                {
                    this.buttonEnterLicenseKey.Enabled = false;
                    this.buttonEnterLicenseKey.Text = "Enter License Key";
                }
                else
                {
                    this.buttonEnterLicenseKey.Enabled = true;
                    this.buttonEnterLicenseKey.Text = "Ok";
                }
            }
            catch (FormatException ex)
            {
                MessageBoxInformation.Show("The license key does not appear to be a valid number. It should be a 9 digit number. Technical information: " + ex.Message, "Invalid license key");
                if (this.textBoxLicenseKey.Text.Length > 0)
                {
                    // Dropping the last character raises TextChanged again, so the shorter text is
                    // checked once more. The length test keeps Substring from failing on empty
                    // text.
                    this.textBoxLicenseKey.Text = this.textBoxLicenseKey.Text.Substring(0, this.textBoxLicenseKey.Text.Length - 1);
                    this.textBoxLicenseKey.SelectionStart = this.textBoxLicenseKey.Text.Length;
                }
            }
        }

        private void textBoxLicenseKey_TextChanged(object sender, EventArgs e)
        {
            checkLicenseKey();
        }

        /// <summary>
        /// Releases the designer components before the base form does its own cleanup.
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
        /// Lays out the controls on the base form's middle and bottom panels. buttonOk starts
        /// disabled, and only the countdown enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonLabelTopText = new KryptonWrapLabel();
            this.kryptonWrapLabel1 = new KryptonWrapLabel();
            this.textBoxLicenseKey = new TextBox();
            this.buttonEnterLicenseKey = new KryptonButton();
            this.kryptonWrapLabel2 = new KryptonWrapLabel();
            this.kryptonButtonPurchaseUpdate = new KryptonButton();
            this.kryptonWrapLabel3 = new KryptonWrapLabel();
            this.linkLabelOldVersions = new LinkLabel();
            this.linkLabelMoreInformation = new LinkLabel();
            this.kryptonWrapLabelTired = new KryptonWrapLabel();
            this.kryptonWrapLabelCountdown = new KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.None;
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new Point(1, 14);
            this.buttonOk.Size = new Size(172, 27);
            this.buttonOk.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Values.Text = "Close";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            this.buttonCancel.Visible = false;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.linkLabelOldVersions);
            this.panelMiddle.Controls.Add(this.linkLabelMoreInformation);
            this.panelMiddle.Controls.Add(this.kryptonWrapLabel3);
            this.panelMiddle.Controls.Add(this.kryptonButtonPurchaseUpdate);
            this.panelMiddle.Controls.Add(this.kryptonWrapLabel2);
            this.panelMiddle.Controls.Add(this.textBoxLicenseKey);
            this.panelMiddle.Controls.Add(this.buttonEnterLicenseKey);
            this.panelMiddle.Controls.Add(this.kryptonWrapLabel1);
            this.panelMiddle.Controls.Add(this.kryptonLabelTopText);
            this.panelMiddle.Size = new Size(591, 338);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.kryptonWrapLabelTired);
            this.panelBottom.Controls.Add(this.kryptonWrapLabelCountdown);
            this.panelBottom.Location = new Point(0, 338);
            this.panelBottom.Size = new Size(591, 50);
            this.panelBottom.Controls.SetChildIndex(this.kryptonWrapLabelCountdown, 0);
            this.panelBottom.Controls.SetChildIndex(this.kryptonWrapLabelTired, 0);
            // 
            // kryptonLabelTopText
            // 
            this.kryptonLabelTopText.AutoSize = false;
            this.kryptonLabelTopText.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelTopText.ForeColor = Color.FromArgb(30, 57, 91);
            this.kryptonLabelTopText.Location = new Point(28, 26);
            this.kryptonLabelTopText.Name = "kryptonLabelTopText";
            this.kryptonLabelTopText.Size = new Size(551, 67);
            this.kryptonLabelTopText.StateCommon.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonLabelTopText.Text = "Your license key is out of date.";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.AutoSize = false;
            this.kryptonWrapLabel1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel1.ForeColor = Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel1.Location = new Point(28, 93);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new Size(456, 32);
            this.kryptonWrapLabel1.StateCommon.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel1.Text = "If you have an up to date license key, enter it here:";
            // 
            // textBoxLicenseKey
            // 
            this.textBoxLicenseKey.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxLicenseKey.Location = new Point(28, 119);
            this.textBoxLicenseKey.Name = "textBoxLicenseKey";
            this.textBoxLicenseKey.Size = new Size(154, 22);
            this.textBoxLicenseKey.TabIndex = 3;
            this.textBoxLicenseKey.TextChanged += new EventHandler(this.textBoxLicenseKey_TextChanged);
            // 
            // buttonEnterLicenseKey
            // 
            this.buttonEnterLicenseKey.AutoSize = true;
            this.buttonEnterLicenseKey.Enabled = false;
            this.buttonEnterLicenseKey.Location = new Point(188, 118);
            this.buttonEnterLicenseKey.Name = "buttonEnterLicenseKey";
            this.buttonEnterLicenseKey.Size = new Size(119, 23);
            this.buttonEnterLicenseKey.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonEnterLicenseKey.TabIndex = 4;
            this.buttonEnterLicenseKey.Values.Text = "Enter License Key";
            this.buttonEnterLicenseKey.Click += new EventHandler(this.buttonEnterLicenseKey_Click);
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.AutoSize = false;
            this.kryptonWrapLabel2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel2.ForeColor = Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel2.Location = new Point(28, 171);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new Size(551, 35);
            this.kryptonWrapLabel2.StateCommon.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel2.Text = "If you do not have an up to date license key, you may purchase one here:";
            // 
            // kryptonButtonPurchaseUpdate
            // 
            this.kryptonButtonPurchaseUpdate.AutoSize = true;
            this.kryptonButtonPurchaseUpdate.Location = new Point(28, 200);
            this.kryptonButtonPurchaseUpdate.Name = "kryptonButtonPurchaseUpdate";
            this.kryptonButtonPurchaseUpdate.Size = new Size(222, 32);
            this.kryptonButtonPurchaseUpdate.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonButtonPurchaseUpdate.TabIndex = 7;
            this.kryptonButtonPurchaseUpdate.Values.Text = "Purchase License Key Update";
            this.kryptonButtonPurchaseUpdate.Click += new EventHandler(this.kryptonButtonPurchaseUpdate_Click);
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.AutoSize = false;
            this.kryptonWrapLabel3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel3.ForeColor = Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel3.Location = new Point(28, 252);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new Size(551, 55);
            this.kryptonWrapLabel3.StateCommon.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabel3.Text = "This message will appear each time this newer version of the software is opened with an out of date license key.";
            // 
            // linkLabelOldVersions
            // 
            this.linkLabelOldVersions.AutoSize = true;
            this.linkLabelOldVersions.BackColor = Color.Transparent;
            this.linkLabelOldVersions.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelOldVersions.Location = new Point(152, 315);
            this.linkLabelOldVersions.Name = "linkLabelOldVersions";
            this.linkLabelOldVersions.Size = new Size(135, 15);
            this.linkLabelOldVersions.TabIndex = 6;
            this.linkLabelOldVersions.TabStop = true;
            this.linkLabelOldVersions.Text = "Old Version Downloads";
            this.linkLabelOldVersions.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelOldVersions_LinkClicked);
            // 
            // linkLabelMoreInformation
            // 
            this.linkLabelMoreInformation.AutoSize = true;
            this.linkLabelMoreInformation.BackColor = Color.Transparent;
            this.linkLabelMoreInformation.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelMoreInformation.Location = new Point(27, 315);
            this.linkLabelMoreInformation.Name = "linkLabelMoreInformation";
            this.linkLabelMoreInformation.Size = new Size(101, 15);
            this.linkLabelMoreInformation.TabIndex = 7;
            this.linkLabelMoreInformation.TabStop = true;
            this.linkLabelMoreInformation.Text = "More Information";
            this.linkLabelMoreInformation.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabelMoreInformation_LinkClicked);
            // 
            // kryptonWrapLabelTired
            // 
            this.kryptonWrapLabelTired.AutoSize = false;
            this.kryptonWrapLabelTired.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabelTired.ForeColor = Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabelTired.Location = new Point(28, 5);
            this.kryptonWrapLabelTired.Name = "kryptonWrapLabelTired";
            this.kryptonWrapLabelTired.Size = new Size(309, 43);
            this.kryptonWrapLabelTired.StateCommon.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabelTired.Text = "Tired of waiting? Purchase a license key update to remove this message.";
            this.kryptonWrapLabelTired.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // kryptonWrapLabelCountdown
            // 
            this.kryptonWrapLabelCountdown.AutoSize = false;
            this.kryptonWrapLabelCountdown.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabelCountdown.ForeColor = Color.Red;
            this.kryptonWrapLabelCountdown.Location = new Point(343, 16);
            this.kryptonWrapLabelCountdown.Name = "kryptonWrapLabelCountdown";
            this.kryptonWrapLabelCountdown.Size = new Size(65, 25);
            this.kryptonWrapLabelCountdown.StateCommon.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.kryptonWrapLabelCountdown.StateCommon.TextColor = Color.Red;
            this.kryptonWrapLabelCountdown.Text = "10";
            this.kryptonWrapLabelCountdown.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UpdateLicenseKeyForm
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(591, 388);
            this.ControlBox = false;
            this.Name = "UpdateLicenseKeyForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
