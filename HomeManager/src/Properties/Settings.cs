/*
 * Keeps Home Manager's per-user settings through .NET application settings. Each typed property
 * reads and writes the base indexer under its own name, and its attributes give the scope and a
 * default as text, which the settings system converts to the property's type. Default returns one
 * shared, synchronized instance per class. Save reassigns every setting before writing so that all
 * of them are stored. RoamingSettings is a second store, marked for the roaming profile, with no
 * settings of its own. Both classes implement the empty IAppSettings interface, so either can be
 * held under that one type.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace TelreRo.HomeManager.Properties
{
    /// <summary>
    /// Home Manager's settings of the user on this computer (user.config).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase, IAppSettings
    {
        /// <summary>
        /// Synchronized wraps the instance so that indexer access is thread-safe; the static field
        /// creates it once, the first time the class is used.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Saves the settings. Mono's settings file provider writes a setting that was never set as empty,
        /// so every setting is set to its value first.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in this.Properties)
            {
                // Assigning each value to itself marks it as set, so the provider writes the real
                // value, even when it is only the default, instead of an empty entry.
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpgradeSettings
        {
            get { return (bool)this["UpgradeSettings"]; }
            set { this["UpgradeSettings"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastDatabaseFile
        {
            get { return (string)this["LastDatabaseFile"]; }
            set { this["LastDatabaseFile"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Category")]
        public string InventoryFilter
        {
            get { return (string)this["InventoryFilter"]; }
            set { this["InventoryFilter"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int InventoryFilterValue
        {
            // The default text "0" is converted to the int 0 until a value is saved.
            get { return (int)this["InventoryFilterValue"]; }
            set { this["InventoryFilterValue"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ClientGUID
        {
            get { return (string)this["ClientGUID"]; }
            set { this["ClientGUID"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Inventory")]
        public string MainWindowSelectedForm
        {
            get { return (string)this["MainWindowSelectedForm"]; }
            set { this["MainWindowSelectedForm"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultBackupDirectory
        {
            get { return (string)this["DefaultBackupDirectory"]; }
            set { this["DefaultBackupDirectory"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public FormWindowState MainWindowState
        {
            get { return (FormWindowState)this["MainWindowState"]; }
            set { this["MainWindowState"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("40, 40")]
        public Point MainWindowLocation
        {
            // The default "40, 40" is converted by Point's type converter to X = 40, Y = 40.
            get { return (Point)this["MainWindowLocation"]; }
            set { this["MainWindowLocation"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("1000, 700")]
        public Size MainWindowSize
        {
            // "1000, 700" becomes Width 1000 and Height 700.
            get { return (Size)this["MainWindowSize"]; }
            set { this["MainWindowSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Office2007Blue")]
        public PaletteModeManager KryptonPalette
        {
            // The default is parsed as the enum member with that name.
            get { return (PaletteModeManager)this["KryptonPalette"]; }
            set { this["KryptonPalette"] = value; }
        }
    }

    /// <summary>
    /// Home Manager's settings kept in the user's roaming profile, used when AppSettings.SettingType is Roaming.
    /// </summary>
    [SettingsManageability(SettingsManageability.Roaming)]
    internal sealed class RoamingSettings : ApplicationSettingsBase, IAppSettings
    {
        /// <summary>
        /// Built the same way as Settings.Default: one synchronized instance for the whole process.
        /// </summary>
        private static readonly RoamingSettings defaultInstance = (RoamingSettings)Synchronized(new RoamingSettings());

        public static RoamingSettings Default
        {
            get { return defaultInstance; }
        }
    }

    /// <summary>A store of Home Manager's settings (AppSettings.Default).</summary>
    internal interface IAppSettings
    {
    }

    /// <summary>
    /// Names the two settings stores, the local Settings and RoamingSettings.
    /// </summary>
    internal enum SettingTypes
    {
        Local,
        Roaming
    }
}
