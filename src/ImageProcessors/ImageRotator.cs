using System.Drawing;
using System.Drawing.Drawing2D;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.ImageProcessors
{
    public class ImageRotator
    {
        public static Image RotateImage(Image sourceImage, float degree)
        {
            // The result keeps the source size, so after rotating about the top-left corner, parts
            // fall outside and uncovered areas stay transparent.
            Bitmap result = new Bitmap(sourceImage.Width, sourceImage.Height);
            Graphics gResultant = Graphics.FromImage(result);
            gResultant.InterpolationMode = InterpolationMode.HighQualityBicubic;
                       
            gResultant.RotateTransform(degree);
            gResultant.DrawImage(sourceImage, new Point(0, 0));

            gResultant.Dispose();
            // The graphics object is released before metadata is copied onto the result.
            ImageHelper.CopyMetadata(sourceImage, result);

            return result;
        }
    }
}
