/*
 * Drives a photo metadata editor built on a thumbnail browser. A selection change fills the info
 * panel and records the chosen items in _selectedImages, for one photo or for several. Apply
 * writes the panel back as EXIF fields, optionally watermarks and renames, and then saves. A
 * single photo is handled on the UI thread, while several go to a BackgroundWorker that marshals
 * its UI calls through Invoke. When the taken-date is missing, a placeholder combo box stands in
 * for the date picker, and the picker's visibility then decides whether Apply writes a date at
 * all. The last folder is saved on close and restored after the first idle.
 */
using System;
using System.Drawing;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;

using Ixrilia.Imaging.Common;
using Ixrilia.Imaging.WaterMarks;
using Ixrilia.Imaging.PluginsProvider;
using Ixrilia.Imaging.ImageProcessors;
using Ixrilia.Imaging.PhotoBrowser;
using Ixrilia.Imaging.UI;
using Ixrilia.Imaging.HelpSystem;
using Ixrilia.Imaging.Properties;

namespace Ixrilia.Imaging
{
    public partial class PhotoManager : Form
    {

        /// <summary>
        /// Hosts the folder and thumbnail views; each ListViewItem's Tag is expected to hold its
        /// IxriliaImage.
        /// </summary>
        private PhotoBrowser.BasicPhotoBrowser _photoBrowser = new PhotoBrowser.BasicPhotoBrowser();
        /// <summary>
        /// The items the next Apply writes to. It is filled only by the selection handlers, so it
        /// can lag behind the live selection when those bail out early.
        /// </summary>
        private List<ListViewItem> _selectedImages = new List<ListViewItem>();
        /// <summary>
        /// Earliest and latest taken-dates found when several photos were selected; they are the
        /// base that the batch date shift is measured from.
        /// </summary>
        private DateTime _initialEarliestPhoto = DateTime.MinValue;
        private DateTime _initialLatestPhoto = DateTime.MinValue;
        /// <summary>
        /// Full path of the photo picked for insertion in plugin mode; the form sets it just before
        /// closing with DialogResult.OK.
        /// </summary>
        public string InsertedImagePath { get; set; }
        /// <summary>
        /// Runs ApplyMultiImages off the UI thread; its IsBusy flag also freezes selection handling
        /// while a batch runs.
        /// </summary>
        private BackgroundWorker _applyImageWorker = new BackgroundWorker();
        private ProgressIndicator _indicator = new ProgressIndicator();
        /// <summary>
        /// Created in InitToolbar and reused for every apply, so watermark settings persist for the
        /// life of the form.
        /// </summary>
        private WatermarkSettingsUI _watermark = null;

        /// <summary>
        /// The thumbnail box's designer bounds, captured after InitializeComponent and restored
        /// before each new thumbnail is fitted.
        /// </summary>
        private Rectangle _pictureBoxDefaultBounds = new Rectangle();

        /// <summary>
        /// Placeholder combo boxes that cover the date pickers when no usable taken-date exists.
        /// </summary>
        private ComboBox _datetimeReplacementUI = null;
        private ComboBox _datetimeToReplacementUI = null;

        /// <summary>
        /// Stays Undefined for the parameterless constructor, which means standalone use with no
        /// insert button.
        /// </summary>
        private PluginType _pluginType = PluginType.Undefined;
        private SplashScreen _photometisSplash = new SplashScreen();

        public PhotoManager()
        {
            // The splash starts before InitializeComponent so it is visible during setup; OnLoaded
            // closes it on the first idle.
            ShowSplash();
            InitializeComponent();
            InitBrowser();
            InitImageInfoPanel();
            InitToolbar();
            InitDateTimeReplacementUI();
            InitHelpSystem();
            // Read only after InitializeComponent, when the picture box has its designer size.
            this._pictureBoxDefaultBounds = this._thumbnailPicbox.Bounds;
        }

        private void InitHelpSystem() {
            HelpManager.Instance.Provider.SetHelpNavigator(this, HelpNavigator.TableOfContents);
            // Lets F1 on this form open the help contents.
            HelpManager.Instance.Provider.SetShowHelp(this, true); // Make this window shows the help window when F1 pressed.

        }

        private void ShowSplash()
        {
            // The splash runs ShowDialog on a worker thread so that its modal loop does not block
            // construction here.
            BackgroundWorker splashWorker = new BackgroundWorker();
            splashWorker.DoWork += new DoWorkEventHandler(SplashWorker_DoWork);
            splashWorker.RunWorkerAsync();
        }

        private void CloseSplash()
        {
            // The splash belongs to the worker thread that showed it, so a close from the UI
            // thread has to be marshalled onto that thread.
            if (_photometisSplash.InvokeRequired)
            {
                _photometisSplash.Invoke(
                  (MethodInvoker)(() => _photometisSplash.Close()));
            }
            else
                _photometisSplash.Close();
        }

