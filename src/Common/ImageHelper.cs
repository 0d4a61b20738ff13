using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Ixrilia.Windows.Controls;

namespace Ixrilia.Imaging.Common
{
    /// <summary>
    /// Static helpers for image metadata, thumbnails, orientation and fitting images into display
    /// bounds.
    /// </summary>
    class ImageHelper
    {
        static Image _dummyPropertyImage;
        static Image PropertyImage
        {
            get
            {
                // The dummy image is loaded on first use and then kept for the life of the
                // process.
                if( _dummyPropertyImage == null ) _dummyPropertyImage = LoadPropertyImage();
                return _dummyPropertyImage;
            }
        }
        
        /// <summary>
        /// Load property pack image.
        /// </summary>
        /// <remarks>
        /// This image is including various property items which are in exif id 
        /// </remarks>
        /// <returns></returns>
        static Image LoadPropertyImage()
        {
            Assembly assem = Assembly.GetExecutingAssembly();
            // libgdiplus reads a JPEG's EXIF only when it decodes a file, so the resource is
            // copied to a temporary file first.
            string dummyPath = Path.GetTempFileName();
            using (Stream strm = assem.GetManifestResourceStream("Ixrilia.Imaging.Images.DummyPropertyItem.JPG"))
            {
                using (FileStream dummyFile = File.Create(dummyPath))
                {
                    strm.CopyTo(dummyFile);
                }
            }

            // The decoded image with its first property item cleared serves as a template for new
            // PropertyItem objects, which cannot be created directly. Unlike a new Bitmap, an image
            // decoded from a file takes property items on libgdiplus as well as on GDI+.
            Image clonedImage = Image.FromFile(dummyPath);
            // The embedded resource must carry at least one property item, or this index throws.
            PropertyItem temp = clonedImage.PropertyItems[0];
            // The item keeps its id, so it replaces itself and stays first. libgdiplus holds no
            // empty value, so one zero byte stands for it.
            temp.Type = 0;
            temp.Len = 1;
            temp.Value = new byte[1];
            clonedImage.SetPropertyItem(temp);
            return clonedImage;
        }


        /// <summary>
        /// Create new empty PropertyItem
        /// </summary>
        /// <returns>New PropertyItem which has empty value </returns>
        public static PropertyItem CreatePropertyItem()
        {
            // PropertyItems gives a fresh array on each read, so callers can change the returned
            // item without touching the template.
            return PropertyImage.PropertyItems[0];
        }

        /// <summary>
        /// Create new PropertyItem with the specified exifID
        /// </summary>
        /// <param name="exif">exif type for metadata</param>
        /// <returns>New PropertyItem which has specified type and empty value </returns>
        public static PropertyItem CreatePropertyItem(StdExif exif)
        {
            PropertyItem prop = PropertyImage.PropertyItems[0];
            prop.Id = (int)exif;
            return prop;
        }
        /// <summary>
        /// Find Metadata type by EXIF id
        /// </summary>
        /// <param name="exif">EXIF id whose metadata type is needed</param>
        /// <returns>metadata type by EXIF id</returns>
        /// <example>
        /// Find the metadata type which belongs to ImageDescription exid id.
        /// This code returns 2 which is metadata type for ImageDescription
        /// <sample>
        ///     short metadataType = ImageHelper.GetMetadataTypeByExifId(StdExif.ImageDescriptions);
        /// </sample>
        /// </example>
        public static short GetMetadataTypeByExifId(StdExif exif)
        {
            // UserComments uses type 7 (undefined bytes); every other field is treated as type 2
            // (ASCII).
            if (exif == StdExif.UserComments)
                return 7;
            else
                return 2;
        }

