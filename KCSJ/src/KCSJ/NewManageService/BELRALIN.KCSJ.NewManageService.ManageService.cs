/*
 * Client-side SOAP proxy calls for a remote service that manages field definitions for corporation
 * basic info and certificate info, report and form files, and a certificate print dictionary. Each
 * operation comes as a set. A synchronous method carries the SOAP attribute and calls Invoke. Two
 * Async overloads call InvokeAsync, one of them only adding a null userState. A private
 * On...OperationCompleted handler turns the base class's completion data into the operation's
 * typed Completed event. The only state these methods share is the per-operation
 * SendOrPostCallback fields, created on first use and reused, and the public Completed events they
 * raise.
 */
namespace KCSJ.NewManageService {

public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// Runs when an asynchronous GetCorpBasicInfoFieldDataSet call finishes. InvokeAsync posts this
    /// callback through the synchronization context captured when the call started, so a handler on
    /// a UI thread is called on that thread.
    /// </summary>
    private void OnGetCorpBasicInfoFieldDataSetOperationCompleted(object arg) {
        // With no subscriber the result, any error and the user state are all discarded, so a
        // failed asynchronous call goes unreported.
        if ((this.GetCorpBasicInfoFieldDataSetCompleted != null)) {
            // SendOrPostCallback can only carry a plain object, so the base class boxes an
            // InvokeCompletedEventArgs and this cast gets it back. Results holds the return value
            // at index 0 and the out parameter at index 1.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The sender is this proxy, and the typed args get the raw Results array together with
            // Error, Cancelled and UserState. A subscriber must check Error and Cancelled before
            // reading any result.
            this.GetCorpBasicInfoFieldDataSetCompleted(this, new GetCorpBasicInfoFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Document/literal, wrapped: the request body is one element named after the operation in the
    /// given namespace, with one child element per parameter, named exactly as the C# parameter.
    /// Renaming a parameter, including nLenght, changes the XML the server receives. The first
    /// string goes out as the SOAPAction header.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCorpBasicInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool UpdateCorpBasicInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, out string strErrMsg) {
        // Invoke looks up this method's SOAP metadata by the name string, so the string must stay
        // identical to the C# method name. The array must list the arguments in declared order,
        // because they are matched to parameters by position. The call blocks until the response
        // arrives. A SOAP fault comes back as an exception, so neither line below runs.
        object[] results = this.Invoke("UpdateCorpBasicInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strOldFieldName,
                    strFieldName,
                    strShowName,
                    nDataType,
                    IsNotNull,
                    IsLookupField,
                    IsSystemlexical,
                    strIdentifier,
                    strLookupTableName,
                    strLookupKeyName,
                    strLookupShowName,
                    nLenght,
                    IsVisible,
                    strOrderNumber,
                    IsUpdate,
                    IsExport});
        // The response array holds the return value first, then each out parameter in declared
        // order. strErrMsg is the only out parameter, so it sits at index 1.
        strErrMsg = ((string)(results[1]));
        // The boolean result element is unboxed here. The error message above is assigned first,
        // so it is set whenever this method returns normally.
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Convenience overload that passes a null userState. The caller then cannot tell overlapping
    /// calls apart in the Completed event or cancel one of them by state.
    /// </summary>
    public void UpdateCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport) {
        this.UpdateCorpBasicInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strOldFieldName, strFieldName, strShowName, nDataType, IsNotNull, IsLookupField, IsSystemlexical, strIdentifier, strLookupTableName, strLookupKeyName, strLookupShowName, nLenght, IsVisible, strOrderNumber, IsUpdate, IsExport, null);
    }
    
