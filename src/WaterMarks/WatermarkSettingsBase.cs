/*
 * Holds the name, active flag, size, margins, opacity and position that watermark presets share,
 * with the percentages also exposed as ratios for drawing code. Each setter stores the value and
 * then raises PropertyChanged with the property's name, even when the value is unchanged. Name
 * doubles as ToString, so a list or combo box shows a preset by its name.
 */
using System;
using System.ComponentModel;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// What the text and the image watermark settings share. Controls bind to the properties by
    /// name, and every setter raises PropertyChanged.
    /// </summary>
    public abstract class WatermarkSettingsBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _name;
        private bool _active;
        private int _portraitWatermarkPercentage;
        private int _horizontalMarginPercentage;
        private int _verticalMarginPercentage;
        /// <summary>
        /// Starts at full alpha, so a new preset draws a solid mark until OpacityLevel is changed.
        /// </summary>
        private int _opacityLevel = 255;
        private WatermarkPosition _position;

        public string Name
        {
            get { return this._name; }
            set { this._name = value; OnPropertyChanged("Name"); }
        }

        public bool Active
        {
            get { return this._active; }
            set { this._active = value; OnPropertyChanged("Active"); }
        }

        /// <summary>
        /// From 0 to 100, like the other percentages.
        /// </summary>
        public int PortraitWatermarkPercentage
        {
            get { return this._portraitWatermarkPercentage; }
            // No setter here clamps its value, so an out-of-range percentage passes straight into
            // its ratio.
            set { this._portraitWatermarkPercentage = value; OnPropertyChanged("PortraitWatermarkPercentage"); }
        }

        public int HorizontalMarginPercentage
        {
            get { return this._horizontalMarginPercentage; }
            set { this._horizontalMarginPercentage = value; OnPropertyChanged("HorizontalMarginPercentage"); }
        }

        public int VerticalMarginPercentage
        {
            get { return this._verticalMarginPercentage; }
            set { this._verticalMarginPercentage = value; OnPropertyChanged("VerticalMarginPercentage"); }
        }

        /// <summary>
        /// Alpha of the mark, from 0 to 255.
        /// </summary>
        public int OpacityLevel
        {
            get { return this._opacityLevel; }
            set { this._opacityLevel = value; OnPropertyChanged("OpacityLevel"); }
        }

        public WatermarkPosition Position
        {
            get { return this._position; }
            set { this._position = value; OnPropertyChanged("Position"); }
        }

        public double PortraitWatermarkRatio
        {
            // Dividing by 100.0 keeps the fraction: 25 becomes 0.25, where integer division would
            // give 0.
            get { return this._portraitWatermarkPercentage / 100.0; }
        }

        /// <summary>
        /// No setting holds it: the negative value tells the watermark to derive it from the
        /// portrait ratio.
        /// </summary>
        public double LandscapeWatermarkRatio
        {
            get { return -1; }
        }

        public double HorizontalMarginRatio
        {
            get { return this._horizontalMarginPercentage / 100.0; }
        }

        public double VerticalMarginRatio
        {
            get { return this._verticalMarginPercentage / 100.0; }
        }

        public override string ToString()
        {
            // Returns null while no name has been set.
            return this._name;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            // The event is null when nothing is subscribed, so the check skips raising it in that
            // case.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