        /// <summary>
        /// Load thumbnail from adapted image
        /// </summary>
        /// <param name="img">Image source</param>
        /// <param name="maxDimension">Maximum dimension of width or height</param>
        /// <returns>Thumbnail   image</returns>
        public static Image GetThumbnail(Image img, int maxDimension)
        {
            // Property tag that holds embedded thumbnail bytes.
            const int thumbnailID = 0x501B;

            if (img == null)
                return null;

            bool contain = false;
            for (int i = 0; i < img.PropertyIdList.Length; i++ )
            {
                if( img.PropertyIdList[i] == thumbnailID )
                {
                    contain = true;
                    break;
                }
            }


            // Without an embedded thumbnail, one is scaled from the full image.
            if (contain == false) // standard jpeg image
            {
                float landscapeToPortraitRatio;
                int thumbnailWidth = 0, thumbnailHeight = 0;
                float scalableRatio = 0;
                ImageOrientation orientation = GetImageOrientation(img, out landscapeToPortraitRatio);
                int largerDimension = img.Width >= img.Height ? img.Width : img.Height;

                if (maxDimension > largerDimension)
                {
                    // Thumbnails are never made larger than the source image.
                    maxDimension = largerDimension;
                }

                if (orientation == ImageOrientation.Landscape)
                {
                    scalableRatio = (float)maxDimension / img.Width;

                    thumbnailWidth = (int)(img.Width * scalableRatio);
                    // The other side is derived from the aspect ratio, e.g. 4000x3000 with max 200
                    // gives 200x150.
                    thumbnailHeight = (int)(thumbnailWidth / landscapeToPortraitRatio);
                }
                else
                {
                    scalableRatio = (float)maxDimension / img.Height;

                    thumbnailHeight = (int)(img.Height * scalableRatio);
                    // For portrait and square images the width comes from the height, e.g.
                    // 3000x4000 with max 200 gives 150x200.
                    thumbnailWidth = (int)(thumbnailHeight / landscapeToPortraitRatio);
                }

                return img.GetThumbnailImage(thumbnailWidth, thumbnailHeight, new Image.GetThumbnailImageAbort(ThumbnailCallback), IntPtr.Zero);
            }
            else
            {
                PropertyItem pi = img.GetPropertyItem(thumbnailID);
                byte[] thumbnailData = pi.Value;

                // The stream is left open, because the GDI+ image read from it needs the stream
                // for its whole lifetime. It is read from the start of the written bytes.
                MemoryStream ms = new MemoryStream(thumbnailData.Length);
                ms.Write(thumbnailData, 0, thumbnailData.Length);
                ms.Position = 0;
                return Image.FromStream(ms);
            }
        }

        static bool ThumbnailCallback()
        {
            return false;
        }


        /// <summary>
        /// Find encoder for the specified image format
        /// </summary>
        /// <param name="format">Image format</param>
        /// <param name="imagePath">Image path whose extension is used when the format is not found</param>
        /// <returns>Image codec info for the spcified format</returns>
        public static ImageCodecInfo GetEncoder(ImageFormat format, string imagePath)
        {

            // Encoders are searched here; the extension check is used when no format GUID matches.
            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();

            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }

            // The extension is upper-cased to match the codec's FilenameExtension list, such as
            // "*.JPG;*.JPEG".
            string ext = Path.GetExtension(imagePath).ToUpper();
            foreach (ImageCodecInfo codec in codecs)
            {
                if (codec.FilenameExtension.Contains(ext))
                {
                    return codec;
                }
            }

            return null;
        }




        /// <summary>
        /// Fit image to picture box bound, and showing all of area on the screen.
        /// </summary>
        /// <param name="image">Target image</param>
        /// <param name="box">Target picture box</param>
        public static void FitImageToPictureBoxWithAspectRatio(Image image, PictureBox box)
        {
            Rectangle bestFitRect = box.Bounds;
            if (image.Width < bestFitRect.Width && image.Height < bestFitRect.Height)
            {
                bestFitRect.Size = image.Size;
            }
            else
            {
                // Capping at 1 keeps small images at their own size; large ones shrink to the
                // tighter of the two box ratios.
                double resizeRatio =
                    Math.Min(1d, Math.Min(((double)bestFitRect.Width / image.Width), ((double)bestFitRect.Height / image.Height)));

                bestFitRect.Width = System.Convert.ToInt32(image.Width * resizeRatio);
                bestFitRect.Height = System.Convert.ToInt32(image.Height * resizeRatio);
            }

            // The box is centered on its old center, since the new bounds are smaller or the same
            // size.
            bestFitRect.X = box.Left + (box.Width - bestFitRect.Width) / 2;
            bestFitRect.Y = box.Top + (box.Height - bestFitRect.Height) / 2;

            box.Bounds = bestFitRect;

            if (box.Image != null)
            {
                // The old image is disposed before a clone is assigned, so the box owns its image
                // and the caller keeps the original.
                box.Image.Dispose();
            }

            box.Image = (Image)image.Clone();
        }