    /// <summary>
    /// Returns at once without waiting for the server. The outcome arrives later through
    /// UpdateCorpBasicInfoFieldCompleted. userState comes back unchanged in the event args, and the
    /// same object can be passed to CancelAsync to cancel this call.
    /// </summary>
    public void UpdateCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, object userState) {
        // The delegate is built only on the first asynchronous call and is then reused from the
        // field, so later calls share one callback instance.
        if ((this.UpdateCorpBasicInfoFieldOperationCompleted == null)) {
            this.UpdateCorpBasicInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCorpBasicInfoFieldOperationCompleted);
        }
        // InvokeAsync reuses the SOAP metadata of the synchronous method with this name, so that
        // method and its attribute must remain even if only the asynchronous path is used. The
        // argument order has to match it exactly.
        this.InvokeAsync("UpdateCorpBasicInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strOldFieldName,
                    strFieldName,
                    strShowName,
                    nDataType,
                    IsNotNull,
                    IsLookupField,
                    IsSystemlexical,
                    strIdentifier,
                    strLookupTableName,
                    strLookupKeyName,
                    strLookupShowName,
                    nLenght,
                    IsVisible,
                    strOrderNumber,
                    IsUpdate,
                    IsExport}, this.UpdateCorpBasicInfoFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for UpdateCorpBasicInfoField. The event args receive the results array,
    /// whose index 1 holds the out error message that the synchronous path would have put in
    /// strErrMsg.
    /// </summary>
    private void OnUpdateCorpBasicInfoFieldOperationCompleted(object arg) {
        if ((this.UpdateCorpBasicInfoFieldCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateCorpBasicInfoFieldCompleted(this, new UpdateCorpBasicInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Same wrapped literal binding as the other operations. The request has four child elements,
    /// and the SOAPAction header is the first string.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCorpBasicInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool DeleteCorpBasicInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, out string strErrMsg) {
        // Four inputs identify the record: the caller credentials, the certificate type number and
        // the row id, in that order.
        object[] results = this.Invoke("DeleteCorpBasicInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strID});
        // The out message comes from the second slot of the response, after the boolean result.
        strErrMsg = ((string)(results[1]));
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Drops the user state. Use the five-argument overload to correlate or cancel calls.
    /// </summary>
    public void DeleteCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID) {
        this.DeleteCorpBasicInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strID, null);
    }
    
    /// <summary>
    /// Asynchronous twin of DeleteCorpBasicInfoField. The result and error message reach
    /// subscribers of DeleteCorpBasicInfoFieldCompleted.
    /// </summary>
    public void DeleteCorpBasicInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, object userState) {
        // Lazy creation of the cached completion delegate, as in every asynchronous method in this
        // class.
        if ((this.DeleteCorpBasicInfoFieldOperationCompleted == null)) {
            this.DeleteCorpBasicInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCorpBasicInfoFieldOperationCompleted);
        }
        // The name string selects the metadata of the synchronous method, so a typo here breaks
        // the call at run time rather than at compile time.
        this.InvokeAsync("DeleteCorpBasicInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strID}, this.DeleteCorpBasicInfoFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises DeleteCorpBasicInfoFieldCompleted. When nobody is subscribed, the outcome is silently
    /// lost.
    /// </summary>
    private void OnDeleteCorpBasicInfoFieldOperationCompleted(object arg) {
        if ((this.DeleteCorpBasicInfoFieldCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteCorpBasicInfoFieldCompleted(this, new DeleteCorpBasicInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Unlike the other field operations, this one takes a boolean IsCorp in place of a certificate
    /// type number. It is serialized as an xs:boolean element in third position.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/TestCorpBasicInfoFieldIsEdit", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool TestCorpBasicInfoFieldIsEdit(string strUserID, string strLoginInfo, bool IsCorp, string strID, out string strErrMsg) {
        // The argument order matches the declared parameters: credentials, the IsCorp flag, then
        // the id.
        object[] results = this.Invoke("TestCorpBasicInfoFieldIsEdit", new object[] {
                    strUserID,
                    strLoginInfo,
                    IsCorp,
                    strID});
        // The message and the boolean answer come back in the usual order: return value at index
        // 0, out parameter at index 1.
        strErrMsg = ((string)(results[1]));
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Null-state overload of the asynchronous check.
    /// </summary>
    public void TestCorpBasicInfoFieldIsEditAsync(string strUserID, string strLoginInfo, bool IsCorp, string strID) {
        this.TestCorpBasicInfoFieldIsEditAsync(strUserID, strLoginInfo, IsCorp, strID, null);
    }
    
    /// <summary>
    /// Starts the check without blocking. The answer is delivered by
    /// TestCorpBasicInfoFieldIsEditCompleted on the captured synchronization context.
    /// </summary>
    public void TestCorpBasicInfoFieldIsEditAsync(string strUserID, string strLoginInfo, bool IsCorp, string strID, object userState) {
        if ((this.TestCorpBasicInfoFieldIsEditOperationCompleted == null)) {
            this.TestCorpBasicInfoFieldIsEditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestCorpBasicInfoFieldIsEditOperationCompleted);
        }
        // The same four values as the synchronous call, in the same order, plus the cached
        // callback and the caller's state.
        this.InvokeAsync("TestCorpBasicInfoFieldIsEdit", new object[] {
                    strUserID,
                    strLoginInfo,
                    IsCorp,
                    strID}, this.TestCorpBasicInfoFieldIsEditOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler that turns the untyped completion data into
    /// TestCorpBasicInfoFieldIsEditCompletedEventArgs.
    /// </summary>
    private void OnTestCorpBasicInfoFieldIsEditOperationCompleted(object arg) {
        if ((this.TestCorpBasicInfoFieldIsEditCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.TestCorpBasicInfoFieldIsEditCompleted(this, new TestCorpBasicInfoFieldIsEditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The return attribute makes the result element xs:base64Binary. The response carries the
    /// bytes as base64 text, and the serializer decodes it back into a byte array.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertificateInfoFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] GetCertificateInfoFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
        // Three inputs: the credentials and the certificate type number whose field definitions
        // are requested.
        object[] results = this.Invoke("GetCertificateInfoFieldDataSet", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum});
        // strErrMsg is read from slot 1 before the payload is returned, as in every synchronous
        // method here.
        strErrMsg = ((string)(results[1]));
        // The bytes are returned exactly as decoded. Interpreting them is left to the caller.
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Overload that starts the download with no user state.
    /// </summary>
    public void GetCertificateInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
        this.GetCertificateInfoFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
    }
    
    /// <summary>
    /// Non-blocking form. The byte payload reaches subscribers through
    /// GetCertificateInfoFieldDataSetCompleted rather than a return value.
    /// </summary>
    public void GetCertificateInfoFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
        if ((this.GetCertificateInfoFieldDataSetOperationCompleted == null)) {
            this.GetCertificateInfoFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertificateInfoFieldDataSetOperationCompleted);
        }
        // The argument order must mirror the synchronous signature: user id, login info,
        // certificate type number.
        this.InvokeAsync("GetCertificateInfoFieldDataSet", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum}, this.GetCertificateInfoFieldDataSetOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GetCertificateInfoFieldDataSetCompleted with the results array, whose index 0 is the
    /// decoded byte array.
    /// </summary>
    private void OnGetCertificateInfoFieldDataSetOperationCompleted(object arg) {
        if ((this.GetCertificateInfoFieldDataSetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCertificateInfoFieldDataSetCompleted(this, new GetCertificateInfoFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes the same nineteen inputs as UpdateCorpBasicInfoField and differs only in operation
    /// name and SOAPAction, so the server tells the two apart by name alone. The int flags travel
    /// as xs:int, while IsUpdate travels as xs:boolean.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateCertificateInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool UpdateCertificateInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, out string strErrMsg) {
        // All nineteen values in declared order. Inserting or reordering a parameter without
        // updating this list would pair values with the wrong elements.
        object[] results = this.Invoke("UpdateCertificateInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strOldFieldName,
                    strFieldName,
                    strShowName,
                    nDataType,
                    IsNotNull,
                    IsLookupField,
                    IsSystemlexical,
                    strIdentifier,
                    strLookupTableName,
                    strLookupKeyName,
                    strLookupShowName,
                    nLenght,
                    IsVisible,
                    strOrderNumber,
                    IsUpdate,
                    IsExport});
        // Reads the out message from slot 1. It is assigned before the return, so a normal return
        // always sets it.
        strErrMsg = ((string)(results[1]));
        // The boolean outcome from slot 0 of the response.
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Null-state convenience overload for the certificate field update.
    /// </summary>
    public void UpdateCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport) {
        this.UpdateCertificateInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strOldFieldName, strFieldName, strShowName, nDataType, IsNotNull, IsLookupField, IsSystemlexical, strIdentifier, strLookupTableName, strLookupKeyName, strLookupShowName, nLenght, IsVisible, strOrderNumber, IsUpdate, IsExport, null);
    }
    
    /// <summary>
    /// Queues the certificate field update and returns at once. The outcome is delivered through
    /// UpdateCertificateInfoFieldCompleted.
    /// </summary>
    public void UpdateCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strOldFieldName, string strFieldName, string strShowName, int nDataType, int IsNotNull, int IsLookupField, int IsSystemlexical, string strIdentifier, string strLookupTableName, string strLookupKeyName, string strLookupShowName, int nLenght, int IsVisible, string strOrderNumber, bool IsUpdate, int IsExport, object userState) {
        // Creates the completion delegate on first use only, then reuses it for later calls.
        if ((this.UpdateCertificateInfoFieldOperationCompleted == null)) {
            this.UpdateCertificateInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCertificateInfoFieldOperationCompleted);
        }
        // Reuses the synchronous method's metadata by name. The nineteen arguments must appear in
        // the same order as in the synchronous call.
        this.InvokeAsync("UpdateCertificateInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strOldFieldName,
                    strFieldName,
                    strShowName,
                    nDataType,
                    IsNotNull,
                    IsLookupField,
                    IsSystemlexical,
                    strIdentifier,
                    strLookupTableName,
                    strLookupKeyName,
                    strLookupShowName,
                    nLenght,
                    IsVisible,
                    strOrderNumber,
                    IsUpdate,
                    IsExport}, this.UpdateCertificateInfoFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the certificate field update. Error is set when the call faulted, and
    /// then the results should not be read.
    /// </summary>
    private void OnUpdateCertificateInfoFieldOperationCompleted(object arg) {
        if ((this.UpdateCertificateInfoFieldCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateCertificateInfoFieldCompleted(this, new UpdateCertificateInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Four-element wrapped request under the DeleteCertificateInfoField SOAPAction.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/DeleteCertificateInfoField", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool DeleteCertificateInfoField(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, out string strErrMsg) {
        // Credentials, certificate type number and row id, in declared order.
        object[] results = this.Invoke("DeleteCertificateInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strID});
        // The out error text arrives after the return value in the response array.
        strErrMsg = ((string)(results[1]));
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Null-state overload of the asynchronous certificate field delete.
    /// </summary>
    public void DeleteCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID) {
        this.DeleteCertificateInfoFieldAsync(strUserID, strLoginInfo, strCertTypeNum, strID, null);
    }
    
    /// <summary>
    /// Starts the delete without waiting. The result arrives through
    /// DeleteCertificateInfoFieldCompleted.
    /// </summary>
    public void DeleteCertificateInfoFieldAsync(string strUserID, string strLoginInfo, string strCertTypeNum, string strID, object userState) {
        if ((this.DeleteCertificateInfoFieldOperationCompleted == null)) {
            this.DeleteCertificateInfoFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCertificateInfoFieldOperationCompleted);
        }
        // The same four values as the synchronous delete, plus the cached callback and the
        // caller's state.
        this.InvokeAsync("DeleteCertificateInfoField", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum,
                    strID}, this.DeleteCertificateInfoFieldOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards completion data to DeleteCertificateInfoFieldCompleted when it has subscribers.
    /// </summary>
    private void OnDeleteCertificateInfoFieldOperationCompleted(object arg) {
        if ((this.DeleteCertificateInfoFieldCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.DeleteCertificateInfoFieldCompleted(this, new DeleteCertificateInfoFieldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Returns base64Binary like GetCertificateInfoFieldDataSet, under its own operation name and
    /// SOAPAction.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCorpBasicAndCertificateFieldDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] GetCorpBasicAndCertificateFieldDataSet(string strUserID, string strLoginInfo, string strCertTypeNum, out string strErrMsg) {
        // Credentials and certificate type number are the only inputs.
        object[] results = this.Invoke("GetCorpBasicAndCertificateFieldDataSet", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum});
        // The error message comes from slot 1 of the response.
        strErrMsg = ((string)(results[1]));
        // The decoded bytes from slot 0 are returned without further processing.
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Starts the combined field download with no user state.
    /// </summary>
    public void GetCorpBasicAndCertificateFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum) {
        this.GetCorpBasicAndCertificateFieldDataSetAsync(strUserID, strLoginInfo, strCertTypeNum, null);
    }
    
    /// <summary>
    /// Asynchronous form. The byte payload is delivered through
    /// GetCorpBasicAndCertificateFieldDataSetCompleted.
    /// </summary>
    public void GetCorpBasicAndCertificateFieldDataSetAsync(string strUserID, string strLoginInfo, string strCertTypeNum, object userState) {
        if ((this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted == null)) {
            this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCorpBasicAndCertificateFieldDataSetOperationCompleted);
        }
        // The three arguments follow the synchronous signature order.
        this.InvokeAsync("GetCorpBasicAndCertificateFieldDataSet", new object[] {
                    strUserID,
                    strLoginInfo,
                    strCertTypeNum}, this.GetCorpBasicAndCertificateFieldDataSetOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises the typed completion event, carrying the results array, error, cancellation flag and
    /// user state.
    /// </summary>
    private void OnGetCorpBasicAndCertificateFieldDataSetOperationCompleted(object arg) {
        if ((this.GetCorpBasicAndCertificateFieldDataSetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCorpBasicAndCertificateFieldDataSetCompleted(this, new GetCorpBasicAndCertificateFieldDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// buf is marked base64Binary, so the whole byte array is encoded as base64 text inside the
    /// request element. Base64 adds about one third to its size, and the full array travels in this
    /// one message.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/UpdateReportAndFormManage", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public bool UpdateReportAndFormManage(string strUserID, string strLoginInfo, string strID, string strName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
        // Eight inputs in declared order. buf is the fifth element of the request body.
        object[] results = this.Invoke("UpdateReportAndFormManage", new object[] {
                    strUserID,
                    strLoginInfo,
                    strID,
                    strName,
                    buf,
                    IsReport,
                    strCertTypeNum,
                    IsNewCert});
        // The out message is assigned before the boolean result is returned.
        strErrMsg = ((string)(results[1]));
        return ((bool)(results[0]));
    }
    
    /// <summary>
    /// Null-state overload for the asynchronous upload.
    /// </summary>
    public void UpdateReportAndFormManageAsync(string strUserID, string strLoginInfo, string strID, string strName, byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert) {
        this.UpdateReportAndFormManageAsync(strUserID, strLoginInfo, strID, strName, buf, IsReport, strCertTypeNum, IsNewCert, null);
    }
    
    /// <summary>
    /// Uploads without blocking. The caller must keep buf unchanged until completion unless it
    /// knows InvokeAsync has already serialized it, which this code does not show.
    /// </summary>
    public void UpdateReportAndFormManageAsync(string strUserID, string strLoginInfo, string strID, string strName, byte[] buf, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
        if ((this.UpdateReportAndFormManageOperationCompleted == null)) {
            this.UpdateReportAndFormManageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReportAndFormManageOperationCompleted);
        }
        // Argument order matches the synchronous upload, with buf again in fifth position.
        this.InvokeAsync("UpdateReportAndFormManage", new object[] {
                    strUserID,
                    strLoginInfo,
                    strID,
                    strName,
                    buf,
                    IsReport,
                    strCertTypeNum,
                    IsNewCert}, this.UpdateReportAndFormManageOperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises UpdateReportAndFormManageCompleted once the upload finishes, fails or is cancelled.
    /// </summary>
    private void OnUpdateReportAndFormManageOperationCompleted(object arg) {
        if ((this.UpdateReportAndFormManageCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.UpdateReportAndFormManageCompleted(this, new UpdateReportAndFormManageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The result is base64Binary, decoded into a byte array by the serializer.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReportAndFormManageDetails", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] GetReportAndFormManageDetails(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
        // Six inputs: credentials, record id, the IsReport flag, the certificate type number and
        // IsNewCert.
        object[] results = this.Invoke("GetReportAndFormManageDetails", new object[] {
                    strUserID,
                    strLoginInfo,
                    strID,
                    IsReport,
                    strCertTypeNum,
                    IsNewCert});
        // The error text from slot 1 is set before the bytes are returned.
        strErrMsg = ((string)(results[1]));
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Starts the download with no user state.
    /// </summary>
    public void GetReportAndFormManageDetailsAsync(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert) {
        this.GetReportAndFormManageDetailsAsync(strUserID, strLoginInfo, strID, IsReport, strCertTypeNum, IsNewCert, null);
    }
    
    /// <summary>
    /// Asynchronous download. The bytes arrive through GetReportAndFormManageDetailsCompleted.
    /// </summary>
    public void GetReportAndFormManageDetailsAsync(string strUserID, string strLoginInfo, string strID, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
        if ((this.GetReportAndFormManageDetailsOperationCompleted == null)) {
            this.GetReportAndFormManageDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportAndFormManageDetailsOperationCompleted);
        }
        // The six arguments must stay in the synchronous method's order.
        this.InvokeAsync("GetReportAndFormManageDetails", new object[] {
                    strUserID,
                    strLoginInfo,
                    strID,
                    IsReport,
                    strCertTypeNum,
                    IsNewCert}, this.GetReportAndFormManageDetailsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the report and form download.
    /// </summary>
    private void OnGetReportAndFormManageDetailsOperationCompleted(object arg) {
        if ((this.GetReportAndFormManageDetailsCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetReportAndFormManageDetailsCompleted(this, new GetReportAndFormManageDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// The only operation here that sends no user id or login info. It returns a plain string, not
    /// bytes.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetReportAndFormManageDetailsVer", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GetReportAndFormManageDetailsVer(string strID, int IsReport, string strCertTypeNum, bool IsNewCert, out string strErrMsg) {
        // Four inputs: id, IsReport, certificate type number and IsNewCert.
        object[] results = this.Invoke("GetReportAndFormManageDetailsVer", new object[] {
                    strID,
                    IsReport,
                    strCertTypeNum,
                    IsNewCert});
        // The out message comes from slot 1, as in every synchronous method here.
        strErrMsg = ((string)(results[1]));
        // The string result from slot 0 is returned as sent.
        return ((string)(results[0]));
    }
    
    /// <summary>
    /// Null-state overload of the string lookup.
    /// </summary>
    public void GetReportAndFormManageDetailsVerAsync(string strID, int IsReport, string strCertTypeNum, bool IsNewCert) {
        this.GetReportAndFormManageDetailsVerAsync(strID, IsReport, strCertTypeNum, IsNewCert, null);
    }
    
    /// <summary>
    /// Non-blocking lookup. The string arrives through GetReportAndFormManageDetailsVerCompleted.
    /// </summary>
    public void GetReportAndFormManageDetailsVerAsync(string strID, int IsReport, string strCertTypeNum, bool IsNewCert, object userState) {
        if ((this.GetReportAndFormManageDetailsVerOperationCompleted == null)) {
            this.GetReportAndFormManageDetailsVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportAndFormManageDetailsVerOperationCompleted);
        }
        // The arguments follow the synchronous order, with no credentials included.
        this.InvokeAsync("GetReportAndFormManageDetailsVer", new object[] {
                    strID,
                    IsReport,
                    strCertTypeNum,
                    IsNewCert}, this.GetReportAndFormManageDetailsVerOperationCompleted, userState);
    }
    
    /// <summary>
    /// Forwards completion of the string lookup to its typed event.
    /// </summary>
    private void OnGetReportAndFormManageDetailsVerOperationCompleted(object arg) {
        if ((this.GetReportAndFormManageDetailsVerCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetReportAndFormManageDetailsVerCompleted(this, new GetReportAndFormManageDetailsVerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <summary>
    /// Takes only credentials and returns base64Binary bytes.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belralin.com.cn/GetCertPrintDictInfoDataSet", RequestNamespace="http://www.belralin.com.cn/", ResponseNamespace="http://www.belralin.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
    public byte[] GetCertPrintDictInfoDataSet(string strUserID, string strLoginInfo, out string strErrMsg) {
        // A two-element request: user id, then login info.
        object[] results = this.Invoke("GetCertPrintDictInfoDataSet", new object[] {
                    strUserID,
                    strLoginInfo});
        // The error message is read before the bytes are returned.
        strErrMsg = ((string)(results[1]));
        return ((byte[])(results[0]));
    }
    
    /// <summary>
    /// Starts the print dictionary download with no user state.
    /// </summary>
    public void GetCertPrintDictInfoDataSetAsync(string strUserID, string strLoginInfo) {
        this.GetCertPrintDictInfoDataSetAsync(strUserID, strLoginInfo, null);
    }
    
    /// <summary>
    /// Asynchronous form. The bytes are delivered through GetCertPrintDictInfoDataSetCompleted.
    /// </summary>
    public void GetCertPrintDictInfoDataSetAsync(string strUserID, string strLoginInfo, object userState) {
        if ((this.GetCertPrintDictInfoDataSetOperationCompleted == null)) {
            this.GetCertPrintDictInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCertPrintDictInfoDataSetOperationCompleted);
        }
        // The two credentials in signature order, then the cached callback and the caller's state.
        this.InvokeAsync("GetCertPrintDictInfoDataSet", new object[] {
                    strUserID,
                    strLoginInfo}, this.GetCertPrintDictInfoDataSetOperationCompleted, userState);
    }
    
    /// <summary>
    /// Last completion handler. It raises GetCertPrintDictInfoDataSetCompleted only when a handler
    /// is attached.
    /// </summary>
    private void OnGetCertPrintDictInfoDataSetOperationCompleted(object arg) {
        if ((this.GetCertPrintDictInfoDataSetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GetCertPrintDictInfoDataSetCompleted(this, new GetCertPrintDictInfoDataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}

}
