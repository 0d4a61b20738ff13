namespace Ixrilia.Imaging
{
    /// <summary>
    ///  标准的EXIF的数据
    /// </summary>
    public enum StdExif
    {
        /// <summary>
        /// Values are EXIF tag numbers, so they must match the tag IDs stored in image property
        /// items.
        /// </summary>
        CameraModel = 272, 
        DateTimeOriginal = 36867, 
        ImageDescriptions = 270, 
        FNumber = 33437, 
        /// <summary>
        ///  快门速度
        /// </summary>
        ShutterSpeedValue= 37377, 
        /// <summary>
        /// ISO
        /// </summary>
        ISOSpeedRatings=34855, 
        FocalLength= 37386, 
        ExposureTime= 33434, 
        UserComments= 37510, 
        Copyright =33432, 
        Artist=315, 
    }
}
