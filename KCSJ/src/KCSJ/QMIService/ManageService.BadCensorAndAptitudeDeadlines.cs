namespace KCSJ.QMIService
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    using System.Data;

    /// <remarks/>
    public partial class ManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void ReadPrjDesignEconUserInfoAsync(string strServerPrjNum, object userState) {
            // The completion delegate is created on the first async call and then reused for every
            // later call of this operation on this instance. Each call therefore does not allocate
            // a new delegate.
            if ((this.ReadPrjDesignEconUserInfoOperationCompleted == null)) {
                this.ReadPrjDesignEconUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPrjDesignEconUserInfoOperationCompleted);
            }
            // This string must match the name of the synchronous method that carries the SOAP
            // attributes. InvokeAsync finds the call's metadata by that name, so renaming one
            // without the other fails at run time.
            string p = "ReadPrjDesignEconUserInfo";
            // The array has one slot per in or ref parameter of the synchronous method, in
            // declaration order. Out parameters are never sent.
            object[] h = new object[1];
            h[0] = strServerPrjNum;
            // The callback is posted through the synchronization context current at this call, so
            // handlers normally run on the thread that started it, such as a UI thread. userState
            // is the key CancelAsync uses to find this call.
            this.InvokeAsync(p, h, this.ReadPrjDesignEconUserInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per call, whether it succeeded, faulted or was cancelled. A fault arrives
        /// in e.Error instead of being thrown.
        /// </summary>
        private void OnReadPrjDesignEconUserInfoOperationCompleted(object arg) {
            // With no subscriber the reply is dropped without notice.
            if ((this.ReadPrjDesignEconUserInfoCompleted != null)) {
                // e.Results has the same layout as the array the synchronous Invoke returns: the
                // return value first, then the out and ref values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadPrjDesignEconUserInfoCompleted(this, new ReadPrjDesignEconUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatePrjDesignEconUserRegResiterInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePrjDesignEconUserRegResiterInfo(string strServerPrjNum, System.Data.DataSet ds, out string strErrMsg) {
            // Every synchronous method here carries SoapHeader on AuthenticationHeaderValue, so
            // that member's value at call time goes out as a SOAP header. The async forms share
            // this metadata through the method name.
            string p = "UpdatePrjDesignEconUserRegResiterInfo";
            // Slots follow the parameter order of this method. Swapping h[0] and h[1] would send
            // each value under the other element name.
            object[] h = new object[2];
            h[0] = strServerPrjNum;
            h[1] = ds;
            // Invoke blocks until the reply arrives. A SOAP fault or transport error is thrown, so
            // strErrMsg is only set when the server answers normally.
            object[] e = this.Invoke(p, h);
            // The reply is indexed as [0] the bool result and [1] strErrMsg.
            strErrMsg = ((string)(e[1]));
            return ((bool)(e[0]));
        }
        
        /// <remarks/>
        public void UpdatePrjDesignEconUserRegResiterInfoAsync(string strServerPrjNum, System.Data.DataSet ds) {
            // Passing null as user state means CancelAsync and the completed handler cannot tell
            // this call apart from others.
            this.UpdatePrjDesignEconUserRegResiterInfoAsync(strServerPrjNum, ds, null);
        }
        
        /// <remarks/>
        public void UpdatePrjDesignEconUserRegResiterInfoAsync(string strServerPrjNum, System.Data.DataSet ds, object userState) {
            if ((this.UpdatePrjDesignEconUserRegResiterInfoOperationCompleted == null)) {
                this.UpdatePrjDesignEconUserRegResiterInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePrjDesignEconUserRegResiterInfoOperationCompleted);
            }
            string p = "UpdatePrjDesignEconUserRegResiterInfo";
            object[] h = new object[2];
            h[0] = strServerPrjNum;
            h[1] = ds;
            // The DataSet is serialized when the request is written. Later changes by the caller
            // may or may not be included, depending on timing.
            this.InvokeAsync(p, h, this.UpdatePrjDesignEconUserRegResiterInfoOperationCompleted, userState);
        }
        
        private void OnUpdatePrjDesignEconUserRegResiterInfoOperationCompleted(object arg) {
            if ((this.UpdatePrjDesignEconUserRegResiterInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePrjDesignEconUserRegResiterInfoCompleted(this, new UpdatePrjDesignEconUserRegResiterInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetJieNengPrjCensorIdeaDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetJieNengPrjCensorIdeaDataSet(string strCensorIdeaType, string strServerPrjNum, out string strErrMsg) {
            string p = "GetJieNengPrjCensorIdeaDataSet";
            // The order is strCensorIdeaType first, then strServerPrjNum, matching the signature.
            // Both are strings, so the compiler will not catch a swap.
            object[] h = new object[2];
            h[0] = strCensorIdeaType;
            h[1] = strServerPrjNum;
            // The byte array travels as base64 text, as the return attribute declares, and is
            // decoded back into bytes here.
            object[] e = this.Invoke(p, h);
            // The reply is indexed as [0] the bytes and [1] strErrMsg.
            strErrMsg = ((string)(e[1]));
            return ((byte[])(e[0]));
        }
        
        /// <remarks/>
        public void GetJieNengPrjCensorIdeaDataSetAsync(string strCensorIdeaType, string strServerPrjNum) {
            // This overload sends a null user state.
            this.GetJieNengPrjCensorIdeaDataSetAsync(strCensorIdeaType, strServerPrjNum, null);
        }
        
        /// <remarks/>
        public void GetJieNengPrjCensorIdeaDataSetAsync(string strCensorIdeaType, string strServerPrjNum, object userState) {
            if ((this.GetJieNengPrjCensorIdeaDataSetOperationCompleted == null)) {
                this.GetJieNengPrjCensorIdeaDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJieNengPrjCensorIdeaDataSetOperationCompleted);
            }
            string p = "GetJieNengPrjCensorIdeaDataSet";
            object[] h = new object[2];
            h[0] = strCensorIdeaType;
            h[1] = strServerPrjNum;
            this.InvokeAsync(p, h, this.GetJieNengPrjCensorIdeaDataSetOperationCompleted, userState);
        }
        
        private void OnGetJieNengPrjCensorIdeaDataSetOperationCompleted(object arg) {
            if ((this.GetJieNengPrjCensorIdeaDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJieNengPrjCensorIdeaDataSetCompleted(this, new GetJieNengPrjCensorIdeaDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetJieNengCensorDataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetJieNengCensorDataTable(string strServerPrjNum, out string strErrMsg) {
            string p = "GetJieNengCensorDataTable";
            // A single slot holds strServerPrjNum. strErrMsg is out and is not sent.
            object[] h = new object[1];
            h[0] = strServerPrjNum;
            object[] e = this.Invoke(p, h);
            strErrMsg = ((string)(e[1]));
            return ((byte[])(e[0]));
        }
        
        /// <remarks/>
        public void GetJieNengCensorDataTableAsync(string strServerPrjNum) {
            this.GetJieNengCensorDataTableAsync(strServerPrjNum, null);
        }
        
        /// <remarks/>
        public void GetJieNengCensorDataTableAsync(string strServerPrjNum, object userState) {
            if ((this.GetJieNengCensorDataTableOperationCompleted == null)) {
                this.GetJieNengCensorDataTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetJieNengCensorDataTableOperationCompleted);
            }
            string p = "GetJieNengCensorDataTable";
            object[] h = new object[1];
            h[0] = strServerPrjNum;
            this.InvokeAsync(p, h, this.GetJieNengCensorDataTableOperationCompleted, userState);
        }
        
        private void OnGetJieNengCensorDataTableOperationCompleted(object arg) {
            if ((this.GetJieNengCensorDataTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetJieNengCensorDataTableCompleted(this, new GetJieNengCensorDataTableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorProjectManageDiscDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCensorProjectManageDiscDataSet(out string strErrMsg) {
            // The method takes no input, so an empty array is sent. The reply is still indexed as
            // [0] the bytes and [1] strErrMsg.
            object[] results = this.Invoke("ReadCensorProjectManageDiscDataSet", new object[0]);
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadCensorProjectManageDiscDataSetAsync() {
            this.ReadCensorProjectManageDiscDataSetAsync(null);
        }
        
        /// <remarks/>
        public void ReadCensorProjectManageDiscDataSetAsync(object userState) {
            if ((this.ReadCensorProjectManageDiscDataSetOperationCompleted == null)) {
                this.ReadCensorProjectManageDiscDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCensorProjectManageDiscDataSetOperationCompleted);
            }
            // The empty array must stay in step with the synchronous method having no in
            // parameters.
            this.InvokeAsync("ReadCensorProjectManageDiscDataSet", new object[0], this.ReadCensorProjectManageDiscDataSetOperationCompleted, userState);
        }
        
        private void OnReadCensorProjectManageDiscDataSetOperationCompleted(object arg) {
            if ((this.ReadCensorProjectManageDiscDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCensorProjectManageDiscDataSetCompleted(this, new ReadCensorProjectManageDiscDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSelectCensorProjectManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetSelectCensorProjectManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            string p = "GetSelectCensorProjectManageDataSet";
            // There are six slots: strFilter, strOrder, nPageSize and the three ref ints.
            // strErrMsg is out, so it is not among them.
            object[] h = new object[6];
            h[0] = strFilter;
            h[1] = strOrder;
            h[2] = nPageSize;
            // The caller's current page index, record count and page count are sent as they stand.
            h[3] = nPageIndex;
            h[4] = nRecordSetCount;
            h[5] = nPageCount;
            // The reply holds five entries: [0] the bytes, [1] nPageIndex, [2] nRecordSetCount,
            // [3] nPageCount and [4] strErrMsg.
            object[] results = this.Invoke(p, h);
            // The ref ints are overwritten with whatever the server returns. A caller that sent
            // page 3 sees the server's value afterwards, not its own.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void GetSelectCensorProjectManageDataSetAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The async forms take the three counts by value. Values updated by the server reach
            // the caller only through the completed event args.
            this.GetSelectCensorProjectManageDataSetAsync(strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetSelectCensorProjectManageDataSetAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetSelectCensorProjectManageDataSetOperationCompleted == null)) {
                this.GetSelectCensorProjectManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSelectCensorProjectManageDataSetOperationCompleted);
            }
            string p = "GetSelectCensorProjectManageDataSet";
            // These slots must keep the same order as in the synchronous method, because both
            // share one metadata entry by name.
            object[] h = new object[6];
            h[0] = strFilter;
            h[1] = strOrder;
            h[2] = nPageSize;
            h[3] = nPageIndex;
            h[4] = nRecordSetCount;
            h[5] = nPageCount;
            this.InvokeAsync(p, h, this.GetSelectCensorProjectManageDataSetOperationCompleted, userState);
        }
        
        private void OnGetSelectCensorProjectManageDataSetOperationCompleted(object arg) {
            if ((this.GetSelectCensorProjectManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSelectCensorProjectManageDataSetCompleted(this, new GetSelectCensorProjectManageDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadBadCensorInfoDidscDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadBadCensorInfoDidscDataSet(out string strErrMsg) {
            // This call also has no input. Its reply is indexed as [0] the bytes and [1]
            // strErrMsg.
            object[] results = this.Invoke("ReadBadCensorInfoDidscDataSet", new object[0]);
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadBadCensorInfoDidscDataSetAsync() {
            this.ReadBadCensorInfoDidscDataSetAsync(null);
        }
        
        /// <remarks/>
        public void ReadBadCensorInfoDidscDataSetAsync(object userState) {
            if ((this.ReadBadCensorInfoDidscDataSetOperationCompleted == null)) {
                this.ReadBadCensorInfoDidscDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadBadCensorInfoDidscDataSetOperationCompleted);
            }
            // The empty parameter array matches the synchronous method.
            this.InvokeAsync("ReadBadCensorInfoDidscDataSet", new object[0], this.ReadBadCensorInfoDidscDataSetOperationCompleted, userState);
        }
        
        private void OnReadBadCensorInfoDidscDataSetOperationCompleted(object arg) {
            if ((this.ReadBadCensorInfoDidscDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadBadCensorInfoDidscDataSetCompleted(this, new ReadBadCensorInfoDidscDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadPrjDesignEconUserInfoDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadPrjDesignEconUserInfoDataSet(string strServerPrjNum, out string strErrMsg) {
            string p = "ReadPrjDesignEconUserInfoDataSet";
            object[] h = new object[1];
            h[0] = strServerPrjNum;
            // The reply is indexed as [0] the bytes and [1] strErrMsg.
            object[] e = this.Invoke(p, h);
            strErrMsg = ((string)(e[1]));
            return ((byte[])(e[0]));
        }
        
        /// <remarks/>
        public void ReadPrjDesignEconUserInfoDataSetAsync(string strServerPrjNum) {
            this.ReadPrjDesignEconUserInfoDataSetAsync(strServerPrjNum, null);
        }
        
        /// <remarks/>
        public void ReadPrjDesignEconUserInfoDataSetAsync(string strServerPrjNum, object userState) {
            if ((this.ReadPrjDesignEconUserInfoDataSetOperationCompleted == null)) {
                this.ReadPrjDesignEconUserInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadPrjDesignEconUserInfoDataSetOperationCompleted);
            }
            string p = "ReadPrjDesignEconUserInfoDataSet";
            object[] h = new object[1];
            h[0] = strServerPrjNum;
            this.InvokeAsync(p, h, this.ReadPrjDesignEconUserInfoDataSetOperationCompleted, userState);
        }
        
        private void OnReadPrjDesignEconUserInfoDataSetOperationCompleted(object arg) {
            if ((this.ReadPrjDesignEconUserInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadPrjDesignEconUserInfoDataSetCompleted(this, new ReadPrjDesignEconUserInfoDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorBadRelPersonInfoDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadCensorBadRelPersonInfoDataSet(string strServerBadInfoNum, out string strErrMsg) {
            string p = "ReadCensorBadRelPersonInfoDataSet";
            object[] h = new object[1];
            // The key sent is strServerBadInfoNum, not a project number. The element name comes
            // from the parameter name.
            h[0] = strServerBadInfoNum;
            object[] e = this.Invoke(p, h);
            strErrMsg = ((string)(e[1]));
            return ((byte[])(e[0]));
        }
        
        /// <remarks/>
        public void ReadCensorBadRelPersonInfoDataSetAsync(string strServerBadInfoNum) {
            this.ReadCensorBadRelPersonInfoDataSetAsync(strServerBadInfoNum, null);
        }
        
        /// <remarks/>
        public void ReadCensorBadRelPersonInfoDataSetAsync(string strServerBadInfoNum, object userState) {
            if ((this.ReadCensorBadRelPersonInfoDataSetOperationCompleted == null)) {
                this.ReadCensorBadRelPersonInfoDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCensorBadRelPersonInfoDataSetOperationCompleted);
            }
            string p = "ReadCensorBadRelPersonInfoDataSet";
            object[] h = new object[1];
            h[0] = strServerBadInfoNum;
            this.InvokeAsync(p, h, this.ReadCensorBadRelPersonInfoDataSetOperationCompleted, userState);
        }
        
        private void OnReadCensorBadRelPersonInfoDataSetOperationCompleted(object arg) {
            if ((this.ReadCensorBadRelPersonInfoDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCensorBadRelPersonInfoDataSetCompleted(this, new ReadCensorBadRelPersonInfoDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadCensorPrjCorpNameInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        public bool ReadCensorPrjCorpNameInfo(string strPrjNum, out string strBuildCorpName, out string strDesignCorpName, out string strEconCorpName, out string strCenSorShipName, out string strCensorTypeNum, out string strErrMsg) {
            string p = "ReadCensorPrjCorpNameInfo";
            // One value goes in and seven come back.
            object[] h = new object[1];
            h[0] = strPrjNum;
            // The reply is indexed as [0] the bool, [1] strBuildCorpName, [2] strDesignCorpName,
            // [3] strEconCorpName, [4] strCenSorShipName, [5] strCensorTypeNum and [6] strErrMsg.
            object[] e = this.Invoke(p, h);
            // These indices follow the order of the out parameters in the signature. Reordering
            // the parameters shifts every index below.
            strBuildCorpName = ((string)(e[1]));
            strDesignCorpName = ((string)(e[2]));
            strEconCorpName = ((string)(e[3]));
            strCenSorShipName = ((string)(e[4]));
            strCensorTypeNum = ((string)(e[5]));
            strErrMsg = ((string)(e[6]));
            // The bool is read last here but always sits at index 0 of the reply.
            return ((bool)(e[0]));
        }
        
        /// <remarks/>
        public void ReadCensorPrjCorpNameInfoAsync(string strPrjNum) {
            // This overload sends a null user state.
            this.ReadCensorPrjCorpNameInfoAsync(strPrjNum, null);
        }
        
        /// <remarks/>
        public void ReadCensorPrjCorpNameInfoAsync(string strPrjNum, object userState) {
            if ((this.ReadCensorPrjCorpNameInfoOperationCompleted == null)) {
                this.ReadCensorPrjCorpNameInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadCensorPrjCorpNameInfoOperationCompleted);
            }
            string p = "ReadCensorPrjCorpNameInfo";
            object[] h = new object[1];
            h[0] = strPrjNum;
            this.InvokeAsync(p, h, this.ReadCensorPrjCorpNameInfoOperationCompleted, userState);
        }
        
        private void OnReadCensorPrjCorpNameInfoOperationCompleted(object arg) {
            if ((this.ReadCensorPrjCorpNameInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadCensorPrjCorpNameInfoCompleted(this, new ReadCensorPrjCorpNameInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetProjectCensorBadInfoManageDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetProjectCensorBadInfoManageDataSet(string strFilter, string strOrder, int nPageSize, ref int nPageIndex, ref int nRecordSetCount, ref int nPageCount, out string strErrMsg) {
            string p = "GetProjectCensorBadInfoManageDataSet";
            // The layout is the same as for the other paged query: six slots in, with strErrMsg
            // left out.
            object[] h = new object[6];
            h[0] = strFilter;
            h[1] = strOrder;
            h[2] = nPageSize;
            h[3] = nPageIndex;
            h[4] = nRecordSetCount;
            h[5] = nPageCount;
            // The reply is indexed as [0] the bytes, [1] nPageIndex, [2] nRecordSetCount, [3]
            // nPageCount and [4] strErrMsg.
            object[] results = this.Invoke(p, h);
            // The ref ints take the server's values, replacing what the caller sent.
            nPageIndex = ((int)(results[1]));
            nRecordSetCount = ((int)(results[2]));
            nPageCount = ((int)(results[3]));
            strErrMsg = ((string)(results[4]));
            return ((byte[])(results[0]));
        }

        /// <remarks/>
        public void GetProjectCensorBadInfoManageDataSetAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount) {
            // The counts go by value here, so updated counts arrive only in the completed event
            // args.
            this.GetProjectCensorBadInfoManageDataSetAsync(strFilter, strOrder, nPageSize, nPageIndex, nRecordSetCount, nPageCount, null);
        }
        
        /// <remarks/>
        public void GetProjectCensorBadInfoManageDataSetAsync(string strFilter, string strOrder, int nPageSize, int nPageIndex, int nRecordSetCount, int nPageCount, object userState) {
            if ((this.GetProjectCensorBadInfoManageDataSetOperationCompleted == null)) {
                this.GetProjectCensorBadInfoManageDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectCensorBadInfoManageDataSetOperationCompleted);
            }
            string p = "GetProjectCensorBadInfoManageDataSet";
            object[] h = new object[6];
            h[0] = strFilter;
            h[1] = strOrder;
            h[2] = nPageSize;
            h[3] = nPageIndex;
            h[4] = nRecordSetCount;
            h[5] = nPageCount;
            this.InvokeAsync(p, h, this.GetProjectCensorBadInfoManageDataSetOperationCompleted, userState);
        }
        
        private void OnGetProjectCensorBadInfoManageDataSetOperationCompleted(object arg) {
            if ((this.GetProjectCensorBadInfoManageDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectCensorBadInfoManageDataSetCompleted(this, new GetProjectCensorBadInfoManageDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBadCensorInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveBadCensorInfo(ref System.Data.DataSet ds, out string strErrMsg) {
            string p = "SaveBadCensorInfo";
            // ds is ref, so it takes one slot going out and comes back in the reply.
            object[] h = new object[1];
            h[0] = ds;
            // The reply is indexed as [0] the bool, [1] the DataSet and [2] strErrMsg.
            object[] e = this.Invoke(p, h);
            // The caller's variable is reassigned to the DataSet read from the reply.
            ds = ((System.Data.DataSet)(e[1]));
            strErrMsg = ((string)(e[2]));
            return ((bool)(e[0]));
        }
        
        /// <remarks/>
        public void SaveBadCensorInfoAsync(System.Data.DataSet ds) {
            // The async forms take ds by value. The DataSet returned by the server is available
            // only through the completed event args.
            this.SaveBadCensorInfoAsync(ds, null);
        }
        
        /// <remarks/>
        public void SaveBadCensorInfoAsync(System.Data.DataSet ds, object userState) {
            if ((this.SaveBadCensorInfoOperationCompleted == null)) {
                this.SaveBadCensorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBadCensorInfoOperationCompleted);
            }
            string p = "SaveBadCensorInfo";
            object[] h = new object[1];
            h[0] = ds;
            this.InvokeAsync(p, h, this.SaveBadCensorInfoOperationCompleted, userState);
        }
        
        private void OnSaveBadCensorInfoOperationCompleted(object arg) {
            if ((this.SaveBadCensorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveBadCensorInfoCompleted(this, new SaveBadCensorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBadCensorInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBadCensorInfo(string strID, out string strErrMsg) {
            string p = "DeleteBadCensorInfo";
            // strID is the only value sent. Its format is not checked here.
            object[] h = new object[1];
            h[0] = strID;
            // The reply is indexed as [0] the bool and [1] strErrMsg.
            object[] e = this.Invoke(p, h);
            strErrMsg = ((string)(e[1]));
            return ((bool)(e[0]));
        }
        
        /// <remarks/>
        public void DeleteBadCensorInfoAsync(string strID) {
            this.DeleteBadCensorInfoAsync(strID, null);
        }
        
        /// <remarks/>
        public void DeleteBadCensorInfoAsync(string strID, object userState) {
            if ((this.DeleteBadCensorInfoOperationCompleted == null)) {
                this.DeleteBadCensorInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBadCensorInfoOperationCompleted);
            }
            string p = "DeleteBadCensorInfo";
            object[] h = new object[1];
            h[0] = strID;
            this.InvokeAsync(p, h, this.DeleteBadCensorInfoOperationCompleted, userState);
        }
        
        private void OnDeleteBadCensorInfoOperationCompleted(object arg) {
            if ((this.DeleteBadCensorInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBadCensorInfoCompleted(this, new DeleteBadCensorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReadAptitudeDeadLineDataSet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ReadAptitudeDeadLineDataSet(out string strErrMsg) {
            // No input is sent. The reply is indexed as [0] the bytes and [1] strErrMsg.
            object[] results = this.Invoke("ReadAptitudeDeadLineDataSet", new object[0]);
            strErrMsg = ((string)(results[1]));
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ReadAptitudeDeadLineDataSetAsync() {
            this.ReadAptitudeDeadLineDataSetAsync(null);
        }
        
        /// <remarks/>
        public void ReadAptitudeDeadLineDataSetAsync(object userState) {
            if ((this.ReadAptitudeDeadLineDataSetOperationCompleted == null)) {
                this.ReadAptitudeDeadLineDataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReadAptitudeDeadLineDataSetOperationCompleted);
            }
            // The empty parameter array matches the synchronous method.
            this.InvokeAsync("ReadAptitudeDeadLineDataSet", new object[0], this.ReadAptitudeDeadLineDataSetOperationCompleted, userState);
        }
        
        private void OnReadAptitudeDeadLineDataSetOperationCompleted(object arg) {
            if ((this.ReadAptitudeDeadLineDataSetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReadAptitudeDeadLineDataSetCompleted(this, new ReadAptitudeDeadLineDataSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAptitudeDeadLineInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAptitudeDeadLineInfo(ref string strID, string strAptitudeYear, string strDeadLineDate, out string strErrMsg) {
            string p = "UpdateAptitudeDeadLineInfo";
            // There are three slots, in signature order: strID, strAptitudeYear, strDeadLineDate.
            // The year and date go as plain strings, in whatever format the caller supplies.
            object[] h = new object[3];
            h[0] = strID;
            h[1] = strAptitudeYear;
            h[2] = strDeadLineDate;
            // The reply is indexed as [0] the bool, [1] strID and [2] strErrMsg.
            object[] e = this.Invoke(p, h);
            // strID is ref and is replaced by the server's value. A caller that passed one
            // identifier may get a different one back.
            strID = ((string)(e[1]));
            strErrMsg = ((string)(e[2]));
            return ((bool)(e[0]));
        }
        
        /// <remarks/>
        public void UpdateAptitudeDeadLineInfoAsync(string strID, string strAptitudeYear, string strDeadLineDate) {
            // This overload sends a null user state. The strID returned by the server is available
            // only through the completed event args.
            this.UpdateAptitudeDeadLineInfoAsync(strID, strAptitudeYear, strDeadLineDate, null);
        }

    }
}