        /// <summary>
        /// Calculate best fit bounds with aspect ratio for image
        /// </summary>
        /// <param name="image">Target image</param>
        /// <param name="clientBound">Bound within client</param>
        /// <returns>Calculated bound</returns>
        public static Rectangle GetBestFitImageBoundsWithAspectRatio(Image image, Rectangle clientBound)
        {
            Rectangle bestFitRect = clientBound;

            float landscapeToPortraitRatio = 0;

            if (image.Width < bestFitRect.Width && image.Height < bestFitRect.Height)
            {
                bestFitRect.Size = image.Size;
            }
            else
            {
                ImageOrientation orientation = GetImageOrientation(image, out landscapeToPortraitRatio);

                if (orientation == ImageOrientation.Landscape)
                {
                    // If the image is narrower in ratio than the client area, height is the limit
                    // and the width is derived from it.
                    if ((double)image.Width / image.Height < (double)bestFitRect.Width / bestFitRect.Height)
                    {
                        bestFitRect.Width = System.Convert.ToInt32(bestFitRect.Height * landscapeToPortraitRatio);
                    }

                    bestFitRect.Height = System.Convert.ToInt32(bestFitRect.Width / landscapeToPortraitRatio);
                }
                else
                {
                    if ((double)image.Height / image.Width < (double)bestFitRect.Height / bestFitRect.Width)
                    {
                        bestFitRect.Height = System.Convert.ToInt32(bestFitRect.Width * landscapeToPortraitRatio);
                    }

                    bestFitRect.Width = System.Convert.ToInt32(bestFitRect.Height / landscapeToPortraitRatio);
                }
            }

            // The returned rectangle is centered relative to clientBound's own origin, not its
            // location.
            bestFitRect.X = (clientBound.Width - bestFitRect.Width) / 2;
            bestFitRect.Y = (clientBound.Height - bestFitRect.Height) / 2;

            return bestFitRect;
        }

