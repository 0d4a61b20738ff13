/*
 * Shows the image files of one folder as owner-drawn tiles, where each item's text is the file
 * name and its Tag is the IxriliaImage loaded for it. SetFolder disposes the images of the current
 * items, fills the list with the folder's supported files and selects the first one. OnDrawItem
 * then paints each supported item through ImageHelper, with a gradient behind selected items.
 * Rename events raised by the images are routed back to the matching item, which is renamed and
 * repainted. The view owns its images and disposes them when the folder changes or when
 * ReleaseResources is called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Ixrilia.Imaging.PhotoBrowser.BasicBrowser
{    
    public class StandardPhotoThumbnailView : ListView
    {

        public StandardPhotoThumbnailView()
        {
            InitImageList();
            InitPhotoListView();
        }

        /// <summary>
        /// Gives Tile view a 48x48, 32-bit image list that holds the single resource image under
        /// the key "Jpeg".
        /// </summary>
        private void InitImageList()
        {
            ImageList thumbnailImageList = new ImageList();
            thumbnailImageList.ImageSize = new Size(48, 48);
            thumbnailImageList.ColorDepth = ColorDepth.Depth32Bit;

            thumbnailImageList.Images.Add("Jpeg", Ixrilia.Imaging.Properties.Resources.Windows_7_Jpeg);

            LargeImageList = thumbnailImageList;
        }

        /// <summary>
        /// OwnerDraw makes OnDrawItem paint every tile. BasicPhotoBrowser's designer code sets
        /// TileSize to 200x200 after this constructor has run, which replaces the 150x100 set here.
        /// </summary>
        private void InitPhotoListView()
        {            
            View = View.Tile;
            OwnerDraw = true;
            TileSize = new Size(150, 100);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            base.OnDrawItem(e);

            // Whether an item is custom-painted depends only on the extension in its text; the
            // ListView paints all other items itself through DrawDefault.
            if (Common.FileHelper.IsSupportedImageEncodingFormat(e.Item.Text))
            {
                // Supported items are expected to carry the IxriliaImage that SetFolder stored in
                // their Tag, because image.FileInfo is read below.
                IxriliaImage image = e.Item.Tag as IxriliaImage;

                /////////////////////////////
                //Highlight while selected //
                /////////////////////////////
                if (e.Item.Selected)
                {
                    System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(e.Bounds,
                                                                            System.Drawing.Color.AliceBlue,
                                                                            System.Drawing.Color.SkyBlue,
                                                                            System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                    // The gradient is filled before the thumbnail is drawn, so the thumbnail sits
                    // on top of it.
                    e.Graphics.FillRectangle(brush, e.Bounds);
                    brush.Dispose();
                }

                // A new Font is created on every paint, and disposed once the item is drawn.
                Font font = new Font("Verdana", 7, FontStyle.Regular);
                // The caption drawn is the image's own file name, not the item text.
                Common.ImageHelper.FitImageThumbnailToBoundWithAspectRatio(image, image.FileInfo.Name, font, e.Graphics, e.Bounds);
                font.Dispose();
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Ctrl+A selects every item, with the wait cursor and the layout suspension wrapped
            // around the loop, and then restores the previous cursor. Each change to Selected
            // raises SelectedIndexChanged, so the browser sees the selection grow one item at a
            // time.
            if (e.Control && e.KeyCode == Keys.A)
            {
                Cursor curcursor = Cursor;                
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                this.SuspendLayout();

                foreach (ListViewItem item in this.Items)
                {
                    item.Selected = true;
                }

                this.ResumeLayout();

                this.Cursor = curcursor;

            }
            
        }

        /// <summary>
        /// Disposes the images of the old items before clearing them, so their resources are
        /// released. Every Tag must be a IxriliaImage, or Dispose is called on null.
        /// </summary>
        public void SetFolder(DirectoryInfo folder)
        {
            ListViewItem listItem;
            IxriliaImage cimage;

            foreach (ListViewItem item in this.Items)
            {
                System.Diagnostics.Debug.WriteLine(item.Text);

                cimage = item.Tag as IxriliaImage;               
                cimage.Dispose();
            }

            // The list is cleared only after the old images are disposed, because the loop above
            // reaches those images through the items.
            this.Items.Clear();

            // Any exception is swallowed, such as one from GetFiles on a folder that cannot be
            // read or one from loading an image. Items added before the exception stay in the
            // list, and the first item is not selected.
            try
            {
                // Only the folder's top-level files are listed, in the order GetFiles returns
                // them.
                foreach (FileInfo file in folder.GetFiles())
                {
                    if (Common.FileHelper.IsSupportedImageEncodingFormat(file.Name))
                    {
                        cimage = new IxriliaImage(file);
                        // Lets a rename of this image update the text of the matching tile.
                        cimage.ImageRenamed += new RenamedEventHandler(cimage_ImageRenamed);

                        listItem = new ListViewItem(cimage.FileInfo.Name);                        
                        listItem.Tag = cimage;

                        this.Items.Add(listItem);                        
                    }
                }

                // Selecting the first item raises SelectedIndexChanged, which the browser uses to
                // give that image to the editor.
                if (this.Items.Count > 0)
                {
                    this.Items[0].Selected = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Items are matched by their text, so every item whose text equals the old name is renamed
        /// and repainted.
        /// </summary>
        private void cimage_ImageRenamed(object sender, RenamedEventArgs e)
        {
            foreach (ListViewItem item in this.Items)
            { 
                if ( item.Text == e.OldName )
                {
                    item.Text = e.Name;
                    RefreshThumbnail(item);
                }
            }
        }

        //****This method is to be called in UI Thread!!!!!!!*****
        public void RefreshThumbnail(ListViewItem thumbnailItem)
        {
            // Passing false repaints the item immediately instead of only invalidating it.
            RedrawItems(thumbnailItem.Index, thumbnailItem.Index, false);
        }

        #region Important

        /// <summary>
        /// Unlike SetFolder, this leaves the items in the list; only their images are disposed and
        /// their Tags set to null.
        /// </summary>
        internal void ReleaseResources()
        {
            IxriliaImage cimage;

            foreach (ListViewItem item in this.Items)
            {
                cimage = item.Tag as IxriliaImage;
                cimage.Dispose();
                item.Tag = null;
            }
        }

        #endregion
    }
}
