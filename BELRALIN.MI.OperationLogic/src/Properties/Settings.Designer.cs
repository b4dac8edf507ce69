// The part's generated settings class, holding only the web-service URLs its proxies read.
namespace BELRALIN.MI.OperationLogic.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/GXCaseWebService.asmx")]
        public string BELRALIN_MI_OperationLogic_GXCaseWebService_GXCaseWebService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_GXCaseWebService_GXCaseWebService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/HNCaseWebService.asmx")]
        public string BELRALIN_MI_OperationLogic_HNCaseWebService1_HNCaseWebService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_HNCaseWebService1_HNCaseWebService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/KCSJCCService.asmx")]
        public string BELRALIN_MI_OperationLogic_KCSJCCService_KCSJCCService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_KCSJCCService_KCSJCCService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/NewManageService.asmx")]
        public string BELRALIN_MI_OperationLogic_NewManageService_NewManageService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_NewManageService_NewManageService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ZJCaseWebService.asmx")]
        public string BELRALIN_MI_OperationLogic_ZJCaseWebService_ZJCaseWebService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_ZJCaseWebService_ZJCaseWebService"]));
            }
        }
    }
}
