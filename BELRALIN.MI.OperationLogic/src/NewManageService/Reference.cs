/*
 * A SOAP client proxy for a remote management web service: each operation is exposed as a blocking
 * method and, for some operations, as an Async variant that reports its outcome through a
 * Completed event. Blocking calls go through Invoke, which serialises the arguments into a
 * document/literal request, waits for the response and hands back an object array. The method then
 * unpacks that array by position into its return value and out parameters. Async calls go through
 * InvokeAsync with a cached SendOrPostCallback. That callback wraps the InvokeCompletedEventArgs
 * into an operation-specific args object and raises the event only if a handler is attached at
 * that moment.
 */
namespace BELRALIN.MI.OperationLogic.NewManageService
{
    /// <summary>
    /// Each delegate is the handler signature for one operation's Completed event, pairing the
    /// proxy as sender with an args type that carries that operation's results, error, cancellation
    /// flag and user state.
    /// </summary>
    public delegate void GetAddCertBasicInfoDataSetCompletedEventHandler(object sender, GetAddCertBasicInfoDataSetCompletedEventArgs e);
    public delegate void TestCorpValidCompletedEventHandler(object sender, TestCorpValidCompletedEventArgs e);
    public delegate void RequisitionCertCodeCompletedEventHandler(object sender, RequisitionCertCodeCompletedEventArgs e);
    public delegate void AppendCorpAndCertBasicInfoCompletedEventHandler(object sender, AppendCorpAndCertBasicInfoCompletedEventArgs e);
    public delegate void GetCertPrimaryKeyValueCompletedEventHandler(object sender, GetCertPrimaryKeyValueCompletedEventArgs e);
    public delegate void ModifyCorpAndCertBasicInfoCompletedEventHandler(object sender, ModifyCorpAndCertBasicInfoCompletedEventArgs e);
    public delegate void DeleteCertInfoCompletedEventHandler(object sender, DeleteCertInfoCompletedEventArgs e);
    public delegate void DeleteTempCertInfoCompletedEventHandler(object sender, DeleteTempCertInfoCompletedEventArgs e);
    public delegate void GetAddCertBasicInfoDataSet2CompletedEventHandler(object sender, GetAddCertBasicInfoDataSet2CompletedEventArgs e);
    public delegate void GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler(object sender, GetCertTradeTypeBoundDetailsDataSetCompletedEventArgs e);
    public delegate void UpdateCertTradeTypeBoundDetailCompletedEventHandler(object sender, UpdateCertTradeTypeBoundDetailCompletedEventArgs e);
    public delegate void LogoutCertificateInfoCompletedEventHandler(object sender, LogoutCertificateInfoCompletedEventArgs e);
    public delegate void CancelLogoutCertificateInfoCompletedEventHandler(object sender, CancelLogoutCertificateInfoCompletedEventArgs e);
    public delegate void IssueCertificateInfoCompletedEventHandler(object sender, IssueCertificateInfoCompletedEventArgs e);
    public delegate void CanceIssueCertificateInfoCompletedEventHandler(object sender, CanceIssueCertificateInfoCompletedEventArgs e);
    public delegate void GetCertBasicInfoCountCompletedEventHandler(object sender, GetCertBasicInfoCountCompletedEventArgs e);
    public delegate void ExchangeCertBasicInfoCompletedEventHandler(object sender, ExchangeCertBasicInfoCompletedEventArgs e);
    public delegate void ExchangeCertBasicInfo_QmsdCompletedEventHandler(object sender, ExchangeCertBasicInfo_QmsdCompletedEventArgs e);
    public delegate void GetCertModifyDataSetCompletedEventHandler(object sender, GetCertModifyDataSetCompletedEventArgs e);
    public delegate void ExtendCertUsefulLifeCompletedEventHandler(object sender, ExtendCertUsefulLifeCompletedEventArgs e);
    public delegate void ModifyExtendCertUsefulLifeCompletedEventHandler(object sender, ModifyExtendCertUsefulLifeCompletedEventArgs e);
    public delegate void DeleteExtendCertUsefulLifeCompletedEventHandler(object sender, DeleteExtendCertUsefulLifeCompletedEventArgs e);
    public delegate void ModifyCorpBasicInfoCompletedEventHandler(object sender, ModifyCorpBasicInfoCompletedEventArgs e);
    public delegate void DeleteModifyCorpBasicInfoCompletedEventHandler(object sender, DeleteModifyCorpBasicInfoCompletedEventArgs e);
    public delegate void GetSingleCorpBasicInfoCompletedEventHandler(object sender, GetSingleCorpBasicInfoCompletedEventArgs e);
    public delegate void CertCountTotalCompletedEventHandler(object sender, CertCountTotalCompletedEventArgs e);
    public delegate void CertCountTotalDetailsCompletedEventHandler(object sender, CertCountTotalDetailsCompletedEventArgs e);
    public delegate void CertProvideTotalCompletedEventHandler(object sender, CertProvideTotalCompletedEventArgs e);
    public delegate void CertProvinceAptitudeTotalCompletedEventHandler(object sender, CertProvinceAptitudeTotalCompletedEventArgs e);
    public delegate void CertPrintNumberProvinceTotalCompletedEventHandler(object sender, CertPrintNumberProvinceTotalCompletedEventArgs e);
    public delegate void CertPrintProvinceTotalCompletedEventHandler(object sender, CertPrintProvinceTotalCompletedEventArgs e);
    public delegate void GetZongHouCorpDataSetCompletedEventHandler(object sender, GetZongHouCorpDataSetCompletedEventArgs e);
    public delegate void UpdateZongHouCorpBasicInfoCompletedEventHandler(object sender, UpdateZongHouCorpBasicInfoCompletedEventArgs e);
    public delegate void ExportZongHouCorpDataSetCompletedEventHandler(object sender, ExportZongHouCorpDataSetCompletedEventArgs e);
    public delegate void ImportZongHouCorpBasicInfoCompletedEventHandler(object sender, ImportZongHouCorpBasicInfoCompletedEventArgs e);
    public delegate void DeleteZongHouCorpBasicInfoCompletedEventHandler(object sender, DeleteZongHouCorpBasicInfoCompletedEventArgs e);
    /// <summary>
    /// The OpenSQL, ExecSQL and ReadSingleExecSQL handler types follow the same sender-plus-args
    /// shape as the other delegates; nothing here limits what the matching service operations
    /// accept.
    /// </summary>
    public delegate void OpenSQLCompletedEventHandler(object sender, OpenSQLCompletedEventArgs e);
    public delegate void ExecSQLCompletedEventHandler(object sender, ExecSQLCompletedEventArgs e);
    public delegate void ReadSingleExecSQLCompletedEventHandler(object sender, ReadSingleExecSQLCompletedEventArgs e);
    public delegate void GetDaySetupManageDataSetCompletedEventHandler(object sender, GetDaySetupManageDataSetCompletedEventArgs e);
    public delegate void UpdateDaySetupManageInfoCompletedEventHandler(object sender, UpdateDaySetupManageInfoCompletedEventArgs e);
    public delegate void CreateShiGongOldCertNumberCompletedEventHandler(object sender, CreateShiGongOldCertNumberCompletedEventArgs e);
    public delegate void ReadCertInfoForProvinceNumCompletedEventHandler(object sender, ReadCertInfoForProvinceNumCompletedEventArgs e);
    public delegate void ReadAllCorpCertInfoCompletedEventHandler(object sender, ReadAllCorpCertInfoCompletedEventArgs e);
    public delegate void GetPronvinceApCompletedEventHandler(object sender, GetPronvinceApCompletedEventArgs e);
    public delegate void BackupDatabaseCompletedEventHandler(object sender, BackupDatabaseCompletedEventArgs e);
    public delegate void ReadBackupDatabaseCompletedEventHandler(object sender, ReadBackupDatabaseCompletedEventArgs e);
    public delegate void ReadBackupFileContentCompletedEventHandler(object sender, ReadBackupFileContentCompletedEventArgs e);
    public delegate void ModifyCorpCodeCompletedEventHandler(object sender, ModifyCorpCodeCompletedEventArgs e);
    public delegate void ReadCorpCertIDCompletedEventHandler(object sender, ReadCorpCertIDCompletedEventArgs e);
    public delegate void SLBUpdateCorpCertDetailsCompletedEventHandler(object sender, SLBUpdateCorpCertDetailsCompletedEventArgs e);
    public delegate void GetCertInfoCompletedEventHandler(object sender, GetCertInfoCompletedEventArgs e);
    public delegate void ModifyFullCorpCodeCompletedEventHandler(object sender, ModifyFullCorpCodeCompletedEventArgs e);
    public delegate void GetCorpCertInfoDataSetNewCompletedEventHandler(object sender, GetCorpCertInfoDataSetNewCompletedEventArgs e);
    public delegate void ModifyCorpBasicInfo_NewCompletedEventHandler(object sender, ModifyCorpBasicInfo_NewCompletedEventArgs e);
    public delegate void ModifyCertBasicInfo_NewCompletedEventHandler(object sender, ModifyCertBasicInfo_NewCompletedEventArgs e);
    public delegate void ReadCorpBasicInfoCompletedEventHandler(object sender, ReadCorpBasicInfoCompletedEventArgs e);
    public delegate void GetCertBasicInfoDataSetCompletedEventHandler(object sender, GetCertBasicInfoDataSetCompletedEventArgs e);
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Each event is the result channel for the matching Async call; the blocking methods
        /// return their values directly and raise none of these events.
        /// </summary>
        public event GetAddCertBasicInfoDataSetCompletedEventHandler GetAddCertBasicInfoDataSetCompleted;

