#region

using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using TelreRo.Common;
using TelreRo.Common.Forms;
using TelreRo.HomeManager.BLL;
using TelreRo.HomeManager.DAL;

#endregion

namespace TelreRo.HomeManager.UserControls
{
    public partial class FileAttachments : UserControl
    {
        /// <value>
        /// A collection of Business Logic Layer objects.  This collection does not contain the actual file data; it only contains the 
        /// ID number, the file name, and whether or not it is a picture associated with the specified record type and record id.  
        /// 
        /// This collection is primarily used  to populate the grid, and not for any other purposes such as opening, or saving or 
        /// deleting a file; for those purposes, a separate collection of BLL objects containing the full data will need to be generated. 
        /// </value>
        /// <see cref="_dataFiles"/>
        private BLL.FileAttachments _metaDataFiles;

        /// <summary>
        /// Holds only rows added in this session, including their file data. It starts empty after
        /// Build and is null before Build and after Clear. AddFile refuses to add while it is null.
        /// </summary>
        private BLL.FileAttachments _dataFiles;

        /// <summary>
        /// Holds list-item ID text: either a database ID or "NotSaved" plus a temporary ID. It is
        /// processed and cleared by Save.
        /// </summary>
        private readonly ArrayList _removedFiles = new ArrayList();
        /// <summary>
        /// Holds TemporaryFile entries for files opened to a temp path. Lookups use a fresh
        /// TemporaryFile built from an ID, so they only find an entry if TemporaryFile equality
        /// compares that ID.
        /// </summary>
        private readonly ArrayList _openedFiles = new ArrayList();

        public event EventHandler FileAdded;
        public event EventHandler FileRemoved;

        public FileAttachments()
        {
            InitializeComponent();
            Application.Idle += Application_Idle;

            // These are set on the TempFileManager type, not on this instance, so every new
            // control resets them. Opening a file later overrides TempFileIdentifier per file.
            TempFileManager.SubFolderName = "HMTEMP1";
            TempFileManager.TempFileIdentifier = "tmp1";
        }

        /// <summary>
        /// Matches only the last three characters, lowercased, so "tml" covers .html and "peg"
        /// covers .jpeg. Unknown endings get index 5. A name shorter than three characters makes
        /// Substring throw.
        /// </summary>
        int imageIndex(String fileName)
        {
            String imageType = fileName.Substring(fileName.Length - 3).ToLower();

            if (imageType == "mdb")
                return 1;

            if (imageType == "xls")
                return 7;

            if (imageType == "txt")
                return 14;

            if (imageType == "ini")
                return 9;

            if (imageType == "doc")
                return 16;

            if (imageType == "pdf")
                return 12;

            if (imageType == "bmp")
                return 6;

            if (imageType == "tml")
                return 8;

            if (imageType == "htm")
                return 8;

            if (imageType == "jpg")
                return 15;

            if (imageType == "peg")
                return 15;

            return 5;
        }

        private void LoadFiles(BLL.FileAttachments filesToLoad)
        {
            // A null collection leaves the current list items untouched rather than clearing them.
            if (filesToLoad == null)
            {
                return;
            }

            listViewFileAttachments.Items.Clear();

            if (filesToLoad.RowCount > 0)
            {
                filesToLoad.Rewind();
                do
                {
                    // The item's own Text stays empty, so SubItems[1] holds the ID and SubItems[2]
                    // the file name. Other methods read these two positions.
                    var lvi = new ListViewItem();

                    // if the file ID number = "", then this is a new file that has not yet been saved - so there is
                    // no ID number written to the database yet.  Use the temporary ID instead.
                    if (filesToLoad.s_FileAttachmentID.Length < 1)
                    {
                        // For example, TemporaryID 3 becomes "NotSaved3". The "NotSaved" prefix is
                        // how the open, save-as, delete and Save paths tell unsaved rows from
                        // database IDs.
                        var newFileName = "NotSaved" + filesToLoad.TemporaryID;
                        lvi.SubItems.Add(newFileName);
                    }
                    else
                    {
                        lvi.SubItems.Add(filesToLoad.s_FileAttachmentID);
                    }

                    lvi.SubItems.Add(filesToLoad.FileName);
                    lvi.ImageIndex = imageIndex(filesToLoad.FileName);
                    listViewFileAttachments.Items.Add(lvi);

                } while (filesToLoad.MoveNext());
            }
        }

