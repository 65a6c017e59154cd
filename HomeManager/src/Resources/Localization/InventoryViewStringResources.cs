/*
 * Exposes the Inventory view's prompts and messages as static string properties. Every read is
 * looked up again through this class's own ResourceManager, in the current UI culture.
 */
using System.Resources;

namespace TelreRo.HomeManager.Resources.Localization
{
    /// <summary>
    /// The texts of the Inventory view, from InventoryViewStringResources.resx.
    /// </summary>
    internal class InventoryViewStringResources
    {
        /// <summary>
        /// This manager is separate from the other views' managers, so the same key can hold
        /// different text here.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(InventoryViewStringResources));

        /// <summary>
        /// Returns null if the name is missing from the resources.
        /// </summary>
        internal static string AreYouSureYouWantToDeleteThisLocation { get { return resourceManager.GetString("AreYouSureYouWantToDeleteThisLocation"); } }

        internal static string CannotDeleteCategory { get { return resourceManager.GetString("CannotDeleteCategory"); } }

        internal static string CannotDeleteThisLocation { get { return resourceManager.GetString("CannotDeleteThisLocation"); } }

        internal static string ConfirmCategoryDelete { get { return resourceManager.GetString("ConfirmCategoryDelete"); } }

        internal static string ConfirmDelete { get { return resourceManager.GetString("ConfirmDelete"); } }

        internal static string ManageCategoryList { get { return resourceManager.GetString("ManageCategoryList"); } }

        internal static string ManageLocationsList { get { return resourceManager.GetString("ManageLocationsList"); } }
    }
}
