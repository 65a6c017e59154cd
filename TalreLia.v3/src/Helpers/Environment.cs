using System.Configuration;
using System.Globalization;
using System.IO;

namespace TelreRo.Common
{
    /// <summary>
    /// The environment of the running application as the library reports it (culture, machine, settings files).
    /// It also answers the System.Environment calls that the library makes unqualified inside TelreRo.Common.
    /// Internal, so that the programs using the library keep System.Environment as their Environment.
    /// </summary>
    internal static class Environment
    {
        /// <summary>
        /// Each value equals its System.Environment.SpecialFolder value, so the cast in
        /// GetFolderPath maps one to one; a new member needs the same value.
        /// </summary>
        public enum SpecialFolder
        {
            MyDocuments = System.Environment.SpecialFolder.MyDocuments,
            CommonApplicationData = System.Environment.SpecialFolder.CommonApplicationData
        }

        /// <summary>
        /// Set by Utilities.UpgradeLocalSettings. While it is null, UserConfigurationFile reports
        /// the PerUserRoamingAndLocal file.
        /// </summary>
        public static ApplicationSettingsBase AppSettings { get; set; }

        public static string NewLine
        {
            get { return System.Environment.NewLine; }
        }

        public static string MachineName
        {
            get { return System.Environment.MachineName; }
        }

        public static string UserName
        {
            get { return System.Environment.UserName; }
        }

        public static string GetFolderPath(SpecialFolder folder)
        {
            return System.Environment.GetFolderPath((System.Environment.SpecialFolder)folder);
        }

        public static string cultureInfo
        {
            get
            {
                // Each line ends with NewLine so these blocks can be joined one after another
                // without separators.
                return "Culture: " + CultureInfo.CurrentCulture.Name + NewLine
                    + "UI Culture: " + CultureInfo.CurrentUICulture.Name + NewLine;
            }
        }

        public static string machineInfo
        {
            get
            {
                return "OS: " + System.Environment.OSVersion + NewLine
                    + "CLR: " + System.Environment.Version + NewLine
                    + "Processors: " + System.Environment.ProcessorCount + NewLine;
            }
        }

        /// <summary>The application's own configuration file, shared by every user of the machine.</summary>
        public static FileInfo MachineConfigurationFile
        {
            get { return new FileInfo(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).FilePath); }
        }

        /// <summary>The user's configuration file of the settings given to Utilities.UpgradeLocalSettings.</summary>
        public static FileInfo UserConfigurationFile
        {
            get
            {
                // The settings class is recognised by its type name only, as in
                // UpgradeLocalSettings; renaming that class changes which file is reported.
                ConfigurationUserLevel level = AppSettings != null && AppSettings.GetType().Name == "RoamingSettings"
                    ? ConfigurationUserLevel.PerUserRoaming : ConfigurationUserLevel.PerUserRoamingAndLocal;
                return new FileInfo(ConfigurationManager.OpenExeConfiguration(level).FilePath);
            }
        }
    }
}
