// The URL settings of the proxies added beside the first commit's (the generated settings class is partial; the other URLs
// are in Settings.Designer.cs). All point at the stand-in host on this machine.
namespace BELRALIN.MI.OperationLogic.Properties {
    internal sealed partial class Settings {
        /// <summary>
        /// Application scope makes this setting read-only through the class: it has a getter and no
        /// setter, and its value comes from the application's configuration file. When the file has
        /// no entry, the default URL in the attribute below is used instead.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/AnHuiOutProRecordService.asmx")]
        public string BELRALIN_MI_OperationLogic_AnHuiOutProRecordService_AnHuiOutProRecordService {
            get {
                // The indexer key must match the property name exactly, because
                // ApplicationSettingsBase looks settings up by that name. An unknown key throws
                // SettingsPropertyNotFoundException, so renaming the property without this string
                // breaks every read.
                return ((string)(this["BELRALIN_MI_OperationLogic_AnHuiOutProRecordService_AnHuiOutProRecordService"]));
            }
        }
        /// <summary>
        /// The WebServiceUrl marker tags the value as a web-service address, the kind of setting a
        /// proxy loads into its Url.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/BeiJingOutProRecordService.asmx")]
        public string BELRALIN_MI_OperationLogic_BeiJingOutProRecordService_BeiJingOutProRecordService {
            get {
                // Callers normally reach this getter through Settings.Default, which
                // ApplicationSettingsBase.Synchronized wraps, so reads from several threads are
                // synchronized.
                return ((string)(this["BELRALIN_MI_OperationLogic_BeiJingOutProRecordService_BeiJingOutProRecordService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CaseCorpCertService.asmx")]
        public string BELRALIN_MI_OperationLogic_CaseCorpCertService_CaseCorpCertService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_CaseCorpCertService_CaseCorpCertService"]));
            }
        }
        /// <summary>
        /// The key carries HeNanCaseWebService1, the proxy's namespace segment, while the default
        /// URL ends in HeNanCaseWebService.asmx. The key follows the property name, not the URL.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/HeNanCaseWebService.asmx")]
        public string BELRALIN_MI_OperationLogic_HeNanCaseWebService1_HeNanCaseWebService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_HeNanCaseWebService1_HeNanCaseWebService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/DynamicCheckService.asmx")]
        public string BELRALIN_MI_OperationLogic_DynamicCheckService_DynamicCheckService {
            get {
                // A configured value replaces the whole default string, host, port and page
                // included; nothing here combines a configured host with the default path.
                return ((string)(this["BELRALIN_MI_OperationLogic_DynamicCheckService_DynamicCheckService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ProjectBuluService.asmx")]
        public string BELRALIN_MI_OperationLogic_ProjectBuluService_ProjectBuluService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_ProjectBuluService_ProjectBuluService"]));
            }
        }
        /// <summary>
        /// The default page for this key is CertService.asmx, and the key repeats that name twice,
        /// once for the namespace segment and once for the class.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CertService.asmx")]
        public string BELRALIN_MI_OperationLogic_CertService_CertService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_CertService_CertService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CsFileService.asmx")]
        public string BELRALIN_MI_OperationLogic_CsFileService_CsFileService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_CsFileService_CsFileService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/AptitudeGSGGService.asmx")]
        public string BELRALIN_MI_OperationLogic_AptitudeGSGGService_AptitudeGSGGService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_AptitudeGSGGService_AptitudeGSGGService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/AptitudeAttachService.asmx")]
        public string BELRALIN_MI_OperationLogic_AptitudeAttachService_AptitudeAttachService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_AptitudeAttachService_AptitudeAttachService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CaseService.asmx")]
        public string BELRALIN_MI_OperationLogic_CaseService_CaseService {
            get {
                // The cast to string cannot fail for a string-typed setting; it gives null only if
                // the stored value itself is null.
                return ((string)(this["BELRALIN_MI_OperationLogic_CaseService_CaseService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/InfoService.asmx")]
        public string BELRALIN_MI_OperationLogic_InfoService_InfoService {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_InfoService_InfoService"]));
            }
        }
        /// <summary>
        /// The key names RegUserSigPicService, the proxy's namespace, while the default URL's page
        /// is SigPicService.asmx.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/SigPicService.asmx")]
        public string BELRALIN_MI_OperationLogic_RegUserSigPicService_SigPicService {
            get {
                // SigPicService's constructor copies this value into Url. A changed configuration
                // entry therefore redirects each SigPicService created afterwards, while instances
                // built earlier keep the Url they were given.
                return ((string)(this["BELRALIN_MI_OperationLogic_RegUserSigPicService_SigPicService"]));
            }
        }
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/KCBMessageWS.asmx")]
        public string BELRALIN_MI_OperationLogic_KCBMessageWS_KCBMessageWS {
            get {
                return ((string)(this["BELRALIN_MI_OperationLogic_KCBMessageWS_KCBMessageWS"]));
            }
        }
    }
}
