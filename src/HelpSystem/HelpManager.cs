using System.Windows.Forms;

namespace Ixrilia.Imaging.HelpSystem
{
    /// <summary>
    /// Process-wide singleton holding one HelpProvider for all forms.
    /// </summary>
    public sealed class HelpManager
    {
        private HelpProvider _helpProvider = new HelpProvider();
                
        //static initializer called the first time
        //a static method is called or a static
        //property is accessed. Ensures thread safety.
        private readonly static HelpManager _instance = new HelpManager();

        private HelpManager()
        {
            // A relative path, resolved from the working directory when help is shown, not from
            // the assembly location.
            _helpProvider.HelpNamespace = @"docs\photometis.chm";            
        }

        public HelpProvider Provider
        {
            get { return _helpProvider; }
        }

        public static HelpManager Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
