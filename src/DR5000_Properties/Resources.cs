/*
 * Gives typed access to the program's images and texts through one ResourceManager. Each property
 * looks up its entry by name on every access, using Culture; a null Culture means the current UI
 * culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DR5000.DR5000_Properties
{
    /// <summary>
    /// The program's shared images and texts, from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must match the name of the embedded resource, or each lookup throws
        /// MissingManifestResourceException.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("DR5000.DR5000_Properties.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// A missing entry gives null; an entry that is not a Bitmap makes the cast throw.
        /// </summary>
        internal static Bitmap dcc => (Bitmap)ResourceManager.GetObject("dcc", Culture);
        internal static Bitmap PowerSupply => (Bitmap)ResourceManager.GetObject("PowerSupply", Culture);
        internal static Bitmap LR101_small => (Bitmap)ResourceManager.GetObject("LR101_small", Culture);
        internal static Bitmap media_play => (Bitmap)ResourceManager.GetObject("media_play", Culture);
        internal static Bitmap import2 => (Bitmap)ResourceManager.GetObject("import2", Culture);
        internal static Bitmap export1 => (Bitmap)ResourceManager.GetObject("export1", Culture);
        /// <summary>
        /// The texts use the same Culture fallback as the images.
        /// </summary>
        internal static string VALID_DCC_ADDRESS => ResourceManager.GetString("VALID_DCC_ADDRESS", Culture);
        internal static string DR5000_EXPORTED => ResourceManager.GetString("DR5000_EXPORTED", Culture);
        internal static string DR5000_IMPORTED => ResourceManager.GetString("DR5000_IMPORTED", Culture);
    }
}
