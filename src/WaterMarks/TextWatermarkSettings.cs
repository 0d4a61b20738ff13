using System;
using System.Drawing;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// One text watermark preset.
    /// </summary>
    public class TextWatermarkSettings : WatermarkSettingsBase
    {
        private string _watermarkText;
        private bool _prependCopyrights;
        private Font _watermarkFont;
        private Color _watermarkColor;

        /// <summary>
        /// May hold ${EXIF.Name} tokens.
        /// </summary>
        public string WatermarkText
        {
            get { return this._watermarkText; }
            set { this._watermarkText = value; OnPropertyChanged("WatermarkText"); }
        }

        public bool PrependCopyrights
        {
            get { return this._prependCopyrights; }
            set { this._prependCopyrights = value; OnPropertyChanged("PrependCopyrights"); }
        }

        public Font WatermarkFont
        {
            get { return this._watermarkFont; }
            set { this._watermarkFont = value; OnPropertyChanged("WatermarkFont"); }
        }

        public Color WatermarkColor
        {
            get { return this._watermarkColor; }
            set { this._watermarkColor = value; OnPropertyChanged("WatermarkColor"); }
        }

        /// <summary>
        /// The text to draw: WatermarkText, with "© this year " in front when PrependCopyrights is
        /// set.
        /// </summary>
        public string ActualWatermarkText
        {
            get
            {
                // The year is read from the local clock on every call, so it is never stored with
                // the preset. A null text still yields "© ", the year and a trailing space,
                // because string concatenation treats null as empty.
                if (this._prependCopyrights)
                    return "© " + DateTime.Now.Year + " " + this._watermarkText;
                else
                    return this._watermarkText;
            }
        }
    }
}
