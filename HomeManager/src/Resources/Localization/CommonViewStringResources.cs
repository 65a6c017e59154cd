/*
 * Exposes the texts that several views share as static string properties. Each one is read through
 * one ResourceManager tied to this class's type, so the lookup uses the current UI culture and
 * falls back to the neutral resources.
 */
using System.Resources;

namespace TelreRo.HomeManager.Resources.Localization
{
    /// <summary>
    /// The texts that several views share, from CommonViewStringResources.resx.
    /// </summary>
    internal class CommonViewStringResources
    {
        /// <summary>
        /// The resource set name is derived from this type's full name, so the class and its .resx
        /// must keep matching names.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(CommonViewStringResources));

        /// <summary>
        /// GetString returns null when no culture has the name, and throws
        /// InvalidOperationException when the entry is not a string.
        /// </summary>
        internal static string ApplicationFailedToConnect { get { return resourceManager.GetString("ApplicationFailedToConnect"); } }

        internal static string DatabaseSchemaCouldNotBeUpgraded { get { return resourceManager.GetString("DatabaseSchemaCouldNotBeUpgraded"); } }

        internal static string FailedToLoadMainForm { get { return resourceManager.GetString("FailedToLoadMainForm"); } }

        internal static string HomeManagerDataFiles { get { return resourceManager.GetString("HomeManagerDataFiles"); } }

        internal static string RequiredDllNotFound { get { return resourceManager.GetString("RequiredDllNotFound"); } }

        internal static string RequiredFileNotFound { get { return resourceManager.GetString("RequiredFileNotFound"); } }

        internal static string SelectYourDatabase { get { return resourceManager.GetString("SelectYourDatabase"); } }

        internal static string TheDatabaseIsNewerThanTheApplication { get { return resourceManager.GetString("TheDatabaseIsNewerThanTheApplication"); } }
    }
}
