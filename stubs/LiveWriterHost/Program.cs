// Example host for the blog editor, which can't be had here: it does the editor's part and no
// more. It creates the plugin and calls CreateContent, or EditOptions when given "options", then
// prints the content that comes back.
using System;

using Ixrilia.Imaging.PluginsProvider;

namespace LiveWriterHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            LiveWriterPlugin plugin = new LiveWriterPlugin();
            if (args.Length > 0 && args[0] == "options")
            {
                plugin.EditOptions(null);
                return;
            }

            string content = string.Empty;
            plugin.CreateContent(null, ref content);
            Console.WriteLine(content);
        }
    }
}
