/*
 * Hosts the watermark settings editor: three tabs (general output options, three switchable text
 * presets, one image watermark) above a live preview. The control keeps one general settings
 * object, three text preset objects and one image settings object, and WinForms data binding ties
 * the tab controls to them. The text tab is re-bound to whichever preset the presets combo
 * selects. Init must run after construction, in the order UI setup, bindings, load; SaveSettings
 * copies every object into the application settings stores. Property changes on the watermark
 * objects, and resizes, redraw the preview from a watermarked clone of the sample image.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixrilia.Imaging.WaterMarks.Settings;
using System.Drawing;
using Ixrilia.Windows.Controls;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// A user control that edits and persists watermark settings and renders a preview of the
    /// active watermarks onto a caller-supplied sample image.
    /// </summary>
    public class WatermarkSettingsControl : UserControl
    {
        private TabControl _watermarkSettingsTabs;
        private TabPage _generalTab;
        private TabPage _textWatermarkTab;
        private TabPage _imageWatermarkTab;
        /// <summary>
        /// Bound to the General tab controls by BindGeneralSettings; read and written by
        /// LoadGeneralSettings and SaveGeneralSettings.
        /// </summary>
        private WatermarkGeneralSettings _watermarkGeneralSettings = new WatermarkGeneralSettings();
        /// <summary>
        /// The three presets are also the items of the presets combo, so the combo's selected item
        /// is the same instance the Text Watermark tab is bound to; their Name values are what the
        /// combo lists.
        /// </summary>
        private TextWatermarkSettings _textWatermarkSettings1 = new TextWatermarkSettings { Name = "Preset 1" };
        private TextWatermarkSettings _textWatermarkSettings2 = new TextWatermarkSettings { Name = "Preset 2" };
        private TextWatermarkSettings _textWatermarkSettings3 = new TextWatermarkSettings { Name = "Preset 3" };
        /// <summary>
        /// Single image watermark definition, bound to the Image Watermark tab and drawn last in
        /// the preview, on top of any text presets.
        /// </summary>
        private ImageWatermarkSettings _imageWatermarkSettings = new ImageWatermarkSettings();
        private GroupBox groupBox3;
        private Label _imageSizeLbl;
        private TrackBar _imageSizeTrackbar;
        private Label label6;
        private Label _qualityLbl;
        private GroupBox groupBox4;
        private TextBox _watermarkSavedPath;
        private Label label4;
        private CheckBox _overwriteImage;
        private TrackBar _imageQualityTrackbar;
        private Label label3;
        private CheckBox _prependCopyright;
        private CheckBox _syncCopyrightMetadata;
        private Label label2;
        private Label label1;
        private GroupBox _textWMGroup;
        private Label label13;
        private ComboBox _textWatermarkPresetsCombo;
        private Label _textWatermarkHMarginLbl;
        private TrackBar _textWatermarkHMarginTrackbar;
        private Label label12;
        private Label label9;
        private ComboBox _textWatermarkPositionsCombo;
        private CheckBox _textWatermarkActiveCbox;
        private Label _textWatermarkPortraitRatioLbl;
        private TrackBar _textWatermarkPortraitRatioTrackbar;
        private Label label8;
        private CheckBox _prependCopyrightsCbox;
        private TextBox _watermarkText;
        private Label label7;
        private Label label10;
        private Panel panel1;
        private GroupBox _imageWMGroup;
        private Label _imgWatermarkHMarginLbl;
        private TrackBar _imgWatermarkHMarginTrackbar;
        private Label label16;
        private Label label17;
        private ComboBox _imgWatermarkPositionsCombo;
        private CheckBox _imgWatermarkActiveCbox;
        private Label _imgWatermarkPortraitRatioLbl;
        private TrackBar _imgWatermarkPortraitRatioTrackbar;
        private Label label19;
        private Button _imagePathBrowseBtn;
        private TextBox _imagePathTxt;
        private Label label14;
        private Panel _previewPanel;
        private PictureBox _previewPicbox;
        private Label label11;
        private Label _imgWatermarkOpacityLabel;
        private TrackBar _imgWatermarkOpacityTrackbar;
        private Label label15;
        private Label _imgWatermarkVMarginLbl;
        private TrackBar _imgWatermarkVMarginTrackbar;
        private Label label20;
        private Label _textWatermarkVMarginLbl;
        private TrackBar _textWatermarkVMarginTrackbar;
        private Label label21;
        private Label _textWatermarkOpacityLabel;
        private TrackBar _textWatermarkOpacityTrackbar;
        private Label label23;
        private Button _textStylesBtn;
        /// <summary>
        /// Supplies suggestion lists for the watermark text box; InitUI registers that box and
        /// routes list requests to ImageHelper.
        /// </summary>
        private SmartSense _smartSense = new SmartSense();
        private System.ComponentModel.BackgroundWorker _previewWorker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Owned by this control: the setter and Dispose both dispose it, so the preview always
        /// works on clones of it.
        /// </summary>
        private Image _previewSampleImage = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the child controls; presets, position lists, bindings and stored values are
        /// set up later by Init.
        /// </summary>
        public WatermarkSettingsControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A resize can change the preview panel's bounds, so the preview is fitted again; with no
        /// sample image set this returns at once, which covers resizes raised while
        /// InitializeComponent sets sizes.
        /// </summary>
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            DisplayWatermarkPreview();
        }

        /// <summary>
        /// True when at least one of the three presets is Active; it does not look at the preset's
        /// text, whereas the preview also skips presets with empty text.
        /// </summary>
        public Boolean IsTextWatermarkRequired
        {
            get
            {
                if (this._textWatermarkSettings1.Active)
                    return true;
                else if (this._textWatermarkSettings2.Active)
                    return true;
                else if (this._textWatermarkSettings3.Active)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Looks only at Active; the preview additionally needs a non-empty image path before it
        /// draws the image watermark.
        /// </summary>
        public Boolean IsImageWatermarkRequired
        {
            get
            {
                if (this._imageWatermarkSettings.Active)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The setter only swaps the field: Init binds controls to the instance held at that
        /// moment, and assigning another object afterwards does not move the control bindings to
        /// it.
        /// </summary>
        public WatermarkGeneralSettings WatermarkGeneralSettings
        {
            get
            {
                return this._watermarkGeneralSettings;
            }
            set
            {
                this._watermarkGeneralSettings = value;
            }
        }

        /// <summary>
        /// Same as the other settings properties: a replacement set after Init is not in the
        /// presets combo, and neither the text tab bindings nor the preview handler follow it.
        /// </summary>
        public TextWatermarkSettings TextWatermarkSettings1
        {
            get
            {
                return this._textWatermarkSettings1;
            }
            set
            {
                this._textWatermarkSettings1 = value;
            }
        }

        public TextWatermarkSettings TextWatermarkSettings2
        {
            get
            {
                return this._textWatermarkSettings2;
            }
            set
            {
                this._textWatermarkSettings2 = value;
            }
        }

        public TextWatermarkSettings TextWatermarkSettings3
        {
            get
            {
                return this._textWatermarkSettings3;
            }
            set
            {
                this._textWatermarkSettings3 = value;
            }
        }

        /// <summary>
        /// A replacement set after Init does not carry the image tab bindings or the
        /// PropertyChanged preview handler, which stay on the earlier object.
        /// </summary>
        public ImageWatermarkSettings ImageWatermarkSettings
        {
            get
            {
                return this._imageWatermarkSettings;
            }
            set
            {
                this._imageWatermarkSettings = value;
            }
        }

        /// <summary>
        /// Setting this hands ownership to the control: the previous image is disposed, the new one
        /// is disposed in Dispose, and the preview is redrawn at once, so callers should not
        /// dispose or reuse an image they pass in.
        /// </summary>
        public Image PreviewSampleImage
        {
            get
            {
                return this._previewSampleImage;
            }
            set
            {
                if (this._previewSampleImage != null)
                    this._previewSampleImage.Dispose();

                this._previewSampleImage = value;
                DisplayWatermarkPreview();
            }
        }

        /// <summary>
        /// The order matters: InitUI fills the preset and position combos and selects preset 1,
        /// InitBindings then attaches the bindings and preview handlers, and LoadSettings last, so
        /// its assignments flow out to the bound controls and redraw the preview.
        /// </summary>
        public void Init()
        {
            InitUI();
            InitBindings();
            LoadSettings();
        }

        /// <summary>
        /// Copies the in-memory objects into the three settings stores and saves each; values
        /// edited in general tab controls reach their object only when that control validates,
        /// since those bindings use the default update mode.
        /// </summary>
        public void SaveSettings()
        {
            this.SaveGeneralSettings();
            this.SaveTextWatermarkSettings();
            this.SaveImageWatermarkSettings();
        }

        /// <summary>
        /// Overwrites the current objects with the stored values; it can be called again after Init
        /// to discard unsaved edits, because the bindings push the reloaded values back into the
        /// controls.
        /// </summary>
        public void LoadSettings()
        {
            this.LoadGeneralSettings();
            this.LoadTextWatermarkSettings();
            this.LoadImageWatermarkSettings();
        }

        #region UI Init/Binding/Saving

        /// <summary>
        /// Wires everything that does not depend on stored values: text suggestions, the preset
        /// list, the position lists and the value labels next to each trackbar.
        /// </summary>
        private void InitUI()
        {
            _smartSense.RegisterSmartSenseControl(_watermarkText);
            _smartSense.SmartSenseListRequested += new EventHandler<SmartSenseEventArgs>(SmartSense_SmartSenseListRequested);

            this._textWatermarkPresetsCombo.Items.Add(this._textWatermarkSettings1);
            this._textWatermarkPresetsCombo.Items.Add(this._textWatermarkSettings2);
            this._textWatermarkPresetsCombo.Items.Add(this._textWatermarkSettings3);
            // The handler is attached before the selection is set on the next line, so selecting
            // preset 1 fires it and binds the Text Watermark tab to that preset.
            this._textWatermarkPresetsCombo.SelectedIndexChanged += new EventHandler(TextWatermarkPresetsCombo_SelectedIndexChanged);
            this._textWatermarkPresetsCombo.SelectedItem = this._textWatermarkSettings1;

            // Both position combos share one handler, which forces the chosen position into
            // whatever object the combo is bound to.
            this._textWatermarkPositionsCombo.SelectedIndexChanged += new EventHandler(WatermarkPositionsCombo_SelectedIndexChanged);
            this._imgWatermarkPositionsCombo.SelectedIndexChanged += new EventHandler(WatermarkPositionsCombo_SelectedIndexChanged);
            // Each combo receives its own boxed enum values; the SelectedItem bindings match a
            // stored Position against these items.
            this.FillUpPositions(this._textWatermarkPositionsCombo);
            this.FillUpPositions(this._imgWatermarkPositionsCombo);

            // Quality (0 to 100) and the two opacity trackbars (0 to 255) show the raw number;
            // size, margins and portrait ratio (all 0 to 100) show a percent.
            BindTrackbar(this._imageQualityTrackbar, this._qualityLbl);
            BindTrackbarWithPercentage(this._imageSizeTrackbar, this._imageSizeLbl);

            BindTrackbarWithPercentage(this._imgWatermarkHMarginTrackbar, this._imgWatermarkHMarginLbl);
            BindTrackbarWithPercentage(this._imgWatermarkVMarginTrackbar, this._imgWatermarkVMarginLbl);
            BindTrackbarWithPercentage(this._imgWatermarkPortraitRatioTrackbar, this._imgWatermarkPortraitRatioLbl);
            BindTrackbar(this._imgWatermarkOpacityTrackbar, this._imgWatermarkOpacityLabel);

            BindTrackbarWithPercentage(this._textWatermarkHMarginTrackbar, this._textWatermarkHMarginLbl);
            BindTrackbarWithPercentage(this._textWatermarkVMarginTrackbar, this._textWatermarkVMarginLbl);
            BindTrackbarWithPercentage(this._textWatermarkPortraitRatioTrackbar, this._textWatermarkPortraitRatioLbl);
            BindTrackbar(this._textWatermarkOpacityTrackbar, this._textWatermarkOpacityLabel);
        }

        /// <summary>
        /// Text preset bindings are missing here on purpose: they are made per selection in
        /// BindTextWatermarkSettings.
        /// </summary>
        private void InitBindings()
        {
            this.BindGeneralSettings();
            this.BindImageWaterMarkSettings();
            this.BindWatermarkPreviewEvents();
        }

        /// <summary>
        /// Any property change on a preset or the image settings redraws the preview, including
        /// changes to presets not shown in the combo and changes made through code such as
        /// LoadSettings.
        /// </summary>
        private void BindWatermarkPreviewEvents()
        {
            this._textWatermarkSettings1.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(WatermarkSettingsChanged);
            this._textWatermarkSettings2.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(WatermarkSettingsChanged);
            this._textWatermarkSettings3.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(WatermarkSettingsChanged);
            this._imageWatermarkSettings.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(WatermarkSettingsChanged);
        }

        /// <summary>
        /// These bindings use the default update mode, so a control writes to the settings object
        /// when it validates, not on every change; they are not tied to the preview.
        /// </summary>
        private void BindGeneralSettings()
        {
            this._overwriteImage.DataBindings.Add("Checked", this._watermarkGeneralSettings, "OverwriteExistingImage");
            this._watermarkSavedPath.DataBindings.Add("Text", this._watermarkGeneralSettings, "WatermarkedSavePath");
            this._imageQualityTrackbar.DataBindings.Add("Value", this._watermarkGeneralSettings, "SavedImageQuality");
            this._imageSizeTrackbar.DataBindings.Add("Value", this._watermarkGeneralSettings, "SavedImageSizePercentage");
        }

        /// <summary>
        /// OnPropertyChanged mode writes each control change into the object straight away, which
        /// raises PropertyChanged and redraws the preview while a trackbar is still being dragged.
        /// </summary>
        private void BindImageWaterMarkSettings()
        {
            this._imgWatermarkPortraitRatioTrackbar.DataBindings.Add("Value", this._imageWatermarkSettings, "PortraitWatermarkPercentage", false, DataSourceUpdateMode.OnPropertyChanged);
            this._imgWatermarkHMarginTrackbar.DataBindings.Add("Value", this._imageWatermarkSettings, "HorizontalMarginPercentage", false, DataSourceUpdateMode.OnPropertyChanged);
            this._imgWatermarkVMarginTrackbar.DataBindings.Add("Value", this._imageWatermarkSettings, "VerticalMarginPercentage", false, DataSourceUpdateMode.OnPropertyChanged);
            this._imgWatermarkActiveCbox.DataBindings.Add("Checked", this._imageWatermarkSettings, "Active", false, DataSourceUpdateMode.OnPropertyChanged);
            this._imagePathTxt.DataBindings.Add("Text", this._imageWatermarkSettings, "WatermarkImagePath", false, DataSourceUpdateMode.OnPropertyChanged);
            this._imgWatermarkPositionsCombo.DataBindings.Add("SelectedItem", this._imageWatermarkSettings, "Position", false, DataSourceUpdateMode.OnPropertyChanged);
            // Unlike the other bindings, opacity is bound with formatting enabled, a null
            // nullValue and the "###" format string.
            this._imgWatermarkOpacityTrackbar.DataBindings.Add("Value", this._imageWatermarkSettings, "OpacityLevel", true, DataSourceUpdateMode.OnPropertyChanged, null, "###");
        }

        /// <summary>
        /// Re-points every Text Watermark tab control at the preset now selected in the combo, so
        /// editing the shared controls changes only that preset.
        /// </summary>
        private void BindTextWatermarkSettings(ComboBox comboBox)
        {
            TextWatermarkSettings selectedTextWatermarkSettings = comboBox.SelectedItem as TextWatermarkSettings;
            // A control can hold only one binding per property, and adding a second "Value"
            // binding throws, so each old binding is cleared before the new one is added.
            _textWatermarkPortraitRatioTrackbar.DataBindings.Clear();
            this._textWatermarkPortraitRatioTrackbar.DataBindings.Add("Value", selectedTextWatermarkSettings, "PortraitWatermarkPercentage", false, DataSourceUpdateMode.OnPropertyChanged);
            this._textWatermarkHMarginTrackbar.DataBindings.Clear();
            this._textWatermarkHMarginTrackbar.DataBindings.Add("Value", selectedTextWatermarkSettings, "HorizontalMarginPercentage", false, DataSourceUpdateMode.OnPropertyChanged);
            this._textWatermarkVMarginTrackbar.DataBindings.Clear();
            this._textWatermarkVMarginTrackbar.DataBindings.Add("Value", selectedTextWatermarkSettings, "VerticalMarginPercentage", false, DataSourceUpdateMode.OnPropertyChanged);
            this._textWatermarkActiveCbox.DataBindings.Clear();
            this._textWatermarkActiveCbox.DataBindings.Add("Checked", selectedTextWatermarkSettings, "Active", false, DataSourceUpdateMode.OnPropertyChanged);
            this._textWatermarkPositionsCombo.DataBindings.Clear();
            this._textWatermarkPositionsCombo.DataBindings.Add("SelectedItem", selectedTextWatermarkSettings, "Position", false, DataSourceUpdateMode.OnPropertyChanged);
            this._prependCopyrightsCbox.DataBindings.Clear();
            this._prependCopyrightsCbox.DataBindings.Add("Checked", selectedTextWatermarkSettings, "PrependCopyrights", false, DataSourceUpdateMode.OnPropertyChanged);
            this._watermarkText.DataBindings.Clear();
            this._watermarkText.DataBindings.Add("Text", selectedTextWatermarkSettings, "WatermarkText", false, DataSourceUpdateMode.OnPropertyChanged);
            this._textWatermarkOpacityTrackbar.DataBindings.Clear();
            this._textWatermarkOpacityTrackbar.DataBindings.Add("Value", selectedTextWatermarkSettings, "OpacityLevel", true, DataSourceUpdateMode.OnPropertyChanged, null,"###");
        }

        /// <summary>
        /// Runs for both position combos, after the user or code changes the selection.
        /// </summary>
        private void WatermarkPositionsCombo_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            // Moving focus away and back makes the combo validate, which pushes SelectedItem into
            // the bound Position property. SelectedItem has no change event of its own for the
            // binding to follow, and Mono doesn't validate on that focus change, so the binding
            // is also written directly.
            comboBox.Parent.Focus();
            comboBox.Focus();
            // The indexer returns null when the combo has no SelectedItem binding, so the write is
            // skipped in that case.
            if (comboBox.DataBindings["SelectedItem"] != null)
                comboBox.DataBindings["SelectedItem"].WriteValue();
        }

        /// <summary>
        /// The label travels in the trackbar's Tag, so Tag must not be reused on these trackbars;
        /// the handler shows the value with a percent sign, for example 35 as "35%".
        /// </summary>
        private void BindTrackbarWithPercentage(TrackBar trackbar, Label label)
        {
            trackbar.ValueChanged += new EventHandler(Trackbar_ValueChangedWithPercentage);
            trackbar.Tag = label;
        }

        /// <summary>
        /// Same Tag arrangement as the percentage variant, but the value is shown bare, for example
        /// an opacity of 128 as "128".
        /// </summary>
        private void BindTrackbar(TrackBar trackbar, Label label)
        {
            trackbar.ValueChanged += new EventHandler(Trackbar_ValueChanged);
            trackbar.Tag = label;
        }

        #endregion
        #region Settings Load/Save

        /// <summary>
        /// Property names differ between the two sides (OpacityLevel is stored as Opacity), so any
        /// new field needs matching lines here and in LoadImageWatermarkSettings.
        /// </summary>
        private void SaveImageWatermarkSettings()
        {
            Settings.ImageWatermarkSettings.Default.Active = this._imageWatermarkSettings.Active;
            Settings.ImageWatermarkSettings.Default.PortraitWatermarkPercentage = this._imageWatermarkSettings.PortraitWatermarkPercentage;
            Settings.ImageWatermarkSettings.Default.HorizontalMarginPercentage = this._imageWatermarkSettings.HorizontalMarginPercentage;
            Settings.ImageWatermarkSettings.Default.VerticalMarginPercentage = this._imageWatermarkSettings.VerticalMarginPercentage;
            Settings.ImageWatermarkSettings.Default.Name = this._imageWatermarkSettings.Name;
            Settings.ImageWatermarkSettings.Default.WatermarkImagePath = this._imageWatermarkSettings.WatermarkImagePath;
            Settings.ImageWatermarkSettings.Default.Opacity = this._imageWatermarkSettings.OpacityLevel;
            // The position is stored as the enum member name, for example BottomRight as
            // "BottomRight", which LoadImageWatermarkSettings parses back.
            Settings.ImageWatermarkSettings.Default.Position = this._imageWatermarkSettings.Position.ToString();
            Settings.ImageWatermarkSettings.Default.Save();
        }

        /// <summary>
        /// Each preset maps to its own PresetN_ keys; PrependCopyrights is stored under
        /// PrependCopyrightYear and OpacityLevel under Opacity, and the three blocks must stay in
        /// step with LoadTextWatermarkSettings.
        /// </summary>
        private void SaveTextWatermarkSettings()
        {
            ///preset 1
            Settings.TextWatermarkSettings.Default.Preset1_Active = this._textWatermarkSettings1.Active;
            Settings.TextWatermarkSettings.Default.Preset1_PortraitWatermarkPercentage = this._textWatermarkSettings1.PortraitWatermarkPercentage;
            Settings.TextWatermarkSettings.Default.Preset1_HorizontalMarginPercentage = this._textWatermarkSettings1.HorizontalMarginPercentage;
            Settings.TextWatermarkSettings.Default.Preset1_VerticalMarginPercentage = this._textWatermarkSettings1.VerticalMarginPercentage;
            Settings.TextWatermarkSettings.Default.Preset1_Name = this._textWatermarkSettings1.Name;
            Settings.TextWatermarkSettings.Default.Preset1_WatermarkFont = this._textWatermarkSettings1.WatermarkFont;
            Settings.TextWatermarkSettings.Default.Preset1_WatermarkColor = this._textWatermarkSettings1.WatermarkColor;
            Settings.TextWatermarkSettings.Default.Preset1_WatermarkText = this._textWatermarkSettings1.WatermarkText;
            Settings.TextWatermarkSettings.Default.Preset1_PrependCopyrightYear = this._textWatermarkSettings1.PrependCopyrights;
            Settings.TextWatermarkSettings.Default.Preset1_Opacity = this._textWatermarkSettings1.OpacityLevel;
            Settings.TextWatermarkSettings.Default.Preset1_Position = this._textWatermarkSettings1.Position.ToString();

            ///preset 2
            Settings.TextWatermarkSettings.Default.Preset2_Active = this._textWatermarkSettings2.Active;
            Settings.TextWatermarkSettings.Default.Preset2_PortraitWatermarkPercentage = this._textWatermarkSettings2.PortraitWatermarkPercentage;
            Settings.TextWatermarkSettings.Default.Preset2_HorizontalMarginPercentage = this._textWatermarkSettings2.HorizontalMarginPercentage;
            Settings.TextWatermarkSettings.Default.Preset2_VerticalMarginPercentage = this._textWatermarkSettings2.VerticalMarginPercentage;
            Settings.TextWatermarkSettings.Default.Preset2_Name = this._textWatermarkSettings2.Name;
            Settings.TextWatermarkSettings.Default.Preset2_WatermarkFont = this._textWatermarkSettings2.WatermarkFont;
            Settings.TextWatermarkSettings.Default.Preset2_WatermarkColor = this._textWatermarkSettings2.WatermarkColor;
            Settings.TextWatermarkSettings.Default.Preset2_WatermarkText = this._textWatermarkSettings2.WatermarkText;
            Settings.TextWatermarkSettings.Default.Preset2_PrependCopyrightYear = this._textWatermarkSettings2.PrependCopyrights;
            Settings.TextWatermarkSettings.Default.Preset2_Opacity = this._textWatermarkSettings2.OpacityLevel;
            Settings.TextWatermarkSettings.Default.Preset2_Position = this._textWatermarkSettings2.Position.ToString();


            ///preset 3
            Settings.TextWatermarkSettings.Default.Preset3_Active = this._textWatermarkSettings3.Active;
            Settings.TextWatermarkSettings.Default.Preset3_PortraitWatermarkPercentage = this._textWatermarkSettings3.PortraitWatermarkPercentage;
            Settings.TextWatermarkSettings.Default.Preset3_HorizontalMarginPercentage = this._textWatermarkSettings3.HorizontalMarginPercentage;
            Settings.TextWatermarkSettings.Default.Preset3_VerticalMarginPercentage = this._textWatermarkSettings3.VerticalMarginPercentage;
            Settings.TextWatermarkSettings.Default.Preset3_Name = this._textWatermarkSettings3.Name;
            Settings.TextWatermarkSettings.Default.Preset3_WatermarkFont = this._textWatermarkSettings3.WatermarkFont;
            Settings.TextWatermarkSettings.Default.Preset3_WatermarkColor = this._textWatermarkSettings3.WatermarkColor;
            Settings.TextWatermarkSettings.Default.Preset3_WatermarkText = this._textWatermarkSettings3.WatermarkText;
            Settings.TextWatermarkSettings.Default.Preset3_PrependCopyrightYear = this._textWatermarkSettings3.PrependCopyrights;
            Settings.TextWatermarkSettings.Default.Preset3_Opacity = this._textWatermarkSettings3.OpacityLevel;
            Settings.TextWatermarkSettings.Default.Preset3_Position = this._textWatermarkSettings3.Position.ToString();


            // One Save call persists all three presets together.
            Settings.TextWatermarkSettings.Default.Save();
        }

        /// <summary>
        /// Two names differ from the object: SavedImageSizePercentage is stored as SavedImageSize
        /// and WatermarkedSavePath as OverwriteImageSavedPath.
        /// </summary>
        private void SaveGeneralSettings()
        {
            GeneralSettings.Default.SavedImageQuality = this._watermarkGeneralSettings.SavedImageQuality;
            GeneralSettings.Default.SavedImageSize = this._watermarkGeneralSettings.SavedImageSizePercentage;
            GeneralSettings.Default.OverwriteExistingImage = this._watermarkGeneralSettings.OverwriteExistingImage;
            GeneralSettings.Default.OverwriteImageSavedPath = this._watermarkGeneralSettings.WatermarkedSavePath;
            GeneralSettings.Default.Save();
        }

        /// <summary>
        /// Each assignment can raise PropertyChanged, so with a sample image set the preview may be
        /// redrawn once per field during a load.
        /// </summary>
        private void LoadImageWatermarkSettings()
        {
            this._imageWatermarkSettings.Active = Settings.ImageWatermarkSettings.Default.Active;
            this._imageWatermarkSettings.PortraitWatermarkPercentage = Settings.ImageWatermarkSettings.Default.PortraitWatermarkPercentage;
            this._imageWatermarkSettings.HorizontalMarginPercentage = Settings.ImageWatermarkSettings.Default.HorizontalMarginPercentage;
            this._imageWatermarkSettings.VerticalMarginPercentage = Settings.ImageWatermarkSettings.Default.VerticalMarginPercentage;
            this._imageWatermarkSettings.Name = Settings.ImageWatermarkSettings.Default.Name;
            this._imageWatermarkSettings.WatermarkImagePath = Settings.ImageWatermarkSettings.Default.WatermarkImagePath;
            // Enum.Parse throws ArgumentException when the stored text names no WatermarkPosition
            // member, for example an empty string, so a load fails at this point and leaves the
            // later fields unchanged.
            this._imageWatermarkSettings.Position = (WatermarkPosition)Enum.Parse(typeof(WatermarkPosition), Settings.ImageWatermarkSettings.Default.Position);
            this._imageWatermarkSettings.OpacityLevel = Settings.ImageWatermarkSettings.Default.Opacity;
        }

        /// <summary>
        /// Fills the three presets from the PresetN_ keys; the controls show the values of
        /// whichever preset the combo has selected.
        /// </summary>
        private void LoadTextWatermarkSettings()
        {
            ///preset 1
            this._textWatermarkSettings1.Active = Settings.TextWatermarkSettings.Default.Preset1_Active;
            this._textWatermarkSettings1.PortraitWatermarkPercentage = Settings.TextWatermarkSettings.Default.Preset1_PortraitWatermarkPercentage;
            this._textWatermarkSettings1.HorizontalMarginPercentage = Settings.TextWatermarkSettings.Default.Preset1_HorizontalMarginPercentage;
            this._textWatermarkSettings1.VerticalMarginPercentage = Settings.TextWatermarkSettings.Default.Preset1_VerticalMarginPercentage;
            this._textWatermarkSettings1.Name = Settings.TextWatermarkSettings.Default.Preset1_Name;
            this._textWatermarkSettings1.WatermarkFont = Settings.TextWatermarkSettings.Default.Preset1_WatermarkFont;
            this._textWatermarkSettings1.WatermarkColor = Settings.TextWatermarkSettings.Default.Preset1_WatermarkColor;
            this._textWatermarkSettings1.WatermarkText = Settings.TextWatermarkSettings.Default.Preset1_WatermarkText;
            this._textWatermarkSettings1.PrependCopyrights = Settings.TextWatermarkSettings.Default.Preset1_PrependCopyrightYear;
            this._textWatermarkSettings1.OpacityLevel = Settings.TextWatermarkSettings.Default.Preset1_Opacity;
            // Same parse rule as the image settings: a stored value that is not a member name
            // throws, and the assignments after it, including all of presets 2 and 3, do not run.
            this._textWatermarkSettings1.Position = (WatermarkPosition)Enum.Parse(typeof(WatermarkPosition), Settings.TextWatermarkSettings.Default.Preset1_Position);

            ///preset 2
            this._textWatermarkSettings2.Active = Settings.TextWatermarkSettings.Default.Preset2_Active;
            this._textWatermarkSettings2.PortraitWatermarkPercentage = Settings.TextWatermarkSettings.Default.Preset2_PortraitWatermarkPercentage;
            this._textWatermarkSettings2.HorizontalMarginPercentage = Settings.TextWatermarkSettings.Default.Preset2_HorizontalMarginPercentage;
            this._textWatermarkSettings2.VerticalMarginPercentage = Settings.TextWatermarkSettings.Default.Preset2_VerticalMarginPercentage;
            this._textWatermarkSettings2.Name = Settings.TextWatermarkSettings.Default.Preset2_Name;
            this._textWatermarkSettings2.WatermarkFont = Settings.TextWatermarkSettings.Default.Preset2_WatermarkFont;
            this._textWatermarkSettings2.WatermarkColor = Settings.TextWatermarkSettings.Default.Preset2_WatermarkColor;
            this._textWatermarkSettings2.WatermarkText = Settings.TextWatermarkSettings.Default.Preset2_WatermarkText;
            this._textWatermarkSettings2.PrependCopyrights = Settings.TextWatermarkSettings.Default.Preset2_PrependCopyrightYear;
            this._textWatermarkSettings2.OpacityLevel = Settings.TextWatermarkSettings.Default.Preset2_Opacity;
            this._textWatermarkSettings2.Position = (WatermarkPosition)Enum.Parse(typeof(WatermarkPosition), Settings.TextWatermarkSettings.Default.Preset2_Position);

            ///preset 3
            this._textWatermarkSettings3.Active = Settings.TextWatermarkSettings.Default.Preset3_Active;
            this._textWatermarkSettings3.PortraitWatermarkPercentage = Settings.TextWatermarkSettings.Default.Preset3_PortraitWatermarkPercentage;
            this._textWatermarkSettings3.HorizontalMarginPercentage = Settings.TextWatermarkSettings.Default.Preset3_HorizontalMarginPercentage;
            this._textWatermarkSettings3.VerticalMarginPercentage = Settings.TextWatermarkSettings.Default.Preset3_VerticalMarginPercentage;
            this._textWatermarkSettings3.Name = Settings.TextWatermarkSettings.Default.Preset3_Name;
            this._textWatermarkSettings3.WatermarkFont = Settings.TextWatermarkSettings.Default.Preset3_WatermarkFont;
            this._textWatermarkSettings3.WatermarkColor = Settings.TextWatermarkSettings.Default.Preset3_WatermarkColor;
            this._textWatermarkSettings3.WatermarkText = Settings.TextWatermarkSettings.Default.Preset3_WatermarkText;
            this._textWatermarkSettings3.PrependCopyrights = Settings.TextWatermarkSettings.Default.Preset3_PrependCopyrightYear;
            this._textWatermarkSettings3.OpacityLevel = Settings.TextWatermarkSettings.Default.Preset3_Opacity;
            this._textWatermarkSettings3.Position = (WatermarkPosition)Enum.Parse(typeof(WatermarkPosition), Settings.TextWatermarkSettings.Default.Preset3_Position);

        }

        /// <summary>
        /// Writes through the general settings properties, which the General tab controls are bound
        /// to.
        /// </summary>
        private void LoadGeneralSettings()
        {
            this._watermarkGeneralSettings.SavedImageQuality = GeneralSettings.Default.SavedImageQuality;
            this._watermarkGeneralSettings.SavedImageSizePercentage = GeneralSettings.Default.SavedImageSize;
            this._watermarkGeneralSettings.OverwriteExistingImage = GeneralSettings.Default.OverwriteExistingImage;
            this._watermarkGeneralSettings.WatermarkedSavePath = GeneralSettings.Default.OverwriteImageSavedPath;
        }

        #endregion
        /// <summary>
        /// Redraws the preview: clone the sample, stamp each usable text preset in order 1, 2, 3,
        /// then the image watermark, then fit the result into the preview panel.
        /// </summary>
        private void DisplayWatermarkPreview()
        {
            List<TextWatermarkSettings> textWatermarks = new List<TextWatermarkSettings>();
            textWatermarks.Add(this.TextWatermarkSettings1);
            textWatermarks.Add(this.TextWatermarkSettings2);
            textWatermarks.Add(this.TextWatermarkSettings3);

            // Nothing can be drawn without a sample, and the current preview stays as it was.
            if (this.PreviewSampleImage == null)
                return;
            // Watermarks are drawn on a clone so the sample stays unmarked and each redraw starts
            // from the clean image.
            Image image = (Image)this.PreviewSampleImage.Clone();

            foreach (TextWatermarkSettings textWatermarkPreset in textWatermarks)
            {
                // A preset is drawn only when it is Active and has non-empty text; both tests use
                // WatermarkText, while the drawn text comes from ActualWatermarkText.
                if (!textWatermarkPreset.Active || string.IsNullOrEmpty(textWatermarkPreset.WatermarkText))
                    continue;

                // The text is passed through MetadataEvaluator, using EXIF tags read from the
                // image being drawn on, so metadata placeholders appear with values in the
                // preview.
                String watermarkText = textWatermarkPreset.ActualWatermarkText;
                MetadataEvaluator evaluator = new MetadataEvaluator { ExifTags = new ExifTagCollection(image) };
                watermarkText = evaluator.ResolveMetadataFormats(watermarkText, null);

                WatermarkPosition position = textWatermarkPreset.Position;
                Font font = textWatermarkPreset.WatermarkFont;

                // Each preset gets its own TextWaterMark built from that preset's ratios and
                // margins, with its opacity applied before drawing.
                TextWaterMark waterMark = new TextWaterMark(textWatermarkPreset.PortraitWatermarkRatio, textWatermarkPreset.LandscapeWatermarkRatio, textWatermarkPreset.HorizontalMarginRatio, textWatermarkPreset.VerticalMarginRatio) { OpacityLevel = textWatermarkPreset.OpacityLevel };
                waterMark.WaterMarkImage(image, watermarkText, font, textWatermarkPreset.WatermarkColor, position);
            }

            // The image watermark goes on last, so it sits above all text presets, and only when
            // it is active and has a path.
            if (this._imageWatermarkSettings.Active && !string.IsNullOrEmpty(_imageWatermarkSettings.WatermarkImagePath))
            {
                ImageWatermark imageWaterMark = new ImageWatermark(ImageWatermarkSettings.PortraitWatermarkRatio, ImageWatermarkSettings.LandscapeWatermarkRatio, ImageWatermarkSettings.HorizontalMarginRatio, ImageWatermarkSettings.VerticalMarginRatio) { OpacityLevel = ImageWatermarkSettings.OpacityLevel };
                imageWaterMark.WaterMarkImage(image, ImageWatermarkSettings.WatermarkImagePath, ImageWatermarkSettings.Position);
            }

            // The picture box uses StretchImage, so its bounds alone decide the displayed scale.
            // The bounds are fitted inside the preview panel keeping the image's aspect ratio.
            // The previous preview is this control's own clone, so it is disposed once replaced.
            Rectangle scaledRect = ImageHelper.GetBestFitImageBoundsWithAspectRatio(image, this._previewPanel.Bounds);
            // The old image is captured before the swap and disposed only after the picture box
            // holds the new one, so the box never displays a disposed image.
            Image previousPreview = _previewPicbox.Image;
            _previewPicbox.Bounds = scaledRect;
            _previewPicbox.Image = image;
            if (previousPreview != null)
                previousPreview.Dispose();
        }

        /// <summary>
        /// The sender must be a SmartSenseList, or the cast throws; filling the list is left to
        /// ImageHelper.
        /// </summary>
        private void SmartSense_SmartSenseListRequested(object sender, SmartSenseEventArgs e)
        {
            SmartSenseList smartSenseList = (SmartSenseList)sender;
            ImageHelper.PopulateIntellisenseList(smartSenseList, e);
        }

        /// <summary>
        /// Adds eight positions in a fixed order, which is the order the position lists show.
        /// </summary>
        private void FillUpPositions(ComboBox combo)
        {
            combo.Items.Add(WatermarkPosition.BottomCenter);
            combo.Items.Add(WatermarkPosition.BottomLeft);
            combo.Items.Add(WatermarkPosition.BottomRight);
            combo.Items.Add(WatermarkPosition.Cross);
            combo.Items.Add(WatermarkPosition.MiddleCenter);
            combo.Items.Add(WatermarkPosition.TopCenter);
            combo.Items.Add(WatermarkPosition.TopLeft);
            combo.Items.Add(WatermarkPosition.TopRight);
        }

        /// <summary>
        /// A sender with a Tag that is not a Label makes the label null and the assignment throw.
        /// </summary>
        private void Trackbar_ValueChangedWithPercentage(Object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            Label label = trackbar.Tag as Label;
            label.Text = trackbar.Value.ToString() + "%";
        }

        private void Trackbar_ValueChanged(Object sender, EventArgs e)
        {
            TrackBar trackbar = (TrackBar)sender;
            Label label = trackbar.Tag as Label;
            label.Text = trackbar.Value.ToString();
        }

        /// <summary>
        /// Fires both when the user picks a preset and when InitUI selects preset 1, and rebinds
        /// the Text Watermark tab each time.
        /// </summary>
        private void TextWatermarkPresetsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BindTextWatermarkSettings(sender as ComboBox);
        }

        /// <summary>
        /// The chosen path goes into the settings object, not the text box; the OnPropertyChanged
        /// binding carries it back to the box and the preview redraws. Cancelling leaves the path
        /// unchanged.
        /// </summary>
        private void ImagePathBrowseBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileBrowser = new OpenFileDialog();
            fileBrowser.Filter = "Image Files(*.png;*.bmp;*.jpg;*.jpeg)| *.png;*.bmp;*.jpg;*.jpeg";
            if (fileBrowser.ShowDialog() == DialogResult.OK)
            {
                this._imageWatermarkSettings.WatermarkImagePath = fileBrowser.FileName;
            }
            fileBrowser.Dispose();
        }

        /// <summary>
        /// Wired in InitializeComponent, so it also runs when a bound or loaded value changes
        /// Checked; the save-path box can be edited only while overwrite is off.
        /// </summary>
        private void OverwriteImage_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            if (checkBox.Checked)
            {
                this._watermarkSavedPath.Enabled = false;
            }
            else
            {
                this._watermarkSavedPath.Enabled = true;
            }
        }

        /// <summary>
        /// Shared PropertyChanged handler for the three presets and the image settings; it ignores
        /// which property changed and redraws everything.
        /// </summary>
        private void WatermarkSettingsChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.DisplayWatermarkPreview();
        }

        /// <summary>
        /// Edits the font and colour of the preset selected in the presets combo, which InitUI sets
        /// to preset 1, so a preset is selected whenever the button is usable.
        /// </summary>
        private void TextStylesBtn_Click(object sender, EventArgs e)
        {
            TextWatermarkSettings selectedSetting = this._textWatermarkPresetsCombo.SelectedItem as TextWatermarkSettings;
            WatermarkTextStylesDialog dlg = new WatermarkTextStylesDialog();
            dlg.SelectedFont = selectedSetting.WatermarkFont;
            dlg.SelectedColor = selectedSetting.WatermarkColor;
            // Font and colour have no bound controls, so on OK these assignments are what store
            // them, and they raise PropertyChanged to redraw the preview; on cancel the preset is
            // untouched.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                selectedSetting.WatermarkFont = dlg.SelectedFont;
                selectedSetting.WatermarkColor = dlg.SelectedColor;
            }
            dlg.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, and the sample and preview images the
            // control owns.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Both images are owned here: the sample through the PreviewSampleImage setter, and
            // the preview because DisplayWatermarkPreview always puts its own clone into the
            // picture box.
            if (disposing)
            {
                if (this._previewSampleImage != null)
                    this._previewSampleImage.Dispose();
                if (this._previewPicbox.Image != null)
                    this._previewPicbox.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI Layout
        /// <summary>
        /// Creates and lays out all child controls with their starting values; it adds no data
        /// bindings, and wires only the overwrite checkbox, Browse button and Styles button
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this._watermarkSettingsTabs = new System.Windows.Forms.TabControl();
            this._generalTab = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this._imageSizeLbl = new System.Windows.Forms.Label();
            this._imageSizeTrackbar = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this._qualityLbl = new System.Windows.Forms.Label();
            this._watermarkSavedPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._overwriteImage = new System.Windows.Forms.CheckBox();
            this._imageQualityTrackbar = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this._textWatermarkTab = new System.Windows.Forms.TabPage();
            this._textWMGroup = new System.Windows.Forms.GroupBox();
            this._textWatermarkOpacityLabel = new System.Windows.Forms.Label();
            this._textWatermarkOpacityTrackbar = new System.Windows.Forms.TrackBar();
            this.label23 = new System.Windows.Forms.Label();
            this._textWatermarkVMarginLbl = new System.Windows.Forms.Label();
            this._textWatermarkVMarginTrackbar = new System.Windows.Forms.TrackBar();
            this.label21 = new System.Windows.Forms.Label();
            this._textWatermarkHMarginLbl = new System.Windows.Forms.Label();
            this._textWatermarkHMarginTrackbar = new System.Windows.Forms.TrackBar();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this._textWatermarkPositionsCombo = new System.Windows.Forms.ComboBox();
            this._textWatermarkActiveCbox = new System.Windows.Forms.CheckBox();
            this._textWatermarkPortraitRatioLbl = new System.Windows.Forms.Label();
            this._textWatermarkPortraitRatioTrackbar = new System.Windows.Forms.TrackBar();
            this.label8 = new System.Windows.Forms.Label();
            this._prependCopyrightsCbox = new System.Windows.Forms.CheckBox();
            this._watermarkText = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this._textWatermarkPresetsCombo = new System.Windows.Forms.ComboBox();
            this._imageWatermarkTab = new System.Windows.Forms.TabPage();
            this._imageWMGroup = new System.Windows.Forms.GroupBox();
            this._imgWatermarkVMarginLbl = new System.Windows.Forms.Label();
            this._imgWatermarkVMarginTrackbar = new System.Windows.Forms.TrackBar();
            this.label20 = new System.Windows.Forms.Label();
            this._imgWatermarkOpacityLabel = new System.Windows.Forms.Label();
            this._imgWatermarkOpacityTrackbar = new System.Windows.Forms.TrackBar();
            this.label15 = new System.Windows.Forms.Label();
            this._imgWatermarkHMarginLbl = new System.Windows.Forms.Label();
            this._imgWatermarkHMarginTrackbar = new System.Windows.Forms.TrackBar();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this._imgWatermarkPositionsCombo = new System.Windows.Forms.ComboBox();
            this._imgWatermarkActiveCbox = new System.Windows.Forms.CheckBox();
            this._imgWatermarkPortraitRatioLbl = new System.Windows.Forms.Label();
            this._imgWatermarkPortraitRatioTrackbar = new System.Windows.Forms.TrackBar();
            this.label19 = new System.Windows.Forms.Label();
            this._imagePathBrowseBtn = new System.Windows.Forms.Button();
            this._imagePathTxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this._prependCopyright = new System.Windows.Forms.CheckBox();
            this._syncCopyrightMetadata = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this._previewPanel = new System.Windows.Forms.Panel();
            this._textStylesBtn = new System.Windows.Forms.Button();
            this._previewPicbox = new System.Windows.Forms.PictureBox();
            this._watermarkSettingsTabs.SuspendLayout();
            this._generalTab.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imageSizeTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imageQualityTrackbar)).BeginInit();
            this._textWatermarkTab.SuspendLayout();
            this._textWMGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkOpacityTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkVMarginTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkHMarginTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkPortraitRatioTrackbar)).BeginInit();
            this.panel1.SuspendLayout();
            this._imageWatermarkTab.SuspendLayout();
            this._imageWMGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkVMarginTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkOpacityTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkHMarginTrackbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkPortraitRatioTrackbar)).BeginInit();
            this._previewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._previewPicbox)).BeginInit();
            this.SuspendLayout();
            // 
            // _watermarkSettingsTabs
            // 
            this._watermarkSettingsTabs.Controls.Add(this._generalTab);
            this._watermarkSettingsTabs.Controls.Add(this._textWatermarkTab);
            this._watermarkSettingsTabs.Controls.Add(this._imageWatermarkTab);
            this._watermarkSettingsTabs.Dock = System.Windows.Forms.DockStyle.Top;
            this._watermarkSettingsTabs.Location = new System.Drawing.Point(0, 0);
            this._watermarkSettingsTabs.Name = "_watermarkSettingsTabs";
            this._watermarkSettingsTabs.SelectedIndex = 0;
            this._watermarkSettingsTabs.Size = new System.Drawing.Size(678, 233);
            this._watermarkSettingsTabs.TabIndex = 0;
            // 
            // _generalTab
            // 
            this._generalTab.BackColor = System.Drawing.SystemColors.HighlightText;
            this._generalTab.Controls.Add(this.groupBox3);
            this._generalTab.Controls.Add(this.groupBox4);
            this._generalTab.Location = new System.Drawing.Point(4, 22);
            this._generalTab.Name = "_generalTab";
            this._generalTab.Size = new System.Drawing.Size(670, 207);
            this._generalTab.TabIndex = 0;
            this._generalTab.Text = "General";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this._imageSizeLbl);
            this.groupBox3.Controls.Add(this._imageSizeTrackbar);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this._qualityLbl);
            this.groupBox3.Controls.Add(this._watermarkSavedPath);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this._overwriteImage);
            this.groupBox3.Controls.Add(this._imageQualityTrackbar);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(670, 207);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Watermark Image Settings";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(249, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(176, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "(highest quality, biggest file size)";
            // 
            // _imageSizeLbl
            // 
            this._imageSizeLbl.AutoSize = true;
            this._imageSizeLbl.Location = new System.Drawing.Point(227, 71);
            this._imageSizeLbl.Name = "_imageSizeLbl";
            this._imageSizeLbl.Size = new System.Drawing.Size(34, 13);
            this._imageSizeLbl.TabIndex = 13;
            this._imageSizeLbl.Text = "100%";
            // 
            // _imageSizeTrackbar
            // 
            this._imageSizeTrackbar.AutoSize = false;
            this._imageSizeTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._imageSizeTrackbar.Location = new System.Drawing.Point(125, 58);
            this._imageSizeTrackbar.Maximum = 100;
            this._imageSizeTrackbar.Name = "_imageSizeTrackbar";
            this._imageSizeTrackbar.Size = new System.Drawing.Size(104, 30);
            this._imageSizeTrackbar.TabIndex = 12;
            this._imageSizeTrackbar.TickFrequency = 10;
            this._imageSizeTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._imageSizeTrackbar.Value = 100;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Saved Image Size";
            // 
            // _qualityLbl
            // 
            this._qualityLbl.AutoSize = true;
            this._qualityLbl.Location = new System.Drawing.Point(227, 35);
            this._qualityLbl.Name = "_qualityLbl";
            this._qualityLbl.Size = new System.Drawing.Size(25, 13);
            this._qualityLbl.TabIndex = 10;
            this._qualityLbl.Text = "100";
            // 
            // _watermarkSavedPath
            // 
            this._watermarkSavedPath.Location = new System.Drawing.Point(181, 117);
            this._watermarkSavedPath.Name = "_watermarkSavedPath";
            this._watermarkSavedPath.Size = new System.Drawing.Size(231, 22);
            this._watermarkSavedPath.TabIndex = 6;
            this._watermarkSavedPath.Text = "watermarked";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(169, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Watermarked image saved path";
            // 
            // _overwriteImage
            // 
            this._overwriteImage.AutoSize = true;
            this._overwriteImage.Location = new System.Drawing.Point(6, 94);
            this._overwriteImage.Name = "_overwriteImage";
            this._overwriteImage.Size = new System.Drawing.Size(164, 17);
            this._overwriteImage.TabIndex = 4;
            this._overwriteImage.Text = "Overwrite existing image(s)";
            this._overwriteImage.UseVisualStyleBackColor = true;
            this._overwriteImage.CheckedChanged += new System.EventHandler(this.OverwriteImage_CheckedChanged);
            // 
            // _imageQualityTrackbar
            // 
            this._imageQualityTrackbar.AutoSize = false;
            this._imageQualityTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._imageQualityTrackbar.Location = new System.Drawing.Point(125, 22);
            this._imageQualityTrackbar.Maximum = 100;
            this._imageQualityTrackbar.Name = "_imageQualityTrackbar";
            this._imageQualityTrackbar.Size = new System.Drawing.Size(104, 30);
            this._imageQualityTrackbar.TabIndex = 3;
            this._imageQualityTrackbar.TickFrequency = 10;
            this._imageQualityTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._imageQualityTrackbar.Value = 100;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Saved Image Quality";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 100);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // _textWatermarkTab
            // 
            this._textWatermarkTab.Controls.Add(this._textWMGroup);
            this._textWatermarkTab.Controls.Add(this.panel1);
            this._textWatermarkTab.Location = new System.Drawing.Point(4, 22);
            this._textWatermarkTab.Name = "_textWatermarkTab";
            this._textWatermarkTab.Size = new System.Drawing.Size(670, 207);
            this._textWatermarkTab.TabIndex = 1;
            this._textWatermarkTab.Text = "Text Watermark";
            this._textWatermarkTab.UseVisualStyleBackColor = true;
            // 
            // _textWMGroup
            // 
            this._textWMGroup.Controls.Add(this._textStylesBtn);
            this._textWMGroup.Controls.Add(this._textWatermarkOpacityLabel);
            this._textWMGroup.Controls.Add(this._textWatermarkOpacityTrackbar);
            this._textWMGroup.Controls.Add(this.label23);
            this._textWMGroup.Controls.Add(this._textWatermarkVMarginLbl);
            this._textWMGroup.Controls.Add(this._textWatermarkVMarginTrackbar);
            this._textWMGroup.Controls.Add(this.label21);
            this._textWMGroup.Controls.Add(this._textWatermarkHMarginLbl);
            this._textWMGroup.Controls.Add(this._textWatermarkHMarginTrackbar);
            this._textWMGroup.Controls.Add(this.label12);
            this._textWMGroup.Controls.Add(this.label9);
            this._textWMGroup.Controls.Add(this._textWatermarkPositionsCombo);
            this._textWMGroup.Controls.Add(this._textWatermarkActiveCbox);
            this._textWMGroup.Controls.Add(this._textWatermarkPortraitRatioLbl);
            this._textWMGroup.Controls.Add(this._textWatermarkPortraitRatioTrackbar);
            this._textWMGroup.Controls.Add(this.label8);
            this._textWMGroup.Controls.Add(this._prependCopyrightsCbox);
            this._textWMGroup.Controls.Add(this._watermarkText);
            this._textWMGroup.Controls.Add(this.label7);
            this._textWMGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._textWMGroup.Location = new System.Drawing.Point(0, 35);
            this._textWMGroup.Name = "_textWMGroup";
            this._textWMGroup.Size = new System.Drawing.Size(670, 172);
            this._textWMGroup.TabIndex = 2;
            this._textWMGroup.TabStop = false;
            this._textWMGroup.Text = "Text Watermark";
            // 
            // _textWatermarkOpacityLabel
            // 
            this._textWatermarkOpacityLabel.AutoSize = true;
            this._textWatermarkOpacityLabel.Location = new System.Drawing.Point(417, 118);
            this._textWatermarkOpacityLabel.Name = "_textWatermarkOpacityLabel";
            this._textWatermarkOpacityLabel.Size = new System.Drawing.Size(25, 13);
            this._textWatermarkOpacityLabel.TabIndex = 46;
            this._textWatermarkOpacityLabel.Text = "255";
            // 
            // _textWatermarkOpacityTrackbar
            // 
            this._textWatermarkOpacityTrackbar.AutoSize = false;
            this._textWatermarkOpacityTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._textWatermarkOpacityTrackbar.Location = new System.Drawing.Point(315, 105);
            this._textWatermarkOpacityTrackbar.Maximum = 255;
            this._textWatermarkOpacityTrackbar.Name = "_textWatermarkOpacityTrackbar";
            this._textWatermarkOpacityTrackbar.Size = new System.Drawing.Size(104, 30);
            this._textWatermarkOpacityTrackbar.TabIndex = 45;
            this._textWatermarkOpacityTrackbar.TickFrequency = 10;
            this._textWatermarkOpacityTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._textWatermarkOpacityTrackbar.Value = 255;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(271, 118);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(46, 13);
            this.label23.TabIndex = 44;
            this.label23.Text = "Opacity";
            // 
            // _textWatermarkVMarginLbl
            // 
            this._textWatermarkVMarginLbl.AutoSize = true;
            this._textWatermarkVMarginLbl.Location = new System.Drawing.Point(546, 82);
            this._textWatermarkVMarginLbl.Name = "_textWatermarkVMarginLbl";
            this._textWatermarkVMarginLbl.Size = new System.Drawing.Size(34, 13);
            this._textWatermarkVMarginLbl.TabIndex = 28;
            this._textWatermarkVMarginLbl.Text = "100%";
            // 
            // _textWatermarkVMarginTrackbar
            // 
            this._textWatermarkVMarginTrackbar.AutoSize = false;
            this._textWatermarkVMarginTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._textWatermarkVMarginTrackbar.Location = new System.Drawing.Point(444, 69);
            this._textWatermarkVMarginTrackbar.Maximum = 100;
            this._textWatermarkVMarginTrackbar.Name = "_textWatermarkVMarginTrackbar";
            this._textWatermarkVMarginTrackbar.Size = new System.Drawing.Size(104, 30);
            this._textWatermarkVMarginTrackbar.TabIndex = 27;
            this._textWatermarkVMarginTrackbar.TickFrequency = 10;
            this._textWatermarkVMarginTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._textWatermarkVMarginTrackbar.Value = 50;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(394, 82);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 13);
            this.label21.TabIndex = 26;
            this.label21.Text = "V-Margin";
            // 
            // _textWatermarkHMarginLbl
            // 
            this._textWatermarkHMarginLbl.AutoSize = true;
            this._textWatermarkHMarginLbl.Location = new System.Drawing.Point(346, 82);
            this._textWatermarkHMarginLbl.Name = "_textWatermarkHMarginLbl";
            this._textWatermarkHMarginLbl.Size = new System.Drawing.Size(34, 13);
            this._textWatermarkHMarginLbl.TabIndex = 25;
            this._textWatermarkHMarginLbl.Text = "100%";
            // 
            // _textWatermarkHMarginTrackbar
            // 
            this._textWatermarkHMarginTrackbar.AutoSize = false;
            this._textWatermarkHMarginTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._textWatermarkHMarginTrackbar.Location = new System.Drawing.Point(244, 69);
            this._textWatermarkHMarginTrackbar.Maximum = 100;
            this._textWatermarkHMarginTrackbar.Name = "_textWatermarkHMarginTrackbar";
            this._textWatermarkHMarginTrackbar.Size = new System.Drawing.Size(104, 30);
            this._textWatermarkHMarginTrackbar.TabIndex = 24;
            this._textWatermarkHMarginTrackbar.TickFrequency = 10;
            this._textWatermarkHMarginTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._textWatermarkHMarginTrackbar.Value = 50;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(192, 82);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "H-Margin";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 82);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Position";
            // 
            // _textWatermarkPositionsCombo
            // 
            this._textWatermarkPositionsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._textWatermarkPositionsCombo.FormattingEnabled = true;
            this._textWatermarkPositionsCombo.Location = new System.Drawing.Point(55, 78);
            this._textWatermarkPositionsCombo.Name = "_textWatermarkPositionsCombo";
            this._textWatermarkPositionsCombo.Size = new System.Drawing.Size(122, 21);
            this._textWatermarkPositionsCombo.TabIndex = 21;
            // 
            // _textWatermarkActiveCbox
            // 
            this._textWatermarkActiveCbox.AutoSize = true;
            this._textWatermarkActiveCbox.Checked = true;
            this._textWatermarkActiveCbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this._textWatermarkActiveCbox.Location = new System.Drawing.Point(3, 21);
            this._textWatermarkActiveCbox.Name = "_textWatermarkActiveCbox";
            this._textWatermarkActiveCbox.Size = new System.Drawing.Size(56, 17);
            this._textWatermarkActiveCbox.TabIndex = 20;
            this._textWatermarkActiveCbox.Text = "Active";
            this._textWatermarkActiveCbox.UseVisualStyleBackColor = true;
            // 
            // _textWatermarkPortraitRatioLbl
            // 
            this._textWatermarkPortraitRatioLbl.AutoSize = true;
            this._textWatermarkPortraitRatioLbl.Location = new System.Drawing.Point(228, 118);
            this._textWatermarkPortraitRatioLbl.Name = "_textWatermarkPortraitRatioLbl";
            this._textWatermarkPortraitRatioLbl.Size = new System.Drawing.Size(34, 13);
            this._textWatermarkPortraitRatioLbl.TabIndex = 19;
            this._textWatermarkPortraitRatioLbl.Text = "100%";
            // 
            // _textWatermarkPortraitRatioTrackbar
            // 
            this._textWatermarkPortraitRatioTrackbar.AutoSize = false;
            this._textWatermarkPortraitRatioTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._textWatermarkPortraitRatioTrackbar.Location = new System.Drawing.Point(126, 105);
            this._textWatermarkPortraitRatioTrackbar.Maximum = 100;
            this._textWatermarkPortraitRatioTrackbar.Name = "_textWatermarkPortraitRatioTrackbar";
            this._textWatermarkPortraitRatioTrackbar.Size = new System.Drawing.Size(104, 30);
            this._textWatermarkPortraitRatioTrackbar.TabIndex = 18;
            this._textWatermarkPortraitRatioTrackbar.TickFrequency = 10;
            this._textWatermarkPortraitRatioTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._textWatermarkPortraitRatioTrackbar.Value = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 118);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Potrait watermark ratio";
            // 
            // _prependCopyrightsCbox
            // 
            this._prependCopyrightsCbox.AutoSize = true;
            this._prependCopyrightsCbox.Checked = true;
            this._prependCopyrightsCbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this._prependCopyrightsCbox.Location = new System.Drawing.Point(65, 21);
            this._prependCopyrightsCbox.Name = "_prependCopyrightsCbox";
            this._prependCopyrightsCbox.Size = new System.Drawing.Size(112, 17);
            this._prependCopyrightsCbox.TabIndex = 5;
            this._prependCopyrightsCbox.Text = "Prepend © [year]";
            this._prependCopyrightsCbox.UseVisualStyleBackColor = true;
            // 
            // _watermarkText
            // 
            this._watermarkText.Location = new System.Drawing.Point(36, 44);
            this._watermarkText.Name = "_watermarkText";
            this._watermarkText.Size = new System.Drawing.Size(531, 22);
            this._watermarkText.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Text";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this._textWatermarkPresetsCombo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(670, 35);
            this.panel1.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 10);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Presets";
            // 
            // _textWatermarkPresetsCombo
            // 
            this._textWatermarkPresetsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._textWatermarkPresetsCombo.FormattingEnabled = true;
            this._textWatermarkPresetsCombo.Location = new System.Drawing.Point(55, 7);
            this._textWatermarkPresetsCombo.Name = "_textWatermarkPresetsCombo";
            this._textWatermarkPresetsCombo.Size = new System.Drawing.Size(138, 21);
            this._textWatermarkPresetsCombo.TabIndex = 26;
            // 
            // _imageWatermarkTab
            // 
            this._imageWatermarkTab.Controls.Add(this._imageWMGroup);
            this._imageWatermarkTab.Location = new System.Drawing.Point(4, 22);
            this._imageWatermarkTab.Name = "_imageWatermarkTab";
            this._imageWatermarkTab.Size = new System.Drawing.Size(670, 207);
            this._imageWatermarkTab.TabIndex = 2;
            this._imageWatermarkTab.Text = "Image Watermark";
            this._imageWatermarkTab.UseVisualStyleBackColor = true;
            // 
            // _imageWMGroup
            // 
            this._imageWMGroup.Controls.Add(this._imgWatermarkVMarginLbl);
            this._imageWMGroup.Controls.Add(this._imgWatermarkVMarginTrackbar);
            this._imageWMGroup.Controls.Add(this.label20);
            this._imageWMGroup.Controls.Add(this._imgWatermarkOpacityLabel);
            this._imageWMGroup.Controls.Add(this._imgWatermarkOpacityTrackbar);
            this._imageWMGroup.Controls.Add(this.label15);
            this._imageWMGroup.Controls.Add(this._imgWatermarkHMarginLbl);
            this._imageWMGroup.Controls.Add(this._imgWatermarkHMarginTrackbar);
            this._imageWMGroup.Controls.Add(this.label16);
            this._imageWMGroup.Controls.Add(this.label17);
            this._imageWMGroup.Controls.Add(this._imgWatermarkPositionsCombo);
            this._imageWMGroup.Controls.Add(this._imgWatermarkActiveCbox);
            this._imageWMGroup.Controls.Add(this._imgWatermarkPortraitRatioLbl);
            this._imageWMGroup.Controls.Add(this._imgWatermarkPortraitRatioTrackbar);
            this._imageWMGroup.Controls.Add(this.label19);
            this._imageWMGroup.Controls.Add(this._imagePathBrowseBtn);
            this._imageWMGroup.Controls.Add(this._imagePathTxt);
            this._imageWMGroup.Controls.Add(this.label14);
            this._imageWMGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this._imageWMGroup.Location = new System.Drawing.Point(0, 0);
            this._imageWMGroup.Name = "_imageWMGroup";
            this._imageWMGroup.Size = new System.Drawing.Size(670, 207);
            this._imageWMGroup.TabIndex = 6;
            this._imageWMGroup.TabStop = false;
            this._imageWMGroup.Text = "Image Watermark";
            // 
            // _imgWatermarkVMarginLbl
            // 
            this._imgWatermarkVMarginLbl.AutoSize = true;
            this._imgWatermarkVMarginLbl.Location = new System.Drawing.Point(551, 81);
            this._imgWatermarkVMarginLbl.Name = "_imgWatermarkVMarginLbl";
            this._imgWatermarkVMarginLbl.Size = new System.Drawing.Size(34, 13);
            this._imgWatermarkVMarginLbl.TabIndex = 46;
            this._imgWatermarkVMarginLbl.Text = "100%";
            // 
            // _imgWatermarkVMarginTrackbar
            // 
            this._imgWatermarkVMarginTrackbar.AutoSize = false;
            this._imgWatermarkVMarginTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._imgWatermarkVMarginTrackbar.Location = new System.Drawing.Point(449, 68);
            this._imgWatermarkVMarginTrackbar.Maximum = 100;
            this._imgWatermarkVMarginTrackbar.Name = "_imgWatermarkVMarginTrackbar";
            this._imgWatermarkVMarginTrackbar.Size = new System.Drawing.Size(104, 30);
            this._imgWatermarkVMarginTrackbar.TabIndex = 45;
            this._imgWatermarkVMarginTrackbar.TickFrequency = 10;
            this._imgWatermarkVMarginTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._imgWatermarkVMarginTrackbar.Value = 50;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(396, 81);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 13);
            this.label20.TabIndex = 44;
            this.label20.Text = "V-Margin";
            // 
            // _imgWatermarkOpacityLabel
            // 
            this._imgWatermarkOpacityLabel.AutoSize = true;
            this._imgWatermarkOpacityLabel.Location = new System.Drawing.Point(423, 117);
            this._imgWatermarkOpacityLabel.Name = "_imgWatermarkOpacityLabel";
            this._imgWatermarkOpacityLabel.Size = new System.Drawing.Size(25, 13);
            this._imgWatermarkOpacityLabel.TabIndex = 43;
            this._imgWatermarkOpacityLabel.Text = "255";
            // 
            // _imgWatermarkOpacityTrackbar
            // 
            this._imgWatermarkOpacityTrackbar.AutoSize = false;
            this._imgWatermarkOpacityTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._imgWatermarkOpacityTrackbar.Location = new System.Drawing.Point(321, 104);
            this._imgWatermarkOpacityTrackbar.Maximum = 255;
            this._imgWatermarkOpacityTrackbar.Name = "_imgWatermarkOpacityTrackbar";
            this._imgWatermarkOpacityTrackbar.Size = new System.Drawing.Size(104, 30);
            this._imgWatermarkOpacityTrackbar.TabIndex = 42;
            this._imgWatermarkOpacityTrackbar.TickFrequency = 10;
            this._imgWatermarkOpacityTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._imgWatermarkOpacityTrackbar.Value = 255;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(277, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(46, 13);
            this.label15.TabIndex = 41;
            this.label15.Text = "Opacity";
            // 
            // _imgWatermarkHMarginLbl
            // 
            this._imgWatermarkHMarginLbl.AutoSize = true;
            this._imgWatermarkHMarginLbl.Location = new System.Drawing.Point(347, 81);
            this._imgWatermarkHMarginLbl.Name = "_imgWatermarkHMarginLbl";
            this._imgWatermarkHMarginLbl.Size = new System.Drawing.Size(34, 13);
            this._imgWatermarkHMarginLbl.TabIndex = 40;
            this._imgWatermarkHMarginLbl.Text = "100%";
            // 
            // _imgWatermarkHMarginTrackbar
            // 
            this._imgWatermarkHMarginTrackbar.AutoSize = false;
            this._imgWatermarkHMarginTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._imgWatermarkHMarginTrackbar.Location = new System.Drawing.Point(245, 68);
            this._imgWatermarkHMarginTrackbar.Maximum = 100;
            this._imgWatermarkHMarginTrackbar.Name = "_imgWatermarkHMarginTrackbar";
            this._imgWatermarkHMarginTrackbar.Size = new System.Drawing.Size(104, 30);
            this._imgWatermarkHMarginTrackbar.TabIndex = 39;
            this._imgWatermarkHMarginTrackbar.TickFrequency = 10;
            this._imgWatermarkHMarginTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._imgWatermarkHMarginTrackbar.Value = 50;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(193, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(56, 13);
            this.label16.TabIndex = 38;
            this.label16.Text = "H-Margin";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 81);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 13);
            this.label17.TabIndex = 37;
            this.label17.Text = "Position";
            // 
            // _imgWatermarkPositionsCombo
            // 
            this._imgWatermarkPositionsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._imgWatermarkPositionsCombo.FormattingEnabled = true;
            this._imgWatermarkPositionsCombo.Location = new System.Drawing.Point(58, 77);
            this._imgWatermarkPositionsCombo.Name = "_imgWatermarkPositionsCombo";
            this._imgWatermarkPositionsCombo.Size = new System.Drawing.Size(120, 21);
            this._imgWatermarkPositionsCombo.TabIndex = 36;
            // 
            // _imgWatermarkActiveCbox
            // 
            this._imgWatermarkActiveCbox.AutoSize = true;
            this._imgWatermarkActiveCbox.Checked = true;
            this._imgWatermarkActiveCbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this._imgWatermarkActiveCbox.Location = new System.Drawing.Point(6, 21);
            this._imgWatermarkActiveCbox.Name = "_imgWatermarkActiveCbox";
            this._imgWatermarkActiveCbox.Size = new System.Drawing.Size(56, 17);
            this._imgWatermarkActiveCbox.TabIndex = 35;
            this._imgWatermarkActiveCbox.Text = "Active";
            this._imgWatermarkActiveCbox.UseVisualStyleBackColor = true;
            // 
            // _imgWatermarkPortraitRatioLbl
            // 
            this._imgWatermarkPortraitRatioLbl.AutoSize = true;
            this._imgWatermarkPortraitRatioLbl.Location = new System.Drawing.Point(228, 116);
            this._imgWatermarkPortraitRatioLbl.Name = "_imgWatermarkPortraitRatioLbl";
            this._imgWatermarkPortraitRatioLbl.Size = new System.Drawing.Size(34, 13);
            this._imgWatermarkPortraitRatioLbl.TabIndex = 34;
            this._imgWatermarkPortraitRatioLbl.Text = "100%";
            // 
            // _imgWatermarkPortraitRatioTrackbar
            // 
            this._imgWatermarkPortraitRatioTrackbar.AutoSize = false;
            this._imgWatermarkPortraitRatioTrackbar.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this._imgWatermarkPortraitRatioTrackbar.Location = new System.Drawing.Point(126, 103);
            this._imgWatermarkPortraitRatioTrackbar.Maximum = 100;
            this._imgWatermarkPortraitRatioTrackbar.Name = "_imgWatermarkPortraitRatioTrackbar";
            this._imgWatermarkPortraitRatioTrackbar.Size = new System.Drawing.Size(104, 30);
            this._imgWatermarkPortraitRatioTrackbar.TabIndex = 33;
            this._imgWatermarkPortraitRatioTrackbar.TickFrequency = 10;
            this._imgWatermarkPortraitRatioTrackbar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this._imgWatermarkPortraitRatioTrackbar.Value = 1;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(3, 116);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 13);
            this.label19.TabIndex = 32;
            this.label19.Text = "Potrait watermark ratio";
            // 
            // _imagePathBrowseBtn
            // 
            this._imagePathBrowseBtn.Location = new System.Drawing.Point(544, 44);
            this._imagePathBrowseBtn.Name = "_imagePathBrowseBtn";
            this._imagePathBrowseBtn.Size = new System.Drawing.Size(75, 23);
            this._imagePathBrowseBtn.TabIndex = 8;
            this._imagePathBrowseBtn.Text = "Browse...";
            this._imagePathBrowseBtn.UseVisualStyleBackColor = true;
            this._imagePathBrowseBtn.Click += new System.EventHandler(this.ImagePathBrowseBtn_Click);
            // 
            // _imagePathTxt
            // 
            this._imagePathTxt.Location = new System.Drawing.Point(58, 44);
            this._imagePathTxt.Name = "_imagePathTxt";
            this._imagePathTxt.Size = new System.Drawing.Size(480, 22);
            this._imagePathTxt.TabIndex = 7;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Path";
            // 
            // _prependCopyright
            // 
            this._prependCopyright.AutoSize = true;
            this._prependCopyright.Checked = true;
            this._prependCopyright.CheckState = System.Windows.Forms.CheckState.Checked;
            this._prependCopyright.Location = new System.Drawing.Point(10, 41);
            this._prependCopyright.Name = "_prependCopyright";
            this._prependCopyright.Size = new System.Drawing.Size(107, 17);
            this._prependCopyright.TabIndex = 5;
            this._prependCopyright.Text = "Prepend © [year]";
            this._prependCopyright.UseVisualStyleBackColor = true;
            // 
            // _syncCopyrightMetadata
            // 
            this._syncCopyrightMetadata.AutoSize = true;
            this._syncCopyrightMetadata.Checked = true;
            this._syncCopyrightMetadata.CheckState = System.Windows.Forms.CheckState.Checked;
            this._syncCopyrightMetadata.Location = new System.Drawing.Point(128, 41);
            this._syncCopyrightMetadata.Name = "_syncCopyrightMetadata";
            this._syncCopyrightMetadata.Size = new System.Drawing.Size(157, 17);
            this._syncCopyrightMetadata.TabIndex = 4;
            this._syncCopyrightMetadata.Text = "Sync to Copyright Metadata";
            this._syncCopyrightMetadata.UseVisualStyleBackColor = true;
            this._syncCopyrightMetadata.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Font";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Text";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Path";
            // 
            // _previewPanel
            // 
            this._previewPanel.Controls.Add(this._previewPicbox);
            this._previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._previewPanel.Location = new System.Drawing.Point(0, 233);
            this._previewPanel.Name = "_previewPanel";
            this._previewPanel.Size = new System.Drawing.Size(678, 243);
            this._previewPanel.TabIndex = 1;
            // 
            // _textStylesBtn
            // 
            this._textStylesBtn.Location = new System.Drawing.Point(573, 44);
            this._textStylesBtn.Name = "_textStylesBtn";
            this._textStylesBtn.Size = new System.Drawing.Size(91, 23);
            this._textStylesBtn.TabIndex = 47;
            this._textStylesBtn.Text = "Styles";
            this._textStylesBtn.UseVisualStyleBackColor = true;
            this._textStylesBtn.Click += new System.EventHandler(this.TextStylesBtn_Click);
            // 
            // _previewPicbox
            // 
            this._previewPicbox.Location = new System.Drawing.Point(154, 22);
            this._previewPicbox.Name = "_previewPicbox";
            this._previewPicbox.Size = new System.Drawing.Size(372, 224);
            this._previewPicbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._previewPicbox.TabIndex = 0;
            this._previewPicbox.TabStop = false;
            // 
            // WatermarkSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._previewPanel);
            this.Controls.Add(this._watermarkSettingsTabs);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "WatermarkSettingsControl";
            this.Size = new System.Drawing.Size(678, 476);
            this._watermarkSettingsTabs.ResumeLayout(false);
            this._generalTab.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imageSizeTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imageQualityTrackbar)).EndInit();
            this._textWatermarkTab.ResumeLayout(false);
            this._textWMGroup.ResumeLayout(false);
            this._textWMGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkOpacityTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkVMarginTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkHMarginTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textWatermarkPortraitRatioTrackbar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this._imageWatermarkTab.ResumeLayout(false);
            this._imageWMGroup.ResumeLayout(false);
            this._imageWMGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkVMarginTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkOpacityTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkHMarginTrackbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._imgWatermarkPortraitRatioTrackbar)).EndInit();
            this._previewPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._previewPicbox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
