using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.ImageProcessors
{
    public class ImageRotator
    {
        public static Image RotateImage(Image sourceImage, float degree)
        {
            // The result is as large as the turned image's bounds, e.g. 30 x 40 for 40 x 30 turned
            // by 90 degrees; the image is turned about its centre, and uncovered areas stay
            // transparent.
            double radians = degree * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            Bitmap result = new Bitmap((int)Math.Round(sourceImage.Width * cos + sourceImage.Height * sin), (int)Math.Round(sourceImage.Width * sin + sourceImage.Height * cos));
            Graphics gResultant = Graphics.FromImage(result);
            gResultant.InterpolationMode = InterpolationMode.HighQualityBicubic;
                       
            gResultant.TranslateTransform(result.Width / 2f, result.Height / 2f);
            gResultant.RotateTransform(degree);
            gResultant.DrawImage(sourceImage, -sourceImage.Width / 2f, -sourceImage.Height / 2f, sourceImage.Width, sourceImage.Height);

            gResultant.Dispose();
            // The graphics object is released before metadata is copied onto the result.
            ImageHelper.CopyMetadata(sourceImage, result);

            return result;
        }
    }
}
