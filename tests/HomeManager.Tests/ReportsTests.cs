/*
 * Drives the Reports form through its combo boxes and link labels against a fresh database holding
 * four seeded assets, and checks the rows each report's preview grid shows. The constructor seeds
 * the data and then shows the form. Each test picks filter, grouping and sort options with Choose,
 * then calls Preview. Preview clicks a report link while a timer waits for the preview window,
 * copies its grid into dictionaries, records the first column's header in _firstColumn and closes
 * the window. Dispose closes the form before deleting the database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.HomeManager;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Forms;
using Xunit;

namespace HomeManager.Tests
{
    // The Reports view: each report's preview shows the assets of the filter, grouped and sorted as chosen.
    public class ReportsTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the database is current by the
        /// time the seeding calls below run.
        /// </summary>
        private readonly TestDatabase _db = new TestDatabase();
        private readonly ReportsForm _form;
        /// <summary>
        /// Set by Preview's timer; the tests use it to check which field the report groups by.
        /// </summary>
        private string _firstColumn;

        public ReportsTests()
        {
            // IDs come back from the database, so the assets below refer to categories and
            // locations by these values rather than by fixed numbers.
            int tools = TestDatabase.AddCategory("Tools"), electronics = TestDatabase.AddCategory("Electronics");
            int garage = TestDatabase.AddLocation("Garage"), livingRoom = TestDatabase.AddLocation("Living Room");
            const int inUse = 1, inStorage = 2;  // the schema's first two status values
            // Values are chosen so each sort gives a distinct order: by current value Radio 20,
            // Saw 30, Drill 80, Television 400. The trailing picture widths let the picture
            // reports be told apart: Drill has two pictures and Radio none.
            AddAsset("Drill", tools, garage, inUse, 80, 120, "Cordless", 40, 50);
            AddAsset("Saw", tools, garage, inStorage, 30, 45, "Hand saw", 60);
            AddAsset("Television", electronics, livingRoom, inUse, 400, 900, "55 inch", 70);
            AddAsset("Radio", electronics, garage, inUse, 20, 35, "Kitchen");
            // Made after the seeding, so whatever the form reads from the database already
            // includes the four assets.
            _form = new ReportsForm();
            _form.Show();
        }

        public void Dispose()
        {
            // The form is released before TestDatabase.Dispose clears ApplicationModel's handlers
            // and deletes the database folder.
            _form.Dispose();
            _db.Dispose();
        }

        // An asset with a picture of each given width (in the order added).
        private static void AddAsset(string description, int category, int location, int status, float value, float price, string notes, params int[] pictureWidths)
        {
            var asset = new Assets();
            // AddNew starts a new row; after Save, AssetID is read for the pictures below.
            asset.AddNew();
            asset.Description = description;
            asset.AssetType_ID = category;
            asset.Location_ID = location;
            asset.Status_ID = status;
            asset.CurrentValue = value;
            asset.PurchasePrice = price;
            // Notes are stored as bytes; the text report gives them back as text in its NotesText
            // column.
            asset.Notes = Utilities.ConvertStringToByteArray(notes);
            asset.Save();
            foreach (int width in pictureWidths)
            {
                var picture = new AssetPictures();
                picture.AddNew();
                picture.Asset_ID = asset.AssetID;
                // The bitmap is blank and 30 pixels high; only its width is read back, to tell the
                // pictures apart in the reports.
                using (var bitmap = new Bitmap(width, 30))
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Png);
                    picture.PictureFile = stream.ToArray();
                }
                picture.Save();
            }
        }

        private void Choose(string comboName, string text)
        {
            var combo = (ComboBox)_form.Controls.Find(comboName, true).Single();
            // FindStringExact returns -1 for a text not in the list, and setting -1 clears the
            // selection without throwing.
            combo.SelectedIndex = combo.FindStringExact(text);
        }

        // Clicks the report's link and returns the rows of its preview (column name -> cell), read while it is shown.
        private List<Dictionary<string, object>> Preview(string link)
        {
            var rows = new List<Dictionary<string, object>>();
            // A WinForms timer ticks on the UI thread, so it can read the preview while the link
            // click below has not yet returned.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The window is matched by its caption prefix; until it is visible, each tick
                // returns and the timer keeps polling every 50 ms.
                Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.StartsWith("Preview"));
                if (preview == null) return;
                timer.Stop();
                var grid = preview.Controls.OfType<DataGridView>().Single();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    // Each row becomes a map from header text to cell value, so tests name
                    // columns, and a column the report lacks shows up as a missing key.
                    rows.Add(grid.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.HeaderText, c => row.Cells[c.Index].Value));
                }
                _firstColumn = grid.Columns[0].HeaderText;
                // Closing the preview ends its loop, which lets the link click below return.
                preview.Close();
            };
            timer.Start();
            try
            {
                var label = (LinkLabel)_form.Controls.Find(link, true).Single();
                // OnLinkClicked is protected, so it is invoked by reflection to raise LinkClicked
                // as a user's click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(label, new object[] { new LinkLabelLinkClickedEventArgs(label.Links[0]) });
            }
            finally
            {
                // Disposed even if the click throws, so no timer is left polling during a later
                // test.
                timer.Dispose();
            }
            // No rows means the preview was never read or was empty, and the test fails here.
            Assert.NotEmpty(rows);
            return rows;
        }

        private static string[] Column(List<Dictionary<string, object>> rows, string column)
        {
            // Trailing spaces are trimmed so padded cell text compares equal to the expected
            // names.
            return rows.Select(r => ((string)r[column]).TrimEnd()).ToArray();
        }

        private static int[] PictureWidths(List<Dictionary<string, object>> rows)
        {
            return rows.Select(r => ((Image)r["PictureFile"]).Width).ToArray();
        }

        [Fact]
        public void Filter_ListsTheValuesOfItsTypeAndTheReportShowsOnlyTheAssetsOfTheOneChosen()
        {
            Choose("_cboFilterType", "Status");
            var values = (ComboBox)_form.Controls.Find("_cboFilterValue", true).Single();
            // Status values are read through ILookUpField. The expected list is *ALL* followed by
            // the descriptions in alphabetical order.
            Assert.Equal(new[] { "*ALL*", "Discarded", "In Storage", "In Use", "Sold" }, values.Items.Cast<ILookUpField>().Select(i => i.Description));

            Choose("_cboFilterValue", "In Storage");
            // Saw is the only asset with the second status value, so a report that honours the
            // filter lists it alone.
            Assert.Equal(new[] { "Saw" }, Column(Preview("_linkLabelTextReportByCategory"), "Description"));
        }

        [Fact]
        public void TextReport_GroupsAndSortsAllAssetsAsChosen()
        {
            Choose("_cboGroupBy", "Location");
            Choose("_comboBoxSortBy", "Current Value");
            var rows = Preview("_linkLabelTextReportByCategory");

            Assert.Equal("Location", _firstColumn);
            // The location appears only on a group's first row. Garage holds Radio 20, Saw 30 and
            // Drill 80 in current-value order, followed by Living Room's Television.
            Assert.Equal(new[] { "Garage", "", "", "Living Room" }, Column(rows, "Location"));
            Assert.Equal(new[] { "Radio", "Saw", "Drill", "Television" }, Column(rows, "Description"));
            Assert.Equal("Cordless", Column(rows, "NotesText")[2]);
            // The text report carries no picture column.
            Assert.False(rows[0].ContainsKey("PictureFile"));
        }

        [Fact]
        public void OnePictureReport_ShowsTheFirstPictureOfEachFilteredAsset()
        {
            Choose("_cboFilterType", "Category");
            Choose("_cboFilterValue", "Tools");
            Choose("_comboBoxSortBy", "Purchase Price");
            var rows = Preview("_linkLabelPictureReportByCategory");

            // Tools sorted by purchase price: Saw at 45 comes before Drill at 120.
            Assert.Equal(new[] { "Saw", "Drill" }, Column(rows, "Description"));
            // Drill's first picture is the 40-wide one, added before the 50.
            Assert.Equal(new[] { 60, 40 }, PictureWidths(rows));
        }

        [Fact]
        public void MultiplePictureReport_ShowsEveryPictureGroupedByCategoryAndSortedAsChosen()
        {
            Choose("_cboFilterType", "Location");
            Choose("_cboFilterValue", "Garage");
            Choose("_comboBoxSortBy", "Purchase Price");
            var rows = Preview("_linkLabelMultiplePictureReport");

            Assert.Equal("AssetType", _firstColumn);
            // Garage assets are grouped by category: Electronics holds Radio, and Tools holds Saw
            // and Drill twice, since there is one row per picture.
            Assert.Equal(new[] { "Electronics", "Tools", "", "" }, Column(rows, "AssetType"));
            Assert.Equal(new[] { "Radio", "Saw", "Drill", "Drill" }, Column(rows, "Description"));
            int[] pictures = PictureWidths(rows);  // Radio has none; Drill's two come in either order
            // Radio, which has no picture, shows as a 1-pixel-wide image. The expected widths are
            // therefore 1, then Saw's 60, then Drill's 40 and 50 once sorted.
            Assert.Equal(new[] { 1, 60, 40, 50 }, pictures.Take(2).Concat(pictures.Skip(2).OrderBy(w => w)));
        }
    }
}
