/*
 * Drives the Inventory view of the shared form (_form) as a user would: it picks a filter, selects
 * assets in the list, types into the General, Warranty and Notes tabs, presses tool-strip buttons
 * and answers dialogs. It then checks the data file through the business objects (Assets,
 * AssetTypes, Locations, FileAttachments, AssetPictures) rather than trusting what the form shows.
 * Answers to modal dialogs are queued with WhenShown before the click that opens them, because
 * that click blocks until the dialog closes. Files a test needs are written beside the current
 * data file. A shell script named xdg-open, placed first on the PATH, records what the program
 * hands to the desktop.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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
    // The Inventory view's editing, through the tabs and dialogs as the program
    // joins them, on the data file of InventoryViewTests (Tools/Garden, Shed/Garage, Drill, Saw, Rake).
    public partial class InventoryViewTests
    {
        /// <summary>
        /// Finds the button by its item name in the strip's Items. Items[name] gives null for an
        /// unknown name, so a misspelt name ends in a NullReferenceException rather than a silent
        /// no-op.
        /// </summary>
        private void Press(string toolStrip, string button)
        {
            Application.DoEvents();  // Application.Idle enables the buttons that need a selection
            Find<ToolStrip>(toolStrip).Items[button].PerformClick();
        }

        /// <summary>
        /// Calls a protected On... method declared on Control by reflection, so the control's
        /// overrides and its event handlers run as if Windows Forms had raised the event. The
        /// handler must be declared on Control (OnClick, OnDragDrop, OnMouseUp); derived overrides
        /// are still reached through virtual dispatch. A PictureBox has no PerformClick, which is
        /// why clicks on picture boxes go through here.
        /// </summary>
        private static void Raise(Control control, string handler, EventArgs e) =>
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        /// <summary>
        /// Builds a drop carrying the given paths in the FileDrop format, with Copy both allowed
        /// and chosen, and zero key state and coordinates.
        /// </summary>
        private static DragEventArgs DropOf(params string[] files) =>
            new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);

        // Presses the button of the next message box (or dialog) of that caption.
        private static void Answer(string caption, string button) => WhenShown(f => f.Text == caption && Button(f, button) != null,
            f => Button(f, button).PerformClick());

        /// <summary>
        /// Queues an answer for the next form that matches dialog. It fills the form's
        /// textBoxInput, searched through nested controls (Single throws unless there is exactly
        /// one), then clicks the form's AcceptButton, so that dialog must have one set.
        /// </summary>
        private static void Type(Func<Form, bool> dialog, string text) => WhenShown(dialog, box =>
        {
            box.Controls.Find("textBoxInput", true).Single().Text = text;
            ((Button)box.AcceptButton).PerformClick();
        });

        /// <summary>
        /// Clears the selection first so that exactly one asset ends up selected. Single throws if
        /// no list item, or more than one, carries that text.
        /// </summary>
        private void Select(string asset)
        {
            AssetList.SelectedItems.Clear();
            AssetList.Items.Cast<ListViewItem>().Single(i => i.Text == asset).Selected = true;
        }

        /// <summary>
        /// Reads the row fresh from the data file, giving null when LoadByPrimaryKey finds none.
        /// The tests use it to check what was saved, not what the tabs display.
        /// </summary>
        private static Assets Load(int id)
        {
            var asset = new Assets();
            return asset.LoadByPrimaryKey(id) ? asset : null;
        }

        // A file beside the test's data file (deleted with it).
        private static string NewFile(string name, string text)
        {
            // The folder comes from the data file open at the time of the call, so inside a nested
            // TestDatabase the file lands beside that newer data file.
            string path = Path.Combine(Path.GetDirectoryName(TelreRo.Common.DAL.TelreRoDatabase.DatabasePath), name);
            File.WriteAllText(path, text);
            return path;
        }

        // What the desktop was handed to open: an xdg-open of the test's own, first on the PATH, records its argument.
        private static string[] OpenedByTheDesktop()
        {
            // Call it once before the action, to install the script (it then returns nothing), and
            // once after, to read what was recorded.
            string folder = Path.GetDirectoryName(TelreRo.Common.DAL.TelreRoDatabase.DatabasePath);
            string record = Path.Combine(folder, "opened.txt");
            // On the first call it writes a script that appends its first argument to opened.txt,
            // marks it executable with chmod, and puts the folder in front of PATH for processes
            // started from now on.
            if (!File.Exists(Path.Combine(folder, "xdg-open")))
            {
                File.WriteAllText(Path.Combine(folder, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + record + "\"\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + Path.Combine(folder, "xdg-open") + "\"").WaitForExit();
                Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
                return new string[0];
            }
            // The desktop launch runs in another process, so this waits up to 50 × 100 ms = 5 s
            // for opened.txt to appear. If it never does, ReadAllLines throws
            // FileNotFoundException.
            for (int i = 0; i < 50 && !File.Exists(record); i++) System.Threading.Thread.Sleep(100);
            return File.ReadAllLines(record);
        }

        [Fact]
        public void GeneralTab_LabelsKeepTheirHeight_SoMonoDrawsTheirText()
        {
            // a 16-pixel label scaled down to 13 is lower than its bold text, and Mono then draws none of it
            Assert.Equal(16, Find<Label>("_label3").Height);
        }

        /// <summary>
        /// The category of a new asset comes from the filter shown (Garden), not from the tab. The
        /// first save has no location and must leave the list at Rake alone; the second, with
        /// Garage chosen, adds Hose.
        /// </summary>
        [Fact]
        public void NewAsset_NeedsALocation_ThenIsSavedIntoTheCategoryShown()
        {
            PickFilter("Category", "Garden");
            Press("_toolStrip1", "_toolStripButtonNewInventoryItem");
            var general = _form.inventoryGeneral;
            general.txtDescription.Text = "Hose";
            general.cboLocation.SelectedIndex = -1;
            // Queued before the save, because the message box is modal and the save waits on it.
            Answer("Missing location", "OK");
            Press("_toolStrip1", "_toolStripButtonSave");
            Assert.Equal(new[] { "Rake" }, ListedAssets());

            // A new LookUpField is chosen, not the instance held in Items. The combo can select it
            // only if LookUpField compares equal by its value and text.
            general.cboLocation.SelectedItem = new LookUpField(_garage, "Garage");
            Press("_toolStrip1", "_toolStripButtonSave");

            Assert.Equal(new[] { "Hose", "Rake" }, ListedAssets());
            // After the save, SelectedAssetId points at the new row, so the row is read straight
            // from the data file.
            Assets hose = Load(ApplicationModel.SelectedAssetId);
            Assert.Equal("Hose", hose.Description.TrimEnd());
            Assert.Equal(_garden, hose.AssetType_ID);
            Assert.Equal(_garage, hose.Location_ID);
        }

        /// <summary>
        /// Fields on three tabs are changed, but only the Warranty and Notes save buttons are
        /// pressed. The brand typed on the General tab must still reach the file, so these saves
        /// write the whole asset.
        /// </summary>
        [Fact]
        public void EditingFromTheWarrantyAndNotesTabs_SavesTheAsset()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            _form.inventoryGeneral.txtBrand.Text = "Bahco";
            _form.txtManufacturerPhone.Text = "555-0100";
            _form.txtManufacturerWebsite.Text = "www.bahco.example";
            _form.txtWarrantyExpirationDate.Value = new DateTime(2030, 5, 1);
            _form.txtWarrantyInformation.Text = "Five years";
            Press("_toolStripSaveInventoryWarranty", "_toolStripButtonSaveInventoryWarranty");
            _form.txtNotes.Text = "Blade replaced";
            Press("_toolStrip2", "_toolStripButtonSaveInventoryNotes");

            Assets saw = Load(_saw);
            Assert.Equal("Bahco", saw.Brand.TrimEnd());
            Assert.Equal("555-0100", saw.ManufacturerPhone.TrimEnd());
            Assert.Equal("www.bahco.example", saw.ManufacturerWebsite.TrimEnd());
            Assert.Equal(new DateTime(2030, 5, 1), saw.WarrantyExpiration.Date);
            // WarrantyDetails and Notes are stored as byte arrays and turned back into text for
            // the comparison.
            Assert.Equal("Five years", TelreRo.Common.Utilities.ConvertByteArrayToString(saw.WarrantyDetails));
            Assert.Equal("Blade replaced", TelreRo.Common.Utilities.ConvertByteArrayToString(saw.Notes));
        }

        /// <summary>
        /// The first delete follows New while Saw is still the selected list item, and it must
        /// leave Saw in the file. Only after Saw is selected again does the confirmed delete remove
        /// it. Drill is then left alone in Tools, SelectedAssetId resets to 0 and the description
        /// is blank.
        /// </summary>
        [Fact]
        public void Delete_AsksFirstAndDeletesTheAssetShown_NotTheOneShownBeforeNew()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            Press("_toolStrip1", "_toolStripButtonNewInventoryItem");
            Answer("Confirm delete", "Yes");
            Press("_toolStrip1", "_toolStripButtonDelete");
            Assert.NotNull(Load(_saw));

            Select("Saw");
            Answer("Confirm delete", "Yes");
            Press("_toolStrip1", "_toolStripButtonDelete");

            Assert.Null(Load(_saw));
            Assert.Equal(new[] { "Drill" }, ListedAssets());
            Assert.Equal(0, ApplicationModel.SelectedAssetId);
            Assert.Equal("", _form.inventoryGeneral.txtDescription.Text);
        }

        /// <summary>
        /// The General tab's category combo must already read Garden after the drag. Otherwise the
        /// save below would write the combo's old Tools back over the move.
        /// </summary>
        [Fact]
        public void DraggingTheAssetShown_ShowsItsNewCategory_SoASaveKeepsIt()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            DragSelectedAssetsOnto("Garden");

            Assert.Equal(_garden, ((LookUpField)_form.inventoryGeneral.cboCategory.SelectedItem).Value);
            Press("_toolStrip1", "_toolStripButtonSave");
            Assert.Equal(_garden, Load(_saw).AssetType_ID);
        }

        /// <summary>
        /// Unsaved location and condition changes are made first, so the end can check that
        /// refreshing the category lists keeps them. Inside Select Category the test adds Kitchen,
        /// renames it to Pantry, and tries to delete Tools, which Drill and Saw use; the refusal is
        /// answered. It then deletes the unused Pantry after confirming and picks Garden with OK.
        /// </summary>
        [Fact]
        public void Categories_AddRenameRefuseDeletingAUsedOneDeleteAndPick_AndTheOpenViewsFollow()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            var general = _form.inventoryGeneral;
            general.cboLocation.SelectedItem = new LookUpField(_garage, "Garage");  // not saved yet
            general.cboCondition.SelectedIndex = 2;

            WhenShown(f => f is SelectCategory, dialog =>
            {
                ListBox list = (ListBox)dialog.Controls.Find("_lstCategories", true).Single();
                Action<string> click = name => ((Button)dialog.Controls.Find(name, true).Single()).PerformClick();
                Action<string> pick = name => list.SelectedItem = list.Items.Cast<LookUpField>().Single(c => c.Description == name);

                Type(f => f is InputBox, "Kitchen");
                click("_btnNew");
                // The new category must already show in the filter list (SubItems[1] holds the
                // name) and in the tab's combo while the dialog is still open.
                Assert.Contains("Kitchen", Find<ListView>("_lstFilter").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Contains(general.cboCategory.Items.Cast<LookUpField>(), c => c.Description == "Kitchen");

                pick("Kitchen");
                Type(f => f is InputBox, "Pantry");
                click("_btnEdit");
                pick("Tools");
                // The refusal message box has an empty caption, so it is matched by "".
                Answer("", "OK");
                click("_btnDelete");
                pick("Pantry");
                Answer("Confirm Delete", "Yes");
                click("_btnDelete");

                pick("Garden");
                click("buttonOk");
            });
            // The dialog opens from the filter's edit button; its steps were queued above because
            // it is modal.
            Find<Button>("_btnEditFilter").PerformClick();

            var categories = new AssetTypes();
            categories.LoadAll();
            // Kitchen was renamed and then deleted, so only the two original categories remain;
            // they are sorted so the load order does not matter.
            Assert.Equal(new[] { "Garden", "Tools" }, categories.DefaultView.Cast<System.Data.DataRowView>().Select(r => ((string)r["Description"]).TrimEnd()).OrderBy(d => d));
            Assert.Equal(_garden, ApplicationModel.SelectedFilterValue);
            Assert.Equal(_garage, ((LookUpField)general.cboLocation.SelectedItem).Value);
            Assert.Equal(2, general.cboCondition.SelectedIndex);
        }

        /// <summary>
        /// Opened from the add-location picture box. The input box is accepted first while empty,
        /// and it must not close (DialogResult stays None). Attic is then added. Deleting the used
        /// Shed is refused, and the row survives. Attic is picked with OK and shows in the tab's
        /// location combo.
        /// </summary>
        [Fact]
        public void Locations_FromTheGeneralTab_RefuseAnEmptyNameAndDeletingAUsedOne_AddAndPick()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            bool emptyRefused = false;
            WhenShown(f => f is SelectLocation, dialog =>
            {
                ListBox list = (ListBox)dialog.Controls.Find("_lstLocations", true).Single();
                WhenShown(f => f is InputBox, box =>
                {
                    TextBox text = (TextBox)box.Controls.Find("textBoxInput", true).Single();
                    ((Button)box.AcceptButton).PerformClick();
                    emptyRefused = box.DialogResult == DialogResult.None;
                    text.Text = "Attic";
                    ((Button)box.AcceptButton).PerformClick();
                });
                ((Button)dialog.Controls.Find("_btnNew", true).Single()).PerformClick();
                // Shed is chosen for deletion; the refusal message, with an empty caption, is
                // answered below.
                list.SelectedItem = new LookUpField(_shed, "Shed");
                Answer("", "OK");
                ((Button)dialog.Controls.Find("_btnDelete", true).Single()).PerformClick();
                list.SelectedItem = list.Items.Cast<LookUpField>().Single(l => l.Description == "Attic");
                ((Button)dialog.Controls.Find("buttonOk", true).Single()).PerformClick();
            });
            Raise(Find<PictureBox>("_editAddLocation"), "OnClick", EventArgs.Empty);

            Assert.True(emptyRefused);
            Assert.Equal("Attic", ((LookUpField)_form.inventoryGeneral.cboLocation.SelectedItem).Description);
            Assert.True(new Locations().LoadByPrimaryKey(_shed));
        }

        [Fact]
        public void Attachments_DroppedOpenedEditedAndWrittenBack_Removed()
        {
            PickFilter("Category", "Tools");
            Select("Drill");
            var attachments = _form.FileAttachmentControl;
            // The attachments tab is brought to the front first, as a user would see it before
            // dropping.
            Find<TabControl>("_tabControl1").SelectedTab = (TabPage)attachments.Parent;
            Raise(attachments, "OnDragDrop", DropOf(NewFile("receipt.txt", "89.00"), NewFile("manual.txt", "v1")));
            ListView files = Find<ListView>("listViewFileAttachments");
            // SubItems[2] holds the file name and SubItems[1] the attachment id. The names are
            // sorted because the order of rows is not relied on.
            Assert.Equal(new[] { "manual.txt", "receipt.txt" }, files.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).OrderBy(n => n));

            ListViewItem manual = files.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "manual.txt");
            int manualId = int.Parse(manual.SubItems[1].Text);
            manual.Selected = true;
            OpenedByTheDesktop();
            Press("toolStripFileAttachment", "openToolStripButton");  // written to a temp file and handed to the desktop
            // Expected temp path: folder HMTEMP1 under the temp directory, then "tmp" followed by
            // the attachment id, then the original file name.
            string opened = Path.Combine(Path.GetTempPath(), "HMTEMP1", "tmp" + manualId, "manual.txt");
            Assert.Equal(new[] { opened }, OpenedByTheDesktop());
            Assert.Equal("v1", File.ReadAllText(opened));
            File.WriteAllText(opened, "v2");  // the user edits and saves it
            // The write time is moved a minute ahead so the file reads as changed since it was
            // written out, even on a file system with coarse timestamps.
            File.SetLastWriteTime(opened, DateTime.Now.AddMinutes(1));
            // The main Save must write the edited temp file back into the attachment's stored
            // bytes.
            Press("_toolStrip1", "_toolStripButtonSave");
            var stored = new FileAttachments();
            stored.LoadByPrimaryKey(manualId);
            Assert.Equal("v2", System.Text.Encoding.UTF8.GetString(stored.FileData));

            files.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "receipt.txt").Selected = true;
            Answer("Confirm delete", "Yes");
            Press("toolStripFileAttachment", "toolStripButtonDelete");
            Assert.Equal(new[] { "manual.txt" }, files.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            var left = new FileAttachments();
            // Counts the rows left for Drill in the data file itself, not only in the list.
            left.Where.Record_ID.Value = _drill;
            left.Query.Load();
            Assert.Equal(1, left.RowCount);
        }

        [Fact]
        public void AnAttachmentRemoved_IsNotRemovedAgainFromTheNextDataFile()
        {
            PickFilter("Category", "Tools");
            Select("Drill");
            Find<TabControl>("_tabControl1").SelectedTab = (TabPage)_form.FileAttachmentControl.Parent;
            Raise(_form.FileAttachmentControl, "OnDragDrop", DropOf(NewFile("a.txt", "a"), NewFile("b.txt", "b")));
            ListView files = Find<ListView>("listViewFileAttachments");
            // The attachment with id 2 is the one removed here.
            files.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "2").Selected = true;
            Answer("Confirm delete", "Yes");
            Press("toolStripFileAttachment", "toolStripButtonDelete");
            Assert.Single(files.Items);

            using (new TestDatabase())  // the user opens another data file; its ids start at 1 again
            {
                int tools = TestDatabase.AddCategory("Tools"), shed = TestDatabase.AddLocation("Shed");
                ApplicationModel.SelectedAssetId = AddAsset("Lamp", "", "", tools, shed);
                // In the new data file, ids restart at 1, so a new attachment can again get id 2.
                // Both rows must remain, which shows the earlier removal of id 2 is not replayed
                // against this file.
                Raise(_form.FileAttachmentControl, "OnDragDrop", DropOf(NewFile("c.txt", "c"), NewFile("d.txt", "d")));
                var kept = new FileAttachments();
                kept.LoadAll();
                Assert.Equal(2, kept.RowCount);
            }
        }

        [Fact]
        public void Pictures_DroppedBrowsedAndDeleted()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            // NewFile gives the folder and a file that is not a picture in one step.
            string folder = Path.GetDirectoryName(NewFile("notes.txt", "not a picture"));
            foreach (string name in new[] { "front.jpg", "side.png" })
            {
                // The extension picks the format saved, so front.jpg is a JPEG and side.png a PNG,
                // both 40×30.
                using (var bitmap = new Bitmap(40, 30)) bitmap.Save(Path.Combine(folder, name), name.EndsWith("png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
            var pictures = _form.inventoryPictureControl2;
            // notes.txt sits between the images in the drop; only the two images may be imported.
            Raise(pictures, "OnDragDrop", DropOf(Path.Combine(folder, "front.jpg"), Path.Combine(folder, "notes.txt"), Path.Combine(folder, "side.png")));
            ToolStrip toolbar = Find<ToolStrip>("_toolBarPicture");
            Assert.Equal(2, pictures.PictureCount);
            // After the import, the last picture (2 of 2) is the current one.
            Assert.Equal("2 of 2", toolbar.Items["_toolStripLabelPictureCounter"].Text);
            // shown as a 32-bit bitmap: Mono's PictureBox draws no 24-bit (JPEG) one
            Assert.Equal(PixelFormat.Format32bppArgb, Find<PictureBox>("_pictureBox2").Image.PixelFormat);

            toolbar.Items["_toolBarButtonPreviousPicture"].PerformClick();
            Assert.Equal("1 of 2", toolbar.Items["_toolStripLabelPictureCounter"].Text);
            OpenedByTheDesktop();
            // A left-button release on the picture writes it to HomeManagerPicture.jpg in the temp
            // folder and hands that path to the desktop.
            Raise(Find<PictureBox>("_pictureBox2"), "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));  // full size
            Assert.Equal(new[] { Path.GetTempPath() + "HomeManagerPicture.jpg" }, OpenedByTheDesktop());
            // Deletes the current picture, which is the first after Previous. One row remains for
            // Saw, and the counter drops to 1 of 1.
            toolbar.Items["_toolBarButtonDelete"].PerformClick();
            var left = new AssetPictures();
            left.Where.Asset_ID.Value = _saw;
            left.Query.Load();
            Assert.Equal(1, left.RowCount);
            Assert.Equal("1 of 1", toolbar.Items["_toolStripLabelPictureCounter"].Text);

            // the import's dialog shows its count, with nothing over it
            using (var processing = new Processing())
            {
                // After MaxIncrement 2 and one Increment, the label reads 1 of 2. A hit test just
                // inside the label's top-left corner must return the label itself, so no other
                // control covers it.
                processing.Show();
                processing.MaxIncrement = 2;
                processing.Increment(1);
                Label count = Ui.Find<Label>(processing, "labelMessage");
                Assert.Equal("Processing 1 of 2", count.Text);
                Assert.Same(count, count.Parent.GetChildAtPoint(new Point(count.Left + 1, count.Top + 1)));
            }
        }

        [Fact]
        public void WebsiteButton_HandsTheSiteToTheDesktop()
        {
            PickFilter("Category", "Tools");
            Select("Saw");
            _form.txtManufacturerWebsite.Text = "http://www.stanley.example/";
            OpenedByTheDesktop();
            // The text now in the website box, which has not been saved, is what the click hands
            // to xdg-open.
            Raise(Find<PictureBox>("_pictureBoxWebsite"), "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "http://www.stanley.example/" }, OpenedByTheDesktop());
        }

        [Fact]
        public void AnotherDataFileOpened_LeavesNoAssetOfTheFirstInTheTabs()
        {
            PickFilter("Category", "Tools");
            Select("Drill");
            Assert.Equal("Drill", _form.inventoryGeneral.txtDescription.Text);
            using (new TestDatabase())
            {
                // Pointing ApplicationModel at the nested file is what File > Open does; the tabs
                // must then drop Drill and the selected id must return to 0.
                ApplicationModel.DatabasePath = TelreRo.Common.DAL.TelreRoDatabase.DatabasePath;  // File > Open
                Assert.Equal(0, ApplicationModel.SelectedAssetId);
                Assert.Equal("", _form.inventoryGeneral.txtDescription.Text);
            }
        }

        [Fact]
        public void PriceFields_TakeNumbersOnly()
        {
            // 12.5 is accepted without a message. Adding a minus sign shows the Number only field
            // message, which is answered OK, and the text stays 12.5.
            TextBox price = _form.inventoryGeneral.currPurchasePrice;
            price.Text = "12.5";
            Answer("Number only field", "OK");
            price.Text = "12.5-";
            Assert.Equal("12.5", price.Text);
        }

        [Fact]
        public void Trial_RefusesASixthAsset()
        {
            // Two more assets and the three in the data file make five. Saving a sixth must show
            // TrialForm instead, which is closed, and the file keeps five rows.
            AddAsset("Hammer", "", "", _tools, _shed);
            AddAsset("Ladder", "", "", _tools, _shed);
            PickFilter("Category", "Tools");
            Press("_toolStrip1", "_toolStripButtonNewInventoryItem");
            _form.inventoryGeneral.txtDescription.Text = "Shovel";
            bool refused = false;
            WhenShown(f => f is TrialForm, f => { refused = true; f.Close(); });
            Press("_toolStrip1", "_toolStripButtonSave");

            Assert.True(refused);
            var all = new Assets();
            all.LoadAll();
            Assert.Equal(5, all.RowCount);
        }
    }
}
