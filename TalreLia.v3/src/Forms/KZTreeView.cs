/*
 * Extends the WinForms tree view with drag-and-drop, a context menu and gated label editing. Nodes
 * dragged inside the tree are reparented, and data grid rows or row collections dropped on it are
 * passed on through events. Shared fields carry a drag from start to drop: ItemDrag records
 * DraggingNode before DoDragDrop, DragOver highlights the node under the cursor and remembers it
 * in OldNode, and DragDrop restores its colors and raises the matching event. The cancelEdit flag
 * lets F2, the Rename item or a second click on the selected node start an edit.
 * FillRecursiveTreeView builds nodes from a self-referencing DataTable.
 */
namespace TelreRo.Common.Forms
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using TelreRo.Common;

    public class KZTreeView : System.Windows.Forms.TreeView
    {
        // node management
        private System.Windows.Forms.TreeNode OldNode;
        /// <summary>
        /// A fresh node whose default colors are copied back onto any node that was highlighted
        /// during a drag.
        /// </summary>
        public System.Windows.Forms.TreeNode OriginalNode;
        /// <summary>
        /// Set by showItemDrag before DoDragDrop starts and read when the drop completes, because
        /// the drop handler does not read the dragged node back from the drag data.
        /// </summary>
        public System.Windows.Forms.TreeNode DraggingNode;
        public System.Windows.Forms.TreeNode DestinationNode;
        // events
        public event System.EventHandler DataGridViewSelectedRowCollectionDropped;
        public event System.EventHandler DataGridViewRowDropped;
        public event TreeNodeDroppedEventHandler TreeViewNodeDropped;
        public event System.EventHandler NewItemClicked;
        public event System.EventHandler EditItemClicked;
        public event System.EventHandler DeleteItemClicked;
        public event System.EventHandler SelectedNodeChanged;
        // other settings
        bool cancelEdit = true;
        private bool allowNodeDrag = true;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItemNewItem;
        private ToolStripMenuItem toolStripMenuItemEditItem;
        private ToolStripMenuItem toolStripMenuItemRename;
        private ToolStripMenuItem toolStripMenuItemDeleteItem;
        private IContainer components;

        public KZTreeView()
        {
            InitializeComponent();
            OriginalNode = new System.Windows.Forms.TreeNode();
            this.DragLeave += new EventHandler(KZTreeView_DragLeave);
            this.DragOver += new DragEventHandler(KZTreeView_DragOver);
            this.ItemDrag +=new ItemDragEventHandler(KZTreeView_ItemDrag);
            this.DragDrop += new DragEventHandler(KZTreeView_DragDrop);
            this.MouseDown += new MouseEventHandler(KZTreeView_MouseDown);
            this.BeforeLabelEdit += new NodeLabelEditEventHandler(KZTreeView_BeforeLabelEdit);
            this.AfterSelect += new TreeViewEventHandler(KZTreeView_AfterSelect);
            this.KeyDown += new KeyEventHandler(KZTreeView_KeyDown); // F2 rename, del
            // Application.Idle is a static event that holds this control, so Dispose must
            // unsubscribe it.
            Application.Idle += new EventHandler(Application_Idle);
        }

        void KZTreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete raises DeleteItemClicked with the key arguments, while the menu item raises
            // it with the menu item as sender.
            if (e.KeyCode == Keys.Delete && SelectedNode != null)
            {
                if (DeleteItemClicked != null)
                    this.DeleteItemClicked(sender, e);
            }
            if (e.KeyCode == Keys.F2 && this.SelectedNode != null)
            {
                this.cancelEdit = false;
                this.SelectedNode.BeginEdit();
            }

        }

        void KZTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (SelectedNodeChanged != null)
                 this.SelectedNodeChanged(sender, e);
        }

        /// <summary>
        /// Runs whenever the message loop goes idle, so the Edit, Rename and Delete items stay
        /// enabled only while a node is selected; New item is never disabled here.
        /// </summary>
        void Application_Idle(object sender, EventArgs e)
        {
            this.toolStripMenuItemDeleteItem.Enabled = (this.SelectedNode != null);
            this.toolStripMenuItemEditItem.Enabled = (this.SelectedNode != null);
            this.toolStripMenuItemRename.Enabled = (this.SelectedNode != null);
        }

        void KZTreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            e.CancelEdit = cancelEdit;
        }

        /// <summary>
        /// With LabelEdit on, the tree starts an edit when the selected node is clicked again. The
        /// first click selects the node and blocks editing, and a second click on it allows the
        /// edit. A click on empty space gives a null node, which clears the selection, or allows
        /// edits if nothing was selected.
        /// </summary>
        void KZTreeView_MouseDown(object sender, MouseEventArgs e)
        { 
           
            if (this.SelectedNode==this.GetNodeAt(e.X, e.Y))
            {
                cancelEdit = false;
                return;
            }

            this.SelectedNode = this.GetNodeAt(e.X, e.Y);

            cancelEdit = true;
        
        }

        /// <summary>
        /// Restores the target's colors and then handles each supported payload. Grid payloads are
        /// passed to subscribers with the payload itself as sender and null arguments; the tree
        /// does not change them.
        /// </summary>
        void KZTreeView_DragDrop(object sender, DragEventArgs e)
        {
            DestinationNode = FindTreeNode(this, e.X, e.Y);
            System.Windows.Forms.TreeNode newSelectedNode = new System.Windows.Forms.TreeNode();
            if (DestinationNode != null)
            {
                DestinationNode.BackColor = OriginalNode.BackColor;
                DestinationNode.ForeColor = OriginalNode.ForeColor;
            }
            // Only the first format that the data object reports is compared, so a grid payload is
            // recognised only when its type is listed first.
            if (e.Data.GetFormats()[0] == "System.Windows.Forms.DataGridViewSelectedRowCollection")
            {
                if (DataGridViewSelectedRowCollectionDropped != null)
                    this.DataGridViewSelectedRowCollectionDropped((System.Windows.Forms.DataGridViewSelectedRowCollection)e.Data.GetData("System.Windows.Forms.DataGridViewSelectedRowCollection"), null);
                newSelectedNode = DestinationNode;
            }
            if (e.Data.GetFormats()[0] == "System.Windows.Forms.DataGridViewRow")
            {
                if (DataGridViewRowDropped != null)
                    this.DataGridViewRowDropped((System.Windows.Forms.DataGridViewRow)e.Data.GetData("System.Windows.Forms.DataGridViewRow"), null);
                newSelectedNode = DestinationNode;
            }

            // The event is raised before the move, so handlers still see the dragged node under
            // its old parent. The node is moved only when a handler is subscribed and the target
            // is neither the dragged node nor one of its descendants.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
            {
                if (DestinationNode != null && this.TreeViewNodeDropped != null && !IsSelfOrDescendant(DestinationNode, DraggingNode))
                {
                    this.TreeViewNodeDropped(sender, new TreeNodeDroppedEventArgs(DraggingNode, DestinationNode));
                    MoveNode(DraggingNode, DestinationNode);
                }
                // The dragged node is selected even when the drop was refused and nothing moved.
                newSelectedNode = this.DraggingNode;
            }

            if (newSelectedNode != null)
                this.SelectedNode = newSelectedNode;
             
        }

        /// <summary>
        /// The ItemDrag event still fires when AllowNodeDrag is false, but no drag is started.
        /// </summary>
        void KZTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (!this.AllowNodeDrag)
                return;
            showItemDrag(e, this);
        }

        void KZTreeView_DragOver(object sender, DragEventArgs e)
        {


            showDragOver(e, this);
        }

        /// <summary>
        /// Restores the last highlighted node when the cursor leaves the control. OldNode keeps its
        /// value, so the next DragOver or DragLeave resets it again.
        /// </summary>
        void KZTreeView_DragLeave(object sender, EventArgs e)
        {
            if (OldNode == null)
                return;

            OldNode.BackColor = OriginalNode.BackColor;
            OldNode.ForeColor = OriginalNode.ForeColor;
        }

        

        private void toolStripMenuItemDeleteItem_Click(object sender, EventArgs e)
        {
            if (DeleteItemClicked != null)
                this.DeleteItemClicked(sender, e);
        }

        private void toolStripMenuItemEditItem_Click(object sender, EventArgs e)
        {
            if (this.EditItemClicked != null)
                this.EditItemClicked(sender, e);
        }

        private void toolStripMenuItemNewItem_Click(object sender, EventArgs e)
        {
            if (this.NewItemClicked != null)
                this.NewItemClicked(sender, e);
        }

        /// <summary>
        /// Clears cancelEdit first, or BeforeLabelEdit would cancel the edit that BeginEdit
        /// requests.
        /// </summary>
        private void toolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            this.cancelEdit = false;
            this.SelectedNode.BeginEdit();
        }


        /// <summary>
        /// With a null node it fills the first root node after clearing its children, so the tree
        /// must already have a root. Rows whose parentKey equals Id become children, with the
        /// trimmed childName as text and the childKey string as Name and Tag, and each child is
        /// filled from its own parsed key. Example: rows (id 1, parent 0) and (id 2, parent 1) with
        /// Id 0 give root → "1" → "2". Recursive calls pass false, so only the outer call sorts,
        /// once the whole tree is built. A cycle of keys in the table would recurse without end.
        /// </summary>
        public void FillRecursiveTreeView(DataTable dt, System.Windows.Forms.TreeNode node, int Id, string parentKey, string childKey, string childName, bool sortNodes)
        {
            if (node == null)
            {
                node = this.Nodes[0];
                this.Nodes[0].Nodes.Clear();
            }
            // Builds a DataTable filter expression such as "ParentId = 5", so parentKey must be a
            // valid column name for Select.
            DataRow[] dr = dt.Select(parentKey + " = " + Id.ToString());
            if ((dr != null) && (dr.Length > 0))
            {                
                foreach(DataRow drr in dr)
                {
                    TreeNode newNode = new System.Windows.Forms.TreeNode(drr[childName].ToString().Trim());
                    newNode.Name = drr[childKey].ToString();
                    newNode.Tag = drr[childKey].ToString();
                    node.Nodes.Add(newNode);
                    int newId = int.Parse(drr[childKey].ToString());
                    FillRecursiveTreeView(dt, newNode, newId, parentKey, childKey, childName, false);
                }
            }
            if (sortNodes)
                this.Sort();
        }

        /// <summary>
        /// Drag event coordinates are in screen space and are converted against this control, not
        /// tv. The method walks the visible nodes in display order from the first root and returns
        /// the first one whose bounds contain the point, or null. An empty tree makes Nodes[0]
        /// throw.
        /// </summary>
        public TreeNode FindTreeNode(System.Windows.Forms.TreeView tv, int horizontalCoordinate, int verticalCoordinate)
        {
            System.Windows.Forms.TreeNode currentNode = tv.Nodes[0];
            Point nodelocation = new Point(horizontalCoordinate, verticalCoordinate);
            nodelocation = this.PointToClient(nodelocation);

            for (; currentNode != null; currentNode = currentNode.NextVisibleNode)
            {
                if (currentNode.Bounds.Contains(nodelocation))
                    return currentNode;
            }

            return null;

        }

        /// <summary>
        /// Accepts every payload as a move and highlights the node under the cursor, restoring the
        /// previously highlighted node when the cursor reaches a different node.
        /// </summary>
        private void showDragOver(System.Windows.Forms.DragEventArgs e, System.Windows.Forms.TreeView tv)
        {
            e.Effect = DragDropEffects.Move;
            TreeNode node = FindTreeNode(tv, e.X, e.Y);
            if (node != null)
            {
                node.BackColor = Color.DarkBlue;
                node.ForeColor = Color.White;
                if (OldNode != null && OldNode != node)
                {
                    OldNode.BackColor = OriginalNode.BackColor;
                    OldNode.ForeColor = OriginalNode.ForeColor;
                }
                OldNode = node;
            }
        }

        /// <summary>
        /// Move given node to a new parent.
        /// </summary>
        /// <param name="nodeToMove">The node that you want to move</param>
        /// <param name="newParentNode">The new parent of that node</param>
        public void MoveNode(TreeNode nodeToMove, TreeNode newParentNode)
        {
            // a node can't become its own parent or a child of its own descendants
            if (IsSelfOrDescendant(newParentNode, nodeToMove)) return;

            // remove the existing node from its current parent
            nodeToMove.Remove();

            
            // add that node as a child of the new parent
            newParentNode.Nodes.Add(nodeToMove);

           
        }

        /// <summary>
        /// Walks from node up through its parents. Example: with A the parent of B,
        /// IsSelfOrDescendant(B, A) meets A one step up and returns true, so A cannot be dropped
        /// onto B.
        /// </summary>
        private static bool IsSelfOrDescendant(TreeNode node, TreeNode ancestor)
        {
            for (TreeNode p = node; p != null; p = p.Parent) if (p == ancestor) return true;
            return false;
        }

        /// <summary>
        /// Drags the selected node, which MouseDown has already set to the pressed node. A node
        /// whose Name is "0" is never dragged, and no drag starts when nothing is selected.
        /// </summary>
        private void showItemDrag(ItemDragEventArgs e, TreeView tv)
        {
            if (tv.SelectedNode != null)
            {
                if (tv.SelectedNode.Name == "0") return;
                TreeNode node = tv.SelectedNode;
                DraggingNode = node;
                DoDragDrop(e.Item, DragDropEffects.Move);

            }
        }

        public bool AllowNodeDrag
        {
            get { return this.allowNodeDrag; }
            set { this.allowNodeDrag = value; }
        }

        public string NewItemMenuText
        {
            get { return this.toolStripMenuItemNewItem.Text; }
            set { this.toolStripMenuItemNewItem.Text = value; }

        }
        public string EditItemMenuText
        {
            get { return this.toolStripMenuItemEditItem.Text; }
            set { this.toolStripMenuItemEditItem.Text = value; }

        }
        public string DeleteItemMenuText
        {
            get { return this.toolStripMenuItemDeleteItem.Text; }
            set { this.toolStripMenuItemDeleteItem.Text = value; }

        }
        public string RenameItemMenuText
        {
            get { return this.toolStripMenuItemRename.Text; }
            set { this.toolStripMenuItemRename.Text = value;  }

        }

        /// <summary>
        /// Removing a new delegate for the same method and instance detaches the Idle handler added
        /// in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) Application.Idle -= new EventHandler(Application_Idle);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       
        /// <summary>
        /// Builds the four-item context menu, attaches it to the tree, and turns on label editing,
        /// which the cancelEdit flag then gates.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemNewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEditItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            base.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItemNewItem, this.toolStripMenuItemEditItem, this.toolStripMenuItemRename, this.toolStripMenuItemDeleteItem });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(130, 0x5c);
            // 
            // toolStripMenuItemNewItem
            // 
            this.toolStripMenuItemNewItem.Image = TelreRo.Common.Properties.Resources.NewFolderHS;
            this.toolStripMenuItemNewItem.Name = "toolStripMenuItemNewItem";
            this.toolStripMenuItemNewItem.Size = new System.Drawing.Size(0x81, 0x16);
            this.toolStripMenuItemNewItem.Text = "New item";
            this.toolStripMenuItemNewItem.Click += new System.EventHandler(this.toolStripMenuItemNewItem_Click);
            // 
            // toolStripMenuItemEditItem
            // 
            this.toolStripMenuItemEditItem.Image = TelreRo.Common.Properties.Resources.EditTableHS;
            this.toolStripMenuItemEditItem.Name = "toolStripMenuItemEditItem";
            this.toolStripMenuItemEditItem.Size = new System.Drawing.Size(0x81, 0x16);
            this.toolStripMenuItemEditItem.Text = "Edit item";
            this.toolStripMenuItemEditItem.Click += new System.EventHandler(this.toolStripMenuItemEditItem_Click);
            // 
            // toolStripMenuItemRename
            // 
            this.toolStripMenuItemRename.Image = TelreRo.Common.Properties.Resources.RenameFolderHS;
            this.toolStripMenuItemRename.Name = "toolStripMenuItemRename";
            this.toolStripMenuItemRename.Size = new System.Drawing.Size(0x81, 0x16);
            this.toolStripMenuItemRename.Text = "Rename";
            this.toolStripMenuItemRename.Click += new System.EventHandler(this.toolStripMenuItemRename_Click);
            // 
            // toolStripMenuItemDeleteItem
            // 
            this.toolStripMenuItemDeleteItem.Image = TelreRo.Common.Properties.Resources.DeleteFolderHS;
            this.toolStripMenuItemDeleteItem.Name = "toolStripMenuItemDeleteItem";
            this.toolStripMenuItemDeleteItem.Size = new System.Drawing.Size(0x81, 0x16);
            this.toolStripMenuItemDeleteItem.Text = "Delete";
            this.toolStripMenuItemDeleteItem.Click += new System.EventHandler(this.toolStripMenuItemDeleteItem_Click);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.LabelEdit = true;
            this.LineColor = System.Drawing.Color.Black;
            this.contextMenuStrip1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Carries the dragged node and the drop target to TreeViewNodeDropped subscribers before the
    /// tree moves the node.
    /// </summary>
    public class TreeNodeDroppedEventArgs : EventArgs
    {
        public System.Windows.Forms.TreeNode SourceNode;
        public System.Windows.Forms.TreeNode DestinationNode;
        public TreeNodeDroppedEventArgs(System.Windows.Forms.TreeNode SourceNode, System.Windows.Forms.TreeNode DestinationNode)
        {
            this.SourceNode = SourceNode;
            this.DestinationNode = DestinationNode;
        }
    }
}
