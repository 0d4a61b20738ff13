/*
 * Drives the main window on the UI thread over a temporary photo folder, setting controls by name
 * through TestHelpers, clicking toolbar buttons and then checking the files on disk. One test
 * renames a photo to its title. Another shifts taken-dates across a mixed selection and waits for
 * the background apply to finish. A third rotates a PNG through the window and then resizes and
 * turns it directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Ixrilia.Imaging.PhotoBrowser;
using Ixrilia.Imaging.UI;
using Xunit;

namespace Ixrilia.Imaging.Tests
{
    public class ApplyTests
    {
        [Fact]
        public void ApplyRenamesThePhotoToItsTitle()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("a.jpg=exif.jpg");
                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");
                    // A slash can't appear in a file name, and the assertions below expect it to
                    // become an underscore.
                    TestHelpers.Get<TextBox>(window, "_titleTxt").Text = "Harbour/dawn";
                    TestHelpers.Get<CheckBox>(window, "_fileRenameToTitle").Checked = true;

                    TestHelpers.Get<ToolStripButton>(window, "_saveBtn").PerformClick();

                    Assert.True(File.Exists(Path.Combine(folder.FullName, "Harbour_dawn.jpg")));
                    Assert.False(File.Exists(Path.Combine(folder.FullName, "a.jpg")));
                    Assert.Equal("Harbour_dawn.jpg", browser.ThumbnailView.Items[0].Text);
                    window.Close();
                }
            });
        }

        [Fact]
        public void DateShiftMovesTheRangeAndTheBatchRunsToTheEnd()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("a.jpg=exif.jpg", "b.jpg=exif.jpg", "c.jpg=exif.jpg");
                DateTime before = DateTime.UtcNow.AddHours(-1);
                // Backdating every file by an hour lets the last check find, by a later write
                // time, each file the batch rewrote.
                foreach (FileInfo photo in folder.GetFiles())
                    photo.LastWriteTimeUtc = before;

                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");
                    // libgdiplus reads no EXIF from a JPEG stream, so the taken-dates are set in memory.
                    ((IxriliaImage)browser.ThumbnailView.Items[0].Tag).SetImagePropertyItem(StdExif.DateTimeOriginal, "2020:01:02 10:00:00");
                    ((IxriliaImage)browser.ThumbnailView.Items[1].Tag).SetImagePropertyItem(StdExif.DateTimeOriginal, "2020:01:02 11:15:00");
                    // A date that doesn't parse is kept as it is, and a file that isn't a photo is
                    // passed over.
                    ((IxriliaImage)browser.ThumbnailView.Items[2].Tag).SetImagePropertyItem(StdExif.DateTimeOriginal, "sometime");
                    // Inserting at index 1 puts the non-photo between real photos, so the batch
                    // must carry on past it.
                    browser.ThumbnailView.Items.Insert(1, new ListViewItem("notes.txt") { Tag = new IxriliaImage(new FileInfo(Path.Combine(folder.FullName, "notes.txt"))) });
                    foreach (ListViewItem item in browser.ThumbnailView.Items)
                        item.Selected = true;
                    Application.DoEvents();

                    DateTimePicker from = TestHelpers.Get<DateTimePicker>(window, "_photoDateTime");
                    from.Value = new DateTime(2020, 1, 2, 12, 30, 0);
                    TestHelpers.Call(window, "PhotoDateTime_KeyUp", from, new KeyEventArgs(Keys.Up));
                    // The expected end follows from the shift: the earliest taken time 10:00 moves
                    // to the new start 12:30, which is 2 h 30 min later. The latest, 11:15,
                    // therefore lands at 13:45.
                    Assert.Equal(new DateTime(2020, 1, 2, 13, 45, 0), TestHelpers.Get<DateTimePicker>(window, "_photoToDateTime").Value);

                    TestHelpers.Get<ToolStripButton>(window, "_saveBtn").PerformClick();
                    BackgroundWorker worker = TestHelpers.Get<BackgroundWorker>(window, "_applyImageWorker");
                    ProgressIndicator indicator = TestHelpers.Get<ProgressIndicator>(window, "_indicator");
                    // Saving hands the work to a background worker, so the test pumps messages
                    // until the worker stops and the indicator hides.
                    TestHelpers.Pump(() => !worker.IsBusy && !indicator.Visible);

                    Assert.False(indicator.Visible);
                    foreach (FileInfo photo in folder.GetFiles())
                        Assert.True(photo.LastWriteTimeUtc > before, photo.Name + " was not applied");
                    window.Close();
                }
            });
        }

        [Fact]
        public void RotateTurnsAPng()
        {
            DirectoryInfo folder = TestHelpers.PhotoFolder("a.png=40x30");
            TestHelpers.OnUiThread(() =>
            {
                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    BasicPhotoBrowser browser = TestHelpers.Get<BasicPhotoBrowser>(window, "_photoBrowser");
                    IxriliaImage image = (IxriliaImage)browser.ThumbnailView.Items[0].Tag;

                    TestHelpers.Get<ToolStripButton>(window, "rotateRight").PerformClick();
                    // Reading the bytes into a memory stream decodes the check image without
                    // holding the file, which the window rotates again next. Turning the 40x30
                    // picture right gives 30x40.
                    Assert.Equal(new Size(30, 40), Image.FromStream(new MemoryStream(File.ReadAllBytes(image.FileInfo.FullName))).Size);

                    TestHelpers.Get<ToolStripButton>(window, "rotateLeft").PerformClick();
                    Assert.Equal(new Size(40, 30), Image.FromStream(new MemoryStream(File.ReadAllBytes(image.FileInfo.FullName))).Size);
                    window.Close();
                }
            });

            // A photo not read yet resizes, and a turn by an angle keeps the whole picture.
            using (IxriliaImage photo = new IxriliaImage(new FileInfo(Path.Combine(folder.FullName, "a.png"))))
            {
                // Halving 40x30 gives 20x15, and the 90-degree turn then swaps the sides to 15x20.
                photo.Resize(0.5f, false);
                Assert.Equal(new Size(20, 15), photo.FullImage.Size);
                photo.Rotate(90);
                Assert.Equal(new Size(15, 20), photo.FullImage.Size);
                // The pixel at (7, 10) lies inside the turned picture, so it must keep the
                // picture's colour rather than a fill around it.
                Assert.Equal(Color.SkyBlue.ToArgb(), ((Bitmap)photo.FullImage).GetPixel(7, 10).ToArgb());
            }
        }
    }
}
