using System.ComponentModel;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// How a watermarked photo is saved. Controls bind to the properties by name, and every
    /// setter raises PropertyChanged.
    /// </summary>
    public class WatermarkGeneralSettings : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private int _savedImageQuality = 100;
        private int _savedImageSizePercentage = 100;
        private bool _overwriteExistingImage;
        private string _watermarkedSavePath;

        /// <summary>
        /// JPEG quality, from 0 to 100.
        /// </summary>
        public int SavedImageQuality
        {
            get { return this._savedImageQuality; }
            set { this._savedImageQuality = value; OnPropertyChanged("SavedImageQuality"); }
        }

        /// <summary>
        /// Size of the saved photo in percent of the original, from 0 to 100.
        /// </summary>
        public int SavedImageSizePercentage
        {
            get { return this._savedImageSizePercentage; }
            set { this._savedImageSizePercentage = value; OnPropertyChanged("SavedImageSizePercentage"); }
        }

        public bool OverwriteExistingImage
        {
            get { return this._overwriteExistingImage; }
            set { this._overwriteExistingImage = value; OnPropertyChanged("OverwriteExistingImage"); }
        }

        /// <summary>
        /// Name of the subfolder, beside the original, that takes the watermarked copy.
        /// </summary>
        public string WatermarkedSavePath
        {
            get { return this._watermarkedSavePath; }
            set { this._watermarkedSavePath = value; OnPropertyChanged("WatermarkedSavePath"); }
        }

        public float ImageResizeRatio
        {
            get { return this._savedImageSizePercentage / 100f; }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
