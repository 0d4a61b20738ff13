/*
 * Dialog that edits the blog plugin's metadata format. It loads the saved values from
 * Properties.BlogPlugins into the embedded settings control when created and writes them back only
 * when OK is clicked.
 */
using System;
using System.Windows.Forms;

using Ixrilia.Imaging.Properties;

namespace Ixrilia.Imaging.PluginsProvider
{
    public partial class LiveWriterPluginSettings : Form
    {
        public LiveWriterPluginSettings()
        {
            InitializeComponent();
            CustomInit();
        }

        private void CustomInit()
        {
            // Runs after InitializeComponent, so the saved values replace the defaults set by the
            // designer code.
            _blogPluginSettings.CustomMetadataFormat = Properties.BlogPlugins.Default.CustomMetadataFormat;
            _blogPluginSettings.MetadataFormatSelection = Properties.BlogPlugins.Default.MetadataFormatSelection;
        }


        public BlogPluginSettings BlogPluginSettings
        {
            get
            {
                return _blogPluginSettings;
            }
        }


        private void OKBtn_Click(object sender, EventArgs e)
        {
            Properties.BlogPlugins.Default.CustomMetadataFormat = _blogPluginSettings.CustomMetadataFormat;
            Properties.BlogPlugins.Default.MetadataFormatSelection = _blogPluginSettings.MetadataFormatSelection;
            Properties.BlogPlugins.Default.Save();
            
            // Setting DialogResult closes the form when it was shown with ShowDialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // Reloading the saved values discards unsaved edits, so the control matches the stored
            // settings if the dialog is shown again.
            CustomInit();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
