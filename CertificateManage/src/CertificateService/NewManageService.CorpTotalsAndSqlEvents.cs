namespace CertificateManage.CertificateService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event ModifyCorpBasicInfoCompletedEventHandler ModifyCorpBasicInfoCompleted;
        /// <remarks/>
        public event ModifyCorpBasicInfoNewCompletedEventHandler ModifyCorpBasicInfoNewCompleted;
        /// <remarks/>
        public event DeleteModifyCorpBasicInfoCompletedEventHandler DeleteModifyCorpBasicInfoCompleted;
        /// <remarks/>
        public event GetSingleCorpBasicInfoCompletedEventHandler GetSingleCorpBasicInfoCompleted;
        /// <remarks/>
        public event CertCountTotalCompletedEventHandler CertCountTotalCompleted;
        /// <remarks/>
        public event CertCountTotalDetailsCompletedEventHandler CertCountTotalDetailsCompleted;
        /// <remarks/>
        public event CertProvideTotalCompletedEventHandler CertProvideTotalCompleted;
        /// <remarks/>
        public event CertProvinceAptitudeTotalCompletedEventHandler CertProvinceAptitudeTotalCompleted;
        /// <remarks/>
        public event CertProvinceAptitudeTotal2CompletedEventHandler CertProvinceAptitudeTotal2Completed;
        /// <remarks/>
        public event CertPrintNumberProvinceTotalCompletedEventHandler CertPrintNumberProvinceTotalCompleted;
        /// <remarks/>
        public event CertPrintProvinceTotalCompletedEventHandler CertPrintProvinceTotalCompleted;
        /// <remarks/>
        public event GetZongHouCorpDataSetCompletedEventHandler GetZongHouCorpDataSetCompleted;
        /// <remarks/>
        public event UpdateZongHouCorpBasicInfoCompletedEventHandler UpdateZongHouCorpBasicInfoCompleted;
        /// <remarks/>
        public event ExportZongHouCorpDataSetCompletedEventHandler ExportZongHouCorpDataSetCompleted;
        /// <remarks/>
        public event ImportZongHouCorpBasicInfoCompletedEventHandler ImportZongHouCorpBasicInfoCompleted;
        /// <remarks/>
        public event DeleteZongHouCorpBasicInfoCompletedEventHandler DeleteZongHouCorpBasicInfoCompleted;
        /// <remarks/>
        public event OpenSQLCompletedEventHandler OpenSQLCompleted;
        /// <remarks/>
        public event ExecSQLCompletedEventHandler ExecSQLCompleted;
        /// <remarks/>
        public event ReadSingleExecSQLCompletedEventHandler ReadSingleExecSQLCompleted;
        /// <remarks/>
        public event GetDaySetupManageDataSetCompletedEventHandler GetDaySetupManageDataSetCompleted;
        /// <remarks/>
        public event UpdateDaySetupManageInfoCompletedEventHandler UpdateDaySetupManageInfoCompleted;
        /// <remarks/>
        public event CreateShiGongOldCertNumberCompletedEventHandler CreateShiGongOldCertNumberCompleted;
        /// <remarks/>
        public event ReadCertInfoForProvinceNumCompletedEventHandler ReadCertInfoForProvinceNumCompleted;
        /// <remarks/>
        public event ReadCertInfoForProvinceNum_CertTypeCompletedEventHandler ReadCertInfoForProvinceNum_CertTypeCompleted;
        /// <remarks/>
        public event ReadAllCorpCertInfoCompletedEventHandler ReadAllCorpCertInfoCompleted;
    }
}