        private void AddFile(String filePath)
        {
            if (_dataFiles == null)
            {
                // if the data files are null, then nothing has been selected, and there is nowhere to attach the file.
                MessageBoxInformation.Show("An inventory item must be selected before file attachments can be added.", "Cannot add file attachment");
                return;
            }

            if (RecordNumber == 0)
            {
                // if the RecordNumber is 0, then the data has not yet been saved within the parent of this usercontrol.
                MessageBoxInformation.Show("This record must be saved before file attachments can be added.", "Cannot add file attachment");
                return;
            }

            var theFile = new FileInfo(filePath);

            // Each file is added to both collections. _dataFiles carries the data and
            // owning-record keys that get saved; _metaDataFiles only carries the name and
            // IsPicture shown in the list.
            _dataFiles.AddNew();

            _dataFiles.FileName = theFile.Name;
            _dataFiles.IsPicture = 0;
            _dataFiles.Record_ID = RecordNumber;
            _dataFiles.RecordType = RecordType;

            _metaDataFiles.AddNew();
            _metaDataFiles.FileName = theFile.Name;
            _metaDataFiles.IsPicture = 0;

            try
            {
                _dataFiles.FileData = TelreRo.Common.Utilities.ReadFile2ByteArray(theFile.FullName);
            }
            catch (FileInUseException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to attach the file because is is in use by another process.  If the file is open in another window, please close the file and try again.", "Cannot attach file");
                // Both new rows are marked deleted so the partly filled row is not written on
                // Save.
                _dataFiles.MarkAsDeleted();
                _metaDataFiles.MarkAsDeleted();
                return;
            }
            catch (IOException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to attach the file due to an IO Error attempting to read the file.  Please confirm that the file name is correct and that you have exclusive access to the file.", "Cannot attach file");
                _dataFiles.MarkAsDeleted();
                _metaDataFiles.MarkAsDeleted();
                return;
            }

            LoadFiles(_metaDataFiles);

            if (FileAdded != null)
            {
                FileAdded(this, null);
            }
        }

        /// <summary>
        /// Requires Build to have run, since both collections are dereferenced. Every row matching
        /// the placeholder or the saved ID is marked, in both collections.
        /// </summary>
        private void RemoveFileFromMetaData(String fileAttachmentId)
        {
            if (_metaDataFiles.RowCount > 0)
            {
                _metaDataFiles.Rewind();
                do
                {
                    // Mark the meta data as deleted.  The file attachment ID is set into the _removedFiles list by the caller.
                    if ("NotSaved" + _metaDataFiles.TemporaryID == fileAttachmentId || _metaDataFiles.s_FileAttachmentID == fileAttachmentId)
                    {
                        _metaDataFiles.MarkAsDeleted();
                    }
                } while (_metaDataFiles.MoveNext());
            }

            if (_dataFiles.RowCount > 0)
            {
                _dataFiles.Rewind();
                do
                {
                    if ("NotSaved" + _dataFiles.TemporaryID == fileAttachmentId || _dataFiles.s_FileAttachmentID == fileAttachmentId)
                    {
                        _dataFiles.MarkAsDeleted();
                    }
                } while (_dataFiles.MoveNext());
            }
        }

