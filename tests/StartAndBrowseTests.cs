/*
 * Checks the photo window's browsing: which files a folder lists, that the last folder is restored
 * only by the window's own idle event, and stepping through photos in the edit view. It also
 * checks FileHelper's rules for extensions, file names and sizes. The window tests run their body
 * on the single UI thread that TestHelpers keeps. The idle test raises one idle event from the
 * test thread and one from the UI thread to tell the two apart.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Ixrilia.Imaging.Common;
using Ixrilia.Imaging.PhotoBrowser;
using Ixrilia.Imaging.PluginsProvider;
using Xunit;

namespace Ixrilia.Imaging.Tests
{
    public class StartAndBrowseTests
    {
        [Fact]
        public void FolderListsOnlyItsPhotos()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("a.jpg=exif.jpg", "b.png=40x30");
                // A file with a non-image extension, so the listing has to leave something out.
                File.WriteAllText(Path.Combine(folder.FullName, "notes.txt"), "not a photo");

                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");

                    // The names are sorted first, so the listing order doesn't matter.
                    Assert.Equal(new[] { "a.jpg", "b.png" }, browser.ThumbnailView.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                    Assert.Equal(folder.FullName, browser.FolderView.CurrentFolder.FullName);

                    // A folder made after its parent was listed isn't in the tree: the current one stays.
                    browser.StartUpDirectory = folder.Parent.CreateSubdirectory(folder.Name + "-later").FullName;
                    Assert.Equal(folder.FullName, browser.FolderView.CurrentFolder.FullName);
                    window.Close();
                }
            });
        }

        [Fact]
        public void LastFolderIsReopenedOnlyByTheWindowsOwnIdle()
        {
            // The folder and the saved startup folder are set before the window exists, because
            // that setting is what the idle reopens.
            DirectoryInfo folder = TestHelpers.PhotoFolder("a.png=40x30");
            Properties.Main.Default.StartupFolder = folder.FullName;
            PhotoManager window = null;
            TestHelpers.OnUiThread(() =>
            {
                // Made directly rather than through OpenMainWindow, so no StartUpDirectory is set
                // and only the saved folder can fill the list.
                window = new PhotoManager(PluginType.LiveWriter);
                window.Show();
            });

            // Mono raises Idle from every thread's loop, such as the splash's.
            Application.RaiseIdle(System.EventArgs.Empty);

            TestHelpers.OnUiThread(() =>
            {
                BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");
                // The idle raised from the test thread must have left the list empty.
                Assert.Empty(browser.ThumbnailView.Items);
                Application.RaiseIdle(System.EventArgs.Empty);
                // After the UI thread's own idle, waits up to five seconds for the one photo to
                // appear.
                TestHelpers.Pump(() => browser.ThumbnailView.Items.Count == 1, 5000);
                Assert.Equal(folder.FullName, browser.FolderView.CurrentFolder.FullName);
                window.Close();
                window.Dispose();
            });
        }

        [Fact]
        public void EditViewStepsThroughThePhotosAndStopsAtEachEnd()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("a.png=40x30", "b.png=30x40");
                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");
                    PhotoEditView editView = TestHelpers.Get<PhotoEditView>(browser, "_photoEditorView");
                    browser.ShowPhotoEditView();

                    // Stepping back from the first photo keeps index 0 selected.
                    TestHelpers.Call(editView, "BackwardImageEditView");
                    Assert.Equal(0, browser.ThumbnailView.SelectedItems[0].Index);
                    TestHelpers.Call(editView, "ForwardImageEditView");
                    Assert.Equal(1, browser.ThumbnailView.SelectedItems[0].Index);
                    // The edit view shows the same object that the second thumbnail holds in its
                    // Tag.
                    Assert.Same(browser.ThumbnailView.Items[1].Tag, editView.CImage);
                    // A photo smaller than the view keeps its own size.
                    Assert.Equal(new Size(30, 40), TestHelpers.Get<PictureBox>(editView, "_photoEditBox").Size);
                    // Stepping forward from the last photo stays on index 1, and the selection
                    // still holds just one item.
                    TestHelpers.Call(editView, "ForwardImageEditView");
                    Assert.Equal(1, browser.ThumbnailView.SelectedItems[0].Index);
                    Assert.Equal(1, browser.ThumbnailView.SelectedItems.Count);
                    window.Close();
                }
            });

            // A portrait photo wider in ratio than the view is fitted to the view's width.
            using (Bitmap portrait = new Bitmap(300, 400))
                Assert.Equal(new Rectangle(0, 100, 150, 200), ImageHelper.GetBestFitImageBoundsWithAspectRatio(portrait, new Rectangle(0, 0, 150, 400)));
        }

        [Fact]
        public void FileHelperRules()
        {
            // Case doesn't matter for the extension, and a bare "jpg" with no dot before it is not
            // taken as one.
            Assert.True(FileHelper.IsSupportedImageEncodingFormat("a.JPG"));
            Assert.True(FileHelper.IsSupportedImageEncodingFormat("a.tiff"));
            Assert.False(FileHelper.IsSupportedImageEncodingFormat("a.txt"));
            Assert.False(FileHelper.IsSupportedImageEncodingFormat("jpg"));

            // The new name keeps the folder and the ".png" extension of the path, and both '/' and
            // '\0' become '_': "Sea/ sky\0" gives "Sea_ sky_".
            Assert.Equal(Path.Combine("/photos", "Sea_ sky_.png"), FileHelper.ConvertToCompatibleFileName(Path.Combine("/photos", "a.png"), "Sea/ sky\0"));

            // Sizes step up by 1024, shown with at most one decimal: 12595 / 1024 is about 12.30,
            // so "12.3 KB", and 4718592 / 1048576 is exactly 4.5, so "4.5 MB". Whole values have
            // no decimals.
            Assert.Equal("1023 bytes", FileHelper.GetFileSize(1023));
            Assert.Equal("1 KB", FileHelper.GetFileSize(1024));
            Assert.Equal("12.3 KB", FileHelper.GetFileSize(12595));
            Assert.Equal("1 MB", FileHelper.GetFileSize(1024 * 1024));
            Assert.Equal("4.5 MB", FileHelper.GetFileSize(4718592));
        }
    }
}
