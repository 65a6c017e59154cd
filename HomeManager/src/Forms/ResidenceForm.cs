/*
 * Shows and edits the home record of the current data file, along with its appraisals in a list
 * and a chart. The constructor builds the controls, subscribes to connection-string changes and to
 * the list's Updated event, then fills the text boxes through LoadHome. The Save button copies
 * every box back into the same Homes object and saves it. The four tab-page texts are stored as
 * byte arrays and converted with Utilities in each direction. The chart loads when the form loads
 * and reloads whenever the list raises Updated. A data source change reloads the home and the
 * list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TelreRo.Common;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.UserControls;
using TelreRo.UI.Controls;

namespace TelreRo.HomeManager.Forms
{
    /// <summary>
    /// The Residence view: the home's details (tblHomes, one home per data file) and its appraisals.
    /// </summary>
    public class ResidenceForm : KryptonForm
    {
        private KryptonPanel _kryptonPanel1;
        private ToolStrip _toolStrip1;
        private ToolStripButton _toolStripButtonSave;
        private GroupBox _groupBoxDetails;
        private TabControl _tabControl1;
        private GroupBox _groupBoxAppraisals;
        private AppraisalListControl _appraisalListControl1;
        private AppraisalChartControl _appraisalChartControl1;
        private Label _label1;
        private Label _label2;
        private Label _label3;
        private Label _label4;
        private Label _label5;
        private Label _label6;
        private Label _label7;
        private Label _label8;
        private Label _label9;
        private Label _label10;
        private Label _label11;
        private HighlightingTextBox txtHomeDescription;
        private HighlightingTextBox txtStreetAddress;
        private HighlightingTextBox txtCity;
        private HighlightingTextBox txtState;
        private HighlightingTextBox txtPostalCode;
        private HighlightingTextBox txtYearBuilt;
        private HighlightingTextBox txtInteriorSqFt;
        private HighlightingTextBox txtPropertySqFt;
        private HighlightingTextBox txtBedrooms;
        private HighlightingTextBox txtBathrooms;
        private HighlightingTextBox txtGarage;
        private TabPage _tabPageNotes;
        private TabPage _tabPageInsurance;
        private TabPage _tabPageMortgage;
        private TabPage _tabPageWarranty;
        private HighlightingTextBox txtNotes;
        private HighlightingTextBox txtInsurance;
        private HighlightingTextBox txtMortgage;
        private HighlightingTextBox txtWarranty;

        /// <summary>
        /// Holds the row that LoadHome filled in. The save handler writes into this same object, so
        /// a save after a data source change goes to the newly loaded row.
        /// </summary>
        private Homes _homes;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly Container components = null;

        public ResidenceForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // When the connection string changes, the home fields and the appraisal list are read
            // again from the new source.
            ApplicationModel.ConnectionStringChanged += Configuration_DataSourceChanged;
            // The chart is redrawn whenever the list signals a change, so the two appraisal views
            // stay in step.
            _appraisalListControl1.Updated += AppraisalListControl1_Updated;

            // The home is loaded here, before the form is shown. The chart waits for the Load
            // event instead.
            LoadHome();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            _kryptonPanel1 = new KryptonPanel();
            _toolStrip1 = new ToolStrip();
            _toolStripButtonSave = new ToolStripButton();
            _groupBoxDetails = new GroupBox();
            _label1 = new Label();
            _label2 = new Label();
            _label3 = new Label();
            _label4 = new Label();
            _label5 = new Label();
            _label6 = new Label();
            _label7 = new Label();
            _label8 = new Label();
            _label9 = new Label();
            _label10 = new Label();
            _label11 = new Label();
            txtHomeDescription = new HighlightingTextBox();
            txtStreetAddress = new HighlightingTextBox();
            txtCity = new HighlightingTextBox();
            txtState = new HighlightingTextBox();
            txtPostalCode = new HighlightingTextBox();
            txtYearBuilt = new HighlightingTextBox();
            txtInteriorSqFt = new HighlightingTextBox();
            txtPropertySqFt = new HighlightingTextBox();
            txtBedrooms = new HighlightingTextBox();
            txtBathrooms = new HighlightingTextBox();
            txtGarage = new HighlightingTextBox();
            _tabControl1 = new TabControl();
            _tabPageNotes = new TabPage();
            _tabPageInsurance = new TabPage();
            _tabPageMortgage = new TabPage();
            _tabPageWarranty = new TabPage();
            txtNotes = new HighlightingTextBox();
            txtInsurance = new HighlightingTextBox();
            txtMortgage = new HighlightingTextBox();
            txtWarranty = new HighlightingTextBox();
            _groupBoxAppraisals = new GroupBox();
            _appraisalListControl1 = new AppraisalListControl();
            _appraisalChartControl1 = new AppraisalChartControl();
            ((ISupportInitialize)_kryptonPanel1).BeginInit();
            _kryptonPanel1.SuspendLayout();
            _toolStrip1.SuspendLayout();
            _groupBoxDetails.SuspendLayout();
            _tabControl1.SuspendLayout();
            _tabPageNotes.SuspendLayout();
            _tabPageInsurance.SuspendLayout();
            _tabPageMortgage.SuspendLayout();
            _tabPageWarranty.SuspendLayout();
            _groupBoxAppraisals.SuspendLayout();
            SuspendLayout();
            // 
            // _kryptonPanel1
            // 
            _kryptonPanel1.Controls.Add(_groupBoxAppraisals);
            _kryptonPanel1.Controls.Add(_tabControl1);
            _kryptonPanel1.Controls.Add(_groupBoxDetails);
            _kryptonPanel1.Controls.Add(_toolStrip1);
            _kryptonPanel1.Dock = DockStyle.Fill;
            _kryptonPanel1.Location = new Point(0, 0);
            _kryptonPanel1.Name = "_kryptonPanel1";
            _kryptonPanel1.PanelBackStyle = PaletteBackStyle.PanelClient;
            _kryptonPanel1.Size = new Size(896, 580);
            _kryptonPanel1.TabIndex = 0;
            // 
            // _toolStrip1
            // 
            _toolStrip1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point);
            _toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            _toolStrip1.Items.AddRange(new ToolStripItem[] { _toolStripButtonSave });
            _toolStrip1.Location = new Point(0, 0);
            _toolStrip1.Name = "_toolStrip1";
            _toolStrip1.Size = new Size(896, 25);
            _toolStrip1.TabIndex = 0;
            _toolStrip1.Text = "toolStrip1";
            // 
            // _toolStripButtonSave
            // 
            _toolStripButtonSave.Image = global::TelreRo.HomeManager.Properties.Resources.filesave16;
            _toolStripButtonSave.ImageTransparentColor = Color.Magenta;
            _toolStripButtonSave.Name = "_toolStripButtonSave";
            _toolStripButtonSave.Size = new Size(51, 22);
            _toolStripButtonSave.Text = "Save";
            _toolStripButtonSave.Click += ToolStripButtonSave_Click;
            // 
            // _groupBoxDetails
            // 
            _groupBoxDetails.BackColor = Color.Transparent;
            _groupBoxDetails.Controls.Add(_label1);
            _groupBoxDetails.Controls.Add(txtHomeDescription);
            _groupBoxDetails.Controls.Add(_label2);
            _groupBoxDetails.Controls.Add(txtStreetAddress);
            _groupBoxDetails.Controls.Add(_label3);
            _groupBoxDetails.Controls.Add(txtCity);
            _groupBoxDetails.Controls.Add(_label4);
            _groupBoxDetails.Controls.Add(txtState);
            _groupBoxDetails.Controls.Add(_label5);
            _groupBoxDetails.Controls.Add(txtPostalCode);
            _groupBoxDetails.Controls.Add(_label6);
            _groupBoxDetails.Controls.Add(txtYearBuilt);
            _groupBoxDetails.Controls.Add(_label7);
            _groupBoxDetails.Controls.Add(txtInteriorSqFt);
            _groupBoxDetails.Controls.Add(_label8);
            _groupBoxDetails.Controls.Add(txtPropertySqFt);
            _groupBoxDetails.Controls.Add(_label9);
            _groupBoxDetails.Controls.Add(txtBedrooms);
            _groupBoxDetails.Controls.Add(_label10);
            _groupBoxDetails.Controls.Add(txtBathrooms);
            _groupBoxDetails.Controls.Add(_label11);
            _groupBoxDetails.Controls.Add(txtGarage);
            _groupBoxDetails.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            _groupBoxDetails.Location = new Point(10, 34);
            _groupBoxDetails.Name = "_groupBoxDetails";
            _groupBoxDetails.Size = new Size(430, 326);
            _groupBoxDetails.TabIndex = 1;
            _groupBoxDetails.TabStop = false;
            _groupBoxDetails.Text = "Home Details";
            // 
            // _label1
            // 
            _label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label1.Location = new Point(12, 22);
            _label1.Name = "_label1";
            _label1.Size = new Size(130, 21);
            _label1.Text = "Description:";
            _label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtHomeDescription
            // 
            txtHomeDescription.BorderStyle = BorderStyle.FixedSingle;
            txtHomeDescription.Location = new Point(148, 22);
            txtHomeDescription.MaxLength = 100;
            txtHomeDescription.Name = "txtHomeDescription";
            txtHomeDescription.Size = new Size(268, 21);
            txtHomeDescription.TabIndex = 0;
            // 
            // _label2
            // 
            _label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label2.Location = new Point(12, 49);
            _label2.Name = "_label2";
            _label2.Size = new Size(130, 21);
            _label2.Text = "Street Address:";
            _label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtStreetAddress
            // 
            txtStreetAddress.BorderStyle = BorderStyle.FixedSingle;
            txtStreetAddress.Location = new Point(148, 49);
            txtStreetAddress.MaxLength = 100;
            txtStreetAddress.Name = "txtStreetAddress";
            txtStreetAddress.Size = new Size(268, 21);
            txtStreetAddress.TabIndex = 1;
            // 
            // _label3
            // 
            _label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label3.Location = new Point(12, 76);
            _label3.Name = "_label3";
            _label3.Size = new Size(130, 21);
            _label3.Text = "City:";
            _label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtCity
            // 
            txtCity.BorderStyle = BorderStyle.FixedSingle;
            txtCity.Location = new Point(148, 76);
            txtCity.MaxLength = 50;
            txtCity.Name = "txtCity";
            txtCity.Size = new Size(268, 21);
            txtCity.TabIndex = 2;
            // 
            // _label4
            // 
            _label4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label4.Location = new Point(12, 103);
            _label4.Name = "_label4";
            _label4.Size = new Size(130, 21);
            _label4.Text = "State:";
            _label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtState
            // 
            txtState.BorderStyle = BorderStyle.FixedSingle;
            txtState.Location = new Point(148, 103);
            txtState.MaxLength = 50;
            txtState.Name = "txtState";
            txtState.Size = new Size(268, 21);
            txtState.TabIndex = 3;
            // 
            // _label5
            // 
            _label5.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label5.Location = new Point(12, 130);
            _label5.Name = "_label5";
            _label5.Size = new Size(130, 21);
            _label5.Text = "Postal Code:";
            _label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPostalCode
            // 
            txtPostalCode.BorderStyle = BorderStyle.FixedSingle;
            txtPostalCode.Location = new Point(148, 130);
            txtPostalCode.MaxLength = 50;
            txtPostalCode.Name = "txtPostalCode";
            txtPostalCode.Size = new Size(268, 21);
            txtPostalCode.TabIndex = 4;
            // 
            // _label6
            // 
            _label6.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label6.Location = new Point(12, 157);
            _label6.Name = "_label6";
            _label6.Size = new Size(130, 21);
            _label6.Text = "Year Built:";
            _label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtYearBuilt
            // 
            txtYearBuilt.BorderStyle = BorderStyle.FixedSingle;
            txtYearBuilt.Location = new Point(148, 157);
            txtYearBuilt.MaxLength = 10;
            txtYearBuilt.Name = "txtYearBuilt";
            txtYearBuilt.Size = new Size(268, 21);
            txtYearBuilt.TabIndex = 5;
            // 
            // _label7
            // 
            _label7.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label7.Location = new Point(12, 184);
            _label7.Name = "_label7";
            _label7.Size = new Size(130, 21);
            _label7.Text = "Interior Sq. Ft.:";
            _label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtInteriorSqFt
            // 
            txtInteriorSqFt.BorderStyle = BorderStyle.FixedSingle;
            txtInteriorSqFt.Location = new Point(148, 184);
            txtInteriorSqFt.MaxLength = 50;
            txtInteriorSqFt.Name = "txtInteriorSqFt";
            txtInteriorSqFt.Size = new Size(268, 21);
            txtInteriorSqFt.TabIndex = 6;
            // 
            // _label8
            // 
            _label8.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label8.Location = new Point(12, 211);
            _label8.Name = "_label8";
            _label8.Size = new Size(130, 21);
            _label8.Text = "Property Sq. Ft.:";
            _label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtPropertySqFt
            // 
            txtPropertySqFt.BorderStyle = BorderStyle.FixedSingle;
            txtPropertySqFt.Location = new Point(148, 211);
            txtPropertySqFt.MaxLength = 50;
            txtPropertySqFt.Name = "txtPropertySqFt";
            txtPropertySqFt.Size = new Size(268, 21);
            txtPropertySqFt.TabIndex = 7;
            // 
            // _label9
            // 
            _label9.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label9.Location = new Point(12, 238);
            _label9.Name = "_label9";
            _label9.Size = new Size(130, 21);
            _label9.Text = "Bedrooms:";
            _label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBedrooms
            // 
            txtBedrooms.BorderStyle = BorderStyle.FixedSingle;
            txtBedrooms.Location = new Point(148, 238);
            txtBedrooms.MaxLength = 50;
            txtBedrooms.Name = "txtBedrooms";
            txtBedrooms.Size = new Size(268, 21);
            txtBedrooms.TabIndex = 8;
            // 
            // _label10
            // 
            _label10.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label10.Location = new Point(12, 265);
            _label10.Name = "_label10";
            _label10.Size = new Size(130, 21);
            _label10.Text = "Bathrooms:";
            _label10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBathrooms
            // 
            txtBathrooms.BorderStyle = BorderStyle.FixedSingle;
            txtBathrooms.Location = new Point(148, 265);
            txtBathrooms.MaxLength = 50;
            txtBathrooms.Name = "txtBathrooms";
            txtBathrooms.Size = new Size(268, 21);
            txtBathrooms.TabIndex = 9;
            // 
            // _label11
            // 
            _label11.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            _label11.Location = new Point(12, 292);
            _label11.Name = "_label11";
            _label11.Size = new Size(130, 21);
            _label11.Text = "Garage:";
            _label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtGarage
            // 
            txtGarage.BorderStyle = BorderStyle.FixedSingle;
            txtGarage.Location = new Point(148, 292);
            txtGarage.MaxLength = 50;
            txtGarage.Name = "txtGarage";
            txtGarage.Size = new Size(268, 21);
            txtGarage.TabIndex = 10;
            // 
            // _tabControl1
            // 
            _tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _tabControl1.Controls.Add(_tabPageNotes);
            _tabControl1.Controls.Add(_tabPageInsurance);
            _tabControl1.Controls.Add(_tabPageMortgage);
            _tabControl1.Controls.Add(_tabPageWarranty);
            _tabControl1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            _tabControl1.Location = new Point(450, 38);
            _tabControl1.Name = "_tabControl1";
            _tabControl1.SelectedIndex = 0;
            _tabControl1.Size = new Size(436, 322);
            _tabControl1.TabIndex = 2;
            // 
            // _tabPageNotes
            // 
            _tabPageNotes.Controls.Add(txtNotes);
            _tabPageNotes.Location = new Point(4, 24);
            _tabPageNotes.Name = "_tabPageNotes";
            _tabPageNotes.Size = new Size(428, 294);
            _tabPageNotes.TabIndex = 0;
            _tabPageNotes.Text = "Notes";
            _tabPageNotes.UseVisualStyleBackColor = true;
            // 
            // txtNotes
            // 
            txtNotes.BorderStyle = BorderStyle.FixedSingle;
            txtNotes.Dock = DockStyle.Fill;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.Size = new Size(428, 294);
            txtNotes.TabIndex = 0;
            // 
            // _tabPageInsurance
            // 
            _tabPageInsurance.Controls.Add(txtInsurance);
            _tabPageInsurance.Location = new Point(4, 24);
            _tabPageInsurance.Name = "_tabPageInsurance";
            _tabPageInsurance.Size = new Size(428, 294);
            _tabPageInsurance.TabIndex = 1;
            _tabPageInsurance.Text = "Insurance";
            _tabPageInsurance.UseVisualStyleBackColor = true;
            // 
            // txtInsurance
            // 
            txtInsurance.BorderStyle = BorderStyle.FixedSingle;
            txtInsurance.Dock = DockStyle.Fill;
            txtInsurance.Multiline = true;
            txtInsurance.Name = "txtInsurance";
            txtInsurance.ScrollBars = ScrollBars.Vertical;
            txtInsurance.Size = new Size(428, 294);
            txtInsurance.TabIndex = 0;
            // 
            // _tabPageMortgage
            // 
            _tabPageMortgage.Controls.Add(txtMortgage);
            _tabPageMortgage.Location = new Point(4, 24);
            _tabPageMortgage.Name = "_tabPageMortgage";
            _tabPageMortgage.Size = new Size(428, 294);
            _tabPageMortgage.TabIndex = 2;
            _tabPageMortgage.Text = "Mortgage";
            _tabPageMortgage.UseVisualStyleBackColor = true;
            // 
            // txtMortgage
            // 
            txtMortgage.BorderStyle = BorderStyle.FixedSingle;
            txtMortgage.Dock = DockStyle.Fill;
            txtMortgage.Multiline = true;
            txtMortgage.Name = "txtMortgage";
            txtMortgage.ScrollBars = ScrollBars.Vertical;
            txtMortgage.Size = new Size(428, 294);
            txtMortgage.TabIndex = 0;
            // 
            // _tabPageWarranty
            // 
            _tabPageWarranty.Controls.Add(txtWarranty);
            _tabPageWarranty.Location = new Point(4, 24);
            _tabPageWarranty.Name = "_tabPageWarranty";
            _tabPageWarranty.Size = new Size(428, 294);
            _tabPageWarranty.TabIndex = 3;
            _tabPageWarranty.Text = "Warranty";
            _tabPageWarranty.UseVisualStyleBackColor = true;
            // 
            // txtWarranty
            // 
            txtWarranty.BorderStyle = BorderStyle.FixedSingle;
            txtWarranty.Dock = DockStyle.Fill;
            txtWarranty.Multiline = true;
            txtWarranty.Name = "txtWarranty";
            txtWarranty.ScrollBars = ScrollBars.Vertical;
            txtWarranty.Size = new Size(428, 294);
            txtWarranty.TabIndex = 0;
            // 
            // _groupBoxAppraisals
            // 
            _groupBoxAppraisals.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _groupBoxAppraisals.BackColor = Color.Transparent;
            _groupBoxAppraisals.Controls.Add(_appraisalChartControl1);
            _groupBoxAppraisals.Controls.Add(_appraisalListControl1);
            _groupBoxAppraisals.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            _groupBoxAppraisals.Location = new Point(10, 368);
            _groupBoxAppraisals.Name = "_groupBoxAppraisals";
            _groupBoxAppraisals.Size = new Size(876, 204);
            _groupBoxAppraisals.TabIndex = 3;
            _groupBoxAppraisals.TabStop = false;
            _groupBoxAppraisals.Text = "Appraisals";
            // 
            // _appraisalListControl1
            // 
            _appraisalListControl1.Dock = DockStyle.Left;
            _appraisalListControl1.Location = new Point(3, 19);
            _appraisalListControl1.Name = "_appraisalListControl1";
            _appraisalListControl1.Size = new Size(260, 182);
            _appraisalListControl1.TabIndex = 0;
            // 
            // _appraisalChartControl1
            // 
            _appraisalChartControl1.Dock = DockStyle.Fill;
            _appraisalChartControl1.Location = new Point(263, 19);
            _appraisalChartControl1.Name = "_appraisalChartControl1";
            _appraisalChartControl1.Size = new Size(610, 182);
            _appraisalChartControl1.TabIndex = 1;
            // 
            // ResidenceForm
            // 
            AutoScaleBaseSize = new Size(6, 16);
            ClientSize = new Size(896, 580);
            ControlBox = false;
            Controls.Add(_kryptonPanel1);
            FormBorderStyle = FormBorderStyle.None;
            MinimizeBox = false;
            Name = "ResidenceForm";
            Text = "Residence";
            WindowState = FormWindowState.Maximized;
            Load += ResidenceForm_Load;
            ((ISupportInitialize)_kryptonPanel1).EndInit();
            _kryptonPanel1.ResumeLayout(false);
            _kryptonPanel1.PerformLayout();
            _toolStrip1.ResumeLayout(false);
            _toolStrip1.PerformLayout();
            _groupBoxDetails.ResumeLayout(false);
            _groupBoxDetails.PerformLayout();
            _tabControl1.ResumeLayout(false);
            _tabPageNotes.ResumeLayout(false);
            _tabPageNotes.PerformLayout();
            _tabPageInsurance.ResumeLayout(false);
            _tabPageInsurance.PerformLayout();
            _tabPageMortgage.ResumeLayout(false);
            _tabPageMortgage.PerformLayout();
            _tabPageWarranty.ResumeLayout(false);
            _tabPageWarranty.PerformLayout();
            _groupBoxAppraisals.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Shows the data file's home; a data file without one gets a new row, written on the first save.
        /// </summary>
        private void LoadHome()
        {
            // A fresh Homes object is created on every call, so a reload drops the previous row
            // and any edits that were not saved.
            _homes = new Homes();
            // When LoadAll returns false, AddNew creates an empty row in memory. That row only
            // reaches the data source when Save runs.
            if (!_homes.LoadAll())
            {
                _homes.AddNew();
            }

            // TrimEnd strips trailing padding from the stored value, so "Main St   " is shown as
            // "Main St".
            txtHomeDescription.Text = _homes.s_HomeDescription.TrimEnd();
            txtStreetAddress.Text = _homes.s_StreetAddress.TrimEnd();
            txtCity.Text = _homes.s_City.TrimEnd();
            txtState.Text = _homes.s_State.TrimEnd();
            txtPostalCode.Text = _homes.s_PostalCode.TrimEnd();
            txtYearBuilt.Text = _homes.s_YearBuilt.TrimEnd();
            txtInteriorSqFt.Text = _homes.s_InteriorSqFt.TrimEnd();
            txtPropertySqFt.Text = _homes.s_PropertySqFt.TrimEnd();
            txtBedrooms.Text = _homes.s_Bedrooms.TrimEnd();
            txtBathrooms.Text = _homes.s_Bathrooms.TrimEnd();
            txtGarage.Text = _homes.s_Garage.TrimEnd();
            // These four fields are held as byte arrays. They become text here and are turned back
            // into bytes in the save handler.
            txtNotes.Text = Utilities.ConvertByteArrayToString(_homes.Notes);
            txtInsurance.Text = Utilities.ConvertByteArrayToString(_homes.Insurance);
            txtMortgage.Text = Utilities.ConvertByteArrayToString(_homes.Mortgage);
            txtWarranty.Text = Utilities.ConvertByteArrayToString(_homes.Warranty);
        }

        private void ToolStripButtonSave_Click(object sender, EventArgs e)
        {
            // Every field is written back as the raw box text, untrimmed, including ones that look
            // numeric such as YearBuilt.
            _homes.HomeDescription = txtHomeDescription.Text;
            _homes.StreetAddress = txtStreetAddress.Text;
            _homes.City = txtCity.Text;
            _homes.State = txtState.Text;
            _homes.PostalCode = txtPostalCode.Text;
            _homes.YearBuilt = txtYearBuilt.Text;
            _homes.InteriorSqFt = txtInteriorSqFt.Text;
            _homes.PropertySqFt = txtPropertySqFt.Text;
            _homes.Bedrooms = txtBedrooms.Text;
            _homes.Bathrooms = txtBathrooms.Text;
            _homes.Garage = txtGarage.Text;
            _homes.Notes = Utilities.ConvertStringToByteArray(txtNotes.Text);
            _homes.Insurance = Utilities.ConvertStringToByteArray(txtInsurance.Text);
            _homes.Mortgage = Utilities.ConvertStringToByteArray(txtMortgage.Text);
            _homes.Warranty = Utilities.ConvertStringToByteArray(txtWarranty.Text);
            // Save writes either the loaded row or the one created by AddNew in LoadHome.
            _homes.Save();
        }

        private void ResidenceForm_Load(object sender, EventArgs e)
        {
            // The chart's values are loaded once the form loads, separately from the home fields.
            _appraisalChartControl1.LoadAppraisalValues();
        }

        private void AppraisalListControl1_Updated(object sender, EventArgs e)
        {
            _appraisalChartControl1.LoadAppraisalValues();
        }

        private void Configuration_DataSourceChanged(object sender, EventArgs e)
        {
            // Only the home fields and the list are reloaded here. The chart is refreshed only if
            // the list later raises Updated.
            LoadHome();
            _appraisalListControl1.LoadListView();
        }
    }
}
