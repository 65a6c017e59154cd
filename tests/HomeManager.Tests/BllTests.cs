/*
 * Exercises Home Manager's BLL classes and dialogs on a real data file. xUnit builds a new
 * instance of the class for each test, so each test gets its own TestDatabase, which Dispose
 * releases when the test ends. The data tests write rows through one entity and then read them
 * back through a second one.
 */
using System.Linq;
using System.Windows.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Forms;
using Xunit;

namespace HomeManager.Tests
{
    // The rules of Home Manager's BLL and dialogs that the inventory jobs rest on, on a real data file.
    public class BllTests : System.IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();

        public void Dispose() => _db.Dispose();

        /// <summary>
        /// ComboBox finds the item through Items.IndexOf, which calls Equals. The test passes only
        /// if LookUpField equality compares the value and ignores the text: the new item with value
        /// 2 picks "Garage" at index 1.
        /// </summary>
        [Fact]
        public void LookUpField_SelectsTheComboItemOfTheSameValue()
        {
            var combo = new ComboBox();
            combo.Items.Add(new LookUpField(1, "Kitchen"));
            combo.Items.Add(new LookUpField(2, "Garage"));

            combo.SelectedItem = new LookUpField(2, "an older name");

            Assert.Equal(1, combo.SelectedIndex);
        }

        [Fact]
        public void Assets_LoadAsView_GivesLookupNamesAndNotesAsText()
        {
            int category = TestDatabase.AddCategory("Tools");
            var asset = new Assets();
            asset.AddNew();
            asset.Description = "Drill";
            asset.AssetType_ID = category;
            asset.Notes = TelreRo.Common.Utilities.ConvertStringToByteArray("Bought with two batteries");
            asset.Save();

            var view = new Assets();
            view.LoadAsView();
            // The filter narrows the view to the new category, so the test's asset is the only row
            // counted even if the data file holds other assets. Setting Filter also rewinds the
            // current row.
            view.Filter = "AssetType_ID = '" + category + "'";
            view.ConvertNotesFromBlobsToStrings();

            Assert.Equal(1, view.RowCount);
            Assert.Equal("Tools", view.DefaultView[0]["Category"]);
            Assert.Equal("Bought with two batteries", view.DefaultView[0]["NotesText"]);
        }

        [Fact]
        public void FileAttachments_NewFilesKeepTheirTemporaryIdUntilSavedAndDeleteFileRemovesOne()
        {
            var files = new FileAttachments();
            var list = new FileAttachments();
            // The adds alternate between the two entities, so each ends with two new rows.
            foreach (var entity in new[] { files, list, files, list })
            {
                entity.AddNew();
                entity.FileName = "receipt.pdf";
            }
            // Both current rows are expected to read -2, the same temporary id in each entity,
            // whatever was added to the other one.
            Assert.Equal(-2, files.TemporaryID);
            Assert.Equal(list.TemporaryID, files.TemporaryID);

            files.Record_ID = 7;
            files.RecordType = "InventoryFile";
            files.Save();
            int id = files.FileAttachmentID;
            // After Save the temporary id is expected to follow the key the database gave the
            // current row.
            Assert.Equal(id, files.TemporaryID);

            FileAttachments.DeleteFile(id);
            Assert.False(new FileAttachments().LoadByPrimaryKey(id));
        }

        [Fact]
        public void InputBox_RefusesAnEmptyNameAndKeepsAGivenOne()
        {
            bool stayedOpenOnEmpty = false;
            int tick = 0;
            var timer = new Timer { Interval = 100 };
            // InputBox.Show blocks in the dialog's modal loop, and this Windows Forms timer fires
            // on that same loop, so its handler can drive the open dialog. Tick 2 matches no case,
            // so the check at tick 3 comes a full interval after the refused click.
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<InputBox>().SingleOrDefault();
                var text = box?.Controls.Find("textBoxInput", true).Single();
                switch (++tick)
                {
                    case 1: text.Text = "  "; ((Button)box.AcceptButton).PerformClick(); break;
                    case 3: stayedOpenOnEmpty = box != null && box.Visible; text.Text = "Garage"; ((Button)box.AcceptButton).PerformClick(); timer.Stop(); break;
                }
            };
            timer.Start();

            InputBoxResult result = InputBox.Show("Enter new Location:", "Enter new Location", "",
                (sender, e) => { if (e.Text.Trim().Length == 0) { e.Cancel = true; e.Message = "Required"; } });

            Assert.True(stayedOpenOnEmpty);
            Assert.True(result.OK);
            Assert.Equal("Garage", result.Text);
        }
    }
}
