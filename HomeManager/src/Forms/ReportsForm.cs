/*
 * Lets the user pick one of three inventory reports, set its grouping, sort order and one filter,
 * and then preview it. Choosing Category, Location or Status in the filter-type box reloads the
 * filter-value box from that lookup table, with an "*ALL*" entry first. The text-only and
 * one-picture reports load every asset, apply GetFilterString and the sort column, and preview
 * through ShowReport. The multiple-picture report instead puts the filter into its query and
 * passes group fields to the report. Category and location events from ApplicationModel rerun the
 * filter-value reload so the list tracks those changes.
 */
using ComponentFactory.Krypton.Toolkit;
using DevExpress.XtraReports.UI;
using TelreRo.HomeManager.BLL;
using MyGeneration.dOOdads;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.HomeManager.Reports;

namespace TelreRo.HomeManager.Forms
{
    public class ReportsForm : KryptonForm
    {
        private ToolStripStatusLabel statusBar1;
        private KryptonPanel kryptonPanel1;
        private GroupBox groupBoxOptions;
        private Label label3;
        private Label label2;
        private ComboBox cboGroupBy;
        private ComboBox cboFilterValue;
        private ComboBox cboFilterType;
        private Label lblEquals;
        private GroupBox groupBoxReports;
        private LinkLabel linkLabelTextReportByCategory;
        private LinkLabel linkLabelPictureReportByCategory;
        private Label label1;
        private ComboBox comboBoxSortBy;
        private LinkLabel linkLabelMultiplePictureReport;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private readonly Container components = null;

        public ReportsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Each of these six handlers only reruns the filter-value reload for whichever filter
            // type is currently selected.
            ApplicationModel.CategoryAdded += ApplicationModel_CategoryAdded;
            ApplicationModel.CategoryEdited += ApplicationModel_CategoryEdited;
            ApplicationModel.CategoryDeleted += ApplicationModel_CategoryDeleted;

            ApplicationModel.LocationAdded += ApplicationModel_LocationAdded;
            ApplicationModel.LocationDeleted += ApplicationModel_LocationDeleted;
            ApplicationModel.LocationEdited += ApplicationModel_LocationEdited;

