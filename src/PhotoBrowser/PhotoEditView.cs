using System;
using System.Drawing;
using System.Windows.Forms;

using Ixrilia.Imaging.Common;
using Ixrilia.Imaging.PhotoBrowser.BasicBrowser;

namespace Ixrilia.Imaging.PhotoBrowser {
    /// <summary>
    /// Summary description for PhotoEditView.
    /// </summary>
    public class PhotoEditView : UserControl {
        private System.Windows.Forms.Panel _topPanel;
        private System.Windows.Forms.Panel _bottomPanel;
        private System.Windows.Forms.Panel _leftPanel;
        private System.Windows.Forms.Panel _rightPanel;
        private System.Windows.Forms.Panel _centerPanel;
        private System.Windows.Forms.PictureBox _photoEditBox;
        private System.Windows.Forms.Button _closeButton;
        private System.Windows.Forms.Button _bwdBtn;
        private System.Windows.Forms.Button _fwdBtn;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoEditView));
            this._topPanel = new System.Windows.Forms.Panel();
            this._closeButton = new System.Windows.Forms.Button();
            this._bottomPanel = new System.Windows.Forms.Panel();
            this._leftPanel = new System.Windows.Forms.Panel();
            this._bwdBtn = new System.Windows.Forms.Button();
            this._rightPanel = new System.Windows.Forms.Panel();
            this._fwdBtn = new System.Windows.Forms.Button();
            this._centerPanel = new System.Windows.Forms.Panel();
            this._photoEditBox = new System.Windows.Forms.PictureBox();
            this._topPanel.SuspendLayout();
            this._centerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._photoEditBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _topPanel
            // 
            this._topPanel.Controls.Add(this._closeButton);
            this._topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this._topPanel.Location = new System.Drawing.Point(0, 0);
            this._topPanel.Name = "_topPanel";
            this._topPanel.Size = new System.Drawing.Size(504, 35);
            this._topPanel.TabIndex = 0;
            // 
            // _closeButton
            // 
            this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._closeButton.FlatAppearance.BorderSize = 0;
            this._closeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._closeButton.Image = ((System.Drawing.Image)(resources.GetObject("_closeButton.Image")));
            this._closeButton.Location = new System.Drawing.Point(478, 3);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new System.Drawing.Size(23, 23);
            this._closeButton.TabIndex = 2;
            this._closeButton.UseVisualStyleBackColor = true;
            this._closeButton.Click += new System.EventHandler(this.Close_Click);
            // 
            // _bottomPanel
            // 
            this._bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._bottomPanel.Location = new System.Drawing.Point(0, 368);
            this._bottomPanel.Name = "_bottomPanel";
            this._bottomPanel.Size = new System.Drawing.Size(504, 35);
            this._bottomPanel.TabIndex = 1;
            // 
            // _leftPanel
            // 
            this._leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this._leftPanel.Location = new System.Drawing.Point(0, 35);
            this._leftPanel.Name = "_leftPanel";
            this._leftPanel.Size = new System.Drawing.Size(30, 333);
            this._leftPanel.TabIndex = 2;
            this._leftPanel.SizeChanged += new System.EventHandler(this.NavPanel_SizeChanged);
            // 
            // _bwdBtn
            // 
            this._bwdBtn.FlatAppearance.BorderSize = 0;
            this._bwdBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._bwdBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._bwdBtn.Image = ((System.Drawing.Image)(resources.GetObject("_bwdBtn.Image")));
            this._bwdBtn.Location = new System.Drawing.Point(4, 134);
            this._bwdBtn.Name = "_bwdBtn";
            this._bwdBtn.Size = new System.Drawing.Size(23, 23);
            this._bwdBtn.TabIndex = 0;
            this._bwdBtn.UseVisualStyleBackColor = true;
            this._bwdBtn.Visible = false;
            // 
            // _rightPanel
            // 
            this._rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this._rightPanel.Location = new System.Drawing.Point(474, 35);
            this._rightPanel.Name = "_rightPanel";
            this._rightPanel.Size = new System.Drawing.Size(30, 333);
            this._rightPanel.TabIndex = 3;
            this._rightPanel.SizeChanged += new System.EventHandler(this.NavPanel_SizeChanged);
            // 
            // _fwdBtn
            // 
            this._fwdBtn.FlatAppearance.BorderSize = 0;
            this._fwdBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this._fwdBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._fwdBtn.Image = ((System.Drawing.Image)(resources.GetObject("_fwdBtn.Image")));
            this._fwdBtn.Location = new System.Drawing.Point(4, 134);
            this._fwdBtn.Name = "_fwdBtn";
            this._fwdBtn.Size = new System.Drawing.Size(23, 23);
            this._fwdBtn.TabIndex = 1;
            this._fwdBtn.UseVisualStyleBackColor = true;
            this._fwdBtn.Visible = false;
            // 
            // _centerPanel
            // 
            this._centerPanel.Controls.Add(this._photoEditBox);
            this._centerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centerPanel.Location = new System.Drawing.Point(30, 35);
            this._centerPanel.Name = "_centerPanel";
            this._centerPanel.Size = new System.Drawing.Size(444, 333);
            this._centerPanel.TabIndex = 4;
            // 
            // _photoEditBox
            // 
            this._photoEditBox.BackColor = System.Drawing.Color.Transparent;
            this._photoEditBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._photoEditBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("_photoEditBox.InitialImage")));
            this._photoEditBox.Location = new System.Drawing.Point(18, 35);
            this._photoEditBox.Name = "_photoEditBox";
            this._photoEditBox.Size = new System.Drawing.Size(402, 257);
            this._photoEditBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._photoEditBox.TabIndex = 5;
            this._photoEditBox.TabStop = false;
            this._photoEditBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PhotoEditBox_MouseDoubleClick);
            // 
            // PhotoEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this._centerPanel);
            this.Controls.Add(this._rightPanel);
            this.Controls.Add(this._leftPanel);
            this.Controls.Add(this._bottomPanel);
            this.Controls.Add(this._topPanel);
            this.Name = "PhotoEditView";
            this.Size = new System.Drawing.Size(504, 403);
            this._topPanel.ResumeLayout(false);
            this._centerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._photoEditBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public event EventHandler ViewClosed;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public PhotoEditView() {
            InitializeComponent();

            InitNavButtons();
        }

        /// <summary>
        /// Initialize navigation buttons (backward&forward)
        /// </summary>
        private void InitNavButtons() {
            // The buttons are added to the side panels here, and each panel's Tag is set to its
            // button, so that NavPanel_SizeChanged can find the control to center; until then that
            // handler has nothing to center.
            this._leftPanel.Controls.Add(_bwdBtn);
            _leftPanel.Tag = _bwdBtn;
            _bwdBtn.Click += new EventHandler(BackwardBtn_Click);
            _bwdBtn.Visible = true;

            this._rightPanel.Controls.Add(_fwdBtn);
            _rightPanel.Tag = _fwdBtn;
            _fwdBtn.Click += new EventHandler(ForwardBtn_Click);
            _fwdBtn.Visible = true;
        }

        /// <summary>
        /// Intercept pressed key: left/right arrow key
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            // Arrow keys are handled at the command-key stage, so they step through the images
            // even when a child control has focus; returning true stops them from reaching other
            // handlers.
            if(keyData == Keys.Left) {
                BackwardImageEditView();
            } else if(keyData == Keys.Right) {
                ForwardImageEditView();
            } else {
                return base.ProcessCmdKey(ref msg, keyData);
            }

            return true;
        }

        /// <summary>
        /// Forward button click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForwardBtn_Click(object sender, EventArgs e) {
            ForwardImageEditView();
        }

        /// <summary>
        /// Go to the next image
        /// </summary>
        private void ForwardImageEditView() {
            // With nothing selected in the thumbnail viewer there is no position to step from, so
            // the view stays as it is. ThumbnailViewer must be set before any navigation or this
            // line throws.
            if(ThumbnailViewer.SelectedItems.Count < 1) return;

            int index = ThumbnailViewer.SelectedItems[0].Index + 1;
            
            // The index is clamped to the last item, so going forward on the last image reselects
            // that same image instead of wrapping around.
            if(index > ThumbnailViewer.Items.Count - 1) {
                index = ThumbnailViewer.Items.Count - 1;
            }

            ListViewItem item = ThumbnailViewer.Items[index];
            // The selection is cleared first so that only the target thumbnail stays selected,
            // because SelectedItems[0] is the starting point for the next step.
            ThumbnailViewer.SelectedItems.Clear();
            item.Selected = true;
            this.CImage = item.Tag as IxriliaImage;
        }

        /// <summary>
        /// Backward button click event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackwardBtn_Click(object sender, EventArgs e) {
            BackwardImageEditView();
        }

        /// <summary>
        /// Go to the previous image
        /// </summary>
        private void BackwardImageEditView() {
            if(ThumbnailViewer.SelectedItems.Count < 1) return;

            int index = ThumbnailViewer.SelectedItems[0].Index - 1;

            // The index is clamped to the first item, so going backward on the first image stays
            // on it.
            if(index < 0) {
                index = 0;
            } 

            ListViewItem item = ThumbnailViewer.Items[index];
            ThumbnailViewer.SelectedItems.Clear();
            item.Selected = true;
            this.CImage = item.Tag as IxriliaImage;
        }

        /// <summary>
        /// The image used to display.
        /// </summary>
        public IxriliaImage CImage {
            get { return _cimage; }
            set {
                // The handler is detached from the old image before the swap, so a rotation of an
                // image that is no longer shown does not redraw this view.
                if(_cimage != null)
                    _cimage.ImageRotated -= new EventHandler(Cimage_ImageRotated);

                _cimage = value;
                if(_cimage != null) {
                    _cimage.ImageRotated += new EventHandler(Cimage_ImageRotated);
                    ShowImageInPhotoView();
                } else {
                    // A null image shows a generated placeholder sized to the picture box instead
                    // of leaving the last picture on screen.
                    _photoEditBox.Image = GetPictureNotAvailBitmap(_photoEditBox.Size);
                }
            }
        }
        private IxriliaImage _cimage = null;

        /// <summary>
        /// Get the 'No Image to preview' gdi bitmap.
        /// </summary>
        /// <param name="size">Size of the image to be drawed.</param>
        /// <returns></returns>
        private Image GetPictureNotAvailBitmap(Size size) {
            Bitmap bitmap = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(bitmap);

            String str = "No Images...";
            // The text is measured and then centered, for example at (402-60)/2 = 171 on a 402
            // pixel wide bitmap with 60 pixel wide text, in the 12 point Arial it is drawn with.
            Font font = new Font("Arial", 12);
            SizeF strSize = g.MeasureString(str, font);
            PointF strLocation = new PointF();
            strLocation.Y = bitmap.Height/2 - strSize.Height/2;
            strLocation.X = bitmap.Width/2 - strSize.Width/2;

            g.DrawString(str, font, Brushes.Black, strLocation);

            g.Dispose();
            font.Dispose();

            return bitmap;
        }

        /// <summary>
        /// Event handler for the event that IxriliaImage rotated. Show the rotated image.
        /// </summary>
        /// <param name="sender">IxriliaImage raised the event.</param>
        /// <param name="e"></param>
        private void Cimage_ImageRotated(object sender, EventArgs e) {
            ShowImageInPhotoView();
        }

        /// <summary>
        /// Overrided to show the image when the view resized.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            ShowImageInPhotoView();
        }

        /// <summary>
        /// Show the image in the image view.
        /// </summary>
        private void ShowImageInPhotoView() {
            if(_cimage != null) {
                // The picture box is resized to fit the image inside the center panel while
                // keeping its aspect ratio. StretchImage then fills that box without distorting
                // the picture.
                Rectangle imageBounds = ImageHelper.GetBestFitImageBoundsWithAspectRatio(_cimage.FullImage, _centerPanel.Bounds);
                
                // The blank bitmap matches the fitted size and is used as the initial image while
                // loading; the one it replaces is disposed.
                Bitmap bitmap = new Bitmap(imageBounds.Width, imageBounds.Height);
                if(_photoEditBox.InitialImage != null)
                    _photoEditBox.InitialImage.Dispose();
                _photoEditBox.InitialImage = bitmap;
                _photoEditBox.WaitOnLoad = false;
                _photoEditBox.Image = _cimage.FullImage;
                _photoEditBox.Bounds = imageBounds;
            }
        }

        /// <summary>
        /// Event handler for Close Button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Close_Click(object sender, EventArgs e) {
            OnViewClosed();
        }

        /// <summary>
        /// Raise the ViewClosed event.
        /// </summary>
        private void OnViewClosed() {
            // Raised with null event args; subscribers must not read the args.
            if(ViewClosed != null) {
                ViewClosed(this, null);
            }
        }

        /// <summary>
        /// Event handler for PhotoEditBox mouse double click event. Raise ViewClosed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PhotoEditBox_MouseDoubleClick(object sender, MouseEventArgs e) {
            OnViewClosed();
        }

        /// <summary>
        /// Center the control(the navigation buttons) within it's cell.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavPanel_SizeChanged(object sender, EventArgs e) {
            Panel navPanel = sender as Panel;
            Control control = navPanel.Tag as Control;
            // Autoscaling resizes the panels inside InitializeComponent, before the Tags are set.
            if (control == null) return;

            // Puts the button 3 pixels in from the left and centers it vertically; e.g. panel
            // height 333 and button 23 gives y = 166 - 11 = 155.
            control.Location = new Point(3, navPanel.Height/2 - control.Height/2);
        }

        private StandardPhotoThumbnailView _thumbnailViewer = null;
        public StandardPhotoThumbnailView ThumbnailViewer {
            get { return _thumbnailViewer; }
            set { _thumbnailViewer = value; }
        }
    }
}
