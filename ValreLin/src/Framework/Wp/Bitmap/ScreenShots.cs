using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Framework.Wp.Bitmap
{
    /// <summary>
    /// Screenshots of the running app.
    /// </summary>
    internal static class ScreenShots
    {
        /// <summary>
        /// Returns the root visual as a JPEG in its own size (quality 95). Must run on the UI thread.
        /// </summary>
        public static byte[] Take()
        {
            var l_WriteableBitmap = new WriteableBitmap(Application.Current.RootVisual, null);

            using (var l_Stream = new MemoryStream())
            {
                l_WriteableBitmap.SaveJpeg(
                    l_Stream, l_WriteableBitmap.PixelWidth, l_WriteableBitmap.PixelHeight, 0, 95);

                return l_Stream.ToArray();
            }
        }
    }
}
