/*
 * Lists the locations from the Locations table in description order, lets the user add, rename or
 * delete them, and returns the chosen one through SelectedLocation. Edits are sent to
 * ApplicationModel. The LocationAdded, LocationEdited and LocationDeleted handlers reload the list
 * from the database when those events are raised, and Dispose detaches them. The initial load runs
 * before the handlers are subscribed.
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
    public class SelectLocation : ThreePanelBaseForm
    {
        private KryptonButton _btnEdit;
        private KryptonButton _btnDelete;
        private ListBox _lstLocations;
        private KryptonButton _btnNew;

        /// <summary>
        /// Used only by the delete and edit handlers, which reload around its Value; the initial
        /// load takes the constructor argument directly.
        /// </summary>
        private readonly LookUpField _lookupField;
        private System.ComponentModel.Container _components;

        /// <summary>
        /// A null lookupField skips the initial load, leaving the list empty until LocationAdded
        /// fires.
        /// </summary>
        public SelectLocation(LookUpField lookupField)
        {
            InitializeComponent();

            if (lookupField != null)
            {
                LoadLocations(lookupField.Value);
            }

            ApplicationModel.LocationAdded += ApplicationModel_LocationAdded;
            ApplicationModel.LocationEdited += ApplicationModel_LocationEdited;
            ApplicationModel.LocationDeleted += ApplicationModel_LocationDeleted;

            _lookupField = lookupField;
        }

        /// <summary>
        /// Fills the list ordered by description and preselects the entry whose LocationID equals
        /// selectedItemId; if none matches, selectedIndex stays 0. With IDs 5 "Attic" and 2
        /// "Garage" and selectedItemId 2, index 1 is selected.
        /// </summary>
        private void LoadLocations(int selectedItemId)
        {
            var locations = new Locations();
            locations.Query.AddOrderBy("Description", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
            locations.Query.Load();

            if (locations.RowCount > 0)
            {
                int selectedIndex = 0;

                _lstLocations.Items.Clear();
                _lstLocations.ValueMember = "Value";
                _lstLocations.DisplayMember = "Description";

                // The body runs first because a non-zero RowCount leaves the query on its first
                // row; MoveNext returns false after the last row and ends the loop.
                do
                {
                    var location = new LookUpField(locations.LocationID,
                                                   locations.Description.TrimEnd());
                    _lstLocations.Items.Add(location);
                    if (locations.LocationID == selectedItemId)
                    {
                        selectedIndex = _lstLocations.Items.IndexOf(location);
                    }
                }
                while (locations.MoveNext());

                _lstLocations.Focus();
                _lstLocations.SelectedIndex = selectedIndex;
            }
            else
            {
                _lstLocations.Items.Clear();
            }
        }

        /// <summary>
        /// The window is hidden and pending messages are handled before the result is set; OK is
        /// set only when an entry is selected, so SelectedLocation is then non-null.
        /// </summary>
        private void AcceptSelection()
        {
            Hide();
            Application.DoEvents();

            if (_lstLocations.SelectedItems.Count <= 0) return;

            DialogResult = DialogResult.OK;
        }

        public LookUpField SelectedLocation
        {
            get { return (LookUpField) _lstLocations.SelectedItem; }
        }

        /// <summary>
        /// Detaches the handlers so the disposed form stops reloading on ApplicationModel changes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ApplicationModel.LocationAdded -= ApplicationModel_LocationAdded;
                ApplicationModel.LocationEdited -= ApplicationModel_LocationEdited;
                ApplicationModel.LocationDeleted -= ApplicationModel_LocationDeleted;
                _components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The buttons sit at x 292 beside the 276-pixel-wide list and anchor bottom-left; the
        /// SetChildIndex(…, 0) calls bring each control to the front in turn.
        /// </summary>
        private void InitializeComponent()
        {
            _lstLocations = new ListBox();
            _btnEdit = new KryptonButton();
            _btnDelete = new KryptonButton();
            _btnNew = new KryptonButton();
            SuspendLayout();

            kryptonPanel1.Location = new Point(0, 49);
            kryptonPanel1.Size = new Size(374, 186);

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

            lblTitle.Size = new Size(374, 48);
            lblTitle.Text = "Add or edit locations.";
            lblTitle.Values.Description = "";
            lblTitle.Values.Heading = "Add or edit locations.";
            lblTitle.Values.Image = null;
            _lstLocations.Anchor =
                ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            _lstLocations.BackColor = SystemColors.ControlLight;
            _lstLocations.BorderStyle = BorderStyle.FixedSingle;
            _lstLocations.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                          ((byte) (0)));
            _lstLocations.ItemHeight = 16;
            _lstLocations.Location = new Point(8, 67);
            _lstLocations.Name = "_lstLocations";
            _lstLocations.Size = new Size(276, 146);
            _lstLocations.TabIndex = 1;
            _lstLocations.DoubleClick += lstLocations_DoubleClick;

            _btnEdit.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            _btnEdit.AutoSize = true;
            _btnEdit.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            _btnEdit.Location = new Point(292, 97);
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

            _btnDelete.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            _btnDelete.AutoSize = true;
            _btnDelete.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point,
                                       ((byte) (0)));
            _btnDelete.Location = new Point(292, 132);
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

            _btnNew.Anchor = ((AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left)));
            _btnNew.AutoSize = true;
            _btnNew.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (0)));
            _btnNew.Location = new Point(292, 68);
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
            ClientSize = new Size(374, 276);
            Controls.Add(_btnDelete);
            Controls.Add(_btnNew);
            Controls.Add(_btnEdit);
            Controls.Add(_lstLocations);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectLocation";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "My Locations";
            TopMost = true;
            Controls.SetChildIndex(lblTitle, 0);
            Controls.SetChildIndex(kryptonPanel1, 0);
            Controls.SetChildIndex(_lstLocations, 0);
            Controls.SetChildIndex(_btnEdit, 0);
            Controls.SetChildIndex(_btnNew, 0);
            Controls.SetChildIndex(_btnDelete, 0);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private void lstLocations_DoubleClick(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Sets Cancel and the message "Required" for text that is empty after trimming.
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
        /// Prefills the prompt with the selected entry's display text; on OK, EditLocation receives
        /// the selected item and a LookUpField with the new Description, and the LocationEdited
        /// handler reloads the list.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (_lstLocations.SelectedItems.Count <= 0) return;
            var selectedtext = _lstLocations.Text;

            InputBoxResult result = InputBox.Show("Edit Location:",
                                                  "Edit Location",
                                                  selectedtext,
                                                  inputBox_Validating);

            if (result.OK)
            {
                LookUpField original = (LookUpField) _lstLocations.SelectedItem;
                LookUpField updated = original;
                updated.Description = result.Text;

                ApplicationModel.EditLocation(original, updated);
            }
        }

        /// <summary>
        /// Refuses deletion while any asset has this Location_ID and shows a message; otherwise it
        /// asks for Yes before calling DeleteLocation.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_lstLocations.SelectedItems.Count == 0) return;

            var assets = new Assets();
            assets.Where.Location_ID.Value = ((LookUpField) _lstLocations.SelectedItem).Value;
            assets.Where.Location_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            assets.Query.Load();

            if (assets.RowCount > 0)
            {
                MessageBox.Show(InventoryViewStringResources.CannotDeleteThisLocation);
                return;
            }

            if (MessageBox.Show(InventoryViewStringResources.AreYouSureYouWantToDeleteThisLocation,
                                InventoryViewStringResources.ConfirmDelete,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                ApplicationModel.DeleteLocation((LookUpField) _lstLocations.SelectedItem);
            }
        }

        /// <summary>
        /// The new LookUpField carries only the entered text; the LocationAdded handler then
        /// reloads around the Value of the event's sender.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            InputBoxResult result = InputBox.Show("Enter new Location:",
                                                  "Enter new Location",
                                                  "",
                                                  inputBox_Validating);

            if (result.OK)
            {
                var newLocation = result.Text;

                ApplicationModel.AddLocation(new LookUpField
                                                 {
                                                     Description = newLocation
                                                 });
            }
        }

        private void btnOk_Click_1(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// Reads the added location from the sender and reloads around its Value.
        /// </summary>
        private void ApplicationModel_LocationAdded(object sender, EventArgs e)
        {
            LookUpField location = (LookUpField) sender;
            LoadLocations(location.Value);
        }

        /// <summary>
        /// Falls back to the first row if the constructor's location was the one removed; without a
        /// constructor location the list is emptied.
        /// </summary>
        private void ApplicationModel_LocationDeleted(object sender, EventArgs e)
        {
            if (_lookupField != null) LoadLocations(_lookupField.Value);
            else _lstLocations.Items.Clear();
        }

        /// <summary>
        /// No reload happens when the form was opened without a location.
        /// </summary>
        private void ApplicationModel_LocationEdited(object sender, EventArgs e)
        {
            if (_lookupField != null) LoadLocations(_lookupField.Value);
        }
    }
}
