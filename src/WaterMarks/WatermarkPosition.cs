/*
 * Lists placement choices for a watermark; TopLeft comes first, so it is the zero default.
 */
namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// 方位位置
    /// </summary>
    public enum WatermarkPosition
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        TopCenter,
        BottomCenter,
        MiddleCenter,
        Cross
    }
}
