namespace Ixrilia.Imaging.PhotoBrowser
{
    partial class BasicPhotoBrowser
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
            // The editor view is a child control only while it is shown.
            if (disposing)
            {
                _photoEditorView.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicPhotoBrowser));
            this._splitContainer = new System.Windows.Forms.SplitContainer();
            this._standardFolderView = new Ixrilia.Imaging.PhotoBrowser.BasicBrowser.StandardFolderView();
            this._standardPhotoThumbnailView = new Ixrilia.Imaging.PhotoBrowser.BasicBrowser.StandardPhotoThumbnailView();
            this._splitContainer.Panel1.SuspendLayout();
            this._splitContainer.Panel2.SuspendLayout();
            this._splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._standardFolderView);
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this._standardPhotoThumbnailView);
            this._splitContainer.Size = new System.Drawing.Size(571, 311);
            this._splitContainer.SplitterDistance = 80;
            this._splitContainer.TabIndex = 0;
            // 
            // _standardFolderView
            // 
            this._standardFolderView.Cursor = System.Windows.Forms.Cursors.Default;
            this._standardFolderView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._standardFolderView.HideSelection = false;
            this._standardFolderView.ImageIndex = 0;
            this._standardFolderView.Location = new System.Drawing.Point(0, 0);
            this._standardFolderView.Name = "_standardFolderView";
            this._standardFolderView.SelectedImageIndex = 0;
            this._standardFolderView.Size = new System.Drawing.Size(80, 311);
            this._standardFolderView.TabIndex = 0;
            // 
            // _standardPhotoThumbnailView
            // 
            this._standardPhotoThumbnailView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._standardPhotoThumbnailView.Location = new System.Drawing.Point(0, 0);
            this._standardPhotoThumbnailView.Name = "_standardPhotoThumbnailView";
            this._standardPhotoThumbnailView.OwnerDraw = true;
            this._standardPhotoThumbnailView.Size = new System.Drawing.Size(487, 311);
            this._standardPhotoThumbnailView.TabIndex = 0;
            this._standardPhotoThumbnailView.TileSize = new System.Drawing.Size(200, 200);
            this._standardPhotoThumbnailView.UseCompatibleStateImageBehavior = false;
            this._standardPhotoThumbnailView.View = System.Windows.Forms.View.Tile;
            this._standardPhotoThumbnailView.SelectedIndexChanged += new System.EventHandler(this.StandardPhotoThumbnailView_SelectedIndexChanged);
            // 
            // BasicPhotoBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "BasicPhotoBrowser";
            this.Size = new System.Drawing.Size(571, 311);
            this._splitContainer.Panel1.ResumeLayout(false);
            this._splitContainer.Panel2.ResumeLayout(false);
            this._splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer _splitContainer;
        private Ixrilia.Imaging.PhotoBrowser.BasicBrowser.StandardFolderView _standardFolderView;
        private Ixrilia.Imaging.PhotoBrowser.BasicBrowser.StandardPhotoThumbnailView _standardPhotoThumbnailView;
    }
}
