namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    /// <remarks/>
    public partial class ZJCaseWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DownCorpCaseInfoDataCompletedEventHandler DownCorpCaseInfoDataCompleted;
        
        /// <remarks/>
        public event HelpCheckOutZJCorpBasicInfoDataCompletedEventHandler HelpCheckOutZJCorpBasicInfoDataCompleted;
        
        /// <remarks/>
        public event CensorOutZJCorpBasicInfoDataCompletedEventHandler CensorOutZJCorpBasicInfoDataCompleted;
        
        /// <remarks/>
        public event GetZJ_OutCaseCertPrintDataSetCompletedEventHandler GetZJ_OutCaseCertPrintDataSetCompleted;
        
        /// <remarks/>
        public event GenerateOutZJCaseCertCompletedEventHandler GenerateOutZJCaseCertCompleted;
        
        /// <remarks/>
        public event UpdateOutZJPrintStatusCompletedEventHandler UpdateOutZJPrintStatusCompleted;
        
        /// <remarks/>
        public event UpdateOutZJPrintCertInfoCompletedEventHandler UpdateOutZJPrintCertInfoCompleted;
        
        /// <remarks/>
        public event YanXuOutZJCertInfoCompletedEventHandler YanXuOutZJCertInfoCompleted;
        
        /// <remarks/>
        public event CancelOutZJCaseCertInfoCompletedEventHandler CancelOutZJCaseCertInfoCompleted;
        
        /// <remarks/>
        public event GetOutZJCertPrintDetailsDataSetCompletedEventHandler GetOutZJCertPrintDetailsDataSetCompleted;

        /// <remarks/>
        public event CalcZJNotDeclareCorpInfoCompletedEventHandler CalcZJNotDeclareCorpInfoCompleted;
        
        /// <remarks/>
        public event GetZJNotDeclareCorpManageDataSetCompletedEventHandler GetZJNotDeclareCorpManageDataSetCompleted;
        
        /// <remarks/>
        public event GetZJNotDeclareRegUserManageDataSetCompletedEventHandler GetZJNotDeclareRegUserManageDataSetCompleted;
        
        /// <remarks/>
        public event GetOutZJCheckUserDataSetCompletedEventHandler GetOutZJCheckUserDataSetCompleted;
        
        /// <remarks/>
        public event SaveOutZJCheckPersonResultCompletedEventHandler SaveOutZJCheckPersonResultCompleted;
        
        /// <remarks/>
        public event GetOutZJCorpDynamicRegulationInfoCompletedEventHandler GetOutZJCorpDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event CheckOutZJCorpDynamicRepeatCompletedEventHandler CheckOutZJCorpDynamicRepeatCompleted;
        
        /// <remarks/>
        public event UpdateOutZJCorpDynamicRegulationInfoCompletedEventHandler UpdateOutZJCorpDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event DeleteOutZJCorpDynamicRegulationInfoCompletedEventHandler DeleteOutZJCorpDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event GetOutZJUserDynamicRegulationInfoCompletedEventHandler GetOutZJUserDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event CheckOutZJUserDynamicRepeatCompletedEventHandler CheckOutZJUserDynamicRepeatCompleted;
        
        /// <remarks/>
        public event GetOutZJUserInfoCompletedEventHandler GetOutZJUserInfoCompleted;
        
        /// <remarks/>
        public event UpdateOutZJUserDynamicRegulationInfoCompletedEventHandler UpdateOutZJUserDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event DeleteOutZJUserDynamicRegulationInfoCompletedEventHandler DeleteOutZJUserDynamicRegulationInfoCompleted;
        
        /// <remarks/>
        public event ReadOutZJRagulationDetailsCompletedEventHandler ReadOutZJRagulationDetailsCompleted;
        
        /// <remarks/>
        public event GetOutZJRenewCorpBasicInfoCompletedEventHandler GetOutZJRenewCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event CensorOutZJRenewCorpBasicInfoCompletedEventHandler CensorOutZJRenewCorpBasicInfoCompleted;
        
        /// <remarks/>
        public event GetOutZJRenewCheckUserDataSetCompletedEventHandler GetOutZJRenewCheckUserDataSetCompleted;
        
        /// <remarks/>
        public event ReadOutZJRenewCorpCertCodeCompletedEventHandler ReadOutZJRenewCorpCertCodeCompleted;
        
        /// <remarks/>
        public event GetOutZJRenewRegPeopleDataSetCompletedEventHandler GetOutZJRenewRegPeopleDataSetCompleted;
        
        /// <remarks/>
        public event ReadOutZJRenewCorpInfoDetailsCompletedEventHandler ReadOutZJRenewCorpInfoDetailsCompleted;
        
        /// <remarks/>
        public event GetOutZJIntoCityRegInfoCompletedEventHandler GetOutZJIntoCityRegInfoCompleted;
        
        /// <remarks/>
        public event CensorOutZJIntoCityRegInfoCompletedEventHandler CensorOutZJIntoCityRegInfoCompleted;
        
        /// <remarks/>
        public event GetOuyZJCaseCorpManageDataSetCompletedEventHandler GetOuyZJCaseCorpManageDataSetCompleted;
        
        /// <remarks/>
        public event CensorZJCorpBasicAlterDataCompletedEventHandler CensorZJCorpBasicAlterDataCompleted;
        
        /// <remarks/>
        public event CorpAlterGoBackCompletedEventHandler CorpAlterGoBackCompleted;
        
        /// <remarks/>
        public event GetZJCorpBasicInfoManageDataSet_AlterCompletedEventHandler GetZJCorpBasicInfoManageDataSet_AlterCompleted;
        
        /// <remarks/>
        public event ReadZJPrjImageInfoCompletedEventHandler ReadZJPrjImageInfoCompleted;
        
        /// <remarks/>
        public event ReadZJBargainImageInfoCompletedEventHandler ReadZJBargainImageInfoCompleted;
        
        /// <remarks/>
        public event UpdateZJCorpLegalManInfoCompletedEventHandler UpdateZJCorpLegalManInfoCompleted;
        
        /// <remarks/>
        public event UpdateZJCorpInfoCompletedEventHandler UpdateZJCorpInfoCompleted;
        
        /// <remarks/>
        public event UpdateZJCorpInfo2CompletedEventHandler UpdateZJCorpInfo2Completed;
        
        /// <remarks/>
        public event UpdateZJTechManInfoCompletedEventHandler UpdateZJTechManInfoCompleted;
        
        /// <remarks/>
        public event UpdateUserCheckResultInfoCompletedEventHandler UpdateUserCheckResultInfoCompleted;
        
        /// <remarks/>
        public event GetCheckUserResultCompletedEventHandler GetCheckUserResultCompleted;
        
        /// <remarks/>
        public event GetUserManageCompletedEventHandler GetUserManageCompleted;
        
        /// <remarks/>
        public event SaveWyjzYRInfoCompletedEventHandler SaveWyjzYRInfoCompleted;
        
        /// <remarks/>
        public event SaveWyjzBGInfoCompletedEventHandler SaveWyjzBGInfoCompleted;
        
        /// <remarks/>
        public event SelectChangUserInfoStateCompletedEventHandler SelectChangUserInfoStateCompleted;
        
        /// <remarks/>
        public event GetZJCorpCaseDayDetailCompletedEventHandler GetZJCorpCaseDayDetailCompleted;
        
        /// <remarks/>
        public event GetZJCorpCaseDayDetail2CompletedEventHandler GetZJCorpCaseDayDetail2Completed;
        
        /// <remarks/>
        public event DeleteZJCreditDataCompletedEventHandler DeleteZJCreditDataCompleted;
        
        /// <remarks/>
        public event GetZJCaseCorpManageDataSetCompletedEventHandler GetZJCaseCorpManageDataSetCompleted;
        
        /// <remarks/>
        public event DeleteCreitImageCompletedEventHandler DeleteCreitImageCompleted;
        
        /// <remarks/>
        public event ReplaceCreitImageCompletedEventHandler ReplaceCreitImageCompleted;
        
        /// <remarks/>
        public event SelectCreditImgCompletedEventHandler SelectCreditImgCompleted;
        
        /// <remarks/>
        public event GetZJCorpGoodCreditInfoManageDataSetCompletedEventHandler GetZJCorpGoodCreditInfoManageDataSetCompleted;
        
        /// <remarks/>
        public event GetZJCorpBadCreditInfoManageDataSetCompletedEventHandler GetZJCorpBadCreditInfoManageDataSetCompleted;
        
        /// <remarks/>
        public event GetZJUserGoodCreditInfoManageDataSetCompletedEventHandler GetZJUserGoodCreditInfoManageDataSetCompleted;
        
        /// <remarks/>
        public event GetZJUserBadCreditInfoManageDataSetCompletedEventHandler GetZJUserBadCreditInfoManageDataSetCompleted;
        
        /// <remarks/>
        public event CensorZJCorpBasicInfoDataCompletedEventHandler CensorZJCorpBasicInfoDataCompleted;
        
        /// <remarks/>
        public event CensorZJCorpBasicInfoData2CompletedEventHandler CensorZJCorpBasicInfoData2Completed;
        
        /// <remarks/>
        public event CensorZJCorpBasicAlterData2CompletedEventHandler CensorZJCorpBasicAlterData2Completed;
        
        /// <remarks/>
        public event CityReportZJCorpBasicInfoDataCompletedEventHandler CityReportZJCorpBasicInfoDataCompleted;
        
        /// <remarks/>
        public event CityReportZJCorpBasicAlterInfoDataCompletedEventHandler CityReportZJCorpBasicAlterInfoDataCompleted;
        
        /// <remarks/>
        public event CensorZJTechUserInfoDataCompletedEventHandler CensorZJTechUserInfoDataCompleted;
        
        /// <remarks/>
        public event CensorZJUserAlterInfoDataCompletedEventHandler CensorZJUserAlterInfoDataCompleted;
        
        /// <remarks/>
        public event CensorZJUserInfoData2CompletedEventHandler CensorZJUserInfoData2Completed;
    }
}
