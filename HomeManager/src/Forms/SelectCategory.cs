/*
 * Lists the asset categories stored in AssetTypes in description order, lets the user add, rename
 * or delete them, and exposes the chosen one through SelectedCategory. Changes go through
 * ApplicationModel. The form learns of them through the CategoryAdded, CategoryEdited and
 * CategoryDeleted events subscribed in the constructor, and each handler reloads the list from the
 * database. Dispose removes those subscriptions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.DAL;
using TelreRo.HomeManager.Resources.Localization;

namespace TelreRo.HomeManager.Forms
{
    public class SelectCategory : ThreePanelBaseForm
    {
        private KryptonButton _btnEdit;
        private KryptonButton _btnDelete;
        private KryptonButton _btnNew;
        private ListBox _lstCategories;

        private LookUpField _lookupfield;
        private System.ComponentModel.Container _components;

        /// <summary>
        /// With a null lookupField nothing is loaded here, so the list stays empty until a
        /// CategoryAdded event fills it.
        /// </summary>
        public SelectCategory(LookUpField lookupField)
        {
            InitializeComponent();

            ApplicationModel.CategoryAdded += ApplicationModel_CategoryAdded;
            ApplicationModel.CategoryEdited += ApplicationModel_CategoryEdited;
            ApplicationModel.CategoryDeleted += ApplicationModel_CategoryDeleted;

            if (lookupField != null)
            {
                LoadCategories(lookupField.Value);
            }

            _lookupfield = lookupField;
        }


        public LookUpField SelectedCategory
        {
            get { return (LookUpField) _lstCategories.SelectedItem; }
        }

        /// <summary>
        /// Hides the window and processes pending messages before deciding the result; DialogResult
        /// becomes OK only when an item is selected, so after OK SelectedCategory is not null.
        /// </summary>
        private void AcceptSelection()
        {
            Hide();
            Application.DoEvents();

            if (_lstCategories.SelectedItems.Count <= 0) return;

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Rebuilds the list in description order and selects the row whose AssetTypeID equals
        /// selectedcategoryid, or the first row if none matches; rows "Books" (ID 3) and "Tools"
        /// (ID 1) with selectedcategoryid 1 give index 1.
        /// </summary>
        private void LoadCategories(int selectedcategoryid)
        {
            var assetTypes = new AssetTypes();
            assetTypes.Query.AddOrderBy("Description", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            assetTypes.Query.Load();

            if (assetTypes.RowCount > 0)
            {
                var selectedIndex = 0;

                _lstCategories.Items.Clear();
                _lstCategories.ValueMember = "Value";
                _lstCategories.DisplayMember = "Description";

                // A non-zero RowCount means the query already sits on the first row, so the body
                // runs once before MoveNext advances and MoveNext ends the loop after the last
                // row.
                do
                {
                    var category = new LookUpField(assetTypes.AssetTypeID,
                                                   assetTypes.Description.TrimEnd());
                    _lstCategories.Items.Add(category);
                    if (assetTypes.AssetTypeID == selectedcategoryid)
                    {
                        selectedIndex = _lstCategories.Items.IndexOf(category);
                    }
                }
                while (assetTypes.MoveNext());

                _lstCategories.Focus();
                _lstCategories.SelectedIndex = selectedIndex;
            }
            else
            {
                // An empty table leaves no selection, so AcceptSelection cannot return OK.
                _lstCategories.Items.Clear();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ApplicationModel.CategoryAdded -= ApplicationModel_CategoryAdded;
                ApplicationModel.CategoryEdited -= ApplicationModel_CategoryEdited;
                ApplicationModel.CategoryDeleted -= ApplicationModel_CategoryDeleted;
                _components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Each SetChildIndex(…, 0) moves a control to the front, so _btnDelete, moved last, ends
        /// up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            _lstCategories = new ListBox();
            _btnEdit = new KryptonButton();
            _btnDelete = new KryptonButton();
            _btnNew = new KryptonButton();
            SuspendLayout();

            kryptonPanel1.Location = new Point(0, 49);
            kryptonPanel1.Size = new Size(410, 186);

            btnOk.Values.ExtraText = "";
            btnOk.Values.Image = null;
            btnOk.Values.ImageStates.ImageCheckedNormal = null;
            btnOk.Values.ImageStates.ImageCheckedPressed = null;
            btnOk.Values.ImageStates.ImageCheckedTracking = null;
            btnOk.Values.Text = "OK";
            btnOk.Click += btnOk_Click_1;

            btnCancel.Values.ExtraText = "";
            btnCancel.Values.Image = null;
            btnCancel.Values.ImageStates.ImageCheckedNormal = null;
            btnCancel.Values.ImageStates.ImageCheckedPressed = null;
            btnCancel.Values.ImageStates.ImageCheckedTracking = null;
            btnCancel.Values.Text = "Cancel";

            lblTitle.Size = new Size(410, 48);
            lblTitle.Text = "Add or edit categories.";
            lblTitle.Values.Description = "";
            lblTitle.Values.Heading = "Add or edit categories.";
            lblTitle.Values.Image = null;
            _lstCategories.Anchor =
                ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _lstCategories.BackColor = SystemColors.ControlLight;
            _lstCategories.BorderStyle = BorderStyle.FixedSingle;
            _lstCategories.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                           ((byte) (0)));
            _lstCategories.ItemHeight = 16;
            _lstCategories.Location = new Point(6, 65);
            _lstCategories.Name = "_lstCategories";
            _lstCategories.Size = new Size(314, 146);
            _lstCategories.TabIndex = 1;
            _lstCategories.DoubleClick += lstCategories_DoubleClick;

            _btnEdit.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            _btnEdit.AutoSize = true;
            _btnEdit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            _btnEdit.Location = new Point(328, 92);
            _btnEdit.Name = "_btnEdit";
            _btnEdit.Size = new Size(76, 23);
            _btnEdit.TabIndex = 2;
            _btnEdit.Text = "Edit";
            _btnEdit.Values.ExtraText = "";
            _btnEdit.Values.Image = null;
            _btnEdit.Values.ImageStates.ImageCheckedNormal = null;
            _btnEdit.Values.ImageStates.ImageCheckedPressed = null;
            _btnEdit.Values.ImageStates.ImageCheckedTracking = null;
            _btnEdit.Values.Text = "Edit";
            _btnEdit.Click += btnEdit_Click;

            _btnDelete.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            _btnDelete.AutoSize = true;
            _btnDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       ((byte) (0)));
            _btnDelete.Location = new Point(328, 128);
            _btnDelete.Name = "_btnDelete";
            _btnDelete.Size = new Size(76, 23);
            _btnDelete.TabIndex = 6;
            _btnDelete.Text = "Delete";
            _btnDelete.Values.ExtraText = "";
            _btnDelete.Values.Image = null;
            _btnDelete.Values.ImageStates.ImageCheckedNormal = null;
            _btnDelete.Values.ImageStates.ImageCheckedPressed = null;
            _btnDelete.Values.ImageStates.ImageCheckedTracking = null;
            _btnDelete.Values.Text = "Delete";
            _btnDelete.Click += btnDelete_Click;

            _btnNew.Anchor = ((AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right)));
            _btnNew.AutoSize = true;
            _btnNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            _btnNew.Location = new Point(328, 64);
            _btnNew.Name = "_btnNew";
            _btnNew.Size = new Size(76, 23);
            _btnNew.TabIndex = 7;
            _btnNew.Text = "New";
            _btnNew.Values.ExtraText = "";
            _btnNew.Values.Image = null;
            _btnNew.Values.ImageStates.ImageCheckedNormal = null;
            _btnNew.Values.ImageStates.ImageCheckedPressed = null;
            _btnNew.Values.ImageStates.ImageCheckedTracking = null;
            _btnNew.Values.Text = "New";
            _btnNew.Click += btnNew_Click;

            AutoScaleBaseSize = new Size(5, 13);
            BackColor = Color.FromArgb(227, 220, 192);
            ClientSize = new Size(410, 276);
            Controls.Add(_btnDelete);
            Controls.Add(_btnNew);
            Controls.Add(_btnEdit);
            Controls.Add(_lstCategories);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectCategory";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "My Categories";
            TopMost = true;
            Controls.SetChildIndex(lblTitle, 0);
            Controls.SetChildIndex(kryptonPanel1, 0);
            Controls.SetChildIndex(_lstCategories, 0);
            Controls.SetChildIndex(_btnEdit, 0);
            Controls.SetChildIndex(_btnNew, 0);
            Controls.SetChildIndex(_btnDelete, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        /// <summary>
        /// Cancels empty or whitespace-only input with the message "Required"; both the New and
        /// Edit prompts use it.
        /// </summary>
        private void inputBox_Validating(object sender, InputBoxValidatingArgs e)
        {
            if (e.Text.Trim().Length == 0)
            {
                e.Cancel = true;
                e.Message = "Required";
            }
        }

        /// <summary>
        /// On OK, the selected item and a LookUpField carrying the new Description go to
        /// ApplicationModel.EditCategory; the list itself is refreshed only by the CategoryEdited
        /// handler.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (_lstCategories.SelectedItems.Count <= 0) return;
            String selectedtext = _lstCategories.Text;

            InputBoxResult result = InputBox.Show("Edit Category:",
                                                  "Edit Category",
                                                  selectedtext,
                                                  inputBox_Validating);

            if (result.OK)
            {
                LookUpField original = (LookUpField) _lstCategories.SelectedItem;
                LookUpField updated = original;
                updated.Description = result.Text;

                ApplicationModel.EditCategory(original, updated);
            }
        }

        /// <summary>
        /// A category that any asset row still references through AssetType_ID is refused with a
        /// message; otherwise deletion needs a Yes on the confirmation box.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_lstCategories.SelectedItems.Count <= 0) return;

            var assets = new Assets();
            assets.Where.AssetType_ID.Value = ((LookUpField) _lstCategories.SelectedItem).Value;
            assets.Where.AssetType_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            assets.Query.Load();
            if (assets.RowCount > 0)
            {
                MessageBox.Show(InventoryViewStringResources.CannotDeleteCategory);
                return;
            }

            if (MessageBox.Show(InventoryViewStringResources.ConfirmCategoryDelete,
                                InventoryViewStringResources.ConfirmDelete,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                ApplicationModel.DeleteCategory((LookUpField) _lstCategories.SelectedItem);
            }
        }

        /// <summary>
        /// Only Description is set on the new entry; the CategoryAdded handler then reloads the
        /// list around the Value of the event's sender.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            InputBoxResult result = InputBox.Show("Enter new Category:",
                                                  "Enter new Category",
                                                  "",
                                                  inputBox_Validating);

            if (result.OK)
            {
                var newCategory = result.Text;

                ApplicationModel.AddCategory(new LookUpField
                                                 {
                                                     Description = newCategory
                                                 });
            }
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Expects the event's sender to be the added LookUpField and reloads the list around its
        /// Value, which selects that entry when its ID is found.
        /// </summary>
        private void ApplicationModel_CategoryAdded(object sender, EventArgs e)
        {
            LookUpField category = (LookUpField) sender;
            LoadCategories(category.Value);
        }

        /// <summary>
        /// Reselects the constructor's category, or the first row if that category was the one
        /// deleted; with no constructor category the list is only cleared.
        /// </summary>
        private void ApplicationModel_CategoryDeleted(object sender, EventArgs e)
        {
            if (_lookupfield != null) LoadCategories(_lookupfield.Value);
            else _lstCategories.Items.Clear();
        }

        /// <summary>
        /// Without a constructor category the list keeps its old text after an edit.
        /// </summary>
        private void ApplicationModel_CategoryEdited(object sender, EventArgs e)
        {
            if (_lookupfield != null) LoadCategories(_lookupfield.Value);
        }

        private void lstCategories_DoubleClick(object sender, EventArgs e)
        {
            AcceptSelection();
        }
    }
}
