/*
 * Shows and manages the pictures stored for the selected asset, held in an AssetPictures
 * collection filtered by ApplicationModel.SelectedAssetId. Build reloads the rows and shows the
 * first one. The toolbar buttons add, delete and step through pictures, while
 * _currentPicturePosition, a 1-based counter kept in step with the collection's row cursor, drives
 * the "n of m" label. Pictures come from a file dialog or from dropped files and are saved one row
 * at a time. The picture box is resized and centred on every show and resize, and a left click
 * opens the current picture in an external viewer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using TelreRo.HomeManager.BLL;
using TelreRo.Common;
using TelreRo.Common.Forms;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.UserControls
{
	public class InventoryPictureControl : UserControl
	{
		private OpenFileDialog _openFileDialog1;
		/// <summary>
		/// 1-based index of the shown row, or 0 when nothing is loaded; MovePrevious and MoveNext
		/// keep it equal to the collection's cursor position.
		/// </summary>
		private int _currentPicturePosition;
		/// <summary>
		/// Replaced by InitializePictureControl, which drops any rows already loaded.
		/// </summary>
		private AssetPictures _pictures;
		private Panel _panelToolbar;
		private ToolStripButton _toolBarButtonNew;
		private ToolStripButton _toolBarButtonDelete;
		private ImageList _imageList1;
		private ToolStrip _toolBarPicture;
		private Panel _panelLine;
		private ToolStripButton _toolBarButtonPreviousPicture;
		private ToolStripButton _toolBarButtonNextPicture;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel _kryptonPanel1;
		private PictureBox _pictureBox2;
		private ToolStripLabel _toolStripLabelPictureCounter;
		private System.ComponentModel.IContainer components;

        public InventoryPictureControl()
        {
            InitializeComponent();
            InitializePictureControl();
            _pictureBox2.AllowDrop = true;
            // Both handlers subscribe to static events, so this control stays subscribed for as
            // long as those events exist.
            Application.Idle += new EventHandler(this.Application_Idle);
            ApplicationModel.ConnectionStringChanged += new EventHandler(this.ApplicationModel_ConnectionStringChanged);
        }

		/// <summary>
		/// Recreates the collection and blanks the image but leaves the counter and label unchanged
		/// until the next Build.
		/// </summary>
		private void ApplicationModel_ConnectionStringChanged(object sender, EventArgs e)
		{
			InitializePictureControl();
			Clear();
		}

		public void Clear()
		{
			_pictureBox2.Image = null;
		}

		private void InitializePictureControl()
		{
			_pictures = new AssetPictures();
		}


		/// <summary>
		/// Runs on every idle pass, so the Add button follows the asset selection without needing a
		/// selection event.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			if (ApplicationModel.SelectedAssetId > 0)
			{
				_toolBarButtonNew.Enabled = true;
			}
			else
			{
				_toolBarButtonNew.Enabled = false;
			}
		}


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelreRo.HomeManager.UserControls.InventoryPictureControl));
			this._openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this._panelToolbar = new System.Windows.Forms.Panel();
			this._toolBarPicture = new System.Windows.Forms.ToolStrip();
			this._imageList1 = new System.Windows.Forms.ImageList(this.components);
			this._toolBarButtonNew = new System.Windows.Forms.ToolStripButton();
			this._toolBarButtonDelete = new System.Windows.Forms.ToolStripButton();
			this._toolBarButtonPreviousPicture = new System.Windows.Forms.ToolStripButton();
			this._toolBarButtonNextPicture = new System.Windows.Forms.ToolStripButton();
			this._toolStripLabelPictureCounter = new System.Windows.Forms.ToolStripLabel();
			this._panelLine = new System.Windows.Forms.Panel();
			this._kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this._pictureBox2 = new System.Windows.Forms.PictureBox();
			this._panelToolbar.SuspendLayout();
			this._toolBarPicture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).BeginInit();
			this._kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// _openFileDialog1
			// 
			this._openFileDialog1.Filter = "Image Files|*.jpg;*.tif;*.png;*.gif;*.bmp;*.jpeg";
			// 
			// _panelToolbar
			// 
			this._panelToolbar.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this._panelToolbar.Controls.Add(this._toolBarPicture);
			this._panelToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._panelToolbar.Location = new System.Drawing.Point(0, 168);
			this._panelToolbar.Name = "_panelToolbar";
			this._panelToolbar.Size = new System.Drawing.Size(248, 32);
			this._panelToolbar.TabIndex = 75;
			// 
			// _toolBarPicture
			// 
			this._toolBarPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this._toolBarPicture.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
			this._toolBarPicture.ImageList = this._imageList1;
			this._toolBarPicture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolBarButtonNew,
            this._toolBarButtonDelete,
            this._toolBarButtonPreviousPicture,
            this._toolBarButtonNextPicture,
            this._toolStripLabelPictureCounter});
			this._toolBarPicture.Location = new System.Drawing.Point(0, 0);
			this._toolBarPicture.Name = "_toolBarPicture";
			this._toolBarPicture.Size = new System.Drawing.Size(248, 32);
			this._toolBarPicture.TabIndex = 0;
			// 
			// _imageList1
			// 
			this._imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this._imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_imageList1.ImageStream")));
			this._imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this._imageList1.Images.SetKeyName(0, "");
			this._imageList1.Images.SetKeyName(1, "");
			this._imageList1.Images.SetKeyName(2, "");
			this._imageList1.Images.SetKeyName(3, "");
			this._imageList1.Images.SetKeyName(4, "");
			// 
			// _toolBarButtonNew
			// 
			this._toolBarButtonNew.ImageIndex = 2;
			this._toolBarButtonNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._toolBarButtonNew.Name = "_toolBarButtonNew";
			this._toolBarButtonNew.Size = new System.Drawing.Size(55, 29);
			this._toolBarButtonNew.Text = "Add";
			this._toolBarButtonNew.ToolTipText = "Add a new picture.";
			this._toolBarButtonNew.Click += new System.EventHandler(this._toolBarButtonNew_Click);
			// 
			// _toolBarButtonDelete
			// 
			this._toolBarButtonDelete.ImageIndex = 1;
			this._toolBarButtonDelete.Name = "_toolBarButtonDelete";
			this._toolBarButtonDelete.Size = new System.Drawing.Size(60, 29);
			this._toolBarButtonDelete.Text = "Delete";
			this._toolBarButtonDelete.ToolTipText = "Delete the selected picture.";
			this._toolBarButtonDelete.Click += new System.EventHandler(this._toolBarButtonDelete_Click);
			// 
			// _toolBarButtonPreviousPicture
			// 
			this._toolBarButtonPreviousPicture.ImageIndex = 3;
			this._toolBarButtonPreviousPicture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._toolBarButtonPreviousPicture.Name = "_toolBarButtonPreviousPicture";
			this._toolBarButtonPreviousPicture.Size = new System.Drawing.Size(26, 29);
			this._toolBarButtonPreviousPicture.ToolTipText = "Move to the previous picture.";
			this._toolBarButtonPreviousPicture.Click += new System.EventHandler(this.toolBarButtonPreviousPicture_Click);
			// 
			// _toolBarButtonNextPicture
			// 
			this._toolBarButtonNextPicture.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this._toolBarButtonNextPicture.ImageIndex = 4;
			this._toolBarButtonNextPicture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this._toolBarButtonNextPicture.Name = "_toolBarButtonNextPicture";
			this._toolBarButtonNextPicture.Size = new System.Drawing.Size(26, 29);
			this._toolBarButtonNextPicture.ToolTipText = "Move to the next picture.";
			this._toolBarButtonNextPicture.Click += new System.EventHandler(this.toolBarButtonNextPicture_Click);
			// 
			// _toolStripLabelPictureCounter
			// 
			this._toolStripLabelPictureCounter.Name = "_toolStripLabelPictureCounter";
			this._toolStripLabelPictureCounter.Size = new System.Drawing.Size(13, 29);
			this._toolStripLabelPictureCounter.Text = "";
			// 
			// _panelLine
			// 
			this._panelLine.BackColor = System.Drawing.SystemColors.GrayText;
			this._panelLine.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._panelLine.Location = new System.Drawing.Point(0, 167);
			this._panelLine.Name = "_panelLine";
			this._panelLine.Size = new System.Drawing.Size(248, 1);
			this._panelLine.TabIndex = 76;
			// 
			// _kryptonPanel1
			// 
			this._kryptonPanel1.Controls.Add(this._pictureBox2);
			this._kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this._kryptonPanel1.Location = new System.Drawing.Point(0, 0);
			this._kryptonPanel1.Name = "_kryptonPanel1";
			this._kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ButtonLowProfile;
			this._kryptonPanel1.Size = new System.Drawing.Size(248, 167);
			this._kryptonPanel1.TabIndex = 77;
			// 
			// _pictureBox2
			// 
			this._pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this._pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
			this._pictureBox2.Location = new System.Drawing.Point(9, 57);
			this._pictureBox2.Name = "_pictureBox2";
			this._pictureBox2.Size = new System.Drawing.Size(230, 52);
			this._pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this._pictureBox2.TabIndex = 26;
			this._pictureBox2.TabStop = false;
			this._pictureBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureBox2_DragDrop);
			this._pictureBox2.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox2_DragOver);
			this._pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseUp);
			// 
			// InventoryPictureControl
			// 
			this.AllowDrop = true;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.Controls.Add(this._kryptonPanel1);
			this.Controls.Add(this._panelLine);
			this.Controls.Add(this._panelToolbar);
			this.Name = "InventoryPictureControl";
			this.Size = new System.Drawing.Size(248, 200);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.InventoryPictureControl_DragDrop);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.InventoryPictureControl_DragOver);
			this.Resize += new System.EventHandler(this.InventoryPictureControl_Resize);
			this._panelToolbar.ResumeLayout(false);
			this._panelToolbar.PerformLayout();
			this._toolBarPicture.ResumeLayout(false);
			this._toolBarPicture.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._kryptonPanel1)).EndInit();
			this._kryptonPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._pictureBox2)).EndInit();
			this.ResumeLayout(false);

					
        }

        private void AddPicture()
        {
            // The inventory item is saved before the dialog opens, so the save happens even if the
            // user cancels.
            ApplicationModel.SaveInventoryItem();
            if (_openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                AddPicture(_openFileDialog1.FileName);
        }

        /// <summary>
        /// Appends a row holding the asset id and the file's bytes, then saves it; a database
        /// failure or an unreadable file rolls back the pending row and shows a message.
        /// </summary>
        private void AddPicture(string filename)
        {
            try
            {
                _pictures.AddNew();
                _pictures.Asset_ID = ApplicationModel.SelectedAssetId;
                _pictures.PictureFile = ApplicationModel.ReadBitmap2ByteArray(filename, true);
                try
                {
                    _pictures.Save();
                }
                catch (FbException)
                {
                    _pictures.RejectChanges();
                    MessageBoxInformation.Show(
                        "The picture could not be added.  Please check that an inventory item has been selected before adding pictures.",
                        "Cannot add picture.");
                }
                // Treats the new row as the last one; with 3 pictures loaded, adding one sets the
                // position to 4 and the label to "4 of 4".
                _currentPicturePosition = _pictures.RowCount;
                ShowPicture();
            }
            catch (ArgumentException)
            {
                _pictures.RejectChanges();
                MessageBoxInformation.Show("The selected file does not appear to be a valid image.", "Please select a valid image.");
            }
        }

        /// <summary>
        /// Decodes the current row's bytes into a bitmap and fits the picture box to it. With no
        /// rows the old image stays and only the label is refreshed.
        /// </summary>
        private void ShowPicture()
        {
            try
            {
                if (_pictures.RowCount > 0)
                {
                    Image AssetImage = new Bitmap(new MemoryStream(_pictures.PictureFile));
                    AssetImage.NormalizeOrientation();
                    _pictureBox2.Image = new Bitmap(AssetImage); //--a 32-bit copy: Mono's (double-buffered) PictureBox draws no 24-bit JPEG bitmap
                    SizePictureBox();
                }

                SetNavLabel();
            }
            catch (ArgumentException)
            {
                MessageBoxInformation.Show("The selected file does not appear to be a valid image.", "Please select a valid image.");
            }
        }

        /// <summary>
        /// Does nothing unless an asset is selected, a picture exists and the left button was
        /// released.
        /// </summary>
        private void pictureBox2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (ApplicationModel.SelectedAssetId < 1)
                return;

            if (PictureCount > 0 && e.Button ==  System.Windows.Forms.MouseButtons.Left)
            {
                // Uses one fixed name in the temp folder, so each click overwrites the previous
                // file.
                string filename = System.IO.Path.GetTempPath() + "HomeManagerPicture.jpg";
                MemoryStream mem = new MemoryStream(_pictures.PictureFile);
                try
                {
                    Image imageToView = new Bitmap(mem);
                    // Re-encodes the picture as JPEG whatever its stored format.
                    imageToView.Save(filename, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                catch (ArgumentException)
                {
                    MessageBoxInformation.Show(
                        Application.ProductName + " is unable to open this image format.",
                        "Unrecognized image format");
                }
                Application.DoEvents();

                var processStartInfo = new System.Diagnostics.ProcessStartInfo();
                processStartInfo.UseShellExecute = true;
                processStartInfo.FileName = filename;
                try
                {
                    TelreRo.Common.DefaultBrowser.Open(processStartInfo.FileName); // Mono starts no program through the shell
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // If the default browser cannot be started, opens the file in iexplore with
                    // C:\ as the working folder.
                    Process.Start(new ProcessStartInfo("iexplore", filename) { WorkingDirectory = @"C:\" });
                }
            }
        }

        /// <summary>
        /// Fits the box into the control minus 40 pixels of height, and keeps the image's own size
        /// when it is smaller. Example: a 100x300 image in a 248x200 control gives 160 of height
        /// and 100 of width; since 160 &gt; 100 the box becomes 160 high and 100*160/300 = 53 wide.
        /// </summary>
        private void SizePictureBox()
        {
            Image image = _pictureBox2.Image;

            if (image != null)
            {
                float imageHeight = (float)image.Height;
                float imageWidth = (float)image.Width;

                float pictHeight = this.Height - 40;
                float pictWidth = this.Width;
                if (image.Height < this.Height)
                    pictHeight = image.Height;
                if (image.Width < this.Width)
                    pictWidth = image.Width;

                // In both branches the last assignments fix the height and scale the width from
                // it, which keeps the aspect ratio.
                if (pictHeight > pictWidth)
                {
                    _pictureBox2.Height = Convert.ToInt32(pictHeight);
                    _pictureBox2.Width = Convert.ToInt32(imageWidth * (pictHeight / imageHeight));
                }
                else
                {
                    _pictureBox2.Width = Convert.ToInt32(pictWidth);
                    _pictureBox2.Height = Convert.ToInt32(imageHeight * (pictWidth / imageWidth));

                    _pictureBox2.Height = Convert.ToInt32(pictHeight);
                    _pictureBox2.Width = Convert.ToInt32(imageWidth * (pictHeight / imageHeight));
                }
            }

            CenterPictureBox();
        }

        /// <summary>
        /// Integer division centres the box in the area above the toolbar; a 53-wide, 160-high box
        /// in a 248x200 control lands at Left 97, Top 0.
        /// </summary>
        private void CenterPictureBox()
        {
            _pictureBox2.Left = (this.Width - _pictureBox2.Width) / 2;
            _pictureBox2.Top = (this.Height - 40 - _pictureBox2.Height) / 2;
        }

        private void InventoryPictureControl_Resize(object sender, System.EventArgs e)
        {
            SizePictureBox();
        }

        /// <summary>
        /// Deletes the current row, reloads everything, then steps back one: deleting picture 3 of
        /// 5 shows picture 2 of 4. Deleting picture 1 leaves the first picture that Build shows.
        /// </summary>
        private void DeletePicture()
        {
            int current = _currentPicturePosition;
            _pictures.MarkAsDeleted();
            _pictures.Save();
            Build();
            _currentPicturePosition = current;
            MovePrevious();
        }

        /// <summary>
        /// Queries rows whose Asset_ID equals the selected asset. ShowPicture runs while the
        /// position is still 0, so the final SetNavLabel is what corrects the label to "1 of n";
        /// with no rows it reads "0 of 0".
        /// </summary>
        public void Build()
        {
            _currentPicturePosition = 0;
            _pictureBox2.Image = null;
            InitializePictureControl();
            _pictures.Where.Asset_ID.Value = ApplicationModel.SelectedAssetId;
            _pictures.Where.Asset_ID.Operator = WhereParameter.Operand.Equal;
            _pictures.Query.Load();
            if (_pictures.RowCount > 0)
            {
                ShowPicture();
                _currentPicturePosition = 1;
            }

            SetNavLabel();
        }

        private void pictureBox2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            AddDroppedPicture(e);
        }

        private void InventoryPictureControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            AddDroppedPicture(e);
        }

        /// <summary>
        /// Saves the inventory item, then adds each accepted file while the Processing window
        /// counts progress. DoEvents keeps that window painted between files.
        /// </summary>
        private void AddDroppedPicture(System.Windows.Forms.DragEventArgs e)
        {
            ApplicationModel.SaveInventoryItem();
            Processing processing = new Processing();
            try
            {
                string[] filename;
                if (GetFileName(out filename, e))
                {
                    processing.Show();
                    Application.DoEvents();
                    processing.MaxIncrement = filename.Length;
                    foreach (string strFilename in filename)
                    {
                        if (strFilename.Length > 0)
                        {
                            AddPicture(strFilename);
                        }
                        processing.Increment(1);
                        Application.DoEvents();
                    }
                }
            }
            finally
            {
                // Closes the Processing window even when reading the drop or adding a picture
                // throws.
                processing.Close();
            }

        }

        /// <summary>
        /// Accepts every drag without checking its contents; file filtering happens only at drop
        /// time in GetFileName.
        /// </summary>
        private void pictureBox2_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move | System.Windows.Forms.DragDropEffects.Scroll;

        }

        private void InventoryPictureControl_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            e.Effect = System.Windows.Forms.DragDropEffects.Copy | System.Windows.Forms.DragDropEffects.Move | System.Windows.Forms.DragDropEffects.Scroll;
        }

        /// <summary>
        /// Reads the dropped file list only when the drag allows Copy. Names with a supported
        /// extension, compared in lower case, are packed to the front of the same array, and the
        /// array is then trimmed. Example: ["a.jpg","b.txt","C.PNG"] becomes ["a.jpg","C.PNG"] and
        /// the method returns true.
        /// </summary>
        protected bool GetFileName(out string[] filename, System.Windows.Forms.DragEventArgs e)
        {
            bool fileNameFound = false;
            int arrayIndex = 0;
            string[] validFiles = (string[])e.Data.GetData("FileDrop");
            if (((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) && (validFiles != null))
                foreach (string aFile in validFiles)
                {
                    // Checks for supported file types.
                    string fileExtension = Path.GetExtension(aFile).ToLower();
                    if (fileExtension == ".jpg" || fileExtension == ".png" || fileExtension == ".bmp" ||
                        fileExtension == ".tif" || fileExtension == ".jpeg" || fileExtension == ".gif")
                    {
                        try
                        {
                            validFiles[arrayIndex] = aFile;
                            arrayIndex++;
                            fileNameFound = true;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

            // When no file list was dropped, filename stays null and the result is false.
            if (validFiles != null)
                Array.Resize(ref validFiles, arrayIndex);

            filename = validFiles;
            return fileNameFound;
        }


        /// <summary>
        /// The collection's cursor only moves forward, so this rewinds and walks back up to the
        /// previous row. From position 4 it rewinds to 1 and calls MoveNext twice to reach 3.
        /// </summary>
        private void MovePrevious()
        {
            if (_currentPicturePosition > 1)
            {
                int pos = _currentPicturePosition - 1;
                _pictures.Rewind();
                _currentPicturePosition = 1;
                while (pos > _currentPicturePosition)
                {
                    _pictures.MoveNext();
                    _currentPicturePosition++;
                }

                ShowPicture();
            }
        }

        /// <summary>
        /// Advances only while below the row count and while the collection reports a further row,
        /// so the counter never passes the cursor.
        /// </summary>
        private void MoveNext()
        {
            if (_currentPicturePosition < PictureCount)
            {
                if (_pictures.MoveNext())
                {
                    _currentPicturePosition++;
                    ShowPicture();
                }
            }
        }

        /// <summary>
        /// Counts the rows in the loaded collection, which Build limits to the selected asset.
        /// </summary>
        public int PictureCount
        {
            get { return _pictures.RowCount; }
        }

        public void SetNavLabel()
        {
            _toolStripLabelPictureCounter.Text =
                _currentPicturePosition.ToString() + @" of " + PictureCount.ToString();
        }

        public void ClearNavLabel()
        {
            _toolStripLabelPictureCounter.Text = string.Empty;
        }

        private void _toolBarButtonNew_Click(object sender, EventArgs e)
        {
            AddPicture();
        }

        private void _toolBarButtonDelete_Click(object sender, EventArgs e)
        {
            DeletePicture();
        }

        private void toolBarButtonPreviousPicture_Click(object sender, EventArgs e)
        {
            MovePrevious();
        }

        private void toolBarButtonNextPicture_Click(object sender, EventArgs e)
        {
            MoveNext();
        }
    }
}