        private void SplashWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            _photometisSplash.ShowDialog();
        }

        public PhotoManager(PluginType pluginType)
        {
            // The splash shows only for standalone use; any plugin type skips it.
            if(pluginType == PluginType.Undefined)
                ShowSplash();

            InitializeComponent();
            // Set before InitToolbar, which reads it to decide whether the insert button is shown.
            this._pluginType = pluginType;
            InitBrowser();
            InitImageInfoPanel();
            InitToolbar();
            InitDateTimeReplacementUI();
            this._pictureBoxDefaultBounds = this._thumbnailPicbox.Bounds;
        }
        

        private void InitDateTimeReplacementUI()
        {
            // Both combos start hidden and show "N/A". Only the first reacts to a click, so the
            // second cannot be dismissed by the user.
            this._datetimeReplacementUI = new ComboBox();
            this._datetimeReplacementUI.Text = "N/A";
            this._datetimeToReplacementUI = new ComboBox();
            this._datetimeToReplacementUI.Text = "N/A";
            this._imageInfoPanel.Controls.Add(this._datetimeReplacementUI);
            this._imageInfoPanel.Controls.Add(this._datetimeToReplacementUI);
            this._datetimeReplacementUI.Visible = false;
            this._datetimeToReplacementUI.Visible = false;
            this._datetimeToReplacementUI.Enabled = false;
            this._datetimeReplacementUI.MouseClick += new MouseEventHandler(DatetimeReplacementUI_MouseClick);
        }

