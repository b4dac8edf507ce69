namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class ZJCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiCompletedEventHandler GetZJTechUserInfoBasicInfoManageDataSet_Temp_DiaoLiCompleted;
        
        /// <remarks/>
        public event ReadPrjDesignEconUserInfoByServerPrjNumCompletedEventHandler ReadPrjDesignEconUserInfoByServerPrjNumCompleted;
        
        /// <remarks/>
        public event GetProjectInfoByUserCompletedEventHandler GetProjectInfoByUserCompleted;
        
        /// <remarks/>
        public event ReadUploadBargainInfoCompletedEventHandler ReadUploadBargainInfoCompleted;
        
        /// <remarks/>
        public event ReadUploadBargainInfo_OutZJCompletedEventHandler ReadUploadBargainInfo_OutZJCompleted;
        
        /// <remarks/>
        public event ReadUploadBargainImageInfoCompletedEventHandler ReadUploadBargainImageInfoCompleted;
        
        /// <remarks/>
        public event GetCensorprjInfoDataCompletedEventHandler GetCensorprjInfoDataCompleted;
        
        /// <remarks/>
        public event GetZJUserInfoBasicInfoManageDataSetByRzCompletedEventHandler GetZJUserInfoBasicInfoManageDataSetByRzCompleted;
        
        /// <remarks/>
        public event GetZJUserInfoBasicInfoManageDataSetByRz2CompletedEventHandler GetZJUserInfoBasicInfoManageDataSetByRz2Completed;
        
        /// <remarks/>
        public event UpdateZJCreditInfoCompletedEventHandler UpdateZJCreditInfoCompleted;
        
        /// <remarks/>
        public event UpdateXczyPeopleCompletedEventHandler UpdateXczyPeopleCompleted;
        
        /// <remarks/>
        public event DeleteXczyPeopleCompletedEventHandler DeleteXczyPeopleCompleted;
        
        /// <remarks/>
        public event GetZJTgsyPeopleManageDataSetCompletedEventHandler GetZJTgsyPeopleManageDataSetCompleted;
        
        /// <remarks/>
        public event GetZJTgsyPeopleManageDataSet_NewCompletedEventHandler GetZJTgsyPeopleManageDataSet_NewCompleted;
        
        /// <remarks/>
        public event UpdateTgsyPeopleCompletedEventHandler UpdateTgsyPeopleCompleted;
        
        /// <remarks/>
        public event DeleteTgsyPeopleCompletedEventHandler DeleteTgsyPeopleCompleted;
        
        /// <remarks/>
        public event DownOutZJCorpUserDataCompletedEventHandler DownOutZJCorpUserDataCompleted;
        
        /// <remarks/>
        public event DownCorpUserInfoDataCompletedEventHandler DownCorpUserInfoDataCompleted;
        
        /// <remarks/>
        public event DownCorpUserInfoAddDataCompletedEventHandler DownCorpUserInfoAddDataCompleted;
        
        /// <remarks/>
        public event DownCorpUserInfoAlterDataCompletedEventHandler DownCorpUserInfoAlterDataCompleted;
        
        /// <remarks/>
        public event IsAllowDeleteOrEditBargainCompletedEventHandler IsAllowDeleteOrEditBargainCompleted;
        
        /// <remarks/>
        public event ZJ_ReadCensorPrjInfoCompletedEventHandler ZJ_ReadCensorPrjInfoCompleted;
        
        /// <remarks/>
        public event DownCorpPrjInfoDataCompletedEventHandler DownCorpPrjInfoDataCompleted;
        
        /// <remarks/>
        public event DownCorpPrjInfoData2CompletedEventHandler DownCorpPrjInfoData2Completed;
        
        /// <remarks/>
        public event GetOutZJCorpCaseInfoCompletedEventHandler GetOutZJCorpCaseInfoCompleted;
        
        /// <remarks/>
        public event GetOutZJCorpFirstPassInfoCompletedEventHandler GetOutZJCorpFirstPassInfoCompleted;
        
        /// <remarks/>
        public event DeleteOutZJPrjInfoCompletedEventHandler DeleteOutZJPrjInfoCompleted;
        
        /// <remarks/>
        public event DeleteOutZJUserInfoCompletedEventHandler DeleteOutZJUserInfoCompleted;
        
        /// <remarks/>
        public event SaveZJTechUserInfoCompletedEventHandler SaveZJTechUserInfoCompleted;
        
        /// <remarks/>
        public event SaveZJUserAlterInfoCompletedEventHandler SaveZJUserAlterInfoCompleted;
        
        /// <remarks/>
        public event SaveOutZJRenewRecordInfoCompletedEventHandler SaveOutZJRenewRecordInfoCompleted;
        
        /// <remarks/>
        public event SaveOutZJInCityRecordInfoCompletedEventHandler SaveOutZJInCityRecordInfoCompleted;
        
        /// <remarks/>
        public event IsAllowEIUploadRenewDataCompletedEventHandler IsAllowEIUploadRenewDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIUploadIntoCityDataCompletedEventHandler IsAllowEIUploadIntoCityDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIPrintRenewDataCompletedEventHandler IsAllowEIPrintRenewDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIPrintInCityDataCompletedEventHandler IsAllowEIPrintInCityDataCompleted;
        
        /// <remarks/>
        public event SaveOutZJTechUserInfoCompletedEventHandler SaveOutZJTechUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteCenterCaseUserCompletedEventHandler DeleteCenterCaseUserCompleted;
        
        /// <remarks/>
        public event SaveZJRegUserInfoCompletedEventHandler SaveZJRegUserInfoCompleted;
        
        /// <remarks/>
        public event SaveOutZJRegUserInfoCompletedEventHandler SaveOutZJRegUserInfoCompleted;
        
        /// <remarks/>
        public event IsZJCorpBasicInfoCensorPassCompletedEventHandler IsZJCorpBasicInfoCensorPassCompleted;
        
        /// <remarks/>
        public event IsUploadZJCorpBasicInfoCompletedEventHandler IsUploadZJCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event IsUploadOutZJCorpBasicInfoCompletedEventHandler IsUploadOutZJCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event GetOutZJCorpCaseStatusCompletedEventHandler GetOutZJCorpCaseStatusCompleted;
        
        /// <remarks/>
        public event SendOutZJCorpCompletedEventHandler SendOutZJCorpCompleted;
        
        /// <remarks/>
        public event IsAllowOutZJCorpModifyDataCompletedEventHandler IsAllowOutZJCorpModifyDataCompleted;
        
        /// <remarks/>
        public event IsAllowEIPrintBarCodeCompletedEventHandler IsAllowEIPrintBarCodeCompleted;
        
        /// <remarks/>
        public event IsExistCorpPunishInfoCompletedEventHandler IsExistCorpPunishInfoCompleted;
        
        /// <remarks/>
        public event IsAllowUploadZJCorpBasicInfoCompletedEventHandler IsAllowUploadZJCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event IsAllowUploadOutZJCorpBasicInfoCompletedEventHandler IsAllowUploadOutZJCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event SaveZJCorpBasicInfoCompletedEventHandler SaveZJCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event SaveZJCorpBasicAlterInfoCompletedEventHandler SaveZJCorpBasicAlterInfoCompleted;
        
        /// <remarks/>
        public event UploadCaseCorpBasicAndUserInfoCompletedEventHandler UploadCaseCorpBasicAndUserInfoCompleted;
        
        /// <remarks/>
        public event GetZJCaseCorpBasicInfoCompletedEventHandler GetZJCaseCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event GetZJUserLeaveCompletedEventHandler GetZJUserLeaveCompleted;
        
        /// <remarks/>
        public event ZJUserLeaveCompletedEventHandler ZJUserLeaveCompleted;
        
        /// <remarks/>
        public event ZJUserLeave_CenterCompletedEventHandler ZJUserLeave_CenterCompleted;
        
        /// <remarks/>
        public event UserLeaveGoBackCompletedEventHandler UserLeaveGoBackCompleted;
        
        /// <remarks/>
        public event GetZJUserLeaveInfoManageDataSetCompletedEventHandler GetZJUserLeaveInfoManageDataSetCompleted;
        
        /// <remarks/>
        public event CityReportZJUserLeaveDataCompletedEventHandler CityReportZJUserLeaveDataCompleted;
        
        /// <remarks/>
        public event ReadZJUserLeaveDetailsCompletedEventHandler ReadZJUserLeaveDetailsCompleted;
        
        /// <remarks/>
        public event CensorZJUserLeaveDataCompletedEventHandler CensorZJUserLeaveDataCompleted;
        
        /// <remarks/>
        public event CensorZJUserLeaveData2CompletedEventHandler CensorZJUserLeaveData2Completed;
        
        /// <remarks/>
        public event UpdateCorpUserRelation_CenterCompletedEventHandler UpdateCorpUserRelation_CenterCompleted;
        
        /// <remarks/>
        public event DeleteZJCorpAlterInfoCompletedEventHandler DeleteZJCorpAlterInfoCompleted;
        
        /// <remarks/>
        public event DeleteZJUserInfoCompletedEventHandler DeleteZJUserInfoCompleted;
        
        /// <remarks/>
        public event DeleteZJUserAlterInfoCompletedEventHandler DeleteZJUserAlterInfoCompleted;
        
        /// <remarks/>
        public event CheckZJUserRepeatCompletedEventHandler CheckZJUserRepeatCompleted;
        
        /// <remarks/>
        public event DownCorpCaseUserInfoDataCompletedEventHandler DownCorpCaseUserInfoDataCompleted;
    }
}
