namespace Ixrilia.Imaging
{
    partial class About
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label _aboutLabel;
        private System.Windows.Forms.Button _okBtn;
        private System.Windows.Forms.LinkLabel _websiteLink;
        private System.Windows.Forms.Label _versionLbl;
        private System.Windows.Forms.PictureBox _aboutLogo;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
		{
            if( disposing && ( components != null ) )
			{
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this._aboutLabel = new System.Windows.Forms.Label();
            this._okBtn = new System.Windows.Forms.Button();
            this._websiteLink = new System.Windows.Forms.LinkLabel();
            this._versionLbl = new System.Windows.Forms.Label();
            this._aboutLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._aboutLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // _aboutLabel
            // 
            this._aboutLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._aboutLabel.AutoSize = true;
            this._aboutLabel.Location = new System.Drawing.Point(12, 140);
            this._aboutLabel.Name = "_aboutLabel";
            this._aboutLabel.Size = new System.Drawing.Size(99, 13);
            this._aboutLabel.TabIndex = 0;
            this._aboutLabel.Text = "sample about text";
            // 
            // _okBtn
            // 
            this._okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okBtn.Location = new System.Drawing.Point(407, 162);
            this._okBtn.Name = "_okBtn";
            this._okBtn.Size = new System.Drawing.Size(75, 23);
            this._okBtn.TabIndex = 1;
            this._okBtn.Text = "OK";
            this._okBtn.UseVisualStyleBackColor = true;
            this._okBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // _websiteLink
            // 
            this._websiteLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._websiteLink.AutoSize = true;
            this._websiteLink.Location = new System.Drawing.Point(12, 167);
            this._websiteLink.Name = "_websiteLink";
            this._websiteLink.Size = new System.Drawing.Size(110, 13);
            this._websiteLink.TabIndex = 2;
            this._websiteLink.TabStop = true;
            this._websiteLink.Text = "Photometis Website";
            this._websiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.WebsiteLink_LinkClicked);
            // 
            // _versionLbl
            // 
            this._versionLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._versionLbl.AutoSize = true;
            this._versionLbl.Location = new System.Drawing.Point(12, 122);
            this._versionLbl.Name = "_versionLbl";
            this._versionLbl.Size = new System.Drawing.Size(48, 13);
            this._versionLbl.TabIndex = 4;
            this._versionLbl.Text = "v 1.0.0.1";
            // 
            // _aboutLogo
            // 
            this._aboutLogo.BackColor = System.Drawing.SystemColors.Window;
            this._aboutLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._aboutLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this._aboutLogo.Image = ((System.Drawing.Image)(resources.GetObject("_aboutLogo.Image")));
            this._aboutLogo.Location = new System.Drawing.Point(0, 0);
            this._aboutLogo.Name = "_aboutLogo";
            this._aboutLogo.Size = new System.Drawing.Size(494, 104);
            this._aboutLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._aboutLogo.TabIndex = 3;
            this._aboutLogo.TabStop = false;
            // 
            // About
            // 
            this.AcceptButton = this._okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 195);
            this.Controls.Add(this._versionLbl);
            this.Controls.Add(this._aboutLogo);
            this.Controls.Add(this._websiteLink);
            this.Controls.Add(this._okBtn);
            this.Controls.Add(this._aboutLabel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About Photometis™";
            ((System.ComponentModel.ISupportInitialize)(this._aboutLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
