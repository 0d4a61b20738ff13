/*
 * Lets the user pick one of two read-only metadata format presets or type a custom format, and
 * reports the choice both as the format text and as a selection name. SmartSense is attached only
 * to the custom text box, and ImageHelper fills its list requests. LiveWriterPluginSettings loads
 * and saves CustomMetadataFormat and MetadataFormatSelection through this control.
 */
using System;
using System.Windows.Forms;
using Ixrilia.Windows.Controls;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging.PluginsProvider
{
    public partial class BlogPluginSettings : UserControl
    {
        private SmartSense _smartSense = null;

        public BlogPluginSettings()
        {
            InitializeComponent();

            CustomInit();
        }

        private void CustomInit()
        {
            _smartSense = new SmartSense();
            _smartSense.RegisterSmartSenseControl(_customTxt);

            _smartSense.SmartSenseListRequested += new EventHandler<Ixrilia.Windows.Controls.SmartSenseEventArgs>(SmartSense_SmartSenseListRequested);
        }

        private void SmartSense_SmartSenseListRequested(object sender, Ixrilia.Windows.Controls.SmartSenseEventArgs e)
        {
            // The sender is cast directly, so the event must come from a SmartSenseList or the
            // cast throws InvalidCastException.
            Ixrilia.Windows.Controls.SmartSenseList smartSenseList = (Ixrilia.Windows.Controls.SmartSenseList)sender;

            ImageHelper.PopulateIntellisenseList(smartSenseList, e);
        }

        public string MetadataInsertionFormat
        {
            get
            {
                // The three radio buttons share one group box, so at most one is checked; if none
                // is checked, the format is an empty string.
                if (_preset1Rd.Checked)
                    return _preset1Txt.Text;
                else if (_preset2Rd.Checked)
                    return _preset2Txt.Text;
                else if (_customRd.Checked)
                    return _customTxt.Text;
                else
                    return string.Empty;
            }
        }

        public string CustomMetadataFormat
        {
            get
            {
                return _customTxt.Text;
            }
            set
            {
                _customTxt.Text = value;
            }
        }

        public string MetadataFormatSelection
        {
            get
            {
                // A state with none of the three checked reads as "Preset1", the same fallback the
                // setter uses.
                if (_preset1Rd.Checked)
                    return "Preset1";
                else if (_preset2Rd.Checked)
                    return "Preset2";
                else if (_customRd.Checked)
                    return "Custom";
                else
                    return "Preset1";
            }
            set
            {
                // The comparison is exact and case-sensitive, so a value such as "custom" or null
                // selects Preset1.
                if (value == "Preset1")
                    _preset1Rd.Checked = true;
                else if (value == "Preset2")
                    _preset2Rd.Checked = true;
                else if (value == "Custom")
                    _customRd.Checked = true;
                else
                    _preset1Rd.Checked = true;
            }
        }
    }
}
