/*
 * A WinForms user control lets the user pick a stored report and change its header, footer,
 * show-logo and page-break settings, writing each change straight back to the report table.
 * LoadData must run first: it creates the shared Reports object, fills the header and footer combo
 * boxes with the distinct values found in that table, then binds the report list. Every event
 * handler then reuses that one Reports object: it clears the where clause, reloads rows by report
 * name, header or footer, sets fields and saves. Three boolean flags stop the combo box handlers
 * from saving selections that come from rebinding or from loading a report's own values.
 */
using System;
using System.Windows.Forms;
using TelreRo.Common.BLL;
using TelreRo.Common.DAL;

namespace TelreRo.Common.Forms.Controls
{
    public partial class ReportOptions : UserControl
    {
        /// <summary>
        /// False while the header combo is being rebound, so a selection made by the binding itself
        /// is not saved as a user edit.
        /// </summary>
        bool headersLoaded = false;
        bool footersLoaded = false;
        /// <summary>
        /// False until LoadData finishes and while the list handler copies a report's values into
        /// the controls; the combo handlers skip saving while it is false.
        /// </summary>
        bool reportSelected = false;

        /// <summary>
        /// Created in LoadData, so the handlers assume LoadData has already run; each handler
        /// rewrites its where clause and reloads it, so its current rows are whatever the last
        /// handler loaded.
        /// </summary>
        Reports reports;
        /// <summary>
        /// Applied as the Filter of the report list in LoadReportList, so it has to be set before
        /// LoadData is called.
        /// </summary>
        private string reportFilter;

        public ReportOptions()
        {
            InitializeComponent();
        }

        public bool ShowLogo
        {
            get { return kryptonCheckBoxShowLogo.Checked; }
            set { kryptonCheckBoxShowLogo.Checked = value; }
        }

        public string SelectedReportName
        {
            // Returns an empty string rather than null when nothing is selected.
            get { return kryptonListBoxReports.SelectedValue == null ? String.Empty : kryptonListBoxReports.SelectedValue.ToString(); }
            set { kryptonListBoxReports.SelectedValue = value; }
        }

        public string SelectedHeader
        {
            get
            {
                if (kryptonComboBoxHeaders.SelectedValue == null)
                {
                    return String.Empty;
                }
                else
                {
                    return kryptonComboBoxHeaders.SelectedValue.ToString();
                }
            }
            set { kryptonComboBoxHeaders.SelectedValue = value; }
        }

        public string SelectedFooter
        {
            get
            {
                if (kryptonComboBoxFooters.SelectedValue == null)
                {
                    return String.Empty;
                }
                else
                {
                    return kryptonComboBoxFooters.SelectedValue.ToString();
                }
            }
            set { kryptonComboBoxFooters.SelectedValue = value; }
        }

        public string ReportFilter
        {
            get { return reportFilter; }
            set { reportFilter = value; }
        }

        /// <summary>
        /// Headers and footers are bound before the report list, so the combo boxes already hold
        /// their items when the selected report's values are pushed into them.
        /// </summary>
        public void LoadData(string ReportName)
        {
            reports = new Reports(TelreRoDatabase.ConnectionString);
            LoadFooters();
            LoadHeaders();
            LoadReportList(ReportName);
            // From here on, header and footer combo changes are saved to the selected report.
            reportSelected = true;
        }

        private void LoadReportList(string ReportName)
        {
            // The where clause is cleared so that LoadAll is not narrowed by a condition left
            // behind by an earlier handler.
            this.reports.Where.WhereClauseReset();
            this.reports.LoadAll();
            this.reports.Filter = this.ReportFilter;
            this.reports.Sort = "REPORTNAME";
            this.kryptonListBoxReports.DisplayMember = "REPORTNAME";
            this.kryptonListBoxReports.ValueMember = "REPORTNAME";
            this.kryptonListBoxReports.DataSource = this.reports.DefaultView.Table;
            this.kryptonListBoxReports.SelectedValue = ReportName;
        }

