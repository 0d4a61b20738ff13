using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Ixrilia.Imaging.UI;
using Ixrilia.Imaging.WaterMarks;
using Xunit;

namespace Ixrilia.Imaging.Tests
{
    public class WatermarkTests
    {
        [Fact]
        public void ApplyWithWatermarkWritesAMarkedCopy()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("a.png=400x300");
                // The mark goes into a folder of its own, so the photo folder holds only a.png.
                string markPath = Path.Combine(TestHelpers.PhotoFolder().FullName, "mark.png");
                using (Bitmap mark = new Bitmap(100, 50))
                {
                    using (Graphics g = Graphics.FromImage(mark))
                        g.Clear(Color.Red);
                    mark.Save(markPath);
                }

                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    WatermarkSettingsControl settings = TestHelpers.Get<WatermarkSettingsUI>(window, "_watermark").WatermarkSettings;
                    settings.TextWatermarkSettings1.Active = true;
                    settings.TextWatermarkSettings1.WatermarkText = "${EXIF.Model}";
                    settings.TextWatermarkSettings1.Position = WatermarkPosition.TopLeft;
                    settings.ImageWatermarkSettings.Active = true;
                    settings.ImageWatermarkSettings.WatermarkImagePath = markPath;
                    settings.ImageWatermarkSettings.Position = WatermarkPosition.BottomRight;
                    // Full opacity, so a marked pixel reads as pure red.
                    settings.ImageWatermarkSettings.OpacityLevel = 255;
                    // The copy goes into "marked" beside the photo at full size, so the same pixel
                    // coordinates hold in both files.
                    settings.WatermarkGeneralSettings.OverwriteExistingImage = false;
                    settings.WatermarkGeneralSettings.WatermarkedSavePath = "marked";
                    settings.WatermarkGeneralSettings.SavedImageSizePercentage = 100;
                    // The save click applies watermarks only when this box is checked.
                    TestHelpers.Get<CheckBox>(window, "_addWatermark").Checked = true;

                    TestHelpers.Get<ToolStripButton>(window, "_saveBtn").PerformClick();
                    window.Close();
                }

