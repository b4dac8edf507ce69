namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public new string Url {
            // The getter passes straight through to the base, so the value read back is exactly
            // what the setter stored.
            get {
                return base.Url;
            }
            set {
                // Clear default credentials only when moving from a local-file address to a
                // non-local one, and only if the caller never set UseDefaultCredentials. A
                // local-file address can run with the current user's credentials, but those should
                // not carry over to a remote host unless the caller asked for them.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes to the base property on purpose. Going through the public setter
                    // would set the explicit flag and lock the choice, which would stop a later
                    // address change from being judged again.
                    base.UseDefaultCredentials = false;
                }
                // The address is assigned after the check, because the check has to compare the
                // old address in base.Url with the new value.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Once a caller sets this, the value stays fixed: later Url changes never clear
                // it, even when moving off a local-file address.
                base.UseDefaultCredentials = value;
                // This flag only ever becomes true. Nothing shown resets it, so one explicit set
                // turns off the automatic clearing for the rest of this proxy's life.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event ChangeYthCertReturnCertStatusCompletedEventHandler ChangeYthCertReturnCertStatusCompleted {
            // Each completion event keeps its handlers in its own delegate field. An async call
            // should raise only the field that matches its event, so adding or removing a handler
            // here affects that call alone. Removing a handler that was never added does nothing,
            // and once every handler is removed the field goes back to null.
            add { this.bj += value; }
            remove { this.bj -= value; }
        }
        
        /// <remarks/>
        public event GetCertInfoCompletedEventHandler GetCertInfoCompleted {
            add { this.bk += value; }
            remove { this.bk -= value; }
        }
        
        /// <remarks/>
        public event ModifyFullCorpCodeCompletedEventHandler ModifyFullCorpCodeCompleted {
            add { this.bm += value; }
            remove { this.bm -= value; }
        }
        
        /// <remarks/>
        public event GetCorpCertInfoDataSetNewCompletedEventHandler GetCorpCertInfoDataSetNewCompleted {
            add { this.bn += value; }
            remove { this.bn -= value; }
        }
        
        /// <remarks/>
        public event ModifyCorpBasicInfo_NewCompletedEventHandler ModifyCorpBasicInfo_NewCompleted {
            add { this.bo += value; }
            remove { this.bo -= value; }
        }
        
        /// <remarks/>
        public event ModifyCertBasicInfo_NewCompletedEventHandler ModifyCertBasicInfo_NewCompleted {
            add { this.bp += value; }
            remove { this.bp -= value; }
        }
        
        /// <remarks/>
        public event ReadCorpBasicInfoCompletedEventHandler ReadCorpBasicInfoCompleted {
            add { this.bq += value; }
            remove { this.bq -= value; }
        }
        
        /// <remarks/>
        public event GetCertBasicInfoDataSetCompletedEventHandler GetCertBasicInfoDataSetCompleted {
            add { this.br += value; }
            remove { this.br -= value; }
        }
        
        /// <remarks/>
        public event GetCertBasicInfoDataSetNewCompletedEventHandler GetCertBasicInfoDataSetNewCompleted {
            add { this.bs += value; }
            remove { this.bs -= value; }
        }
        
        /// <remarks/>
        public event GetCertAddtionDataSetCompletedEventHandler GetCertAddtionDataSetCompleted {
            add { this.bt += value; }
            remove { this.bt -= value; }
        }
        
        /// <remarks/>
        public event InsertCertAddtionCompletedEventHandler InsertCertAddtionCompleted {
            add { this.bu += value; }
            remove { this.bu -= value; }
        }
        
        /// <remarks/>
        public event CheckPrintStateCompletedEventHandler CheckPrintStateCompleted {
            add { this.bv += value; }
            remove { this.bv -= value; }
        }
        
        /// <remarks/>
        public event DeleteCertAddtionCompletedEventHandler DeleteCertAddtionCompleted {
            add { this.bw += value; }
            remove { this.bw -= value; }
        }
        
        /// <remarks/>
        public event UpdateCertAddtionCompletedEventHandler UpdateCertAddtionCompleted {
            add { this.bx += value; }
            remove { this.bx -= value; }
        }

        /// <remarks/>
        public event GetAddtionDetailDataSetCompletedEventHandler GetAddtionDetailDataSetCompleted {
            add { this.bz += value; }
            remove { this.bz -= value; }
        }

        /// <remarks/>
        public event ModifyCorpAndCertBasicInfo_NewCompletedEventHandler ModifyCorpAndCertBasicInfo_NewCompleted {
            add { this.ca += value; }
            remove { this.ca -= value; }
        }
        
        /// <remarks/>
        public event ExportZHCertInfoCompletedEventHandler ExportZHCertInfoCompleted {
            add { this.cb += value; }
            remove { this.cb -= value; }
        }
        
        /// <remarks/>
        public event UpdateZHJiaJiCertInfoForDownloadCompletedEventHandler UpdateZHJiaJiCertInfoForDownloadCompleted {
            add { this.cc += value; }
            remove { this.cc -= value; }
        }
        
        /// <remarks/>
        public event ExportZHYiJiCertInfoCompletedEventHandler ExportZHYiJiCertInfoCompleted {
            add { this.cd += value; }
            remove { this.cd -= value; }
        }
        
        /// <remarks/>
        public event ExportZHJiaJiCertModifyInfoCompletedEventHandler ExportZHJiaJiCertModifyInfoCompleted {
            add { this.ce += value; }
            remove { this.ce -= value; }
        }
        
        /// <remarks/>
        public event UpdateZHYiJiCertInfoForUploadCompletedEventHandler UpdateZHYiJiCertInfoForUploadCompleted {
            add { this.cf += value; }
            remove { this.cf -= value; }
        }

        /// <remarks/>
        public event UpdateZHJiaJiCertInfoForUploadCompletedEventHandler UpdateZHJiaJiCertInfoForUploadCompleted {
            add { this.cg += value; }
            remove { this.cg -= value; }
        }

        /// <remarks/>
        public event GetOldSGCertBasicInfoDataSetCompletedEventHandler GetOldSGCertBasicInfoDataSetCompleted {
            add { this.ch += value; }
            remove { this.ch -= value; }
        }
        
        /// <remarks/>
        public event TestCertValidCompletedEventHandler TestCertValidCompleted {
            add { this.ci += value; }
            remove { this.ci -= value; }
        }
    }
}
