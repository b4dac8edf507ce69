namespace CertificateManage.CertificateService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NewManageServiceSoap", Namespace="http://www.belralin.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(object[]))]
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event ModifyCorpBasicInfoCompletedEventHandler ModifyCorpBasicInfoCompleted {
            add { em += value; }
            remove { em -= value; }
        }
        /// <remarks/>
        public event ModifyCorpBasicInfoNewCompletedEventHandler ModifyCorpBasicInfoNewCompleted {
            add { en += value; }
            remove { en -= value; }
        }
        /// <remarks/>
        public event DeleteModifyCorpBasicInfoCompletedEventHandler DeleteModifyCorpBasicInfoCompleted {
            add { eo += value; }
            remove { eo -= value; }
        }
        /// <remarks/>
        public event GetSingleCorpBasicInfoCompletedEventHandler GetSingleCorpBasicInfoCompleted {
            add { ep += value; }
            remove { ep -= value; }
        }
        /// <remarks/>
        public event CertCountTotalCompletedEventHandler CertCountTotalCompleted {
            add { eq += value; }
            remove { eq -= value; }
        }
        /// <remarks/>
        public event CertCountTotalDetailsCompletedEventHandler CertCountTotalDetailsCompleted {
            add { er += value; }
            remove { er -= value; }
        }
        /// <remarks/>
        public event CertProvideTotalCompletedEventHandler CertProvideTotalCompleted {
            add { es += value; }
            remove { es -= value; }
        }
        /// <remarks/>
        public event CertProvinceAptitudeTotalCompletedEventHandler CertProvinceAptitudeTotalCompleted {
            add { et += value; }
            remove { et -= value; }
        }
        /// <remarks/>
        public event CertProvinceAptitudeTotal2CompletedEventHandler CertProvinceAptitudeTotal2Completed {
            add { eu += value; }
            remove { eu -= value; }
        }
        /// <remarks/>
        public event CertPrintNumberProvinceTotalCompletedEventHandler CertPrintNumberProvinceTotalCompleted {
            add { ew += value; }
            remove { ew -= value; }
        }
        /// <remarks/>
        public event CertPrintProvinceTotalCompletedEventHandler CertPrintProvinceTotalCompleted {
            add { ex += value; }
            remove { ex -= value; }
        }
        /// <remarks/>
        public event GetZongHouCorpDataSetCompletedEventHandler GetZongHouCorpDataSetCompleted {
            add { ey += value; }
            remove { ey -= value; }
        }
        /// <remarks/>
        public event UpdateZongHouCorpBasicInfoCompletedEventHandler UpdateZongHouCorpBasicInfoCompleted {
            add { ez += value; }
            remove { ez -= value; }
        }
        /// <remarks/>
        public event ExportZongHouCorpDataSetCompletedEventHandler ExportZongHouCorpDataSetCompleted {
            add { fa += value; }
            remove { fa -= value; }
        }
        /// <remarks/>
        public event ImportZongHouCorpBasicInfoCompletedEventHandler ImportZongHouCorpBasicInfoCompleted {
            add { fb += value; }
            remove { fb -= value; }
        }
        /// <remarks/>
        public event DeleteZongHouCorpBasicInfoCompletedEventHandler DeleteZongHouCorpBasicInfoCompleted {
            add { fc += value; }
            remove { fc -= value; }
        }
        /// <remarks/>
        public event OpenSQLCompletedEventHandler OpenSQLCompleted {
            add { fd += value; }
            remove { fd -= value; }
        }
        /// <remarks/>
        public event ExecSQLCompletedEventHandler ExecSQLCompleted {
            add { fe += value; }
            remove { fe -= value; }
        }
        /// <remarks/>
        public event ReadSingleExecSQLCompletedEventHandler ReadSingleExecSQLCompleted {
            add { ff += value; }
            remove { ff -= value; }
        }
        /// <remarks/>
        public event GetDaySetupManageDataSetCompletedEventHandler GetDaySetupManageDataSetCompleted {
            add { fg += value; }
            remove { fg -= value; }
        }
        /// <remarks/>
        public event UpdateDaySetupManageInfoCompletedEventHandler UpdateDaySetupManageInfoCompleted {
            add { fh += value; }
            remove { fh -= value; }
        }
        /// <remarks/>
        public event CreateShiGongOldCertNumberCompletedEventHandler CreateShiGongOldCertNumberCompleted {
            add { fi += value; }
            remove { fi -= value; }
        }
        /// <remarks/>
        public event ReadCertInfoForProvinceNumCompletedEventHandler ReadCertInfoForProvinceNumCompleted {
            add { fj += value; }
            remove { fj -= value; }
        }
        /// <remarks/>
        public event ReadCertInfoForProvinceNum_CertTypeCompletedEventHandler ReadCertInfoForProvinceNum_CertTypeCompleted {
            add { fk += value; }
            remove { fk -= value; }
        }
        /// <remarks/>
        public event ReadAllCorpCertInfoCompletedEventHandler ReadAllCorpCertInfoCompleted {
            add { fl += value; }
            remove { fl -= value; }
        }
    }
}