                using (Bitmap original = new Bitmap(Path.Combine(folder.FullName, "a.png")))
                using (Bitmap marked = new Bitmap(Path.Combine(folder.FullName, "marked", "a.png")))
                {
                    // The original is unchanged at both places a mark went.
                    Assert.Equal(Color.SkyBlue.ToArgb(), original.GetPixel(350, 280).ToArgb());
                    Assert.Equal(Color.SkyBlue.ToArgb(), original.GetPixel(20, 10).ToArgb());
                    // (350, 280) lies in the bottom-right corner of the 400 by 300 copy, inside
                    // the red mark, while the centre at (200, 150) stays sky blue.
                    Assert.Equal(Color.Red.ToArgb(), marked.GetPixel(350, 280).ToArgb());
                    Assert.Equal(Color.SkyBlue.ToArgb(), marked.GetPixel(200, 150).ToArgb());
                    // The text mark has to change at least one pixel in the top 40 rows.
                    Assert.NotEqual(Color.SkyBlue.ToArgb(), FirstMarkedColour(marked, 0, 40));
                }
            });
        }

        /// <summary>
        /// The colour of the first pixel in the top rows that isn't sky blue, or sky blue.
        /// </summary>
        private static int FirstMarkedColour(Bitmap image, int top, int bottom)
        {
            // Scans row by row from top to bottom - 1, left to right across the whole width, and
            // returns the first pixel that is not sky blue.
            for (int y = top; y < bottom; y++)
                for (int x = 0; x < image.Width; x++)
                    if (image.GetPixel(x, y).ToArgb() != Color.SkyBlue.ToArgb())
                        return image.GetPixel(x, y).ToArgb();
            return Color.SkyBlue.ToArgb();
        }

        [Fact]
        public void OkKeepsTheSettingsAndCancelDropsAnEdit()
        {
            TestHelpers.OnUiThread(() =>
            {
                using (WatermarkSettingsUI dialog = new WatermarkSettingsUI())
                {
                    // One value in each of the three setting groups, so the save covers all of
                    // them.
                    dialog.WatermarkSettings.WatermarkGeneralSettings.SavedImageQuality = 77;
                    dialog.WatermarkSettings.TextWatermarkSettings2.WatermarkText = "${EXIF.Artist}";
                    dialog.WatermarkSettings.ImageWatermarkSettings.Position = WatermarkPosition.TopCenter;
                    TestHelpers.Call(dialog, "OKBtn_Click", null, EventArgs.Empty);
                }

                using (WatermarkSettingsUI dialog = new WatermarkSettingsUI())
                {
                    // A new dialog must load what the first one saved with OK.
                    Assert.Equal(77, dialog.WatermarkSettings.WatermarkGeneralSettings.SavedImageQuality);
                    Assert.Equal("${EXIF.Artist}", dialog.WatermarkSettings.TextWatermarkSettings2.WatermarkText);
                    Assert.Equal(WatermarkPosition.TopCenter, dialog.WatermarkSettings.ImageWatermarkSettings.Position);

                    dialog.WatermarkSettings.WatermarkGeneralSettings.SavedImageQuality = 55;
                    // Cancel puts the saved 77 back into the same open dialog, dropping the edit
                    // to 55.
                    TestHelpers.Call(dialog, "CancelBtn_Click", null, EventArgs.Empty);
                    Assert.Equal(77, dialog.WatermarkSettings.WatermarkGeneralSettings.SavedImageQuality);
                }
            });
        }

        [Fact]
        public void DialogShowsItsButtonsWholeAndTakesAPickedPosition()
        {
            TestHelpers.OnUiThread(() =>
            {
                using (WatermarkSettingsUI dialog = new WatermarkSettingsUI())
                {
                    // A small sample image lets the preview be drawn while the dialog is shown.
                    dialog.WatermarkSettings.PreviewSampleImage = new Bitmap(80, 60);
                    dialog.Show();
                    Image firstPreview = TestHelpers.Get<PictureBox>(dialog.WatermarkSettings, "_previewPicbox").Image;
                    foreach (string name in new[] { "_textStylesBtn", "_imagePathBrowseBtn" })
                    {
                        Button button = TestHelpers.Get<Button>(dialog.WatermarkSettings, name);
                        // Each button's bottom-right corner, in the dialog's client coordinates,
                        // must not pass the client width.
                        Point farCorner = dialog.PointToClient(button.PointToScreen(new Point(button.Width, button.Height)));
                        Assert.True(farCorner.X <= dialog.ClientSize.Width, name + " ends at " + farCorner.X);
                    }

                    // The position combo is picked on the tab at index 1.
                    TestHelpers.Get<TabControl>(dialog.WatermarkSettings, "_watermarkSettingsTabs").SelectedIndex = 1;
                    TestHelpers.Get<ComboBox>(dialog.WatermarkSettings, "_textWatermarkPositionsCombo").SelectedItem = WatermarkPosition.TopLeft;
                    Assert.Equal(WatermarkPosition.TopLeft, dialog.WatermarkSettings.TextWatermarkSettings1.Position);
                    // Each new preview disposes the one before.
                    Assert.Throws<ArgumentException>(() => firstPreview.Width);
                    dialog.Close();
                }
            });
        }

        [Fact]
        public void ImageWatermarkSizeAndPlace()
        {
            // A 100 by 50 sky blue mark.
            string markPath = Path.Combine(TestHelpers.PhotoFolder("mark.png=100x50").FullName, "mark.png");

            using (Bitmap portrait = new Bitmap(300, 400))
            {
                // Half of 300 gives the width 150, and 75 keeps the mark's 100 by 50 ratio. The
                // margins are a tenth of 300 and of 400, so the mark ends 30 from the right and 40
                // from the bottom.
                new ImageWatermark(0.5, -1, 0.1, 0.1).WaterMarkImage(portrait, markPath, WatermarkPosition.BottomRight);
                // 150 x 75, with margins of 30 and 40: from (120, 285) to (270, 360).
                Assert.Equal(0, portrait.GetPixel(119, 300).A);
                // Points just inside the top-left and bottom-right corners are covered, and (200,
                // 362) just below the bottom edge is not.
                Assert.Equal(Color.SkyBlue.ToArgb(), portrait.GetPixel(121, 287).ToArgb());
                Assert.Equal(Color.SkyBlue.ToArgb(), portrait.GetPixel(268, 358).ToArgb());
                Assert.Equal(0, portrait.GetPixel(200, 362).A);
            }

            using (Bitmap landscape = new Bitmap(400, 300))
            {
                new ImageWatermark(0.5, -1, 0.1, 0.1).WaterMarkImage(landscape, markPath, WatermarkPosition.TopLeft);
                // The landscape ratio is 0.5 / (4 / 3), so 150 x 75 from (40, 30).
                Assert.Equal(0, landscape.GetPixel(38, 50).A);
                // The mark covers (40, 30) to (190, 105). Points just inside are sky blue, and x =
                // 192, just past the right edge, stays transparent.
                Assert.Equal(Color.SkyBlue.ToArgb(), landscape.GetPixel(42, 32).ToArgb());
                Assert.Equal(Color.SkyBlue.ToArgb(), landscape.GetPixel(188, 103).ToArgb());
                Assert.Equal(0, landscape.GetPixel(192, 50).A);

                // The cross mark starts on the diagonal, 125 up from the bottom-left corner.
                Assert.Equal(new PointF(100, 225), new ImageWatermark(0.5, -1, 0.1, 0.1).CalculateDrawingPoint(landscape, WatermarkPosition.Cross, 10));

                // A path that names no file yet, as while it is typed, draws nothing.
                new ImageWatermark(0.5, -1, 0.1, 0.1).WaterMarkImage(landscape, markPath + ".gone", WatermarkPosition.BottomRight);
                // No exception is thrown, and the bottom-right area stays transparent.
                Assert.Equal(0, landscape.GetPixel(300, 250).A);
            }
        }

        [Fact]
        public void CopyrightYearGoesInFront()
        {
            TextWatermarkSettings settings = new TextWatermarkSettings { WatermarkText = "Ann" };
            // Without the prefix flag the text is used as it stands.
            Assert.Equal("Ann", settings.ActualWatermarkText);

            settings.PrependCopyrights = true;
            // With the flag set, "© ", the current year and a space go in front.
            Assert.Equal("© " + DateTime.Now.Year + " Ann", settings.ActualWatermarkText);
        }
    }
}
