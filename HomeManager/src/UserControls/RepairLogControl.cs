/*
 * Shows the repairs of the asset selected in ApplicationModel and lets the user add, edit or
 * delete them. Build reloads the whole list from tblRepair on every asset change, on every
 * confirmed delete and after any repair dialog closed with OK. Each row keeps its RepairID in Tag
 * for editing and deleting.
 */
using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.Forms;
using TelreRo.UI.Controls;

namespace TelreRo.HomeManager.UserControls
{
	/// <summary>
	/// The "Maintenance/Repair History" tab: the repairs of the selected asset (tblRepair), added, edited and deleted.
	/// </summary>
	public class RepairLogControl : UserControl
	{
		private ToolStrip _toolStripRepair;
		private ToolStripButton _toolStripButtonNew;
		private ToolStripSeparator _toolStripSeparator1;
		private ToolStripButton _toolStripButtonEdit;
		private ToolStripSeparator _toolStripSeparator2;
		private ToolStripButton _toolStripButtonDelete;
		private Panel _panelLine;
		private KZListView _listViewRepairs;
		private ColumnHeader _columnHeaderProblemDate;
		private ColumnHeader _columnHeaderProblem;
		private ColumnHeader _columnHeaderSolution;
		private ColumnHeader _columnHeaderRepairDate;
		private ColumnHeader _columnHeaderLaborCost;
		private ColumnHeader _columnHeaderMaterialCost;
		private ColumnHeader _columnHeaderMaterials;

		public RepairLogControl()
		{
			InitializeComponent();
			// The Idle handler re-evaluates the New button after each batch of messages, so its
			// state follows the selected asset.
			Application.Idle += new EventHandler(this.Application_Idle);
			ApplicationModel.SelectedAssetIdChanged += new EventHandler(this.ApplicationModel_SelectedAssetIdChanged);
			ApplicationModel.ConnectionStringChanged += new EventHandler(this.ApplicationModel_ConnectionStringChanged);
		}

