/*
 * Supplies the context menu's images. Each property read builds a new 16x16 Bitmap, so every
 * caller gets its own instance rather than a shared one.
 */
using System.Drawing;

namespace DoubleX3rd.Properties
{
    /// <summary>
    /// The context menu's images: blank 16x16 placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap NewDocument { get { return new Bitmap(16, 16); } }
        internal static Bitmap OpenSelectedItem { get { return new Bitmap(16, 16); } }
        internal static Bitmap Save { get { return new Bitmap(16, 16); } }
        internal static Bitmap Delete { get { return new Bitmap(16, 16); } }
    }
}
