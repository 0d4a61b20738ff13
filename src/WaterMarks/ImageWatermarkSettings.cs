namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// The picture watermark.
    /// </summary>
    public class ImageWatermarkSettings : WatermarkSettingsBase
    {
        private string _watermarkImagePath;

        public string WatermarkImagePath
        {
            get { return this._watermarkImagePath; }
            set { this._watermarkImagePath = value; OnPropertyChanged("WatermarkImagePath"); }
        }
    }
}
