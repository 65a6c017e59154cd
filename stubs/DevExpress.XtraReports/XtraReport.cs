// Stand-in for DevExpress XtraReports' XtraReport, XRControl and XRPictureBox (DevExpress.XtraReports.UI), written
// from Home Manager's own calls only. There is no report engine: ShowPreview opens a modal window that lists the rows
// of DataSource (a DataTable, shown in the order of its DefaultView, or a DataView, shown in its order) with one column
// per data column; byte[] columns holding an image show the picture. When PreviewGroupColumn names a column, that
// column comes first and shows its value only on the first row of each run of equal values (a group caption), so a
// report hands over its data already sorted by its group and sort fields.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        public XtraReport()
        {
            PaperKind = PaperKind.Letter;
            Margins = new Margins(100, 100, 100, 100);
        }

        public object DataSource { get; set; }

        /// <summary>The column whose value heads each group of rows in the preview; null for none.</summary>
        public string PreviewGroupColumn { get; set; }

        /// <summary>Raised by ShowPreview before it reads DataSource, so that a report can shape its data.</summary>
        public event PrintEventHandler BeforePrint;

        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }

        /// <summary>Margins in hundredths of an inch.</summary>
        public Margins Margins { get; set; }

        /// <summary>Width of the page in hundredths of an inch (A4 or else Letter).</summary>
        public int PageWidth
        {
            get
            {
                bool a4 = PaperKind == PaperKind.A4;
                return Landscape ? (a4 ? 1169 : 1100) : (a4 ? 827 : 850);
            }
        }

        public void ShowPreview()
        {
            if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());
            DataView view = DataSource as DataView;
            if (view == null && DataSource is DataTable) view = ((DataTable)DataSource).DefaultView;

            using (var form = new Form())
            using (var grid = new DataGridView())
            {
                form.Text = "Preview - " + GetType().Name;
                form.Size = new Size(900, 650);
                form.StartPosition = FormStartPosition.CenterScreen;
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.RowHeadersVisible = false;
                grid.BackgroundColor = Color.White;
                if (view != null) FillGrid(grid, view);
                form.Controls.Add(grid);
                form.ShowDialog();
            }
        }

        private void FillGrid(DataGridView grid, DataView view)
        {
            var columns = new List<DataColumn>();
            DataColumn group = PreviewGroupColumn == null ? null : view.Table.Columns[PreviewGroupColumn];
            if (group != null) columns.Add(group);
            foreach (DataColumn column in view.Table.Columns)
            {
                if (column != group) columns.Add(column);
            }

            bool pictures = false;
            foreach (DataColumn column in columns)
            {
                DataGridViewColumn gridColumn;
                if (column.DataType == typeof(byte[]))
                {
                    gridColumn = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, Width = 120 };
                    pictures = true;
                }
                else
                {
                    gridColumn = new DataGridViewTextBoxColumn { AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells };
                }
                gridColumn.HeaderText = column.ColumnName;
                grid.Columns.Add(gridColumn);
            }

            object lastGroup = null;
            foreach (DataRowView row in view)
            {
                var cells = new object[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    object value = row[columns[i].ColumnName];
                    cells[i] = columns[i].DataType == typeof(byte[]) ? Picture(value as byte[]) : (object)Convert.ToString(value);
                }
                if (group != null)
                {
                    object value = row[group.ColumnName];
                    if (lastGroup != null && Equals(value, lastGroup)) cells[0] = string.Empty;
                    lastGroup = value;
                }
                int index = grid.Rows.Add(cells);
                if (pictures) grid.Rows[index].Height = 90;
            }
        }

        // The image held in a byte[] cell, or a blank one where there is none or the bytes are no image (e.g. notes kept
        // as a blob); the image cell needs an Image.
        private static Image Picture(byte[] data)
        {
            if (data != null)
            {
                try
                {
                    return Image.FromStream(new MemoryStream(data));
                }
                catch (ArgumentException)
                {
                }
            }
            return new Bitmap(1, 1);
        }
    }

    public class XRControl
    {
        public int Left { get; set; }
        public int Width { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public XRPictureBox()
        {
            Visible = true;
        }

        public bool Visible { get; set; }
        public Image Image { get; set; }
    }
}
