/*
 * Supplies the images that the forms' designer code assigns to panels and buttons. Each property
 * calls getBlank on every read, so each read gets a new 16 by 16 Bitmap rather than a shared one.
 */
using System.Drawing;

namespace MiriZa.Properties
{
    /// <summary>Images of buttons and panels. The pictures are not in the sources: each one is a blank placeholder.</summary>
    internal class Resources
    {
        /// <summary>
        /// Makes a new empty bitmap; the caller owns it, and no property caches it.
        /// </summary>
        private static Bitmap getBlank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap add { get { return getBlank(); } }
        internal static Bitmap apply { get { return getBlank(); } }
        internal static Bitmap beach1 { get { return getBlank(); } }
        internal static Bitmap bg1 { get { return getBlank(); } }
        internal static Bitmap calendar { get { return getBlank(); } }
        internal static Bitmap cancel { get { return getBlank(); } }
        internal static Bitmap delete { get { return getBlank(); } }
        internal static Bitmap file_edit { get { return getBlank(); } }
        internal static Bitmap find { get { return getBlank(); } }
        internal static Bitmap hh3 { get { return getBlank(); } }
        internal static Bitmap print { get { return getBlank(); } }
        internal static Bitmap save { get { return getBlank(); } }
    }
}