            // The sort list is filled here, and its starting selection, index 2, is "Description".
            LoadSortByValues();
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
            statusBar1 = new ToolStripStatusLabel();
            kryptonPanel1 = new KryptonPanel();
            groupBoxOptions = new GroupBox();
            label1 = new Label();
            comboBoxSortBy = new ComboBox();
            label3 = new Label();
            label2 = new Label();
            cboGroupBy = new ComboBox();
            cboFilterValue = new ComboBox();
            cboFilterType = new ComboBox();
            lblEquals = new Label();
            groupBoxReports = new GroupBox();
            linkLabelMultiplePictureReport = new LinkLabel();
            linkLabelTextReportByCategory = new LinkLabel();
            linkLabelPictureReportByCategory = new LinkLabel();
            ((ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            groupBoxOptions.SuspendLayout();
            groupBoxReports.SuspendLayout();
            SuspendLayout();
            // 
            // statusBar1
            // 
            statusBar1.Name = "_statusBar1";
            statusBar1.Size = new Size(628, 22);
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(groupBoxOptions);
            kryptonPanel1.Controls.Add(groupBoxReports);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new Point(0, 0);
            kryptonPanel1.Name = "_kryptonPanel1";
            kryptonPanel1.PanelBackStyle = PaletteBackStyle.PanelClient;
            kryptonPanel1.Size = new Size(628, 368);
            kryptonPanel1.TabIndex = 19;
            // 
            // groupBoxOptions
            // 
            groupBoxOptions.Anchor = ((AnchorStyles.Top
                        | AnchorStyles.Left)
                        | AnchorStyles.Right);
            groupBoxOptions.BackColor = Color.Transparent;
            groupBoxOptions.Controls.Add(label1);
            groupBoxOptions.Controls.Add(comboBoxSortBy);
            groupBoxOptions.Controls.Add(label3);
            groupBoxOptions.Controls.Add(label2);
            groupBoxOptions.Controls.Add(cboGroupBy);
            groupBoxOptions.Controls.Add(cboFilterValue);
            groupBoxOptions.Controls.Add(cboFilterType);
            groupBoxOptions.Controls.Add(lblEquals);
            groupBoxOptions.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            groupBoxOptions.Location = new Point(22, 191);
            groupBoxOptions.Name = "_groupBoxOptions";
            groupBoxOptions.Size = new Size(584, 151);
            groupBoxOptions.TabIndex = 18;
            groupBoxOptions.TabStop = false;
            groupBoxOptions.Text = "Report Options";
            // 
            // label1
            // 
            label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label1.Location = new Point(14, 68);
            label1.Name = "_label1";
            label1.Size = new Size(82, 28);
            label1.TabIndex = 6;
            label1.Text = "Sort By:";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxSortBy
            // 
            comboBoxSortBy.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSortBy.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            comboBoxSortBy.Location = new Point(106, 68);
            comboBoxSortBy.Name = "_comboBoxSortBy";
            comboBoxSortBy.Size = new Size(145, 23);
            comboBoxSortBy.TabIndex = 5;
            // 
            // label3
            // 
            label3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label3.Location = new Point(14, 32);
            label3.Name = "_label3";
            label3.Size = new Size(82, 28);
            label3.TabIndex = 4;
            label3.Text = "Group By:";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point);
            label2.Location = new Point(14, 103);
            label2.Name = "_label2";
            label2.Size = new Size(82, 29);
            label2.TabIndex = 3;
            label2.Text = "Filter:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cboGroupBy
            // 
            cboGroupBy.DropDownStyle = ComboBoxStyle.DropDownList;
            cboGroupBy.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cboGroupBy.Items.AddRange(new object[] { "Category", "Location", "Status" });
            cboGroupBy.Location = new Point(106, 32);
            cboGroupBy.Name = "_cboGroupBy";
            cboGroupBy.Size = new Size(145, 23);
            cboGroupBy.TabIndex = 0;
            // 
            // cboFilterValue
            // 
            cboFilterValue.DisplayMember = "Description";
            cboFilterValue.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFilterValue.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cboFilterValue.Location = new Point(296, 103);
            cboFilterValue.Name = "_cboFilterValue";
            cboFilterValue.Size = new Size(238, 23);
            cboFilterValue.TabIndex = 1;
            cboFilterValue.ValueMember = "Value";
            // 
            // cboFilterType
            // 
            cboFilterType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFilterType.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cboFilterType.Items.AddRange(new object[] { "Category", "Location", "Status" });
            cboFilterType.Location = new Point(106, 103);
            cboFilterType.Name = "_cboFilterType";
            cboFilterType.Size = new Size(145, 23);
            cboFilterType.TabIndex = 0;
            cboFilterType.SelectedIndexChanged += CboFilterType_SelectedIndexChanged;
            // 
            // lblEquals
            // 
            lblEquals.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            lblEquals.Location = new Point(256, 106);
            lblEquals.Name = "_lblEquals";
            lblEquals.Size = new Size(24, 20);
            lblEquals.TabIndex = 2;
            lblEquals.Text = "=";
            lblEquals.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxReports
            // 
            groupBoxReports.Anchor = ((AnchorStyles.Top
                        | AnchorStyles.Left)
                        | AnchorStyles.Right);
            groupBoxReports.BackColor = Color.Transparent;
            groupBoxReports.Controls.Add(linkLabelMultiplePictureReport);
            groupBoxReports.Controls.Add(linkLabelTextReportByCategory);
            groupBoxReports.Controls.Add(linkLabelPictureReportByCategory);
            groupBoxReports.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point);
            groupBoxReports.Location = new Point(22, 30);
            groupBoxReports.Name = "_groupBoxReports";
            groupBoxReports.Size = new Size(584, 136);
            groupBoxReports.TabIndex = 17;
            groupBoxReports.TabStop = false;
            groupBoxReports.Text = "Select a report";
            // 
            // linkLabelMultiplePictureReport
            // 
            linkLabelMultiplePictureReport.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            linkLabelMultiplePictureReport.Location = new Point(14, 92);
            linkLabelMultiplePictureReport.Name = "_linkLabelMultiplePictureReport";
            linkLabelMultiplePictureReport.Size = new Size(388, 29);
            linkLabelMultiplePictureReport.TabIndex = 8;
            linkLabelMultiplePictureReport.TabStop = true;
            linkLabelMultiplePictureReport.Text = "Inventory Report (with multiple pictures)";
            linkLabelMultiplePictureReport.LinkClicked += LinkLabelMultiplePictureReport_LinkClicked;
            // 
            // linkLabelTextReportByCategory
            // 
            linkLabelTextReportByCategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            linkLabelTextReportByCategory.Location = new Point(14, 34);
            linkLabelTextReportByCategory.Name = "_linkLabelTextReportByCategory";
            linkLabelTextReportByCategory.Size = new Size(231, 25);
            linkLabelTextReportByCategory.TabIndex = 7;
            linkLabelTextReportByCategory.TabStop = true;
            linkLabelTextReportByCategory.Text = "Inventory Report (text only)";
            linkLabelTextReportByCategory.LinkClicked += LinkLabelTextReportByCategory_LinkClicked;
            // 
            // linkLabelPictureReportByCategory
            // 
            linkLabelPictureReportByCategory.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point);
            linkLabelPictureReportByCategory.Location = new Point(14, 64);
            linkLabelPictureReportByCategory.Name = "_linkLabelPictureReportByCategory";
            linkLabelPictureReportByCategory.Size = new Size(281, 28);
            linkLabelPictureReportByCategory.TabIndex = 6;
            linkLabelPictureReportByCategory.TabStop = true;
            linkLabelPictureReportByCategory.Text = "Inventory Report (with one picture)";
            linkLabelPictureReportByCategory.LinkClicked += LinkLabel1_LinkClicked;
            // 
            // ReportsForm
            // 
            AutoScaleBaseSize = new Size(6, 16);
            ClientSize = new Size(628, 368);
            Controls.Add(kryptonPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ReportsForm";
            Text = "reportsForm";
            WindowState = FormWindowState.Maximized;
            Load += ReportsForm_Load;
            ((ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            groupBoxOptions.ResumeLayout(false);
            groupBoxReports.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Builds a row-filter expression from the two filter boxes. For example, Location with a
        /// selected value of 5 gives "Location_ID = '5'". It returns empty when "*ALL*" is shown or
        /// the type is none of the three names, and that leaves the assets unfiltered.
        /// </summary>
        public string GetFilterString()
        {
            // The "*ALL*" text is the first entry LoadDropDown adds, and it is tested before
            // SelectedItem is cast to read its value.
            if (cboFilterValue.Text == "*ALL*") return string.Empty;

            switch (cboFilterType.Text)
            {
                case "Category":
                    return "AssetType_ID = '" + ((ILookUpField) cboFilterValue.SelectedItem).Value + "'";
                case "Location":
                    return "Location_ID = '" + ((ILookUpField) cboFilterValue.SelectedItem).Value + "'";
                case "Status":
                    return "Status_ID = '" + ((ILookUpField) cboFilterValue.SelectedItem).Value + "'";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Handles the "with one picture" link. The assets are loaded first, then the filter, note
        /// conversion and sort are applied, and the result goes to the report.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Assets a = new Assets();

            a.LoadAsView();

            a.Filter = GetFilterString();

            a.ConvertNotesFromBlobsToStrings();

            // The sort is the chosen label with its spaces removed, so "Current Value" becomes
            // "CurrentValue".
            a.Sort = comboBoxSortBy.SelectedItem.ToString()?.Replace(" ", string.Empty);

            // The group-by text, such as "Category", is handed to the report's constructor.
            var report = new XtraReportInventoryWithPicture(cboGroupBy.Text) {DataSource = a.DefaultView.Table};

            ShowReport(report);
        }

        /// <summary>
        /// Follows the same steps as the one-picture handler and differs only in the report class
        /// it creates.
        /// </summary>
        private void LinkLabelTextReportByCategory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Assets a = new Assets();

            a.LoadAsView();

            a.Filter = GetFilterString();

            a.ConvertNotesFromBlobsToStrings();

            a.Sort = comboBoxSortBy.SelectedItem.ToString()?.Replace(" ", string.Empty);

            var report = new XtraReportInventory(cboGroupBy.Text) { DataSource = a.DefaultView.Table };

            ShowReport(report);
        }

        /// <summary>
        /// Shows the wait cursor while the preview is built, and the finally block puts the default
        /// cursor back even if ShowPreview throws.
        /// </summary>
        private void ShowReport(XtraReport report)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                report.ShowPreview();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Setting the filter type to index 0 raises SelectedIndexChanged, so the value box is
        /// filled with categories as soon as the form loads.
        /// </summary>
        private void ReportsForm_Load(object sender, EventArgs e)
        {
            cboFilterType.SelectedIndex = 0;
            cboGroupBy.SelectedIndex = 0;
        }

        /// <summary>
        /// The null check lets the ApplicationModel handlers call this with null arguments before
        /// any filter type is chosen. The Status lookup is ordered by "statusDescription", while
        /// the other two are ordered by "Description".
        /// </summary>
        private void CboFilterType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboFilterType.SelectedItem == null) return;
            switch (cboFilterType.SelectedItem.ToString())
            {
                case "Category":
                {
                    var lookUp = new AssetTypes();
                    lookUp.Query.AddOrderBy("Description", WhereParameter.Dir.ASC);
                    lookUp.Query.Load();
                    LoadDropDown(cboFilterValue, lookUp);
                    break;
                }
                case "Location":
                {
                    var lookUp = new Locations();
                    lookUp.Query.AddOrderBy("Description", WhereParameter.Dir.ASC);
                    lookUp.Query.Load();
                    LoadDropDown(cboFilterValue, lookUp);
                    break;
                }
                case "Status":
                {
                    var lookUp = new StatusValues();
                    lookUp.Query.AddOrderBy("statusDescription", WhereParameter.Dir.ASC);
                    lookUp.Query.Load();
                    LoadDropDown(cboFilterValue, lookUp);
                    break;
                }
            }
        }

        private void LoadSortByValues()
        {
            comboBoxSortBy.Items.Add("Brand");
            comboBoxSortBy.Items.Add("Current Value");
            comboBoxSortBy.Items.Add("Description");
            comboBoxSortBy.Items.Add("Model Number");
            comboBoxSortBy.Items.Add("Purchase Price");
            comboBoxSortBy.Items.Add("Replacement Value");
            comboBoxSortBy.SelectedIndex = 2;
        }

        /// <summary>
        /// Fills the combo box with an "*ALL*" entry whose value is 0, followed by one LookUpField
        /// for each row of the loaded entity. Each row's Description and Value are read by casting
        /// the entity itself to ILookUpField at its current row.
        /// </summary>
        public void LoadDropDown(ComboBox dropDownName, BusinessEntity lookupValues)
        {
            dropDownName.BeginUpdate();
            // BeginUpdate and EndUpdate hold off redrawing while the item list is rebuilt.
            dropDownName.Items.Clear();

            var lookUpItem = new LookUpField {Description = "*ALL*", Value = 0};

            dropDownName.Items.Add(lookUpItem);

            // The do-while reads the current row before each MoveNext and stops when MoveNext
            // returns false. The RowCount check keeps an empty result to the "*ALL*" entry alone.
            if (lookupValues.RowCount > 0)
                do
                {
                    lookUpItem = new LookUpField
                    {
                        Description = ((ILookUpField) lookupValues).Description.TrimEnd(),
                        Value = ((ILookUpField) lookupValues).Value
                    };
                    dropDownName.Items.Add(lookUpItem);
                } while (lookupValues.MoveNext());

            // Every reload resets the selection to "*ALL*", so a filter value chosen earlier is
            // dropped.
            dropDownName.SelectedItem = dropDownName.Items[0];
            dropDownName.EndUpdate();
        }

        /// <summary>
        /// The category and location handlers all do the same thing, including when a different
        /// filter type is showing.
        /// </summary>
        private void ApplicationModel_CategoryAdded(object sender, EventArgs e)
        {
            CboFilterType_SelectedIndexChanged(null, null);
        }

        private void ApplicationModel_CategoryEdited(object sender, EventArgs e)
        {
            CboFilterType_SelectedIndexChanged(null, null);
        }

        private void ApplicationModel_CategoryDeleted(object sender, EventArgs e)
        {
            CboFilterType_SelectedIndexChanged(null, null);
        }

        private void ApplicationModel_LocationAdded(object sender, EventArgs e)
        {
            CboFilterType_SelectedIndexChanged(null, null);
        }

        private void ApplicationModel_LocationDeleted(object sender, EventArgs e)
        {
            CboFilterType_SelectedIndexChanged(null, null);
        }

        private void ApplicationModel_LocationEdited(object sender, EventArgs e)
        {
            CboFilterType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Here the filter goes into the query's Where values before Query.Load, rather than into a
        /// row filter after loading.
        /// </summary>
        private void LinkLabelMultiplePictureReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var ast = new AllAssetDataView();

            if (cboFilterValue.Text != "*ALL*")
            {
                switch (cboFilterType.Text)
                {
                    case "Category":
                        ast.Where.ASSETTYPE_ID.Value = ((ILookUpField)cboFilterValue.SelectedItem).Value;
                        break;
                    case "Location":
                        ast.Where.LOCATION_ID.Value = ((ILookUpField)cboFilterValue.SelectedItem).Value;
                        break;
                    case "Status":
                        ast.Where.STATUS_ID.Value = ((ILookUpField)cboFilterValue.SelectedItem).Value;
                        break;
                }
            }

            ast.Query.Load();

            // Adds a NotesText column, which the loop fills by converting each non-null Notes byte
            // array through Utilities.ConvertByteArrayToString.
            ast.DefaultView.Table?.Columns.Add("NotesText");

            if (ast.RowCount > 0)
            {
                if (ast.DefaultView.Table != null) 
                    foreach (DataRow dr in ast.DefaultView.Table.Rows)
                {
                    if (dr["Notes"] != DBNull.Value)
                    {
                        dr["NotesText"] = Utilities.ConvertByteArrayToString((byte[]) dr["Notes"]);
                    }
                }
            }

            // AcceptChanges marks the NotesText values as unchanged row data.
            ast.DefaultView.Table?.AcceptChanges();

            var r = new XtraReportInventoryWithMultiplePictures();

            // Adds three group fields in this order. The first is the group choice with "Category"
            // renamed to "AssetType", so "Location" stays "Location". The second is the sort label
            // without spaces, and the third is AssetID.
            r.AddGroupByField(cboGroupBy.SelectedItem.ToString()?.Trim().Replace("Category", "AssetType"));
            r.AddGroupByField(comboBoxSortBy.SelectedItem.ToString()?.Replace(" ", string.Empty));
            r.AddGroupByField("AssetID");

            // Unlike the other two reports, this one is bound to the view rather than the table.
            r.DataSource = ast.DefaultView;

            // This report is previewed directly, without the wait cursor that ShowReport sets.
            r.ShowPreview();
        }
    }
}
