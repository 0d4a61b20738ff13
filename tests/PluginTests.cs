/*
 * Drives the blog plugin end to end. The plugin opens the photo window modally, a timer in
 * WhenShown selects the photo of the restored startup folder and clicks insert, and the content
 * handed back is checked for the image link and its metadata line. The settings dialog then saves
 * a custom metadata format, and a second insert must end with it.
 */
using System;
using System.IO;

using Ixrilia.Imaging.PhotoBrowser;
using Ixrilia.Imaging.PluginsProvider;
using Xunit;

namespace Ixrilia.Imaging.Tests
{
    public class PluginTests
    {
        private static string InsertFirstPhoto(LiveWriterPlugin plugin)
        {
            // CreateContent fills this through its ref parameter, and it is read only after the
            // modal window has closed and show has returned.
            string content = null;
            TestHelpers.WhenShown<PhotoManager>(
                () => plugin.CreateContent(null, ref content),
                window =>
                {
                    BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");
                    // The first idle restores the last folder; Mono's modal loop may raise none.
                    System.Windows.Forms.Application.RaiseIdle(EventArgs.Empty);
                    // Waits up to five seconds for the folder's one photo to be selected, so the
                    // click comes after a selection exists or the time runs out.
                    TestHelpers.Pump(() => browser.ThumbnailView.SelectedItems.Count == 1, 5000);
                    TestHelpers.Get<System.Windows.Forms.ToolStripButton>(window, "_insertToLiveWriterBtn").PerformClick();
                });
            return content;
        }

        [Fact]
        public void InsertedPhotoComesWithItsMetadataLine()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("sea.tif=exif.tif");
                Properties.Main.Default.StartupFolder = folder.FullName;
                Properties.BlogPlugins.Default.MetadataFormatSelection = "Preset1";
                LiveWriterPlugin plugin = new LiveWriterPlugin();

                string content = InsertFirstPhoto(plugin);
                // The image source is the photo's file URI, built by Uri.AbsoluteUri from the full
                // path.
                Assert.Contains("<img src=\"" + new Uri(Path.Combine(folder.FullName, "sea.tif")).AbsoluteUri + "\"", content);
                Assert.Contains("Sea", content);
                Assert.Contains("Cam X", content);

                using (LiveWriterPluginSettings settings = new LiveWriterPluginSettings())
                {
                    settings.BlogPluginSettings.MetadataFormatSelection = "Custom";
                    settings.BlogPluginSettings.CustomMetadataFormat = "<p>By ${EXIF.Artist}</p>";
                    // Calling the private OK handler saves the edited settings as a click would,
                    // and the next insert reads them.
                    TestHelpers.Call(settings, "OKBtn_Click", null, EventArgs.Empty);
                }
                Assert.EndsWith("<p>By Ann</p>", InsertFirstPhoto(plugin));
            });
        }
    }
}
