namespace CertificateManage.CertificateService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteUserInfoCompletedEventHandler DeleteUserInfoCompleted {
            // Subscribing combines the handler into the field's invocation list. The same handler
            // can be added more than once, and then it runs once for each time it was added.
            add {
                // Combine returns a new delegate and never changes the old one. The field must be
                // reassigned, or the subscription is lost. The cast is needed because Combine is
                // typed as System.Delegate.
                this.go = ((DeleteUserInfoCompletedEventHandler)(System.Delegate.Combine(this.go, value)));
            }
            // Removing takes out only the last matching occurrence of the handler. Removing a
            // handler that was never added leaves the field unchanged and throws nothing.
            remove {
                // When the last handler is removed, Remove returns null. The field then reads as
                // "no subscribers", so code that raises the event must check for null first.
                this.go = ((DeleteUserInfoCompletedEventHandler)(System.Delegate.Remove(this.go, value)));
            }
        }
        
        /// <remarks/>
        public event GetManageCertTypePowerInfoCompletedEventHandler GetManageCertTypePowerInfoCompleted {
            // This accessor uses its own backing field, gp, so that subscribers to this notice are
            // kept apart from those of every other call. Reusing another event's field would
            // deliver this notice to the wrong screens.
            add {
                this.gp = ((GetManageCertTypePowerInfoCompletedEventHandler)(System.Delegate.Combine(this.gp, value)));
            }
            remove {
                this.gp = ((GetManageCertTypePowerInfoCompletedEventHandler)(System.Delegate.Remove(this.gp, value)));
            }
        }
        
        /// <remarks/>
        public event GetManageCertTypePowerInfoByUserIDCompletedEventHandler GetManageCertTypePowerInfoByUserIDCompleted {
            // This is kept separate from GetManageCertTypePowerInfoCompleted. A screen waiting for
            // the per-user lookup is therefore not notified when the general lookup finishes.
            add {
                this.gq = ((GetManageCertTypePowerInfoByUserIDCompletedEventHandler)(System.Delegate.Combine(this.gq, value)));
            }
            remove {
                this.gq = ((GetManageCertTypePowerInfoByUserIDCompletedEventHandler)(System.Delegate.Remove(this.gq, value)));
            }
        }
        
        /// <remarks/>
        public event SaveManageCertTypePowerInfoCompletedEventHandler SaveManageCertTypePowerInfoCompleted {
            // The accessors do not lock. Add and remove are a read followed by a write, so two
            // threads subscribing at once can lose one of the handlers. Subscribe from the UI
            // thread.
            add {
                this.gr = ((SaveManageCertTypePowerInfoCompletedEventHandler)(System.Delegate.Combine(this.gr, value)));
            }
            remove {
                this.gr = ((SaveManageCertTypePowerInfoCompletedEventHandler)(System.Delegate.Remove(this.gr, value)));
            }
        }
        
        /// <remarks/>
        public event GetManageUserInfoCompletedEventHandler GetManageUserInfoCompleted {
            // Each event accessor on this class follows the same pattern. Every event name maps to
            // exactly one private field, and the field's delegate type matches the event's handler
            // type.
            add {
                this.gs = ((GetManageUserInfoCompletedEventHandler)(System.Delegate.Combine(this.gs, value)));
            }
            remove {
                this.gs = ((GetManageUserInfoCompletedEventHandler)(System.Delegate.Remove(this.gs, value)));
            }
        }
        
        /// <remarks/>
        public event GetUserPowerInfoCompletedEventHandler GetUserPowerInfoCompleted {
            // The field gt holds only the handlers for GetUserPowerInfoCompleted. Assigning it
            // anywhere else replaces every current subscriber.
            add {
                this.gt = ((GetUserPowerInfoCompletedEventHandler)(System.Delegate.Combine(this.gt, value)));
            }
            remove {
                this.gt = ((GetUserPowerInfoCompletedEventHandler)(System.Delegate.Remove(this.gt, value)));
            }
        }
        
        /// <remarks/>
        public event SaveUserPowerInfoCompletedEventHandler SaveUserPowerInfoCompleted {
            add {
                this.gu = ((SaveUserPowerInfoCompletedEventHandler)(System.Delegate.Combine(this.gu, value)));
            }
            remove {
                this.gu = ((SaveUserPowerInfoCompletedEventHandler)(System.Delegate.Remove(this.gu, value)));
            }
        }
        
        /// <remarks/>
        public event GetSelectUserInfoDataSetCompletedEventHandler GetSelectUserInfoDataSetCompleted {
            // Subscriptions stay in place after a call completes. A screen that subscribes each
            // time it opens, without unsubscribing, gets one extra callback per visit.
            add {
                this.gv = ((GetSelectUserInfoDataSetCompletedEventHandler)(System.Delegate.Combine(this.gv, value)));
            }
            remove {
                this.gv = ((GetSelectUserInfoDataSetCompletedEventHandler)(System.Delegate.Remove(this.gv, value)));
            }
        }
        
        /// <remarks/>
        public event GetCertTypeDataSetCompletedEventHandler GetCertTypeDataSetCompleted {
            // The delegate in the field refers to each subscriber's target object. Subscribers
            // remain reachable for as long as this service instance is alive, until they
            // unsubscribe.
            add {
                this.gw = ((GetCertTypeDataSetCompletedEventHandler)(System.Delegate.Combine(this.gw, value)));
            }
            remove {
                this.gw = ((GetCertTypeDataSetCompletedEventHandler)(System.Delegate.Remove(this.gw, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateCertTypeCompletedEventHandler UpdateCertTypeCompleted {
            add {
                this.gx = ((UpdateCertTypeCompletedEventHandler)(System.Delegate.Combine(this.gx, value)));
            }
            remove {
                this.gx = ((UpdateCertTypeCompletedEventHandler)(System.Delegate.Remove(this.gx, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteCertTypeCompletedEventHandler DeleteCertTypeCompleted {
            add {
                this.gy = ((DeleteCertTypeCompletedEventHandler)(System.Delegate.Combine(this.gy, value)));
            }
            remove {
                this.gy = ((DeleteCertTypeCompletedEventHandler)(System.Delegate.Remove(this.gy, value)));
            }
        }
        
        /// <remarks/>
        public event GetCorpBasicInfoFieldDataSetCompletedEventHandler GetCorpBasicInfoFieldDataSetCompleted {
            add {
                this.gz = ((GetCorpBasicInfoFieldDataSetCompletedEventHandler)(System.Delegate.Combine(this.gz, value)));
            }
            remove {
                this.gz = ((GetCorpBasicInfoFieldDataSetCompletedEventHandler)(System.Delegate.Remove(this.gz, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateCorpBasicInfoFieldCompletedEventHandler UpdateCorpBasicInfoFieldCompleted {
            // Subscribing with a lambda that is created inline cannot be undone later. Remove
            // matches by target and method, so a new lambda does not match the one that was added.
            add {
                this.ha = ((UpdateCorpBasicInfoFieldCompletedEventHandler)(System.Delegate.Combine(this.ha, value)));
            }
            remove {
                this.ha = ((UpdateCorpBasicInfoFieldCompletedEventHandler)(System.Delegate.Remove(this.ha, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteCorpBasicInfoFieldCompletedEventHandler DeleteCorpBasicInfoFieldCompleted {
            add {
                this.hb = ((DeleteCorpBasicInfoFieldCompletedEventHandler)(System.Delegate.Combine(this.hb, value)));
            }
            remove {
                this.hb = ((DeleteCorpBasicInfoFieldCompletedEventHandler)(System.Delegate.Remove(this.hb, value)));
            }
        }
        
        /// <remarks/>
        public event TestCorpBasicInfoFieldIsEditCompletedEventHandler TestCorpBasicInfoFieldIsEditCompleted {
            // This notice is separate from UpdateCorpBasicInfoFieldCompleted. Screens that check
            // editability before an update must subscribe to both events if they need both
            // results.
            add {
                this.hc = ((TestCorpBasicInfoFieldIsEditCompletedEventHandler)(System.Delegate.Combine(this.hc, value)));
            }
            remove {
                this.hc = ((TestCorpBasicInfoFieldIsEditCompletedEventHandler)(System.Delegate.Remove(this.hc, value)));
            }
        }
        
        /// <remarks/>
        public event GetCertificateInfoFieldDataSetCompletedEventHandler GetCertificateInfoFieldDataSetCompleted {
            add {
                this.hd = ((GetCertificateInfoFieldDataSetCompletedEventHandler)(System.Delegate.Combine(this.hd, value)));
            }
            remove {
                this.hd = ((GetCertificateInfoFieldDataSetCompletedEventHandler)(System.Delegate.Remove(this.hd, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateCertificateInfoFieldCompletedEventHandler UpdateCertificateInfoFieldCompleted {
            add {
                this.he = ((UpdateCertificateInfoFieldCompletedEventHandler)(System.Delegate.Combine(this.he, value)));
            }
            remove {
                this.he = ((UpdateCertificateInfoFieldCompletedEventHandler)(System.Delegate.Remove(this.he, value)));
            }
        }
        
        /// <remarks/>
        public event DeleteCertificateInfoFieldCompletedEventHandler DeleteCertificateInfoFieldCompleted {
            add {
                this.hf = ((DeleteCertificateInfoFieldCompletedEventHandler)(System.Delegate.Combine(this.hf, value)));
            }
            remove {
                this.hf = ((DeleteCertificateInfoFieldCompletedEventHandler)(System.Delegate.Remove(this.hf, value)));
            }
        }
        
        /// <remarks/>
        public event GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler GetCorpBasicAndCertificateFieldDataSetCompleted {
            // The combined corporate-and-certificate field lookup has its own field, hg. Its
            // subscribers are not called by the separate corporate or certificate field lookups.
            add {
                this.hg = ((GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler)(System.Delegate.Combine(this.hg, value)));
            }
            remove {
                this.hg = ((GetCorpBasicAndCertificateFieldDataSetCompletedEventHandler)(System.Delegate.Remove(this.hg, value)));
            }
        }
        
        /// <remarks/>
        public event UpdateReportAndFormManageCompletedEventHandler UpdateReportAndFormManageCompleted {
            add {
                this.hh = ((UpdateReportAndFormManageCompletedEventHandler)(System.Delegate.Combine(this.hh, value)));
            }
            remove {
                this.hh = ((UpdateReportAndFormManageCompletedEventHandler)(System.Delegate.Remove(this.hh, value)));
            }
        }
        
        /// <remarks/>
        public event GetReportAndFormManageDetailsCompletedEventHandler GetReportAndFormManageDetailsCompleted {
            add {
                this.hi = ((GetReportAndFormManageDetailsCompletedEventHandler)(System.Delegate.Combine(this.hi, value)));
            }
            remove {
                this.hi = ((GetReportAndFormManageDetailsCompletedEventHandler)(System.Delegate.Remove(this.hi, value)));
            }
        }
        
        /// <remarks/>
        public event GetReportAndFormManageDetailsVerCompletedEventHandler GetReportAndFormManageDetailsVerCompleted {
            // This event is separate from GetReportAndFormManageDetailsCompleted, using field hj
            // rather than hi. A screen that needs both results must subscribe to each.
            add {
                this.hj = ((GetReportAndFormManageDetailsVerCompletedEventHandler)(System.Delegate.Combine(this.hj, value)));
            }
            remove {
                this.hj = ((GetReportAndFormManageDetailsVerCompletedEventHandler)(System.Delegate.Remove(this.hj, value)));
            }
        }
        
        /// <remarks/>
        public event GetCertPrintDictInfoDataSetCompletedEventHandler GetCertPrintDictInfoDataSetCompleted {
            add {
                this.hk = ((GetCertPrintDictInfoDataSetCompletedEventHandler)(System.Delegate.Combine(this.hk, value)));
            }
            remove {
                this.hk = ((GetCertPrintDictInfoDataSetCompletedEventHandler)(System.Delegate.Remove(this.hk, value)));
            }
        }
        
        /// <remarks/>
        public event GetCertPrintDataSetCompletedEventHandler GetCertPrintDataSetCompleted {
            // Print data and copy-print data have separate fields, hl and hm. A handler registered
            // for one event is never called for the other.
            add {
                this.hl = ((GetCertPrintDataSetCompletedEventHandler)(System.Delegate.Combine(this.hl, value)));
            }
            remove {
                this.hl = ((GetCertPrintDataSetCompletedEventHandler)(System.Delegate.Remove(this.hl, value)));
            }
        }
        
        /// <remarks/>
        public event GetCertCopyPrintDataSetCompletedEventHandler GetCertCopyPrintDataSetCompleted {
            add {
                this.hm = ((GetCertCopyPrintDataSetCompletedEventHandler)(System.Delegate.Combine(this.hm, value)));
            }
            remove {
                this.hm = ((GetCertCopyPrintDataSetCompletedEventHandler)(System.Delegate.Remove(this.hm, value)));
            }
        }
    }
}
