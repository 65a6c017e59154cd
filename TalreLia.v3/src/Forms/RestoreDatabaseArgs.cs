using System.Linq;

namespace TelreRo.Common.Forms
{
    /// <summary>
    /// Plain holder for the restore paths; values are stored as given, without validation, so
    /// either may be null.
    /// </summary>
    public class RestoreDatabaseArgs
    {
        // string to be hold path to temp directory for restore tool
        private string tempDirectory;
        // string to hold the file path to the backup file we are restoring from
        private string backupFilePath;

        /// <summary>
        /// RestoreDatabaseArgs Construcor
        /// </summary>
        public RestoreDatabaseArgs(string TempPath, string BackupFile)
        {
            // Goes through the setters, which only copy the value into the backing fields.
            TempDirectory = TempPath;
            BackupFilePath = BackupFile;
        }

        /// <summary>
        /// The file path for the temporary directory used when executing the restore database process
        /// </summary>
        public string TempDirectory
        {
            get { return tempDirectory; }
            set { tempDirectory = value; }
        }

        /// <summary>
        /// The file path for the backup file the database is restored from
        /// </summary>
        public string BackupFilePath
        {
            get { return backupFilePath; }
            set { backupFilePath = value; }
        }
    }
}
