/*
 * Exposes the resource file's images as static Bitmap properties. Every property reads through one
 * shared ResourceManager tied to this class's type, so the lookup name comes from the class's
 * namespace and name.
 */
using System.Drawing;
using System.Resources;

namespace TelreRo.HomeManager.Properties
{
    /// <summary>
    /// Home Manager's images, from Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Moving or renaming this class changes the resource name looked up, and every property
        /// then finds nothing.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager(typeof(Resources));

        /// <summary>
        /// Each read calls GetObject and casts the result: a name missing from the resources gives
        /// null, and an entry that is not a Bitmap throws InvalidCastException.
        /// </summary>
        internal static Bitmap NewDocument16 { get { return (Bitmap)resourceManager.GetObject("NewDocument16"); } }

        internal static Bitmap openfolder16 { get { return (Bitmap)resourceManager.GetObject("openfolder16"); } }

        internal static Bitmap filesave16 { get { return (Bitmap)resourceManager.GetObject("filesave16"); } }

        internal static Bitmap restore { get { return (Bitmap)resourceManager.GetObject("restore"); } }

        internal static Bitmap exit16 { get { return (Bitmap)resourceManager.GetObject("exit16"); } }

        internal static Bitmap LogoHM { get { return (Bitmap)resourceManager.GetObject("LogoHM"); } }

        internal static Bitmap key16 { get { return (Bitmap)resourceManager.GetObject("key16"); } }

        internal static Bitmap email { get { return (Bitmap)resourceManager.GetObject("email"); } }

        internal static Bitmap rebuild { get { return (Bitmap)resourceManager.GetObject("rebuild"); } }

        internal static Bitmap logo_rgb { get { return (Bitmap)resourceManager.GetObject("logo_rgb"); } }

        internal static Bitmap Delete16 { get { return (Bitmap)resourceManager.GetObject("Delete16"); } }

        internal static Bitmap attach16 { get { return (Bitmap)resourceManager.GetObject("attach16"); } }
    }
}
