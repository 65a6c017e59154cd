using System.ComponentModel;
using System.Diagnostics;

namespace TelreRo.Common
{
    /// <summary>
    /// Opens a web address, or a file, with the desktop's program for it (the shell; xdg-open under Mono on Linux).
    /// </summary>
    public static class DefaultBrowser
    {
        /// <summary>
        /// Only a Win32Exception is logged and swallowed; any other exception from Process.Start
        /// reaches the caller, as does a failure of the log itself.
        /// </summary>
        public static void Open(string url)
        {
            try
            {
                // Mono's shell start finds xdg-open but does not run it: there the address or file goes to xdg-open itself.
                if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + url + "\"");
                else
                    Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Win32Exception ex)
            {
                // No program on this desktop opens it: the program goes on.
                ExceptionLogger.Log("Unable to open " + url + ": " + ex.Message);
            }
        }
    }
}
