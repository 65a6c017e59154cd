/*
 * Fills a details list of assets and keeps it up to date: the constructor subscribes to eight
 * ApplicationModel events, and each one requeries the assets using the current filter type and
 * value. LoadListView(Assets) can also be called directly with a set that is already loaded. It
 * maps category and location ids to their descriptions, writes one row per asset with the asset id
 * in Tag, and colors alternate rows. Selecting one row sets ApplicationModel.SelectedAssetId, and
 * dragging passes the selected ids on as one comma-separated string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using TelreRo.HomeManager.BLL;
using TelreRo.UI.Controls;

namespace TelreRo.HomeManager.UserControls
{
	/// <summary>
	/// The asset list of the Inventory view: the assets of the category or location chosen in the filter, or a given
	/// set (search results). Selecting an asset opens it in the tabs; dragging assets gives their ids ("id,id,...")
	/// to the filter list, which moves them to the category or location they are dropped on.
	/// </summary>
	public class InventorySummaryListViewControl : UserControl
	{
		private KZListView _listViewAssets;
		private ColumnHeader _columnHeaderDescription;
		private ColumnHeader _columnHeaderBrand;
		private ColumnHeader _columnHeaderModel;
		private ColumnHeader _columnHeaderCategory;
		private ColumnHeader _columnHeaderLocation;
		private ColumnHeader _columnHeaderValue;

		public InventorySummaryListViewControl()
		{
			InitializeComponent();
			ApplicationModel.ConnectionStringChanged += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.FilterTypeChanged += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.SelectedFilterValueChanged += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.AssetAdded += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.AssetEdited += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.AssetDeleted += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.CategoryEdited += new EventHandler(this.ApplicationModel_Changed);
			ApplicationModel.LocationEdited += new EventHandler(this.ApplicationModel_Changed);
		}

		public string SearchText { get; set; }

		private void InitializeComponent()
		{
			this._listViewAssets = new TelreRo.UI.Controls.KZListView();
			this._columnHeaderDescription = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderBrand = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderModel = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderCategory = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderLocation = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderValue = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// _listViewAssets
			// 
			this._listViewAssets.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._listViewAssets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this._columnHeaderDescription,
			this._columnHeaderBrand,
			this._columnHeaderModel,
			this._columnHeaderCategory,
			this._columnHeaderLocation,
			this._columnHeaderValue});
			this._listViewAssets.Dock = System.Windows.Forms.DockStyle.Fill;
			this._listViewAssets.FullRowSelect = true;
			this._listViewAssets.HideSelection = false;
			this._listViewAssets.Location = new System.Drawing.Point(0, 0);
			this._listViewAssets.Name = "_listViewAssets";
			this._listViewAssets.Size = new System.Drawing.Size(370, 279);
			this._listViewAssets.TabIndex = 0;
			this._listViewAssets.UseCompatibleStateImageBehavior = false;
			this._listViewAssets.View = System.Windows.Forms.View.Details;
			this._listViewAssets.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewAssets_ItemDrag);
			this._listViewAssets.SelectedIndexChanged += new System.EventHandler(this.listViewAssets_SelectedIndexChanged);
			// 
			// _columnHeaderDescription
			// 
			this._columnHeaderDescription.Text = "Description";
			this._columnHeaderDescription.Width = 110;
			// 
			// _columnHeaderBrand
			// 
			this._columnHeaderBrand.Text = "Brand";
			this._columnHeaderBrand.Width = 70;
			// 
			// _columnHeaderModel
			// 
			this._columnHeaderModel.Text = "Model";
			this._columnHeaderModel.Width = 65;
			// 
			// _columnHeaderCategory
			// 
			this._columnHeaderCategory.Text = "Category";
			this._columnHeaderCategory.Width = 80;
			// 
			// _columnHeaderLocation
			// 
			this._columnHeaderLocation.Text = "Location";
			this._columnHeaderLocation.Width = 80;
			// 
			// _columnHeaderValue
			// 
			this._columnHeaderValue.Text = "Current Value";
			this._columnHeaderValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._columnHeaderValue.Width = 80;
			// 
			// InventorySummaryListViewControl
			// 
			this.Controls.Add(this._listViewAssets);
			this.Name = "InventorySummaryListViewControl";
			this.Size = new System.Drawing.Size(370, 279);
			this.ResumeLayout(false);
		}

		private void ApplicationModel_Changed(object sender, EventArgs e)
		{
			LoadListView();
		}

		private void LoadListView()
		{
			Assets assets = new Assets();
			// Any filter type other than "Category" or "Location" adds no condition, so all assets
			// load; for example, "Category" with value 3 keeps only assets whose AssetType_ID is
			// 3.
			switch (ApplicationModel.FilterType)
			{
				case "Category":
					assets.Where.AssetType_ID.Value = ApplicationModel.SelectedFilterValue;
					assets.Where.AssetType_ID.Operator = WhereParameter.Operand.Equal;
					break;

				case "Location":
					assets.Where.Location_ID.Value = ApplicationModel.SelectedFilterValue;
					assets.Where.Location_ID.Operator = WhereParameter.Operand.Equal;
					break;
			}
			assets.Query.AddOrderBy("Description", WhereParameter.Dir.ASC);
			assets.Query.Load();

			LoadListView(assets);
		}

		public void LoadListView(Assets assets)
		{
			Dictionary<int, string> categories = LoadDescriptions(new AssetTypes());
			Dictionary<int, string> locations = LoadDescriptions(new Locations());

			_listViewAssets.BeginUpdate();
			_listViewAssets.Items.Clear();
			// The loaded entity already points at its first row, so the do/while reads that row
			// before MoveNext; the RowCount check keeps an empty set from being read.
			if (assets.RowCount > 0)
			{
				do
				{
					ListViewItem item = new ListViewItem(assets.Description.TrimEnd());
					item.Tag = assets.AssetID;
					item.SubItems.Add(assets.Brand.TrimEnd());
					item.SubItems.Add(assets.ModelNumber.TrimEnd());
					// An id with no lookup entry shows an empty cell instead of throwing.
					item.SubItems.Add(categories.ContainsKey(assets.AssetType_ID) ? categories[assets.AssetType_ID] : string.Empty);
					item.SubItems.Add(locations.ContainsKey(assets.Location_ID) ? locations[assets.Location_ID] : string.Empty);
					item.SubItems.Add(assets.s_CurrentValue);
					_listViewAssets.Items.Add(item);
				} while (assets.MoveNext());
			}
			_listViewAssets.EndUpdate();
			// Coloring runs after EndUpdate so that it applies to the rows just added.
			_listViewAssets.AlternateListViewColors();
		}

		private static Dictionary<int, string> LoadDescriptions(BusinessEntity lookupValues)
		{
			Dictionary<int, string> descriptions = new Dictionary<int, string>();
			// If Load returns false, the dictionary stays empty. Entries are assigned by indexer,
			// so a repeated id keeps the last description.
			if (lookupValues.Query.Load())
			{
				do
				{
					descriptions[((ILookUpField)lookupValues).Value] = ((ILookUpField)lookupValues).Description.TrimEnd();
				} while (lookupValues.MoveNext());
			}
			return descriptions;
		}

		private void listViewAssets_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only a single selection changes the selected asset; when several rows or no rows are
			// selected, SelectedAssetId is left as it was.
			if (_listViewAssets.SelectedItems.Count == 1)
			{
				ApplicationModel.SelectedAssetId = (int)_listViewAssets.SelectedItems[0].Tag;
			}
		}

		private void listViewAssets_ItemDrag(object sender, ItemDragEventArgs e)
		{
			List<string> ids = new List<string>();
			foreach (ListViewItem item in _listViewAssets.SelectedItems)
			{
				ids.Add(item.Tag.ToString());
			}
			// For example, selected rows tagged 4 and 9 become "4,9", in the order SelectedItems
			// lists them.
			_listViewAssets.DoDragDrop(string.Join(",", ids.ToArray()), DragDropEffects.Move);
		}
	}
}
