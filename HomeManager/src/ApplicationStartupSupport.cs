using System.IO;
using System.Windows.Forms;
using TelreRo.Common.Forms;

namespace TelreRo.HomeManager
{
    /// <summary>
    /// Checks made when Home Manager starts.
    /// </summary>
    public static class ApplicationStartupSupport
    {
        /// <summary>
        /// 10 * 1024 * 1024 = 10,485,760 bytes, the threshold below which CheckDiskFreeSpace warns.
        /// </summary>
        private const long MinimumFreeSpace = 10 * 1024 * 1024;

        /// <summary>
        /// Held in a static field so the stream stays open, and the lock held, for the life of the
        /// process.
        /// </summary>
        private static FileStream appLock;

        /// <summary>
        /// Lets one Home Manager run at a time: a later start ends at once. The lock is taken on a file in the temp
        /// folder, which holds across processes on Windows and under Mono alike (named mutexes do not under Mono).
        /// </summary>
        public static void CreateAppMutex()
        {
            appLock = new FileStream(Path.Combine(Path.GetTempPath(), Application.ProductName + ".lock"),
                FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                // Only the first byte is locked. FileShare.ReadWrite lets a second instance open
                // the file, so it fails here with IOException rather than at open.
                appLock.Lock(0, 1);
            }
            catch (IOException)
            {
                // A second start quits silently with exit code 0.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Warns when the drive of the data file has less than 10 MB free.
        /// </summary>
        public static void CheckDiskFreeSpace(string driveLetter)
        {
            // Takes a drive letter such as "C".
            DriveInfo drive = new DriveInfo(driveLetter);
            if (drive.AvailableFreeSpace < MinimumFreeSpace)
            {
                MessageBoxWarning.Show("The drive " + drive.Name + " of your data file is almost full. Please free some disk space so that "
                    + Application.ProductName + " can save your data.", "Low disk space");
            }
        }
    }
}
