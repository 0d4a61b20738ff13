/*
 * Shows the running application's version in a small dialog and checks for a newer one on a
 * background thread once the form has loaded. OnLoad fills in the current version and starts a
 * BackgroundWorker. Its handler asks the CheckUpdateHelper made in the constructor whether that
 * version is outdated, then writes the status text, the latest version and the link's visibility
 * through Invoke, because the worker thread may not touch controls directly. A failed check ends
 * with a status message carrying the exception text and "N/A" as the latest version. The download
 * link is shown only when a newer version is found.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.ComponentModel;

using Ixrilia.Imaging;
using Ixrilia.Imaging.Common;

namespace Ixrilia.Imaging {
    /// <summary>
    /// Summary description for CheckUpdate.
    /// </summary>
    public class CheckUpdateUI : System.Windows.Forms.Form {
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _latestVersionLbl;
        private System.Windows.Forms.LinkLabel _downloadLinkLbl;
        private System.Windows.Forms.Label _currentVersionLbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _status;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stays null unless the designer adds components that need a container, which is why
        /// Dispose checks it before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckUpdateUI));
            this.label2 = new System.Windows.Forms.Label();
            this._latestVersionLbl = new System.Windows.Forms.Label();
            this._downloadLinkLbl = new System.Windows.Forms.LinkLabel();
            this._currentVersionLbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._status = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Latest version:";
            // 
            // _latestVersionLbl
            // 
            this._latestVersionLbl.AutoSize = true;
            this._latestVersionLbl.Location = new System.Drawing.Point(98, 79);
            this._latestVersionLbl.Name = "_latestVersionLbl";
            this._latestVersionLbl.Size = new System.Drawing.Size(57, 13);
            this._latestVersionLbl.TabIndex = 2;
            this._latestVersionLbl.Text = "updating...";
            // 
            // _downloadLinkLbl
            // 
            this._downloadLinkLbl.AutoSize = true;
            this._downloadLinkLbl.Location = new System.Drawing.Point(318, 79);
            this._downloadLinkLbl.Name = "_downloadLinkLbl";
            this._downloadLinkLbl.Size = new System.Drawing.Size(83, 13);
            this._downloadLinkLbl.TabIndex = 3;
            this._downloadLinkLbl.TabStop = true;
            this._downloadLinkLbl.Text = "Download Now!";
            this._downloadLinkLbl.Visible = false;
            this._downloadLinkLbl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DownloadLinkLbl_LinkClicked);
            // 
            // _currentVersionLbl
            // 
            this._currentVersionLbl.AutoSize = true;
            this._currentVersionLbl.Location = new System.Drawing.Point(98, 64);
            this._currentVersionLbl.Name = "_currentVersionLbl";
            this._currentVersionLbl.Size = new System.Drawing.Size(57, 13);
            this._currentVersionLbl.TabIndex = 5;
            this._currentVersionLbl.Text = "updating...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Current version:";
            // 
            // _status
            // 
            this._status.Location = new System.Drawing.Point(13, 13);
            this._status.Multiline = true;
            this._status.Name = "_status";
            this._status.ReadOnly = true;
            this._status.Size = new System.Drawing.Size(388, 48);
            this._status.TabIndex = 6;
            // 
            // CheckUpdateUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 101);
            this.Controls.Add(this._status);
            this.Controls.Add(this._currentVersionLbl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._downloadLinkLbl);
            this.Controls.Add(this._latestVersionLbl);
            this.Controls.Add(this.label2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CheckUpdateUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Photometis Update Check";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// For checking updates.
        /// </summary>
        private CheckUpdateHelper _updateChecker = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CheckUpdateUI() {
            InitializeComponent();

            // The helper must exist before OnLoad starts the worker, which calls CheckUpdate on it
            // and then reads its LatestVersion.
            _updateChecker = new CheckUpdateHelper();
        }

        /// <summary>
        /// Called on form loaded. Set current version and call asynchronous function to check update.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // The same Application.ProductVersion value is passed to the helper, so the label and
            // the check always refer to one version.
            _currentVersionLbl.Text = Application.ProductVersion;
            
            // No RunWorkerCompleted handler is attached, so every control update happens inside
            // DoWork by way of Invoke.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(UpdateWorker_DoWork);
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Sleep 0.5 seconds and check the update of Photometis from Photometis site.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UpdateWorker_DoWork(object sender, DoWorkEventArgs e) {
            try {
                System.Threading.Thread.Sleep(500);

                _status.Invoke(new MethodInvoker(() => {
                    _status.Text = "Checking updated version from Photometis site...";
                }));

                // True means a newer version exists. Both branches then display LatestVersion, so
                // the helper must have set it during this call.
                if(_updateChecker.CheckUpdate(Application.ProductVersion)) {
                    _status.Invoke(new MethodInvoker(() => {
                        _status.Text = "Updated version of Photometis is available for download!";
                    }));

                    _latestVersionLbl.Invoke(new MethodInvoker(() => {
                        _latestVersionLbl.Text = _updateChecker.LatestVersion;
                    }));

                    _downloadLinkLbl.Invoke(new MethodInvoker(() => {
                        _downloadLinkLbl.Visible = true;
                    }));
                    
                } else {
                    _status.Invoke(new MethodInvoker(() => {
                        _status.Text = "There is no updated version of Photometis.";
                    }));

                    _latestVersionLbl.Invoke(new MethodInvoker(() => {
                        _latestVersionLbl.Text = _updateChecker.LatestVersion;
                    }));

                    _downloadLinkLbl.Invoke(new MethodInvoker(() => {
                        _downloadLinkLbl.Visible = false;
                    }));
                }

            } catch (Exception ex) {
                // Any exception from the sleep, the helper or an earlier Invoke lands here. The
                // link stays hidden in that case, because only the last step of the success branch
                // shows it.
                _status.Invoke(new MethodInvoker(() => { 
                    _status.Text = "Check update failed: " + ex.Message +
                        ".\nPlease visit http://downloads.example/main/photometis-photo-manager/download for latest version.";
                }));


                _latestVersionLbl.Invoke(new MethodInvoker(() => {
                    _latestVersionLbl.Text = "N/A";
                }));
            }
        }

        /// <summary>
        /// Event handler for clicking the "Download Now" link. Browse the URI in web browser.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadLinkLbl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Passing an address to Process.Start lets the shell open it in the default web
            // browser.
            Process.Start("http://downloads.example/main/photometis-photo-manager/download/");
        }
    }

}
