/*
 * Keeps one static application state for the home-inventory program and links its inventory form
 * to the database entities. The state is the database path, the current filter, the selected asset
 * and references to the open forms. Lookup methods for categories, locations, statuses and
 * conditions, and asset methods, load or create an entity, change it, call Save and then raise a
 * matching static event so that open views can refresh. Inventory methods copy field values
 * between the asset record and the controls of InventoryForm, so InventoryForm must be assigned
 * before any of them runs. Setting SelectedAssetId to a positive id reloads the form.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;

using TelreRo.HomeManager;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.HomeManager.Forms;
using System.IO;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using TelreRo.HomeManager.BLL;
using TelreRo.Common.Forms;

#endregion

namespace TelreRo.HomeManager
{
    /// <summary>
    /// Only static members are used here, so an instance created with the empty constructor carries
    /// no state of its own.
    /// </summary>
    public class ApplicationModel
    {
        #region Private Properties

        /// <summary>
        /// Backing value for FilterType, compared against the literal strings "Category" and
        /// "Location" elsewhere in this class.
        /// </summary>
        private static string _filterType;

        /// <summary>
        /// Backing value for SelectedFilterValue, which is the id of the category or location the
        /// list is filtered by.
        /// </summary>
        private static int _selectedFilterValue;

        /// <summary>
        /// Backing value for SelectedAssetId, which the image import writes directly so that no
        /// event is raised and no form reload happens.
        /// </summary>
        private static int _selectedAssetId;

        #endregion

        #region Events

        /// <summary>
        /// Every event below is raised only after the database Save has returned, so handlers can
        /// re-query and see the change.
        /// </summary>
        public static event EventHandler ConnectionStringChanged;
        public static event EventHandler FilterTypeChanged;
        public static event EventHandler SelectedFilterValueChanged;
        public static event EventHandler SelectedAssetIdChanged;
        public static event EventHandler AssetAdded;
        public static event EventHandler CategoryAdded;
        public static event EventHandler LocationAdded;
        public static event EventHandler StatusAdded;
        public static event EventHandler ConditionAdded;
        public static event EventHandler CategoryEdited;
        public static event EventHandler LocationEdited;
        public static event EventHandler StatusEdited;
        public static event EventHandler ConditionEdited;
        public static event EventHandler AssetEdited;
        public static event EventHandler CategoryDeleted;
        public static event EventHandler LocationDeleted;
        public static event EventHandler StatusDeleted;
        public static event EventHandler ConditionDeleted;
        public static event EventHandler AssetDeleted;

        #endregion

        #region Constructors

        public ApplicationModel()
        {

        }

        #endregion

        #region Database Methods

        public static string DatabasePath
        {
            get
            {
                return TelreRoDatabase.DatabasePath;
            }
            set
            {
                // If the database cannot be initialised the exception is thrown before the event,
                // so subscribers are told only about a path that opened.
                if (!EntryPoint.InitializeDatabase( new FileInfo(value) ))
                    throw new LocalDatabaseUnavailableException(Resources.Localization.MainViewStringResources.DatabaseConnectionFailed);

                if ( ConnectionStringChanged != null)
                {
                    // The new path string is passed as the sender and no event arguments are
                    // supplied.
                    ConnectionStringChanged.Invoke(value, null);
                }
            }
        }

        #region Lookup updates

        /// <summary>
        /// The description is taken from the caller's field, and after Save the generated
        /// AssetTypeID is written back into luf.Value, so the caller's object then holds the new
        /// id.
        /// </summary>
        public static void AddCategory(LookUpField luf)
        {
            AssetTypes t = new AssetTypes();
            t.AddNew();

            t.Description = luf.Description;
            t.Save();

            // The id is read only after Save, because the new row has no database id before that.
            luf.Value = t.AssetTypeID;

            if (CategoryAdded != null)
            {
                CategoryAdded.Invoke(luf, null);
            }
        }

        /// <summary>
        /// Follows the same insert, save and write-back sequence as AddCategory, but for the
        /// location table.
        /// </summary>
        public static void AddLocation(LookUpField luf)
        {
            Locations t = new Locations();
            t.AddNew();

            t.Description = luf.Description;
            t.Save();

            luf.Value = t.LocationID;

            if (LocationAdded != null)
            {
                LocationAdded.Invoke(luf, null);
            }
        }

        /// <summary>
        /// Follows the same sequence as AddCategory, but writes the text to StatusDescription
        /// rather than Description.
        /// </summary>
        public static void AddStatus(LookUpField luf)
        {
            StatusValues t = new StatusValues();
            t.AddNew();

            t.StatusDescription = luf.Description;
            t.Save();

            luf.Value = t.StatusID;

            if (StatusAdded != null)
            {
                StatusAdded.Invoke(luf, null);
            }
        }

        /// <summary>
        /// Follows the same sequence as AddCategory, but writes the text to ConditionDescription.
        /// </summary>
        public static void AddCondition(LookUpField luf)
        {
            Conditions t = new Conditions();
            t.AddNew();

            t.ConditionDescription = luf.Description;
            t.Save();

            luf.Value = t.ConditionID;

            if (ConditionAdded != null)
            {
                ConditionAdded.Invoke(luf, null);
            }
        }

        /// <summary>
        /// Loads the row by luf.Value, marks it deleted and saves it. The result of
        /// LoadByPrimaryKey is not checked here, unlike in DeleteAsset.
        /// </summary>
        public static void DeleteCategory(LookUpField luf)
        {
            AssetTypes t = new AssetTypes();
            t.LoadByPrimaryKey(luf.Value);

            t.MarkAsDeleted();
            t.Save();

            if (CategoryDeleted != null)
            {
                CategoryDeleted.Invoke(luf, null);
            }
        }

        public static void DeleteLocation(LookUpField luf)
        {
            Locations e = new Locations();
            e.LoadByPrimaryKey(luf.Value);

            e.MarkAsDeleted();
            e.Save();

            if (LocationDeleted != null)
            {
                LocationDeleted.Invoke(luf, null);
            }
        }

        public static void DeleteStatus(LookUpField luf)
        {
            StatusValues e = new StatusValues();
            e.LoadByPrimaryKey(luf.Value);

            e.MarkAsDeleted();
            e.Save();

            if (StatusDeleted != null)
            {
                StatusDeleted.Invoke(luf, null);
            }
        }

        public static void DeleteCondition(LookUpField luf)
        {
            Conditions e = new Conditions();
            e.LoadByPrimaryKey(luf.Value);

            e.MarkAsDeleted();
            e.Save();

            if (ConditionDeleted != null)
            {
                ConditionDeleted.Invoke(luf, null);
            }
        }

        /// <summary>
        /// Only the description of newluf is used, and the row is found through the id of the old
        /// field. The event sender is the old field, not newluf.
        /// </summary>
        public static void EditCategory(LookUpField luf, LookUpField newluf)
        {
            AssetTypes e = new AssetTypes();
            e.LoadByPrimaryKey(luf.Value);

            e.Description = newluf.Description;
            e.Save();

            if (CategoryEdited != null)
            {
                CategoryEdited.Invoke(luf, null);
            }
        }

        public static void EditLocation(LookUpField luf, LookUpField newluf)
        {
            Locations e = new Locations();
            e.LoadByPrimaryKey(luf.Value);

            e.Description = newluf.Description;
            e.Save();

            if (LocationEdited != null)
            {
                LocationEdited.Invoke(luf, null);
            }
        }

        public static void EditStatus(LookUpField luf, LookUpField newluf)
        {
            StatusValues e = new StatusValues();
            e.LoadByPrimaryKey(luf.Value);

            e.StatusDescription = newluf.Description;
            e.Save();

            if (StatusEdited != null)
            {
                StatusEdited.Invoke(luf, null);
            }
        }

        public static void EditCondition(LookUpField luf, LookUpField newluf)
        {
            Conditions e = new Conditions();
            e.LoadByPrimaryKey(luf.Value);

            e.ConditionDescription = newluf.Description;
            e.Save();

            if (ConditionEdited != null)
            {
                ConditionEdited.Invoke(luf, null);
            }
        }

        #endregion

        #endregion

        #region Filters

        public static string FilterType
        {
            get
            {
                return _filterType;
            }
            set
            {
                // Settings and the event are updated only when the value really changes, so
                // assigning the same filter type again is silent.
                if (_filterType != value)
                {
                    _filterType = value;
                    // Writes the value into the in-memory settings object. Nothing in this class
                    // calls a save on the settings.
                    Properties.Settings.Default.InventoryFilter = value;


                    if (FilterTypeChanged != null)
                    {
                        FilterTypeChanged.Invoke(null, null);
                    }
                }
            }
        }

        public static int SelectedFilterValue
        {
            get
            {
                return _selectedFilterValue;
            }
            // Unlike FilterType, this setter has no change check, so every assignment raises
            // SelectedFilterValueChanged even if the value is the same.
            set
            {
                _selectedFilterValue = value;
                Properties.Settings.Default.InventoryFilterValue = value;

                if (SelectedFilterValueChanged != null)
                {
                    SelectedFilterValueChanged.Invoke(null, null);
                }
            }
        }

        /// <summary>
        /// Holds the caption that goes with SelectedFilterValue. ClearForm pairs the two to build a
        /// LookUpField for preselection.
        /// </summary>
        public static string SelectedFilterText
        {
            get;
            set;
        }

        public static int SelectedAssetId
        {
            get
            {
                return _selectedAssetId;
            }
            set
            {
                // The event fires before the form reloads, so handlers see the new id while the
                // form still shows the old record.
                _selectedAssetId = value;

                if (SelectedAssetIdChanged != null)
                {
                    SelectedAssetIdChanged.Invoke(null, null);
                }

                // Zero or a negative id stores the value and raises the event but leaves the form
                // as it is.
                if (value > 0)
                {
                    LoadSelectedAsset();
                }
            }
        }

        public static void DeleteAsset(int assetId)
        {
            Assets t = new Assets();
            // An id with no row returns silently, with no delete and no event.
            if (!t.LoadByPrimaryKey(assetId)) return;

            t.MarkAsDeleted();
            t.Save();

            if ( AssetDeleted != null )
            {
                // The deleted id is boxed and passed as the sender.
                AssetDeleted.Invoke(assetId, null);
            }
        }

        #endregion

        #region Form Access

        public static InventoryForm InventoryForm { get; set; }

        public static ReportsForm ReportForm { get; set; }

        public static ResidenceForm ResidenceForm { get; set; }

        #endregion

        #region Inventory Methods

        /// <summary>
        /// Checks the guards in order: a category must be selected, then a location, then the trial
        /// limit. Only after all three does it add or update according to the form mode.
        /// </summary>
        public static void SaveInventoryItem()
        {
            if ( InventoryForm.inventoryGeneral.cboCategory.SelectedItem == null )
            {
                MessageBoxInformation.Show("Please add a category before continuing.", "Missing category");
                return;
            }

            if (InventoryForm.inventoryGeneral.cboLocation.SelectedItem == null)
            {
                MessageBoxInformation.Show("Please add a location before continuing.", "Missing location");
                return;
            }

            // Under any license other than Full, all asset rows are loaded and counted. With 5 or
            // more rows the trial dialog is shown and nothing is saved, so a sixth asset is
            // refused while 4 existing ones still allow a save.
            if (TelreRo.Common.LicenseManager.CurrentLicense.Type != LicenseType.Full)
            {
                Assets assetsCount = new Assets();
                assetsCount.LoadAll();

                if (assetsCount.RowCount >= 5)
                {
                    new TrialForm().ShowDialog();
                    return;
                }
            }

            // The mode string is set by ClearForm to "New" and by LoadSelectedAsset to "Edit".
            switch (InventoryForm.inventoryGeneral.formmode)
            {
                case "New":
                {
                    // AddNewAsset already sets SelectedAssetId, which reloads the form, so
                    // AssetAdded is raised after the form shows the new record.
                    AddNewAsset();

                    if (AssetAdded != null)
                    {
                        AssetAdded.Invoke(null, null);
                    }

                    break;
                }
                case "Edit":
                {
                    UpdateExistingAsset(SelectedAssetId);

                    if (AssetEdited != null)
                    {
                        AssetEdited.Invoke(null, null);
                    }

                    break;
                }
                default: //--same as New for now
                {
                    AddNewAsset();

                    if (AssetAdded != null)
                    {
                        AssetAdded.Invoke(null, null);
                    }

                    break;
                }
            }
            
        }

        /// <summary>
        /// Clearing first resets every field and the mode to "New". Fields that the record leaves
        /// empty, such as an unset purchase date, therefore keep their cleared defaults rather than
        /// the previous asset's values.
        /// </summary>
        public static void LoadSelectedAsset()
        {
            //--clear the asset first
            ClearForm();

            //--load the data
            Assets assets = new Assets();
            // The returned flag is not checked, so an id with no row leaves the entity without a
            // loaded record.
            assets.LoadByPrimaryKey(SelectedAssetId);

            //--populate the form
            InventoryForm.inventoryGeneral.txtDescription.Text = assets.Description.TrimEnd();
            InventoryForm.inventoryGeneral.txtBrand.Text = assets.Brand.TrimEnd();
            InventoryForm.inventoryGeneral.txtModel.Text = assets.ModelNumber.TrimEnd();
            InventoryForm.inventoryGeneral.txtSerial.Text = assets.SerialNumber.TrimEnd();
            InventoryForm.inventoryGeneral.txtPurchasedAt.Text = assets.PurchasedAt.TrimEnd();
            // GetIndexByValue returns 0 when an id is not in the list, so a missing lookup shows
            // the first item instead of failing.
            InventoryForm.inventoryGeneral.cboCondition.SelectedIndex = GetIndexByValue(InventoryForm.inventoryGeneral.cboCondition, assets.Condition_ID);
            InventoryForm.inventoryGeneral.cboLocation.SelectedIndex = GetIndexByValue(InventoryForm.inventoryGeneral.cboLocation, assets.Location_ID);
            InventoryForm.inventoryGeneral.cboStatus.SelectedIndex = GetIndexByValue(InventoryForm.inventoryGeneral.cboStatus, assets.Status_ID);
            InventoryForm.inventoryGeneral.cboCategory.SelectedIndex = GetIndexByValue(InventoryForm.inventoryGeneral.cboCategory, assets.AssetType_ID);
            
            // The string form of the date is checked so that a null database date leaves the
            // control at the default ClearForm gave it.
            if (assets.s_PurchaseDate.Length > 0)
            {
                InventoryForm.inventoryGeneral.dtPurchaseDate.Value = assets.PurchaseDate;
            }
            
            InventoryForm.inventoryGeneral.currCurrentValue.Text = assets.s_CurrentValue;
            InventoryForm.inventoryGeneral.currPurchasePrice.Text = assets.s_PurchasePrice;
            InventoryForm.inventoryGeneral.currReplacementValue.Text = assets.s_ReplacementValue;
            // Warranty details and notes are stored as byte arrays, and ConvertStringToByteArray
            // writes them as UTF-16.
            InventoryForm.txtWarrantyInformation.Text = Utilities.ConvertByteArrayToString(assets.WarrantyDetails);
            InventoryForm.txtNotes.Text = Utilities.ConvertByteArrayToString(assets.Notes);
            InventoryForm.txtManufacturerPhone.Text = assets.ManufacturerPhone.TrimEnd();
            InventoryForm.txtManufacturerWebsite.Text = assets.ManufacturerWebsite.TrimEnd();

            if (assets.s_WarrantyExpiration.Length > 0)
            {
                InventoryForm.txtWarrantyExpirationDate.Value = assets.WarrantyExpiration;
            }

            //--picture - InventoryForm.inventoryPictureControl2
            
            //--attachments - InventoryForm.FileAttachmentControl
            InventoryForm.FileAttachmentControl.RecordNumber = assets.AssetID;
            // The attachment control is keyed by the asset id plus this record type, and the same
            // pair is used when attachments are saved.
            InventoryForm.FileAttachmentControl.RecordType = "InventoryFile";

            InventoryForm.FileAttachmentControl.Build();
            InventoryForm.inventoryPictureControl2.Build();

            //set form to edit mode
            InventoryForm.inventoryGeneral.formmode = "Edit";

            // Runs last, after the form has been filled, and releases the locks held under this
            // client's GUID from settings.
            Utilities.ReleaseRecordLocks(Properties.Settings.Default.ClientGUID);
        }

        /// <summary>
        /// Copies every editable control into the entity. It casts all four combo selections to
        /// ILookUpField, so each combo must have a selected item, while the caller checks only
        /// category and location.
        /// </summary>
        private static void LoadAssetProperties(ref Assets assets)
        {
            assets.Description = InventoryForm.inventoryGeneral.txtDescription.Text;
            assets.Brand = InventoryForm.inventoryGeneral.txtBrand.Text;
            assets.ModelNumber = InventoryForm.inventoryGeneral.txtModel.Text;
            assets.Location_ID = ((ILookUpField)InventoryForm.inventoryGeneral.cboLocation.SelectedItem).Value;
            assets.AssetType_ID = ((ILookUpField)InventoryForm.inventoryGeneral.cboCategory.SelectedItem).Value;
            assets.Status_ID = ((ILookUpField)InventoryForm.inventoryGeneral.cboStatus.SelectedItem).Value;
            assets.Condition_ID = ((ILookUpField)InventoryForm.inventoryGeneral.cboCondition.SelectedItem).Value;
            // The purchase date is always written from the picker, even if the user never touched
            // it.
            assets.PurchaseDate = InventoryForm.inventoryGeneral.dtPurchaseDate.Value;
            assets.PurchasedAt = InventoryForm.inventoryGeneral.txtPurchasedAt.Text;
            assets.s_CurrentValue = InventoryForm.inventoryGeneral.currCurrentValue.Text;
            assets.s_PurchasePrice = InventoryForm.inventoryGeneral.currPurchasePrice.Text;
            assets.s_ReplacementValue = InventoryForm.inventoryGeneral.currReplacementValue.Text;
            assets.SerialNumber = InventoryForm.inventoryGeneral.txtSerial.Text;
            assets.WarrantyDetails = ConvertStringToByteArray(InventoryForm.txtWarrantyInformation.Text);
            assets.ManufacturerPhone = InventoryForm.txtManufacturerPhone.Text;
            assets.ManufacturerWebsite = InventoryForm.txtManufacturerWebsite.Text;
            assets.Notes = ConvertStringToByteArray(InventoryForm.txtNotes.Text);
            // Written without looking at the picker's Checked flag, which ClearForm sets to false.
            assets.WarrantyExpiration = InventoryForm.txtWarrantyExpirationDate.Value;
        }

        /// <summary>
        /// Used for "New" mode and for copying. It inserts a row from the current form values,
        /// saves it, then saves attachments under the new id.
        /// </summary>
        private static void AddNewAsset()
        {
            //--create a new record in the database
            Assets assets = new Assets();
            assets.AddNew();

            //--grab our properties from the form
            LoadAssetProperties(ref assets);

            //--save the data we have
            assets.Save();

            //--save our attachments
            InventoryForm.FileAttachmentControl.RecordNumber = assets.AssetID;
            // The attachment control needs the saved AssetID, so this runs after assets.Save.
            InventoryForm.FileAttachmentControl.RecordType = "InventoryFile";
            InventoryForm.FileAttachmentControl.Save();

            //--update our selection
            switch (FilterType)
            {
                case "Category":
                    {
                        SelectedFilterValue = assets.AssetType_ID;
                        break;
                    }
                case "Location":
                    {
                        SelectedFilterValue = assets.Location_ID;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            // Setting the id runs LoadSelectedAsset, which re-reads the saved record into the form
            // and switches it to "Edit" mode.
            SelectedAssetId = assets.AssetID;
        }

        /// <summary>
        /// Bulk-imports image files, one new asset per image, while a Processing window shows
        /// progress. The four default ids fill the lookups that the current filter does not decide.
        /// </summary>
        public static void AddNewAsset(string[] filename, int defaultlocationid, int defaultcategoryid, int defaultconditionid, int defaultstatusid)
        {
            //--show we are importing the files
            Processing p = new Processing();
            p.Show();
            // Lets the progress window paint before the import starts, because the loop runs on
            // the UI thread.
            Application.DoEvents();

            //--determine our files for processing
            p.MaxIncrement = filename.Length;

            try
            {
                //--list our files
                foreach (string fN in filename)
                {
                    // Lowercased so that ".JPG" and ".jpg" are treated alike.
                    string fileExtension = new System.IO.FileInfo(fN).Extension.ToLower();

                    if (new System.IO.FileInfo(fN).Exists)
                    {
                        // Only these six extensions create an asset. Missing files and other types
                        // are skipped but still advance the progress bar.
                        if (fileExtension == ".jpg" || fileExtension == ".png" || fileExtension == ".bmp" || fileExtension == ".tif" || fileExtension == ".jpeg" || fileExtension == ".gif")
                        {
                            //--create a new record in the database
                            Assets assets = new Assets();
                            assets.AddNew();

                            //--set our required properties
                            assets.Description = new System.IO.FileInfo(fN).Name;
                            // Under a "Category" filter the asset takes the filtered category and
                            // the default location. Under "Location" it is the other way round.
                            // Any other filter type sets neither id here.
                            switch (ApplicationModel.FilterType)
                            {
                                case "Category":
                                    {
                                        assets.AssetType_ID = ApplicationModel.SelectedFilterValue;
                                        assets.Location_ID = defaultlocationid;
                                        break;
                                    }
                                case "Location":
                                    {
                                        assets.Location_ID = ApplicationModel.SelectedFilterValue;
                                        assets.AssetType_ID = defaultcategoryid;
                                        break;
                                    }
                            }

                            assets.Condition_ID = defaultconditionid;
                            assets.Status_ID = defaultstatusid;
                            assets.PurchaseDate = DateTime.Today;

                            //--save the data we have
                            assets.Save();
                            // Writes the backing field directly, so there is no
                            // SelectedAssetIdChanged event and no form reload for each imported
                            // file.
                            _selectedAssetId = assets.AssetID;

                            //--save the image
                            AssetPictures picture = new AssetPictures();
                            picture.AddNew();

                            picture.Asset_ID = assets.AssetID;
                            // The image is resized to at most 600 pixels on its longer side and
                            // stored as JPEG bytes.
                            picture.PictureFile = ReadBitmap2ByteArray(fN, true);

                            picture.Save();

                            if (AssetAdded != null)
                            {
                                AssetAdded.Invoke(null, null);
                            }
                        }
                    }

                    //--update our progress bar here
                    p.Increment(1);
                    Application.DoEvents();
                }
            }
            finally
            {
                // Closes the progress window even if a file throws partway through the import.
                p.Close();
            }
        }

        /// <summary>
        /// AddNewAsset reads whatever the form shows, so the current asset's fields are inserted as
        /// a new row. The form then reloads to that copy.
        /// </summary>
        public static void CopyCurrentAssetToNew()
        {
            AddNewAsset();

            if (AssetAdded != null)
            {
                AssetAdded.Invoke(null, null);
            }
        }

        /// <summary>
        /// Same steps as AddNewAsset, but it loads the existing row by id instead of adding a new
        /// one.
        /// </summary>
        private static void UpdateExistingAsset(int assetId)
        {
            //--load the existing record from the database
            Assets assets = new Assets();
            assets.LoadByPrimaryKey(assetId);

            //--grab our properties from the form
            LoadAssetProperties(ref assets);

            //--save the data we have
            assets.Save();

            //--save our attachments
            InventoryForm.FileAttachmentControl.RecordNumber = assets.AssetID;
            InventoryForm.FileAttachmentControl.RecordType = "InventoryFile";
            InventoryForm.FileAttachmentControl.Save();

            //--update our selection
            switch (FilterType)
            {
                case "Category":
                {
                    SelectedFilterValue = assets.AssetType_ID;
                    break;
                }
                case "Location":
                {
                    SelectedFilterValue = assets.Location_ID;
                    break;
                }
                default:
                {
                    break;
                }
            }

            SelectedAssetId = assets.AssetID;
        }

        /// <summary>
        /// Does nothing while no InventoryForm is assigned. Otherwise it resets every field to
        /// empty or today's date and puts the form in "New" mode.
        /// </summary>
        public static void ClearForm()
        {
            if (InventoryForm != null)
            {
                InventoryForm.inventoryGeneral.txtDescription.Text = string.Empty;
                InventoryForm.inventoryGeneral.txtBrand.Text = string.Empty;
                InventoryForm.inventoryGeneral.txtModel.Text = string.Empty;
                InventoryForm.inventoryGeneral.txtPurchasedAt.Text = string.Empty;
                InventoryForm.inventoryGeneral.dtPurchaseDate.Value = DateTime.Today;
                InventoryForm.inventoryGeneral.txtPurchasedAt.Text = string.Empty;
                InventoryForm.inventoryGeneral.currCurrentValue.Text = string.Empty;
                InventoryForm.inventoryGeneral.currPurchasePrice.Text = string.Empty;
                InventoryForm.inventoryGeneral.currReplacementValue.Text = string.Empty;
                InventoryForm.inventoryGeneral.txtSerial.Text = string.Empty;
                InventoryForm.txtManufacturerPhone.Text = string.Empty;
                InventoryForm.txtManufacturerWebsite.Text = string.Empty;
                InventoryForm.txtNotes.Text = string.Empty;
                InventoryForm.txtWarrantyInformation.Text = string.Empty;
                InventoryForm.txtWarrantyExpirationDate.Value = DateTime.Today;
                InventoryForm.txtWarrantyExpirationDate.Checked = false;

                // The first status is preselected only when the list has more than one entry.
                if (InventoryForm.inventoryGeneral.cboStatus.Items.Count > 1)
                {
                    InventoryForm.inventoryGeneral.cboStatus.SelectedIndex = 0;
                }

                switch (ApplicationModel.FilterType)
                {
                    case "Category":
                        {
                            // A new LookUpField is built from the filter value and text. Whether
                            // the combo then selects a match depends on how it compares items.
                            LookUpField luf = new LookUpField(ApplicationModel.SelectedFilterValue, ApplicationModel.SelectedFilterText);
                            InventoryForm.inventoryGeneral.cboCategory.SelectedItem = luf;

                            break;
                        }
                    case "Location":
                        {
                            LookUpField luf = new LookUpField(ApplicationModel.SelectedFilterValue, ApplicationModel.SelectedFilterText);
                            InventoryForm.inventoryGeneral.cboLocation.SelectedItem = luf;

                            break;
                        }
                }

                InventoryForm.FileAttachmentControl.Clear();
                InventoryForm.inventoryGeneral.formmode = "New";

                //--inventory images
                InventoryForm.inventoryPictureControl2.Clear();
            }
        }

        #endregion

        #region Form Utilities

        /// <summary>
        /// UnicodeEncoding with no arguments produces little-endian UTF-16 with no byte-order mark,
        /// so "abc" becomes 6 bytes.
        /// </summary>
        public static byte[] ConvertStringToByteArray(string stringToConvert)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            return encoding.GetBytes(stringToConvert);
        }

        /// <summary>
        /// Scans the items in order and returns the position of the first whose Value equals the
        /// id. With values 3, 7 and 9, looking up 7 gives 1, while 5 or an empty list gives 0.
        /// </summary>
        private static int GetIndexByValue(ComboBox dropdown, int value)
        {
            int index = 0;
            foreach ( ILookUpField item in dropdown.Items )
            {
                if (item.Value == value)
                {
                    return index;
                }
                index++;
            }
            return 0;
        }

        /// <summary>
        /// Loads the file, optionally resizes it, and re-encodes it as JPEG bytes. Any exception
        /// yields an empty array instead of propagating.
        /// </summary>
        public static byte[] ReadBitmap2ByteArray(string fileName, bool reSize)
        {
            Bitmap bitmap = new Bitmap(fileName);
            // Keeps the loaded bitmap so that it can still be disposed after bitmap is replaced by
            // a resized image.
            Bitmap original = bitmap;

            try
            {
                if (reSize)
                {
                    //--resize the image
                    bitmap = (Bitmap)ResizeImage(bitmap);
                }

                MemoryStream ms = new MemoryStream();

                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                return ms.ToArray();
            }
            catch
            {
                return new MemoryStream().ToArray();
            }
            finally
            {
                bitmap.Dispose();
                // If ResizeImage returned the same object, it has already been disposed once, so
                // it is not disposed a second time.
                if (!ReferenceEquals(original, bitmap))
                {
                    original.Dispose();
                }
            }
        }

        /// <summary>
        /// Normalises the orientation first so that width and height reflect how the picture is
        /// viewed. Images within 600 by 600 are returned as they are, the same object.
        /// </summary>
        public static Image ResizeImage(Bitmap image)
        {
            //--first, normalize the image, so our resize doesn't resize in some crazy ass images
            ImageExtensions.NormalizeOrientation(image);

            //max width
            int MAX_WIDTH_RESIZE = 600;

            //max height
            int MAX_HEIGHT_RESIZE = 600;

            ImageResize ir = new ImageResize();

            ir.Image = image;

            //"LIMIT_TO_PAGE", or "PRESERVE_ASPECT_RATIO"
            ir.PreserveAspectRatio = true;

            if (image.Size.Width > MAX_WIDTH_RESIZE || image.Size.Height > MAX_HEIGHT_RESIZE)
            {
                // When width exceeds height and either side is over 600, the width must itself be
                // over 600, so 1200×800 takes the width branch. A 700×700 or 500×700 image takes
                // the height branch and is limited to 600 high.
                if (image.Size.Width > image.Size.Height)
                {
                    if (image.Size.Width > MAX_WIDTH_RESIZE)
                    {
                        ir.Width = (double)MAX_WIDTH_RESIZE;
                    }
                }
                else
                {
                    ir.Height = (double)MAX_HEIGHT_RESIZE;
                }

                // Only one dimension is set on ImageResize, and PreserveAspectRatio is left to
                // derive the other.
                return ir.GetThumbnail();
            }

            return image;
        }

        #endregion
    }
}
