namespace CertificateManage.CertificateService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteUserInfoCompletedEventHandler DeleteUserInfoCompleted;
        
        /// <remarks/>
        public event GetManageCertTypePowerInfoCompletedEventHandler GetManageCertTypePowerInfoCompleted;
        
        /// <remarks/>
        public event GetManageCertTypePowerInfoByUserIDCompletedEventHandler GetManageCertTypePowerInfoByUserIDCompleted;
        
        /// <remarks/>
        public event SaveManageCertTypePowerInfoCompletedEventHandler SaveManageCertTypePowerInfoCompleted;
        
        /// <remarks/>
        public event GetManageUserInfoCompletedEventHandler GetManageUserInfoCompleted;
        
        /// <remarks/>
        public event GetUserPowerInfoCompletedEventHandler GetUserPowerInfoCompleted;
        
        /// <remarks/>
        public event SaveUserPowerInfoCompletedEventHandler SaveUserPowerInfoCompleted;
        
        /// <remarks/>
        public event GetSelectUserInfoDataSetCompletedEventHandler GetSelectUserInfoDataSetCompleted;
        
        /// <remarks/>
        public event GetCertTypeDataSetCompletedEventHandler GetCertTypeDataSetCompleted;
        
        /// <remarks/>
        public event UpdateCertTypeCompletedEventHandler UpdateCertTypeCompleted;
        
        /// <remarks/>
        public event DeleteCertTypeCompletedEventHandler DeleteCertTypeCompleted;
        
        /// <remarks/>
        public event GetCorpBasicInfoFieldDataSetCompletedEventHandler GetCorpBasicInfoFieldDataSetCompleted;
        
        /// <remarks/>
        public event UpdateCorpBasicInfoFieldCompletedEventHandler UpdateCorpBasicInfoFieldCompleted;
        
        /// <remarks/>
        public event DeleteCorpBasicInfoFieldCompletedEventHandler DeleteCorpBasicInfoFieldCompleted;
        
        /// <remarks/>
        public event TestCorpBasicInfoFieldIsEditCompletedEventHandler TestCorpBasicInfoFieldIsEditCompleted;
        
        /// <remarks/>
        public event GetCertificateInfoFieldDataSetCompletedEventHandler GetCertificateInfoFieldDataSetCompleted;
        
        /// <remarks/>
        public event UpdateCertificateInfoFieldCompletedEventHandler UpdateCertificateInfoFieldCompleted;
        
        /// <remarks/>
        public event DeleteCertificateInfoFieldCompletedEventHandler DeleteCertificateInfoFieldCompleted;
        
        /// <remarks/>
        public event GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler GetCorpBasicAndCertificateFieldDataSetCompleted;
        
        /// <remarks/>
        public event UpdateReportAndFormManageCompletedEventHandler UpdateReportAndFormManageCompleted;
        
        /// <remarks/>
        public event GetReportAndFormManageDetailsCompletedEventHandler GetReportAndFormManageDetailsCompleted;
        
        /// <remarks/>
        public event GetReportAndFormManageDetailsVerCompletedEventHandler GetReportAndFormManageDetailsVerCompleted;
        
        /// <remarks/>
        public event GetCertPrintDictInfoDataSetCompletedEventHandler GetCertPrintDictInfoDataSetCompleted;
        
        /// <remarks/>
        public event GetCertPrintDataSetCompletedEventHandler GetCertPrintDataSetCompleted;
        
        /// <remarks/>
        public event GetCertCopyPrintDataSetCompletedEventHandler GetCertCopyPrintDataSetCompleted;
    }
}
