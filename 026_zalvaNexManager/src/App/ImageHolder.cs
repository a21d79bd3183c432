using System.Drawing;

namespace App.Utilities
{
    /// <summary>
    /// The shared empty picture the stamp pictures are reset to (instead of null).
    /// </summary>
    public static class ImageHolder
    {
        private static Image image;

        public static Image Image
        {
            get { return image ?? (image = new Bitmap(1, 1)); }
        }
    }
}

namespace AppInfo
{
    /// <summary>
    /// The same shared empty picture under the name the older pieces use.
    /// </summary>
    public static class ImageHolder
    {
        public static System.Drawing.Image Picture
        {
            get { return App.Utilities.ImageHolder.Image; }
        }
    }
}