        /// <summary>
        /// Returns the file data from the back-end storage for the specified file attachment ID
        /// </summary>
        /// <param name="lvi">The list view item of the object whose file data is required to be returned</param>
        /// <returns>The file data byte array for the back-end file attachment</returns>
        /// <throws name="TelreRo.Common.NullFileDataException">Thrown when the file data item in the database is null</throws>
        private Byte[] GetSelectedFileData(ListViewItem lvi)
        {
            // the case when the item has not yet been saved
            if (lvi.SubItems[1].Text.Contains("NotSaved"))
            {
                // Unsaved files have no database row, so their bytes come from the in-memory
                // _dataFiles row found by temporary ID.
                string fileTempID = lvi.SubItems[1].Text.Replace("NotSaved", String.Empty);
                SetFileIndexToSpecifiedTempFileId(Convert.ToInt32(fileTempID));

                if (_dataFiles.FileData == null)
                {
                    throw new NullFileDataException("File index set to null file location.");
                }

                return _dataFiles.FileData;
            }

            // The wait cursor is set only for the database path. The callers reset it in their
            // finally blocks.
            Cursor.Current = Cursors.WaitCursor;

            var fa = new BLL.FileAttachments();
            // The full row, including file data, is loaded by primary key each time, because the
            // list's collection holds metadata only.
            fa.LoadByPrimaryKey(Convert.ToInt32(lvi.SubItems[1].Text));

            if (fa.FileData == null)
            {
                throw new NullFileDataException("Null file in database");
            }

            return fa.FileData;
        }

        private String getSelectedFileName(ListViewItem lvi)
        {
            return lvi.SubItems[2].Text;
        }

        /// <summary>
        /// Requires RecordNumber and RecordType to be set first. Only five columns are selected, so
        /// FileData is never loaded here. Rows are limited to that record's non-picture attachments
        /// (IsPicture = 0).
        /// </summary>
        private void BuildMetaDataFiles()
        {
            _metaDataFiles = new BLL.FileAttachments();

            // we need to query based on the RecordType and Record_ID of this FileAttachments instance
            // and populate the _metaDataFiles with non-picture only records
            _metaDataFiles.Query.AddResultColumn("FileAttachmentID");
            _metaDataFiles.Query.AddResultColumn("FileName");
            _metaDataFiles.Query.AddResultColumn("IsPicture");
            _metaDataFiles.Query.AddResultColumn("Record_ID");
            _metaDataFiles.Query.AddResultColumn("RecordType");

            _metaDataFiles.Where.Record_ID.Value = RecordNumber;
            _metaDataFiles.Where.Record_ID.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            _metaDataFiles.Where.RecordType.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            _metaDataFiles.Where.RecordType.Value = RecordType;
            _metaDataFiles.Where.RecordType.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            _metaDataFiles.Where.IsPicture.Conjuction = MyGeneration.dOOdads.WhereParameter.Conj.And;
            _metaDataFiles.Where.IsPicture.Value = 0;
            _metaDataFiles.Where.IsPicture.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            _metaDataFiles.Query.Load();
        }

        private void BuildDataFiles()
        {
            _dataFiles = new BLL.FileAttachments();
        }