        public event TestCorpValidCompletedEventHandler TestCorpValidCompleted;

        public event RequisitionCertCodeCompletedEventHandler RequisitionCertCodeCompleted;

        public event AppendCorpAndCertBasicInfoCompletedEventHandler AppendCorpAndCertBasicInfoCompleted;

        public event GetCertPrimaryKeyValueCompletedEventHandler GetCertPrimaryKeyValueCompleted;

        public event ModifyCorpAndCertBasicInfoCompletedEventHandler ModifyCorpAndCertBasicInfoCompleted;

        public event DeleteCertInfoCompletedEventHandler DeleteCertInfoCompleted;

        public event DeleteTempCertInfoCompletedEventHandler DeleteTempCertInfoCompleted;

        public event GetAddCertBasicInfoDataSet2CompletedEventHandler GetAddCertBasicInfoDataSet2Completed;

        public event GetCertTradeTypeBoundDetailsDataSetCompletedEventHandler GetCertTradeTypeBoundDetailsDataSetCompleted;

        public event UpdateCertTradeTypeBoundDetailCompletedEventHandler UpdateCertTradeTypeBoundDetailCompleted;

        public event LogoutCertificateInfoCompletedEventHandler LogoutCertificateInfoCompleted;

        public event CancelLogoutCertificateInfoCompletedEventHandler CancelLogoutCertificateInfoCompleted;

