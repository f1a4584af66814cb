/*
 * Stores the handler lists behind the completion events of a SOAP HTTP client proxy: for each of
 * 27 operations there is a private delegate field and a public event whose add and remove
 * accessors edit it. Each accessor reads its field, builds a new delegate with Delegate.Combine or
 * Delegate.Remove, and publishes it with Interlocked.CompareExchange, looping until no other
 * thread changed the field in between. The fields are the only state, each is written here only by
 * its own event's accessors, and no call order is required. Warning 1591 for undocumented public
 * members stays off until the restore at the end.
 */
#pragma warning disable 1591

namespace Advanced.WebService.Director.CISWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the current handler list for UpdateCISEBillSignupCompleted, or null when no
        /// handler is attached, which is also its starting value. Like each field below, it is
        /// replaced only through the CompareExchange loops in its event's accessors. Each stored
        /// delegate is immutable, so a thread that reads the field gets a complete list that later
        /// adds or removes cannot alter.
        /// </summary>
        private UpdateCISEBillSignupCompletedEventHandler updateCISEBillSignupCompleted;
        
        /// <summary>
        /// Each event has a field of its own, so a retry loop on one event only ever competes with
        /// accessors of that same event, never with subscriptions to the other 26.
        /// </summary>
        private UpdateCISPaperBillSignupCompletedEventHandler updateCISPaperBillSignupCompleted;
        
        private UnregisterLinkFromCISCompletedEventHandler unregisterLinkFromCISCompleted;
        
        private DeleteFromWEB003CompletedEventHandler deleteFromWEB003Completed;
        
        private GetBillingDaysAheadCompletedEventHandler getBillingDaysAheadCompleted;
        
        private GetDataFromSPCompletedEventHandler getDataFromSPCompleted;
        
        private GetConsumptionHistoryCompletedEventHandler getConsumptionHistoryCompleted;
        
        private CreateArrangementCompletedEventHandler createArrangementCompleted;
        
        private CreateArrangementLACompletedEventHandler createArrangementLACompleted;
        
        private CreateBillPrintImageCompletedEventHandler createBillPrintImageCompleted;
        
        private PDFToWEB951CompletedEventHandler pdfToWEB951Completed;
        
        private RetrieveBillPrintImageCompletedEventHandler retrieveBillPrintImageCompleted;
        
        private PDFToStringCompletedEventHandler pdfToStringCompleted;
        
        private RetreiveBillPrintImageV2CompletedEventHandler retreiveBillPrintImageV2Completed;
        
        private IsPaymentDisabledCompletedEventHandler isPaymentDisabledCompleted;
        
        private GetDonationInfoCompletedEventHandler getDonationInfoCompleted;
        
        private GetAllTransCodesDescCompletedEventHandler getAllTransCodesDescCompleted;
        
        private GetARTypesCompletedEventHandler getARTypesCompleted;
        
        private GetParamedicFeeInLastBillCompletedEventHandler getParamedicFeeInLastBillCompleted;
        
        private CollectParamedicFeeCompletedEventHandler collectParamedicFeeCompleted;
        
        private GetSys001InfoCompletedEventHandler getSys001InfoCompleted;
        
        private GetPaymentTypesCompletedEventHandler getPaymentTypesCompleted;
        
        private GetPaymentRestrictionInfoCompletedEventHandler getPaymentRestrictionInfoCompleted;
        
        private GetPaymentTypesRestrictonCompletedEventHandler getPaymentTypesRestrictonCompleted;
        
        private GetAccountStatusCompletedEventHandler getAccountStatusCompleted;
        
        private GetAllAccountStatusCompletedEventHandler getAllAccountStatusCompleted;
        
        /// <summary>
        /// Last of the 27 backing fields. Adding an operation means adding a field here and an
        /// event below that passes this new field by ref in both of its CompareExchange calls.
        /// </summary>
        private GetCounterCompletedEventHandler getCounterCompleted;
        
        /// <summary>
        /// Explicit accessors replace default event storage so that attaching and detaching both go
        /// through an atomic swap on updateCISEBillSignupCompleted. Every accessor body in this
        /// part is spelled out separately, so a change to the pattern here must be copied into all
        /// 27 events.
        /// </summary>
        public event UpdateCISEBillSignupCompletedEventHandler UpdateCISEBillSignupCompleted
        {
            // Appends value to the end of the list, so handlers run in the order they were
            // attached. Attaching the same handler twice stores it twice, and it then runs twice
            // per invocation until it is removed twice.
            add
            {
                // This first read is only a starting guess. If it is already stale, the
                // CompareExchange below returns the newer value and the loop starts over with it,
                // so a stale guess costs one extra pass, not a lost handler.
                UpdateCISEBillSignupCompletedEventHandler current = this.updateCISEBillSignupCompleted;
                UpdateCISEBillSignupCompletedEventHandler previous;
                // Each pass rebuilds the new list from the latest snapshot, which is why Combine
                // sits inside the loop. Reusing a delegate built from an older snapshot would drop
                // whatever another thread attached in between.
                do
                {
                    previous = current;
                    // Worked example: the field is null and value is h1. Combine(null, h1) returns
                    // h1, the swap replaces null with h1 and returns null, which equals previous,
                    // so the loop ends after one pass. If value is null, Combine returns previous
                    // unchanged, the swap writes the same reference back, and the add has no
                    // effect.
                    UpdateCISEBillSignupCompletedEventHandler combined = (UpdateCISEBillSignupCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // CompareExchange writes combined only when the field still equals the snapshot
                    // by reference, and it always returns what the field held just before the
                    // call. If the returned value is the snapshot, the write took effect. If not,
                    // another thread got in first and nothing was written.
                    current = System.Threading.Interlocked.CompareExchange<UpdateCISEBillSignupCompletedEventHandler>(ref this.updateCISEBillSignupCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // Takes out the last occurrence of value, so removing h1 from the list h1, h2, h1
            // leaves h1, h2. Removing a handler that was never attached returns the same list, the
            // swap writes that same reference back, and the call does nothing.
            remove
            {
                UpdateCISEBillSignupCompletedEventHandler current = this.updateCISEBillSignupCompleted;
                UpdateCISEBillSignupCompletedEventHandler previous;
                do
                {
                    // Resetting previous at the top of every pass keeps it equal to the list this
                    // pass is built from, which is what the exit test compares against.
                    previous = current;
                    // When value is the only handler, Remove returns null, so the field goes back
                    // to its empty starting state. A multicast value is removed only where its
                    // whole list appears as a contiguous run: removing h1+h2 from h1, h2, h3
                    // leaves h3, while from h2, h1, h3 nothing changes.
                    UpdateCISEBillSignupCompletedEventHandler remaining = (UpdateCISEBillSignupCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Race trace: threads A and B both start from h1+h2; A removes h1 and B
                    // removes h2. A's swap succeeds and stores h2. B's swap returns h2, not its
                    // snapshot, so B retries from h2 and stores null. Both removals survive.
                    current = System.Threading.Interlocked.CompareExchange<UpdateCISEBillSignupCompletedEventHandler>(ref this.updateCISEBillSignupCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event UpdateCISPaperBillSignupCompletedEventHandler UpdateCISPaperBillSignupCompleted
        {
            add
            {
                UpdateCISPaperBillSignupCompletedEventHandler current = this.updateCISPaperBillSignupCompleted;
                UpdateCISPaperBillSignupCompletedEventHandler previous;
                // The loop test casts both sides to object so it compares references, the same
                // test CompareExchange uses. Delegate == compares invocation lists by content and
                // could end the loop on an equal but different list, even though this pass wrote
                // nothing.
                do
                {
                    previous = current;
                    UpdateCISPaperBillSignupCompletedEventHandler combined = (UpdateCISPaperBillSignupCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // A pass is retried only because another thread's swap on this field
                    // succeeded, so some thread always completes. A single thread may still loop
                    // several times while others keep changing the list.
                    current = System.Threading.Interlocked.CompareExchange<UpdateCISPaperBillSignupCompletedEventHandler>(ref this.updateCISPaperBillSignupCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            // If one thread detaches a handler while another attaches it, the result depends on
            // which swap lands first. If this remove lands first, Remove finds nothing, and the
            // later add leaves the handler attached.
            remove
            {
                UpdateCISPaperBillSignupCompletedEventHandler current = this.updateCISPaperBillSignupCompleted;
                UpdateCISPaperBillSignupCompletedEventHandler previous;
                do
                {
                    previous = current;
                    UpdateCISPaperBillSignupCompletedEventHandler remaining = (UpdateCISPaperBillSignupCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<UpdateCISPaperBillSignupCompletedEventHandler>(ref this.updateCISPaperBillSignupCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// A caller that copies unregisterLinkFromCISCompleted into a local holds a fixed list.
        /// Handlers removed after the copy still run for that copy, and handlers added later do
        /// not, because these accessors never edit a list in place; they only swap in a new one.
        /// </summary>
        public event UnregisterLinkFromCISCompletedEventHandler UnregisterLinkFromCISCompleted
        {
            add
            {
                UnregisterLinkFromCISCompletedEventHandler current = this.unregisterLinkFromCISCompleted;
                UnregisterLinkFromCISCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Combine returns the base Delegate type, so the result is cast back. The cast
                    // holds because both operands are UnregisterLinkFromCISCompletedEventHandler
                    // or null, and Combine keeps that delegate type.
                    UnregisterLinkFromCISCompletedEventHandler combined = (UnregisterLinkFromCISCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<UnregisterLinkFromCISCompletedEventHandler>(ref this.unregisterLinkFromCISCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                UnregisterLinkFromCISCompletedEventHandler current = this.unregisterLinkFromCISCompleted;
                UnregisterLinkFromCISCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Remove with a null value returns previous as it is, and Remove on a null
                    // field returns null, which is also previous. In both cases the swap succeeds
                    // on the first pass and leaves the field unchanged.
                    UnregisterLinkFromCISCompletedEventHandler remaining = (UnregisterLinkFromCISCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<UnregisterLinkFromCISCompletedEventHandler>(ref this.unregisterLinkFromCISCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Removal matches by delegate equality, meaning the same target object and the same
        /// method. Detaching therefore works with a fresh delegate over the same instance method.
        /// An anonymous function must be kept in a variable to be detached, because writing it
        /// again yields a different delegate.
        /// </summary>
        public event DeleteFromWEB003CompletedEventHandler DeleteFromWEB003Completed
        {
            add
            {
                DeleteFromWEB003CompletedEventHandler current = this.deleteFromWEB003Completed;
                DeleteFromWEB003CompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Combine builds a new invocation list each time, so attaching costs time in
                    // proportion to the handlers already present. With 3 handlers attached, this
                    // line allocates a list of 4 and leaves the old list of 3 intact for any
                    // thread still holding it.
                    DeleteFromWEB003CompletedEventHandler combined = (DeleteFromWEB003CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<DeleteFromWEB003CompletedEventHandler>(ref this.deleteFromWEB003Completed, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                DeleteFromWEB003CompletedEventHandler current = this.deleteFromWEB003Completed;
                DeleteFromWEB003CompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Suppose the field holds h1+h2 and this thread removes h2 while another
                    // thread adds h3. The swap fails and returns h1+h2+h3. The next pass removes
                    // h2 from that list, and the field ends as h1+h3, with neither change lost.
                    DeleteFromWEB003CompletedEventHandler remaining = (DeleteFromWEB003CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<DeleteFromWEB003CompletedEventHandler>(ref this.deleteFromWEB003Completed, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Any other code that writes getBillingDaysAheadCompleted must also go through
        /// CompareExchange. A plain assignment could replace a list that another thread has just
        /// swapped in, losing the handler that thread attached.
        /// </summary>
        public event GetBillingDaysAheadCompletedEventHandler GetBillingDaysAheadCompleted
        {
            add
            {
                GetBillingDaysAheadCompletedEventHandler current = this.getBillingDaysAheadCompleted;
                GetBillingDaysAheadCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetBillingDaysAheadCompletedEventHandler combined = (GetBillingDaysAheadCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetBillingDaysAheadCompletedEventHandler>(ref this.getBillingDaysAheadCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetBillingDaysAheadCompletedEventHandler current = this.getBillingDaysAheadCompleted;
                GetBillingDaysAheadCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetBillingDaysAheadCompletedEventHandler remaining = (GetBillingDaysAheadCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetBillingDaysAheadCompletedEventHandler>(ref this.getBillingDaysAheadCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Even inside this class, the event name can only appear with += and -=, which call these
        /// accessors. Code that raises the event has to read getDataFromSPCompleted, because an
        /// event with explicit accessors has no stored value of its own.
        /// </summary>
        public event GetDataFromSPCompletedEventHandler GetDataFromSPCompleted
        {
            add
            {
                GetDataFromSPCompletedEventHandler current = this.getDataFromSPCompleted;
                GetDataFromSPCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // A multicast value is appended entry by entry. With h1 attached, adding h2+h3
                    // stores h1, h2, h3, and those entries can later be detached one at a time.
                    GetDataFromSPCompletedEventHandler combined = (GetDataFromSPCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDataFromSPCompletedEventHandler>(ref this.getDataFromSPCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetDataFromSPCompletedEventHandler current = this.getDataFromSPCompleted;
                GetDataFromSPCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetDataFromSPCompletedEventHandler remaining = (GetDataFromSPCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDataFromSPCompletedEventHandler>(ref this.getDataFromSPCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetConsumptionHistoryCompletedEventHandler GetConsumptionHistoryCompleted
        {
            add
            {
                GetConsumptionHistoryCompletedEventHandler current = this.getConsumptionHistoryCompleted;
                GetConsumptionHistoryCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetConsumptionHistoryCompletedEventHandler combined = (GetConsumptionHistoryCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The field may change and then return to the very same reference before this
                    // swap, for example h1, then h1+h2, then h1 again after h2 is removed. The
                    // swap then succeeds, and the result is still right, because combined was
                    // built from exactly that immutable list.
                    current = System.Threading.Interlocked.CompareExchange<GetConsumptionHistoryCompletedEventHandler>(ref this.getConsumptionHistoryCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetConsumptionHistoryCompletedEventHandler current = this.getConsumptionHistoryCompleted;
                GetConsumptionHistoryCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetConsumptionHistoryCompletedEventHandler remaining = (GetConsumptionHistoryCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // A failed pass writes nothing and discards remaining, so running it again
                    // does no harm. Only the pass whose swap succeeds has any effect.
                    current = System.Threading.Interlocked.CompareExchange<GetConsumptionHistoryCompletedEventHandler>(ref this.getConsumptionHistoryCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateArrangementCompletedEventHandler CreateArrangementCompleted
        {
            add
            {
                CreateArrangementCompletedEventHandler current = this.createArrangementCompleted;
                CreateArrangementCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // When the field is null, Combine returns value itself, even when value is
                    // multicast. The field then holds the caller's own delegate instance, which is
                    // fine because no delegate can be altered after creation.
                    CreateArrangementCompletedEventHandler combined = (CreateArrangementCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CreateArrangementCompletedEventHandler>(ref this.createArrangementCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                CreateArrangementCompletedEventHandler current = this.createArrangementCompleted;
                CreateArrangementCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Handlers left after Remove keep their relative order. Removing h2 from h1,
                    // h2, h3 leaves h1, h3, invoked in that order.
                    CreateArrangementCompletedEventHandler remaining = (CreateArrangementCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CreateArrangementCompletedEventHandler>(ref this.createArrangementCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateArrangementLACompletedEventHandler CreateArrangementLACompleted
        {
            add
            {
                CreateArrangementLACompletedEventHandler current = this.createArrangementLACompleted;
                CreateArrangementLACompletedEventHandler previous;
                do
                {
                    // current holds the value CompareExchange returned on the previous pass. The
                    // field is read directly only once, before the loop, and every later snapshot
                    // comes from the swap itself.
                    previous = current;
                    CreateArrangementLACompletedEventHandler combined = (CreateArrangementLACompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CreateArrangementLACompletedEventHandler>(ref this.createArrangementLACompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                CreateArrangementLACompletedEventHandler current = this.createArrangementLACompleted;
                CreateArrangementLACompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Counts must balance. After h1 has been attached three times, three removals
                    // of h1 are needed before this line yields null, because each removal strips
                    // only the last copy.
                    CreateArrangementLACompletedEventHandler remaining = (CreateArrangementLACompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CreateArrangementLACompletedEventHandler>(ref this.createArrangementLACompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CreateBillPrintImageCompletedEventHandler CreateBillPrintImageCompleted
        {
            add
            {
                CreateBillPrintImageCompletedEventHandler current = this.createBillPrintImageCompleted;
                CreateBillPrintImageCompletedEventHandler previous;
                do
                {
                    previous = current;
                    CreateBillPrintImageCompletedEventHandler combined = (CreateBillPrintImageCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // With no contention the loop runs exactly once. Each extra pass means another
                    // thread's swap on createBillPrintImageCompleted succeeded between this
                    // thread's read and its own swap.
                    current = System.Threading.Interlocked.CompareExchange<CreateBillPrintImageCompletedEventHandler>(ref this.createBillPrintImageCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                CreateBillPrintImageCompletedEventHandler current = this.createBillPrintImageCompleted;
                CreateBillPrintImageCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Two handlers built over the same static method are equal, since both have no
                    // target and share the method, so either one detaches the other.
                    CreateBillPrintImageCompletedEventHandler remaining = (CreateBillPrintImageCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CreateBillPrintImageCompletedEventHandler>(ref this.createBillPrintImageCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event PDFToWEB951CompletedEventHandler PDFToWEB951Completed
        {
            add
            {
                PDFToWEB951CompletedEventHandler current = this.pdfToWEB951Completed;
                PDFToWEB951CompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Race trace: threads A and B each attach a handler while the field holds h1.
                    // Both build from h1. A stores h1+hA, B's swap returns h1+hA, so B rebuilds
                    // and stores h1+hA+hB. The final order follows which swap succeeded first, not
                    // which += started first.
                    PDFToWEB951CompletedEventHandler combined = (PDFToWEB951CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<PDFToWEB951CompletedEventHandler>(ref this.pdfToWEB951Completed, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                PDFToWEB951CompletedEventHandler current = this.pdfToWEB951Completed;
                PDFToWEB951CompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Race trace with the field at h1+h2: one thread removes h1 while another adds
                    // h3. If the add lands first, this swap fails, and the next pass removes h1
                    // from h1+h2+h3 to store h2+h3. If the remove lands first, the add retries and
                    // also ends at h2+h3.
                    PDFToWEB951CompletedEventHandler remaining = (PDFToWEB951CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<PDFToWEB951CompletedEventHandler>(ref this.pdfToWEB951Completed, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event RetrieveBillPrintImageCompletedEventHandler RetrieveBillPrintImageCompleted
        {
            add
            {
                RetrieveBillPrintImageCompletedEventHandler current = this.retrieveBillPrintImageCompleted;
                RetrieveBillPrintImageCompletedEventHandler previous;
                do
                {
                    previous = current;
                    RetrieveBillPrintImageCompletedEventHandler combined = (RetrieveBillPrintImageCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // With three threads attaching at once, only one swap wins per round. All
                    // three first build from the same snapshot and one succeeds. The other two
                    // retry from the new list, one of them wins, and the last one needs a third
                    // pass. Each handler ends up attached once.
                    current = System.Threading.Interlocked.CompareExchange<RetrieveBillPrintImageCompletedEventHandler>(ref this.retrieveBillPrintImageCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                RetrieveBillPrintImageCompletedEventHandler current = this.retrieveBillPrintImageCompleted;
                RetrieveBillPrintImageCompletedEventHandler previous;
                do
                {
                    previous = current;
                    RetrieveBillPrintImageCompletedEventHandler remaining = (RetrieveBillPrintImageCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Once the last handler is removed, the field holds null again. A following
                    // add then starts from Combine(null, value), just as on first use; there is no
                    // separate emptied state.
                    current = System.Threading.Interlocked.CompareExchange<RetrieveBillPrintImageCompletedEventHandler>(ref this.retrieveBillPrintImageCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event PDFToStringCompletedEventHandler PDFToStringCompleted
        {
            add
            {
                PDFToStringCompletedEventHandler current = this.pdfToStringCompleted;
                PDFToStringCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Remove decides what to take out by delegate equality, while CompareExchange
                    // decides whether to write by reference. The two do not conflict, because the
                    // loop only asks whether the field is still the exact list this pass was built
                    // from.
                    PDFToStringCompletedEventHandler combined = (PDFToStringCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<PDFToStringCompletedEventHandler>(ref this.pdfToStringCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                PDFToStringCompletedEventHandler current = this.pdfToStringCompleted;
                PDFToStringCompletedEventHandler previous;
                do
                {
                    previous = current;
                    PDFToStringCompletedEventHandler remaining = (PDFToStringCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<PDFToStringCompletedEventHandler>(ref this.pdfToStringCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Each attached instance method keeps its target object reachable for as long as this
        /// proxy is reachable and the entry remains in the field. Detaching is what drops that
        /// reference from the list.
        /// </summary>
        public event RetreiveBillPrintImageV2CompletedEventHandler RetreiveBillPrintImageV2Completed
        {
            add
            {
                RetreiveBillPrintImageV2CompletedEventHandler current = this.retreiveBillPrintImageV2Completed;
                RetreiveBillPrintImageV2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    RetreiveBillPrintImageV2CompletedEventHandler combined = (RetreiveBillPrintImageV2CompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<RetreiveBillPrintImageV2CompletedEventHandler>(ref this.retreiveBillPrintImageV2Completed, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                RetreiveBillPrintImageV2CompletedEventHandler current = this.retreiveBillPrintImageV2Completed;
                RetreiveBillPrintImageV2CompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Attaching h2 to h1+h3 and then detaching it leaves a list equal in content
                    // to the one before, but as a new instance. Nothing in these loops depends on
                    // the reference being preserved.
                    RetreiveBillPrintImageV2CompletedEventHandler remaining = (RetreiveBillPrintImageV2CompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<RetreiveBillPrintImageV2CompletedEventHandler>(ref this.retreiveBillPrintImageV2Completed, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// A handler attached both to this event and to another one has two separate entries.
        /// Detaching it here leaves its entry in the other event's field untouched.
        /// </summary>
        public event IsPaymentDisabledCompletedEventHandler IsPaymentDisabledCompleted
        {
            add
            {
                IsPaymentDisabledCompletedEventHandler current = this.isPaymentDisabledCompleted;
                IsPaymentDisabledCompletedEventHandler previous;
                do
                {
                    previous = current;
                    IsPaymentDisabledCompletedEventHandler combined = (IsPaymentDisabledCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<IsPaymentDisabledCompletedEventHandler>(ref this.isPaymentDisabledCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                IsPaymentDisabledCompletedEventHandler current = this.isPaymentDisabledCompleted;
                IsPaymentDisabledCompletedEventHandler previous;
                do
                {
                    previous = current;
                    IsPaymentDisabledCompletedEventHandler remaining = (IsPaymentDisabledCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<IsPaymentDisabledCompletedEventHandler>(ref this.isPaymentDisabledCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetDonationInfoCompletedEventHandler GetDonationInfoCompleted
        {
            add
            {
                GetDonationInfoCompletedEventHandler current = this.getDonationInfoCompleted;
                GetDonationInfoCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // combined exists only in this thread's local until the swap succeeds, so no
                    // other thread can see a half-built list. The new list becomes visible only as
                    // a whole, through the field.
                    GetDonationInfoCompletedEventHandler combined = (GetDonationInfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDonationInfoCompletedEventHandler>(ref this.getDonationInfoCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetDonationInfoCompletedEventHandler current = this.getDonationInfoCompleted;
                GetDonationInfoCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetDonationInfoCompletedEventHandler remaining = (GetDonationInfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetDonationInfoCompletedEventHandler>(ref this.getDonationInfoCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetAllTransCodesDescCompletedEventHandler GetAllTransCodesDescCompleted
        {
            add
            {
                GetAllTransCodesDescCompletedEventHandler current = this.getAllTransCodesDescCompleted;
                GetAllTransCodesDescCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetAllTransCodesDescCompletedEventHandler combined = (GetAllTransCodesDescCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAllTransCodesDescCompletedEventHandler>(ref this.getAllTransCodesDescCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetAllTransCodesDescCompletedEventHandler current = this.getAllTransCodesDescCompleted;
                GetAllTransCodesDescCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // If value itself contains a handler twice, such as h1+h1, it is matched as
                    // that two-entry run. From h1, h1, h2 this line yields h2, while from h1, h2,
                    // h1 it yields the list unchanged.
                    GetAllTransCodesDescCompletedEventHandler remaining = (GetAllTransCodesDescCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAllTransCodesDescCompletedEventHandler>(ref this.getAllTransCodesDescCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetARTypesCompletedEventHandler GetARTypesCompleted
        {
            add
            {
                GetARTypesCompletedEventHandler current = this.getARTypesCompleted;
                GetARTypesCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetARTypesCompletedEventHandler combined = (GetARTypesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // The generic CompareExchange overload takes only reference types and keeps
                    // the field and both values typed as GetARTypesCompletedEventHandler, so the
                    // returned value needs no cast.
                    current = System.Threading.Interlocked.CompareExchange<GetARTypesCompletedEventHandler>(ref this.getARTypesCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetARTypesCompletedEventHandler current = this.getARTypesCompleted;
                GetARTypesCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetARTypesCompletedEventHandler remaining = (GetARTypesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetARTypesCompletedEventHandler>(ref this.getARTypesCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetParamedicFeeInLastBillCompletedEventHandler GetParamedicFeeInLastBillCompleted
        {
            add
            {
                GetParamedicFeeInLastBillCompletedEventHandler current = this.getParamedicFeeInLastBillCompleted;
                GetParamedicFeeInLastBillCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Worked example: the field holds h1+h2 and value is h3. Combine returns a new
                    // three-entry list h1, h2, h3. If no other thread has touched the field, the
                    // swap returns the old h1+h2, which equals previous, and the add ends after
                    // this pass.
                    GetParamedicFeeInLastBillCompletedEventHandler combined = (GetParamedicFeeInLastBillCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetParamedicFeeInLastBillCompletedEventHandler>(ref this.getParamedicFeeInLastBillCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetParamedicFeeInLastBillCompletedEventHandler current = this.getParamedicFeeInLastBillCompleted;
                GetParamedicFeeInLastBillCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetParamedicFeeInLastBillCompletedEventHandler remaining = (GetParamedicFeeInLastBillCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetParamedicFeeInLastBillCompletedEventHandler>(ref this.getParamedicFeeInLastBillCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event CollectParamedicFeeCompletedEventHandler CollectParamedicFeeCompleted
        {
            add
            {
                CollectParamedicFeeCompletedEventHandler current = this.collectParamedicFeeCompleted;
                CollectParamedicFeeCompletedEventHandler previous;
                do
                {
                    previous = current;
                    CollectParamedicFeeCompletedEventHandler combined = (CollectParamedicFeeCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CollectParamedicFeeCompletedEventHandler>(ref this.collectParamedicFeeCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                CollectParamedicFeeCompletedEventHandler current = this.collectParamedicFeeCompleted;
                CollectParamedicFeeCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Removing the whole current list at once, with value equal to h1+h2 when the
                    // field holds exactly h1+h2, yields null, just as removing a sole handler
                    // does.
                    CollectParamedicFeeCompletedEventHandler remaining = (CollectParamedicFeeCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<CollectParamedicFeeCompletedEventHandler>(ref this.collectParamedicFeeCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Subscribers reach getSys001InfoCompleted only through these two accessors. They cannot
        /// read, replace or clear the list, so emptying it from outside takes one -= per attached
        /// entry.
        /// </summary>
        public event GetSys001InfoCompletedEventHandler GetSys001InfoCompleted
        {
            add
            {
                GetSys001InfoCompletedEventHandler current = this.getSys001InfoCompleted;
                GetSys001InfoCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetSys001InfoCompletedEventHandler combined = (GetSys001InfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSys001InfoCompletedEventHandler>(ref this.getSys001InfoCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetSys001InfoCompletedEventHandler current = this.getSys001InfoCompleted;
                GetSys001InfoCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetSys001InfoCompletedEventHandler remaining = (GetSys001InfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetSys001InfoCompletedEventHandler>(ref this.getSys001InfoCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetPaymentTypesCompletedEventHandler GetPaymentTypesCompleted
        {
            add
            {
                GetPaymentTypesCompletedEventHandler current = this.getPaymentTypesCompleted;
                GetPaymentTypesCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetPaymentTypesCompletedEventHandler combined = (GetPaymentTypesCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPaymentTypesCompletedEventHandler>(ref this.getPaymentTypesCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetPaymentTypesCompletedEventHandler current = this.getPaymentTypesCompleted;
                GetPaymentTypesCompletedEventHandler previous;
                do
                {
                    previous = current;
                    // Equality for instance methods requires the same object as well as the same
                    // method. A handler built over a different instance of the same class is a
                    // different entry and is not removed here.
                    GetPaymentTypesCompletedEventHandler remaining = (GetPaymentTypesCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPaymentTypesCompletedEventHandler>(ref this.getPaymentTypesCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// If two threads attach the same handler at once, both adds survive the retries, and the
        /// handler ends up in the list twice. The loop prevents lost updates, not duplicates.
        /// </summary>
        public event GetPaymentRestrictionInfoCompletedEventHandler GetPaymentRestrictionInfoCompleted
        {
            add
            {
                GetPaymentRestrictionInfoCompletedEventHandler current = this.getPaymentRestrictionInfoCompleted;
                GetPaymentRestrictionInfoCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetPaymentRestrictionInfoCompletedEventHandler combined = (GetPaymentRestrictionInfoCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPaymentRestrictionInfoCompletedEventHandler>(ref this.getPaymentRestrictionInfoCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetPaymentRestrictionInfoCompletedEventHandler current = this.getPaymentRestrictionInfoCompleted;
                GetPaymentRestrictionInfoCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetPaymentRestrictionInfoCompletedEventHandler remaining = (GetPaymentRestrictionInfoCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPaymentRestrictionInfoCompletedEventHandler>(ref this.getPaymentRestrictionInfoCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// Suppose two threads detach a handler that is attached only once. The first successful
        /// swap removes it. The other thread retries, finds nothing to match and writes the list
        /// back unchanged, so exactly one entry disappears.
        /// </summary>
        public event GetPaymentTypesRestrictonCompletedEventHandler GetPaymentTypesRestrictonCompleted
        {
            add
            {
                GetPaymentTypesRestrictonCompletedEventHandler current = this.getPaymentTypesRestrictonCompleted;
                GetPaymentTypesRestrictonCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetPaymentTypesRestrictonCompletedEventHandler combined = (GetPaymentTypesRestrictonCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPaymentTypesRestrictonCompletedEventHandler>(ref this.getPaymentTypesRestrictonCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetPaymentTypesRestrictonCompletedEventHandler current = this.getPaymentTypesRestrictonCompleted;
                GetPaymentTypesRestrictonCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetPaymentTypesRestrictonCompletedEventHandler remaining = (GetPaymentTypesRestrictonCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetPaymentTypesRestrictonCompletedEventHandler>(ref this.getPaymentTypesRestrictonCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// These accessors take no lock and never run handlers, so attaching or detaching from
        /// inside a handler, or from any thread, cannot leave them waiting on each other.
        /// </summary>
        public event GetAccountStatusCompletedEventHandler GetAccountStatusCompleted
        {
            add
            {
                GetAccountStatusCompletedEventHandler current = this.getAccountStatusCompleted;
                GetAccountStatusCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetAccountStatusCompletedEventHandler combined = (GetAccountStatusCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAccountStatusCompletedEventHandler>(ref this.getAccountStatusCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetAccountStatusCompletedEventHandler current = this.getAccountStatusCompleted;
                GetAccountStatusCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetAccountStatusCompletedEventHandler remaining = (GetAccountStatusCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAccountStatusCompletedEventHandler>(ref this.getAccountStatusCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        /// <summary>
        /// There is no retry limit. Under steady contention on getAllAccountStatusCompleted, a
        /// thread keeps looping and rebuilds the list on each pass until its own swap lands.
        /// </summary>
        public event GetAllAccountStatusCompletedEventHandler GetAllAccountStatusCompleted
        {
            add
            {
                GetAllAccountStatusCompletedEventHandler current = this.getAllAccountStatusCompleted;
                GetAllAccountStatusCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetAllAccountStatusCompletedEventHandler combined = (GetAllAccountStatusCompletedEventHandler)System.Delegate.Combine(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAllAccountStatusCompletedEventHandler>(ref this.getAllAccountStatusCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetAllAccountStatusCompletedEventHandler current = this.getAllAccountStatusCompleted;
                GetAllAccountStatusCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetAllAccountStatusCompletedEventHandler remaining = (GetAllAccountStatusCompletedEventHandler)System.Delegate.Remove(previous, value);
                    current = System.Threading.Interlocked.CompareExchange<GetAllAccountStatusCompletedEventHandler>(ref this.getAllAccountStatusCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
        
        public event GetCounterCompletedEventHandler GetCounterCompleted
        {
            add
            {
                GetCounterCompletedEventHandler current = this.getCounterCompleted;
                GetCounterCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetCounterCompletedEventHandler combined = (GetCounterCompletedEventHandler)System.Delegate.Combine(previous, value);
                    // Example: the field holds h1, this thread adds h2, and another thread adds h3
                    // just before this swap. The swap returns h1+h3, the second pass builds
                    // h1+h3+h2, and that swap succeeds, so h2 ends up last.
                    current = System.Threading.Interlocked.CompareExchange<GetCounterCompletedEventHandler>(ref this.getCounterCompleted, combined, previous);
                }
                while ((object)current != (object)previous);
            }
            remove
            {
                GetCounterCompletedEventHandler current = this.getCounterCompleted;
                GetCounterCompletedEventHandler previous;
                do
                {
                    previous = current;
                    GetCounterCompletedEventHandler remaining = (GetCounterCompletedEventHandler)System.Delegate.Remove(previous, value);
                    // Worked example for remove: with the field at h1+h2 and value h1, remaining
                    // is h2. With no contention the swap returns h1+h2, which equals previous, so
                    // the handler is gone after a single pass.
                    current = System.Threading.Interlocked.CompareExchange<GetCounterCompletedEventHandler>(ref this.getCounterCompleted, remaining, previous);
                }
                while ((object)current != (object)previous);
            }
        }
    }
}

#pragma warning restore 1591
