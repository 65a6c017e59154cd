/*
 * Exposes the main window's texts as static string properties. Each property reads the current UI
 * culture's value through this class's own ResourceManager when it is accessed.
 */
using System.Resources;

namespace TelreRo.HomeManager.Resources.Localization
{
    /// <summary>
    /// The texts of the main window, from MainViewStringResources.resx.
    /// </summary>
    internal class MainViewStringResources
    {
        /// <summary>
        /// Because it is bound to this type, SelectYourDatabase here is looked up separately from
        /// the entry with the same name in CommonViewStringResources.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(MainViewStringResources));

        /// <summary>
        /// Property names must match the resource keys exactly; a mismatch gives null instead of a
        /// compile error.
        /// </summary>
        internal static string CannotOpenFileSelectAnother { get { return resourceManager.GetString("CannotOpenFileSelectAnother"); } }

        internal static string CreateNewDataFile { get { return resourceManager.GetString("CreateNewDataFile"); } }

        internal static string DatabaseConnectionFailed { get { return resourceManager.GetString("DatabaseConnectionFailed"); } }

        internal static string FileIsInvalid { get { return resourceManager.GetString("FileIsInvalid"); } }

        internal static string FileIsNotHMDatabase { get { return resourceManager.GetString("FileIsNotHMDatabase"); } }

        internal static string Inventory { get { return resourceManager.GetString("Inventory"); } }

        internal static string Reports { get { return resourceManager.GetString("Reports"); } }

        internal static string Residence { get { return resourceManager.GetString("Residence"); } }

        internal static string SelectFile { get { return resourceManager.GetString("SelectFile"); } }

        internal static string SelectYourDatabase { get { return resourceManager.GetString("SelectYourDatabase"); } }

        internal static string UseFileRestoreMenu { get { return resourceManager.GetString("UseFileRestoreMenu"); } }
    }
}
