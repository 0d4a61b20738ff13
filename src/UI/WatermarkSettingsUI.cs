using System;
using System.Windows.Forms;

using Ixrilia.Imaging.WaterMarks;

namespace Ixrilia.Imaging.UI
{
    /// <summary>
    /// Dialog around the watermark settings control. The saved settings are loaded when it is
    /// made, so they apply before the dialog is ever opened.
    /// </summary>
    public class WatermarkSettingsUI : Form
    {
        private WatermarkSettingsControl _watermarkSettings;
        private Panel panel1;
        private Button _OKBtn;
        private Button _cancelBtn;

        public WatermarkSettingsUI()
        {
            InitializeComponent();
            this._watermarkSettings.Init();
        }

        public WatermarkSettingsControl WatermarkSettings
        {
            get
            {
                return this._watermarkSettings;
            }
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            this._watermarkSettings.SaveSettings();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Loading the saved settings again drops the edits.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this._watermarkSettings.LoadSettings();
            this.DialogResult = DialogResult.Cancel;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this._watermarkSettings = new Ixrilia.Imaging.WaterMarks.WatermarkSettingsControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _watermarkSettings
            // 
            this._watermarkSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this._watermarkSettings.Name = "_watermarkSettings";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._OKBtn);
            this.panel1.Controls.Add(this._cancelBtn);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 36);
            // 
            // _OKBtn
            // 
            this._OKBtn.Location = new System.Drawing.Point(510, 6);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.Text = "&OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            this._OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.Location = new System.Drawing.Point(591, 6);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.Text = "&Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            this._cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // WatermarkSettingsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 512);
            this.Controls.Add(this._watermarkSettings);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WatermarkSettingsUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Watermark Settings";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
