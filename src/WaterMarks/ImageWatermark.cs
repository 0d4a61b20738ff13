using System;
using System.Drawing;
using System.Drawing.Imaging;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// Image Watermark provider
    /// </summary>
    public class ImageWatermark : WatermarkBase
    {
        /// <summary>
        /// Define initializer for landscape, portrait, and margin
        /// </summary>
        /// <param name="portraitMarkingRatio">Filled ratio of watermark for portrait</param>
        /// <param name="landscapeMarkingRatio">Filled ratio of watermark for landscape</param>
        /// <param name="hMarginRatio">Horizontal Margin ratio </param>
        /// <param name="vMarginRatio">Vertical Margin Ratio</param>
        public ImageWatermark(double portraitMarkingRatio, double landscapeMarkingRatio, double hMarginRatio, double vMarginRatio)
        {
            this.PortraitMarkingRatio = portraitMarkingRatio;
            this.LandscapeMarkingRatio = landscapeMarkingRatio;
            this.HorizontalMarginRatio = hMarginRatio;
            this.VerticalMarginRatio = vMarginRatio;
        }

        /// <summary>
        /// Draw the watermark picture onto the image
        /// </summary>
        /// <param name="sourceImage">Target image</param>
        /// <param name="watermarkImagePath">Path of the watermark picture; nothing is drawn when it names no file</param>
        /// <param name="position">Position of the watermark picture</param>
        public void WaterMarkImage(Image sourceImage, string watermarkImagePath, WatermarkPosition position)
        {
            if (!System.IO.File.Exists(watermarkImagePath))
                return;
            float landscapeToPortraitRatio;
            ImageOrientation orientation = ImageHelper.GetImageOrientation(sourceImage, out landscapeToPortraitRatio);

            // A negative landscape ratio is derived from the portrait ratio, as TextWaterMark does.
            if (this.LandscapeMarkingRatio < 0.0)
                this.LandscapeMarkingRatio = this.PortraitMarkingRatio / landscapeToPortraitRatio;

            double widthRatio = orientation == ImageOrientation.Portrait ? this.PortraitMarkingRatio : this.LandscapeMarkingRatio;

            using (Image watermark = Image.FromFile(watermarkImagePath))
            using (Graphics grPhoto = Graphics.FromImage(sourceImage))
            {
                // The picture keeps its aspect ratio at the marked width.
                float width = (float)(sourceImage.Width * widthRatio);
                float height = width * watermark.Height / watermark.Width;
                PointF drawPoint = CalculateDrawingPoint(sourceImage, position, height);

                // OpacityLevel, from 0 to 255, becomes the alpha of every pixel.
                ColorMatrix colorMatrix = new ColorMatrix();
                colorMatrix.Matrix33 = this.OpacityLevel / 255f;
                ImageAttributes attributes = new ImageAttributes();
                attributes.SetColorMatrix(colorMatrix);

                grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                grPhoto.DrawImage(watermark,
                    new Rectangle((int)drawPoint.X, (int)drawPoint.Y, (int)width, (int)height),
                    0, 0, watermark.Width, watermark.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}
