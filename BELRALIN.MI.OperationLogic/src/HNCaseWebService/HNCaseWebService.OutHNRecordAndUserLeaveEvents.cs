namespace BELRALIN.MI.OperationLogic.HNCaseWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class HNCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteOutHNUserDynamicRegulationInfoCompletedEventHandler DeleteOutHNUserDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event ReadOutHNRagulationDetailsCompletedEventHandler ReadOutHNRagulationDetailsCompleted;
        
        /// <remarks/>
        public event GetOutHNRenewCorpBasicInfoCompletedEventHandler GetOutHNRenewCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event CensorOutHNRenewCorpBasicInfoCompletedEventHandler CensorOutHNRenewCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event GetOutHNRenewCheckUserDataSetCompletedEventHandler GetOutHNRenewCheckUserDataSetCompleted;
        
        /// <remarks/>
        public event ReadOutHNRenewCorpCertCodeCompletedEventHandler ReadOutHNRenewCorpCertCodeCompleted;
        
        /// <remarks/>
        public event GetOutHNRenewRegPeopleDataSetCompletedEventHandler GetOutHNRenewRegPeopleDataSetCompleted;
        
        /// <remarks/>
        public event ReadOutHNRenewCorpInfoDetailsCompletedEventHandler ReadOutHNRenewCorpInfoDetailsCompleted;
        
        /// <remarks/>
        public event GetOutHNIntoCityRegInfoCompletedEventHandler GetOutHNIntoCityRegInfoCompleted;
        
        /// <remarks/>
        public event CensorOutHNIntoCityRegInfoCompletedEventHandler CensorOutHNIntoCityRegInfoCompleted;
        
        /// <remarks/>
        public event GetOuyHNCaseCorpManageDataSetCompletedEventHandler GetOuyHNCaseCorpManageDataSetCompleted;
        
        /// <remarks/>
        public event CensorHNCorpBasicAlterDataCompletedEventHandler CensorHNCorpBasicAlterDataCompleted;
        
        /// <remarks/>
        public event CorpAlterGoBackCompletedEventHandler CorpAlterGoBackCompleted;
        
        /// <remarks/>
        public event GetHNCorpBasicInfoManageDataSet_AlterCompletedEventHandler GetHNCorpBasicInfoManageDataSet_AlterCompleted;
        
        /// <remarks/>
        public event ReadHNPrjImageInfoCompletedEventHandler ReadHNPrjImageInfoCompleted;
        
        /// <remarks/>
        public event ReadUserIDCardCompletedEventHandler ReadUserIDCardCompleted;
        
        /// <remarks/>
        public event SaveUserIDCardInfoCompletedEventHandler SaveUserIDCardInfoCompleted;
        
        /// <remarks/>
        public event UpdateXczyPeopleCompletedEventHandler UpdateXczyPeopleCompleted;
        
        /// <remarks/>
        public event DeleteXczyPeopleCompletedEventHandler DeleteXczyPeopleCompleted;
        
        /// <remarks/>
        public event DownOutHNCorpUserDataCompletedEventHandler DownOutHNCorpUserDataCompleted;
        
        /// <remarks/>
        public event DownCorpUserInfoDataCompletedEventHandler DownCorpUserInfoDataCompleted;
        
        /// <remarks/>
        public event DownCorpUserInfoAddDataCompletedEventHandler DownCorpUserInfoAddDataCompleted;
        
        /// <remarks/>
        public event DownCorpUserInfoAlterDataCompletedEventHandler DownCorpUserInfoAlterDataCompleted;
        
        /// <remarks/>
        public event DownCorpPrjInfoDataCompletedEventHandler DownCorpPrjInfoDataCompleted;
        
        /// <remarks/>
        public event GetOutHNCorpCaseInfoCompletedEventHandler GetOutHNCorpCaseInfoCompleted;
        
        /// <remarks/>
        public event GetOutHNCorpFirstPassInfoCompletedEventHandler GetOutHNCorpFirstPassInfoCompleted;
        
        /// <remarks/>
        public event DeleteOutHNPrjInfoCompletedEventHandler DeleteOutHNPrjInfoCompleted;
        
        /// <remarks/>
        public event DeleteOutHNUserInfoCompletedEventHandler DeleteOutHNUserInfoCompleted;
        
        /// <remarks/>
        public event SaveHNTechUserInfoCompletedEventHandler SaveHNTechUserInfoCompleted;
        
        /// <remarks/>
        public event SaveHNUserAlterInfoCompletedEventHandler SaveHNUserAlterInfoCompleted;
        
        /// <remarks/>
        public event SaveOutHNRenewRecordInfoCompletedEventHandler SaveOutHNRenewRecordInfoCompleted;
        
        /// <remarks/>
        public event SaveOutHNInCityRecordInfoCompletedEventHandler SaveOutHNInCityRecordInfoCompleted;
        
        /// <remarks/>
        public event IsAllowEIUploadRenewDataCompletedEventHandler IsAllowEIUploadRenewDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIUploadIntoCityDataCompletedEventHandler IsAllowEIUploadIntoCityDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIPrintRenewDataCompletedEventHandler IsAllowEIPrintRenewDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIPrintInCityDataCompletedEventHandler IsAllowEIPrintInCityDataCompleted;
        
        /// <remarks/>
        public event SaveOutHNTechUserInfoCompletedEventHandler SaveOutHNTechUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteCenterCaseUserCompletedEventHandler DeleteCenterCaseUserCompleted;
        
        /// <remarks/>
        public event SaveHNRegUserInfoCompletedEventHandler SaveHNRegUserInfoCompleted;
        
        /// <remarks/>
        public event SaveOutHNRegUserInfoCompletedEventHandler SaveOutHNRegUserInfoCompleted;
        
        /// <remarks/>
        public event IsHNCorpBasicInfoCensorPassCompletedEventHandler IsHNCorpBasicInfoCensorPassCompleted;
        
        /// <remarks/>
        public event IsUploadHNCorpBasicInfoCompletedEventHandler IsUploadHNCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event IsUploadOutHNCorpBasicInfoCompletedEventHandler IsUploadOutHNCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event GetOutHNCorpCaseStatusCompletedEventHandler GetOutHNCorpCaseStatusCompleted;
        
        /// <remarks/>
        public event SendOutHNCorpCompletedEventHandler SendOutHNCorpCompleted;
        
        /// <remarks/>
        public event IsAllowOutHNCorpModifyDataCompletedEventHandler IsAllowOutHNCorpModifyDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIPrintBarCodeCompletedEventHandler IsAllowEIPrintBarCodeCompleted;
        
        /// <remarks/>
        public event IsExistCorpPunishInfoCompletedEventHandler IsExistCorpPunishInfoCompleted;
        
        /// <remarks/>
        public event IsAllowUploadHNCorpBasicInfoCompletedEventHandler IsAllowUploadHNCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event IsAllowUploadOutHNCorpBasicInfoCompletedEventHandler IsAllowUploadOutHNCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event SaveHNCorpBasicInfoCompletedEventHandler SaveHNCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event SaveHNCorpBasicAlterInfoCompletedEventHandler SaveHNCorpBasicAlterInfoCompleted;
        
        /// <remarks/>
        public event UploadCaseCorpBasicAndUserInfoCompletedEventHandler UploadCaseCorpBasicAndUserInfoCompleted;
        
        /// <remarks/>
        public event GetHNCaseCorpBasicInfoCompletedEventHandler GetHNCaseCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event HNUserLeaveCompletedEventHandler HNUserLeaveCompleted;
        
        /// <remarks/>
        public event UserLeaveGoBackCompletedEventHandler UserLeaveGoBackCompleted;
        
        /// <remarks/>
        public event GetHNUserLeaveInfoManageDataSetCompletedEventHandler GetHNUserLeaveInfoManageDataSetCompleted;
        
        /// <remarks/>
        public event CityReportHNUserLeaveDataCompletedEventHandler CityReportHNUserLeaveDataCompleted;
        
        /// <remarks/>
        public event ReadHNUserLeaveDetailsCompletedEventHandler ReadHNUserLeaveDetailsCompleted;
        
        /// <remarks/>
        public event CensorHNUserLeaveDataCompletedEventHandler CensorHNUserLeaveDataCompleted;
        
        /// <remarks/>
        public event CensorHNUserLeaveData2CompletedEventHandler CensorHNUserLeaveData2Completed;
        
        /// <remarks/>
        public event UpdateCorpUserRelation_CenterCompletedEventHandler UpdateCorpUserRelation_CenterCompleted;
        
        /// <remarks/>
        public event DeleteHNCorpAlterInfoCompletedEventHandler DeleteHNCorpAlterInfoCompleted;
        
        /// <remarks/>
        public event DeleteHNUserInfoCompletedEventHandler DeleteHNUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteHNUserAlterInfoCompletedEventHandler DeleteHNUserAlterInfoCompleted;
        
        /// <remarks/>
        public event CheckHNUserRepeatCompletedEventHandler CheckHNUserRepeatCompleted;
        
        /// <remarks/>
        public event DownCorpCaseUserInfoDataCompletedEventHandler DownCorpCaseUserInfoDataCompleted;
        
        /// <remarks/>
        public event DownCorpCaseInfoDataCompletedEventHandler DownCorpCaseInfoDataCompleted;
        
        /// <remarks/>
        public event HelpCheckOutHNCorpBasicInfoDataCompletedEventHandler HelpCheckOutHNCorpBasicInfoDataCompleted;
    }
}
