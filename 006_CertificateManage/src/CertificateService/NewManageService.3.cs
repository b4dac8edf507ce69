namespace CertificateManage.CertificateService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event UpdateCertPrintContentCompletedEventHandler UpdateCertPrintContentCompleted {
            // Subscriptions are stored in the backing field named here, so whatever raises this
            // event must read that same field. Adding to a field that is still null is allowed,
            // because delegate combination treats null as an empty list.
            add { this.cj += value; }
            // Removing a handler that was never added leaves the field unchanged and throws
            // nothing. Removing the only handler sets the field back to null, so any code that
            // invokes the field has to allow for null.
            remove { this.cj -= value; }
        }
        
        /// <remarks/>
        public event DispensePrintNumberCompletedEventHandler DispensePrintNumberCompleted {
            // The same handler can be added more than once. It is then invoked once per addition,
            // so a form that subscribes on every load receives repeated notices.
            add { this.ck += value; }
            // Each removal takes away only the last matching entry. A handler added twice needs
            // two removals before it stops being called.
            remove { this.ck -= value; }
        }
        
        /// <remarks/>
        public event GetLogInfoDataSetCompletedEventHandler GetLogInfoDataSetCompleted {
            add { this.cl += value; }
            remove { this.cl -= value; }
        }
        
        /// <remarks/>
        public event GetLogDicDataSetCompletedEventHandler GetLogDicDataSetCompleted {
            add { this.cm += value; }
            remove { this.cm -= value; }
        }
        
        /// <remarks/>
        public event GetCertLogInfoDataSetCompletedEventHandler GetCertLogInfoDataSetCompleted {
            add { this.cn += value; }
            remove { this.cn -= value; }
        }
        
        /// <remarks/>
        public event GetUnReadMessageCountCompletedEventHandler GetUnReadMessageCountCompleted {
            add { this.co += value; }
            remove { this.co -= value; }
        }
        
        /// <remarks/>
        public event UpdateMessageReadStatusCompletedEventHandler UpdateMessageReadStatusCompleted {
            add { this.cp += value; }
            remove { this.cp -= value; }
        }
        
        /// <remarks/>
        public event GetMessageDataSetCompletedEventHandler GetMessageDataSetCompleted {
            add { this.cq += value; }
            remove { this.cq -= value; }
        }
        
        /// <remarks/>
        public event UpdateMessageInfoCompletedEventHandler UpdateMessageInfoCompleted {
            add { this.cr += value; }
            remove { this.cr -= value; }
        }
        
        /// <remarks/>
        public event DeleteMessageInfoCompletedEventHandler DeleteMessageInfoCompleted {
            add { this.cs += value; }
            remove { this.cs -= value; }
        }
        
        /// <remarks/>
        public event GetSingleMessageDetailsCompletedEventHandler GetSingleMessageDetailsCompleted {
            add { this.ct += value; }
            remove { this.ct -= value; }
        }
        
        /// <remarks/>
        public event GetSingleMessageAffixDetailsCompletedEventHandler GetSingleMessageAffixDetailsCompleted {
            add { this.cu += value; }
            remove { this.cu -= value; }
        }
        
        /// <remarks/>
        public event GetSystemLexicalDicDataSetCompletedEventHandler GetSystemLexicalDicDataSetCompleted {
            add { this.cv += value; }
            remove { this.cv -= value; }
        }
        
        /// <remarks/>
        public event UpdateSystemLexicalDicCompletedEventHandler UpdateSystemLexicalDicCompleted {
            add { this.cw += value; }
            remove { this.cw -= value; }
        }
        
        /// <remarks/>
        public event DeleteSystemLexicalDicCompletedEventHandler DeleteSystemLexicalDicCompleted {
            add { this.cx += value; }
            remove { this.cx -= value; }
        }
        
        /// <remarks/>
        public event GetAddCertDictionaryDataSetCompletedEventHandler GetAddCertDictionaryDataSetCompleted {
            add { this.cy += value; }
            remove { this.cy -= value; }
        }
        
        /// <remarks/>
        public event GetAddCertDictionaryDataSetNewCompletedEventHandler GetAddCertDictionaryDataSetNewCompleted {
            add { this.cz += value; }
            remove { this.cz -= value; }
        }
        
        /// <remarks/>
        public event GetAddCertBasicInfoDataSetCompletedEventHandler GetAddCertBasicInfoDataSetCompleted {
            // The field names skip from cz to db. Each event is tied only to the field written in
            // its own accessors, so a new event must name its own field in both add and remove.
            add { this.db += value; }
            remove { this.db -= value; }
        }
        
        /// <remarks/>
        public event TestCorpValidCompletedEventHandler TestCorpValidCompleted {
            add { this.dc += value; }
            remove { this.dc -= value; }
        }
        
        /// <remarks/>
        public event RequisitionCertCodeCompletedEventHandler RequisitionCertCodeCompleted {
            add { this.dd += value; }
            remove { this.dd -= value; }
        }
        
        /// <remarks/>
        public event RequisitionCertCodeNewCompletedEventHandler RequisitionCertCodeNewCompleted {
            // This event and RequisitionCertCodeCompleted keep separate fields. A handler added to
            // one is not called when the other fires.
            add { this.de += value; }
            remove { this.de -= value; }
        }

        /// <remarks/>
        public event AppendCorpAndCertBasicInfoCompletedEventHandler AppendCorpAndCertBasicInfoCompleted {
            add { this.df += value; }
            remove { this.df -= value; }
        }
        
        /// <remarks/>
        public event AppendOldSGCorpAndCertBasicInfoCompletedEventHandler AppendOldSGCorpAndCertBasicInfoCompleted {
            add { this.dg += value; }
            remove { this.dg -= value; }
        }
        
        /// <remarks/>
        public event AppendCorpAndCertBasicInfoNewCompletedEventHandler AppendCorpAndCertBasicInfoNewCompleted {
            // This event has its own field, separate from AppendCorpAndCertBasicInfoCompleted, so
            // each operation's completion must be subscribed to separately.
            add { this.dh += value; }
            remove { this.dh -= value; }
        }
        
        /// <remarks/>
        public event GetCertPrimaryKeyValueCompletedEventHandler GetCertPrimaryKeyValueCompleted {
            // Add and remove must name the same field. If they differ, unsubscribing has no effect
            // and the handler keeps being called.
            add { this.di += value; }
            remove { this.di -= value; }
        }
    }
}
