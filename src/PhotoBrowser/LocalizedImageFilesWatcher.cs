namespace Ixrilia.Imaging.PhotoBrowser
{
    /// <summary>
    /// Watcher for the image files of the browsed folder; the browser holds one and calls nothing
    /// on it yet.
    /// </summary>
    public class LocalizedImageFilesWatcher
    {
    }
}
