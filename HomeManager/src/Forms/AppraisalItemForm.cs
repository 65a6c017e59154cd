/*
 * A small dialog that edits one appraisal row. The parameterless constructor calls AddNew, and the
 * id constructor loads the row and copies its date and amount into the controls; OK writes them
 * back and saves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Forms;

namespace TelreRo.HomeManager.UserControls
{
    /// <summary>
    /// Adds an appraisal of the home, or edits one: its date and amount (tblAppraisals).
    /// </summary>
    public class AppraisalItemForm : ThreePanelBaseForm
    {
        private Label _lblDate;
        private Label _lblAmount;
        private DateTimePicker _dtpAppraisalDate;
        private KryptonTextBox _txtAmount;

        private readonly Appraisals _appraisals = new Appraisals();

        public AppraisalItemForm()
        {
            InitializeComponent();
            _appraisals.AddNew();
        }

        public AppraisalItemForm(int appraisalId)
        {
            InitializeComponent();
            _appraisals.LoadByPrimaryKey(appraisalId);
            _dtpAppraisalDate.Value = _appraisals.AppraisalDate;
            _txtAmount.Text = _appraisals.AppraisalAmount.ToString();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            _lblDate = new Label();
            _lblAmount = new Label();
            _dtpAppraisalDate = new DateTimePicker();
            _txtAmount = new KryptonTextBox();
            kryptonPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(_lblDate);
            kryptonPanel1.Controls.Add(_dtpAppraisalDate);
            kryptonPanel1.Controls.Add(_lblAmount);
            kryptonPanel1.Controls.Add(_txtAmount);
            // 
            // lblTitle
            // 
            lblTitle.Text = "Appraisal";
            lblTitle.Values.Heading = "Appraisal";
            lblTitle.Values.Description = "The date and the amount of the appraisal.";
            lblTitle.Values.Image = null;
            // 
            // btnOk
            // 
            btnOk.DialogResult = DialogResult.None;
            btnOk.Values.Text = "OK";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.Values.Text = "Cancel";
            // 
            // _lblDate
            // 
            _lblDate.BackColor = Color.Transparent;
            _lblDate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _lblDate.Location = new Point(12, 20);
            _lblDate.Name = "_lblDate";
            _lblDate.Size = new Size(90, 21);
            _lblDate.Text = "Date:";
            _lblDate.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _dtpAppraisalDate
            // 
            _dtpAppraisalDate.Format = DateTimePickerFormat.Short;
            _dtpAppraisalDate.Location = new Point(108, 20);
            _dtpAppraisalDate.Name = "_dtpAppraisalDate";
            _dtpAppraisalDate.Size = new Size(150, 21);
            _dtpAppraisalDate.TabIndex = 0;
            // 
            // _lblAmount
            // 
            _lblAmount.BackColor = Color.Transparent;
            _lblAmount.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _lblAmount.Location = new Point(12, 54);
            _lblAmount.Name = "_lblAmount";
            _lblAmount.Size = new Size(90, 21);
            _lblAmount.Text = "Amount:";
            _lblAmount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _txtAmount
            // 
            _txtAmount.Location = new Point(108, 54);
            _txtAmount.Name = "_txtAmount";
            _txtAmount.Size = new Size(150, 21);
            _txtAmount.TabIndex = 1;
            // 
            // AppraisalItemForm
            // 
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(320, 200);
            Name = "AppraisalItemForm";
            ShowInTaskbar = false;
            Text = "Appraisal";
            kryptonPanel1.ResumeLayout(false);
            kryptonPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// OK has DialogResult.None, so the form stays open unless this handler sets OK after a
        /// successful save.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            float amount;
            try
            {
                // Any parse failure, an empty box included, shows the message and returns focus to
                // the amount without saving.
                amount = float.Parse(_txtAmount.Text);
            }
            catch
            {
                Common.Forms.MessageBoxInformation.Show("The value contains non-numeric characters.  Please enter numbers only.", "Number only field");
                _txtAmount.Focus();
                return;
            }

            // Only the date part is stored, which drops the picker's time of day.
            _appraisals.AppraisalDate = _dtpAppraisalDate.Value.Date;
            _appraisals.AppraisalAmount = amount;
            _appraisals.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
