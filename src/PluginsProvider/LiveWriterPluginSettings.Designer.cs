namespace Ixrilia.Imaging.PluginsProvider
{
    partial class LiveWriterPluginSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._blogPluginSettings = new Ixrilia.Imaging.PluginsProvider.BlogPluginSettings();
            this.panel1 = new System.Windows.Forms.Panel();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _blogPluginSettings
            // 
            this._blogPluginSettings.CustomMetadataFormat = "";
            this._blogPluginSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._blogPluginSettings.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._blogPluginSettings.Location = new System.Drawing.Point(0, 0);
            this._blogPluginSettings.MetadataFormatSelection = "Preset1";
            this._blogPluginSettings.Name = "_blogPluginSettings";
            this._blogPluginSettings.Size = new System.Drawing.Size(622, 374);
            this._blogPluginSettings.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._OKBtn);
            this.panel1.Controls.Add(this._cancelBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(622, 37);
            this.panel1.TabIndex = 1;
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(449, 3);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.TabIndex = 1;
            this._OKBtn.Text = "&OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.Location = new System.Drawing.Point(530, 3);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 0;
            this._cancelBtn.Text = "&Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            this._cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // LiveWriterPluginSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 374);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this._blogPluginSettings);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "LiveWriterPluginSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Photometis Live Writer Plugin Settings";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BlogPluginSettings _blogPluginSettings;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button _OKBtn;
        private System.Windows.Forms.Button _cancelBtn;
    }
}
