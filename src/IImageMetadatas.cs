/*
 * Declares a read-only contract that exposes an image's EXIF tag collection.
 */
namespace Ixrilia.Imaging
{
    /// <summary>
    /// 图片元数据接口，提供EXIF记录集
    /// </summary>
    internal interface IImageMetadatas
    {
        ExifTagCollection ExifTags { get; }
    }
}
