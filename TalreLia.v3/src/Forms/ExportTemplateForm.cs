/*
 * Lets the user pick which columns of an export data source go into an export, set their order,
 * and give each one an export column name. Assigning ExportDataSource fills an AvailableFields
 * table with one row per column of the source's DataTable and binds both field tables to their
 * grids. The > and < buttons move rows between the two tables by field name. Move Up, Move Down
 * and Edit work on the selected-fields grid only. The grids must exist before the source is
 * assigned, so InitializeComponent has to run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TelreRo.Common.DAL;

namespace TelreRo.Common.Forms
{
    public class ExportTemplateForm : ThreePanelFormBase
    {
        /// <summary>
        /// Set only through ExportDataSource, whose setter also reloads and rebinds the field
        /// tables.
        /// </summary>
        private ExportDataSourceBase exportDataSource;
        private DataTable availableFields;
        private DataTable selectedFields;
        /// <summary>
        /// InitializeComponent has to come first, because the ExportDataSource setter binds and
        /// configures the grids it creates.
        /// </summary>
        public ExportTemplateForm(ExportDataSourceBase ExportSource) : base()
        {
            this.InitializeComponent();
            this.ExportDataSource = ExportSource;
        }
        /// <summary>
        /// Adds one FieldName row per column of the source's DataTable, then binds both grids. That
        /// DataTable must already be set on the source when the form receives it.
        /// </summary>
        private void refreshAvailableFields()
        {
            foreach (DataColumn column in this.ExportDataSource.DataSource.Columns)
            {
                DataRow row = this.AvailableFields.NewRow();
                row["FieldName"] = column.ColumnName;
                this.AvailableFields.Rows.Add(row);
            }
            this.kryptonDataGridViewAvailableFields.DataSource = this.AvailableFields;
            this.kryptonDataGridViewSelectedFields.DataSource = this.SelectedFields;
            // Turning off sorting keeps the grid's row order the same as the table's row order,
            // which moveRow relies on when it uses a grid index as a table index.
            this.kryptonDataGridViewSelectedFields.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.kryptonDataGridViewSelectedFields.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        public ExportDataSourceBase ExportDataSource
        {
            get
            {
                return (this.exportDataSource);
            }
            set
            {
                this.exportDataSource = value;
                this.refreshAvailableFields();
            }
        }
        public DataTable AvailableFields
        {
            get
            {
                if (availableFields == null)
                {
                    availableFields = new System.Data.DataTable("AvailableFields");
                    availableFields.Columns.Add("FieldName");
                    // The final true makes FieldName the primary key, so the add and remove
                    // handlers can test membership with Rows.Contains(name).
                    availableFields.Constraints.Add("Key", availableFields.Columns[0], true);
                    availableFields.Columns[0].ReadOnly = true;
                    availableFields.AcceptChanges();
                }
                return (availableFields);
            }
            set
            {
                availableFields = value;
            }
        }
        
        /// <summary>
        /// Created on first use. Column 0 is the read-only key, the source column name; column 1 is
        /// the editable export name.
        /// </summary>
        public DataTable SelectedFields
        {
            get
            {
                if (selectedFields == null)
                {
                    selectedFields = new DataTable("SelectedFields");
                    selectedFields.Columns.Add("DatabaseFieldName");
                    selectedFields.Columns.Add("ExportColumnName");
                    selectedFields.Constraints.Add("Key", selectedFields.Columns[0], true);
                    selectedFields.Columns[0].ReadOnly = true;
                    selectedFields.AcceptChanges();
                }
                return (selectedFields);
            }
            set
            {
                selectedFields = value;
            }
        }
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPageFields;
        private TabPage tabPageSort;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBoxExportTemplateName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridViewSelectedFields;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonMoveUp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonMoveDown;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonRemoveFromSelectedFields;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButtonAddToSelectedFields;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridView kryptonDataGridViewAvailableFields;

        /// <summary>
        /// Column 0 is read-only, so the handler moves the current cell to column 1
        /// (ExportColumnName) before starting the edit. BeginEdit(true) selects the cell's existing
        /// text.
        /// </summary>
        private void kryptonButtonEdit_Click(object sender, EventArgs e)
        {
            if (this.kryptonDataGridViewSelectedFields.CurrentRow == null)
            {
                return;
            }
            this.kryptonDataGridViewSelectedFields.CurrentCell = this.kryptonDataGridViewSelectedFields.CurrentRow.Cells[1];
            this.kryptonDataGridViewSelectedFields.BeginEdit(true);
        }

        /// <summary>
        /// Each selected available row is copied into SelectedFields with "N/A" as its export name,
        /// unless that name is already there. The row is then removed from AvailableFields in both
        /// cases.
        /// </summary>
        private void kryptonButtonAddToSelectedFields_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.kryptonDataGridViewAvailableFields.SelectedRows)
            {
                if (!this.SelectedFields.Rows.Contains(row.Cells[0].Value))
                {
                    DataRow newrow = this.SelectedFields.NewRow();
                    newrow[0] = row.Cells[0].Value;
                    newrow[1] = "N/A";
                    this.SelectedFields.Rows.Add(newrow);
                    this.SelectedFields.AcceptChanges();
                }
                // DataBoundItem is the DataRowView the grid row is bound to; its Row is the
                // DataRow that gets removed from the table.
                this.AvailableFields.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
            }
        }

        /// <summary>
        /// Works like the add handler in the other direction. Only the field name is carried back,
        /// so any edited export name is lost.
        /// </summary>
        private void kryptonButtonRemoveFromSelectedFields_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.kryptonDataGridViewSelectedFields.SelectedRows)
            {
                if (!this.AvailableFields.Rows.Contains(row.Cells[0].Value))
                {
                    DataRow newrow = this.AvailableFields.NewRow();
                    newrow[0] = row.Cells[0].Value;
                    this.AvailableFields.Rows.Add(newrow);
                    this.AvailableFields.AcceptChanges();
                }
                this.SelectedFields.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
            }
        }

        private void kryptonButtonMoveUp_Click(object sender, EventArgs e)
        {
            moveRow(-1);
        }

        private void kryptonButtonMoveDown_Click(object sender, EventArgs e)
        {
            moveRow(1);
        }
        /// <summary>
        /// Worked example: with rows A, B, C and B selected (index 1), MoveAmount -1 gives target
        /// 0. B's values are copied into a new row, B is removed, and the copy is inserted at 0,
        /// giving B, A, C with row 0 reselected. At index 0, -1 gives -1, which fails the range
        /// check, so nothing happens.
        /// </summary>
        private void moveRow(int MoveAmount)
        {
            if (this.kryptonDataGridViewSelectedFields.SelectedRows.Count == 0)
            {
                return;
            }
            int index = this.kryptonDataGridViewSelectedFields.SelectedRows[0].Index;
            if (index + MoveAmount >= 0 && index + MoveAmount < this.kryptonDataGridViewSelectedFields.Rows.Count)
            {
                DataRow OldRow = this.SelectedFields.Rows[index];
                DataRow NewRow = this.SelectedFields.NewRow();
                NewRow[0] = OldRow[0];
                NewRow[1] = OldRow[1];
                // The old row has to go before the copy is inserted. Otherwise both rows would
                // share the primary key in column 0 and the insert would be rejected.
                this.SelectedFields.Rows.Remove(OldRow);
                this.SelectedFields.Rows.InsertAt(NewRow, index + MoveAmount);
                this.SelectedFields.AcceptChanges();
                this.kryptonDataGridViewSelectedFields.ClearSelection();
                this.kryptonDataGridViewSelectedFields.Rows[index + MoveAmount].Selected = true;
            }
        }
        /// <summary>
        /// Releases the designer's component container before the base form cleans up.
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
        /// Builds the controls, places the name box and tab control in the inherited middle panel,
        /// and connects the five buttons' Click events to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageFields = new System.Windows.Forms.TabPage();
            this.tabPageSort = new System.Windows.Forms.TabPage();
            this.kryptonTextBoxExportTemplateName = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonDataGridViewSelectedFields = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButtonMoveUp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonMoveDown = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonEdit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonAddToSelectedFields = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButtonRemoveFromSelectedFields = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonDataGridViewAvailableFields = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).BeginInit();
            this.panelMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridViewSelectedFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridViewAvailableFields)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.Size = new System.Drawing.Size(721, 50);
            this.labelTitle.Values.Text = "This is a long text title in the example.  This is a long text title in the examp" +
    "le.  ";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Values.Text = "Cancel";
            // 
            // buttonOk
            // 
            this.buttonOk.Values.Text = "Ok";
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.kryptonHeader1.Size = new System.Drawing.Size(721, 50);
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Export Template";
            this.kryptonHeader1.Values.Image = null;
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.kryptonLabel1);
            this.panelMiddle.Controls.Add(this.kryptonTextBoxExportTemplateName);
            this.panelMiddle.Controls.Add(this.tabControl1);
            this.panelMiddle.Size = new System.Drawing.Size(721, 421);
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Size = new System.Drawing.Size(543, 48);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(543, 2);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageFields);
            this.tabControl1.Controls.Add(this.tabPageSort);
            this.tabControl1.Location = new System.Drawing.Point(3, 54);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(715, 364);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageFields
            // 
            this.tabPageFields.Controls.Add(this.kryptonButtonRemoveFromSelectedFields);
            this.tabPageFields.Controls.Add(this.kryptonButtonAddToSelectedFields);
            this.tabPageFields.Controls.Add(this.kryptonButtonEdit);
            this.tabPageFields.Controls.Add(this.kryptonButtonMoveDown);
            this.tabPageFields.Controls.Add(this.kryptonButtonMoveUp);
            this.tabPageFields.Controls.Add(this.kryptonLabel3);
            this.tabPageFields.Controls.Add(this.kryptonLabel2);
            this.tabPageFields.Controls.Add(this.kryptonDataGridViewSelectedFields);
            this.tabPageFields.Controls.Add(this.kryptonDataGridViewAvailableFields);
            this.tabPageFields.Location = new System.Drawing.Point(4, 22);
            this.tabPageFields.Name = "tabPageFields";
            this.tabPageFields.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFields.Size = new System.Drawing.Size(707, 338);
            this.tabPageFields.TabIndex = 0;
            this.tabPageFields.Text = "Fields";
            this.tabPageFields.UseVisualStyleBackColor = true;
            // 
            // tabPageSort
            // 
            this.tabPageSort.Location = new System.Drawing.Point(4, 22);
            this.tabPageSort.Name = "tabPageSort";
            this.tabPageSort.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSort.Size = new System.Drawing.Size(651, 243);
            this.tabPageSort.TabIndex = 1;
            this.tabPageSort.Text = "Sort";
            this.tabPageSort.UseVisualStyleBackColor = true;
            // 
            // kryptonTextBoxExportTemplateName
            // 
            this.kryptonTextBoxExportTemplateName.Location = new System.Drawing.Point(105, 18);
            this.kryptonTextBoxExportTemplateName.Name = "kryptonTextBoxExportTemplateName";
            this.kryptonTextBoxExportTemplateName.Size = new System.Drawing.Size(206, 20);
            this.kryptonTextBoxExportTemplateName.TabIndex = 1;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(5, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(94, 16);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "Template Name:";
            // 
            // kryptonDataGridViewSelectedFields
            // 
            this.kryptonDataGridViewSelectedFields.AllowUserToAddRows = false;
            this.kryptonDataGridViewSelectedFields.AllowUserToResizeRows = false;
            this.kryptonDataGridViewSelectedFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonDataGridViewSelectedFields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridViewSelectedFields.Location = new System.Drawing.Point(310, 37);
            this.kryptonDataGridViewSelectedFields.MultiSelect = false;
            this.kryptonDataGridViewSelectedFields.Name = "kryptonDataGridViewSelectedFields";
            this.kryptonDataGridViewSelectedFields.RowHeadersVisible = false;
            this.kryptonDataGridViewSelectedFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridViewSelectedFields.Size = new System.Drawing.Size(308, 289);
            this.kryptonDataGridViewSelectedFields.TabIndex = 1;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(7, 15);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(93, 16);
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Available Fields:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(310, 15);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(91, 16);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Selected Fields:";
            // 
            // kryptonButtonMoveUp
            // 
            this.kryptonButtonMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonMoveUp.AutoSize = true;
            this.kryptonButtonMoveUp.Location = new System.Drawing.Point(626, 68);
            this.kryptonButtonMoveUp.Name = "kryptonButtonMoveUp";
            this.kryptonButtonMoveUp.Size = new System.Drawing.Size(75, 25);
            this.kryptonButtonMoveUp.TabIndex = 5;
            this.kryptonButtonMoveUp.Values.Text = "Move Up";
            this.kryptonButtonMoveUp.Click += new System.EventHandler(this.kryptonButtonMoveUp_Click);
            // 
            // kryptonButtonMoveDown
            // 
            this.kryptonButtonMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonMoveDown.AutoSize = true;
            this.kryptonButtonMoveDown.Location = new System.Drawing.Point(626, 99);
            this.kryptonButtonMoveDown.Name = "kryptonButtonMoveDown";
            this.kryptonButtonMoveDown.Size = new System.Drawing.Size(75, 25);
            this.kryptonButtonMoveDown.TabIndex = 6;
            this.kryptonButtonMoveDown.Values.Text = "Move Down";
            this.kryptonButtonMoveDown.Click += new System.EventHandler(this.kryptonButtonMoveDown_Click);
            // 
            // kryptonButtonEdit
            // 
            this.kryptonButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButtonEdit.AutoSize = true;
            this.kryptonButtonEdit.Location = new System.Drawing.Point(626, 37);
            this.kryptonButtonEdit.Name = "kryptonButtonEdit";
            this.kryptonButtonEdit.Size = new System.Drawing.Size(75, 25);
            this.kryptonButtonEdit.TabIndex = 7;
            this.kryptonButtonEdit.Values.Text = "Edit";
            this.kryptonButtonEdit.Click += new System.EventHandler(this.kryptonButtonEdit_Click);
            // 
            // kryptonButtonAddToSelectedFields
            // 
            this.kryptonButtonAddToSelectedFields.Location = new System.Drawing.Point(253, 102);
            this.kryptonButtonAddToSelectedFields.Name = "kryptonButtonAddToSelectedFields";
            this.kryptonButtonAddToSelectedFields.Size = new System.Drawing.Size(51, 25);
            this.kryptonButtonAddToSelectedFields.TabIndex = 8;
            this.kryptonButtonAddToSelectedFields.Values.Text = ">";
            this.kryptonButtonAddToSelectedFields.Click += new System.EventHandler(this.kryptonButtonAddToSelectedFields_Click);
            // 
            // kryptonButtonRemoveFromSelectedFields
            // 
            this.kryptonButtonRemoveFromSelectedFields.Location = new System.Drawing.Point(253, 133);
            this.kryptonButtonRemoveFromSelectedFields.Name = "kryptonButtonRemoveFromSelectedFields";
            this.kryptonButtonRemoveFromSelectedFields.Size = new System.Drawing.Size(51, 25);
            this.kryptonButtonRemoveFromSelectedFields.TabIndex = 9;
            this.kryptonButtonRemoveFromSelectedFields.Values.Text = "<";
            this.kryptonButtonRemoveFromSelectedFields.Click += new System.EventHandler(this.kryptonButtonRemoveFromSelectedFields_Click);
            // 
            // kryptonDataGridViewAvailableFields
            // 
            this.kryptonDataGridViewAvailableFields.AllowUserToAddRows = false;
            this.kryptonDataGridViewAvailableFields.AllowUserToResizeRows = false;
            this.kryptonDataGridViewAvailableFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kryptonDataGridViewAvailableFields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridViewAvailableFields.Location = new System.Drawing.Point(7, 37);
            this.kryptonDataGridViewAvailableFields.Name = "kryptonDataGridViewAvailableFields";
            this.kryptonDataGridViewAvailableFields.RowHeadersVisible = false;
            this.kryptonDataGridViewAvailableFields.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridViewAvailableFields.Size = new System.Drawing.Size(240, 289);
            this.kryptonDataGridViewAvailableFields.TabIndex = 0;
            // 
            // ExportTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 521);
            this.Name = "ExportTemplateForm";
            ((System.ComponentModel.ISupportInitialize)(this.panelMiddle)).EndInit();
            this.panelMiddle.ResumeLayout(false);
            this.panelMiddle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageFields.ResumeLayout(false);
            this.tabPageFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridViewSelectedFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridViewAvailableFields)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
