/*
 * Typed getters that load the two bitmaps by name from the embedded resources through one shared
 * ResourceManager.
 */
using System.Drawing;
using System.Resources;

namespace WelnoRio.Properties
{
    /// <summary>
    /// 程序的图片资源（Resources.resx）。
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The base name must match the embedded resource file name; an entry that is not found
        /// comes back as null.
        /// </summary>
        private static readonly ResourceManager resourceMan = new ResourceManager("WelnoRio.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap _002
        {
            get { return (Bitmap)resourceMan.GetObject("_002"); }
        }

        internal static Bitmap exit
        {
            get { return (Bitmap)resourceMan.GetObject("exit"); }
        }
    }
}
