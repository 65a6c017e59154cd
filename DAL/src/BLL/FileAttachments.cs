using TelreRo.Common.DAL;
using TelreRo.HomeManager.DAL;

namespace TelreRo.HomeManager.BLL
{
    /// <summary>The files attached to records (FileAttachments).</summary>
    public class FileAttachments : TelreRo.HomeManager.DAL._FileAttachments
    {
        private const string TemporaryIDColumn = "TemporaryID";

        /// <summary>
        /// Kept per instance and starts at 0, so the first AddNew gives -1, the second -2.
        /// </summary>
        private int lastTemporaryID;

        public FileAttachments()
        {
            this.ConnectionString = TelreRoDatabase.ConnectionString;
        }

        /// <summary>
        /// The id of the current file in this list: its FileAttachmentID once saved, and until then the negative
        /// number AddNew gave it (-1, -2, ...), which is the same in two lists that add the same files in turn.
        /// </summary>
        public int TemporaryID
        {
            get
            {
                // Once FileAttachmentID is set, it wins; the temporary id is read only while that
                // column is null.
                return this.IsColumnNull(ColumnNames.FileAttachmentID)
                    ? (int)this.DataRow[TemporaryIDColumn] : this.FileAttachmentID;
            }
        }

        public override void AddNew()
        {
            base.AddNew();
            // The column is added on the first AddNew only, since adding a name twice throws.
            if (!this.DataRow.Table.Columns.Contains(TemporaryIDColumn))
            {
                this.DataRow.Table.Columns.Add(TemporaryIDColumn, typeof(int));
            }
            this.DataRow[TemporaryIDColumn] = --this.lastTemporaryID;
        }

        /// <summary>Deletes the stored file of that id.</summary>
        public static void DeleteFile(int fileAttachmentId)
        {
            FileAttachments file = new FileAttachments();
            // An unknown id does nothing.
            if (file.LoadByPrimaryKey(fileAttachmentId))
            {
                file.MarkAsDeleted();
                file.Save();
            }
        }
    }
}