        public event IssueCertificateInfoCompletedEventHandler IssueCertificateInfoCompleted;

        public event CanceIssueCertificateInfoCompletedEventHandler CanceIssueCertificateInfoCompleted;

        public event GetCertBasicInfoCountCompletedEventHandler GetCertBasicInfoCountCompleted;

        public event ExchangeCertBasicInfoCompletedEventHandler ExchangeCertBasicInfoCompleted;

        public event ExchangeCertBasicInfo_QmsdCompletedEventHandler ExchangeCertBasicInfo_QmsdCompleted;

        public event GetCertModifyDataSetCompletedEventHandler GetCertModifyDataSetCompleted;

        public event ExtendCertUsefulLifeCompletedEventHandler ExtendCertUsefulLifeCompleted;

        public event ModifyExtendCertUsefulLifeCompletedEventHandler ModifyExtendCertUsefulLifeCompleted;

        public event DeleteExtendCertUsefulLifeCompletedEventHandler DeleteExtendCertUsefulLifeCompleted;

        public event ModifyCorpBasicInfoCompletedEventHandler ModifyCorpBasicInfoCompleted;

        public event DeleteModifyCorpBasicInfoCompletedEventHandler DeleteModifyCorpBasicInfoCompleted;

        public event GetSingleCorpBasicInfoCompletedEventHandler GetSingleCorpBasicInfoCompleted;

        public event CertCountTotalCompletedEventHandler CertCountTotalCompleted;

        public event CertCountTotalDetailsCompletedEventHandler CertCountTotalDetailsCompleted;

        public event CertProvideTotalCompletedEventHandler CertProvideTotalCompleted;

        public event CertProvinceAptitudeTotalCompletedEventHandler CertProvinceAptitudeTotalCompleted;

        public event CertPrintNumberProvinceTotalCompletedEventHandler CertPrintNumberProvinceTotalCompleted;

        public event CertPrintProvinceTotalCompletedEventHandler CertPrintProvinceTotalCompleted;

        public event GetZongHouCorpDataSetCompletedEventHandler GetZongHouCorpDataSetCompleted;

        public event UpdateZongHouCorpBasicInfoCompletedEventHandler UpdateZongHouCorpBasicInfoCompleted;

