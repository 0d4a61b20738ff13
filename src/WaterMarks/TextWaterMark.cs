using System;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Text;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// Text Watermark provider
    /// </summary>
    public class TextWaterMark : WatermarkBase
    {
        /// <summary>
        /// Initializer
        /// </summary>
        public TextWaterMark()
        {
        }

        /// <summary>
        /// Define initializer for landscape, portrait, and margin
        /// </summary>
        /// <param name="portraitMarkingRatio">Filled ratio of watermark for portrait</param>
        /// <param name="landscapeMarkingRatio">Filled ratio of watermark for landscape</param>
        /// <param name="hMarginRatio">Horizontal Margin ratio </param>
        /// <param name="vMarginRatio">Vertical Margin Ratio</param>
        public TextWaterMark(double portraitMarkingRatio, double landscapeMarkingRatio, double hMarginRatio, double vMarginRatio)
        {
            this.PortraitMarkingRatio = portraitMarkingRatio;
            this.LandscapeMarkingRatio = landscapeMarkingRatio;
            this.HorizontalMarginRatio = hMarginRatio;
            this.VerticalMarginRatio = vMarginRatio;
        }

        /// <summary>
        /// Create text watermarked iamge
        /// </summary>
        /// <param name="sourceImage">Target image</param>
        /// <param name="watermarkText">Watermark text</param>
        /// <param name="font">Font used for watermark text</param>
        /// <param name="color">Color of watermark text</param>
        /// <param name="position">Position of watermark text</param>
        /// <returns>True when success</returns>
        public bool WaterMarkImage(Image sourceImage, String watermarkText, Font font, Color color, WatermarkPosition position)
        {
            // Property items are read before drawing and written back afterwards, so the photo
            // metadata survives the watermark pass.
            System.Drawing.Imaging.PropertyItem[] propToDuplicate = sourceImage.PropertyItems;
            Graphics grPhoto = Graphics.FromImage(sourceImage);
            grPhoto.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            SolidBrush blackBrush = new SolidBrush(System.Drawing.Color.FromArgb(OpacityLevel, 0, 0, 0));
            SolidBrush semiTransBrush = new SolidBrush(System.Drawing.Color.FromArgb(OpacityLevel, color));

            // measure image orientation and adjust font size; a font made for it is disposed below
            Font sourceFont = font;
            font = AdjustFontSize(sourceImage, grPhoto, watermarkText, font, position);

            // Get drawing point
            PointF drawPoint = CalculateDrawingPoint(sourceImage, position, font.GetHeight(grPhoto));

            // The text origin sits 2 pixels lower than the calculated point.
            grPhoto.TranslateTransform(drawPoint.X, drawPoint.Y + 2.0F);

            float angle;

            if (position == WatermarkPosition.Cross)
            {
                // For a cross mark the angle of the image diagonal is used, e.g. a 400x300 image
                // gives atan2(300, 400) = about 36.87 degrees.
                angle = (float)(Math.Atan2(sourceImage.Height, sourceImage.Width) * 180 / Math.PI);

                // The rotation is negative so the text runs from bottom left up to top right along
                // the diagonal.
                grPhoto.RotateTransform(-angle);
            }


            // Two black passes at offsets (1,1) and (2,2), then the colored pass back at (0,0),
            // give the text a two-pixel shadow below and to the right.
            grPhoto.TranslateTransform(1, 1);
            grPhoto.DrawString(watermarkText, font, blackBrush, 0, 0);

            grPhoto.TranslateTransform(1, 1);
            grPhoto.DrawString(watermarkText, font, blackBrush, 0, 0);
            // The offset returns to the origin so the colored text is drawn over the shadow.
            grPhoto.TranslateTransform(-2, -2);
            grPhoto.DrawString(watermarkText, font, semiTransBrush, 0, 0);

            grPhoto.Dispose();
            blackBrush.Dispose();
            semiTransBrush.Dispose();
            if (font != sourceFont)
                font.Dispose();

            // Each saved property item is set again on the drawn image.
            foreach (PropertyItem pi in propToDuplicate)
                sourceImage.SetPropertyItem(pi);

            return true;
        }


        /// <summary>
        /// Adjust text font size by the orientation of image and ratio of text against image size
        /// </summary>
        /// <param name="sourceImage">Target image</param>
        /// <param name="grPhoto">Target grpahics</param>
        /// <param name="watermarkText">Watermark text</param>
        /// <param name="font">Font for the watermark text</param>
        /// <param name="position">Watermark position</param>
        /// <returns></returns>
        private Font AdjustFontSize(Image sourceImage, Graphics grPhoto, String watermarkText, Font font, WatermarkPosition position)
        {
            float landscapeToPortraitRatio;
            ImageOrientation orientation = ImageHelper.GetImageOrientation(sourceImage, out landscapeToPortraitRatio);
            // Each step's font replaces the one before; all but the caller's font are disposed.
            Font sourceFont = font, stepFont;


            // A negative landscape ratio means it should be derived from the portrait ratio; for a
            // 1600x1200 image the portrait ratio 0.6 becomes 0.6 / 1.333 = 0.45. The derived value
            // is stored, so later calls keep it.
            if (this.LandscapeMarkingRatio < 0.0)
                LandscapeMarkingRatio = PortraitMarkingRatio / landscapeToPortraitRatio;


            SizeF sizef = grPhoto.MeasureString(watermarkText, font);

            // A square image counts as landscape here.
            double widthRatio = sourceImage.Height > sourceImage.Width ? PortraitMarkingRatio : LandscapeMarkingRatio;


            if (position == WatermarkPosition.Cross)
            {
                // The cross mark is sized against the diagonal, e.g. 3000x4000 gives 5000.
                float diagonalLength = (float)Math.Sqrt(Math.Pow(sourceImage.Width, 2) + Math.Pow(sourceImage.Height, 2));

                // The portrait ratio is always used for the cross mark, whatever the orientation.
                while (sizef.Width < diagonalLength * PortraitMarkingRatio)
                {
                    // The size grows by 0.1 point per step, so a small starting font on a large
                    // image takes many measurements; each step creates a new Font.
                    stepFont = font;
                    font = new Font(font.FontFamily, font.Size + 0.1F);
                    if (stepFont != sourceFont)
                        stepFont.Dispose();
                    sizef = grPhoto.MeasureString(watermarkText, font);
                }
            }
            else
            {
                if (sizef.Width < sourceImage.Width * widthRatio)
                {
                    while (sizef.Width < sourceImage.Width * widthRatio)
                    {
                        stepFont = font;
                        font = new Font(font.FontFamily, font.Size + 0.1F);
                        if (stepFont != sourceFont)
                            stepFont.Dispose();
                        sizef = grPhoto.MeasureString(watermarkText, font);
                    }
                }
                else
                {
                    // Shrinking stops below 1 point, so text that cannot fit comes back at about 1
                    // point instead of looping forever.
                    while (sizef.Width > sourceImage.Width * widthRatio)
                    {
                        stepFont = font;
                        font = new Font(font.FontFamily, font.Size - 0.1F);
                        if (stepFont != sourceFont)
                            stepFont.Dispose();
                        sizef = grPhoto.MeasureString(watermarkText, font);

                        if (font.Size < 1.0F)
                            break;
                    }
                }
            }

            return font;
        }
    }
}
