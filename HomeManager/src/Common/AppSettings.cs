/*
 * Picks the settings store behind IAppSettings from the static SettingType: Local and any unlisted
 * value give Settings.Default, and Roaming gives RoamingSettings.Default.
 */
using TelreRo.HomeManager.Properties;

namespace TelreRo.Common
{
    static class AppSettings
    {
        public static SettingTypes SettingType { get; set; }

        public static IAppSettings Default
        {
            get
            {
                switch (SettingType)
                {
                    case SettingTypes.Local:
                        return Settings.Default;
                    case SettingTypes.Roaming:
                        return RoamingSettings.Default;
                    // Any SettingType other than Local or Roaming falls back to local settings.
                    default:
                        return Settings.Default;
                }
            }
        }
    }
}
