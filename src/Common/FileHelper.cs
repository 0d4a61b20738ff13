using System;
using System.IO;

namespace Ixrilia.Imaging.Common
{
    /// <summary>
    /// Static helpers for photo file names and sizes.
    /// </summary>
    class FileHelper
    {
        /// <summary>
        /// Extensions of the image files that GDI+ both reads and writes.
        /// </summary>
        static readonly string[] _supportedExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        /// <summary>
        /// Tells whether the file is an image that can be read and saved again
        /// </summary>
        /// <param name="fileName">File name or path</param>
        /// <returns>True when its extension, in any case, is a supported one</returns>
        public static bool IsSupportedImageEncodingFormat(string fileName)
        {
            return Array.IndexOf(_supportedExtensions, Path.GetExtension(fileName).ToLowerInvariant()) >= 0;
        }

        /// <summary>
        /// Build the path beside the image whose file name is the title
        /// </summary>
        /// <param name="imagePath">Image path whose folder and extension are kept</param>
        /// <param name="title">New file name without extension</param>
        /// <returns>New path, with each character a file name can't hold replaced by '_'</returns>
        public static string ConvertToCompatibleFileName(string imagePath, string title)
        {
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
                title = title.Replace(invalidChar, '_');

            return Path.Combine(Path.GetDirectoryName(imagePath), title + Path.GetExtension(imagePath));
        }

        /// <summary>
        /// Size text such as "512 bytes", "12.3 KB" or "4.5 MB"
        /// </summary>
        /// <param name="bytes">Size in bytes</param>
        /// <returns>Size text in the largest unit that keeps the number at 1 or more</returns>
        public static string GetFileSize(long bytes)
        {
            if (bytes < 1024)
                return bytes + " bytes";
            else if (bytes < 1024 * 1024)
                return (bytes / 1024.0).ToString("0.#") + " KB";
            else
                return (bytes / (1024.0 * 1024.0)).ToString("0.#") + " MB";
        }
    }
}
