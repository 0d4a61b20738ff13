namespace Ixrilia.Imaging.WaterMarks.Settings {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class TextWatermarkSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static TextWatermarkSettings defaultInstance = ((TextWatermarkSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new TextWatermarkSettings())));
        
        public static TextWatermarkSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int Preset1_PortraitWatermarkPercentage {
            get {
                return ((int)(this["Preset1_PortraitWatermarkPercentage"]));
            }
            set {
                this["Preset1_PortraitWatermarkPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Preset1_HorizontalMarginPercentage {
            get {
                return ((int)(this["Preset1_HorizontalMarginPercentage"]));
            }
            set {
                this["Preset1_HorizontalMarginPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BottomRight")]
        public string Preset1_Position {
            get {
                return ((string)(this["Preset1_Position"]));
            }
            set {
                this["Preset1_Position"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Preset1_Active {
            get {
                return ((bool)(this["Preset1_Active"]));
            }
            set {
                this["Preset1_Active"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Preset1_PrependCopyrightYear {
            get {
                return ((bool)(this["Preset1_PrependCopyrightYear"]));
            }
            set {
                this["Preset1_PrependCopyrightYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lucida Handwriting, 11.25pt")]
        public global::System.Drawing.Font Preset1_WatermarkFont {
            get {
                return ((global::System.Drawing.Font)(this["Preset1_WatermarkFont"]));
            }
            set {
                this["Preset1_WatermarkFont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Preset1_WatermarkText {
            get {
                return ((string)(this["Preset1_WatermarkText"]));
            }
            set {
                this["Preset1_WatermarkText"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int Preset2_PortraitWatermarkPercentage {
            get {
                return ((int)(this["Preset2_PortraitWatermarkPercentage"]));
            }
            set {
                this["Preset2_PortraitWatermarkPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Preset2_HorizontalMarginPercentage {
            get {
                return ((int)(this["Preset2_HorizontalMarginPercentage"]));
            }
            set {
                this["Preset2_HorizontalMarginPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BottomRight")]
        public string Preset2_Position {
            get {
                return ((string)(this["Preset2_Position"]));
            }
            set {
                this["Preset2_Position"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Preset2_Active {
            get {
                return ((bool)(this["Preset2_Active"]));
            }
            set {
                this["Preset2_Active"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Preset2_PrependCopyrightYear {
            get {
                return ((bool)(this["Preset2_PrependCopyrightYear"]));
            }
            set {
                this["Preset2_PrependCopyrightYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lucida Handwriting, 11.25pt")]
        public global::System.Drawing.Font Preset2_WatermarkFont {
            get {
                return ((global::System.Drawing.Font)(this["Preset2_WatermarkFont"]));
            }
            set {
                this["Preset2_WatermarkFont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Preset2_WatermarkText {
            get {
                return ((string)(this["Preset2_WatermarkText"]));
            }
            set {
                this["Preset2_WatermarkText"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("35")]
        public int Preset3_PortraitWatermarkPercentage {
            get {
                return ((int)(this["Preset3_PortraitWatermarkPercentage"]));
            }
            set {
                this["Preset3_PortraitWatermarkPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Preset3_HorizontalMarginPercentage {
            get {
                return ((int)(this["Preset3_HorizontalMarginPercentage"]));
            }
            set {
                this["Preset3_HorizontalMarginPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BottomRight")]
        public string Preset3_Position {
            get {
                return ((string)(this["Preset3_Position"]));
            }
            set {
                this["Preset3_Position"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Preset3_Active {
            get {
                return ((bool)(this["Preset3_Active"]));
            }
            set {
                this["Preset3_Active"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Preset3_PrependCopyrightYear {
            get {
                return ((bool)(this["Preset3_PrependCopyrightYear"]));
            }
            set {
                this["Preset3_PrependCopyrightYear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Lucida Handwriting, 11.25pt")]
        public global::System.Drawing.Font Preset3_WatermarkFont {
            get {
                return ((global::System.Drawing.Font)(this["Preset3_WatermarkFont"]));
            }
            set {
                this["Preset3_WatermarkFont"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Preset3_WatermarkText {
            get {
                return ((string)(this["Preset3_WatermarkText"]));
            }
            set {
                this["Preset3_WatermarkText"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Preset1")]
        public string Preset1_Name {
            get {
                return ((string)(this["Preset1_Name"]));
            }
            set {
                this["Preset1_Name"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Preset2")]
        public string Preset2_Name {
            get {
                return ((string)(this["Preset2_Name"]));
            }
            set {
                this["Preset2_Name"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Preset3")]
        public string Preset3_Name {
            get {
                return ((string)(this["Preset3_Name"]));
            }
            set {
                this["Preset3_Name"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Preset1_VerticalMarginPercentage {
            get {
                return ((int)(this["Preset1_VerticalMarginPercentage"]));
            }
            set {
                this["Preset1_VerticalMarginPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Preset2_VerticalMarginPercentage {
            get {
                return ((int)(this["Preset2_VerticalMarginPercentage"]));
            }
            set {
                this["Preset2_VerticalMarginPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int Preset3_VerticalMarginPercentage {
            get {
                return ((int)(this["Preset3_VerticalMarginPercentage"]));
            }
            set {
                this["Preset3_VerticalMarginPercentage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("225")]
        public int Preset1_Opacity {
            get {
                return ((int)(this["Preset1_Opacity"]));
            }
            set {
                this["Preset1_Opacity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("225")]
        public int Preset2_Opacity {
            get {
                return ((int)(this["Preset2_Opacity"]));
            }
            set {
                this["Preset2_Opacity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("225")]
        public int Preset3_Opacity {
            get {
                return ((int)(this["Preset3_Opacity"]));
            }
            set {
                this["Preset3_Opacity"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color Preset1_WatermarkColor {
            get {
                return ((global::System.Drawing.Color)(this["Preset1_WatermarkColor"]));
            }
            set {
                this["Preset1_WatermarkColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color Preset2_WatermarkColor {
            get {
                return ((global::System.Drawing.Color)(this["Preset2_WatermarkColor"]));
            }
            set {
                this["Preset2_WatermarkColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color Preset3_WatermarkColor {
            get {
                return ((global::System.Drawing.Color)(this["Preset3_WatermarkColor"]));
            }
            set {
                this["Preset3_WatermarkColor"] = value;
            }
        }
    }
}
