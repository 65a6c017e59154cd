using System;
using System.IO;
using System.Windows.Forms;

namespace TelreRo.Common
{
    /// <summary>
    /// Appends errors and messages, with the time, to the application's log file in the user's local application data.
    /// </summary>
    public static class ExceptionLogger
    {
        public static string LogFilePath
        {
            get
            {
                // For example %LocalAppData%\<ProductName>\ExceptionLog.txt. A product name with
                // characters invalid in a path makes Path.Combine throw.
                return Path.Combine(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
                    Application.ProductName), "ExceptionLog.txt");
            }
        }

        public static void Log(Exception ex)
        {
            // A null ex throws NullReferenceException here.
            Log(ex.ToString());
        }

        public static void Log(string message)
        {
            try
            {
                // Creates the folder on first use and does nothing when it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                // IO and access failures are dropped, so a failed write does not replace the error
                // being logged.
                File.AppendAllText(LogFilePath, DateTime.Now.ToString("u") + " " + message + System.Environment.NewLine);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
