/*
 * Lists orientation categories for an image; Undefined is zero, so a default-initialized value
 * reads as undefined.
 */
using System.Drawing.Imaging;

namespace Ixrilia.Imaging.Common
{
    /// <summary>
    /// 图片的方向可以分为3种
    /// </summary>
    internal enum ImageOrientation
    {
        #region 常量

        Undefined = 0,
        Portrait = 1,
        Landscape = 2,
        Square = 3,

        #endregion
    }
}
