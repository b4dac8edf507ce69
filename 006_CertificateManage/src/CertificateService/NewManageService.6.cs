namespace CertificateManage.CertificateService {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class NewManageService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every event in this class uses the same lock-free subscription pattern, shown in full
        /// here. Delegates are immutable, so a new list is built from a snapshot and published only
        /// if the field still holds that snapshot. No lock is taken, so subscribing from a worker
        /// thread while a call completes on another thread cannot lose a handler.
        /// </summary>
        public event GetPronvinceApCompletedEventHandler GetPronvinceApCompleted {
            // Subscribing the same handler twice makes it run twice per completion, because
            // Combine does not filter duplicates.
            add {
                // This is the one direct read of the field. Every later snapshot comes from what
                // CompareExchange returns, so the loop never works from a value it has not
                // compared.
                GetPronvinceApCompletedEventHandler GetPronvinceApCompleted2 = this.fm;
                GetPronvinceApCompletedEventHandler GetPronvinceApCompleted3;
                do {
                    // Each pass must restart from the latest observed list. Combining onto an
                    // older list would drop a handler another thread had just added.
                    GetPronvinceApCompleted3 = GetPronvinceApCompleted2;
                    // Combine returns a new delegate and leaves the snapshot untouched. When the
                    // snapshot is null, as before the first subscription, the result is just the
                    // value. A null value returns the snapshot unchanged, so the exchange succeeds
                    // without effect.
                    GetPronvinceApCompletedEventHandler GetPronvinceApCompleted4 = ((GetPronvinceApCompletedEventHandler)(System.Delegate.Combine(GetPronvinceApCompleted3, value)));
                    // CompareExchange writes the new list only if the field still references the
                    // snapshot taken above. It always returns the value the field held just
                    // before, so a changed value means another thread got in first. That returned
                    // value becomes the next snapshot, so a retry needs no extra read of the
                    // field.
                    GetPronvinceApCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fm, GetPronvinceApCompleted4, GetPronvinceApCompleted3);
                } 
                while ((object)GetPronvinceApCompleted2 != (object)GetPronvinceApCompleted3);
            }
            // Unsubscribing a handler that was never added is not an error. The field is rewritten
            // with an identical reference and the loop ends on the first pass.
            remove {
                // Remove reads the same field that the add accessor writes. Both paths must use
                // the same field and the same exchange, or a concurrent add and remove could
                // overwrite each other.
                GetPronvinceApCompletedEventHandler GetPronvinceApCompleted2 = this.fm;
                GetPronvinceApCompletedEventHandler GetPronvinceApCompleted3;
                do {
                    GetPronvinceApCompleted3 = GetPronvinceApCompleted2;
                    // Remove takes out only the last occurrence of the value's invocation list. A
                    // handler added twice must be removed twice before it stops firing. If the
                    // value is not present, the snapshot comes back unchanged and the exchange
                    // still succeeds. Removing the only handler leaves null, which the add path
                    // accepts as an empty list.
                    GetPronvinceApCompletedEventHandler GetPronvinceApCompleted4 = ((GetPronvinceApCompletedEventHandler)(System.Delegate.Remove(GetPronvinceApCompleted3, value)));
                    // A failed exchange here means the list changed in between. The retry removes
                    // from the newer list, so a handler added concurrently by another thread is
                    // kept.
                    GetPronvinceApCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fm, GetPronvinceApCompleted4, GetPronvinceApCompleted3);
                } 
                while ((object)GetPronvinceApCompleted2 != (object)GetPronvinceApCompleted3);
            }
        }

        /// <summary>
        /// This follows the same lock-free add and remove pattern as the event above, on its own
        /// field. Handlers on one event never affect another.
        /// </summary>
        public event BackupDatabaseCompletedEventHandler BackupDatabaseCompleted {
            add {
                BackupDatabaseCompletedEventHandler BackupDatabaseCompleted2 = this.fn;
                BackupDatabaseCompletedEventHandler BackupDatabaseCompleted3;
                do {
                    BackupDatabaseCompleted3 = BackupDatabaseCompleted2;
                    BackupDatabaseCompletedEventHandler BackupDatabaseCompleted4 = ((BackupDatabaseCompletedEventHandler)(System.Delegate.Combine(BackupDatabaseCompleted3, value)));
                    // The exchange succeeds only against the snapshot; otherwise the loop retries
                    // from the value returned here.
                    BackupDatabaseCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fn, BackupDatabaseCompleted4, BackupDatabaseCompleted3);
                } 
                while ((object)BackupDatabaseCompleted2 != (object)BackupDatabaseCompleted3);
            }
            remove {
                BackupDatabaseCompletedEventHandler BackupDatabaseCompleted2 = this.fn;
                BackupDatabaseCompletedEventHandler BackupDatabaseCompleted3;
                do {
                    BackupDatabaseCompleted3 = BackupDatabaseCompleted2;
                    // Removing an absent handler leaves the list unchanged; removing the last one
                    // leaves null.
                    BackupDatabaseCompletedEventHandler BackupDatabaseCompleted4 = ((BackupDatabaseCompletedEventHandler)(System.Delegate.Remove(BackupDatabaseCompleted3, value)));
                    BackupDatabaseCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fn, BackupDatabaseCompleted4, BackupDatabaseCompleted3);
                } 
                while ((object)BackupDatabaseCompleted2 != (object)BackupDatabaseCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free pattern: the list is rebuilt and published by compare-and-swap, retrying
        /// on contention.
        /// </summary>
        public event ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted {
            add {
                ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted2 = this.fo;
                ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted3;
                do {
                    ReadBackupDatabaseCompleted3 = ReadBackupDatabaseCompleted2;
                    ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted4 = ((ReadBackupDatabaseCompletedEventHandler)(System.Delegate.Combine(ReadBackupDatabaseCompleted3, value)));
                    // Retries start from the returned value, so a concurrent subscriber is never
                    // lost.
                    ReadBackupDatabaseCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fo, ReadBackupDatabaseCompleted4, ReadBackupDatabaseCompleted3);
                } 
                while ((object)ReadBackupDatabaseCompleted2 != (object)ReadBackupDatabaseCompleted3);
            }
            remove {
                ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted2 = this.fo;
                ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted3;
                do {
                    ReadBackupDatabaseCompleted3 = ReadBackupDatabaseCompleted2;
                    // Only the last matching occurrence is removed per call.
                    ReadBackupDatabaseCompletedEventHandler ReadBackupDatabaseCompleted4 = ((ReadBackupDatabaseCompletedEventHandler)(System.Delegate.Remove(ReadBackupDatabaseCompleted3, value)));
                    ReadBackupDatabaseCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fo, ReadBackupDatabaseCompleted4, ReadBackupDatabaseCompleted3);
                } 
                while ((object)ReadBackupDatabaseCompleted2 != (object)ReadBackupDatabaseCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern as the events above.
        /// </summary>
        public event ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted {
            add {
                ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted2 = this.fp;
                ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted3;
                do {
                    ReadBackupFileContentCompleted3 = ReadBackupFileContentCompleted2;
                    ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted4 = ((ReadBackupFileContentCompletedEventHandler)(System.Delegate.Combine(ReadBackupFileContentCompleted3, value)));
                    // The swap takes effect only if the field still holds the snapshot; otherwise
                    // the loop retries.
                    ReadBackupFileContentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fp, ReadBackupFileContentCompleted4, ReadBackupFileContentCompleted3);
                } 
                while ((object)ReadBackupFileContentCompleted2 != (object)ReadBackupFileContentCompleted3);
            }
            remove {
                ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted2 = this.fp;
                ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted3;
                do {
                    ReadBackupFileContentCompleted3 = ReadBackupFileContentCompleted2;
                    // An unknown handler returns the list unchanged, so this is a no-op rather
                    // than an error.
                    ReadBackupFileContentCompletedEventHandler ReadBackupFileContentCompleted4 = ((ReadBackupFileContentCompletedEventHandler)(System.Delegate.Remove(ReadBackupFileContentCompleted3, value)));
                    ReadBackupFileContentCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fp, ReadBackupFileContentCompleted4, ReadBackupFileContentCompleted3);
                } 
                while ((object)ReadBackupFileContentCompleted2 != (object)ReadBackupFileContentCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern; a duplicate subscription fires twice.
        /// </summary>
        public event ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted {
            add {
                ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted2 = this.fq;
                ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted3;
                do {
                    ModifyCorpCodeCompleted3 = ModifyCorpCodeCompleted2;
                    ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted4 = ((ModifyCorpCodeCompletedEventHandler)(System.Delegate.Combine(ModifyCorpCodeCompleted3, value)));
                    // The exchange fails and retries whenever another thread changed the list
                    // after the snapshot.
                    ModifyCorpCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fq, ModifyCorpCodeCompleted4, ModifyCorpCodeCompleted3);
                } 
                while ((object)ModifyCorpCodeCompleted2 != (object)ModifyCorpCodeCompleted3);
            }
            remove {
                ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted2 = this.fq;
                ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted3;
                do {
                    ModifyCorpCodeCompleted3 = ModifyCorpCodeCompleted2;
                    // After the last handler is removed, the field returns to null.
                    ModifyCorpCodeCompletedEventHandler ModifyCorpCodeCompleted4 = ((ModifyCorpCodeCompletedEventHandler)(System.Delegate.Remove(ModifyCorpCodeCompleted3, value)));
                    ModifyCorpCodeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fq, ModifyCorpCodeCompleted4, ModifyCorpCodeCompleted3);
                } 
                while ((object)ModifyCorpCodeCompleted2 != (object)ModifyCorpCodeCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free add and remove pattern, backed by its own field.
        /// </summary>
        public event ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted {
            add {
                ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted2 = this.fr;
                ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted3;
                do {
                    ReadCorpCertIDCompleted3 = ReadCorpCertIDCompleted2;
                    ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted4 = ((ReadCorpCertIDCompletedEventHandler)(System.Delegate.Combine(ReadCorpCertIDCompleted3, value)));
                    // Retrying from the returned value keeps concurrent additions.
                    ReadCorpCertIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fr, ReadCorpCertIDCompleted4, ReadCorpCertIDCompleted3);
                } 
                while ((object)ReadCorpCertIDCompleted2 != (object)ReadCorpCertIDCompleted3);
            }
            remove {
                ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted2 = this.fr;
                ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted3;
                do {
                    ReadCorpCertIDCompleted3 = ReadCorpCertIDCompleted2;
                    // Each removal takes out one occurrence, the last one added.
                    ReadCorpCertIDCompletedEventHandler ReadCorpCertIDCompleted4 = ((ReadCorpCertIDCompletedEventHandler)(System.Delegate.Remove(ReadCorpCertIDCompleted3, value)));
                    ReadCorpCertIDCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fr, ReadCorpCertIDCompleted4, ReadCorpCertIDCompleted3);
                } 
                while ((object)ReadCorpCertIDCompleted2 != (object)ReadCorpCertIDCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern as the other completion events.
        /// </summary>
        public event SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted {
            add {
                SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted2 = this.fs;
                SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted3;
                do {
                    SLBUpdateCorpCertDetailsCompleted3 = SLBUpdateCorpCertDetailsCompleted2;
                    SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted4 = ((SLBUpdateCorpCertDetailsCompletedEventHandler)(System.Delegate.Combine(SLBUpdateCorpCertDetailsCompleted3, value)));
                    // The list is only published if no other thread replaced it first.
                    SLBUpdateCorpCertDetailsCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fs, SLBUpdateCorpCertDetailsCompleted4, SLBUpdateCorpCertDetailsCompleted3);
                } 
                while ((object)SLBUpdateCorpCertDetailsCompleted2 != (object)SLBUpdateCorpCertDetailsCompleted3);
            }
            remove {
                SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted2 = this.fs;
                SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted3;
                do {
                    SLBUpdateCorpCertDetailsCompleted3 = SLBUpdateCorpCertDetailsCompleted2;
                    // Removing an absent handler succeeds without effect.
                    SLBUpdateCorpCertDetailsCompletedEventHandler SLBUpdateCorpCertDetailsCompleted4 = ((SLBUpdateCorpCertDetailsCompletedEventHandler)(System.Delegate.Remove(SLBUpdateCorpCertDetailsCompleted3, value)));
                    SLBUpdateCorpCertDetailsCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fs, SLBUpdateCorpCertDetailsCompleted4, SLBUpdateCorpCertDetailsCompleted3);
                } 
                while ((object)SLBUpdateCorpCertDetailsCompleted2 != (object)SLBUpdateCorpCertDetailsCompleted3);
            }
        }

        /// <summary>
        /// This event keeps a list separate from the one above, despite the similar name.
        /// Subscribing to one does not subscribe to the other.
        /// </summary>
        public event SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed {
            add {
                SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed2 = this.ft;
                SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed3;
                do {
                    SLBUpdateCorpCertDetails2Completed3 = SLBUpdateCorpCertDetails2Completed2;
                    SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed4 = ((SLBUpdateCorpCertDetails2CompletedEventHandler)(System.Delegate.Combine(SLBUpdateCorpCertDetails2Completed3, value)));
                    // The exchange is retried until it succeeds against an unchanged snapshot.
                    SLBUpdateCorpCertDetails2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.ft, SLBUpdateCorpCertDetails2Completed4, SLBUpdateCorpCertDetails2Completed3);
                } 
                while ((object)SLBUpdateCorpCertDetails2Completed2 != (object)SLBUpdateCorpCertDetails2Completed3);
            }
            remove {
                SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed2 = this.ft;
                SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed3;
                do {
                    SLBUpdateCorpCertDetails2Completed3 = SLBUpdateCorpCertDetails2Completed2;
                    // One occurrence is removed per call; null results once the list is empty.
                    SLBUpdateCorpCertDetails2CompletedEventHandler SLBUpdateCorpCertDetails2Completed4 = ((SLBUpdateCorpCertDetails2CompletedEventHandler)(System.Delegate.Remove(SLBUpdateCorpCertDetails2Completed3, value)));
                    SLBUpdateCorpCertDetails2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.ft, SLBUpdateCorpCertDetails2Completed4, SLBUpdateCorpCertDetails2Completed3);
                } 
                while ((object)SLBUpdateCorpCertDetails2Completed2 != (object)SLBUpdateCorpCertDetails2Completed3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted {
            add {
                ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted2 = this.fu;
                ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted3;
                do {
                    ReadYthCertInfoCompleted3 = ReadYthCertInfoCompleted2;
                    ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted4 = ((ReadYthCertInfoCompletedEventHandler)(System.Delegate.Combine(ReadYthCertInfoCompleted3, value)));
                    // The compare-and-swap guards against a lost update from a concurrent
                    // subscriber.
                    ReadYthCertInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fu, ReadYthCertInfoCompleted4, ReadYthCertInfoCompleted3);
                } 
                while ((object)ReadYthCertInfoCompleted2 != (object)ReadYthCertInfoCompleted3);
            }
            remove {
                ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted2 = this.fu;
                ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted3;
                do {
                    ReadYthCertInfoCompleted3 = ReadYthCertInfoCompleted2;
                    // An unknown handler leaves the list as it was.
                    ReadYthCertInfoCompletedEventHandler ReadYthCertInfoCompleted4 = ((ReadYthCertInfoCompletedEventHandler)(System.Delegate.Remove(ReadYthCertInfoCompleted3, value)));
                    ReadYthCertInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fu, ReadYthCertInfoCompleted4, ReadYthCertInfoCompleted3);
                } 
                while ((object)ReadYthCertInfoCompleted2 != (object)ReadYthCertInfoCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern, on its own field.
        /// </summary>
        public event CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted {
            add {
                CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted2 = this.fv;
                CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted3;
                do {
                    CreateShejiCertInfoByYTHCompleted3 = CreateShejiCertInfoByYTHCompleted2;
                    CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted4 = ((CreateShejiCertInfoByYTHCompletedEventHandler)(System.Delegate.Combine(CreateShejiCertInfoByYTHCompleted3, value)));
                    // The loop ends only when the field held the snapshot at the moment of the
                    // swap.
                    CreateShejiCertInfoByYTHCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fv, CreateShejiCertInfoByYTHCompleted4, CreateShejiCertInfoByYTHCompleted3);
                } 
                while ((object)CreateShejiCertInfoByYTHCompleted2 != (object)CreateShejiCertInfoByYTHCompleted3);
            }
            remove {
                CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted2 = this.fv;
                CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted3;
                do {
                    CreateShejiCertInfoByYTHCompleted3 = CreateShejiCertInfoByYTHCompleted2;
                    // Removal is also retried under contention, so a concurrent add is never
                    // undone.
                    CreateShejiCertInfoByYTHCompletedEventHandler CreateShejiCertInfoByYTHCompleted4 = ((CreateShejiCertInfoByYTHCompletedEventHandler)(System.Delegate.Remove(CreateShejiCertInfoByYTHCompleted3, value)));
                    CreateShejiCertInfoByYTHCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fv, CreateShejiCertInfoByYTHCompleted4, CreateShejiCertInfoByYTHCompleted3);
                } 
                while ((object)CreateShejiCertInfoByYTHCompleted2 != (object)CreateShejiCertInfoByYTHCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern. This event's list is separate from the one for the
        /// similarly named event below.
        /// </summary>
        public event ValidityUserCompletedEventHandler ValidityUserCompleted {
            add {
                ValidityUserCompletedEventHandler ValidityUserCompleted2 = this.fw;
                ValidityUserCompletedEventHandler ValidityUserCompleted3;
                do {
                    ValidityUserCompleted3 = ValidityUserCompleted2;
                    ValidityUserCompletedEventHandler ValidityUserCompleted4 = ((ValidityUserCompletedEventHandler)(System.Delegate.Combine(ValidityUserCompleted3, value)));
                    // On failure, the returned value becomes the next snapshot.
                    ValidityUserCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fw, ValidityUserCompleted4, ValidityUserCompleted3);
                } 
                while ((object)ValidityUserCompleted2 != (object)ValidityUserCompleted3);
            }
            remove {
                ValidityUserCompletedEventHandler ValidityUserCompleted2 = this.fw;
                ValidityUserCompletedEventHandler ValidityUserCompleted3;
                do {
                    ValidityUserCompleted3 = ValidityUserCompleted2;
                    // Removing the final handler sets the field to null.
                    ValidityUserCompletedEventHandler ValidityUserCompleted4 = ((ValidityUserCompletedEventHandler)(System.Delegate.Remove(ValidityUserCompleted3, value)));
                    ValidityUserCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fw, ValidityUserCompleted4, ValidityUserCompleted3);
                } 
                while ((object)ValidityUserCompleted2 != (object)ValidityUserCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern, with a separate list from the event above.
        /// </summary>
        public event ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted {
            add {
                ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted2 = this.fx;
                ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted3;
                do {
                    ValidityUser_NewCompleted3 = ValidityUser_NewCompleted2;
                    ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted4 = ((ValidityUser_NewCompletedEventHandler)(System.Delegate.Combine(ValidityUser_NewCompleted3, value)));
                    // The swap is repeated until no other thread has interfered.
                    ValidityUser_NewCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fx, ValidityUser_NewCompleted4, ValidityUser_NewCompleted3);
                } 
                while ((object)ValidityUser_NewCompleted2 != (object)ValidityUser_NewCompleted3);
            }
            remove {
                ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted2 = this.fx;
                ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted3;
                do {
                    ValidityUser_NewCompleted3 = ValidityUser_NewCompleted2;
                    // Only the last occurrence of the handler is removed.
                    ValidityUser_NewCompletedEventHandler ValidityUser_NewCompleted4 = ((ValidityUser_NewCompletedEventHandler)(System.Delegate.Remove(ValidityUser_NewCompleted3, value)));
                    ValidityUser_NewCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fx, ValidityUser_NewCompleted4, ValidityUser_NewCompleted3);
                } 
                while ((object)ValidityUser_NewCompleted2 != (object)ValidityUser_NewCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted {
            add {
                ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted2 = this.fy;
                ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted3;
                do {
                    ModifyUserPasswordCompleted3 = ModifyUserPasswordCompleted2;
                    ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted4 = ((ModifyUserPasswordCompletedEventHandler)(System.Delegate.Combine(ModifyUserPasswordCompleted3, value)));
                    // The exchange publishes the combined list only against an unchanged field.
                    ModifyUserPasswordCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fy, ModifyUserPasswordCompleted4, ModifyUserPasswordCompleted3);
                } 
                while ((object)ModifyUserPasswordCompleted2 != (object)ModifyUserPasswordCompleted3);
            }
            remove {
                ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted2 = this.fy;
                ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted3;
                do {
                    ModifyUserPasswordCompleted3 = ModifyUserPasswordCompleted2;
                    // A handler that was never added leaves the list unchanged.
                    ModifyUserPasswordCompletedEventHandler ModifyUserPasswordCompleted4 = ((ModifyUserPasswordCompletedEventHandler)(System.Delegate.Remove(ModifyUserPasswordCompleted3, value)));
                    ModifyUserPasswordCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fy, ModifyUserPasswordCompleted4, ModifyUserPasswordCompleted3);
                } 
                while ((object)ModifyUserPasswordCompleted2 != (object)ModifyUserPasswordCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted {
            add {
                GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted2 = this.fz;
                GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted3;
                do {
                    GetUserPrintlevelCompleted3 = GetUserPrintlevelCompleted2;
                    GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted4 = ((GetUserPrintlevelCompletedEventHandler)(System.Delegate.Combine(GetUserPrintlevelCompleted3, value)));
                    // Retries rebuild from the newest list, so no subscriber is dropped.
                    GetUserPrintlevelCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fz, GetUserPrintlevelCompleted4, GetUserPrintlevelCompleted3);
                } 
                while ((object)GetUserPrintlevelCompleted2 != (object)GetUserPrintlevelCompleted3);
            }
            remove {
                GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted2 = this.fz;
                GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted3;
                do {
                    GetUserPrintlevelCompleted3 = GetUserPrintlevelCompleted2;
                    // Each call removes one occurrence; a duplicate needs a second removal.
                    GetUserPrintlevelCompletedEventHandler GetUserPrintlevelCompleted4 = ((GetUserPrintlevelCompletedEventHandler)(System.Delegate.Remove(GetUserPrintlevelCompleted3, value)));
                    GetUserPrintlevelCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.fz, GetUserPrintlevelCompleted4, GetUserPrintlevelCompleted3);
                } 
                while ((object)GetUserPrintlevelCompleted2 != (object)GetUserPrintlevelCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted {
            add {
                GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted2 = this.ga;
                GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted3;
                do {
                    GetManageDeptTypeDataSetCompleted3 = GetManageDeptTypeDataSetCompleted2;
                    GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted4 = ((GetManageDeptTypeDataSetCompletedEventHandler)(System.Delegate.Combine(GetManageDeptTypeDataSetCompleted3, value)));
                    // The compare-and-swap is retried until the snapshot still matches.
                    GetManageDeptTypeDataSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ga, GetManageDeptTypeDataSetCompleted4, GetManageDeptTypeDataSetCompleted3);
                } 
                while ((object)GetManageDeptTypeDataSetCompleted2 != (object)GetManageDeptTypeDataSetCompleted3);
            }
            remove {
                GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted2 = this.ga;
                GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted3;
                do {
                    GetManageDeptTypeDataSetCompleted3 = GetManageDeptTypeDataSetCompleted2;
                    // Removing the last handler leaves null.
                    GetManageDeptTypeDataSetCompletedEventHandler GetManageDeptTypeDataSetCompleted4 = ((GetManageDeptTypeDataSetCompletedEventHandler)(System.Delegate.Remove(GetManageDeptTypeDataSetCompleted3, value)));
                    GetManageDeptTypeDataSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ga, GetManageDeptTypeDataSetCompleted4, GetManageDeptTypeDataSetCompleted3);
                } 
                while ((object)GetManageDeptTypeDataSetCompleted2 != (object)GetManageDeptTypeDataSetCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted {
            add {
                UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted2 = this.gb;
                UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted3;
                do {
                    UpdateManageDeptTypeCompleted3 = UpdateManageDeptTypeCompleted2;
                    UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted4 = ((UpdateManageDeptTypeCompletedEventHandler)(System.Delegate.Combine(UpdateManageDeptTypeCompleted3, value)));
                    // A concurrent change to the list forces another pass.
                    UpdateManageDeptTypeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gb, UpdateManageDeptTypeCompleted4, UpdateManageDeptTypeCompleted3);
                } 
                while ((object)UpdateManageDeptTypeCompleted2 != (object)UpdateManageDeptTypeCompleted3);
            }
            remove {
                UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted2 = this.gb;
                UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted3;
                do {
                    UpdateManageDeptTypeCompleted3 = UpdateManageDeptTypeCompleted2;
                    // An absent handler makes this a no-op.
                    UpdateManageDeptTypeCompletedEventHandler UpdateManageDeptTypeCompleted4 = ((UpdateManageDeptTypeCompletedEventHandler)(System.Delegate.Remove(UpdateManageDeptTypeCompleted3, value)));
                    UpdateManageDeptTypeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gb, UpdateManageDeptTypeCompleted4, UpdateManageDeptTypeCompleted3);
                } 
                while ((object)UpdateManageDeptTypeCompleted2 != (object)UpdateManageDeptTypeCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern, on its own field.
        /// </summary>
        public event DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted {
            add {
                DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted2 = this.gd;
                DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted3;
                do {
                    DeleteManageDeptTypeCompleted3 = DeleteManageDeptTypeCompleted2;
                    DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted4 = ((DeleteManageDeptTypeCompletedEventHandler)(System.Delegate.Combine(DeleteManageDeptTypeCompleted3, value)));
                    // The swap only succeeds against the snapshot just combined from.
                    DeleteManageDeptTypeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gd, DeleteManageDeptTypeCompleted4, DeleteManageDeptTypeCompleted3);
                } 
                while ((object)DeleteManageDeptTypeCompleted2 != (object)DeleteManageDeptTypeCompleted3);
            }
            remove {
                DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted2 = this.gd;
                DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted3;
                do {
                    DeleteManageDeptTypeCompleted3 = DeleteManageDeptTypeCompleted2;
                    // One occurrence is removed per call.
                    DeleteManageDeptTypeCompletedEventHandler DeleteManageDeptTypeCompleted4 = ((DeleteManageDeptTypeCompletedEventHandler)(System.Delegate.Remove(DeleteManageDeptTypeCompleted3, value)));
                    DeleteManageDeptTypeCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gd, DeleteManageDeptTypeCompleted4, DeleteManageDeptTypeCompleted3);
                } 
                while ((object)DeleteManageDeptTypeCompleted2 != (object)DeleteManageDeptTypeCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern. This list is kept apart from the one for the
        /// similarly named event further down.
        /// </summary>
        public event GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted {
            add {
                GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted2 = this.ge;
                GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted3;
                do {
                    GetManageDepartDataSetCompleted3 = GetManageDepartDataSetCompleted2;
                    GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted4 = ((GetManageDepartDataSetCompletedEventHandler)(System.Delegate.Combine(GetManageDepartDataSetCompleted3, value)));
                    // The loop retries from the returned value whenever it loses a race.
                    GetManageDepartDataSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ge, GetManageDepartDataSetCompleted4, GetManageDepartDataSetCompleted3);
                } 
                while ((object)GetManageDepartDataSetCompleted2 != (object)GetManageDepartDataSetCompleted3);
            }
            remove {
                GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted2 = this.ge;
                GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted3;
                do {
                    GetManageDepartDataSetCompleted3 = GetManageDepartDataSetCompleted2;
                    // Removing the final handler resets the field to null.
                    GetManageDepartDataSetCompletedEventHandler GetManageDepartDataSetCompleted4 = ((GetManageDepartDataSetCompletedEventHandler)(System.Delegate.Remove(GetManageDepartDataSetCompleted3, value)));
                    GetManageDepartDataSetCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.ge, GetManageDepartDataSetCompleted4, GetManageDepartDataSetCompleted3);
                } 
                while ((object)GetManageDepartDataSetCompleted2 != (object)GetManageDepartDataSetCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetManageDepartListCompletedEventHandler GetManageDepartListCompleted {
            add {
                GetManageDepartListCompletedEventHandler GetManageDepartListCompleted2 = this.gf;
                GetManageDepartListCompletedEventHandler GetManageDepartListCompleted3;
                do {
                    GetManageDepartListCompleted3 = GetManageDepartListCompleted2;
                    GetManageDepartListCompletedEventHandler GetManageDepartListCompleted4 = ((GetManageDepartListCompletedEventHandler)(System.Delegate.Combine(GetManageDepartListCompleted3, value)));
                    // The combined list is published only if the field is unchanged.
                    GetManageDepartListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gf, GetManageDepartListCompleted4, GetManageDepartListCompleted3);
                } 
                while ((object)GetManageDepartListCompleted2 != (object)GetManageDepartListCompleted3);
            }
            remove {
                GetManageDepartListCompletedEventHandler GetManageDepartListCompleted2 = this.gf;
                GetManageDepartListCompletedEventHandler GetManageDepartListCompleted3;
                do {
                    GetManageDepartListCompleted3 = GetManageDepartListCompleted2;
                    // An unknown handler leaves the list as it was.
                    GetManageDepartListCompletedEventHandler GetManageDepartListCompleted4 = ((GetManageDepartListCompletedEventHandler)(System.Delegate.Remove(GetManageDepartListCompleted3, value)));
                    GetManageDepartListCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gf, GetManageDepartListCompleted4, GetManageDepartListCompleted3);
                } 
                while ((object)GetManageDepartListCompleted2 != (object)GetManageDepartListCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted {
            add {
                GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted2 = this.gg;
                GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted3;
                do {
                    GetManageDepartInfoCompleted3 = GetManageDepartInfoCompleted2;
                    GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted4 = ((GetManageDepartInfoCompletedEventHandler)(System.Delegate.Combine(GetManageDepartInfoCompleted3, value)));
                    // Contention leads to a retry rather than a lost handler.
                    GetManageDepartInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gg, GetManageDepartInfoCompleted4, GetManageDepartInfoCompleted3);
                } 
                while ((object)GetManageDepartInfoCompleted2 != (object)GetManageDepartInfoCompleted3);
            }
            remove {
                GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted2 = this.gg;
                GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted3;
                do {
                    GetManageDepartInfoCompleted3 = GetManageDepartInfoCompleted2;
                    // Only the last matching occurrence is taken out.
                    GetManageDepartInfoCompletedEventHandler GetManageDepartInfoCompleted4 = ((GetManageDepartInfoCompletedEventHandler)(System.Delegate.Remove(GetManageDepartInfoCompleted3, value)));
                    GetManageDepartInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gg, GetManageDepartInfoCompleted4, GetManageDepartInfoCompleted3);
                } 
                while ((object)GetManageDepartInfoCompleted2 != (object)GetManageDepartInfoCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted {
            add {
                UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted2 = this.gh;
                UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted3;
                do {
                    UpdateManageDepartCompleted3 = UpdateManageDepartCompleted2;
                    UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted4 = ((UpdateManageDepartCompletedEventHandler)(System.Delegate.Combine(UpdateManageDepartCompleted3, value)));
                    // The compare-and-swap repeats until it succeeds.
                    UpdateManageDepartCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gh, UpdateManageDepartCompleted4, UpdateManageDepartCompleted3);
                } 
                while ((object)UpdateManageDepartCompleted2 != (object)UpdateManageDepartCompleted3);
            }
            remove {
                UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted2 = this.gh;
                UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted3;
                do {
                    UpdateManageDepartCompleted3 = UpdateManageDepartCompleted2;
                    // Removing an absent handler changes nothing.
                    UpdateManageDepartCompletedEventHandler UpdateManageDepartCompleted4 = ((UpdateManageDepartCompletedEventHandler)(System.Delegate.Remove(UpdateManageDepartCompleted3, value)));
                    UpdateManageDepartCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gh, UpdateManageDepartCompleted4, UpdateManageDepartCompleted3);
                } 
                while ((object)UpdateManageDepartCompleted2 != (object)UpdateManageDepartCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted {
            add {
                DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted2 = this.gi;
                DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted3;
                do {
                    DeleteManageDepartCompleted3 = DeleteManageDepartCompleted2;
                    DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted4 = ((DeleteManageDepartCompletedEventHandler)(System.Delegate.Combine(DeleteManageDepartCompleted3, value)));
                    // Retries start from the value another thread wrote.
                    DeleteManageDepartCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gi, DeleteManageDepartCompleted4, DeleteManageDepartCompleted3);
                } 
                while ((object)DeleteManageDepartCompleted2 != (object)DeleteManageDepartCompleted3);
            }
            remove {
                DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted2 = this.gi;
                DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted3;
                do {
                    DeleteManageDepartCompleted3 = DeleteManageDepartCompleted2;
                    // The field becomes null after its last handler is removed.
                    DeleteManageDepartCompletedEventHandler DeleteManageDepartCompleted4 = ((DeleteManageDepartCompletedEventHandler)(System.Delegate.Remove(DeleteManageDepartCompleted3, value)));
                    DeleteManageDepartCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gi, DeleteManageDepartCompleted4, DeleteManageDepartCompleted3);
                } 
                while ((object)DeleteManageDepartCompleted2 != (object)DeleteManageDepartCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted {
            add {
                GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted2 = this.gj;
                GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted3;
                do {
                    GetAdminAreaNumByCityNumCompleted3 = GetAdminAreaNumByCityNumCompleted2;
                    GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted4 = ((GetAdminAreaNumByCityNumCompletedEventHandler)(System.Delegate.Combine(GetAdminAreaNumByCityNumCompleted3, value)));
                    // The swap is published only against an unchanged snapshot.
                    GetAdminAreaNumByCityNumCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gj, GetAdminAreaNumByCityNumCompleted4, GetAdminAreaNumByCityNumCompleted3);
                } 
                while ((object)GetAdminAreaNumByCityNumCompleted2 != (object)GetAdminAreaNumByCityNumCompleted3);
            }
            remove {
                GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted2 = this.gj;
                GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted3;
                do {
                    GetAdminAreaNumByCityNumCompleted3 = GetAdminAreaNumByCityNumCompleted2;
                    // One occurrence is removed per call.
                    GetAdminAreaNumByCityNumCompletedEventHandler GetAdminAreaNumByCityNumCompleted4 = ((GetAdminAreaNumByCityNumCompletedEventHandler)(System.Delegate.Remove(GetAdminAreaNumByCityNumCompleted3, value)));
                    GetAdminAreaNumByCityNumCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gj, GetAdminAreaNumByCityNumCompleted4, GetAdminAreaNumByCityNumCompleted3);
                } 
                while ((object)GetAdminAreaNumByCityNumCompleted2 != (object)GetAdminAreaNumByCityNumCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern, with a list separate from the other event of
        /// similar name.
        /// </summary>
        public event GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed {
            add {
                GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed2 = this.gk;
                GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed3;
                do {
                    GetManageDepartDataSet2Completed3 = GetManageDepartDataSet2Completed2;
                    GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed4 = ((GetManageDepartDataSet2CompletedEventHandler)(System.Delegate.Combine(GetManageDepartDataSet2Completed3, value)));
                    // The loop retries until no concurrent change intervenes.
                    GetManageDepartDataSet2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.gk, GetManageDepartDataSet2Completed4, GetManageDepartDataSet2Completed3);
                } 
                while ((object)GetManageDepartDataSet2Completed2 != (object)GetManageDepartDataSet2Completed3);
            }
            remove {
                GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed2 = this.gk;
                GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed3;
                do {
                    GetManageDepartDataSet2Completed3 = GetManageDepartDataSet2Completed2;
                    // An absent handler leaves the list unchanged.
                    GetManageDepartDataSet2CompletedEventHandler GetManageDepartDataSet2Completed4 = ((GetManageDepartDataSet2CompletedEventHandler)(System.Delegate.Remove(GetManageDepartDataSet2Completed3, value)));
                    GetManageDepartDataSet2Completed2 = System.Threading.Interlocked.CompareExchange(ref this.gk, GetManageDepartDataSet2Completed4, GetManageDepartDataSet2Completed3);
                } 
                while ((object)GetManageDepartDataSet2Completed2 != (object)GetManageDepartDataSet2Completed3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted {
            add {
                GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted2 = this.gl;
                GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted3;
                do {
                    GetUserInfoByManageDepartCompleted3 = GetUserInfoByManageDepartCompleted2;
                    GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted4 = ((GetUserInfoByManageDepartCompletedEventHandler)(System.Delegate.Combine(GetUserInfoByManageDepartCompleted3, value)));
                    // A failed exchange hands back the newer list for the next pass.
                    GetUserInfoByManageDepartCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gl, GetUserInfoByManageDepartCompleted4, GetUserInfoByManageDepartCompleted3);
                } 
                while ((object)GetUserInfoByManageDepartCompleted2 != (object)GetUserInfoByManageDepartCompleted3);
            }
            remove {
                GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted2 = this.gl;
                GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted3;
                do {
                    GetUserInfoByManageDepartCompleted3 = GetUserInfoByManageDepartCompleted2;
                    // Removing the last handler leaves null.
                    GetUserInfoByManageDepartCompletedEventHandler GetUserInfoByManageDepartCompleted4 = ((GetUserInfoByManageDepartCompletedEventHandler)(System.Delegate.Remove(GetUserInfoByManageDepartCompleted3, value)));
                    GetUserInfoByManageDepartCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gl, GetUserInfoByManageDepartCompleted4, GetUserInfoByManageDepartCompleted3);
                } 
                while ((object)GetUserInfoByManageDepartCompleted2 != (object)GetUserInfoByManageDepartCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted {
            add {
                GetUserInfoCompletedEventHandler GetUserInfoCompleted2 = this.gm;
                GetUserInfoCompletedEventHandler GetUserInfoCompleted3;
                do {
                    GetUserInfoCompleted3 = GetUserInfoCompleted2;
                    GetUserInfoCompletedEventHandler GetUserInfoCompleted4 = ((GetUserInfoCompletedEventHandler)(System.Delegate.Combine(GetUserInfoCompleted3, value)));
                    // The combined list is written only if the field still holds the snapshot.
                    GetUserInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gm, GetUserInfoCompleted4, GetUserInfoCompleted3);
                } 
                while ((object)GetUserInfoCompleted2 != (object)GetUserInfoCompleted3);
            }
            remove {
                GetUserInfoCompletedEventHandler GetUserInfoCompleted2 = this.gm;
                GetUserInfoCompletedEventHandler GetUserInfoCompleted3;
                do {
                    GetUserInfoCompleted3 = GetUserInfoCompleted2;
                    // Each call removes only one occurrence of the handler.
                    GetUserInfoCompletedEventHandler GetUserInfoCompleted4 = ((GetUserInfoCompletedEventHandler)(System.Delegate.Remove(GetUserInfoCompleted3, value)));
                    GetUserInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gm, GetUserInfoCompleted4, GetUserInfoCompleted3);
                } 
                while ((object)GetUserInfoCompleted2 != (object)GetUserInfoCompleted3);
            }
        }

        /// <summary>
        /// Same lock-free subscription pattern.
        /// </summary>
        public event UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted {
            add {
                UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted2 = this.gn;
                UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted3;
                do {
                    UpdateUserInfoCompleted3 = UpdateUserInfoCompleted2;
                    UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted4 = ((UpdateUserInfoCompletedEventHandler)(System.Delegate.Combine(UpdateUserInfoCompleted3, value)));
                    // The compare-and-swap is retried on contention, so no subscriber is lost.
                    UpdateUserInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gn, UpdateUserInfoCompleted4, UpdateUserInfoCompleted3);
                } 
                while ((object)UpdateUserInfoCompleted2 != (object)UpdateUserInfoCompleted3);
            }
            remove {
                UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted2 = this.gn;
                UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted3;
                do {
                    UpdateUserInfoCompleted3 = UpdateUserInfoCompleted2;
                    // An unknown handler returns the list unchanged; the last removal leaves null.
                    UpdateUserInfoCompletedEventHandler UpdateUserInfoCompleted4 = ((UpdateUserInfoCompletedEventHandler)(System.Delegate.Remove(UpdateUserInfoCompleted3, value)));
                    UpdateUserInfoCompleted2 = System.Threading.Interlocked.CompareExchange(ref this.gn, UpdateUserInfoCompleted4, UpdateUserInfoCompleted3);
                } 
                while ((object)UpdateUserInfoCompleted2 != (object)UpdateUserInfoCompleted3);
            }
        }
    }
}
