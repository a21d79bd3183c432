namespace zalvaNex.Common.Biz.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/M_WEBService/tpdmsdl.asmx")]
        public string Ministry_Common_Biz_kr_co_ministry_ever_tpdmsdl {
            get {
                return ((string)(this["Ministry_Common_Biz_kr_co_ministry_ever_tpdmsdl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/M_WEBService/tpdmsdl.asmx")]
        public string Ministry_Common_Biz_kr_co_ministry_tpdmsdl {
            get {
                return ((string)(this["Ministry_Common_Biz_kr_co_ministry_tpdmsdl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/M_WEBService/tpdmsdl.asmx")]
        public string Ministry_Common_Biz_kr_co_ministry_zenvibex {
            get {
                return ((string)(this["Ministry_Common_Biz_kr_co_ministry_zenvibex"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/WebServiceQrcode.asmx")]
        public string Ministry_Common_Biz_com_cafe24_fennolia_WebServiceQrcode {
            get {
                return ((string)(this["Ministry_Common_Biz_com_cafe24_fennolia_WebServiceQrcode"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/ChurchForWeb/api/Mgr")]
        public string WebInterfaceUrl {
            get {
                return ((string)(this["WebInterfaceUrl"]));
            }
        }
    }
}
