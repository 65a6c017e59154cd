using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.HomeManager.UserControls
{
    partial class AppraisalListControl
    {
        private ContextMenuStrip _contextMenu1;

        private ToolStripMenuItem _newAppraisalMenu;
        private ToolStripMenuItem _editAppraisalMenu;
        private ToolStripMenuItem _deleteAppraisalMenu;

        private KryptonPanel _kryptonPanel1;
        private KryptonButton _btnDelete;
        private ListView _lstAppraisalList;
        private ColumnHeader _colAppraisalId;
        private ColumnHeader _colAppraisalDate;
        private ColumnHeader _colAmount;
        private KryptonButton _btnNew;

        // Required designer variable.
        private Container components = null;

        #region InitializeComponent
        private void InitializeComponent()
        {
            _contextMenu1 = new ContextMenuStrip();
            _newAppraisalMenu = new ToolStripMenuItem();
            _editAppraisalMenu = new ToolStripMenuItem();
            _deleteAppraisalMenu = new ToolStripMenuItem();
            _kryptonPanel1 = new KryptonPanel();
            _btnDelete = new KryptonButton();
            _lstAppraisalList = new ListView();
            _colAppraisalId = new System.Windows.Forms.ColumnHeader();
            _colAppraisalDate = new System.Windows.Forms.ColumnHeader();
            _colAmount = new ColumnHeader();
            _btnNew = new KryptonButton();
            _kryptonPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // contextMenu1
            // 
            _contextMenu1.Items.AddRange(new ToolStripItem[] { _newAppraisalMenu, _editAppraisalMenu, _deleteAppraisalMenu, });
            // 
            // newAppraisalMenu
            // 
            _newAppraisalMenu.Text = "New";
            _newAppraisalMenu.Click += new EventHandler(NewAppraisalMenu_Click);
            // 
            // editAppraisalMenu
            // 
            _editAppraisalMenu.Text = "Edit";
            _editAppraisalMenu.Click += new EventHandler(EditAppraisalMenu_Click);
            // 
            // deleteAppraisalMenu
            // 
            _deleteAppraisalMenu.Text = "Delete";
            _deleteAppraisalMenu.Click += new EventHandler(DeleteAppraisalMenu_Click);
            // 
            // _kryptonPanel1
            // 
            _kryptonPanel1.Controls.Add(_btnDelete);
            _kryptonPanel1.Controls.Add(_lstAppraisalList);
            _kryptonPanel1.Controls.Add(_btnNew);
            _kryptonPanel1.Dock = DockStyle.Fill;
            _kryptonPanel1.Location = new Point(0, 0);
            _kryptonPanel1.Name = "_kryptonPanel1";
            _kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            _kryptonPanel1.Size = new Size(240, 176);
            _kryptonPanel1.TabIndex = 0;
            // 
            // _btnDelete
            // 
            _btnDelete.AutoSize = true;
            _btnDelete.Location = new Point(83, 4);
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
            _btnDelete.Click += new EventHandler(btnDelete_Click);

            // 
            // _lstAppraisalList
            // 
            _lstAppraisalList.AllowDrop = true;
            _lstAppraisalList.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
            _lstAppraisalList.BorderStyle = BorderStyle.FixedSingle;
            _lstAppraisalList.Columns.AddRange(new ColumnHeader[] {_colAppraisalId,_colAppraisalDate,_colAmount});
            _lstAppraisalList.ContextMenuStrip = _contextMenu1;
            _lstAppraisalList.FullRowSelect = true;
            _lstAppraisalList.GridLines = true;
            _lstAppraisalList.Location = new Point(0, 36);
            _lstAppraisalList.MultiSelect = false;
            _lstAppraisalList.Name = "_lstAppraisalList";
            _lstAppraisalList.Size = new Size(240, 136);
            _lstAppraisalList.TabIndex = 5;
            _lstAppraisalList.UseCompatibleStateImageBehavior = false;
            _lstAppraisalList.View = View.Details;
            _lstAppraisalList.DoubleClick += new EventHandler(lstAppraisalList_DoubleClick);
            // 
            // _colAppraisalId
            // 
            _colAppraisalId.Text = "";
            _colAppraisalId.Width = 0;
            // 
            // _colAppraisalDate
            // 
            _colAppraisalDate.Text = "Date";
            _colAppraisalDate.Width = 98;
            // 
            // _colAmount
            // 
            _colAmount.Text = "Amount";
            _colAmount.Width = 128;
            // 
            // _btnNew
            // 
            _btnNew.AutoSize = true;
            _btnNew.Location = new Point(1, 4);
            _btnNew.Name = "_btnNew";
            _btnNew.Size = new Size(76, 23);
            _btnNew.TabIndex = 4;
            _btnNew.Text = "New";
            _btnNew.Values.ExtraText = "";
            _btnNew.Values.Image = null;
            _btnNew.Values.ImageStates.ImageCheckedNormal = null;
            _btnNew.Values.ImageStates.ImageCheckedPressed = null;
            _btnNew.Values.ImageStates.ImageCheckedTracking = null;
            _btnNew.Values.Text = "New";
            _btnNew.Click += new EventHandler(btnNew_Click);
            // 
            // AppraisalListControl
            // 
            Controls.Add(_kryptonPanel1);
            Name = "AppraisalListControl";
            Size = new Size(240, 176);
            _kryptonPanel1.ResumeLayout(false);
            _kryptonPanel1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private void btnNew_Click(object sender, EventArgs e)
        {
            using (AppraisalItemForm appraisalItemForm = new AppraisalItemForm())
            {
                if (appraisalItemForm.ShowDialog() == DialogResult.OK)
                {
                    LoadListView();
                }    
            }
        }

        private void NewAppraisalMenu_Click(object sender, EventArgs e)
        {
            btnNew_Click(_newAppraisalMenu, null);
        }

        private void lstAppraisalList_DoubleClick(object sender, EventArgs e)
        {
            if (_lstAppraisalList.SelectedItems.Count == 0)
                return;
            using (AppraisalItemForm appraisalItemForm = new AppraisalItemForm(Convert.ToInt32(_lstAppraisalList.SelectedItems[0].Text)))
            {
                if (appraisalItemForm.ShowDialog() == DialogResult.OK)
                {
                    LoadListView();
                }    
            }
        }

        private void EditAppraisalMenu_Click(object sender, EventArgs e)
        {
            lstAppraisalList_DoubleClick(_lstAppraisalList, null);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_lstAppraisalList.SelectedItems.Count == 0)
                return;
            if(MessageBox.Show("Are you sure you want to delete this record?","Confirm delete",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
            {
                int appraisalId = Convert.ToInt32(_lstAppraisalList.SelectedItems[0].Text);
                _appraisals = new TelreRo.HomeManager.BLL.Appraisals();
                _appraisals.LoadByPrimaryKey(appraisalId);
                _appraisals.MarkAsDeleted();
                _appraisals.Save();		
                LoadListView();
            }
        }

        private void DeleteAppraisalMenu_Click(object sender, EventArgs e)
        {
            btnDelete_Click(_btnDelete, null);
        }

        #region BindListView
        public void LoadListView()
        {
            try
            {
                _lstAppraisalList.BeginUpdate();
                _lstAppraisalList.Items.Clear();

                _appraisals = new TelreRo.HomeManager.BLL.Appraisals();
                _appraisals.Query.AddOrderBy("appraisalDate",MyGeneration.dOOdads.WhereParameter.Dir.DESC);
                _appraisals.Query.Load();

                if(_appraisals.RowCount > 0)
                {
                    do
                    {
                        ListViewItem liItem = new ListViewItem(_appraisals.AppraisalID.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        liItem.SubItems.Add(_appraisals.AppraisalDate.ToShortDateString());
                        liItem.SubItems.Add(_appraisals.AppraisalAmount.ToString(System.Globalization.CultureInfo.InvariantCulture)); 
                        _lstAppraisalList.Items.Add(liItem);
                    } while(_appraisals.MoveNext());
                }

                if( Updated != null )
                    Updated(this,null);
            }	
            finally 
            { 
                _lstAppraisalList.EndUpdate(); 
            }
        }
        #endregion
    }
}
