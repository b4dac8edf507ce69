// The part's generated settings class, holding only the web-service URLs its proxies read.
namespace KCSJ.Properties {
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ManageService.asmx")]
        public string KCSJ_AnswerQuestionService_ManageService {
            get {
                return ((string)(this["KCSJ_AnswerQuestionService_ManageService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/NewManageService.asmx")]
        public string BELRALIN_KCSJ_NewManageService_NewManageService {
            get {
                return ((string)(this["BELRALIN_KCSJ_NewManageService_NewManageService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/QMIService.asmx")]
        public string BELRALIN_KCSJ_QMIService_ManageService {
            get {
                return ((string)(this["BELRALIN_KCSJ_QMIService_ManageService"]));
            }
        }
    }
}