		private void InitializeComponent()
		{
			this._toolStripRepair = new System.Windows.Forms.ToolStrip();
			this._toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this._toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
			this._toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this._toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
			this._panelLine = new System.Windows.Forms.Panel();
			this._listViewRepairs = new TelreRo.UI.Controls.KZListView();
			this._columnHeaderProblemDate = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderProblem = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderSolution = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderRepairDate = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderLaborCost = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderMaterialCost = new System.Windows.Forms.ColumnHeader();
			this._columnHeaderMaterials = new System.Windows.Forms.ColumnHeader();
			this._toolStripRepair.SuspendLayout();
			this.SuspendLayout();
			// 
			// _toolStripRepair
			// 
			this._toolStripRepair.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this._toolStripRepair.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this._toolStripRepair.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this._toolStripButtonNew,
			this._toolStripSeparator1,
			this._toolStripButtonEdit,
			this._toolStripSeparator2,
			this._toolStripButtonDelete});
			this._toolStripRepair.Location = new System.Drawing.Point(0, 0);
			this._toolStripRepair.Name = "_toolStripRepair";
			this._toolStripRepair.Size = new System.Drawing.Size(684, 25);
			this._toolStripRepair.TabIndex = 0;
			this._toolStripRepair.Text = "toolStrip1";
			// 
			// _toolStripButtonNew
			// 
			this._toolStripButtonNew.Image = global::TelreRo.HomeManager.Properties.Resources.NewDocument16;
			this._toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._toolStripButtonNew.Name = "_toolStripButtonNew";
			this._toolStripButtonNew.Size = new System.Drawing.Size(87, 22);
			this._toolStripButtonNew.Text = "New repair";
			this._toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
			// 
			// _toolStripSeparator1
			// 
			this._toolStripSeparator1.Name = "_toolStripSeparator1";
			this._toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// _toolStripButtonEdit
			// 
			this._toolStripButtonEdit.Name = "_toolStripButtonEdit";
			this._toolStripButtonEdit.Size = new System.Drawing.Size(31, 22);
			this._toolStripButtonEdit.Text = "Edit";
			this._toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
			// 
			// _toolStripSeparator2
			// 
			this._toolStripSeparator2.Name = "_toolStripSeparator2";
			this._toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// _toolStripButtonDelete
			// 
			this._toolStripButtonDelete.Image = global::TelreRo.HomeManager.Properties.Resources.Delete16;
			this._toolStripButtonDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this._toolStripButtonDelete.Name = "_toolStripButtonDelete";
			this._toolStripButtonDelete.Size = new System.Drawing.Size(60, 22);
			this._toolStripButtonDelete.Text = "Delete";
			this._toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
			// 
			// _panelLine
			// 
			this._panelLine.BackColor = System.Drawing.SystemColors.GrayText;
			this._panelLine.Dock = System.Windows.Forms.DockStyle.Top;
			this._panelLine.Location = new System.Drawing.Point(0, 25);
			this._panelLine.Name = "_panelLine";
			this._panelLine.Size = new System.Drawing.Size(684, 1);
			this._panelLine.TabIndex = 1;
			// 
			// _listViewRepairs
			// 
			this._listViewRepairs.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this._listViewRepairs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this._columnHeaderProblemDate,
			this._columnHeaderProblem,
			this._columnHeaderSolution,
			this._columnHeaderRepairDate,
			this._columnHeaderLaborCost,
			this._columnHeaderMaterialCost,
			this._columnHeaderMaterials});
			this._listViewRepairs.Dock = System.Windows.Forms.DockStyle.Fill;
			this._listViewRepairs.FullRowSelect = true;
			this._listViewRepairs.HideSelection = false;
			this._listViewRepairs.Location = new System.Drawing.Point(0, 26);
			this._listViewRepairs.MultiSelect = false;
			this._listViewRepairs.Name = "_listViewRepairs";
			this._listViewRepairs.Size = new System.Drawing.Size(684, 259);
			this._listViewRepairs.TabIndex = 2;
			this._listViewRepairs.UseCompatibleStateImageBehavior = false;
			this._listViewRepairs.View = System.Windows.Forms.View.Details;
			this._listViewRepairs.DoubleClick += new System.EventHandler(this.listViewRepairs_DoubleClick);
			// 
			// _columnHeaderProblemDate
			// 
			this._columnHeaderProblemDate.Text = "Problem Date";
			this._columnHeaderProblemDate.Width = 85;
			// 
			// _columnHeaderProblem
			// 
			this._columnHeaderProblem.Text = "Problem";
			this._columnHeaderProblem.Width = 140;
			// 
			// _columnHeaderSolution
			// 
			this._columnHeaderSolution.Text = "Solution";
			this._columnHeaderSolution.Width = 140;
			// 
			// _columnHeaderRepairDate
			// 
			this._columnHeaderRepairDate.Text = "Repair Date";
			this._columnHeaderRepairDate.Width = 85;
			// 
			// _columnHeaderLaborCost
			// 
			this._columnHeaderLaborCost.Text = "Labour";
			this._columnHeaderLaborCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._columnHeaderLaborCost.Width = 60;
			// 
			// _columnHeaderMaterialCost
			// 
			this._columnHeaderMaterialCost.Text = "Material Cost";
			this._columnHeaderMaterialCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this._columnHeaderMaterialCost.Width = 80;
			// 
			// _columnHeaderMaterials
			// 
			this._columnHeaderMaterials.Text = "Materials";
			this._columnHeaderMaterials.Width = 120;
			// 
			// RepairLogControl
			// 
			this.Controls.Add(this._listViewRepairs);
			this.Controls.Add(this._panelLine);
			this.Controls.Add(this._toolStripRepair);
			this.Name = "RepairLogControl";
			this.Size = new System.Drawing.Size(684, 285);
			this._toolStripRepair.ResumeLayout(false);
			this._toolStripRepair.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Application_Idle(object sender, EventArgs e)
		{
			// An id of 0 or less means no asset is selected.
			_toolStripButtonNew.Enabled = ApplicationModel.SelectedAssetId > 0;
		}

		private void ApplicationModel_SelectedAssetIdChanged(object sender, EventArgs e)
		{
			Build();
		}

		private void ApplicationModel_ConnectionStringChanged(object sender, EventArgs e)
		{
			// Nothing is reloaded here; the list stays empty until the selected asset changes
			// again.
			_listViewRepairs.Items.Clear();
		}

		private void Build()
		{
			Repairs repairs = new Repairs();
			repairs.Where.Asset_ID.Value = ApplicationModel.SelectedAssetId;
			repairs.Where.Asset_ID.Operator = WhereParameter.Operand.Equal;
			repairs.Query.AddOrderBy("problemDate", WhereParameter.Dir.DESC);
			repairs.Query.Load();

			_listViewRepairs.BeginUpdate();
			_listViewRepairs.Items.Clear();
			// The do/while reads the current row before calling MoveNext, so this check keeps it
			// from reading an empty result.
			if (repairs.RowCount > 0)
			{
				do
				{
					// An empty s_ProblemDate means the column has no value, which is shown as a
					// blank cell instead of reading ProblemDate.
					ListViewItem item = new ListViewItem(repairs.s_ProblemDate.Length > 0 ? repairs.ProblemDate.ToShortDateString() : string.Empty);
					// This is the key that EditRepair and the Delete button cast back to int.
					item.Tag = repairs.RepairID;
					item.SubItems.Add(Utilities.ConvertByteArrayToString(repairs.Problem));
					item.SubItems.Add(Utilities.ConvertByteArrayToString(repairs.Solution));
					item.SubItems.Add(repairs.s_RepairDate.Length > 0 ? repairs.RepairDate.ToShortDateString() : string.Empty);
					item.SubItems.Add(repairs.s_LaborCost);
					item.SubItems.Add(repairs.s_MaterialCost);
					item.SubItems.Add(repairs.Materials.TrimEnd());
					_listViewRepairs.Items.Add(item);
				} while (repairs.MoveNext());
			}
			_listViewRepairs.EndUpdate();
			// Runs after EndUpdate so the colours cover the rebuilt rows.
			_listViewRepairs.AlternateListViewColors();
		}

		private void EditRepair()
		{
			// MultiSelect is off, so the first selected item is the only one.
			if (_listViewRepairs.SelectedItems.Count > 0)
			{
				using (RepairItemForm f = new RepairItemForm((int)_listViewRepairs.SelectedItems[0].Tag))
				{
					if (f.ShowDialog() == DialogResult.OK)
					{
						Build();
					}
				}
			}
		}

		private void toolStripButtonNew_Click(object sender, EventArgs e)
		{
			using (RepairItemForm f = new RepairItemForm())
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					Build();
				}
			}
		}

		private void toolStripButtonEdit_Click(object sender, EventArgs e)
		{
			EditRepair();
		}

		private void listViewRepairs_DoubleClick(object sender, EventArgs e)
		{
			EditRepair();
		}

		private void toolStripButtonDelete_Click(object sender, EventArgs e)
		{
			// The && keeps the confirmation from appearing when nothing is selected.
			if (_listViewRepairs.SelectedItems.Count > 0
				&& MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected repair?", "Confirm delete") == DialogResult.Yes)
			{
				Repairs repairs = new Repairs();
				repairs.LoadByPrimaryKey((int)_listViewRepairs.SelectedItems[0].Tag);
				// Save removes the marked row from the database; Build then drops it from the
				// list.
				repairs.MarkAsDeleted();
				repairs.Save();
				Build();
			}
		}
	}
}
