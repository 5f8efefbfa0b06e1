namespace WebServiceManage.Properties {
    
    /// <summary>
    /// Application settings of the web service references. ServiceHelper sets each proxy's Url
    /// from ServerConfigModel after creating it, so this default is only the first value.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.campus.example:808/EipWebServie/TeachersService.asmx")]
        public string WebServiceManage_TeachersService_TeachersService {
            get {
                return ((string)(this["WebServiceManage_TeachersService_TeachersService"]));
            }
        }
    }
}
