namespace Ixrilia.Imaging.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Main : global::System.Configuration.ApplicationSettingsBase
    {

        private static Main defaultInstance = ((Main)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Main())));


        public static Main Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string StartupFolder
        {
            get
            {
                return ((string)(this["StartupFolder"]));
            }
            set
            {
                this["StartupFolder"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://downloads.example/main/photometis-photo-manager/version.txt")]
        public string UpdateCheckUrl
        {
            get
            {
                return ((string)(this["UpdateCheckUrl"]));
            }
        }
    }
}
