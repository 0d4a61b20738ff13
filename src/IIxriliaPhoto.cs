/*
 * Describes a disposable photo that pairs its source file and EXIF metadata with a full-size image
 * and a thumbnail; only ID is read-only among its identifying properties.
 */
#region 引用
using System;
using System.IO;
using System.Drawing;
#endregion

namespace Ixrilia.Imaging
{
    /// <summary>
    /// photo接口，抽象photo实例的公共行为
    /// 现在具有附加EXIF 附加文件信息（文件名、大小、修改日期、创建日期
    /// </summary>
    internal interface IIxriliaPhoto : IDisposable
    {
        string Title { get; set; }

        string ID { get; }

        FileInfo FileInfo { get; set; }

        ExifTagCollection ExifMetadatas { get; }

        Image FullImage { get; }

        Image Thumbnail { get; }
    }
}
