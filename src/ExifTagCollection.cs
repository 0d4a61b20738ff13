using System;
using System.Drawing;

using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging
{
    /// <summary>
    /// The EXIF tags of one image, looked up by number or by standard name.
    /// </summary>
    public class ExifTagCollection
    {
        /// <summary>
        /// Built once and shared, since SupportedTags fills a fresh table on every construction.
        /// </summary>
        private static readonly SupportedTags _supportedTags = new SupportedTags();

        private Image _image;

        public ExifTagCollection(Image image)
        {
            this._image = image;
        }

        /// <summary>
        /// Never null: a tag the image lacks comes with a new, empty property item of its number.
        /// </summary>
        public ExifTag this[StdExif id]
        {
            get
            {
                ExifTag tag = (ExifTag)_supportedTags[(int)id];
                if (Array.IndexOf(this._image.PropertyIdList, (int)id) < 0)
                    return new ExifTag(tag, ImageHelper.CreatePropertyItem(id));

                return new ExifTag(tag, this._image.GetPropertyItem((int)id));
            }
        }

        /// <summary>
        /// Null for an unknown name and for a tag the image does not carry.
        /// </summary>
        public ExifTag this[string name]
        {
            get
            {
                foreach (ExifTag tag in _supportedTags.Values)
                {
                    if (tag.Name == name)
                        return Array.IndexOf(this._image.PropertyIdList, tag.Id) < 0 ? null : this[(StdExif)tag.Id];
                }
                return null;
            }
        }
    }
}
