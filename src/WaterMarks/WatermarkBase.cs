/*
 * Computes where a watermark is drawn on an image, as the top-left point for one of eight
 * WatermarkPosition values. Margins are fractions of the image's height and width. The watermark's
 * width is taken as a fraction of the image width, with one ratio for Portrait images and another
 * for other orientations as reported by ImageHelper.GetImageOrientation. The caller passes the
 * watermark's drawn height, and subclasses may set the protected ratios. The landscape ratio is
 * derived on the first call and then kept.
 */
using System;
using System.Drawing;

using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.WaterMarks
{
    public abstract class WatermarkBase
    {
        /// <summary>
        /// Margins are fractions of the image size, so 0.01 of a 2000-pixel-wide image gives a
        /// 20-pixel horizontal margin.
        /// </summary>
        private double _horizontalMarginRatio = 0.01;
        private double _verticalMarginRatio = 0.01;
         
        /// <summary>
        /// The share of the image width the mark is assumed to span on Portrait images; Cross uses
        /// it as the share of the diagonal, whatever the orientation.
        /// </summary>
        private double _portraitMarkingRatio = 0.5;
        /// <summary>
        /// A negative value means unset, and CalculateDrawingPoint then derives it from the
        /// portrait ratio.
        /// </summary>
        private double _landscapeMarkingRatio = -1;

        /// <summary>
        /// Defaults to 255, and the setter stores any int without a range check.
        /// </summary>
        private int _opacityLevel = 255;

        #region Property

        public int OpacityLevel
        {
            get 
            { 
                return _opacityLevel; 
            }
            set 
            { 
                _opacityLevel = value; 
            }
        }

        protected double HorizontalMarginRatio
        {
            get 
            { 
                return _horizontalMarginRatio; 
            }
            set 
            { 
                _horizontalMarginRatio = value; 
            }
        }

        public double VerticalMarginRatio
        {
            get
            {
                return _verticalMarginRatio;
            }
            set
            {
                _verticalMarginRatio = value;
            }
        }

        protected double PortraitMarkingRatio
        {
            get 
            { 
                return _portraitMarkingRatio; 
            }
            set 
            { 
                _portraitMarkingRatio = value; 
            }
        }

        protected double LandscapeMarkingRatio
        {
            get 
            { 
                return _landscapeMarkingRatio; 
            }
            set 
            { 
                _landscapeMarkingRatio = value; 
            }
        }

        #endregion

        public PointF CalculateDrawingPoint(Image sourceImage, WatermarkPosition position, float markingHeight)
        {
            int imageHeight = sourceImage.Height;
            int imageWidth = sourceImage.Width;

            double markingVerticalMargin = imageHeight * VerticalMarginRatio;
            double markingHorizontalMargin = imageWidth * HorizontalMarginRatio;

            PointF point = new PointF();
            float ratio;

            ImageOrientation orientation = ImageHelper.GetImageOrientation(sourceImage, out ratio);

            // Runs only while the ratio is still negative. The derived value, the portrait ratio
            // divided by ratio, is stored, so later calls keep it even for images of another
            // shape; for example, 0.5 with a ratio of 1.5 gives about 0.333.
            if ( _landscapeMarkingRatio < 0 )
            {
                _landscapeMarkingRatio = _portraitMarkingRatio / ratio;
            }
            
            // Right-aligned positions make the assumed mark width plus the margin end at the right
            // edge. For a Portrait image 1000 wide and 1500 tall, with ratio 0.5, margins of 0.01
            // and a 40-pixel mark, Y = 1500 - 15 - 40 = 1445 and X = 1000 - 500 - 10 = 490.
            if (position == WatermarkPosition.BottomRight)
            {               
                point.Y = (float)(imageHeight - markingVerticalMargin - markingHeight);
                if (orientation == ImageOrientation.Portrait)
                    point.X = (float)(imageWidth - imageWidth * _portraitMarkingRatio - markingHorizontalMargin);
                else
                    point.X = (float)(imageWidth - imageWidth * _landscapeMarkingRatio - markingHorizontalMargin);
            }
            else if (position == WatermarkPosition.BottomCenter)
            {
                point.Y = (float)(imageHeight - markingVerticalMargin - markingHeight);
                // Centring subtracts half the image width and half the assumed mark width, with no
                // horizontal margin. imageWidth / 2 is integer division, so a width of 1001 with
                // ratio 0.5 gives 1001 - 500 - 250.25 = 250.75.
                if (orientation == ImageOrientation.Portrait)
                    point.X = (float)(imageWidth - imageWidth / 2 - imageWidth * _portraitMarkingRatio / 2);
                else
                    point.X = (float)(imageWidth - imageWidth / 2 - imageWidth * _landscapeMarkingRatio / 2);
            }
            else if (position == WatermarkPosition.BottomLeft)
            {
                point.Y = (float)(imageHeight - markingVerticalMargin - markingHeight);
                // Left positions use only the margin, so they need neither a ratio nor the
                // orientation.
                point.X = (float)markingHorizontalMargin;
            }
            else if (position == WatermarkPosition.MiddleCenter)
            {
                // Only imageHeight / 2 truncates here, since markingHeight is a float; an image
                // 1500 tall with a 40-pixel mark gives 1500 - 750 - 20 = 730, with no vertical
                // margin.
                point.Y = (float)(imageHeight - imageHeight / 2 - markingHeight / 2);
                if (orientation == ImageOrientation.Portrait)
                    point.X = (float)(imageWidth - imageWidth / 2 - imageWidth * _portraitMarkingRatio / 2);
                else
                    point.X = (float)(imageWidth - imageWidth / 2 - imageWidth * _landscapeMarkingRatio / 2);
            }
            else if (position == WatermarkPosition.TopLeft)
            {
                point.Y = (float)markingVerticalMargin;
                point.X = (float)markingHorizontalMargin;
            }
            else if (position == WatermarkPosition.TopCenter)
            {
                point.Y = (float)markingVerticalMargin;
                if (orientation == ImageOrientation.Portrait)
                    point.X = (float)(imageWidth - imageWidth / 2 - imageWidth * _portraitMarkingRatio / 2);
                else
                    point.X = (float)(imageWidth - imageWidth / 2 - imageWidth * _landscapeMarkingRatio / 2);
            }
            else if (position == WatermarkPosition.TopRight)
            {
                point.Y = (float)markingVerticalMargin;
                if (orientation == ImageOrientation.Portrait)
                    point.X = (float)(imageWidth - imageWidth * _portraitMarkingRatio - markingHorizontalMargin);
                else
                    point.X = (float)(imageWidth - imageWidth * _landscapeMarkingRatio - markingHorizontalMargin);
            }
            else if (position == WatermarkPosition.Cross)
            {
                // The mark runs along the diagonal from the bottom-left corner toward the
                // top-right. markingLength, half the diagonal minus half of the portrait-ratio
                // share of it, is where the mark starts, so the mark's assumed length is centred
                // on the diagonal.
                float diagonalLength = (float)Math.Sqrt(Math.Pow(imageWidth, 2) + Math.Pow(imageHeight, 2));
                float markingLength = (float)(diagonalLength - diagonalLength / 2 - diagonalLength * _portraitMarkingRatio / 2);
                // Along that diagonal Y falls by heightWidthRatio for each pixel of X, so the
                // point at distance L from the corner has X = L / sqrt(1 + ratio²) and Y =
                // imageHeight - ratio * X; markingHeight and the margins play no part.
                float heightWidthRatio = (float)imageHeight / imageWidth;

                // heightWidthRatio is 0.75 here, so X is 1000 and Y = 3000 - 0.75 * 1000 = 2250,
                // 1250 along the diagonal.
                point.X = (float)Math.Sqrt(Math.Pow(markingLength, 2) / (1 + heightWidthRatio * heightWidthRatio));
                point.Y = imageHeight - heightWidthRatio * point.X;
            }

            // A position that matches none of the branches leaves the point at (0, 0).
            return point;
        }
    }
}
