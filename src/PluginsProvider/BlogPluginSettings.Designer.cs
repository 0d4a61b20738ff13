namespace Ixrilia.Imaging.PluginsProvider
{
    partial class BlogPluginSettings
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlogPluginSettings));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._preset2Txt = new System.Windows.Forms.TextBox();
            this._customRd = new System.Windows.Forms.RadioButton();
            this._preset2Rd = new System.Windows.Forms.RadioButton();
            this._preset1Rd = new System.Windows.Forms.RadioButton();
            this._preset1Txt = new System.Windows.Forms.TextBox();
            this._customTxt = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this._preset2Txt);
            this.groupBox1.Controls.Add(this._customRd);
            this.groupBox1.Controls.Add(this._preset2Rd);
            this.groupBox1.Controls.Add(this._preset1Rd);
            this.groupBox1.Controls.Add(this._preset1Txt);
            this.groupBox1.Controls.Add(this._customTxt);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(618, 336);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Metadata Insertion Format";
            // 
            // _preset2Txt
            // 
            this._preset2Txt.Location = new System.Drawing.Point(75, 77);
            this._preset2Txt.Multiline = true;
            this._preset2Txt.Name = "_preset2Txt";
            this._preset2Txt.ReadOnly = true;
            this._preset2Txt.Size = new System.Drawing.Size(533, 50);
            this._preset2Txt.TabIndex = 9;
            this._preset2Txt.Text = "<h6>${EXIF.ExposureTime}, ${EXIF.ApertureValue}, ${EXIF.FocalLength}, ${EXIF.ISOS" +
                "peedRatings}</h6>";
            // 
            // _customRd
            // 
            this._customRd.AutoSize = true;
            this._customRd.Location = new System.Drawing.Point(7, 136);
            this._customRd.Name = "_customRd";
            this._customRd.Size = new System.Drawing.Size(64, 17);
            this._customRd.TabIndex = 8;
            this._customRd.Text = "Custom";
            this._customRd.UseVisualStyleBackColor = true;
            // 
            // _preset2Rd
            // 
            this._preset2Rd.AutoSize = true;
            this._preset2Rd.Location = new System.Drawing.Point(7, 80);
            this._preset2Rd.Name = "_preset2Rd";
            this._preset2Rd.Size = new System.Drawing.Size(62, 17);
            this._preset2Rd.TabIndex = 7;
            this._preset2Rd.Text = "Preset2";
            this._preset2Rd.UseVisualStyleBackColor = true;
            // 
            // _preset1Rd
            // 
            this._preset1Rd.AutoSize = true;
            this._preset1Rd.Checked = true;
            this._preset1Rd.Location = new System.Drawing.Point(7, 24);
            this._preset1Rd.Name = "_preset1Rd";
            this._preset1Rd.Size = new System.Drawing.Size(62, 17);
            this._preset1Rd.TabIndex = 6;
            this._preset1Rd.TabStop = true;
            this._preset1Rd.Text = "Preset1";
            this._preset1Rd.UseVisualStyleBackColor = true;
            // 
            // _preset1Txt
            // 
            this._preset1Txt.Location = new System.Drawing.Point(75, 21);
            this._preset1Txt.Multiline = true;
            this._preset1Txt.Name = "_preset1Txt";
            this._preset1Txt.ReadOnly = true;
            this._preset1Txt.Size = new System.Drawing.Size(533, 50);
            this._preset1Txt.TabIndex = 3;
            this._preset1Txt.Text = resources.GetString("_preset1Txt.Text");
            // 
            // _customTxt
            // 
            this._customTxt.AcceptsReturn = true;
            this._customTxt.Location = new System.Drawing.Point(75, 133);
            this._customTxt.Multiline = true;
            this._customTxt.Name = "_customTxt";
            this._customTxt.Size = new System.Drawing.Size(533, 50);
            this._customTxt.TabIndex = 1;
            // 
            // BlogPluginSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BlogPluginSettings";
            this.Size = new System.Drawing.Size(618, 336);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox _preset1Txt;
        private System.Windows.Forms.TextBox _customTxt;
        private System.Windows.Forms.RadioButton _customRd;
        private System.Windows.Forms.RadioButton _preset2Rd;
        private System.Windows.Forms.RadioButton _preset1Rd;
        private System.Windows.Forms.TextBox _preset2Txt;
    }
}
