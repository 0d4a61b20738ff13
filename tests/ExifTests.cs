/*
 * Checks EXIF handling at several levels. The main window fills its metadata panel from a TIFF.
 * ExifTagCollection and MetadataEvaluator turn a JPEG's raw tags into text. The SmartSense list in
 * the plugin settings offers tag names after the EXIF prefix. A last test writes tags into a photo
 * and reads the raw bytes back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Ixrilia.Imaging.PluginsProvider;
using Ixrilia.Windows.Controls;
using Xunit;

namespace Ixrilia.Imaging.Tests
{
    public class ExifTests
    {
        /// <summary>
        /// libgdiplus reads a JPEG's EXIF only from a file by name, and a TIFF's first directory
        /// from a stream too, so the panel is shown on a TIFF.
        /// </summary>
        [Fact]
        public void SelectingAPhotoFillsThePanel()
        {
            TestHelpers.OnUiThread(() =>
            {
                DirectoryInfo folder = TestHelpers.PhotoFolder("sea.tif=exif.tif");
                using (PhotoManager window = TestHelpers.OpenMainWindow(folder))
                {
                    Assert.Equal("Sea", TestHelpers.Get<Control>(window, "_titleTxt").Text);
                    Assert.Equal("Ann", TestHelpers.Get<Control>(window, "_artistTxt").Text);
                    Assert.Equal("Ann 2020", TestHelpers.Get<Control>(window, "_copyrightTxt").Text);
                    Assert.Equal("Cam X", TestHelpers.Get<Control>(window, "_cameraModelLbl").Text);
                    Assert.Equal("N/A", TestHelpers.Get<Control>(window, "_apertureLbl").Text);
                    // The size is shown as width, " x " and height, here 40 by 30 for this
                    // fixture.
                    Assert.Equal("40 x 30", TestHelpers.Get<Control>(window, "_dimensionLbl").Text);
                    window.Close();
                }
            });
        }

        [Fact]
        public void TagValuesFollowTheirTypes()
        {
            using (Image photo = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "exif.jpg")))
            {
                ExifTagCollection tags = new ExifTagCollection(photo);

                // Each value is formatted by its tag's type: the f-number as a decimal, the
                // exposure time as a fraction and the ISO as a whole number.
                Assert.Equal("2.8", tags[StdExif.FNumber].Value);
                Assert.Equal("1/125", tags[StdExif.ExposureTime].Value);
                Assert.Equal("200", tags[StdExif.ISOSpeedRatings].Value);
                Assert.Equal("Nice", tags[StdExif.UserComments].Value);
                Assert.Equal("Cam X", tags["Model"].Value);
                // Lookup by StdExif value and by string differ: the enum index yields a tag with
                // an empty value where the photo has no artist, while the name "Artist" yields
                // null.
                Assert.Equal(string.Empty, tags[StdExif.Artist].Value);
                Assert.Null(tags["Artist"]);
            }
        }

        [Fact]
        public void EvaluatorResolvesTokens()
        {
            using (Image photo = Image.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "exif.jpg")))
            {
                MetadataEvaluator evaluator = new MetadataEvaluator { ExifTags = new ExifTagCollection(photo) };

                // Each token is replaced by its tag's text; the taken date is written as a time
                // and then a day, and "Lens" has no value in this photo, so it becomes "N/A".
                Assert.Equal("Cam X at 10:00:00 AM on 02/01/2020, N/A",
                    evaluator.ResolveMetadataFormats("${EXIF.Model} at ${EXIF.DateTimeOriginal}, ${EXIF.Lens}", null));
            }
        }

        [Fact]
        public void SuggestionsOpenAfterTheExifPrefix()
        {
            TestHelpers.OnUiThread(() =>
            {
                using (BlogPluginSettings settings = new BlogPluginSettings())
                {
                    TextBox customTxt = TestHelpers.Get<TextBox>(settings, "_customTxt");
                    SmartSenseList list = TestHelpers.Get<SmartSense>(settings, "_smartSense").SmartSenseList;

                    customTxt.Text = "${EXIF";
                    customTxt.SelectionStart = customTxt.Text.Length;
                    // The handler is called directly rather than by sending a key, so the text
                    // stays "${EXIF" and only the list reacts to the period.
                    TestHelpers.Call(list, "TextControl_KeyDown", customTxt, new KeyEventArgs(Keys.OemPeriod));
                    Assert.Contains("Model", list.Items.Cast<object>());

                    // Backspace leaves the caret to the text box, and at the start deletes nothing.
                    customTxt.Text = "${EXIF.Model";
                    customTxt.SelectionStart = 8;
                    TestHelpers.Call(list, "TextControl_KeyDown", customTxt, new KeyEventArgs(Keys.Back));
                    // Position 8 is inside "Model", just after its first letter; the list must
                    // leave the caret where it was.
                    Assert.Equal(8, customTxt.SelectionStart);
                    customTxt.SelectionStart = 0;
                    TestHelpers.Call(list, "TextControl_KeyDown", customTxt, new KeyEventArgs(Keys.Back));
                    Assert.True(list.Visible);

                    customTxt.Text = "Model";
                    customTxt.SelectionStart = customTxt.Text.Length;
                    TestHelpers.Call(list, "TextControl_KeyDown", customTxt, new KeyEventArgs(Keys.OemPeriod));
                    // A period after text without the EXIF prefix offers nothing.
                    Assert.Empty(list.Items);
                }
            });
        }

        [Fact]
        public void SetPropertyItemAddsATagThePhotoLacks()
        {
            DirectoryInfo folder = TestHelpers.PhotoFolder("a.jpg=exif.jpg");
            using (IxriliaImage image = new IxriliaImage(new FileInfo(Path.Combine(folder.FullName, "a.jpg"))))
            {
                image.Title = "Sea";
                image.SetImagePropertyItem(StdExif.Artist, "Ann");

                // Both values are stored as ASCII with a trailing NUL, hence the "\0" in the raw
                // bytes. Title goes into the ImageDescriptions tag and reads back without the NUL.
                Assert.Equal("Sea\0", Encoding.ASCII.GetString(image.FullImage.GetPropertyItem((int)StdExif.ImageDescriptions).Value));
                Assert.Equal("Ann\0", Encoding.ASCII.GetString(image.FullImage.GetPropertyItem((int)StdExif.Artist).Value));
                Assert.Equal("Sea", image.Title);
            }
        }
    }
}
