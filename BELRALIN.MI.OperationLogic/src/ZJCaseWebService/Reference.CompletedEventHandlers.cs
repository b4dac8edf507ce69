#pragma warning disable 1591

namespace BELRALIN.MI.OperationLogic.ZJCaseWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJTechUserInfoCompletedEventHandler(object sender, SaveZJTechUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJUserAlterInfoCompletedEventHandler(object sender, SaveZJUserAlterInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJUserBadCreditInfoCompletedEventHandler(object sender, SaveZJUserBadCreditInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SaveZJUserGoodCreditInfoCompletedEventHandler(object sender, SaveZJUserGoodCreditInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SelectChangUserInfoStateCompletedEventHandler(object sender, SelectChangUserInfoStateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SelectCreditImgCompletedEventHandler(object sender, SelectCreditImgCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void SendOutZJCorpCompletedEventHandler(object sender, SendOutZJCorpCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void TBPrjBLInfoCompletedEventHandler(object sender, TBPrjBLInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpDownStatusCompletedEventHandler(object sender, UpDownStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateBargainPrjInfoCheckCompletedEventHandler(object sender, UpdateBargainPrjInfoCheckCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateCorpCertInfoCompletedEventHandler(object sender, UpdateCorpCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateCorpUserRelation_CenterCompletedEventHandler(object sender, UpdateCorpUserRelation_CenterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateIDCardStatusCompletedEventHandler(object sender, UpdateIDCardStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateOutZJCorpDynamicRegulationInfoCompletedEventHandler(object sender, UpdateOutZJCorpDynamicRegulationInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateOutZJPrintCertInfoCompletedEventHandler(object sender, UpdateOutZJPrintCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateOutZJPrintStatusCompletedEventHandler(object sender, UpdateOutZJPrintStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateOutZJUserDynamicRegulationInfoCompletedEventHandler(object sender, UpdateOutZJUserDynamicRegulationInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateOutZJUserIsMarkCompletedEventHandler(object sender, UpdateOutZJUserIsMarkCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdatePrjYshStatusCompletedEventHandler(object sender, UpdatePrjYshStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateTgsyPeopleCompletedEventHandler(object sender, UpdateTgsyPeopleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateUserCheckResultInfoCompletedEventHandler(object sender, UpdateUserCheckResultInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateWyjzPeopleCompletedEventHandler(object sender, UpdateWyjzPeopleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateXczyPeopleCompletedEventHandler(object sender, UpdateXczyPeopleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateZJCorpInfo2CompletedEventHandler(object sender, UpdateZJCorpInfo2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateZJCorpInfoCompletedEventHandler(object sender, UpdateZJCorpInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateZJCorpLegalManInfoCompletedEventHandler(object sender, UpdateZJCorpLegalManInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateZJCreditInfoCompletedEventHandler(object sender, UpdateZJCreditInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateZJTechManInfoCompletedEventHandler(object sender, UpdateZJTechManInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UpdateZjBigUserCompletedEventHandler(object sender, UpdateZjBigUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UploadCaseCorpBasicAndUserInfoCompletedEventHandler(object sender, UploadCaseCorpBasicAndUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UploadCensorShipBasicInfoCompletedEventHandler(object sender, UploadCensorShipBasicInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UploadCensorShipUserInfoCompletedEventHandler(object sender, UploadCensorShipUserInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UserDLHistoryCompletedEventHandler(object sender, UserDLHistoryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UserGoBackCompletedEventHandler(object sender, UserGoBackCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void UserLeaveGoBackCompletedEventHandler(object sender, UserLeaveGoBackCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void WyjzDataSetCompletedEventHandler(object sender, WyjzDataSetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void YanXuOutZJCertInfoCompletedEventHandler(object sender, YanXuOutZJCertInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ZJTransferPersonSHDataCompletedEventHandler(object sender, ZJTransferPersonSHDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ZJUserLeaveCompletedEventHandler(object sender, ZJUserLeaveCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ZJUserLeave_CenterCompletedEventHandler(object sender, ZJUserLeave_CenterCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void ZJ_ReadCensorPrjInfoCompletedEventHandler(object sender, ZJ_ReadCensorPrjInfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void getZJDLUserCompletedEventHandler(object sender, getZJDLUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.9031")]
    public delegate void getwyzjYRinfoCompletedEventHandler(object sender, getwyzjYRinfoCompletedEventArgs e);
}

#pragma warning restore 1591
