// Stand-in for the blog editor's plugin API, which no registry serves. It holds only what the
// program's plugin uses: the content source base class and the two plugin attributes.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    /// <summary>
    /// A plugin that inserts content into a post.
    /// </summary>
    public class ContentSource
    {
        /// <summary>
        /// Asks the user for content; on OK, content holds the HTML to insert.
        /// </summary>
        public virtual DialogResult CreateContent(IWin32Window dialogOwner, ref string content)
        {
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the plugin's options.
        /// </summary>
        public virtual void EditOptions(IWin32Window dialogOwner)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class WriterPluginAttribute : Attribute
    {
        public WriterPluginAttribute(string id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        public string Id { get; private set; }

        public string Name { get; private set; }

        public bool HasEditableOptions { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
            this.MenuText = menuText;
        }

        public string MenuText { get; private set; }
    }
}
