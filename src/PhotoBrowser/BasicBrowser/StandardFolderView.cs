/*
 * Shows a folder tree whose root is the Desktop, with a virtual My Computer node holding one node
 * per logical drive, plus a My Documents node. Folder children are loaded lazily: drive and My
 * Documents nodes start with a placeholder child, and every expansion clears a node and re-reads
 * two levels of subfolders. Every real folder node carries its DirectoryInfo in Tag; Desktop and
 * My Computer are virtual, and My Computer's Tag is null. _currentSelectedNode holds the last
 * reported selection, shared by the CurrentFolder property and the selection override, which
 * raises SelectedFolderChanged only when the selection moves to another node. Setting
 * CurrentFolder walks down from a drive node, expanding each level so its children exist before
 * the next name is looked up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixrilia.Imaging.Properties;

namespace Ixrilia.Imaging.PhotoBrowser.BasicBrowser
{
    /// <summary>
    /// TreeView for Browse folder on LocalDisk, CDRom, RemoteDisk
    /// </summary>
    public class StandardFolderView : TreeView
    {
        #region event SelectedFolderChanged
        /// <summary>
        /// Raised from OnAfterSelect only when a node other than _currentSelectedNode becomes
        /// selected.
        /// </summary>
        public event EventHandler<FolderChangedEventArgs> SelectedFolderChanged;
        #endregion
        #region variable(s)
        FileBrowser _fileBrowser = null;
        TreeNode _desktopNode = null;
        TreeNode _myComputerNode = null;
        TreeNode _myDocumentsNode = null;

        /// <summary>
        /// Starts as the Desktop node, so CurrentFolder has a folder to return before the user
        /// selects anything.
        /// </summary>
        TreeNode _currentSelectedNode = null;
        #endregion

        #region "constructor"
        public StandardFolderView()
        {
            InitFolderView();
            // The image list must be in place before InitFolderContent, which looks up the Desktop
            // image index in it.
            InitImageList();
            InitFolderContent();
        }
        #endregion

        #region method(s)
        private void InitFolderView()
        {
            // Keeps the selected folder highlighted when the tree loses focus.
            HideSelection = false;
        }

        private void InitImageList()
        {
            ImageList imageList = new ImageList();
            imageList.ImageSize = new Size(16, 16);
            imageList.ColorDepth = ColorDepth.Depth32Bit;

            // These keys are the names that ImageKey and SelectedImageKey use throughout the view.
            imageList.Images.Add("Desktop", Resources.Windows_7_Desktop);

            imageList.Images.Add("LocalDisk", Resources.Windows_7_LocalDisk);
            imageList.Images.Add("CDRom", Resources.Windows_7_CDRom);
            imageList.Images.Add("CollapsedFolder", Resources.Windows_7_Closed_Folder);
            imageList.Images.Add("ExpandedFolder", Resources.Windows_7_Opened_Folder);
            imageList.Images.Add("RemoteDisk", Resources.Windows_7_Network_Drive);

            imageList.Images.Add("MyComputer", Resources.Windows_7_My_Computer);
            imageList.Images.Add("MyDocuments", Resources.Windows_7_My_Documents);


            ImageList = imageList;
        }

        private void InitFolderContent()
        {
            _fileBrowser = new FileBrowser();

            // The node text is the last segment of the Desktop path.
            _desktopNode = Nodes.Add(_fileBrowser.Desktop.Name);
            _desktopNode.Tag = _fileBrowser.Desktop;
            _desktopNode.ImageIndex = ImageList.Images.IndexOfKey("Desktop");
            // Expanding Desktop does not clear its children, because FillSubNodes returns early
            // for virtual nodes.
            _desktopNode.Expand();

            _currentSelectedNode = _desktopNode;

            _myComputerNode = _desktopNode.Nodes.Add("My Computer");
            // A null Tag marks My Computer as having no folder of its own; the CurrentFolder
            // getter then falls back to the Desktop.
            _myComputerNode.Tag = null;
            _myComputerNode.ImageKey = "MyComputer";
            _myComputerNode.SelectedImageKey = _myComputerNode.ImageKey;

            DriveInfo[] drives = _fileBrowser.GetDriveList();
            foreach (DriveInfo drive in drives)
            {
                // The drive name is a root path such as C:\, so this DirectoryInfo has no Parent
                // and IsRootPath treats the node as a root.
                DirectoryInfo dirInfo = new DirectoryInfo(drive.Name);
                string nodeText = string.Empty;
                
                // Reading VolumeLabel throws when the drive is not ready, for example an empty
                // optical drive; the bare drive name is used then. A label System on C:\ gives the
                // text System (C:\).
                try
                {
                    nodeText = string.IsNullOrEmpty(drive.VolumeLabel) ? drive.Name: string.Format("{0} ({1})", drive.VolumeLabel, drive.Name);
                }
                catch
                {
                    nodeText = drive.Name;
                }

                TreeNode device = _myComputerNode.Nodes.Add(nodeText);
                device.Tag = dirInfo;

                switch (drive.DriveType)
                {
                    case DriveType.Fixed:
                        device.ImageKey = "LocalDisk";
                        break;
                    case DriveType.CDRom:
                        device.ImageKey = "CDRom";
                        break;
                    case DriveType.Network:
                        device.ImageKey = "RemoteDisk";
                        break;
                    case DriveType.Unknown:
                        device.ImageKey = "CollapsedFolder";
                        break;
                    // Drive types with no icon of their own, including Unknown, show a closed
                    // folder.
                    default:
                        device.ImageKey = "CollapsedFolder";
                        break;
                }
                
                device.SelectedImageKey = device.ImageKey;
                
                // The placeholder gives the node an expand button; FillSubNodes clears it on the
                // first expansion.
                device.Nodes.Add("dummy");
                
            }

            _myDocumentsNode = _desktopNode.Nodes.Add("My Documents");
            _myDocumentsNode.Tag = _fileBrowser.GetSpecialFolder(Environment.SpecialFolder.Personal);
            _myDocumentsNode.ImageKey = "MyDocuments";
            _myDocumentsNode.SelectedImageKey = _myDocumentsNode.ImageKey;
            // My Documents is not virtual, so its expansion lists real subfolders in place of the
            // placeholder.
            _myDocumentsNode.Nodes.Add("dummy");

        }
        #endregion

        #region property(s)
        /// <summary>
        /// Current selected folder
        /// </summary>
        public DirectoryInfo CurrentFolder
        {
            get
            {
                DirectoryInfo folder = _currentSelectedNode.Tag as DirectoryInfo;
                if (folder == null)
                    folder = _desktopNode.Tag as DirectoryInfo;

                return folder;
            }
            set
            {
                // A folder the tree does not hold leaves the current one selected.
                TreeNode folderNode = SetFolder(value);
                if (folderNode != null)
                    _currentSelectedNode = folderNode;
            }
        }

        /// <summary>
        /// Returns the node for dirInfo, or null if the tree cannot reach it. Desktop and My
        /// Documents are matched only by their exact full paths. Any other folder, even one inside
        /// either of them, is reached through its drive node.
        /// </summary>
        private TreeNode SetFolder(DirectoryInfo dirInfo)
        {
            if (NodeFolderPathCompare(_desktopNode, dirInfo))
                return _desktopNode;

            if (NodeFolderPathCompare(_myDocumentsNode, dirInfo))
                return _myDocumentsNode;

            TreeNode rootNode = null;
            foreach (TreeNode node in _myComputerNode.Nodes)
            {
                DirectoryInfo dir = node.Tag as DirectoryInfo;
                // Drive nodes are matched by their Tag's root name and not by node text, since
                // that text can include a volume label.
                if (dir.Name == dirInfo.Root.Name)
                {
                    rootNode = node;
                    break;
                }
            }

            if (rootNode == null)
                return null;

            List<DirectoryInfo> dirArray = new List<DirectoryInfo>();
            // Builds the path from the root down. For D:\Photos\Trip the list becomes D:\,
            // D:\Photos, D:\Photos\Trip.
            for (DirectoryInfo currentDirInfo = dirInfo; currentDirInfo != null; currentDirInfo = currentDirInfo.Parent)
            {
                dirArray.Insert(0, currentDirInfo);
            }

            if (dirArray.Count > 0)
            {
                // The root entry is dropped because rootNode already stands for it, leaving Photos
                // and Trip to walk.
                dirArray.RemoveAt(0);
            }

            TreeNode currentNode = rootNode;

            foreach (DirectoryInfo item in dirArray)
            {
                // Each level is expanded before its child is looked up, because child nodes exist
                // only after FillSubNodes runs. Only the target itself is selected, so only it is
                // reported.
                currentNode.Expand();
                // Lookup uses node text, which equals the folder name, and gives null if the
                // folder is not listed; the folder is then not found.
                currentNode = FindSubNode(currentNode, item.Name);
                if (currentNode == null)
                    return null;
            }
            // Selecting the node raises AfterSelect, which reports the change. The Desktop and My
            // Documents matches return earlier, so for them the tree selection stays unchanged and
            // no event is raised.
            this.SelectedNode = currentNode;
            
            return currentNode;
        }

        /// <summary>
        /// Compares full path strings exactly, with no case folding and no path normalisation.
        /// </summary>
        private bool NodeFolderPathCompare(TreeNode node, DirectoryInfo dirInfo)
        {
            DirectoryInfo dir = node.Tag as DirectoryInfo;
            if (dir.FullName == dirInfo.FullName)
                return true;
            
            return false;
        }


        /// <summary>
        /// Find subnode of the node named folderName
        /// </summary>
        /// <param name="currentSearchNode">Node which search for subnode</param>
        /// <param name="folderName">Subnode name</param>
        /// <returns>TreeNode found or null</returns>
        private TreeNode FindSubNode(TreeNode currentSearchNode, string folderName)
        {
            // Returns the first child whose text equals the name; folder nodes are named by
            // DirectoryInfo.Name, so the text matches the folder name.
            foreach (TreeNode node in currentSearchNode.Nodes)
            {
                if (node.Text == folderName)
                    return node;
            }

            return null;
        }
        #endregion

        #region event handler(s)
        /// <summary>
        /// Children are rebuilt on every expansion, so a reopened node shows the folders present at
        /// that moment.
        /// </summary>
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            base.OnBeforeExpand(e);
            FillSubNodes(e.Node);
        }

        /// <summary>
        /// Search sub directories of node and append them to the node 
        /// </summary>
        /// <param name="node">Target node</param>
        private void FillSubNodes(TreeNode node)
        {
            // The previous cursor is restored on every return path.
            Cursor preCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            // Desktop and My Computer hold fixed children that would be lost if the Clear below
            // ran on them.
            if (IsVirtualPath(node))
            {
                this.Cursor = preCursor;
                return;
            }

            DirectoryInfo di = (DirectoryInfo)node.Tag;

            // Clearing first removes the placeholder, so a folder that no longer exists, or a
            // drive with no media, ends up with no children and no expand button.
            node.Nodes.Clear();
            if (!di.Exists)
            {
                this.Cursor = preCursor;
                return;
            }

            foreach (DirectoryInfo dir in di.GetDirectories("*", SearchOption.TopDirectoryOnly))
            {
                try
                {
                    // Each child's own subfolders are added as well, so a child shows an expand
                    // button only when it has subfolders.
                    TreeNode n = node.Nodes.Add(dir.Name);
                    n.Tag = dir;
                    n.ImageKey = "CollapsedFolder";
                    n.SelectedImageKey = n.ImageKey;

                    foreach (DirectoryInfo d in dir.GetDirectories("*", SearchOption.TopDirectoryOnly))
                    {
                        TreeNode n2 = n.Nodes.Add(d.Name);
                        n2.Tag = d;
                        n2.ImageKey = "CollapsedFolder";
                        n2.SelectedImageKey = n2.ImageKey;
                    }
                }
                catch (Exception)
                {
                }
            }
            
            this.Cursor = preCursor;
        }

        private bool IsVirtualPath(TreeNode treeNode)
        {
            // Desktop counts as virtual because its children are the fixed nodes, not the contents
            // of the Desktop folder.
            if (treeNode == _desktopNode || treeNode == _myComputerNode)
                return true;
            return false;
        }

        private void SetImageKey(TreeNode node)
        {
            // IsVirtualPath runs before IsRootPath because My Computer's null Tag would be
            // dereferenced in IsRootPath. Drive and My Documents nodes keep their own icons.
            if( IsVirtualPath(node) || IsRootPath(node) || node == _myDocumentsNode )
                return;

            DirectoryInfo di = node.Tag as DirectoryInfo;
            if (di == null || !di.Exists)
                return;

            // Only directories switch between the open and closed folder icons, matching the
            // node's current expanded state.
            if ((di.Attributes & FileAttributes.Directory) > 0)
            {
                if (node.IsExpanded)
                    node.ImageKey = "ExpandedFolder";
                else if (!node.IsExpanded)
                    node.ImageKey = "CollapsedFolder";

                node.SelectedImageKey = node.ImageKey;
            }
        }

        private bool IsRootPath(TreeNode treeNode)
        {
            DirectoryInfo di = treeNode.Tag as DirectoryInfo;
            if (di.Parent == null)
                return true;

            return false;
        }

        /// <summary>
        /// The icon is updated after the state changes so IsExpanded already holds the new value.
        /// </summary>
        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            SetImageKey(e.Node);
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            SetImageKey(e.Node);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            // Reselecting the current node raises no event. SetFolder selects only its target, so
            // a folder set in code is reported once, here.
            if (e.Node == this._currentSelectedNode)
                return;

            _currentSelectedNode = e.Node;
            // When My Computer is selected its null Tag gives a null DirectoryInfo here, with no
            // fallback to the Desktop folder.
            OnSelectedFolderChanged(new FolderChangedEventArgs() { FolderNode = e.Node, DirectoryInfo = (DirectoryInfo)e.Node.Tag });
        }
        
        /// <summary>
        /// Handlers receive this view as the sender.
        /// </summary>
        protected void OnSelectedFolderChanged(FolderChangedEventArgs folderChangedEventArgs)
        {
            if (SelectedFolderChanged != null)
                SelectedFolderChanged(this, folderChangedEventArgs);
        }
        #endregion
    }

    /// <summary>
    /// EventArgs for folder changed
    /// </summary>
    public class FolderChangedEventArgs : EventArgs 
    {
        TreeNode _folderNode;
        DirectoryInfo _directoryInfo;

        /// <summary>
        /// Folder TreeNode of selected folder
        /// </summary>
        public TreeNode FolderNode
        {
            get { return _folderNode; }
            set { _folderNode = value; }
        }

        /// <summary>
        /// Selected folder DirectoryInfo
        /// </summary>
        public DirectoryInfo DirectoryInfo
        {
            get { return _directoryInfo; }
            set { _directoryInfo = value; }
        }
    }
}