        private void DatetimeReplacementUI_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the placeholder brings the real picker back, which makes the next Apply
            // write that picker's date.
            this.HideDateTimeReplacementUI((Control)sender);
        }


        private void ShowDateTimeReplacementUI(Control replacementUI, DateTimePicker dtp)
        {
            // The hidden picker is kept in Tag so the combo knows what to restore. The Tag also
            // marks the combo as currently shown.
            replacementUI.Tag = dtp;
            replacementUI.Bounds = dtp.Bounds;
            replacementUI.Visible = true;
            dtp.Visible = false;
        }


        /// <summary>
        /// Returns at once when Tag is null, so hiding an already hidden combo does nothing.
        /// </summary>
        private void HideDateTimeReplacementUI(Control replacementUI)
        {
            if (replacementUI.Tag == null)
                return;

            replacementUI.Visible = false;
            DateTimePicker dtp = replacementUI.Tag as DateTimePicker;
            dtp.Visible = true;
            replacementUI.Tag = null;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Saves the folder being browsed so OnLoaded can reopen it at the next start.
            Properties.Main.Default.StartupFolder = this._photoBrowser.FolderView.CurrentFolder.FullName;
            Properties.Main.Default.Save();
        }

        private void InitToolbar()
        {
            // Must run before any watermark or apply handler, because they all read _watermark
            // without a null check.
            this._watermark = new WatermarkSettingsUI();

            if (this._pluginType == PluginType.LiveWriter)
            {
                this._insertToLiveWriterBtn.Visible = true;
            }
            else
            {
                this._insertToLiveWriterBtn.Visible = false;
            }
        }

        private Image GetPreviewSampleImage()
        {
            // With no thumbnails, a sample picture from the Images folder beside the executable is
            // used for the preview.
            if (_photoBrowser.ThumbnailView.Items.Count == 0)
            {
                return Image.FromFile(Application.StartupPath + Path.DirectorySeparatorChar + "Images" + Path.DirectorySeparatorChar + "Water lilies.jpg");
            }
            else
            {
                IxriliaImage ci = null;
                // Prefers the first selected item, otherwise the first item in the view.
                if (_photoBrowser.ThumbnailView.SelectedItems.Count > 0)
                    ci = _photoBrowser.ThumbnailView.SelectedItems[0].Tag as IxriliaImage;
                else
                    ci = _photoBrowser.ThumbnailView.Items[0].Tag as IxriliaImage;

                // Scales by 800 divided by the full width, so a 4000-pixel-wide photo is passed a
                // factor of 0.2.
                return ImageResizer.ResizeImage(ci.FullImage, 800.00 / ci.FullImage.Width, true);
            }
        }

        /// <summary>
        /// Returns the panel to its no-selection state: the range controls are hidden, the EXIF
        /// labels read "N/A", the text fields are empty and the date is now.
        /// </summary>
        private void InitImageInfoPanel()
        {
            this._toLbl.Visible = false;
            this._photoToDateTime.Visible = false;
            this._apertureLbl.Text = "N/A";
            this._shutterLbl.Text = "N/A";
            this._isoLbl.Text = "N/A";
            this._focalLengthLbl.Text = "N/A";
            this._cameraModelLbl.Text = "N/A";
            this._dimensionLbl.Text = "N/A";
            this._sizeLbl.Text = "N/A";
            this._titleTxt.Text = string.Empty;
            this._userCommentsTxt.Text = string.Empty;
            this._artistTxt.Text = string.Empty;
            this._copyrightTxt.Text = string.Empty;
            this._photoDateTime.Value = DateTime.Now;
            this._thumbnailPicbox.Image = null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.Idle += new EventHandler(OnLoaded);
        }

        /// <summary>
        /// Unhooks itself on the first idle, so this runs once after the form is shown. It closes
        /// the splash and then restores the last folder.
        /// </summary>
        private void OnLoaded(object sender, EventArgs args)
        {
            if (this.InvokeRequired)
                return;
            Application.Idle -= new EventHandler(OnLoaded);
            CloseSplash();
            // The saved folder is used only when it is non-empty and still exists; otherwise the
            // browser keeps its own start directory.
            if (!string.IsNullOrEmpty(Properties.Main.Default.StartupFolder))
            {
                if (Directory.Exists(Properties.Main.Default.StartupFolder))
                {
                    _photoBrowser.StartUpDirectory = Properties.Main.Default.StartupFolder;
                }
            }
        }

        private void InitBrowser()
        {
            this._photoBrowser.ThumbnailView.SelectedIndexChanged += new EventHandler(this.ThumbnailView_SelectedIndexChanged);
            // Added after the designer controls and brought to front, so it docks last and Fill
            // takes only the space left by the menu, tool strip and info panel.
            this.Controls.Add(_photoBrowser);
            this._photoBrowser.BringToFront();
            this._photoBrowser.Dock = DockStyle.Fill;
            this._photoBrowser.ThumbnailView.DoubleClick += new EventHandler(ThumbnailView_DoubleClick);
            this._applyImageWorker.DoWork += new DoWorkEventHandler(this.ApplyMultiImagesBwWrapper);
        }

        void ThumbnailView_DoubleClick(object sender, EventArgs e)
        {
            // In plugin mode a double-click inserts the photo; otherwise it opens the edit view,
            // and only when exactly one item is selected.
            if (this._pluginType == PluginType.LiveWriter)
            {
                InsertToLiveWriterBtn_Click(this, e);
            }
            else
            {
                if (this._photoBrowser.ThumbnailView.SelectedItems.Count == 1)
                {
                    this._photoBrowser.ShowPhotoEditView();
                }
            }
        }

        private void HandleMultiImages(string baseDir, ListView.SelectedListViewItemCollection selectedListViewItemCollection)
        {
            // Switches the panel to range mode: the "to" picker shows, and title and comments read
            // "Mixed". GetNewImageFileName looks for that word so that it does not rename.
            this._selectedImages.Clear();
            this._toLbl.Visible = true;
            this._photoToDateTime.Visible = true;
            this._titleTxt.Text = "Mixed";
            this._userCommentsTxt.Text = "Mixed";
            // MaxValue and MinValue serve as "not found yet" sentinels for the running minimum and
            // maximum.
            DateTime earliest = DateTime.MaxValue;
            DateTime latest = DateTime.MinValue;
            IxriliaImage image = null;
            ExifTagCollection imageMetadatas = null;
            string dateTimeOriginal;
            DateTime curTime;
            foreach (ListViewItem item in selectedListViewItemCollection)
            {
                // An unsupported file is skipped and left out of _selectedImages; the scan goes on
                // with the items after it.
                if (!FileHelper.IsSupportedImageEncodingFormat(item.Text)) continue;
                // A supported item is added before its date is checked, so undated photos are
                // still written by Apply.
                this._selectedImages.Add(item);
                image = item.Tag as IxriliaImage;
                imageMetadatas = image.ExifMetadatas;
                // The taken-date is parsed in EXIF's "yyyy:MM:dd HH:mm:ss" form, for example
                // "2010:07:14 09:30:00".
                dateTimeOriginal = imageMetadatas[StdExif.DateTimeOriginal].Value;
                if (string.IsNullOrEmpty(dateTimeOriginal))
                {
                    continue;
                }
                else
                {
                    try
                    {
                        curTime = DateTime.ParseExact(dateTimeOriginal, "yyyy:MM:dd HH:mm:ss", null);
                        // The first parsed date seeds both ends. For dates 09:00, 07:30 and 11:00
                        // the loop ends with earliest 07:30 and latest 11:00.
                        if (earliest == DateTime.MaxValue)
                            earliest = curTime;
                        if (latest == DateTime.MinValue)
                            latest = curTime;

                        if (earliest.CompareTo(curTime) > 0)
                            earliest = curTime;
                        if (latest.CompareTo(curTime) < 0)
                            latest = curTime;
                    }
                    catch
                    {
                        // An unparsable date is skipped like a missing one.
                        continue;
                    }
                }
            }

            // If no photo had a usable date, both pickers show now and their placeholders cover
            // them. Apply then writes no date until a placeholder is clicked away.
            if (earliest == DateTime.MaxValue)
            {
                earliest = DateTime.Now;
                this.ShowDateTimeReplacementUI(this._datetimeReplacementUI, this._photoDateTime);
            }
            else
            {
                this.HideDateTimeReplacementUI(this._datetimeReplacementUI);
            }

            if (latest == DateTime.MinValue)
            {
                latest = DateTime.Now;
                this.ShowDateTimeReplacementUI(this._datetimeToReplacementUI, this._photoToDateTime);
            }
            else
            {
                this.HideDateTimeReplacementUI(this._datetimeToReplacementUI);
            }

            this._photoDateTime.Value = earliest;
            this._photoToDateTime.Value = latest;
            // Stored as the base for GetNewOffsetDateTime and PhotoDateTime_KeyUp; moving the
            // "from" picker shifts every photo by the same amount.
            this._initialEarliestPhoto = earliest;
            this._initialLatestPhoto = latest;
        }

        private void HandleSingleImage(string baseDir, ListViewItem listViewItem)
        {
            this._thumbnailPicbox.Image = null;
            // Resets the box to its designer bounds so the fit below starts from the same size
            // each time.
            this._thumbnailPicbox.Bounds = this._pictureBoxDefaultBounds;
            this._selectedImages.Clear();
            this._toLbl.Visible = false;
            this._photoToDateTime.Visible = false;

            IxriliaImage image = listViewItem.Tag as IxriliaImage;

            // An unsupported or missing file leaves _selectedImages empty, so Apply does nothing
            // for it.
            if (!FileHelper.IsSupportedImageEncodingFormat(image.FileInfo.Name))
                return;

            string path = image.FileInfo.FullName;

            if (!File.Exists(path))
                return;

            // The item is recorded before the ValidImage check, so an invalid image can still be
            // applied but its panel keeps the earlier values.
            this._selectedImages.Add(listViewItem);
            ExifTagCollection exifTags = image.ExifMetadatas;

            if (!image.ValidImage)
                return;

            string dateTimeOriginal = exifTags[StdExif.DateTimeOriginal].Value;
            if (!string.IsNullOrEmpty(dateTimeOriginal))
            {
                try
                {
                    // A date that parses fills the picker and removes any placeholder. A missing
                    // or unparsable date falls back to now with the placeholder shown, so no date
                    // is written unless the user clicks it.
                    _photoDateTime.Value = DateTime.ParseExact(dateTimeOriginal, "yyyy:MM:dd HH:mm:ss", null);
                    HideDateTimeReplacementUI(_datetimeReplacementUI);
                }
                catch
                {
                    this._photoDateTime.Value = DateTime.Now;
                    this.ShowDateTimeReplacementUI(this._datetimeReplacementUI, this._photoDateTime);
                }
            }
            else
            {
                this._photoDateTime.Value = DateTime.Now;
                this.ShowDateTimeReplacementUI(this._datetimeReplacementUI, this._photoDateTime);
            }

            this._titleTxt.Text = exifTags[StdExif.ImageDescriptions].Value;
            this._userCommentsTxt.Text = exifTags[StdExif.UserComments].Value;
            this._artistTxt.Text = exifTags[StdExif.Artist].Value;
            this._copyrightTxt.Text = exifTags[StdExif.Copyright].Value;
            // Each camera field shows "N/A" when its tag value is null or empty.
            this._apertureLbl.Text = string.IsNullOrEmpty(exifTags[StdExif.FNumber].Value) ? "N/A" : exifTags[StdExif.FNumber].Value;
            this._shutterLbl.Text = string.IsNullOrEmpty(exifTags[StdExif.ExposureTime].Value) ? "N/A" : exifTags[StdExif.ExposureTime].Value;
            this._isoLbl.Text = string.IsNullOrEmpty(exifTags[StdExif.ISOSpeedRatings].Value) ? "N/A" : exifTags[StdExif.ISOSpeedRatings].Value;
            this._focalLengthLbl.Text = string.IsNullOrEmpty(exifTags[StdExif.FocalLength].Value) ? "N/A" : exifTags[StdExif.FocalLength].Value;
            this._cameraModelLbl.Text = string.IsNullOrEmpty(exifTags[StdExif.CameraModel].Value) ? "N/A" : exifTags[StdExif.CameraModel].Value;
            this._thumbnailPicbox.SizeMode = PictureBoxSizeMode.StretchImage;
            ImageHelper.FitImageToPictureBoxWithAspectRatio(image.Thumbnail, this._thumbnailPicbox);
            // The size label is the on-disk length formatted by FileHelper, read from a fresh
            // FileInfo at this point.
            this._dimensionLbl.Text = image.FullImage.Width + " x " + image.FullImage.Height;
            FileInfo fi = new FileInfo(path);
            this._sizeLbl.Text = FileHelper.GetFileSize(fi.Length);
        }

        private void ApplyImage(ListViewItem item, bool batchMode)
        {
            IxriliaImage cimage = item.Tag as IxriliaImage;

            // Picker visibility picks the date rule. Both pickers showing means a multi-selection
            // that shifts each photo's own date; only the first means a single photo gets the
            // picker's date; a hidden first picker means its placeholder is up and no date is
            // written.
            if (this._photoDateTime.Visible)
            {
                if (this._photoToDateTime.Visible)
                {
                    string originalDateTime = cimage.ExifMetadatas[StdExif.DateTimeOriginal].Value;
                    // A photo with no taken-date is left without one, so a batch shift never
                    // invents a date; one whose date does not parse keeps it as it is.
                    if (!string.IsNullOrEmpty(originalDateTime))
                    {
                        try
                        {
                            // Shifted by the offset between the picker and the initial earliest
                            // date; a parse failure leaves the stored value unchanged.
                            originalDateTime = GetNewOffsetDateTime(cimage.ExifMetadatas[StdExif.DateTimeOriginal]).ToString("yyyy:MM:dd HH:mm:ss");
                            cimage.SetImagePropertyItem(StdExif.DateTimeOriginal, originalDateTime);
                        }
                        catch (FormatException)
                        {
                        }
                    }
                }
                else
                {
                    cimage.SetImagePropertyItem(StdExif.DateTimeOriginal, this._photoDateTime.Value.ToString("yyyy:MM:dd HH:mm:ss"));
                }
            }

            if (!batchMode)
            {
                cimage.SetImagePropertyItem(StdExif.ImageDescriptions, this._titleTxt.Text);

                cimage.SetImagePropertyItem(StdExif.UserComments, this._userCommentsTxt.Text);
            }

            cimage.SetImagePropertyItem(StdExif.Artist, this._artistTxt.Text);

            cimage.SetImagePropertyItem(StdExif.Copyright, this._copyrightTxt.Text);

            Image newImage = this.PerformWaterMarkOperations(cimage);
            // Only the file name is kept, because both the original and the watermarked copy are
            // renamed within their own folders.
            string newImageName = Path.GetFileName(GetNewImageFileName(cimage.FileInfo.FullName));
            // A null result means no watermark applies, so only the metadata changes are saved,
            // without quality parameters.
            if (newImage == null)
            {
                // save image
                cimage.Save(null);
            }
            else
            {
                if (!_watermark.WatermarkSettings.WatermarkGeneralSettings.OverwriteExistingImage)
                {
                    // Without overwrite, the watermarked bitmap goes to a copy in the configured
                    // subfolder, which carries the new name too, and the original is saved with
                    // its metadata only.
                    string watermarkSavePath = GetWatermarkSavePath(cimage);

                    // change filename and save watermarked image as well
                    IxriliaImage newIxriliaImage = new IxriliaImage(new FileInfo(watermarkSavePath));
                    newIxriliaImage.Save(newImage, this.GetEncodingParameters());
                    if (newImageName != newIxriliaImage.FileInfo.Name)
                    {
                        newIxriliaImage.Rename(newImageName);
                    }
                    newIxriliaImage.Dispose();

                    // save image
                    cimage.Save(null);
                }
                else
                {
                    // With overwrite, the watermark was drawn onto cimage's own image, so saving
                    // cimage with the quality setting stores it.
                    cimage.Save(this.GetEncodingParameters());
                }
            }

            // Renaming comes last, after every save that used the old path.
            if (newImageName != cimage.FileInfo.Name)
            {
                cimage.Rename(newImageName);
            }
        }


        private void ApplyMultiImages(List<ListViewItem> selectedImages)
        {
            // Runs on the worker thread, so these helpers marshal the thumbnail view changes
            // through Invoke.
            this.SuspendUserInteraction();
            
            foreach (ListViewItem item in selectedImages)
            {
                this.ApplyImage(item, true);
                // One step per photo; ApplyButton_Click sets the indicator's Maximum to the photo
                // count.
                this._indicator.Increment(1);
            }

            this.ResumeUserInteraction();
        }


        /// <summary>
        /// Not responsible for disposing original image.
        /// </summary>
        /// <param name="cimage"> IxriliaImage instance.  </param>
        /// <returns> New watermarked image (could be cimage.FullImage). </returns>
        private Image PerformWaterMarkOperations(IxriliaImage cimage)
        {
            // Watermarking needs the checkbox, which the designer hides and leaves checked, plus
            // at least one text or image watermark in the settings.
            if (this._addWatermark.Checked && (this._watermark.WatermarkSettings.IsTextWatermarkRequired || this._watermark.WatermarkSettings.IsImageWatermarkRequired))
            {
                Image image = null;
                if (!this._watermark.WatermarkSettings.WatermarkGeneralSettings.OverwriteExistingImage)
                {
                    // get a copy.
                    image = (Image)cimage.FullImage.Clone();
                    if (this._watermark.WatermarkSettings.WatermarkGeneralSettings.ImageResizeRatio < 1)
                    {
                        Image newImage = ImageResizer.ResizeImage(image, this._watermark.WatermarkSettings.WatermarkGeneralSettings.ImageResizeRatio, true);
                        image.Dispose(); // only dispose the old cloned image.
                        image = newImage;
                    }
                }
                else
                {

                    if (this._watermark.WatermarkSettings.WatermarkGeneralSettings.ImageResizeRatio < 1)
                    {
                        // will dispose old image stored in cimage object.
                        cimage.Resize(this._watermark.WatermarkSettings.WatermarkGeneralSettings.ImageResizeRatio, true);
                    }
                    // In overwrite mode the marks go straight onto cimage's bitmap, which is
                    // returned to the caller.
                    image = cimage.FullImage;
                }

                if (this._watermark.WatermarkSettings.IsTextWatermarkRequired)
                    this.AddTextWaterMark(image);
                if (this._watermark.WatermarkSettings.IsImageWatermarkRequired)
                    this.AddImageWaterMark(image);
                return image;
            }
            else
            {
                return null;
            }
        }

        private void AddImageWaterMark(Image imageToWatermark)
        {
            // Passes the portrait and landscape size ratios and the two margin ratios from the
            // settings, then draws the image from its path at the chosen position.
            ImageWatermark iw = new ImageWatermark(this._watermark.WatermarkSettings.ImageWatermarkSettings.PortraitWatermarkRatio,
                this._watermark.WatermarkSettings.ImageWatermarkSettings.LandscapeWatermarkRatio,
                this._watermark.WatermarkSettings.ImageWatermarkSettings.HorizontalMarginRatio,
                this._watermark.WatermarkSettings.ImageWatermarkSettings.VerticalMarginRatio);
            iw.OpacityLevel = this._watermark.WatermarkSettings.ImageWatermarkSettings.OpacityLevel;
            iw.WaterMarkImage(imageToWatermark, this._watermark.WatermarkSettings.ImageWatermarkSettings.WatermarkImagePath, this._watermark.WatermarkSettings.ImageWatermarkSettings.Position);
        }

        private void AddTextWaterMark(Image image)
        {
            // Up to three text watermarks are drawn in slot order; a slot that is inactive or has
            // empty text is skipped.
            List<TextWatermarkSettings> textWatermark = new List<TextWatermarkSettings>();
            textWatermark.Add(this._watermark.WatermarkSettings.TextWatermarkSettings1);
            textWatermark.Add(this._watermark.WatermarkSettings.TextWatermarkSettings2);
            textWatermark.Add(this._watermark.WatermarkSettings.TextWatermarkSettings3);
            foreach (TextWatermarkSettings tws in textWatermark)
            {
                if (!tws.Active || string.IsNullOrEmpty(tws.WatermarkText))
                    continue;
                string textToWatermark = tws.ActualWatermarkText;
                MetadataEvaluator me = new MetadataEvaluator();
                // Tags are read from the bitmap being marked, so each slot's metadata placeholders
                // resolve against that bitmap, which may already carry the earlier slots' marks.
                me.ExifTags = new ExifTagCollection(image); // need FullImage
                textToWatermark = me.ResolveMetadataFormats(textToWatermark, null);
                WatermarkPosition watermarkPosition = tws.Position;

                Font font = tws.WatermarkFont;
                TextWaterMark tw = new TextWaterMark(tws.PortraitWatermarkRatio,
                    tws.LandscapeWatermarkRatio,
                    tws.HorizontalMarginRatio,
                    tws.VerticalMarginRatio);
                tw.OpacityLevel = tws.OpacityLevel;
                tw.WaterMarkImage(image, textToWatermark, font, tws.WatermarkColor, watermarkPosition);
            }
        }

        private void ApplyMultiImagesBwWrapper(object sender, DoWorkEventArgs e)
        {
            // Unpacks the list that ApplyButton_Click passed to RunWorkerAsync.
            this.ApplyMultiImages((List<ListViewItem>)e.Argument);
        }

        private EncoderParameters GetEncodingParameters()
        {
            // A single Quality parameter built from the saved-quality setting; it is used for both
            // the watermarked copy and the overwritten original.
            long qualityLevel = this._watermark.WatermarkSettings.WatermarkGeneralSettings.SavedImageQuality;
            EncoderParameter qualityParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qualityLevel);

            EncoderParameters jpgParameters = new EncoderParameters(1);
            jpgParameters.Param[0] = qualityParam;
            return jpgParameters;
        }

        private string GetWatermarkSavePath(IxriliaImage cimage)
        {
            // Places the copy in a subfolder of the photo's own folder under the same file name:
            // for "Photos\a.jpg" and the setting "Marked" it gives "Photos\Marked\a.jpg".
            return Path.GetDirectoryName(cimage.FileInfo.FullName) + Path.DirectorySeparatorChar + this._watermark.WatermarkSettings.WatermarkGeneralSettings.WatermarkedSavePath + Path.DirectorySeparatorChar + Path.GetFileName(cimage.FileInfo.FullName);
        }

        private string GetNewImageFileName(string imagePath)
        {
            // Renaming needs a non-empty title, something other than the multi-selection text
            // "Mixed", and the rename checkbox ticked; otherwise the path comes back unchanged.
            if (!string.IsNullOrEmpty(this._titleTxt.Text) && this._titleTxt.Text != "Mixed" && _fileRenameToTitle.Checked)
            {
                return FileHelper.ConvertToCompatibleFileName(imagePath, this._titleTxt.Text);
            }
            else
                return imagePath;
        }

        private bool IsRecompressNeeded()
        {
            // Uses the same test as PerformWaterMarkOperations.
            if (this._addWatermark.Checked && (this._watermark.WatermarkSettings.IsTextWatermarkRequired || this._watermark.WatermarkSettings.IsImageWatermarkRequired))
            {
                return true;
            }
            else
                return false;
        }

        private void SuspendUserInteraction()
        {
            // Called from the worker thread, so both changes are marshalled to the view's thread;
            // a call from the UI thread makes them directly.
            if (this._photoBrowser.ThumbnailView.InvokeRequired)
            {
                this._photoBrowser.ThumbnailView.Invoke((MethodInvoker)(() => this._photoBrowser.ThumbnailView.Enabled = false));
                this._photoBrowser.ThumbnailView.Invoke((MethodInvoker)(() => this._photoBrowser.ThumbnailView.SuspendLayout()));
            }
            else
            {
                this._photoBrowser.ThumbnailView.Enabled = false;
                this._photoBrowser.ThumbnailView.SuspendLayout();
            }
        }

        private void ResumeUserInteraction()
        {
            if (this._photoBrowser.ThumbnailView.InvokeRequired)
            {
                this._photoBrowser.ThumbnailView.Invoke((MethodInvoker)(() => this._photoBrowser.ThumbnailView.Enabled = true));
                this._photoBrowser.ThumbnailView.Invoke((MethodInvoker)(() => this._photoBrowser.ThumbnailView.ResumeLayout()));
            }
            else
            {
                this._photoBrowser.ThumbnailView.Enabled = true;
                this._photoBrowser.ThumbnailView.ResumeLayout();
            }
        }

        private DateTime GetNewOffsetDateTime(ExifTag dateTimeProp)
        {
            // Shifts by the change in the "from" picker. If the initial earliest date was 10:00
            // and the picker now reads 12:30, a photo taken at 11:15 becomes 13:45; a picker set
            // earlier subtracts the difference instead.
            DateTime dt = DateTime.ParseExact(dateTimeProp.Value, "yyyy:MM:dd HH:mm:ss", null);
            if (this._photoDateTime.Value.CompareTo(this._initialEarliestPhoto) > 0)
            {
                dt = dt.Add(this._photoDateTime.Value.Subtract(this._initialEarliestPhoto));
            }
            else
            {
                dt = dt.Subtract(this._initialEarliestPhoto.Subtract(this._photoDateTime.Value));
            }
            return dt;
        }

        private bool ThumbnailCallback()
        {
            return false;
        }

        #region UI EVENT HANDLERS
        private void WatermarkBtn_Click(object sender, EventArgs e)
        {
            // The preview is rebuilt from the current selection each time before the dialog opens.
            this._watermark.WatermarkSettings.PreviewSampleImage = this.GetPreviewSampleImage();
            this._watermark.ShowDialog();
        }

        /// <summary>
        /// Ignores selection changes while a batch apply is running, so _selectedImages and the
        /// initial dates stay fixed for the duration. Any exception here is swallowed, and nothing
        /// is left for Apply, so the panel is not written onto photos it was not filled from.
        /// </summary>
        private void ThumbnailView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this._applyImageWorker.IsBusy)
                    return;
                string baseDir = this._photoBrowser.FolderView.CurrentFolder.FullName;
                if (this._photoBrowser.ThumbnailView.SelectedItems.Count < 1)
                {
                    this.InitImageInfoPanel();
                    return;
                }
                else if (this._photoBrowser.ThumbnailView.SelectedItems.Count == 1)
                {
                    this.HandleSingleImage(baseDir, this._photoBrowser.ThumbnailView.SelectedItems[0]);
                }
                else if (this._photoBrowser.ThumbnailView.SelectedItems.Count > 1)
                {
                    this.HandleMultiImages(baseDir, this._photoBrowser.ThumbnailView.SelectedItems);
                }
            }
            catch
            {
                // Clears _selectedImages so Apply does nothing after a failed refresh.
                this._selectedImages.Clear();
            }
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            if (this._selectedImages.Count < 1)
                return;
            else if (this._selectedImages.Count == 1)
            {
                this.ApplyImage(this._selectedImages[0], false);
            }
            else if (this._selectedImages.Count > 1)
            {
                // The worker receives the field's own list. Selection changes are ignored while
                // IsBusy is true, so the list does not change during the batch.
                this._applyImageWorker.RunWorkerAsync(this._selectedImages);
                this._indicator.Maximum = this._selectedImages.Count;
                // Shown with this form as owner while the worker runs.
                this._indicator.ShowProgress(this);
            }
        }

        private void PhotoDateTime_KeyUp(object sender, KeyEventArgs e)
        {
            // Keeps the "to" picker showing the batch's new span. With initial dates 09:00 to
            // 16:00 and the "from" picker moved to 11:30, it shows 18:30. It runs on key release
            // only, and only for multi-selections.
            if (this._selectedImages.Count > 1)
            {
                if (this._photoDateTime.Value.CompareTo(this._initialEarliestPhoto) > 0)
                {
                    this._photoToDateTime.Value = this._initialLatestPhoto.Add(this._photoDateTime.Value.Subtract(this._initialEarliestPhoto));
                }
                else
                {
                    this._photoToDateTime.Value = this._initialLatestPhoto.Subtract(this._initialEarliestPhoto.Subtract(this._photoDateTime.Value));
                }
            }
            else
                return;
        }

        private void saveApplyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ApplyButton_Click(sender, e);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAboutDialog();
        }

        private void InsertToLiveWriterBtn_Click(object sender, EventArgs e)
        {
            ListViewItem item = null;
            IxriliaImage cimage = null;
            // Acts only with exactly one selected item. It sets the path and an OK result before
            // closing so the caller can read InsertedImagePath.
            if (this._photoBrowser.ThumbnailView.SelectedItems.Count == 1)
            {
                item = this._photoBrowser.ThumbnailView.SelectedItems[0];
                cimage = item.Tag as IxriliaImage;
                this.InsertedImagePath = cimage.FileInfo.FullName;
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Thumbnail resources are released after the base close handling has run.
            _photoBrowser.ThumbnailView.ReleaseResources();
        }

        private void DonateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowDonatePage();
        }

        private void RegisterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Program.PhotometisTrial.ShowDialog(false);
        }

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs when the Help menu opens, so Register is enabled only while the trial reports
            // the product as unregistered.
            if (Program.PhotometisTrial.CheckRegister())
                this.registerToolStripMenuItem.Enabled = false;
            else
                this.registerToolStripMenuItem.Enabled = true;
        }

        private void watermarkSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._watermark.WatermarkSettings.PreviewSampleImage = this.GetPreviewSampleImage();
            this._watermark.ShowDialog();
        }

        private void PhotometisHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ShowAboutDialog()
        {
            About aboutUI = new About();
            aboutUI.ShowDialog();
        }

        private void ShowHelp()
        {
            // Opens the help file that the shared HelpManager provider points to.
            Help.ShowHelp(this, HelpManager.Instance.Provider.HelpNamespace);
        }

        private void ShowDonatePage()
        {
            Process.Start("IExplore", " https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=DONATION_ACCOUNT_ID&lc=GB&item_name=Ixrilia%20Photometis&item_number=Photometis&currency_code=USD&bn=PP%2dDonationsBF%3abtn_donateCC_LG_global%2egif%3aNonHosted");
        
        }

        #endregion

        private void _toolStripHelpBtn_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void rotateClockwiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateTransform(true);
        }

        private void rotateCounterclockwiseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RotateTransform(false);
        }

        private void rotateLeft_Click(object sender, EventArgs e)
        {
            RotateTransform(false);
        }

        private void rotateRight_Click(object sender, EventArgs e)
        {
            RotateTransform(true);
        }

        private void RotateTransform(bool clockwise)
        {
            IxriliaImage currentIxriliaImage = null;
            // Each selected item rotates on its own: an item without an IxriliaImage tag is
            // skipped, and one that fails shows a warning while the rest continue.
            foreach (ListViewItem item in this._photoBrowser.ThumbnailView.SelectedItems)
            {
                try
                {
                    currentIxriliaImage = item.Tag as IxriliaImage;
                    if (currentIxriliaImage == null)
                    {
                        continue;
                    }

                    if (clockwise)
                        currentIxriliaImage.ClockwiseRotate();
                    else
                        currentIxriliaImage.CounterClockwiseRotate();

                    // Rebuilds that item's thumbnail so the view shows the new orientation.
                    this._photoBrowser.ThumbnailView.RefreshThumbnail(item);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Rotation failed on " + item.Text + " due to " + ex.Message + ", please try again later.", "Rotation Failed", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void checkUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckUpdateUI checkUpdateUI = new CheckUpdateUI();
            // Shown modeless, so the main form stays usable while it is open.
            checkUpdateUI.Show();
        }
    }
}
