/*
 * Places a folder tree beside a photo area that shows either the thumbnail view or a single
 * PhotoEditView, swapping the two inside the split container's second panel. Choosing a folder
 * reloads the thumbnails. A single selected thumbnail is handed to the editor as its image, and
 * closing the editor puts the thumbnails back. _photoEditViewMode records which view is showing,
 * so a folder change knows whether to keep feeding the editor.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Ixrilia.Imaging.PhotoBrowser
{
    public partial class BasicPhotoBrowser : UserControl
    {        
        private string _startupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        private LocalizedImageFilesWatcher _imagesWatcher = new LocalizedImageFilesWatcher();
        /// <summary>
        /// Created once and kept for the control's whole lifetime; ReplacePhotoView only swaps it
        /// in and out of the panel, so its state survives between openings.
        /// </summary>
        private PhotoEditView _photoEditorView = new PhotoEditView();

        private bool _photoEditViewMode = false;

        public BasicPhotoBrowser()
        {
            InitializeComponent();
            
            // Must come after InitializeComponent, which creates the folder view these handlers
            // attach to.
            InitViewsBinding();            

            _photoEditorView.ThumbnailViewer = _standardPhotoThumbnailView; 
        }

        public String StartUpDirectory
        {
            get
            {
                return _startupDirectory;
            }
            set
            {
                // An existing path is stored and shown in the folder view. Any other value,
                // including null, falls back to the desktop path and leaves the folder view
                // unchanged.
                if (Directory.Exists(value))
                {
                    _startupDirectory = value;
                    _standardFolderView.CurrentFolder = new DirectoryInfo(_startupDirectory);

                }
                else
                {
                    _startupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }
            }
        }

        public Ixrilia.Imaging.PhotoBrowser.BasicBrowser.StandardFolderView FolderView
        {
            get
            {
                return _standardFolderView;
            }
        }

        public Ixrilia.Imaging.PhotoBrowser.BasicBrowser.StandardPhotoThumbnailView ThumbnailView
        {
            get 
            { 
                return _standardPhotoThumbnailView;
            }
        }
        private void InitViewsBinding()
        {
            _standardFolderView.SelectedFolderChanged += new EventHandler<Ixrilia.Imaging.PhotoBrowser.BasicBrowser.FolderChangedEventArgs>(StandardFolderView_SelectedFolderChanged);
            _photoEditorView.ViewClosed += new EventHandler(PhotoEditorView_ViewClosed);         
        }

        /// <summary>
        /// Only a single selection updates the editor. With no items or several items selected, as
        /// while Ctrl+A is selecting, the editor keeps its current image.
        /// </summary>
        private void StandardPhotoThumbnailView_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (ThumbnailView.SelectedItems.Count == 1)
            {                
                _photoEditorView.CImage = ThumbnailView.SelectedItems[0].Tag as IxriliaImage;
            }
        }

        private void PhotoEditorView_ViewClosed(object sender, EventArgs e)
        {
            ReplacePhotoView(_standardPhotoThumbnailView);

            _photoEditViewMode = false;
        }

        /// <summary>
        /// SetFolder selects the first item, which already raises SelectedIndexChanged and gives
        /// that image to the editor. Outside edit mode, the else branch then clears it again, so
        /// the editor holds an image only while it is shown.
        /// </summary>
        private void StandardFolderView_SelectedFolderChanged(object sender, Ixrilia.Imaging.PhotoBrowser.BasicBrowser.FolderChangedEventArgs e)
        {
            _standardPhotoThumbnailView.SetFolder(e.DirectoryInfo);

            if (_photoEditViewMode && ThumbnailView.SelectedItems.Count == 1)
            {
                _photoEditorView.CImage = ThumbnailView.SelectedItems[0].Tag as IxriliaImage;
            }
            else
            {
                _photoEditorView.CImage = null;
            }
        }

        internal void ShowPhotoEditView()
        {
            ReplacePhotoView(_photoEditorView);
            _photoEditViewMode = true;

            if ( ThumbnailView.SelectedItems.Count == 1 )
            {
                _photoEditorView.CImage = ThumbnailView.SelectedItems[0].Tag as IxriliaImage;
            }
        }

        /// <summary>
        /// Controls.Clear removes the previous view without disposing it, which lets the thumbnail
        /// view and the editor be swapped back and forth.
        /// </summary>
        private void ReplacePhotoView(Control photoView)
        {
            photoView.Dock = DockStyle.Fill;
            _splitContainer.Panel2.Controls.Clear();
            _splitContainer.Panel2.Controls.Add(photoView);
            photoView.Focus();
        }
    }
}