        /// <summary>
        /// Uses its own Reports object, which leaves the shared rows alone, and asks for DISTINCT
        /// HEADER values sorted ascending. For example, three reports with header "A" and one with
        /// "B" give two items, "A" and "B".
        /// </summary>
        private void LoadHeaders()
        {
            // Cleared during the rebind and set again at the end, so binding-driven
            // SelectedIndexChanged events are ignored.
            this.headersLoaded = false;
            Reports headers = new Reports(TelreRoDatabase.ConnectionString);
            headers.Query.AddResultColumn("HEADER");
            headers.Query.AddOrderBy("HEADER", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            headers.Query.Distinct = true;
            headers.Query.Load();
            this.kryptonComboBoxHeaders.DisplayMember = "HEADER";
            this.kryptonComboBoxHeaders.ValueMember = "HEADER";
            this.kryptonComboBoxHeaders.DataSource = headers.DefaultView.Table;
            this.headersLoaded = true;
        }

        /// <summary>
        /// Footer counterpart of LoadHeaders, with the same distinct, sorted query and the same
        /// guard flag.
        /// </summary>
        private void LoadFooters()
        {
            this.footersLoaded = false;
            Reports footers = new Reports(TelreRoDatabase.ConnectionString);
            footers.Query.AddResultColumn("FOOTER");
            footers.Query.AddOrderBy("FOOTER", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            footers.Query.Distinct = true;
            footers.Query.Load();
            this.kryptonComboBoxFooters.DisplayMember = "FOOTER";
            this.kryptonComboBoxFooters.ValueMember = "FOOTER";
            this.kryptonComboBoxFooters.DataSource = footers.DefaultView.Table;
            this.footersLoaded = true;
        }

        /// <summary>
        /// Renames a header across every report that uses it. All rows whose HEADER equals the
        /// current combo text are loaded and each is given the edited text, then they are saved in
        /// one call. Two reports with "Old" both end up with "New".
        /// </summary>
        private void kryptonButtonEditHeader_Click(object sender, EventArgs e)
        {
            EditText editor = new EditText();
            editor.LabelText = "Edit Header:";
            editor.ValueText = kryptonComboBoxHeaders.Text;

            if (editor.ShowDialog() == DialogResult.OK)
            {
                this.reports.Where.WhereClauseReset();
                this.reports.Where.HEADER.Value = kryptonComboBoxHeaders.Text;
                this.reports.Where.HEADER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                this.reports.Query.Load();
                // With no matching rows, the do/while is skipped, so no field is set on an empty
                // result.
                if (this.reports.RowCount > 0)
                {
                    do
                    {
                        this.reports.HEADER = editor.ValueText;
                    } while (this.reports.MoveNext());
                    this.reports.Save();
                }
                // After the rebind, selecting the new text can raise the combo handler, which
                // saves that header to the currently selected report.
                LoadHeaders();
                kryptonComboBoxHeaders.SelectedValue = editor.ValueText;
            }
        }

        /// <summary>
        /// Footer counterpart of the header edit: it renames a footer text in every report that
        /// carries it.
        /// </summary>
        private void kryptonButtonEditFooter_Click(object sender, EventArgs e)
        {
            EditText editor = new EditText();
            editor.LabelText = "Edit Footer:";
            editor.ValueText = kryptonComboBoxFooters.Text;

            if (editor.ShowDialog() == DialogResult.OK)
            {
                this.reports.Where.WhereClauseReset();
                this.reports.Where.FOOTER.Value = kryptonComboBoxFooters.Text;
                this.reports.Where.FOOTER.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                this.reports.Query.Load();
                if (this.reports.RowCount > 0)
                {
                    do
                    {
                        this.reports.FOOTER = editor.ValueText;
                    } while (this.reports.MoveNext());
                    this.reports.Save();
                }
                LoadFooters();
                kryptonComboBoxFooters.SelectedValue = editor.ValueText;
            }
        }

        /// <summary>
        /// Sets the typed text as the header of the selected report only; after the reload it
        /// appears among the distinct headers.
        /// </summary>
        private void kryptonButtonNewHeader_Click(object sender, EventArgs e)
        {
            EditText editor = new EditText();
            editor.LabelText = "New Header:";

            if (editor.ShowDialog() == DialogResult.OK)
            {
                this.reports.Where.WhereClauseReset();
                reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
                reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                reports.Query.Load();
                // The save is made only when the name matches exactly one row, so zero or
                // duplicate matches leave the table unchanged.
                if (this.reports.RowCount == 1)
                {
                    reports.HEADER = editor.ValueText;
                    this.reports.Save();
                }
                LoadHeaders();
                kryptonComboBoxHeaders.SelectedValue = editor.ValueText;
            }
        }

        /// <summary>
        /// Footer counterpart of the new-header handler, with the same single-row rule.
        /// </summary>
        private void kryptonButtonNewFooter_Click(object sender, EventArgs e)
        {
            EditText editor = new EditText();
            editor.LabelText = "New Footer:";

            if (editor.ShowDialog() == DialogResult.OK)
            {
                this.reports.Where.WhereClauseReset();
                reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
                reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
                reports.Query.Load();
                if (this.reports.RowCount == 1)
                {
                    reports.FOOTER = editor.ValueText;
                    this.reports.Save();
                }
                LoadFooters();
                this.kryptonComboBoxFooters.SelectedValue = editor.ValueText;
            }
        }

        /// <summary>
        /// Copies the selected report's stored settings into the controls. SHOWLOGO and PAGEBREAK
        /// are numeric; Convert.ToBoolean maps 0 to unchecked and any other value, for example 1,
        /// to checked.
        /// </summary>
        private void kryptonListBoxReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.reports.Where.WhereClauseReset();
            this.reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
            this.reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.reports.Query.Load();
            if (this.reports.RowCount > 0)
            {
                // Cleared so that setting the combo values below does not make their handlers
                // write those same values back.
                this.reportSelected = false;
                this.kryptonComboBoxHeaders.SelectedValue = this.reports.HEADER;
                this.kryptonComboBoxFooters.SelectedValue = this.reports.FOOTER;
                this.kryptonCheckBoxShowLogo.Checked = Convert.ToBoolean(this.reports.SHOWLOGO);
                this.kryptonCheckBoxPageBreak.Checked = Convert.ToBoolean(this.reports.PAGEBREAK);
                this.reportSelected = true;
            }
        }

        /// <summary>
        /// Saves the chosen header to the report that is selected in the list, unless binding or
        /// report loading is in progress.
        /// </summary>
        private void kryptonComboBoxHeaders_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (headersLoaded == false || reportSelected == false) return;

            this.reports.Where.WhereClauseReset();
            this.reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
            this.reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.reports.Query.Load();
            if (this.reports.RowCount > 0)
            {
                this.reports.HEADER = this.SelectedHeader;
                this.reports.Save();
            }
        }

