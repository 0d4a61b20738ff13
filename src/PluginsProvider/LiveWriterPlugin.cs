using System;
using System.IO;
using System.Windows.Forms;

using WindowsLive.Writer.Api;

namespace Ixrilia.Imaging.PluginsProvider
{
    /// <summary>
    /// The blog editor's plugin: inserts a photo chosen in the main window, followed by a line of
    /// its EXIF data in the format chosen in the options.
    /// </summary>
    [WriterPlugin("3d7c6f0e-5a4b-4b8e-9a57-2f1c1e6b9d41", "Photometis", HasEditableOptions = true)]
    [InsertableContentSource("Photo with EXIF data")]
    public class LiveWriterPlugin : ContentSource
    {
        public override DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            using (PhotoManager photoManager = new PhotoManager(PluginType.LiveWriter))
            {
                DialogResult result = photoManager.ShowDialog(dialogOwner);
                if (result == DialogResult.OK)
                {
                    using (IxriliaImage image = new IxriliaImage(new FileInfo(photoManager.InsertedImagePath)))
                    using (LiveWriterPluginSettings settings = new LiveWriterPluginSettings())
                    {
                        MetadataEvaluator evaluator = new MetadataEvaluator();
                        evaluator.ExifTags = image.ExifMetadatas;
                        content = "<img src=\"" + new Uri(image.FileInfo.FullName).AbsoluteUri + "\" />" +
                            evaluator.ResolveMetadataFormats(settings.BlogPluginSettings.MetadataInsertionFormat, null);
                    }
                }
                return result;
            }
        }

        public override void EditOptions(IWin32Window dialogOwner)
        {
            using (LiveWriterPluginSettings settings = new LiveWriterPluginSettings())
            {
                settings.ShowDialog(dialogOwner);
            }
        }
    }
}
