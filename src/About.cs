/*
 * Shows the About dialog; the link opens the product website with the system's default handler and
 * OK closes the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Ixrilia.Imaging
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            // Runs after InitializeComponent, since the labels exist only once it has created
            // them.
            InsertAboutText();
        }

        private void InsertAboutText()
        {
            this._aboutLabel.Text = "Copyright © 2009 Zalvilio. All Rights Reserved.\n";
            this._aboutLabel.Text += "For more information, please visit";
            // Replaces the designer's placeholder version with the running application's.
            this._versionLbl.Text = Application.ProductVersion;
        }

        private void WebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://zalvilio.example/");
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