        /// <summary>
        /// Saves the chosen footer to the selected report under the same flag guard as the header
        /// handler.
        /// </summary>
        private void kryptonComboBoxFooters_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (footersLoaded == false || reportSelected == false) return;

            this.reports.Where.WhereClauseReset();
            this.reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
            this.reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.reports.Query.Load();
            if (this.reports.RowCount > 0)
            {
                this.reports.FOOTER = this.SelectedFooter;
                this.reports.Save();
            }
        }

        /// <summary>
        /// Not guarded by the flags, so it also runs when the list handler sets Checked and saves
        /// the value it has just read. Convert.ToInt16 stores true as 1 and false as 0.
        /// </summary>
        private void kryptonCheckBoxShowLogo_CheckedChanged(object sender, EventArgs e)
        {
            this.reports.Where.WhereClauseReset();
            this.reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
            this.reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.reports.Query.Load();
            if (this.reports.RowCount > 0)
            {
                this.reports.SHOWLOGO = Convert.ToInt16(this.kryptonCheckBoxShowLogo.Checked);
                this.reports.Save();
            }
        }

        /// <summary>
        /// Same pattern as the show-logo handler: a checked box is saved as 1 and an unchecked one
        /// as 0 in PAGEBREAK of the selected report.
        /// </summary>
        private void kryptonCheckBoxPageBreak_CheckedChanged(object sender, EventArgs e)
        {
            this.reports.Where.WhereClauseReset();
            this.reports.Where.REPORTNAME.Value = kryptonListBoxReports.SelectedValue;
            this.reports.Where.REPORTNAME.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            this.reports.Query.Load();
            if (this.reports.RowCount > 0)
            {
                this.reports.PAGEBREAK = Convert.ToInt16(this.kryptonCheckBoxPageBreak.Checked);
                this.reports.Save();
            }
        }
    }
}
