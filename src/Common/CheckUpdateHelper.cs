using System;
using System.Net;

namespace Ixrilia.Imaging.Common
{
    /// <summary>
    /// Asks the update address, set by the UpdateCheckUrl setting, for the latest version.
    /// </summary>
    public class CheckUpdateHelper
    {
        private string _latestVersion = null;

        /// <summary>
        /// The latest version's text, as the last check got it.
        /// </summary>
        public string LatestVersion
        {
            get { return this._latestVersion; }
        }

        /// <summary>
        /// Fetch the latest version and compare it with the running one
        /// </summary>
        /// <param name="currentVersion">Running version, such as Application.ProductVersion</param>
        /// <returns>True when the latest version is newer</returns>
        public bool CheckUpdate(string currentVersion)
        {
            using (WebClient client = new WebClient())
            {
                this._latestVersion = client.DownloadString(Properties.Main.Default.UpdateCheckUrl).Trim();
            }

            return new Version(this._latestVersion) > new Version(currentVersion);
        }
    }
}
