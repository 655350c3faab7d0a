namespace QuataVex {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class ExcelSetting : global::System.Configuration.ApplicationSettingsBase {
        
        private static ExcelSetting defaultInstance = ((ExcelSetting)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ExcelSetting())));
        
        public static ExcelSetting Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastLoginURL0 {
            get {
                return ((string)(this["LastLoginURL0"]));
            }
            set {
                this["LastLoginURL0"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastLoginURL1 {
            get {
                return ((string)(this["LastLoginURL1"]));
            }
            set {
                this["LastLoginURL1"] = value;
            }
        }
    }
}
