#pragma warning disable 1591

namespace Advanced.WebService.Director.CISWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private UpdateCISEBillSignupCompletedEventHandler ex;
        
        private UpdateCISPaperBillSignupCompletedEventHandler ey;
        
        private UnregisterLinkFromCISCompletedEventHandler ez;
        
        private DeleteFromWEB003CompletedEventHandler fa;
        
        private GetBillingDaysAheadCompletedEventHandler fb;
        
        private GetDataFromSPCompletedEventHandler fc;
        
        private GetConsumptionHistoryCompletedEventHandler fd;
        
        private CreateArrangementCompletedEventHandler fe;
        
        private CreateArrangementLACompletedEventHandler ff;
        
        private CreateBillPrintImageCompletedEventHandler fg;
        
        private PDFToWEB951CompletedEventHandler fh;
        
        private RetrieveBillPrintImageCompletedEventHandler fi;
        
        private PDFToStringCompletedEventHandler fj;
        
        private RetreiveBillPrintImageV2CompletedEventHandler fk;
        
        private IsPaymentDisabledCompletedEventHandler fl;
        
        private GetDonationInfoCompletedEventHandler fm;
        
        private GetAllTransCodesDescCompletedEventHandler fn;
        
        private GetARTypesCompletedEventHandler fo;
        
        private GetParamedicFeeInLastBillCompletedEventHandler fp;
        
        private CollectParamedicFeeCompletedEventHandler fq;
        
        private GetSys001InfoCompletedEventHandler fr;
        
        private GetPaymentTypesCompletedEventHandler fs;
        
        private GetPaymentRestrictionInfoCompletedEventHandler ft;
        
        private GetPaymentTypesRestrictonCompletedEventHandler fu;
        
        private GetAccountStatusCompletedEventHandler fv;
        
        private GetAllAccountStatusCompletedEventHandler fw;
        
        private GetCounterCompletedEventHandler fx;
        
        /// <summary>
        /// Subscribers to this event are kept with a lock-free pattern rather than a lock. The
        /// accessor takes a snapshot, builds a new delegate from it, and publishes that delegate
        /// only if the field still holds the snapshot. Delegates are immutable, so a snapshot that
        /// has been read can never change under the caller. All the other events in this class
        /// repeat the same shape over their own fields, so a change to the pattern here should be
        /// made to every one of them.
        /// </summary>
        public event UpdateCISEBillSignupCompletedEventHandler UpdateCISEBillSignupCompleted
        {
            // Adding a handler never changes the existing invocation list in place.
            // Delegate.Combine returns a new delegate whose list is the old list with value
            // appended. If value is null, Combine returns the snapshot itself, so the exchange
            // publishes the same reference and the loop ends on the first pass. Adding the same
            // handler twice gives a list that contains it twice, and the handler then runs twice
            // per completion.
            add
            {
                // This read is only a starting guess. If another thread changes the field after
                // this point, the CompareExchange below detects it and the loop retries with the
                // value that thread left.
                UpdateCISEBillSignupCompletedEventHandler updateCISEBillSignupCompleted = this.ex;
                UpdateCISEBillSignupCompletedEventHandler updateCISEBillSignupCompleted2;
                do
                {
                    // The snapshot has to be refreshed on each pass from the value CompareExchange
                    // returned last time. Combining against a stale list would publish a list that
                    // drops a handler another thread just added.
                    updateCISEBillSignupCompleted2 = updateCISEBillSignupCompleted;
                    // The cast cannot fail, because both arguments are of this delegate type.
                    // Combine would throw ArgumentException only for mismatched delegate types. A
                    // null snapshot, meaning no current subscribers, is allowed, and the result is
                    // then value alone.
                    UpdateCISEBillSignupCompletedEventHandler value2 = (UpdateCISEBillSignupCompletedEventHandler)System.Delegate.Combine(updateCISEBillSignupCompleted2, value);
                    // CompareExchange writes value2 only when the field still equals the snapshot
                    // by reference, and it always returns what the field held just before the
                    // call. If the returned value is the snapshot, the write took effect. If not,
                    // another thread got in first and nothing was written.
                    updateCISEBillSignupCompleted = System.Threading.Interlocked.CompareExchange<UpdateCISEBillSignupCompletedEventHandler>(ref this.ex, value2, updateCISEBillSignupCompleted2);
                }
                while ((object)updateCISEBillSignupCompleted != (object)updateCISEBillSignupCompleted2);
            }
            // Removal is the mirror of add. Delegate.Remove takes out the last occurrence of value
            // from the list and returns a new delegate. If value is not in the list, or is null,
            // the snapshot comes back unchanged, so removing a handler that was never added is a
            // quiet no-op. Removing the only handler leaves null.
            remove
            {
                UpdateCISEBillSignupCompletedEventHandler updateCISEBillSignupCompleted = this.ex;
                UpdateCISEBillSignupCompletedEventHandler updateCISEBillSignupCompleted2;
                do
                {
                    updateCISEBillSignupCompleted2 = updateCISEBillSignupCompleted;
                    // When a handler was added more than once, each removal takes out just one
                    // copy, the one added most recently. A handler added twice needs two removals
                    // before it stops being called.
                    UpdateCISEBillSignupCompletedEventHandler value2 = (UpdateCISEBillSignupCompletedEventHandler)System.Delegate.Remove(updateCISEBillSignupCompleted2, value);
                    // The same reference check as in add. A concurrent add or remove on this event
                    // between the read and this call makes the exchange fail, and the loop
                    // recomputes from the fresh value. That way no other thread's change is lost.
                    updateCISEBillSignupCompleted = System.Threading.Interlocked.CompareExchange<UpdateCISEBillSignupCompletedEventHandler>(ref this.ex, value2, updateCISEBillSignupCompleted2);
                }
                while ((object)updateCISEBillSignupCompleted != (object)updateCISEBillSignupCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free add/remove pattern as UpdateCISEBillSignupCompleted, over its own field.
        /// Subscribing and unsubscribing may happen from any thread without a lock.
        /// </summary>
        public event UpdateCISPaperBillSignupCompletedEventHandler UpdateCISPaperBillSignupCompleted
        {
            add
            {
                UpdateCISPaperBillSignupCompletedEventHandler updateCISPaperBillSignupCompleted = this.ey;
                UpdateCISPaperBillSignupCompletedEventHandler updateCISPaperBillSignupCompleted2;
                do
                {
                    updateCISPaperBillSignupCompleted2 = updateCISPaperBillSignupCompleted;
                    // A null value leaves the list as it was. A duplicate value is appended again
                    // and then fires once per copy.
                    UpdateCISPaperBillSignupCompletedEventHandler value2 = (UpdateCISPaperBillSignupCompletedEventHandler)System.Delegate.Combine(updateCISPaperBillSignupCompleted2, value);
                    updateCISPaperBillSignupCompleted = System.Threading.Interlocked.CompareExchange<UpdateCISPaperBillSignupCompletedEventHandler>(ref this.ey, value2, updateCISPaperBillSignupCompleted2);
                }
                while ((object)updateCISPaperBillSignupCompleted != (object)updateCISPaperBillSignupCompleted2);
            }
            remove
            {
                UpdateCISPaperBillSignupCompletedEventHandler updateCISPaperBillSignupCompleted = this.ey;
                UpdateCISPaperBillSignupCompletedEventHandler updateCISPaperBillSignupCompleted2;
                do
                {
                    updateCISPaperBillSignupCompleted2 = updateCISPaperBillSignupCompleted;
                    // Remove returns the unchanged snapshot when value is absent or null. Removing
                    // the last handler sets the field to null.
                    UpdateCISPaperBillSignupCompletedEventHandler value2 = (UpdateCISPaperBillSignupCompletedEventHandler)System.Delegate.Remove(updateCISPaperBillSignupCompleted2, value);
                    updateCISPaperBillSignupCompleted = System.Threading.Interlocked.CompareExchange<UpdateCISPaperBillSignupCompletedEventHandler>(ref this.ey, value2, updateCISPaperBillSignupCompleted2);
                }
                while ((object)updateCISPaperBillSignupCompleted != (object)updateCISPaperBillSignupCompleted2);
            }
        }
        
        /// <summary>
        /// Thread-safe subscription for UnregisterLinkFromCISCompleted, built like the events
        /// above. Each add or remove publishes a new immutable delegate through CompareExchange and
        /// retries if another thread changed the field in between.
        /// </summary>
        public event UnregisterLinkFromCISCompletedEventHandler UnregisterLinkFromCISCompleted
        {
            add
            {
                UnregisterLinkFromCISCompletedEventHandler unregisterLinkFromCISCompleted = this.ez;
                UnregisterLinkFromCISCompletedEventHandler unregisterLinkFromCISCompleted2;
                do
                {
                    unregisterLinkFromCISCompleted2 = unregisterLinkFromCISCompleted;
                    // Combine appends to a copy, so handlers already invoked from an earlier
                    // snapshot are unaffected by this add.
                    UnregisterLinkFromCISCompletedEventHandler value2 = (UnregisterLinkFromCISCompletedEventHandler)System.Delegate.Combine(unregisterLinkFromCISCompleted2, value);
                    unregisterLinkFromCISCompleted = System.Threading.Interlocked.CompareExchange<UnregisterLinkFromCISCompletedEventHandler>(ref this.ez, value2, unregisterLinkFromCISCompleted2);
                }
                while ((object)unregisterLinkFromCISCompleted != (object)unregisterLinkFromCISCompleted2);
            }
            remove
            {
                UnregisterLinkFromCISCompletedEventHandler unregisterLinkFromCISCompleted = this.ez;
                UnregisterLinkFromCISCompletedEventHandler unregisterLinkFromCISCompleted2;
                do
                {
                    unregisterLinkFromCISCompleted2 = unregisterLinkFromCISCompleted;
                    // Only the most recent copy of a handler added several times is removed here.
                    UnregisterLinkFromCISCompletedEventHandler value2 = (UnregisterLinkFromCISCompletedEventHandler)System.Delegate.Remove(unregisterLinkFromCISCompleted2, value);
                    unregisterLinkFromCISCompleted = System.Threading.Interlocked.CompareExchange<UnregisterLinkFromCISCompletedEventHandler>(ref this.ez, value2, unregisterLinkFromCISCompleted2);
                }
                while ((object)unregisterLinkFromCISCompleted != (object)unregisterLinkFromCISCompleted2);
            }
        }
        
        /// <summary>
        /// Same pattern for DeleteFromWEB003Completed. The retry loop below is required for
        /// correctness under concurrent subscription, not for performance.
        /// </summary>
        public event DeleteFromWEB003CompletedEventHandler DeleteFromWEB003Completed
        {
            add
            {
                DeleteFromWEB003CompletedEventHandler deleteFromWEB003Completed = this.fa;
                DeleteFromWEB003CompletedEventHandler deleteFromWEB003Completed2;
                do
                {
                    deleteFromWEB003Completed2 = deleteFromWEB003Completed;
                    DeleteFromWEB003CompletedEventHandler value2 = (DeleteFromWEB003CompletedEventHandler)System.Delegate.Combine(deleteFromWEB003Completed2, value);
                    // A failed exchange writes nothing and returns the current value, which
                    // becomes the next snapshot.
                    deleteFromWEB003Completed = System.Threading.Interlocked.CompareExchange<DeleteFromWEB003CompletedEventHandler>(ref this.fa, value2, deleteFromWEB003Completed2);
                }
                while ((object)deleteFromWEB003Completed != (object)deleteFromWEB003Completed2);
            }
            remove
            {
                DeleteFromWEB003CompletedEventHandler deleteFromWEB003Completed = this.fa;
                DeleteFromWEB003CompletedEventHandler deleteFromWEB003Completed2;
                do
                {
                    deleteFromWEB003Completed2 = deleteFromWEB003Completed;
                    // A handler never added is ignored. The exchange still runs and succeeds with
                    // the same reference.
                    DeleteFromWEB003CompletedEventHandler value2 = (DeleteFromWEB003CompletedEventHandler)System.Delegate.Remove(deleteFromWEB003Completed2, value);
                    deleteFromWEB003Completed = System.Threading.Interlocked.CompareExchange<DeleteFromWEB003CompletedEventHandler>(ref this.fa, value2, deleteFromWEB003Completed2);
                }
                while ((object)deleteFromWEB003Completed != (object)deleteFromWEB003Completed2);
            }
        }
        
        /// <summary>
        /// GetBillingDaysAheadCompleted uses the same compare-and-swap subscription. Adding null or
        /// removing a handler that is not present leaves the list as it was.
        /// </summary>
        public event GetBillingDaysAheadCompletedEventHandler GetBillingDaysAheadCompleted
        {
            add
            {
                GetBillingDaysAheadCompletedEventHandler getBillingDaysAheadCompleted = this.fb;
                GetBillingDaysAheadCompletedEventHandler getBillingDaysAheadCompleted2;
                do
                {
                    getBillingDaysAheadCompleted2 = getBillingDaysAheadCompleted;
                    GetBillingDaysAheadCompletedEventHandler value2 = (GetBillingDaysAheadCompletedEventHandler)System.Delegate.Combine(getBillingDaysAheadCompleted2, value);
                    // Publishing happens only when the field still holds the snapshot, so two
                    // threads adding at once both end up in the list.
                    getBillingDaysAheadCompleted = System.Threading.Interlocked.CompareExchange<GetBillingDaysAheadCompletedEventHandler>(ref this.fb, value2, getBillingDaysAheadCompleted2);
                }
                while ((object)getBillingDaysAheadCompleted != (object)getBillingDaysAheadCompleted2);
            }
            remove
            {
                GetBillingDaysAheadCompletedEventHandler getBillingDaysAheadCompleted = this.fb;
                GetBillingDaysAheadCompletedEventHandler getBillingDaysAheadCompleted2;
                do
                {
                    getBillingDaysAheadCompleted2 = getBillingDaysAheadCompleted;
                    // When the list becomes empty after removal, the field is left null.
                    GetBillingDaysAheadCompletedEventHandler value2 = (GetBillingDaysAheadCompletedEventHandler)System.Delegate.Remove(getBillingDaysAheadCompleted2, value);
                    getBillingDaysAheadCompleted = System.Threading.Interlocked.CompareExchange<GetBillingDaysAheadCompletedEventHandler>(ref this.fb, value2, getBillingDaysAheadCompleted2);
                }
                while ((object)getBillingDaysAheadCompleted != (object)getBillingDaysAheadCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetDataFromSPCompleted.
        /// </summary>
        public event GetDataFromSPCompletedEventHandler GetDataFromSPCompleted
        {
            add
            {
                GetDataFromSPCompletedEventHandler getDataFromSPCompleted = this.fc;
                GetDataFromSPCompletedEventHandler getDataFromSPCompleted2;
                do
                {
                    getDataFromSPCompleted2 = getDataFromSPCompleted;
                    GetDataFromSPCompletedEventHandler value2 = (GetDataFromSPCompletedEventHandler)System.Delegate.Combine(getDataFromSPCompleted2, value);
                    // Retry on mismatch. The loop condition below compares references, not
                    // delegate values.
                    getDataFromSPCompleted = System.Threading.Interlocked.CompareExchange<GetDataFromSPCompletedEventHandler>(ref this.fc, value2, getDataFromSPCompleted2);
                }
                while ((object)getDataFromSPCompleted != (object)getDataFromSPCompleted2);
            }
            remove
            {
                GetDataFromSPCompletedEventHandler getDataFromSPCompleted = this.fc;
                GetDataFromSPCompletedEventHandler getDataFromSPCompleted2;
                do
                {
                    getDataFromSPCompleted2 = getDataFromSPCompleted;
                    // Removes the last matching occurrence only.
                    GetDataFromSPCompletedEventHandler value2 = (GetDataFromSPCompletedEventHandler)System.Delegate.Remove(getDataFromSPCompleted2, value);
                    getDataFromSPCompleted = System.Threading.Interlocked.CompareExchange<GetDataFromSPCompletedEventHandler>(ref this.fc, value2, getDataFromSPCompleted2);
                }
                while ((object)getDataFromSPCompleted != (object)getDataFromSPCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetConsumptionHistoryCompleted. Subscribers registered twice
        /// are notified twice.
        /// </summary>
        public event GetConsumptionHistoryCompletedEventHandler GetConsumptionHistoryCompleted
        {
            add
            {
                GetConsumptionHistoryCompletedEventHandler getConsumptionHistoryCompleted = this.fd;
                GetConsumptionHistoryCompletedEventHandler getConsumptionHistoryCompleted2;
                do
                {
                    getConsumptionHistoryCompleted2 = getConsumptionHistoryCompleted;
                    GetConsumptionHistoryCompletedEventHandler value2 = (GetConsumptionHistoryCompletedEventHandler)System.Delegate.Combine(getConsumptionHistoryCompleted2, value);
                    // CompareExchange returns the prior value. Equality with the snapshot means
                    // the new list is now published.
                    getConsumptionHistoryCompleted = System.Threading.Interlocked.CompareExchange<GetConsumptionHistoryCompletedEventHandler>(ref this.fd, value2, getConsumptionHistoryCompleted2);
                }
                while ((object)getConsumptionHistoryCompleted != (object)getConsumptionHistoryCompleted2);
            }
            remove
            {
                GetConsumptionHistoryCompletedEventHandler getConsumptionHistoryCompleted = this.fd;
                GetConsumptionHistoryCompletedEventHandler getConsumptionHistoryCompleted2;
                do
                {
                    getConsumptionHistoryCompleted2 = getConsumptionHistoryCompleted;
                    // Absent or null value gives back the same list, and the loop ends after one
                    // pass.
                    GetConsumptionHistoryCompletedEventHandler value2 = (GetConsumptionHistoryCompletedEventHandler)System.Delegate.Remove(getConsumptionHistoryCompleted2, value);
                    getConsumptionHistoryCompleted = System.Threading.Interlocked.CompareExchange<GetConsumptionHistoryCompletedEventHandler>(ref this.fd, value2, getConsumptionHistoryCompleted2);
                }
                while ((object)getConsumptionHistoryCompleted != (object)getConsumptionHistoryCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for CreateArrangementCompleted.
        /// </summary>
        public event CreateArrangementCompletedEventHandler CreateArrangementCompleted
        {
            add
            {
                CreateArrangementCompletedEventHandler createArrangementCompleted = this.fe;
                CreateArrangementCompletedEventHandler createArrangementCompleted2;
                do
                {
                    createArrangementCompleted2 = createArrangementCompleted;
                    CreateArrangementCompletedEventHandler value2 = (CreateArrangementCompletedEventHandler)System.Delegate.Combine(createArrangementCompleted2, value);
                    // A concurrent change from another thread forces one more pass with its result
                    // as the base.
                    createArrangementCompleted = System.Threading.Interlocked.CompareExchange<CreateArrangementCompletedEventHandler>(ref this.fe, value2, createArrangementCompleted2);
                }
                while ((object)createArrangementCompleted != (object)createArrangementCompleted2);
            }
            remove
            {
                CreateArrangementCompletedEventHandler createArrangementCompleted = this.fe;
                CreateArrangementCompletedEventHandler createArrangementCompleted2;
                do
                {
                    createArrangementCompleted2 = createArrangementCompleted;
                    // Each call removes at most one copy of the handler.
                    CreateArrangementCompletedEventHandler value2 = (CreateArrangementCompletedEventHandler)System.Delegate.Remove(createArrangementCompleted2, value);
                    createArrangementCompleted = System.Threading.Interlocked.CompareExchange<CreateArrangementCompletedEventHandler>(ref this.fe, value2, createArrangementCompleted2);
                }
                while ((object)createArrangementCompleted != (object)createArrangementCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for CreateArrangementLACompleted. It is kept apart from
        /// CreateArrangementCompleted, so handlers on one are never called for the other.
        /// </summary>
        public event CreateArrangementLACompletedEventHandler CreateArrangementLACompleted
        {
            add
            {
                CreateArrangementLACompletedEventHandler createArrangementLACompleted = this.ff;
                CreateArrangementLACompletedEventHandler createArrangementLACompleted2;
                do
                {
                    createArrangementLACompleted2 = createArrangementLACompleted;
                    CreateArrangementLACompletedEventHandler value2 = (CreateArrangementLACompletedEventHandler)System.Delegate.Combine(createArrangementLACompleted2, value);
                    // Publishes only when no other thread changed this field since the snapshot.
                    createArrangementLACompleted = System.Threading.Interlocked.CompareExchange<CreateArrangementLACompletedEventHandler>(ref this.ff, value2, createArrangementLACompleted2);
                }
                while ((object)createArrangementLACompleted != (object)createArrangementLACompleted2);
            }
            remove
            {
                CreateArrangementLACompletedEventHandler createArrangementLACompleted = this.ff;
                CreateArrangementLACompletedEventHandler createArrangementLACompleted2;
                do
                {
                    createArrangementLACompleted2 = createArrangementLACompleted;
                    // Removing from an empty list, a null snapshot, returns null and ends at once.
                    CreateArrangementLACompletedEventHandler value2 = (CreateArrangementLACompletedEventHandler)System.Delegate.Remove(createArrangementLACompleted2, value);
                    createArrangementLACompleted = System.Threading.Interlocked.CompareExchange<CreateArrangementLACompletedEventHandler>(ref this.ff, value2, createArrangementLACompleted2);
                }
                while ((object)createArrangementLACompleted != (object)createArrangementLACompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for CreateBillPrintImageCompleted.
        /// </summary>
        public event CreateBillPrintImageCompletedEventHandler CreateBillPrintImageCompleted
        {
            add
            {
                CreateBillPrintImageCompletedEventHandler createBillPrintImageCompleted = this.fg;
                CreateBillPrintImageCompletedEventHandler createBillPrintImageCompleted2;
                do
                {
                    createBillPrintImageCompleted2 = createBillPrintImageCompleted;
                    CreateBillPrintImageCompletedEventHandler value2 = (CreateBillPrintImageCompletedEventHandler)System.Delegate.Combine(createBillPrintImageCompleted2, value);
                    // Compare-and-swap on this event's own field only. The other events do not
                    // contend with it.
                    createBillPrintImageCompleted = System.Threading.Interlocked.CompareExchange<CreateBillPrintImageCompletedEventHandler>(ref this.fg, value2, createBillPrintImageCompleted2);
                }
                while ((object)createBillPrintImageCompleted != (object)createBillPrintImageCompleted2);
            }
            remove
            {
                CreateBillPrintImageCompletedEventHandler createBillPrintImageCompleted = this.fg;
                CreateBillPrintImageCompletedEventHandler createBillPrintImageCompleted2;
                do
                {
                    createBillPrintImageCompleted2 = createBillPrintImageCompleted;
                    // The last occurrence of value is removed. Earlier duplicates stay subscribed.
                    CreateBillPrintImageCompletedEventHandler value2 = (CreateBillPrintImageCompletedEventHandler)System.Delegate.Remove(createBillPrintImageCompleted2, value);
                    createBillPrintImageCompleted = System.Threading.Interlocked.CompareExchange<CreateBillPrintImageCompletedEventHandler>(ref this.fg, value2, createBillPrintImageCompleted2);
                }
                while ((object)createBillPrintImageCompleted != (object)createBillPrintImageCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for PDFToWEB951Completed.
        /// </summary>
        public event PDFToWEB951CompletedEventHandler PDFToWEB951Completed
        {
            add
            {
                PDFToWEB951CompletedEventHandler pDFToWEB951Completed = this.fh;
                PDFToWEB951CompletedEventHandler pDFToWEB951Completed2;
                do
                {
                    pDFToWEB951Completed2 = pDFToWEB951Completed;
                    PDFToWEB951CompletedEventHandler value2 = (PDFToWEB951CompletedEventHandler)System.Delegate.Combine(pDFToWEB951Completed2, value);
                    // A failed swap leaves the field untouched, and the loop recomputes from the
                    // returned value.
                    pDFToWEB951Completed = System.Threading.Interlocked.CompareExchange<PDFToWEB951CompletedEventHandler>(ref this.fh, value2, pDFToWEB951Completed2);
                }
                while ((object)pDFToWEB951Completed != (object)pDFToWEB951Completed2);
            }
            remove
            {
                PDFToWEB951CompletedEventHandler pDFToWEB951Completed = this.fh;
                PDFToWEB951CompletedEventHandler pDFToWEB951Completed2;
                do
                {
                    pDFToWEB951Completed2 = pDFToWEB951Completed;
                    // A handler that is not subscribed is ignored without error.
                    PDFToWEB951CompletedEventHandler value2 = (PDFToWEB951CompletedEventHandler)System.Delegate.Remove(pDFToWEB951Completed2, value);
                    pDFToWEB951Completed = System.Threading.Interlocked.CompareExchange<PDFToWEB951CompletedEventHandler>(ref this.fh, value2, pDFToWEB951Completed2);
                }
                while ((object)pDFToWEB951Completed != (object)pDFToWEB951Completed2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for RetrieveBillPrintImageCompleted. This event is separate from
        /// RetreiveBillPrintImageV2Completed, and each has its own field.
        /// </summary>
        public event RetrieveBillPrintImageCompletedEventHandler RetrieveBillPrintImageCompleted
        {
            add
            {
                RetrieveBillPrintImageCompletedEventHandler retrieveBillPrintImageCompleted = this.fi;
                RetrieveBillPrintImageCompletedEventHandler retrieveBillPrintImageCompleted2;
                do
                {
                    retrieveBillPrintImageCompleted2 = retrieveBillPrintImageCompleted;
                    RetrieveBillPrintImageCompletedEventHandler value2 = (RetrieveBillPrintImageCompletedEventHandler)System.Delegate.Combine(retrieveBillPrintImageCompleted2, value);
                    // Reference match with the snapshot means success. Otherwise the loop retries.
                    retrieveBillPrintImageCompleted = System.Threading.Interlocked.CompareExchange<RetrieveBillPrintImageCompletedEventHandler>(ref this.fi, value2, retrieveBillPrintImageCompleted2);
                }
                while ((object)retrieveBillPrintImageCompleted != (object)retrieveBillPrintImageCompleted2);
            }
            remove
            {
                RetrieveBillPrintImageCompletedEventHandler retrieveBillPrintImageCompleted = this.fi;
                RetrieveBillPrintImageCompletedEventHandler retrieveBillPrintImageCompleted2;
                do
                {
                    retrieveBillPrintImageCompleted2 = retrieveBillPrintImageCompleted;
                    // The field becomes null once the final handler is removed.
                    RetrieveBillPrintImageCompletedEventHandler value2 = (RetrieveBillPrintImageCompletedEventHandler)System.Delegate.Remove(retrieveBillPrintImageCompleted2, value);
                    retrieveBillPrintImageCompleted = System.Threading.Interlocked.CompareExchange<RetrieveBillPrintImageCompletedEventHandler>(ref this.fi, value2, retrieveBillPrintImageCompleted2);
                }
                while ((object)retrieveBillPrintImageCompleted != (object)retrieveBillPrintImageCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for PDFToStringCompleted.
        /// </summary>
        public event PDFToStringCompletedEventHandler PDFToStringCompleted
        {
            add
            {
                PDFToStringCompletedEventHandler pDFToStringCompleted = this.fj;
                PDFToStringCompletedEventHandler pDFToStringCompleted2;
                do
                {
                    pDFToStringCompleted2 = pDFToStringCompleted;
                    PDFToStringCompletedEventHandler value2 = (PDFToStringCompletedEventHandler)System.Delegate.Combine(pDFToStringCompleted2, value);
                    // Combining with a null value returns the snapshot, so nothing changes.
                    pDFToStringCompleted = System.Threading.Interlocked.CompareExchange<PDFToStringCompletedEventHandler>(ref this.fj, value2, pDFToStringCompleted2);
                }
                while ((object)pDFToStringCompleted != (object)pDFToStringCompleted2);
            }
            remove
            {
                PDFToStringCompletedEventHandler pDFToStringCompleted = this.fj;
                PDFToStringCompletedEventHandler pDFToStringCompleted2;
                do
                {
                    pDFToStringCompleted2 = pDFToStringCompleted;
                    // Removes one copy, the latest, of a duplicated handler.
                    PDFToStringCompletedEventHandler value2 = (PDFToStringCompletedEventHandler)System.Delegate.Remove(pDFToStringCompleted2, value);
                    pDFToStringCompleted = System.Threading.Interlocked.CompareExchange<PDFToStringCompletedEventHandler>(ref this.fj, value2, pDFToStringCompleted2);
                }
                while ((object)pDFToStringCompleted != (object)pDFToStringCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for RetreiveBillPrintImageV2Completed. The event name is used as
        /// it stands, and subscribers must match it exactly.
        /// </summary>
        public event RetreiveBillPrintImageV2CompletedEventHandler RetreiveBillPrintImageV2Completed
        {
            add
            {
                RetreiveBillPrintImageV2CompletedEventHandler retreiveBillPrintImageV2Completed = this.fk;
                RetreiveBillPrintImageV2CompletedEventHandler retreiveBillPrintImageV2Completed2;
                do
                {
                    retreiveBillPrintImageV2Completed2 = retreiveBillPrintImageV2Completed;
                    RetreiveBillPrintImageV2CompletedEventHandler value2 = (RetreiveBillPrintImageV2CompletedEventHandler)System.Delegate.Combine(retreiveBillPrintImageV2Completed2, value);
                    // Retry until this thread's list is the one that was published.
                    retreiveBillPrintImageV2Completed = System.Threading.Interlocked.CompareExchange<RetreiveBillPrintImageV2CompletedEventHandler>(ref this.fk, value2, retreiveBillPrintImageV2Completed2);
                }
                while ((object)retreiveBillPrintImageV2Completed != (object)retreiveBillPrintImageV2Completed2);
            }
            remove
            {
                RetreiveBillPrintImageV2CompletedEventHandler retreiveBillPrintImageV2Completed = this.fk;
                RetreiveBillPrintImageV2CompletedEventHandler retreiveBillPrintImageV2Completed2;
                do
                {
                    retreiveBillPrintImageV2Completed2 = retreiveBillPrintImageV2Completed;
                    // Remove leaves the list as it was when value is absent.
                    RetreiveBillPrintImageV2CompletedEventHandler value2 = (RetreiveBillPrintImageV2CompletedEventHandler)System.Delegate.Remove(retreiveBillPrintImageV2Completed2, value);
                    retreiveBillPrintImageV2Completed = System.Threading.Interlocked.CompareExchange<RetreiveBillPrintImageV2CompletedEventHandler>(ref this.fk, value2, retreiveBillPrintImageV2Completed2);
                }
                while ((object)retreiveBillPrintImageV2Completed != (object)retreiveBillPrintImageV2Completed2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for IsPaymentDisabledCompleted.
        /// </summary>
        public event IsPaymentDisabledCompletedEventHandler IsPaymentDisabledCompleted
        {
            add
            {
                IsPaymentDisabledCompletedEventHandler isPaymentDisabledCompleted = this.fl;
                IsPaymentDisabledCompletedEventHandler isPaymentDisabledCompleted2;
                do
                {
                    isPaymentDisabledCompleted2 = isPaymentDisabledCompleted;
                    IsPaymentDisabledCompletedEventHandler value2 = (IsPaymentDisabledCompletedEventHandler)System.Delegate.Combine(isPaymentDisabledCompleted2, value);
                    // Two racing adds both survive, because the loser retries on the winner's
                    // list.
                    isPaymentDisabledCompleted = System.Threading.Interlocked.CompareExchange<IsPaymentDisabledCompletedEventHandler>(ref this.fl, value2, isPaymentDisabledCompleted2);
                }
                while ((object)isPaymentDisabledCompleted != (object)isPaymentDisabledCompleted2);
            }
            remove
            {
                IsPaymentDisabledCompletedEventHandler isPaymentDisabledCompleted = this.fl;
                IsPaymentDisabledCompletedEventHandler isPaymentDisabledCompleted2;
                do
                {
                    isPaymentDisabledCompleted2 = isPaymentDisabledCompleted;
                    // Removing the only handler leaves null in the field.
                    IsPaymentDisabledCompletedEventHandler value2 = (IsPaymentDisabledCompletedEventHandler)System.Delegate.Remove(isPaymentDisabledCompleted2, value);
                    isPaymentDisabledCompleted = System.Threading.Interlocked.CompareExchange<IsPaymentDisabledCompletedEventHandler>(ref this.fl, value2, isPaymentDisabledCompleted2);
                }
                while ((object)isPaymentDisabledCompleted != (object)isPaymentDisabledCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetDonationInfoCompleted.
        /// </summary>
        public event GetDonationInfoCompletedEventHandler GetDonationInfoCompleted
        {
            add
            {
                GetDonationInfoCompletedEventHandler getDonationInfoCompleted = this.fm;
                GetDonationInfoCompletedEventHandler getDonationInfoCompleted2;
                do
                {
                    getDonationInfoCompleted2 = getDonationInfoCompleted;
                    GetDonationInfoCompletedEventHandler value2 = (GetDonationInfoCompletedEventHandler)System.Delegate.Combine(getDonationInfoCompleted2, value);
                    // Swap succeeds only against an unchanged field.
                    getDonationInfoCompleted = System.Threading.Interlocked.CompareExchange<GetDonationInfoCompletedEventHandler>(ref this.fm, value2, getDonationInfoCompleted2);
                }
                while ((object)getDonationInfoCompleted != (object)getDonationInfoCompleted2);
            }
            remove
            {
                GetDonationInfoCompletedEventHandler getDonationInfoCompleted = this.fm;
                GetDonationInfoCompletedEventHandler getDonationInfoCompleted2;
                do
                {
                    getDonationInfoCompleted2 = getDonationInfoCompleted;
                    // Null or unknown handlers leave the list unchanged.
                    GetDonationInfoCompletedEventHandler value2 = (GetDonationInfoCompletedEventHandler)System.Delegate.Remove(getDonationInfoCompleted2, value);
                    getDonationInfoCompleted = System.Threading.Interlocked.CompareExchange<GetDonationInfoCompletedEventHandler>(ref this.fm, value2, getDonationInfoCompleted2);
                }
                while ((object)getDonationInfoCompleted != (object)getDonationInfoCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetAllTransCodesDescCompleted.
        /// </summary>
        public event GetAllTransCodesDescCompletedEventHandler GetAllTransCodesDescCompleted
        {
            add
            {
                GetAllTransCodesDescCompletedEventHandler getAllTransCodesDescCompleted = this.fn;
                GetAllTransCodesDescCompletedEventHandler getAllTransCodesDescCompleted2;
                do
                {
                    getAllTransCodesDescCompleted2 = getAllTransCodesDescCompleted;
                    GetAllTransCodesDescCompletedEventHandler value2 = (GetAllTransCodesDescCompletedEventHandler)System.Delegate.Combine(getAllTransCodesDescCompleted2, value);
                    // The returned prior value feeds the next pass if the swap failed.
                    getAllTransCodesDescCompleted = System.Threading.Interlocked.CompareExchange<GetAllTransCodesDescCompletedEventHandler>(ref this.fn, value2, getAllTransCodesDescCompleted2);
                }
                while ((object)getAllTransCodesDescCompleted != (object)getAllTransCodesDescCompleted2);
            }
            remove
            {
                GetAllTransCodesDescCompletedEventHandler getAllTransCodesDescCompleted = this.fn;
                GetAllTransCodesDescCompletedEventHandler getAllTransCodesDescCompleted2;
                do
                {
                    getAllTransCodesDescCompleted2 = getAllTransCodesDescCompleted;
                    // Only the last matching entry in the invocation list is removed.
                    GetAllTransCodesDescCompletedEventHandler value2 = (GetAllTransCodesDescCompletedEventHandler)System.Delegate.Remove(getAllTransCodesDescCompleted2, value);
                    getAllTransCodesDescCompleted = System.Threading.Interlocked.CompareExchange<GetAllTransCodesDescCompletedEventHandler>(ref this.fn, value2, getAllTransCodesDescCompleted2);
                }
                while ((object)getAllTransCodesDescCompleted != (object)getAllTransCodesDescCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetARTypesCompleted.
        /// </summary>
        public event GetARTypesCompletedEventHandler GetARTypesCompleted
        {
            add
            {
                GetARTypesCompletedEventHandler getARTypesCompleted = this.fo;
                GetARTypesCompletedEventHandler getARTypesCompleted2;
                do
                {
                    getARTypesCompleted2 = getARTypesCompleted;
                    GetARTypesCompletedEventHandler value2 = (GetARTypesCompletedEventHandler)System.Delegate.Combine(getARTypesCompleted2, value);
                    // A successful swap is detected by reference equality with the snapshot.
                    getARTypesCompleted = System.Threading.Interlocked.CompareExchange<GetARTypesCompletedEventHandler>(ref this.fo, value2, getARTypesCompleted2);
                }
                while ((object)getARTypesCompleted != (object)getARTypesCompleted2);
            }
            remove
            {
                GetARTypesCompletedEventHandler getARTypesCompleted = this.fo;
                GetARTypesCompletedEventHandler getARTypesCompleted2;
                do
                {
                    getARTypesCompleted2 = getARTypesCompleted;
                    // An emptied list becomes null.
                    GetARTypesCompletedEventHandler value2 = (GetARTypesCompletedEventHandler)System.Delegate.Remove(getARTypesCompleted2, value);
                    getARTypesCompleted = System.Threading.Interlocked.CompareExchange<GetARTypesCompletedEventHandler>(ref this.fo, value2, getARTypesCompleted2);
                }
                while ((object)getARTypesCompleted != (object)getARTypesCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetParamedicFeeInLastBillCompleted.
        /// </summary>
        public event GetParamedicFeeInLastBillCompletedEventHandler GetParamedicFeeInLastBillCompleted
        {
            add
            {
                GetParamedicFeeInLastBillCompletedEventHandler getParamedicFeeInLastBillCompleted = this.fp;
                GetParamedicFeeInLastBillCompletedEventHandler getParamedicFeeInLastBillCompleted2;
                do
                {
                    getParamedicFeeInLastBillCompleted2 = getParamedicFeeInLastBillCompleted;
                    GetParamedicFeeInLastBillCompletedEventHandler value2 = (GetParamedicFeeInLastBillCompletedEventHandler)System.Delegate.Combine(getParamedicFeeInLastBillCompleted2, value);
                    // Duplicate handlers are kept. Each copy fires on completion.
                    getParamedicFeeInLastBillCompleted = System.Threading.Interlocked.CompareExchange<GetParamedicFeeInLastBillCompletedEventHandler>(ref this.fp, value2, getParamedicFeeInLastBillCompleted2);
                }
                while ((object)getParamedicFeeInLastBillCompleted != (object)getParamedicFeeInLastBillCompleted2);
            }
            remove
            {
                GetParamedicFeeInLastBillCompletedEventHandler getParamedicFeeInLastBillCompleted = this.fp;
                GetParamedicFeeInLastBillCompletedEventHandler getParamedicFeeInLastBillCompleted2;
                do
                {
                    getParamedicFeeInLastBillCompleted2 = getParamedicFeeInLastBillCompleted;
                    // Removal of an absent handler is a no-op.
                    GetParamedicFeeInLastBillCompletedEventHandler value2 = (GetParamedicFeeInLastBillCompletedEventHandler)System.Delegate.Remove(getParamedicFeeInLastBillCompleted2, value);
                    getParamedicFeeInLastBillCompleted = System.Threading.Interlocked.CompareExchange<GetParamedicFeeInLastBillCompletedEventHandler>(ref this.fp, value2, getParamedicFeeInLastBillCompleted2);
                }
                while ((object)getParamedicFeeInLastBillCompleted != (object)getParamedicFeeInLastBillCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for CollectParamedicFeeCompleted. It is a separate field from
        /// GetParamedicFeeInLastBillCompleted.
        /// </summary>
        public event CollectParamedicFeeCompletedEventHandler CollectParamedicFeeCompleted
        {
            add
            {
                CollectParamedicFeeCompletedEventHandler collectParamedicFeeCompleted = this.fq;
                CollectParamedicFeeCompletedEventHandler collectParamedicFeeCompleted2;
                do
                {
                    collectParamedicFeeCompleted2 = collectParamedicFeeCompleted;
                    CollectParamedicFeeCompletedEventHandler value2 = (CollectParamedicFeeCompletedEventHandler)System.Delegate.Combine(collectParamedicFeeCompleted2, value);
                    // Retries if another thread changed this event's list in between.
                    collectParamedicFeeCompleted = System.Threading.Interlocked.CompareExchange<CollectParamedicFeeCompletedEventHandler>(ref this.fq, value2, collectParamedicFeeCompleted2);
                }
                while ((object)collectParamedicFeeCompleted != (object)collectParamedicFeeCompleted2);
            }
            remove
            {
                CollectParamedicFeeCompletedEventHandler collectParamedicFeeCompleted = this.fq;
                CollectParamedicFeeCompletedEventHandler collectParamedicFeeCompleted2;
                do
                {
                    collectParamedicFeeCompleted2 = collectParamedicFeeCompleted;
                    // One copy of a duplicated handler is removed per call.
                    CollectParamedicFeeCompletedEventHandler value2 = (CollectParamedicFeeCompletedEventHandler)System.Delegate.Remove(collectParamedicFeeCompleted2, value);
                    collectParamedicFeeCompleted = System.Threading.Interlocked.CompareExchange<CollectParamedicFeeCompletedEventHandler>(ref this.fq, value2, collectParamedicFeeCompleted2);
                }
                while ((object)collectParamedicFeeCompleted != (object)collectParamedicFeeCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetSys001InfoCompleted.
        /// </summary>
        public event GetSys001InfoCompletedEventHandler GetSys001InfoCompleted
        {
            add
            {
                GetSys001InfoCompletedEventHandler getSys001InfoCompleted = this.fr;
                GetSys001InfoCompletedEventHandler getSys001InfoCompleted2;
                do
                {
                    getSys001InfoCompleted2 = getSys001InfoCompleted;
                    GetSys001InfoCompletedEventHandler value2 = (GetSys001InfoCompletedEventHandler)System.Delegate.Combine(getSys001InfoCompleted2, value);
                    // Publishes the combined list only against an unchanged field.
                    getSys001InfoCompleted = System.Threading.Interlocked.CompareExchange<GetSys001InfoCompletedEventHandler>(ref this.fr, value2, getSys001InfoCompleted2);
                }
                while ((object)getSys001InfoCompleted != (object)getSys001InfoCompleted2);
            }
            remove
            {
                GetSys001InfoCompletedEventHandler getSys001InfoCompleted = this.fr;
                GetSys001InfoCompletedEventHandler getSys001InfoCompleted2;
                do
                {
                    getSys001InfoCompleted2 = getSys001InfoCompleted;
                    // Null value or an empty list leaves the field as it is.
                    GetSys001InfoCompletedEventHandler value2 = (GetSys001InfoCompletedEventHandler)System.Delegate.Remove(getSys001InfoCompleted2, value);
                    getSys001InfoCompleted = System.Threading.Interlocked.CompareExchange<GetSys001InfoCompletedEventHandler>(ref this.fr, value2, getSys001InfoCompleted2);
                }
                while ((object)getSys001InfoCompleted != (object)getSys001InfoCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetPaymentTypesCompleted.
        /// </summary>
        public event GetPaymentTypesCompletedEventHandler GetPaymentTypesCompleted
        {
            add
            {
                GetPaymentTypesCompletedEventHandler getPaymentTypesCompleted = this.fs;
                GetPaymentTypesCompletedEventHandler getPaymentTypesCompleted2;
                do
                {
                    getPaymentTypesCompleted2 = getPaymentTypesCompleted;
                    GetPaymentTypesCompletedEventHandler value2 = (GetPaymentTypesCompletedEventHandler)System.Delegate.Combine(getPaymentTypesCompleted2, value);
                    // On a lost race the loop rebuilds from the list the other thread published.
                    getPaymentTypesCompleted = System.Threading.Interlocked.CompareExchange<GetPaymentTypesCompletedEventHandler>(ref this.fs, value2, getPaymentTypesCompleted2);
                }
                while ((object)getPaymentTypesCompleted != (object)getPaymentTypesCompleted2);
            }
            remove
            {
                GetPaymentTypesCompletedEventHandler getPaymentTypesCompleted = this.fs;
                GetPaymentTypesCompletedEventHandler getPaymentTypesCompleted2;
                do
                {
                    getPaymentTypesCompleted2 = getPaymentTypesCompleted;
                    // Last occurrence removed. The field becomes null when nothing is left.
                    GetPaymentTypesCompletedEventHandler value2 = (GetPaymentTypesCompletedEventHandler)System.Delegate.Remove(getPaymentTypesCompleted2, value);
                    getPaymentTypesCompleted = System.Threading.Interlocked.CompareExchange<GetPaymentTypesCompletedEventHandler>(ref this.fs, value2, getPaymentTypesCompleted2);
                }
                while ((object)getPaymentTypesCompleted != (object)getPaymentTypesCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetPaymentRestrictionInfoCompleted.
        /// </summary>
        public event GetPaymentRestrictionInfoCompletedEventHandler GetPaymentRestrictionInfoCompleted
        {
            add
            {
                GetPaymentRestrictionInfoCompletedEventHandler getPaymentRestrictionInfoCompleted = this.ft;
                GetPaymentRestrictionInfoCompletedEventHandler getPaymentRestrictionInfoCompleted2;
                do
                {
                    getPaymentRestrictionInfoCompleted2 = getPaymentRestrictionInfoCompleted;
                    GetPaymentRestrictionInfoCompletedEventHandler value2 = (GetPaymentRestrictionInfoCompletedEventHandler)System.Delegate.Combine(getPaymentRestrictionInfoCompleted2, value);
                    // Reference equality with the snapshot marks a successful publish.
                    getPaymentRestrictionInfoCompleted = System.Threading.Interlocked.CompareExchange<GetPaymentRestrictionInfoCompletedEventHandler>(ref this.ft, value2, getPaymentRestrictionInfoCompleted2);
                }
                while ((object)getPaymentRestrictionInfoCompleted != (object)getPaymentRestrictionInfoCompleted2);
            }
            remove
            {
                GetPaymentRestrictionInfoCompletedEventHandler getPaymentRestrictionInfoCompleted = this.ft;
                GetPaymentRestrictionInfoCompletedEventHandler getPaymentRestrictionInfoCompleted2;
                do
                {
                    getPaymentRestrictionInfoCompleted2 = getPaymentRestrictionInfoCompleted;
                    // Unknown handlers are ignored.
                    GetPaymentRestrictionInfoCompletedEventHandler value2 = (GetPaymentRestrictionInfoCompletedEventHandler)System.Delegate.Remove(getPaymentRestrictionInfoCompleted2, value);
                    getPaymentRestrictionInfoCompleted = System.Threading.Interlocked.CompareExchange<GetPaymentRestrictionInfoCompletedEventHandler>(ref this.ft, value2, getPaymentRestrictionInfoCompleted2);
                }
                while ((object)getPaymentRestrictionInfoCompleted != (object)getPaymentRestrictionInfoCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetPaymentTypesRestrictonCompleted. The event name is used as
        /// it stands, and it is distinct from GetPaymentRestrictionInfoCompleted.
        /// </summary>
        public event GetPaymentTypesRestrictonCompletedEventHandler GetPaymentTypesRestrictonCompleted
        {
            add
            {
                GetPaymentTypesRestrictonCompletedEventHandler getPaymentTypesRestrictonCompleted = this.fu;
                GetPaymentTypesRestrictonCompletedEventHandler getPaymentTypesRestrictonCompleted2;
                do
                {
                    getPaymentTypesRestrictonCompleted2 = getPaymentTypesRestrictonCompleted;
                    GetPaymentTypesRestrictonCompletedEventHandler value2 = (GetPaymentTypesRestrictonCompletedEventHandler)System.Delegate.Combine(getPaymentTypesRestrictonCompleted2, value);
                    // Each pass combines against the freshest value seen.
                    getPaymentTypesRestrictonCompleted = System.Threading.Interlocked.CompareExchange<GetPaymentTypesRestrictonCompletedEventHandler>(ref this.fu, value2, getPaymentTypesRestrictonCompleted2);
                }
                while ((object)getPaymentTypesRestrictonCompleted != (object)getPaymentTypesRestrictonCompleted2);
            }
            remove
            {
                GetPaymentTypesRestrictonCompletedEventHandler getPaymentTypesRestrictonCompleted = this.fu;
                GetPaymentTypesRestrictonCompletedEventHandler getPaymentTypesRestrictonCompleted2;
                do
                {
                    getPaymentTypesRestrictonCompleted2 = getPaymentTypesRestrictonCompleted;
                    // Removes one occurrence at most.
                    GetPaymentTypesRestrictonCompletedEventHandler value2 = (GetPaymentTypesRestrictonCompletedEventHandler)System.Delegate.Remove(getPaymentTypesRestrictonCompleted2, value);
                    getPaymentTypesRestrictonCompleted = System.Threading.Interlocked.CompareExchange<GetPaymentTypesRestrictonCompletedEventHandler>(ref this.fu, value2, getPaymentTypesRestrictonCompleted2);
                }
                while ((object)getPaymentTypesRestrictonCompleted != (object)getPaymentTypesRestrictonCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetAccountStatusCompleted.
        /// </summary>
        public event GetAccountStatusCompletedEventHandler GetAccountStatusCompleted
        {
            add
            {
                GetAccountStatusCompletedEventHandler getAccountStatusCompleted = this.fv;
                GetAccountStatusCompletedEventHandler getAccountStatusCompleted2;
                do
                {
                    getAccountStatusCompleted2 = getAccountStatusCompleted;
                    GetAccountStatusCompletedEventHandler value2 = (GetAccountStatusCompletedEventHandler)System.Delegate.Combine(getAccountStatusCompleted2, value);
                    // A failed swap writes nothing, so no partial list is ever visible.
                    getAccountStatusCompleted = System.Threading.Interlocked.CompareExchange<GetAccountStatusCompletedEventHandler>(ref this.fv, value2, getAccountStatusCompleted2);
                }
                while ((object)getAccountStatusCompleted != (object)getAccountStatusCompleted2);
            }
            remove
            {
                GetAccountStatusCompletedEventHandler getAccountStatusCompleted = this.fv;
                GetAccountStatusCompletedEventHandler getAccountStatusCompleted2;
                do
                {
                    getAccountStatusCompleted2 = getAccountStatusCompleted;
                    // Removing the sole handler leaves null.
                    GetAccountStatusCompletedEventHandler value2 = (GetAccountStatusCompletedEventHandler)System.Delegate.Remove(getAccountStatusCompleted2, value);
                    getAccountStatusCompleted = System.Threading.Interlocked.CompareExchange<GetAccountStatusCompletedEventHandler>(ref this.fv, value2, getAccountStatusCompleted2);
                }
                while ((object)getAccountStatusCompleted != (object)getAccountStatusCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetAllAccountStatusCompleted. Its own field keeps its
        /// subscribers apart from GetAccountStatusCompleted.
        /// </summary>
        public event GetAllAccountStatusCompletedEventHandler GetAllAccountStatusCompleted
        {
            add
            {
                GetAllAccountStatusCompletedEventHandler getAllAccountStatusCompleted = this.fw;
                GetAllAccountStatusCompletedEventHandler getAllAccountStatusCompleted2;
                do
                {
                    getAllAccountStatusCompleted2 = getAllAccountStatusCompleted;
                    GetAllAccountStatusCompletedEventHandler value2 = (GetAllAccountStatusCompletedEventHandler)System.Delegate.Combine(getAllAccountStatusCompleted2, value);
                    // Retry until the published list includes this add.
                    getAllAccountStatusCompleted = System.Threading.Interlocked.CompareExchange<GetAllAccountStatusCompletedEventHandler>(ref this.fw, value2, getAllAccountStatusCompleted2);
                }
                while ((object)getAllAccountStatusCompleted != (object)getAllAccountStatusCompleted2);
            }
            remove
            {
                GetAllAccountStatusCompletedEventHandler getAllAccountStatusCompleted = this.fw;
                GetAllAccountStatusCompletedEventHandler getAllAccountStatusCompleted2;
                do
                {
                    getAllAccountStatusCompleted2 = getAllAccountStatusCompleted;
                    // Absent or null value returns the same list.
                    GetAllAccountStatusCompletedEventHandler value2 = (GetAllAccountStatusCompletedEventHandler)System.Delegate.Remove(getAllAccountStatusCompleted2, value);
                    getAllAccountStatusCompleted = System.Threading.Interlocked.CompareExchange<GetAllAccountStatusCompletedEventHandler>(ref this.fw, value2, getAllAccountStatusCompleted2);
                }
                while ((object)getAllAccountStatusCompleted != (object)getAllAccountStatusCompleted2);
            }
        }
        
        /// <summary>
        /// Same lock-free pattern for GetCounterCompleted.
        /// </summary>
        public event GetCounterCompletedEventHandler GetCounterCompleted
        {
            add
            {
                GetCounterCompletedEventHandler getCounterCompleted = this.fx;
                GetCounterCompletedEventHandler getCounterCompleted2;
                do
                {
                    getCounterCompleted2 = getCounterCompleted;
                    GetCounterCompletedEventHandler value2 = (GetCounterCompletedEventHandler)System.Delegate.Combine(getCounterCompleted2, value);
                    // The swap succeeds only if the field is unchanged since the snapshot.
                    getCounterCompleted = System.Threading.Interlocked.CompareExchange<GetCounterCompletedEventHandler>(ref this.fx, value2, getCounterCompleted2);
                }
                while ((object)getCounterCompleted != (object)getCounterCompleted2);
            }
            remove
            {
                GetCounterCompletedEventHandler getCounterCompleted = this.fx;
                GetCounterCompletedEventHandler getCounterCompleted2;
                do
                {
                    getCounterCompleted2 = getCounterCompleted;
                    // The latest copy of value is removed. Other subscribers are unaffected.
                    GetCounterCompletedEventHandler value2 = (GetCounterCompletedEventHandler)System.Delegate.Remove(getCounterCompleted2, value);
                    getCounterCompleted = System.Threading.Interlocked.CompareExchange<GetCounterCompletedEventHandler>(ref this.fx, value2, getCounterCompleted2);
                }
                while ((object)getCounterCompleted != (object)getCounterCompleted2);
            }
        }
    }
}

#pragma warning restore 1591
