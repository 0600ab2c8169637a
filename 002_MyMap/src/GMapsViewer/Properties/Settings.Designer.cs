namespace GMapsViewer.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.0.3" +
        ".0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        public Settings() {
        }

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://wms.cartografia.agenziaentrate.gov.it/inspire/wms/ows01.php")]
        public string WmsUrl {
            get {
                return ((string)(this["WmsUrl"]));
            }
        }
    }
}
