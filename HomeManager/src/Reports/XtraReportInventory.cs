using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;

namespace TelreRo.HomeManager.Reports
{
    /// <summary>
    /// The inventory report, text only: the assets of its data source grouped by the group field (Category, Location
    /// or Status), then in the order the data source is sorted by.
    /// </summary>
    public class XtraReportInventory : XtraReport
    {
        // The columns the report prints, those the data source holds, in this order.
        private static readonly string[] ReportColumns = { "Category", "AssetType", "Location", "Status", "Description", "Brand",
            "ModelNumber", "SerialNumber", "Condition", "PurchaseDate", "PurchasedAt", "PurchasePrice", "CurrentValue",
            "ReplacementValue", "NotesText", "PictureFile" };

        /// <summary>
        /// The first field is the outermost group. In BeforePrint these fields become the leading
        /// sort keys, in the order they were added.
        /// </summary>
        private readonly List<string> groupByFields = new List<string>();
        private readonly bool withPictures;

        /// <summary>
        /// Reports built here never print pictures; only the subclasses pass true.
        /// </summary>
        public XtraReportInventory(string groupBy) : this(false)
        {
            this.AddGroupByField(groupBy);
        }

        protected XtraReportInventory(bool withPictures)
        {
            this.withPictures = withPictures;
            this.BeforePrint += new PrintEventHandler(this.XtraReportInventory_BeforePrint);
        }

        /// <summary>Groups the report by one more field, within the fields given before.</summary>
        public void AddGroupByField(string field)
        {
            // Only the first field becomes the preview's group column. Later fields only add to
            // the sort.
            if (this.groupByFields.Count == 0) this.PreviewGroupColumn = field;
            this.groupByFields.Add(field);
        }

        private void XtraReportInventory_BeforePrint(object sender, PrintEventArgs e)
        {
            // The data source must be a DataView or a DataTable. Any other type, or null, throws
            // here.
            DataView data = this.DataSource as DataView ?? ((DataTable)this.DataSource).DefaultView;
            List<string> sort = new List<string>(this.groupByFields);
            // The group fields come first so that each group's rows are adjacent. The view's
            // existing sort, if it has one, then orders rows within a group. For example, group
            // Category with a view sorted on "Description" gives "Category, Description".
            if (!string.IsNullOrEmpty(data.Sort)) sort.Add(data.Sort);
            // The sort is written into the given view itself, so the caller's view keeps it after
            // printing.
            data.Sort = string.Join(", ", sort.ToArray());
            // ToTable copies only the listed columns that the table has, in ReportColumns order,
            // and PictureFile only when withPictures is set. From here on the report binds to this
            // copy.
            this.DataSource = data.ToTable(false, ReportColumns.Where(column => data.Table.Columns.Contains(column)
                && (this.withPictures || column != "PictureFile")).ToArray());
        }
    }

    /// <summary>The inventory report with one picture per asset.</summary>
    public class XtraReportInventoryWithPicture : XtraReportInventory
    {
        public XtraReportInventoryWithPicture(string groupBy) : base(true)
        {
            this.AddGroupByField(groupBy);
        }
    }

    /// <summary>The inventory report with every picture of each asset, one row a picture.</summary>
    public class XtraReportInventoryWithMultiplePictures : XtraReportInventory
    {
        /// <summary>
        /// No group field is added here, so rows are ordered only by the data source's own sort.
        /// </summary>
        public XtraReportInventoryWithMultiplePictures() : base(true)
        {
        }
    }
}
