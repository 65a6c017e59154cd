namespace TelreRo.HomeManager.UserControls
{
    partial class FileAttachments
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileAttachments));
            this.toolStripFileAttachment = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.listViewFileAttachments = new System.Windows.Forms.ListView();
            this.columnHeaderIcon = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStripAttachment = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialogAttachment = new System.Windows.Forms.OpenFileDialog();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripFileAttachment.SuspendLayout();
            this.contextMenuStripAttachment.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFileAttachment
            // 
            this.toolStripFileAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStripFileAttachment.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFileAttachment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.toolStripButtonSave,
            this.toolStripButtonDelete});
            this.toolStripFileAttachment.Location = new System.Drawing.Point(0, 0);
            this.toolStripFileAttachment.Name = "toolStripFileAttachment";
            this.toolStripFileAttachment.Size = new System.Drawing.Size(229, 25);
            this.toolStripFileAttachment.TabIndex = 0;
            this.toolStripFileAttachment.Text = "toolStrip1";
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = global::TelreRo.HomeManager.Properties.Resources.attach16;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = global::TelreRo.HomeManager.Properties.Resources.openfolder16;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelete.Image = global::TelreRo.HomeManager.Properties.Resources.Delete16;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelete.Text = "&Delete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // listViewFileAttachments
            // 
            this.listViewFileAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderIcon,
            this.columnHeaderID,
            this.columnHeaderFileName});
            this.listViewFileAttachments.ContextMenuStrip = this.contextMenuStripAttachment;
            this.listViewFileAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewFileAttachments.FullRowSelect = true;
            this.listViewFileAttachments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewFileAttachments.LargeImageList = this.imageListIcons;
            this.listViewFileAttachments.Location = new System.Drawing.Point(0, 25);
            this.listViewFileAttachments.Name = "listViewFileAttachments";
            this.listViewFileAttachments.Size = new System.Drawing.Size(229, 114);
            this.listViewFileAttachments.SmallImageList = this.imageListIcons;
            this.listViewFileAttachments.TabIndex = 1;
            this.listViewFileAttachments.UseCompatibleStateImageBehavior = false;
            this.listViewFileAttachments.View = System.Windows.Forms.View.Details;
            this.listViewFileAttachments.Resize += new System.EventHandler(this.listViewFileAttachments_Resize);
            this.listViewFileAttachments.DoubleClick += new System.EventHandler(this.listViewFileAttachments_DoubleClick);
            this.listViewFileAttachments.KeyUp += new System.Windows.Forms.KeyEventHandler(this.listViewFileAttachments_KeyUp);
            // 
            // columnHeaderIcon
            // 
            this.columnHeaderIcon.Text = "";
            this.columnHeaderIcon.Width = 20;
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "ID";
            this.columnHeaderID.Width = 0;
            // 
            // columnHeaderFileName
            // 
            this.columnHeaderFileName.Text = "File Name";
            this.columnHeaderFileName.Width = 160;
            // 
            // contextMenuStripAttachment
            // 
            this.contextMenuStripAttachment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.contextMenuStripAttachment.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFileToolStripMenuItem,
            this.openFileToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.deleteFileToolStripMenuItem});
            this.contextMenuStripAttachment.Name = "contextMenuStripAttachment";
            this.contextMenuStripAttachment.Size = new System.Drawing.Size(134, 92);
            // 
            // addFileToolStripMenuItem
            // 
            this.addFileToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.attach16;
            this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
            this.addFileToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.addFileToolStripMenuItem.Text = "Add file...";
            this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.openfolder16;
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.openFileToolStripMenuItem.Text = "Open file...";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // deleteFileToolStripMenuItem
            // 
            this.deleteFileToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.Delete16;
            this.deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            this.deleteFileToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.deleteFileToolStripMenuItem.Text = "Delete file...";
            this.deleteFileToolStripMenuItem.Click += new System.EventHandler(this.deleteFileToolStripMenuItem_Click);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListIcons.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "textdoc.ico");
            this.imageListIcons.Images.SetKeyName(1, "Access.ico");
            this.imageListIcons.Images.SetKeyName(2, "word2007.gif");
            this.imageListIcons.Images.SetKeyName(3, "16access2007.gif");
            this.imageListIcons.Images.SetKeyName(4, "16access.gif");
            this.imageListIcons.Images.SetKeyName(5, "16app.gif");
            this.imageListIcons.Images.SetKeyName(6, "16bitmap.gif");
            this.imageListIcons.Images.SetKeyName(7, "16excel2007.gif");
            this.imageListIcons.Images.SetKeyName(8, "16html.gif");
            this.imageListIcons.Images.SetKeyName(9, "16ini.gif");
            this.imageListIcons.Images.SetKeyName(10, "16mail.gif");
            this.imageListIcons.Images.SetKeyName(11, "16msi.gif");
            this.imageListIcons.Images.SetKeyName(12, "16pdf.gif");
            this.imageListIcons.Images.SetKeyName(13, "16poiwerpoint.gif");
            this.imageListIcons.Images.SetKeyName(14, "16text.gif");
            this.imageListIcons.Images.SetKeyName(15, "16tif.gif");
            this.imageListIcons.Images.SetKeyName(16, "16word2007.gif");
            this.imageListIcons.Images.SetKeyName(17, "access2007.gif");
            this.imageListIcons.Images.SetKeyName(18, "app.gif");
            this.imageListIcons.Images.SetKeyName(19, "app.ico");
            this.imageListIcons.Images.SetKeyName(20, "bitmap.gif");
            this.imageListIcons.Images.SetKeyName(21, "email.gif");
            this.imageListIcons.Images.SetKeyName(22, "excel200.gif");
            this.imageListIcons.Images.SetKeyName(23, "html.gif");
            this.imageListIcons.Images.SetKeyName(24, "ini.gif");
            this.imageListIcons.Images.SetKeyName(25, "inifile.ico");
            this.imageListIcons.Images.SetKeyName(26, "IPML.ICO");
            this.imageListIcons.Images.SetKeyName(27, "mail.ico");
            this.imageListIcons.Images.SetKeyName(28, "MSAccess.ico");
            this.imageListIcons.Images.SetKeyName(29, "MSExcel.ico");
            this.imageListIcons.Images.SetKeyName(30, "msi.gif");
            this.imageListIcons.Images.SetKeyName(31, "msi.ico");
            this.imageListIcons.Images.SetKeyName(32, "MSPowerpoint.ico");
            this.imageListIcons.Images.SetKeyName(33, "MSWord.ico");
            this.imageListIcons.Images.SetKeyName(34, "pdf.gif");
            this.imageListIcons.Images.SetKeyName(35, "pdf.ico");
            this.imageListIcons.Images.SetKeyName(36, "pdf.png");
            this.imageListIcons.Images.SetKeyName(37, "powerpoint2007.gif");
            this.imageListIcons.Images.SetKeyName(38, "rc_bitmap.ico");
            this.imageListIcons.Images.SetKeyName(39, "rc_html.ico");
            this.imageListIcons.Images.SetKeyName(40, "rc_tif.ico");
            this.imageListIcons.Images.SetKeyName(41, "Text Document_ico_4.ico");
            this.imageListIcons.Images.SetKeyName(42, "text.gif");
            this.imageListIcons.Images.SetKeyName(43, "tif.gif");
            // 
            // openFileDialogAttachment
            // 
            this.openFileDialogAttachment.Multiselect = true;
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Image = global::TelreRo.HomeManager.Properties.Resources.filesave16;
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSave.Text = "Save As...";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Image = global::TelreRo.HomeManager.Properties.Resources.filesave16;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // FileAttachments
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.listViewFileAttachments);
            this.Controls.Add(this.toolStripFileAttachment);
            this.Name = "FileAttachments";
            this.Size = new System.Drawing.Size(229, 139);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.FileAttachments_DragOver);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileAttachments_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileAttachments_DragEnter);
            this.toolStripFileAttachment.ResumeLayout(false);
            this.toolStripFileAttachment.PerformLayout();
            this.contextMenuStripAttachment.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripFileAttachment;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelete;
        private System.Windows.Forms.ListView listViewFileAttachments;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderFileName;
        private System.Windows.Forms.OpenFileDialog openFileDialogAttachment;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripAttachment;
        private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteFileToolStripMenuItem;
        private System.Windows.Forms.ImageList imageListIcons;
        private System.Windows.Forms.ColumnHeader columnHeaderIcon;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
