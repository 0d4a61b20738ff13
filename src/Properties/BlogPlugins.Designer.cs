namespace Ixrilia.Imaging.Properties
{
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class BlogPlugins : global::System.Configuration.ApplicationSettingsBase {
        private static BlogPlugins defaultInstance = ((BlogPlugins)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new BlogPlugins())));
        
        public static BlogPlugins Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CustomMetadataFormat {
            get {
                return ((string)(this["CustomMetadataFormat"]));
            }
            set {
                this["CustomMetadataFormat"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Preset1")]
        public string MetadataFormatSelection
        {
            get
            {
                return ((string)(this["MetadataFormatSelection"]));
            }
            set
            {
                this["MetadataFormatSelection"] = value;
            }
        }
    }
}