        public event ExportZongHouCorpDataSetCompletedEventHandler ExportZongHouCorpDataSetCompleted;

        public event ImportZongHouCorpBasicInfoCompletedEventHandler ImportZongHouCorpBasicInfoCompleted;

        public event DeleteZongHouCorpBasicInfoCompletedEventHandler DeleteZongHouCorpBasicInfoCompleted;

        public event OpenSQLCompletedEventHandler OpenSQLCompleted;

        public event ExecSQLCompletedEventHandler ExecSQLCompleted;

        public event ReadSingleExecSQLCompletedEventHandler ReadSingleExecSQLCompleted;

        public event GetDaySetupManageDataSetCompletedEventHandler GetDaySetupManageDataSetCompleted;

        public event UpdateDaySetupManageInfoCompletedEventHandler UpdateDaySetupManageInfoCompleted;

        public event CreateShiGongOldCertNumberCompletedEventHandler CreateShiGongOldCertNumberCompleted;

        public event ReadCertInfoForProvinceNumCompletedEventHandler ReadCertInfoForProvinceNumCompleted;

        public event ReadAllCorpCertInfoCompletedEventHandler ReadAllCorpCertInfoCompleted;

        public event GetPronvinceApCompletedEventHandler GetPronvinceApCompleted;

        public event BackupDatabaseCompletedEventHandler BackupDatabaseCompleted;

        public event ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted;

        public event ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted;

        public event ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted;

        public event ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted;

        public event SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted;

        public event GetCertInfoCompletedEventHandler GetCertInfoCompleted;

        public event ModifyFullCorpCodeCompletedEventHandler ModifyFullCorpCodeCompleted;

        public event GetCorpCertInfoDataSetNewCompletedEventHandler GetCorpCertInfoDataSetNewCompleted;

        public event ModifyCorpBasicInfo_NewCompletedEventHandler ModifyCorpBasicInfo_NewCompleted;

        public event ModifyCertBasicInfo_NewCompletedEventHandler ModifyCertBasicInfo_NewCompleted;

        public event ReadCorpBasicInfoCompletedEventHandler ReadCorpBasicInfoCompleted;

        public event GetCertBasicInfoDataSetCompletedEventHandler GetCertBasicInfoDataSetCompleted;

        /// <summary>
        /// The attribute fixes the SOAP action and the request and response namespaces, and it
        /// selects literal, wrapped encoding. The whole parameter list is therefore sent as one
        /// element named after the operation. If these values drift from the service's description,
        /// the server cannot match the request, and response elements may not bind to the expected
        /// out values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ValidityUser", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidityUser(string strName, string strPwd, string strSerail, out string strUserID, out string strUserShowName, out string strRowID, out string strManageDepartID, out string strManageDepartName, out string strLoginTime, out string strManageDepartType, out string strStateNum, out string strStateIdentifier, out string strCityNum, out bool IsAdmin, out System.Data.DataSet PowerValue, out string strErrMsg) {
            // Only the three inputs are sent. Invoke blocks until the response arrives, and a
            // server fault surfaces as an exception here rather than as a false return. The
            // returned array holds the return value at index 0, followed by the out parameters in
            // declaration order.
            object[] results = this.Invoke("ValidityUser", new object[] {
                        strName,
                        strPwd,
                        strSerail});
            // The indices must follow the order of the out parameters in the signature. For
            // example, IsAdmin is the eleventh out parameter, so it is read from results[11].
            // Adding or reordering response fields on the service side shifts every index after
            // the change.
            strUserID = ((string)(results[1]));
            strUserShowName = ((string)(results[2]));
            strRowID = ((string)(results[3]));
            strManageDepartID = ((string)(results[4]));
            strManageDepartName = ((string)(results[5]));
            strLoginTime = ((string)(results[6]));
            strManageDepartType = ((string)(results[7]));
            strStateNum = ((string)(results[8]));
            strStateIdentifier = ((string)(results[9]));
            strCityNum = ((string)(results[10]));
            // The unboxing cast needs the response to contain a boolean at this position; unlike
            // the string and DataSet casts, it cannot yield null.
            IsAdmin = ((bool)(results[11]));
            // The permission data arrives as a DataSet that is deserialised from the response, so
            // its tables and columns are whatever the service returned for this user.
            PowerValue = ((System.Data.DataSet)(results[12]));
            // C# requires every out parameter to be assigned before the method returns, so the
            // error text is filled even when the call succeeds. What it holds on success depends
            // on the service.
            strErrMsg = ((string)(results[13]));
            // The boolean result is read last, after all outs are set, so a caller that gets true
            // or false can rely on every out value already being populated.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, which gives the caller no way to tell this call's
        /// completion apart from other pending ValidityUser calls.
        /// </summary>
        public void ValidityUserAsync(string strName, string strPwd, string strSerail) {
            this.ValidityUserAsync(strName, strPwd, strSerail, null);
        }
        
