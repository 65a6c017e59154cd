using System;
using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// File name helpers for the backup, restore, export and new-data-file dialogs and the attachment "Save As".
    /// </summary>
    public static class FileManager
    {
        /// <summary>
        /// Throws the exception the callers report (ArgumentException, NotSupportedException, PathTooLongException,
        /// SecurityException ...) when fileName is not a usable file name.
        /// </summary>
        public static void CheckFileName(string fileName)
        {
            // The result is discarded; only the exception matters. Null or empty text also throws.
            Path.GetFullPath(fileName);
        }

        /// <summary>
        /// directory\baseName + date and time + extension, e.g. Backup2024-01-31_1405.hbk
        /// </summary>
        public static FileInfo TimeStampFileName(string directory, string baseName, string extension)
        {
            // The name has minute precision, so two calls in the same minute give the same name.
            return new FileInfo(Path.Combine(directory, baseName + DateTime.Now.ToString("yyyy-MM-dd_HHmm") + extension));
        }

        /// <summary>
        /// The path itself if no file has that name, otherwise "name (2).ext", "name (3).ext" ...
        /// </summary>
        public static string UniqueFileName(string path)
        {
            string extension = Path.GetExtension(path);
            // For example, "C:\a\report.pdf" gives the stem "C:\a\report". A path with no
            // extension has an empty extension, so the number goes at the very end.
            string stem = path.Substring(0, path.Length - extension.Length);
            for (int i = 2; File.Exists(path); i++)
            {
                // Numbering starts at 2, so the first copy is "name (2).ext".
                path = stem + " (" + i + ")" + extension;
            }
            return path;
        }

        public static void CreateFile(byte[] data, string path)
        {
            // Replaces any existing file at path.
            File.WriteAllBytes(path, data);
        }
    }
}
