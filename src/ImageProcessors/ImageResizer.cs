/*
 * Scales an image by one factor on both axes by drawing it into a new bitmap with bicubic
 * interpolation, and can copy the source's metadata onto the result.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.ImageProcessors
{
    public class ImageResizer
    {
        #region helpers

        /// <summary>
        /// resize image to the specified ratio
        /// </summary>
        /// <param name="imgToResize">original image</param>
        /// <param name="ratio">target ratio</param>
        /// <returns>produced image</returns>
        public static Image ResizeImage(Image imgToResize, double ratio, bool copyMetadatas)
        {
            int originalWidth = imgToResize.Width;
            int originalHeight = imgToResize.Height;

            // Both sizes are truncated toward zero, e.g. 1000 x 750 at ratio 0.333 gives 333 x
            // 249; a ratio small enough to yield 0 makes the Bitmap constructor throw.
            int resizedWidth = (int)(originalWidth * ratio);
            int resizedHeight = (int)(originalHeight * ratio);

            Bitmap result = new Bitmap(resizedWidth, resizedHeight);
            Graphics g = Graphics.FromImage(result);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;

            g.DrawImage(imgToResize, 0, 0, resizedWidth, resizedHeight);
            g.Dispose();

            // The metadata goes onto the finished bitmap after drawing. The caller owns the
            // returned image and must dispose it.
            if (copyMetadatas)
                ImageHelper.CopyMetadata(imgToResize, result);

            return result;
        }

        #endregion
    }
}