        private void SaveFileAs()
        {
            try
            {
                if (listViewFileAttachments.SelectedItems.Count < 1)
                {
                    return;
                }

                String fileName = getSelectedFileName(listViewFileAttachments.SelectedItems[0]);

                saveFileDialog1.FileName = fileName;

                using (saveFileDialog1)
                {
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        var fullFilePath = saveFileDialog1.FileName;

                        // GetSelectedFileData can throw NullFileDataException, which is reported
                        // by the handler below.
                        FileManager.CreateFile(GetSelectedFileData(listViewFileAttachments.SelectedItems[0]), fullFilePath);
                    }
                }
            }
            catch (IOException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to save the file.  This file might be open in another window or locked by another process.", "Cannot save file");
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to save the file.  The current user may not have access to create files on this location.", "Cannot save file");
            }
            catch (NotEnoughDiskSpaceException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to save the file.  The computer does not have enough disk space available. You will need to free up some disk space before this file can be saved.", "Cannot save file");
            }
            catch (NullFileDataException)
            {
                MessageBoxInformation.Show("Cannot open selected file - file data is null.", "Null File");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the temporary ID for unsaved items or the database ID for saved ones, and -1
        /// when the text does not parse.
        /// </summary>
        private int getSelectedFileID(ListViewItem lvi)
        {
            string fileTempID = lvi.SubItems[1].Text;

            if (fileTempID.Contains("NotSaved"))
            {
                fileTempID = fileTempID.Replace("NotSaved", string.Empty);
            }

            if (Int32.TryParse(fileTempID, out var parsedId))
            {
                return parsedId;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Writes edited temp copies back to their database rows, re-reading each row by FileId.
        /// Rows that fail to load are skipped. The list is cleared afterwards, so later edits to
        /// those temp files are no longer tracked.
        /// </summary>
        private void SaveUpdatedFiles()
        {
            foreach (TemporaryFile openFile in _openedFiles)
            {
                // save the data if modified
                if (openFile.ModifiedTimeStamp > openFile.CreatedTimeStamp)
                {
                    var updatedFileFromBackend = new BLL.FileAttachments();
                    var loadSuccess = updatedFileFromBackend.LoadByPrimaryKey(openFile.FileId);

                    if (loadSuccess)
                    {
                        updatedFileFromBackend.FileData = Common.Utilities.ReadFile2ByteArray(openFile.TempFilePath);
                        updatedFileFromBackend.Save();
                    }
                }
            }

            _openedFiles.Clear();
        }

        private void SetFileIndexToSpecifiedTempFileId(int tempFileId)
        {
            // Also guards against the -1 that getSelectedFileID returns for unparsable IDs.
            if (_dataFiles.RowCount > 0 && tempFileId > -1)
            {
                // back up to the beginning
                _dataFiles.Rewind();

                // set current index to file index
                while (_dataFiles.TemporaryID != tempFileId && _dataFiles.MoveNext())
                {
                }
            }
        }

        /// <summary>
        /// Exposes the metadata rows without file data. The value is null before Build and after
        /// Clear.
        /// </summary>
        public BLL.FileAttachments Files
        {
            get
            {
                return _metaDataFiles;
            }
        }

        /// <value>
        /// Indicates the record type of the object(s) that this file attachment control is managing.  The "Record Type" 
        /// can be thought of as a foreign key to the file attachments table, and is used together with the "RecordNumber"
        /// to select the file attachments belonging to the parent record.
        /// </value>
        public string RecordType { get; set; }

        /// <value>
        /// The unique ID number of the object which owns this instance of the FileAttachments object, and is therefore the parent of all the objects that
        /// this usercontrol contains.  This record number, in conjunction with the "RecordType", is used to associate the correct sets of file attachments
        /// with this instance of the FileAttachmentsObject.  
        /// </value>
        public int RecordNumber { get; set; }

        /// <summary>
        /// Order matters: LoadFiles lists _metaDataFiles, so the query must run first. _dataFiles
        /// is reset to empty, dropping any unsaved additions.
        /// </summary>
        public void Build()
        {
            BuildMetaDataFiles();
            BuildDataFiles();
            LoadFiles(_metaDataFiles);
        }

        /// <summary>
        /// Saves the changes to the file attachments to the database; any files removed are deleted.
        /// </summary>
        public void Save()
        {
            Save(false);
        }

        /// <summary>
        /// Order: new rows take their latest temp-file bytes and are saved, then other opened files
        /// are written back, then deletions run. This can throw ApplicationException when an edited
        /// temp file has disappeared.
        /// </summary>
        public void Save(bool reloadGrid)
        {
            if (_dataFiles != null && _dataFiles.RowCount > 0)
            {
                _dataFiles.Rewind();
                do
                {
                    // Looks up the opened-file entry by this row's temporary ID.
                    var tempFile = new TemporaryFile(_dataFiles.TemporaryID);
                    // if this temporary ID was opened
                    if (_openedFiles.Contains(tempFile))
                    {
                        // if this item was modified since it was opened
                        var fileInfo = (TemporaryFile)_openedFiles[_openedFiles.IndexOf(tempFile)];

                        if (fileInfo != null && fileInfo.ModifiedTimeStamp > fileInfo.CreatedTimeStamp)
                        {
                            if (!File.Exists(fileInfo.TempFilePath))
                            {
                                throw new ApplicationException("Missing temp file.");
                            }

                            _dataFiles.FileData = Common.Utilities.ReadFile2ByteArray(fileInfo.TempFilePath);
                        }

                        // Removed so SaveUpdatedFiles does not write the same file again by
                        // database ID.
                        _openedFiles.Remove(tempFile);
                    }
                } while (_dataFiles.MoveNext());

                _dataFiles.Save();
            }

            SaveUpdatedFiles();

            // remove any from the back-end if applicable
            foreach (string removeFileId in _removedFiles)
            {
                // only remove those files from the back-end that have been added before - i.e. don't queue a remove statement for
                // files which do not yet exist on the back end
                if (!removeFileId.Contains("NotSaved"))
                {
                    // "NotSaved" entries are skipped because those rows never reached the
                    // database; their in-memory rows were already marked deleted.
                    BLL.FileAttachments.DeleteFile(Convert.ToInt32(removeFileId));
                }
            }
            // Cleared so a later Save does not repeat the deletes.
            _removedFiles.Clear();

            // only set flag from parent when necessary to reduce I/O traffic
            if (reloadGrid)
            {
                // Build re-queries the database, so it runs only when the caller asks for it.
                Build();
            }
        }

        /// <summary>
        /// After this, adding files is refused and deleting throws until Build is called again.
        /// </summary>
        public void Clear()
        {
            listViewFileAttachments.Items.Clear();
            _dataFiles = null;
            _metaDataFiles = null;
        }

        protected bool GetFileName(out String[] filename, DragEventArgs e)
        {
            bool success = false;
            int i = 0;

            // Returns the dropped paths even when success is false, so filename may be null.
            String[] files = (String[])(e.Data.GetData(DataFormats.FileDrop));

            // e.Effect indicates the type of operation that is possible,
            // determine if e.Data contains the format being requested.
            if (((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy) &&
                (files != null))
            {
                foreach (var file in files)
                {
                    try
                    {
                        files[i] = file;
                        i++;
                        success = true;
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                }
            }

            filename = files;
            return success;
        }

        /// <summary>
        /// This function gets called when the application has a moment to do routine checks on situations that it doesn't have built-in
        /// event handlers for.  This function is used to set the controls in the enabled or disabled state.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Delete and open work on any selection. Save-as needs exactly one item because it
            // writes a single file.
            deleteFileToolStripMenuItem.Enabled = listViewFileAttachments.SelectedItems.Count > 0;
            toolStripButtonDelete.Enabled = listViewFileAttachments.SelectedItems.Count > 0;
            openFileToolStripMenuItem.Enabled = listViewFileAttachments.SelectedItems.Count > 0;
            openToolStripButton.Enabled = listViewFileAttachments.SelectedItems.Count > 0;
            saveAsToolStripMenuItem.Enabled = listViewFileAttachments.SelectedItems.Count == 1;
            toolStripButtonSave.Enabled = listViewFileAttachments.SelectedItems.Count == 1;
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            using (openFileDialogAttachment)
            {
                if (openFileDialogAttachment.ShowDialog() == DialogResult.OK)
                {
                    foreach (String filePath in openFileDialogAttachment.FileNames)
                    {
                        AddFile(filePath);
                    }

                    LoadFiles(_metaDataFiles);

                }
            }
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (MessageBoxYesNoQuestion.Show("Are you sure you want to delete the selected files?", "Confirm delete") == DialogResult.Yes)
            {
                foreach (ListViewItem item in listViewFileAttachments.SelectedItems)
                {
                    // Passes the ID text as shown, which may be a "NotSaved" placeholder.
                    RemoveFileFromMetaData(item.SubItems[1].Text);
                    _removedFiles.Add(item.SubItems[1].Text);
                }

                if (FileRemoved != null)
                {
                    FileRemoved(this, null);
                }

                LoadFiles(_metaDataFiles);
            }
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in listViewFileAttachments.SelectedItems)
                {
                    if (listViewFileAttachments.SelectedItems.Count < 1)
                    {
                        return;
                    }

                    String tempPath;

                    String fileName = getSelectedFileName(item);

                    byte[] tempFileData = GetSelectedFileData(item);

                    var fileId = getSelectedFileID(item);

                    var selectedFile = new TemporaryFile(fileId);

                    // if file already exists in list of opened files, pull the path from there
                    if (_openedFiles.Contains(selectedFile))
                    {
                        // Reuses the existing temp path, so reopening shows the edited copy
                        // instead of rewriting it from stored data.
                        tempPath = ((TemporaryFile)_openedFiles[_openedFiles.IndexOf(selectedFile)])?.TempFilePath;
                    }
                    else
                    {
                        // The identifier is changed before each CreateFile call and stays set
                        // afterwards, replacing the "tmp1" set in the constructor.
                        TempFileManager.TempFileIdentifier = "tmp" + fileId;
                        tempPath = TempFileManager.CreateFile(tempFileData, fileName);
                        selectedFile.TempFilePath = tempPath;
                    }

                    /*the temporary file now exists*/
                    System.Windows.Forms.Application.DoEvents();

                    Common.Utilities.OpenFile(tempPath);

                    if (!_openedFiles.Contains(selectedFile))
                    {
                        // add it after opened to get a more accurate creation time
                        _openedFiles.Add(selectedFile);
                    }
                }
            }
            catch (IOException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to open the file.  This file might be open in another window or locked by another process.", "Cannot open file");
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to open the file.  The current user may not have access to create temporary files on this computer.", "Cannot open file");
            }
            catch (NotEnoughDiskSpaceException)
            {
                MessageBoxInformation.Show(Application.ProductName + " is unable to open the file.  The computer does not have enough temporary disk space available. You will need to free up some disk space before this file can be opened.", "Cannot open file");
            }
            catch (NullFileDataException)
            {
                MessageBoxInformation.Show("Cannot open selected file - file data is null.", "Null File");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void listViewFileAttachments_DoubleClick(object sender, EventArgs e)
        {
            // The open, add and delete handlers ignore their arguments, so passing nulls here is
            // enough.
            openToolStripButton_Click(null, null);
        }

        private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newToolStripButton_Click(null, null);
        }

        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openToolStripButton_Click(null, null);
        }

        private void deleteFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonDelete_Click(null, null);
        }

        /// <summary>
        /// Every drag is accepted here. The file-drop format and the Copy permission are only
        /// checked in GetFileName at drop time.
        /// </summary>
        private void FileAttachments_DragOver(object sender, DragEventArgs e)
        {
            // mouse is in the type of drag/drop we want to accept
            e.Effect = DragDropEffects.Scroll | DragDropEffects.Move | DragDropEffects.Copy;
        }

        private void FileAttachments_DragDrop(object sender, DragEventArgs e)
        {
            String[] fileToSave;

            if (GetFileName(out fileToSave, e))
            {
                foreach (string file in fileToSave)
                {
                    // Empty entries are skipped. The list is rebuilt after each added file.
                    if (file.Length > 0)
                    {
                        AddFile(file);
                        LoadFiles(_metaDataFiles);
                    }
                }
            }
        }

        private void FileAttachments_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Scroll | DragDropEffects.Move | DragDropEffects.Copy;
        }

        private void listViewFileAttachments_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                toolStripButtonDelete_Click(null, null);
            }

            if (e.KeyCode == Keys.Enter ||
                e.KeyCode == Keys.Return)
            {
                openToolStripButton_Click(null, null);
            }
        }

        private void listViewFileAttachments_Resize(object sender, EventArgs e)
        {
            // For example, a list 400 px wide gives a 380 px file-name column.
            columnHeaderFileName.Width = Convert.ToInt32(listViewFileAttachments.Width * 0.95);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileAs();
        }

        private void toolStripButtonSave_Click(object sender, EventArgs e)
        {
            SaveFileAs();
        }
    }
}