        /// <summary>
        /// Fit image thumbnail to target
        /// </summary>
        /// <param name="cimage">Image whose thumbnail is drawn</param>
        /// <param name="imageText">Text drawn below the thumbnail</param>
        /// <param name="font">Font of the text</param>
        /// <param name="gr">graphics</param>
        /// <param name="bounds">client size</param>
        /// <returns>True for success</returns>
        public static bool FitImageThumbnailToBoundWithAspectRatio(IxriliaImage cimage, string imageText, Font font, Graphics gr, Rectangle bounds)
        {
            Rectangle baseRect = bounds;
            Rectangle thumbnailRect = bounds;
            Rectangle frameRect = bounds;
            Rectangle shadowRect = bounds;

            SizeF textSize = gr.MeasureString(imageText, font);

            Image thumb = cimage.Thumbnail;

            // A 15-pixel margin on each side, plus room for one line of text and a 2-pixel gap, is
            // taken off the thumbnail area.
            thumbnailRect.Inflate(-15, -15);
            thumbnailRect.Height -= ((int)textSize.Height + 2);

            if (thumb.Width < thumbnailRect.Width && thumb.Height < thumbnailRect.Height)
            {
                thumbnailRect.Size = thumb.Size;
            }
            else
            {
                double resizeRatio =
                    Math.Min(1d, Math.Min(((double)thumbnailRect.Width / thumb.Width), 
                    ((double)thumbnailRect.Height / thumb.Height)));

                thumbnailRect.Width = System.Convert.ToInt32(thumb.Width * resizeRatio);
                thumbnailRect.Height = System.Convert.ToInt32(thumb.Height * resizeRatio);
            }

            thumbnailRect.X = baseRect.Left + (baseRect.Width - thumbnailRect.Width) / 2;
            thumbnailRect.Y = baseRect.Top + (baseRect.Height - thumbnailRect.Height) / 2;

            // The white frame extends 8 pixels around the thumbnail, and a black copy shifted by 2
            // pixels gives its shadow.
            frameRect = thumbnailRect;
            frameRect.Inflate(8, 8);

            shadowRect = frameRect;
            shadowRect.Offset(2, 2);

            gr.FillRectangle(Brushes.Black, shadowRect);
            gr.FillRectangle(Brushes.White, frameRect);
            gr.DrawRectangle(Pens.DarkGray, frameRect);

            gr.DrawImage(thumb, thumbnailRect);

            Rectangle textRect = new Rectangle();
            textRect.Width = baseRect.Width;
            textRect.Height = baseRect.Height;
            // The text is centered when it fits, and left-aligned at the cell edge otherwise.
            textRect.Location = new Point((int)(baseRect.Width > textSize.Width ? baseRect.Location.X + ((baseRect.Width - textSize.Width) / 2) : baseRect.Location.X),
                frameRect.Location.Y + frameRect.Height + 2);

            gr.DrawString(imageText, font, Brushes.Gray, textRect);

            return true;
        }


        /// <summary>
        /// Get image orientation and landscape to portrait ratio
        /// </summary>
        /// <param name="image">Target image</param>
        /// <param name="landscapeToPortraitRatio">Out variable for landscape to portrait ratio</param>
        /// <returns>Returns its orientation like ImageOrientation</returns>
        public static ImageOrientation GetImageOrientation(Image image, out float landscapeToPortraitRatio)
        {
            if (image.Width > image.Height)
            {
                // landscaped
                landscapeToPortraitRatio = (float)image.Width / image.Height;

                return ImageOrientation.Landscape;
            }
            else if (image.Width < image.Height)
            {
                landscapeToPortraitRatio = (float)image.Height / image.Width;
                return ImageOrientation.Portrait;
            }
            else
            {
                // A square image gives a ratio of 1.
                landscapeToPortraitRatio = 1.0F;
                return ImageOrientation.Square;
            }
        }

        /// <summary>
        /// Populate smart sense list with variables
        /// </summary>
        /// <param name="smartSenseList">SmartSenseList target</param>
        /// <param name="e">SmartSenseEventArgs</param>
        public static void PopulateIntellisenseList(SmartSenseList smartSenseList, SmartSenseEventArgs e)
        {
            smartSenseList.Items.Clear();

            // The field list is offered only right after "${EXIF" is typed; for any other text the
            // list stays empty.
            if (e.FullTextFromCurrentCaret.EndsWith("${EXIF"))
            {
                smartSenseList.Items.AddRange(new object[] {"ImageDescription", "Model", "Make", "Artist", "Copyright",
                "DateTimeOriginal","ApertureValue", "ExposureTime", "FocalLength", "ExposureMode", "WhiteBalance", "ISOSpeedRatings",
                "UserComment"});
            }
        }

        /// <summary>
        /// Copy metadata from one to target
        /// </summary>
        /// <param name="source">Soure image</param>
        /// <param name="target">Target bitmap object</param>
        public static void CopyMetadata(Image source, Bitmap target)
        {
            // Every source property item is copied onto the target. libgdiplus sets none on a new
            // Bitmap, and there the copy goes on without the metadata.
            try
            {
                foreach (PropertyItem pi in source.PropertyItems)
                    target.SetPropertyItem(pi);
            }
            catch (NotSupportedException)
            {
            }
        }
    }
}
