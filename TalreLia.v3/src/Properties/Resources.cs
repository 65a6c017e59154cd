/*
 * Exposes named images stored in the assembly's resources as static Bitmap properties. One shared
 * ResourceManager serves every property, and each property asks it for its own name each time it
 * is read. The property name and the resource key are the same string, so renaming one means
 * renaming the other.
 */
using System.Drawing;
using System.Resources;

namespace TelreRo.Common.Properties
{
    /// <summary>
    /// The library's images, from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Built from typeof(Resources), so it looks for resources whose base name is this class's
        /// full name, in this class's assembly, and it is created once, when the class is first
        /// used.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(Resources));

        /// <summary>
        /// GetObject looks the key up for the current UI culture; an unknown key gives null, which
        /// the cast passes on as null, while a stored object that is not a Bitmap throws
        /// InvalidCastException.
        /// </summary>
        internal static Bitmap browser { get { return (Bitmap)resourceManager.GetObject("browser"); } }

        internal static Bitmap database_error { get { return (Bitmap)resourceManager.GetObject("database_error"); } }

        internal static Bitmap db32 { get { return (Bitmap)resourceManager.GetObject("db32"); } }

        internal static Bitmap DeleteFolderHS { get { return (Bitmap)resourceManager.GetObject("DeleteFolderHS"); } }

        internal static Bitmap EditTableHS { get { return (Bitmap)resourceManager.GetObject("EditTableHS"); } }

        internal static Bitmap Export22a { get { return (Bitmap)resourceManager.GetObject("Export22a"); } }

        internal static Bitmap filesave32 { get { return (Bitmap)resourceManager.GetObject("filesave32"); } }

        internal static Bitmap help16 { get { return (Bitmap)resourceManager.GetObject("help16"); } }

        internal static Bitmap mail_send32 { get { return (Bitmap)resourceManager.GetObject("mail_send32"); } }

        internal static Bitmap messagebox_alert32 { get { return (Bitmap)resourceManager.GetObject("messagebox_alert32"); } }

        internal static Bitmap messagebox_info32 { get { return (Bitmap)resourceManager.GetObject("messagebox_info32"); } }

        internal static Bitmap messagebox_warning32 { get { return (Bitmap)resourceManager.GetObject("messagebox_warning32"); } }

        internal static Bitmap NewFolderHS { get { return (Bitmap)resourceManager.GetObject("NewFolderHS"); } }

        internal static Bitmap password { get { return (Bitmap)resourceManager.GetObject("password"); } }

        internal static Bitmap RenameFolderHS { get { return (Bitmap)resourceManager.GetObject("RenameFolderHS"); } }

        internal static Bitmap restore32 { get { return (Bitmap)resourceManager.GetObject("restore32"); } }
    }
}