        /// <summary>
        /// The user state is passed through unchanged to the Completed event, so one handler can
        /// match each result to the call that produced it.
        /// </summary>
        public void ValidityUserAsync(string strName, string strPwd, string strSerail, object userState) {
            // The callback delegate is created on the first async call and reused for every later
            // one, so repeated calls do not allocate a new delegate.
            if ((this.ValidityUserOperationCompleted == null)) {
                this.ValidityUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidityUserOperationCompleted);
            }
            // InvokeAsync returns at once, without waiting for the response. The callback is later
            // posted through the synchronisation context captured for this call, which in a UI
            // application means the handler runs on the thread that started the call.
            this.InvokeAsync("ValidityUser", new object[] {
                        strName,
                        strPwd,
                        strSerail}, this.ValidityUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async operation ends, whether it succeeded, failed or was cancelled. A
        /// failure arrives in invokeArgs.Error instead of being thrown, so handlers must check
        /// Error before using the results.
        /// </summary>
        private void OnValidityUserOperationCompleted(object arg) {
            // If no handler is attached when the response comes back, the results are dropped
            // silently. Subscribe before calling ValidityUserAsync.
            if ((this.ValidityUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is handed over as is, and the args class interprets it by
                // the same positions the blocking method uses. The proxy itself is passed as
                // sender.
                this.ValidityUserCompleted(this, new ValidityUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same wrapped, literal binding and namespaces as ValidityUser, differing only in
        /// its SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/ModifyUserPassword", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModifyUserPassword(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd, out string strErrMsg) {
            // Sends the user ID, the login info string and both passwords in that order; the
            // response carries the success flag at index 0 and the error text at index 1.
            object[] results = this.Invoke("ModifyUserPassword", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldPwd,
                        strNewPwd});
            // The error text is assigned before the flag is returned, so callers can show the
            // server's message whenever the result is false.
            strErrMsg = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state; it forwards null, so completions of concurrent password
        /// changes cannot be told apart.
        /// </summary>
        public void ModifyUserPasswordAsync(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd) {
            this.ModifyUserPasswordAsync(strUserID, strLoginInfo, strOldPwd, strNewPwd, null);
        }
        
        /// <summary>
        /// Mirrors the blocking call's four inputs. The result later arrives through
        /// ModifyUserPasswordCompleted, with the flag and message still positioned as in the
        /// blocking method.
        /// </summary>
        public void ModifyUserPasswordAsync(string strUserID, string strLoginInfo, string strOldPwd, string strNewPwd, object userState) {
            // The same lazy, one-time creation of the completion callback as for ValidityUser;
            // later calls reuse it.
            if ((this.ModifyUserPasswordOperationCompleted == null)) {
                this.ModifyUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyUserPasswordOperationCompleted);
            }
            this.InvokeAsync("ModifyUserPassword", new object[] {
                        strUserID,
                        strLoginInfo,
                        strOldPwd,
                        strNewPwd}, this.ModifyUserPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ModifyUserPasswordCompleted only when a handler is attached; otherwise the
        /// outcome, including any error, is discarded.
        /// </summary>
        private void OnModifyUserPasswordOperationCompleted(object arg) {
            if ((this.ModifyUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyUserPasswordCompleted(this, new ModifyUserPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another wrapped, literal operation on the same namespace; its request carries only the
        /// user ID and login info.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetUserPrintlevel", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserPrintlevel(string strUserID, string strLoginInfo, out string strErrMsg) {
            // The print level comes back as an int at index 0 and the error text at index 1. The
            // int unboxing cast needs the response to contain a value at index 0.
            object[] results = this.Invoke("GetUserPrintlevel", new object[] {
                        strUserID,
                        strLoginInfo});
            strErrMsg = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state to the overload that takes one, so the result can only
        /// be told apart from other pending print-level calls by order of arrival.
        /// </summary>
        public void GetUserPrintlevelAsync(string strUserID, string strLoginInfo) {
            this.GetUserPrintlevelAsync(strUserID, strLoginInfo, null);
        }
    }
}
