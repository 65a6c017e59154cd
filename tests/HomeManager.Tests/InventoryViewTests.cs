/*
 * Sets up the Inventory view on a fresh data file for each test and checks the asset list, the
 * search box and the repair log. The constructor seeds two categories, two locations and three
 * assets, keeps their ids in readonly fields, then shows an InventoryForm that is also stored in
 * ApplicationModel.InventoryForm; Dispose closes the form before the data file. A drag is run by
 * invoking ListView's protected OnItemDrag, with QueryContinueDrag answered so that the drop lands
 * where the cursor was placed. xUnit builds a new instance for each test, so no test sees another
 * test's rows.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelreRo.HomeManager;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Forms;
using Xunit;
using static HomeManager.Tests.Ui;

namespace HomeManager.Tests
{
    // The Inventory view's asset list, search box and repair log, as InventoryForm joins them, on a real data file.
    public partial class InventoryViewTests : IDisposable
    {
        /// <summary>
        /// A field initializer runs before the constructor body, so the data file exists before any
        /// rows are added.
        /// </summary>
        private readonly TestDatabase _db = new TestDatabase();
        private readonly int _tools, _garden, _shed, _garage, _drill, _saw;
        private readonly InventoryForm _form;

        public InventoryViewTests()
        {
            // Drill and Saw are Tools and Rake is Garden; Saw and Rake are in Shed, and Drill is
            // in Garage.
            _tools = TestDatabase.AddCategory("Tools");
            _garden = TestDatabase.AddCategory("Garden");
            _shed = TestDatabase.AddLocation("Shed");
            _garage = TestDatabase.AddLocation("Garage");
            _drill = AddAsset("Drill", "Bosch", "PSB-500", _tools, _garage);
            _saw = AddAsset("Saw", "Stanley", "FatMax", _tools, _shed);
            AddAsset("Rake", "Fiskars", "QuikFit", _garden, _shed);
            ApplicationModel.InventoryForm = _form = new InventoryForm();
            _form.Show();
        }

        public void Dispose()
        {
            // The form is disposed first, while its data file still exists.
            _form.Dispose();
            _db.Dispose();
        }

        /// <summary>
        /// Static, so it also works inside a nested TestDatabase and before _form exists. AssetID
        /// is read after Save, which stores the new row.
        /// </summary>
        private static int AddAsset(string description, string brand, string model, int category, int location)
        {
            var asset = new Assets();
            asset.AddNew();
            asset.Description = description;
            asset.Brand = brand;
            asset.ModelNumber = model;
            asset.AssetType_ID = category;
            asset.Location_ID = location;
            asset.Save();
            return asset.AssetID;
        }

        private T Find<T>(string name) where T : Control => Ui.Find<T>(_form, name);

        private ListView AssetList => Find<ListView>("_listViewAssets");

        private string[] ListedAssets() => AssetList.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray();

        /// <summary>
        /// Filter entries show their name in column 1; Single throws unless the name is listed
        /// exactly once.
        /// </summary>
        private ListViewItem FilterItem(string name) => Find<ListView>("_lstFilter").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name);

        private void PickFilter(string filterType, string name)
        {
            // The filter type is set first, because it decides whether _lstFilter lists categories
            // or locations.
            Find<ComboBox>("_cboFilter").SelectedItem = filterType;
            Find<ListView>("_lstFilter").SelectedItems.Clear();
            FilterItem(name).Selected = true;
        }

        [Fact]
        public void AssetList_ShowsTheAssetsOfTheCategoryOrLocationPicked()
        {
            PickFilter("Category", "Garden");
            Assert.Equal(new[] { "Rake" }, ListedAssets());

            PickFilter("Location", "Shed");
            // Saw and Rake are both in Shed, whatever their category.
            Assert.Equal(new[] { "Rake", "Saw" }, ListedAssets());
        }

        [Fact]
        public void SearchBox_ListsTheAssetsWhoseTextContainsTheWords()
        {
            // Lower-case text finds Saw by its model number, which is stored in mixed case.
            Find<TextBox>("_textSearch").Text = "fatmax";
            Find<Button>("_buttonSearch").PerformClick();
            Assert.Equal(new[] { "Saw" }, ListedAssets());
        }

        [Fact]
        public void SelectingAnAsset_OpensItInTheTabs()
        {
            PickFilter("Category", "Tools");
            AssetList.Items.Cast<ListViewItem>().Single(i => i.Text == "Saw").Selected = true;

            Assert.Equal(_saw, ApplicationModel.SelectedAssetId);
            Assert.Equal("Saw", _form.inventoryGeneral.txtDescription.Text);
            Assert.Equal("Stanley", _form.inventoryGeneral.txtBrand.Text);
        }

        // Drags the assets selected in the list and lets the mouse button go over the filter item of that name (once).
        private void DragSelectedAssetsOnto(string name)
        {
            ListView filter = Find<ListView>("_lstFilter");
            ListViewItem target = FilterItem(name);
            // Twenty pixels in from the item's right edge and five down from its top places the
            // cursor inside the target item, where the drop lands.
            Cursor.Position = filter.PointToScreen(new System.Drawing.Point(target.Bounds.Right - 20, target.Bounds.Top + 5));
            bool dropped = false;
            // The first query of the drag drops and any later one cancels, so DoDragDrop ends
            // without real mouse input.
            AssetList.QueryContinueDrag += (s, e) => { e.Action = dropped ? DragAction.Cancel : DragAction.Drop; dropped = true; };

            // ItemDrag is where the list starts its drag; invoking the protected raiser runs the
            // form's handler with the first selected item.
            typeof(ListView).GetMethod("OnItemDrag", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(AssetList, new object[] { new ItemDragEventArgs(MouseButtons.Left, AssetList.SelectedItems[0]) });
        }

        [Fact]
        public void DraggingAssetsOntoACategory_MovesThemThere()
        {
            PickFilter("Category", "Tools");
            foreach (ListViewItem item in AssetList.Items) item.Selected = true;
            DragSelectedAssetsOnto("Garden");

            var moved = new Assets();
            moved.Where.AssetType_ID.Value = _garden;
            moved.Query.Load();
            // Drill and Saw join Rake, so Garden holds 3 assets.
            Assert.Equal(3, moved.RowCount);
            Assert.Empty(AssetList.Items);  // they have left "Tools", still the category shown
        }

        [Fact]
        public void RepairLog_AddsEditsAndDeletesTheSelectedAssetsRepairs()
        {
            // The asset is set directly in ApplicationModel rather than chosen through the list.
            ApplicationModel.SelectedAssetId = _drill;
            Find<TabControl>("_tabControl1").SelectedTab = (TabPage)Find<Control>("_repairLogControl2").Parent;
            var toolbar = Find<ToolStrip>("_toolStripRepair");
            ListView repairs = Find<ListView>("_listViewRepairs");

            WhenShown(f => f is RepairItemForm, f =>
            {
                f.Controls.Find("txtProblem", true).Single().Text = "Chuck slips";
                f.Controls.Find("txtLaborCost", true).Single().Text = "25";
                ((Button)f.Controls.Find("buttonOk", true).Single()).PerformClick();
            });
            toolbar.Items["_toolStripButtonNew"].PerformClick();
            // Column 1 of the repair row shows the problem.
            Assert.Equal("Chuck slips", repairs.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

            repairs.Items[0].Selected = true;
            WhenShown(f => f is RepairItemForm, f =>
            {
                f.Controls.Find("txtSolution", true).Single().Text = "New chuck";
                ((Button)f.Controls.Find("buttonOk", true).Single()).PerformClick();
            });
            toolbar.Items["_toolStripButtonEdit"].PerformClick();
            var saved = new Repairs();
            saved.Where.Asset_ID.Value = _drill;
            saved.Query.Load();
            Assert.Equal(1, saved.RowCount);
            Assert.Equal("New chuck", TelreRo.Common.Utilities.ConvertByteArrayToString(saved.Solution));
            // The edit kept the labor cost of 25 given when the repair was created.
            Assert.Equal(25f, saved.LaborCost);

            repairs.Items[0].Selected = true;
            // Button text is compared without &, since a mnemonic may be marked in it.
            WhenShown(f => f.Text == "Confirm delete", f =>
                f.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == "Yes").PerformClick());
            toolbar.Items["_toolStripButtonDelete"].PerformClick();
            Assert.Empty(repairs.Items);
            // Load returns false once Drill has no repair rows left.
            Assert.False(saved.Query.Load());
        }
    }
}
