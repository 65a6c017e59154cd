using System.Resources;

namespace TelreRo.HomeManager.Resources.Localization
{
    /// <summary>
    /// The texts of the Residence view, from ResidenceViewStringResources.resx.
    /// </summary>
    internal class ResidenceViewStringResources
    {
        /// <summary>
        /// Looked up by this type's full name; an unknown key returns null.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(ResidenceViewStringResources));

        internal static string CurrentDatabase { get { return resourceManager.GetString("CurrentDatabase"); } }
    }
}
