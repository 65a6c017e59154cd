using System;
using System.IO;
using TelreRo.Common;

namespace TelreRo.HomeManager
{
    /// <summary>
    /// Writes stored files to the temp folder so that they can be opened with the desktop's programs.
    /// </summary>
    public static class TempFileManager
    {
        /// <summary>
        /// Both this and TempFileIdentifier must be set before CreateFile, because Path.Combine
        /// throws on a null part.
        /// </summary>
        public static string SubFolderName { get; set; }

        public static string TempFileIdentifier { get; set; }

        /// <returns>The temp file's path: [temp]\SubFolderName\TempFileIdentifier\fileName.</returns>
        public static string CreateFile(byte[] data, string fileName)
        {
            // For example, SubFolderName "HM" and identifier "abc" give [temp]\HM\abc.
            string folder = Path.Combine(Path.Combine(Path.GetTempPath(), SubFolderName), TempFileIdentifier);
            // Creates any missing folders and does nothing when they already exist.
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, fileName);
            FileManager.CreateFile(data, path);
            return path;
        }
    }

    /// <summary>
    /// A stored file opened from its temp copy; two are the same when they hold the same file id.
    /// </summary>
    public class TemporaryFile
    {
        private string tempFilePath;

        public TemporaryFile(int fileId)
        {
            // Equals and GetHashCode use only FileId, so a set keeps one entry per stored file
            // whatever its temp path.
            this.FileId = fileId;
        }

        public int FileId { get; private set; }

        /// <summary>The temp copy; setting it records the copy's write time as CreatedTimeStamp.</summary>
        public string TempFilePath
        {
            get { return this.tempFilePath; }
            set
            {
                this.tempFilePath = value;
                // Set this only after the copy is written. For a missing file GetLastWriteTime
                // returns a fixed default time instead of throwing.
                this.CreatedTimeStamp = File.GetLastWriteTime(value);
            }
        }

        public DateTime CreatedTimeStamp { get; private set; }

        /// <summary>The temp copy's write time now: later than CreatedTimeStamp once the copy was edited and saved.</summary>
        public DateTime ModifiedTimeStamp
        {
            // Read fresh on every call, so comparing it with CreatedTimeStamp shows edits saved
            // since the path was set.
            get { return File.GetLastWriteTime(this.tempFilePath); }
        }

        public override bool Equals(object obj)
        {
            TemporaryFile other = obj as TemporaryFile;
            return other != null && other.FileId == this.FileId;
        }

        public override int GetHashCode()
        {
            return this.FileId;
        }
    }
}
