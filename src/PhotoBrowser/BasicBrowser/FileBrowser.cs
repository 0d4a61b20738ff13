using System;
using System.Collections.Generic;
using System.IO;

namespace Ixrilia.Imaging.PhotoBrowser.BasicBrowser
{
    /// <summary>
    /// Utility class for FileBrowser works
    /// </summary>
    public class FileBrowser
    {
        #region variable(s)
        string _currentFolder;
        string[] _selectedFolders;
        #endregion

        public FileBrowser()
        {
        }



        #region property(s)
        /// <summary>
        /// Current folder to open
        /// </summary>
        public string CurrentFolder
        {
            get { return _currentFolder; }
            set { _currentFolder = value; }
        }

        /// <summary>
        /// Selected folders
        /// </summary>
        public string[] SelectedFolders
        {
           // The stored array is returned and assigned as is, without a copy.
           get { return _selectedFolders; }
           set { _selectedFolders = value;}
        }

        /// <summary>
        /// Location for Desktop
        /// </summary>
        public DirectoryInfo Desktop
        {
            get
            {
                // A new DirectoryInfo is built on each read.
                return GetSpecialFolder(Environment.SpecialFolder.Desktop);
            }
        }

        /// <summary>
        /// Location for MyDocuments
        /// </summary>
        public DirectoryInfo MyDocuments
        {
            get
            {
                return GetSpecialFolder(Environment.SpecialFolder.Personal);
            }
        }
        #endregion

        #region method(s)

        /// <summary>
        /// Get drive list mounted in this computer including LocalDisk, CDRom, DVD
        /// </summary>
        /// <returns>Array of drive</returns>
        public DriveInfo[] GetDriveList()
        {
            List<DriveInfo> driveList = new List<DriveInfo>();

            driveList.AddRange(GetLogicalDrives());

            return driveList.ToArray();
        }


        /// <summary>
        /// Get DirectoryInfo for Sepcial folders like Desktop, My Documents, My Pictures ... etc.
        /// </summary>
        /// <param name="specialFolder"></param>
        /// <returns>DirectoryInfo for that location</returns>
        public DirectoryInfo GetSpecialFolder(Environment.SpecialFolder specialFolder)
        {
            // Special-folder paths are resolved for the current user on each call.
            return new DirectoryInfo(Environment.GetFolderPath(specialFolder));
        }

        private List<DriveInfo> GetLogicalDrives()
        {
            List<DriveInfo> dirArray = new List<DriveInfo>();

            string[] drives = Environment.GetLogicalDrives();
            foreach (var drive in drives)
            {
                // One DriveInfo per logical drive, including drives that are not ready, such as an
                // empty CD drive.
                dirArray.Add(new DriveInfo(drive));
            }
            return dirArray;
        }

        #endregion
    }
}
