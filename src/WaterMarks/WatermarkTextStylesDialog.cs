/*
 * A fixed tool window that picks a font and colour for a text watermark, using its sample label as
 * the only store for both choices. SelectedFont and SelectedColor read and write the label's Font
 * and ForeColor. They can be set before the form is shown to preselect values and read after it
 * closes. The Font and Colour buttons open the standard pickers, and OK and Cancel close the form
 * through their DialogResult values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrilia.Imaging.WaterMarks
{
    /// <summary>
    /// Picks the font and the colour of a text watermark.
    /// </summary>
    public class WatermarkTextStylesDialog : Form
    {
        private Label _sampleLbl;
        private Button _fontBtn;
        private Button _colorBtn;
        private Button _OKBtn;
        private Button _cancelBtn;

        public WatermarkTextStylesDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The sample text shows the selected font and colour.
        /// </summary>
        public Font SelectedFont
        {
            get { return this._sampleLbl.Font; }
            set { this._sampleLbl.Font = value; }
        }

        public Color SelectedColor
        {
            get { return this._sampleLbl.ForeColor; }
            set { this._sampleLbl.ForeColor = value; }
        }

        private void FontBtn_Click(object sender, EventArgs e)
        {
            FontDialog fontDialog = new FontDialog();
            // Seeding the picker with the current font makes it open on that font. On Cancel the
            // label keeps what it had.
            fontDialog.Font = this.SelectedFont;
            if (fontDialog.ShowDialog() == DialogResult.OK)
                this.SelectedFont = fontDialog.Font;
        }

        private void ColorBtn_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = this.SelectedColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                this.SelectedColor = colorDialog.Color;
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this._sampleLbl = new System.Windows.Forms.Label();
            this._fontBtn = new System.Windows.Forms.Button();
            this._colorBtn = new System.Windows.Forms.Button();
            this._OKBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _sampleLbl
            // 
            this._sampleLbl.BackColor = System.Drawing.Color.Gray;
            this._sampleLbl.Location = new System.Drawing.Point(12, 12);
            this._sampleLbl.Name = "_sampleLbl";
            this._sampleLbl.Size = new System.Drawing.Size(276, 60);
            this._sampleLbl.Text = "© Watermark";
            this._sampleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _fontBtn
            // 
            this._fontBtn.Location = new System.Drawing.Point(12, 84);
            this._fontBtn.Name = "_fontBtn";
            this._fontBtn.Size = new System.Drawing.Size(75, 23);
            this._fontBtn.Text = "&Font...";
            this._fontBtn.UseVisualStyleBackColor = true;
            this._fontBtn.Click += new System.EventHandler(this.FontBtn_Click);
            // 
            // _colorBtn
            // 
            this._colorBtn.Location = new System.Drawing.Point(93, 84);
            this._colorBtn.Name = "_colorBtn";
            this._colorBtn.Size = new System.Drawing.Size(75, 23);
            this._colorBtn.Text = "C&olour...";
            this._colorBtn.UseVisualStyleBackColor = true;
            this._colorBtn.Click += new System.EventHandler(this.ColorBtn_Click);
            // 
            // _OKBtn
            // 
            this._OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._OKBtn.Location = new System.Drawing.Point(132, 120);
            this._OKBtn.Name = "_OKBtn";
            this._OKBtn.Size = new System.Drawing.Size(75, 23);
            this._OKBtn.Text = "&OK";
            this._OKBtn.UseVisualStyleBackColor = true;
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(213, 120);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.Text = "&Cancel";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // WatermarkTextStylesDialog
            // 
            this.AcceptButton = this._OKBtn;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(300, 155);
            this.Controls.Add(this._sampleLbl);
            this.Controls.Add(this._fontBtn);
            this.Controls.Add(this._colorBtn);
            this.Controls.Add(this._OKBtn);
            this.Controls.Add(this._cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WatermarkTextStylesDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Text Styles";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
