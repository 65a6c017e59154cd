using System.IO;

namespace TelreRo.Common.UserSettings
{
    /// <summary>
    /// The FilePaths.txt file that Utilities.CreateAppFilePathFile writes: the application's configuration
    /// file on the first line, the user's configuration file on the second.
    /// </summary>
    public class FilePathsFile
    {
        private readonly FileInfo file;

        public FilePathsFile(FileInfo file)
        {
            this.file = file;
        }

        /// <returns>The user's configuration file, or null when FilePaths.txt does not name one.</returns>
        public FileInfo GetUserConfigFileInfo()
        {
            // Without the file, there is no user configuration file to name.
            if (!this.file.Exists)
                return null;
            string[] lines = File.ReadAllLines(this.file.FullName);
            // The first line (the application's file) is skipped. The second line is returned as
            // written, without checking that the file exists.
            return lines.Length > 1 ? new FileInfo(lines[1]) : null;
        }
    }
}
