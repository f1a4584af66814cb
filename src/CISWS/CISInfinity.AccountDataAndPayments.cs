/*
 * Calls a SOAP web service over HTTP for one portal's customers and accounts. It covers locating
 * customers and accounts by name or address, reading account data, billing and payment history and
 * the last bill, changing a PIN, updating a phone number, recording a contact and posting
 * payments. Each operation has a blocking method that passes its arguments to Invoke under the
 * operation's name and casts the first returned element. Two Async overloads start the same
 * request through InvokeAsync, using a SendOrPostCallback that is stored once per operation in a
 * field and turns the base class's completion data into a typed event on this instance. Every
 * operation except ModeK sends PortalID and Key as its first two arguments.
 */
namespace Advanced.WebService.Director.CISWS {
    using System.Data;
    
    
    /// <remarks/>
    public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The analysis rule is only silenced on this handler. Nothing here catches anything: a
        /// failed request reaches subscribers as the Error value copied out of invokeArgs, not as a
        /// thrown exception.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnLocateCustomerByNameAndServiceAddressPKOperationCompleted(object arg) {
            // With no subscriber attached, the outcome of the call is dropped without notice,
            // including any error or cancellation.
            if ((this.LocateCustomerByNameAndServiceAddressPKCompleted != null)) {
                // SendOrPostCallback takes a plain object, so the completion data arrives untyped.
                // InvokeAsync passes an InvokeCompletedEventArgs, so this cast holds whenever the
                // method is reached as that callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. The typed args
                // object receives the raw results array, so the returned value is read there, not
                // in this handler.
                this.LocateCustomerByNameAndServiceAddressPKCompleted(this, new LocateCustomerByNameAndServiceAddressPKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateCustomerByNameBIF011", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateCustomerByNameBIF011(int PortalID, string Key, string LastName, string FirstName) {
            // Invoke serializes this array against the parameters of the proxy method with the
            // given name, so the element order must match this method's signature. The call blocks
            // until the response arrives, and a SOAP fault from the service is thrown out of this
            // method as an exception.
            object[] results = this.Invoke("LocateCustomerByNameBIF011", new object[] {
                        PortalID,
                        Key,
                        LastName,
                        FirstName});
            // results[0] holds the operation's return value. A DataSet result is read back from
            // the response XML, and a null result passes through the cast as null, so callers
            // should test for it before reading tables.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void LocateCustomerByNameBIF011Async(int PortalID, string Key, string LastName, string FirstName) {
            // Passing null as userState leaves the completed event's UserState null. A caller
            // running several of these lookups at once needs the longer overload to tell the
            // responses apart.
            this.LocateCustomerByNameBIF011Async(PortalID, Key, LastName, FirstName, null);
        }

        /// <remarks/>
        public void LocateCustomerByNameBIF011Async(int PortalID, string Key, string LastName, string FirstName, object userState) {
            // The callback delegate is built on the first asynchronous call and reused for every
            // later call to this operation on the same proxy instance. Concurrent calls therefore
            // share one completion handler and differ only by userState.
            if ((this.LocateCustomerByNameBIF011OperationCompleted == null)) {
                // InvokeAsync posts the completion through the synchronization context captured
                // when the call starts. Where a UI or ASP.NET context is present, the event is
                // raised on that context rather than on an I/O thread.
                this.LocateCustomerByNameBIF011OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocateCustomerByNameBIF011OperationCompleted);
            }
            // The name string binds this request to the SOAP attribute and parameter list of the
            // synchronous method with the same name, so the string and that method name must stay
            // equal. This call returns at once, and the result only ever arrives through the
            // completed event.
            this.InvokeAsync("LocateCustomerByNameBIF011", new object[] {
                        PortalID,
                        Key,
                        LastName,
                        FirstName}, this.LocateCustomerByNameBIF011OperationCompleted, userState);
        }

        /// <summary>
        /// Same suppression as on the other handlers: errors from the asynchronous request travel
        /// in the event args instead of being caught or rethrown here.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnLocateCustomerByNameBIF011OperationCompleted(object arg) {
            // Without a subscriber to LocateCustomerByNameBIF011Completed, the DataSet returned by
            // the service is discarded.
            if ((this.LocateCustomerByNameBIF011Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type must be the one paired with this operation; the other handlers in
                // this class each build their own args type from the same four values.
                this.LocateCustomerByNameBIF011Completed(this, new LocateCustomerByNameBIF011CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModeK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ModeK(int portalID) {
            // Of the operations in this class, ModeK is the only one that sends no Key, just the
            // portal number.
            object[] results = this.Invoke("ModeK", new object[] {
                        portalID});
            // The string cast lets a null result through unchanged, so callers comparing the
            // returned text should allow for null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ModeKAsync(int portalID) {
            // The shorter overload always starts the call with a null userState.
            this.ModeKAsync(portalID, null);
        }
        
        /// <remarks/>
        public void ModeKAsync(int portalID, object userState) {
            // The same lazy set-up as the other operations: one delegate per operation per proxy
            // instance, created only when it is still null.
            if ((this.ModeKOperationCompleted == null)) {
                this.ModeKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModeKOperationCompleted);
            }
            // The array holds a single element here because the synchronous ModeK declares a
            // single parameter; adding an argument means changing both places in the same order.
            this.InvokeAsync("ModeK", new object[] {
                        portalID}, this.ModeKOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnModeKOperationCompleted(object arg) {
            // ModeKCompleted receives the string result wrapped in its own args type, and
            // subscribers get the same null-result case as the synchronous call.
            if ((this.ModeKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModeKCompleted(this, new ModeKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccountData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAccountDataOutputParameters GetAccountData(int PortalID, string Key, string Customer, string Account) {
            // Customer and Account are sent as strings, so any leading zeros or letters in them
            // reach the service exactly as given.
            object[] results = this.Invoke("GetAccountData", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            // The response is one object rather than an array or DataSet. XmlSerializer fills its
            // members from the response elements and leaves any member missing from the response
            // at its default value.
            return ((GetAccountDataOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccountDataAsync(int PortalID, string Key, string Customer, string Account) {
            // Delegates to the full overload with a null userState, so GetAccountDataCompleted
            // cannot distinguish overlapping calls started this way.
            this.GetAccountDataAsync(PortalID, Key, Customer, Account, null);
        }
        
        /// <remarks/>
        public void GetAccountDataAsync(int PortalID, string Key, string Customer, string Account, object userState) {
            if ((this.GetAccountDataOperationCompleted == null)) {
                this.GetAccountDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountDataOperationCompleted);
            }
            // Customer precedes Account in the array, matching the synchronous GetAccountData
            // parameters; swapping them here would send each value under the other's element name.
            this.InvokeAsync("GetAccountData", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account}, this.GetAccountDataOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnGetAccountDataOperationCompleted(object arg) {
            // The handler only runs after InvokeAsync finishes, and only raises
            // GetAccountDataCompleted when something is subscribed.
            if ((this.GetAccountDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountDataCompleted(this, new GetAccountDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GetPaymentHistoryOutputParameters[] GetPaymentHistory(int PortalID, string Key, string Customer, string Account, int Records) {
            // Records is passed to the service unchanged as an int; no range check on it is made
            // on this side, so zero or negative values go out as given.
            object[] results = this.Invoke("GetPaymentHistory", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Records});
            // The XmlArrayItem setting on the return value marks each history entry as
            // non-nillable. The array itself can still be null, or have length zero when the
            // service returns no entries, so callers should check both.
            return ((GetPaymentHistoryOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentHistoryAsync(int PortalID, string Key, string Customer, string Account, int Records) {
            // With a null userState, overlapping history requests from one caller cannot be
            // matched to their responses.
            this.GetPaymentHistoryAsync(PortalID, Key, Customer, Account, Records, null);
        }
        
        /// <remarks/>
        public void GetPaymentHistoryAsync(int PortalID, string Key, string Customer, string Account, int Records, object userState) {
            if ((this.GetPaymentHistoryOperationCompleted == null)) {
                this.GetPaymentHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentHistoryOperationCompleted);
            }
            // Records goes last in the array because it is the last parameter of the synchronous
            // GetPaymentHistory, whose metadata this name string selects.
            this.InvokeAsync("GetPaymentHistory", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Records}, this.GetPaymentHistoryOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnGetPaymentHistoryOperationCompleted(object arg) {
            // GetPaymentHistoryCompleted carries the history array inside its own args type; the
            // array is not unpacked here.
            if ((this.GetPaymentHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPaymentHistoryCompleted(this, new GetPaymentHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBillingHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GetBillingHistoryOutputParameters[] GetBillingHistory(int PortalID, string Key, string Customer, string Account, int Records) {
            // Billing history takes the same five arguments in the same order as payment history
            // but names a different operation and returns a different element type.
            object[] results = this.Invoke("GetBillingHistory", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Records});
            // As with payment history, the cast result may be null or empty and its entries are
            // declared non-nillable.
            return ((GetBillingHistoryOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        public void GetBillingHistoryAsync(int PortalID, string Key, string Customer, string Account, int Records) {
            this.GetBillingHistoryAsync(PortalID, Key, Customer, Account, Records, null);
        }
        
        /// <remarks/>
        public void GetBillingHistoryAsync(int PortalID, string Key, string Customer, string Account, int Records, object userState) {
            // Lazy creation of the billing history callback, independent of the payment history
            // one; each operation keeps its own field.
            if ((this.GetBillingHistoryOperationCompleted == null)) {
                this.GetBillingHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillingHistoryOperationCompleted);
            }
            this.InvokeAsync("GetBillingHistory", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Records}, this.GetBillingHistoryOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnGetBillingHistoryOperationCompleted(object arg) {
            // Raising GetBillingHistoryCompleted only when subscribed; any error from the billing
            // request reaches the subscriber in the args, not as an exception.
            if ((this.GetBillingHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillingHistoryCompleted(this, new GetBillingHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastBillInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GetBillingHistoryOutputParameters[] GetLastBillInfo(int PortalID, string Key, string Customer, string Account) {
            // Same arguments as GetAccountData, with no Records count sent.
            object[] results = this.Invoke("GetLastBillInfo", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            // The element type matches GetBillingHistory, so code that reads billing history
            // entries can also read this result; the array can still be null or empty.
            return ((GetBillingHistoryOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLastBillInfoAsync(int PortalID, string Key, string Customer, string Account) {
            this.GetLastBillInfoAsync(PortalID, Key, Customer, Account, null);
        }
        
        /// <remarks/>
        public void GetLastBillInfoAsync(int PortalID, string Key, string Customer, string Account, object userState) {
            if ((this.GetLastBillInfoOperationCompleted == null)) {
                this.GetLastBillInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastBillInfoOperationCompleted);
            }
            // Starts the last bill request in the background; the result is only delivered through
            // GetLastBillInfoCompleted and is lost when nothing is subscribed.
            this.InvokeAsync("GetLastBillInfo", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account}, this.GetLastBillInfoOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnGetLastBillInfoOperationCompleted(object arg) {
            if ((this.GetLastBillInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args type here is GetLastBillInfoCompletedEventArgs, not the billing history
                // args, even though the returned element type is shared.
                this.GetLastBillInfoCompleted(this, new GetLastBillInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangePin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ChangePinOutputParameters ChangePin(int PortalID, string Key, string Customer, string Account, string NewPin) {
            // NewPin is passed to the service as given, after Customer and Account; no length or
            // format rule is checked on this side.
            object[] results = this.Invoke("ChangePin", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        NewPin});
            // The single result object is cast directly, so a different type in results[0] would
            // raise InvalidCastException rather than return null.
            return ((ChangePinOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        public void ChangePinAsync(int PortalID, string Key, string Customer, string Account, string NewPin) {
            this.ChangePinAsync(PortalID, Key, Customer, Account, NewPin, null);
        }
        
        /// <remarks/>
        public void ChangePinAsync(int PortalID, string Key, string Customer, string Account, string NewPin, object userState) {
            if ((this.ChangePinOperationCompleted == null)) {
                this.ChangePinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangePinOperationCompleted);
            }
            // NewPin must stay fifth in this array to line up with the synchronous ChangePin
            // signature that the name string selects.
            this.InvokeAsync("ChangePin", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        NewPin}, this.ChangePinOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnChangePinOperationCompleted(object arg) {
            if ((this.ChangePinCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ChangePinCompleted receives Cancelled as well, so a subscriber should check it
                // before reading the outcome of the change.
                this.ChangePinCompleted(this, new ChangePinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatePhoneNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdatePhoneNumberOutputParameters UpdatePhoneNumber(int PortalID, string Key, string CustomerNumber, string CustomerPhone, string PhoneType) {
            // Unlike most operations here, this one takes CustomerNumber and no Account, so the
            // phone update is addressed by customer alone.
            object[] results = this.Invoke("UpdatePhoneNumber", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber,
                        CustomerPhone,
                        PhoneType});
            // The cast passes a null result through unchanged; a missing response element
            // therefore shows up as null, not as an exception.
            return ((UpdatePhoneNumberOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        public void UpdatePhoneNumberAsync(int PortalID, string Key, string CustomerNumber, string CustomerPhone, string PhoneType) {
            this.UpdatePhoneNumberAsync(PortalID, Key, CustomerNumber, CustomerPhone, PhoneType, null);
        }
        
        /// <remarks/>
        public void UpdatePhoneNumberAsync(int PortalID, string Key, string CustomerNumber, string CustomerPhone, string PhoneType, object userState) {
            if ((this.UpdatePhoneNumberOperationCompleted == null)) {
                this.UpdatePhoneNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePhoneNumberOperationCompleted);
            }
            // The order CustomerNumber, CustomerPhone, PhoneType follows the synchronous method;
            // the phone type is sent as free text with no check here.
            this.InvokeAsync("UpdatePhoneNumber", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber,
                        CustomerPhone,
                        PhoneType}, this.UpdatePhoneNumberOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnUpdatePhoneNumberOperationCompleted(object arg) {
            if ((this.UpdatePhoneNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePhoneNumberCompleted(this, new UpdatePhoneNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RecordContact", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecordContactOutputParameters RecordContact(int PortalID, string Key, string Customer, string Account, string Notes, string Reason, string Subject) {
            // Notes, Reason and Subject follow the account keys in that order. All three are
            // strings sent as given, including null or empty values.
            object[] results = this.Invoke("RecordContact", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Notes,
                        Reason,
                        Subject});
            // The RecordContact response is a single object, cast from the first result element
            // like the other single-object operations.
            return ((RecordContactOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        public void RecordContactAsync(int PortalID, string Key, string Customer, string Account, string Notes, string Reason, string Subject) {
            // Seven arguments are forwarded unchanged with a null userState added.
            this.RecordContactAsync(PortalID, Key, Customer, Account, Notes, Reason, Subject, null);
        }
        
        /// <remarks/>
        public void RecordContactAsync(int PortalID, string Key, string Customer, string Account, string Notes, string Reason, string Subject, object userState) {
            if ((this.RecordContactOperationCompleted == null)) {
                this.RecordContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecordContactOperationCompleted);
            }
            // The array order must track the seven-parameter synchronous RecordContact; the text
            // fields are easy to transpose because they share the string type.
            this.InvokeAsync("RecordContact", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Notes,
                        Reason,
                        Subject}, this.RecordContactOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnRecordContactOperationCompleted(object arg) {
            if ((this.RecordContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecordContactCompleted(this, new RecordContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakePayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MakePaymentOutputParameters MakePayment(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber) {
            // Amount is a decimal, so it is written to the request as an exact decimal value with
            // no binary floating-point rounding. TransCode, ExtReference, ExtSource and ConfNumber
            // are sent as given strings.
            object[] results = this.Invoke("MakePayment", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        TransCode,
                        Amount,
                        ExtReference,
                        ExtSource,
                        ConfNumber});
            // The payment outcome arrives as one MakePaymentOutputParameters object, the same type
            // that MakePayment2 returns.
            return ((MakePaymentOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        public void MakePaymentAsync(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber) {
            // A payment started through this overload reports back with a null UserState, so a
            // caller issuing several payments at once should use the overload that takes
            // userState.
            this.MakePaymentAsync(PortalID, Key, Customer, Account, TransCode, Amount, ExtReference, ExtSource, ConfNumber, null);
        }
        
        /// <remarks/>
        public void MakePaymentAsync(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber, object userState) {
            if ((this.MakePaymentOperationCompleted == null)) {
                this.MakePaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakePaymentOperationCompleted);
            }
            // Nine arguments in the order of the synchronous MakePayment; Amount stays between
            // TransCode and ExtReference.
            this.InvokeAsync("MakePayment", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        TransCode,
                        Amount,
                        ExtReference,
                        ExtSource,
                        ConfNumber}, this.MakePaymentOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnMakePaymentOperationCompleted(object arg) {
            if ((this.MakePaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // MakePaymentCompleted receives the Error field as well; a failed or cancelled
                // payment request surfaces there, not as a thrown exception.
                this.MakePaymentCompleted(this, new MakePaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/MakePayment2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MakePaymentOutputParameters MakePayment2(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber, string Token, int PaymentGatewayID, System.DateTime PaymentDate) {
            // MakePayment2 sends MakePayment's nine arguments and then adds Token,
            // PaymentGatewayID and PaymentDate. PaymentDate is written as an XML dateTime whose
            // offset, if any, depends on the value's DateTimeKind: UTC values get a Z, local
            // values a local offset, unspecified ones none.
            object[] results = this.Invoke("MakePayment2", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        TransCode,
                        Amount,
                        ExtReference,
                        ExtSource,
                        ConfNumber,
                        Token,
                        PaymentGatewayID,
                        PaymentDate});
            // It returns the same result type as MakePayment, so callers can handle both payment
            // operations' results with one code path.
            return ((MakePaymentOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        public void MakePayment2Async(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber, string Token, int PaymentGatewayID, System.DateTime PaymentDate) {
            // The twelve payment arguments are forwarded unchanged, with a null userState.
            this.MakePayment2Async(PortalID, Key, Customer, Account, TransCode, Amount, ExtReference, ExtSource, ConfNumber, Token, PaymentGatewayID, PaymentDate, null);
        }
        
        /// <remarks/>
        public void MakePayment2Async(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber, string Token, int PaymentGatewayID, System.DateTime PaymentDate, object userState) {
            if ((this.MakePayment2OperationCompleted == null)) {
                this.MakePayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakePayment2OperationCompleted);
            }
            // The name string selects MakePayment2's twelve-parameter metadata, so this array must
            // keep Token, PaymentGatewayID and PaymentDate after ConfNumber.
            this.InvokeAsync("MakePayment2", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        TransCode,
                        Amount,
                        ExtReference,
                        ExtSource,
                        ConfNumber,
                        Token,
                        PaymentGatewayID,
                        PaymentDate}, this.MakePayment2OperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnMakePayment2OperationCompleted(object arg) {
            if ((this.MakePayment2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A separate args type is used from MakePayment's even though the wrapped result
                // type is the same.
                this.MakePayment2Completed(this, new MakePayment2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateAccountByCustomerAndAddressWithApt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateAccountByCustomerAndAddressWithApt(int PortalID, string Key, System.Data.DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt) {
            // The whole dsCustomers DataSet, schema and rows, is serialized into the request, so
            // the request grows with the number of customer rows it holds. The address fields
            // after it are sent as given strings.
            object[] results = this.Invoke("LocateAccountByCustomerAndAddressWithApt", new object[] {
                        PortalID,
                        Key,
                        dsCustomers,
                        StreetNum,
                        Street,
                        Town,
                        POBox,
                        ZIPCode,
                        Apt});
            // The matching accounts come back as a DataSet, which may be null; the input DataSet
            // is not changed by this call.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LocateAccountByCustomerAndAddressWithAptAsync(int PortalID, string Key, System.Data.DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt) {
            this.LocateAccountByCustomerAndAddressWithAptAsync(PortalID, Key, dsCustomers, StreetNum, Street, Town, POBox, ZIPCode, Apt, null);
        }
        
        /// <remarks/>
        public void LocateAccountByCustomerAndAddressWithAptAsync(int PortalID, string Key, System.Data.DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt, object userState) {
            if ((this.LocateAccountByCustomerAndAddressWithAptOperationCompleted == null)) {
                this.LocateAccountByCustomerAndAddressWithAptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocateAccountByCustomerAndAddressWithAptOperationCompleted);
            }
            // dsCustomers stays third in the array, right after PortalID and Key, matching the
            // synchronous method this name string selects.
            this.InvokeAsync("LocateAccountByCustomerAndAddressWithApt", new object[] {
                        PortalID,
                        Key,
                        dsCustomers,
                        StreetNum,
                        Street,
                        Town,
                        POBox,
                        ZIPCode,
                        Apt}, this.LocateAccountByCustomerAndAddressWithAptOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnLocateAccountByCustomerAndAddressWithAptOperationCompleted(object arg) {
            if ((this.LocateAccountByCustomerAndAddressWithAptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LocateAccountByCustomerAndAddressWithAptCompleted(this, new LocateAccountByCustomerAndAddressWithAptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateAccountByServiceAddressWithApt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateAccountByServiceAddressWithApt(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt) {
            // The address fields match the customer-and-address search minus the customer DataSet,
            // so the lookup is made by service address alone.
            object[] results = this.Invoke("LocateAccountByServiceAddressWithApt", new object[] {
                        PortalID,
                        Key,
                        StreetNum,
                        Street,
                        Town,
                        POBox,
                        ZIPCode,
                        Apt});
            // A null DataSet result passes through as null, so callers should test for it before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void LocateAccountByServiceAddressWithAptAsync(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt) {
            this.LocateAccountByServiceAddressWithAptAsync(PortalID, Key, StreetNum, Street, Town, POBox, ZIPCode, Apt, null);
        }
        
        /// <remarks/>
        public void LocateAccountByServiceAddressWithAptAsync(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt, object userState) {
            if ((this.LocateAccountByServiceAddressWithAptOperationCompleted == null)) {
                this.LocateAccountByServiceAddressWithAptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocateAccountByServiceAddressWithAptOperationCompleted);
            }
            // Eight values in the order of the synchronous method; Apt stays last here as in the
            // customer-and-address search.
            this.InvokeAsync("LocateAccountByServiceAddressWithApt", new object[] {
                        PortalID,
                        Key,
                        StreetNum,
                        Street,
                        Town,
                        POBox,
                        ZIPCode,
                        Apt}, this.LocateAccountByServiceAddressWithAptOperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnLocateAccountByServiceAddressWithAptOperationCompleted(object arg) {
            if ((this.LocateAccountByServiceAddressWithAptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The resulting DataSet reaches subscribers inside
                // LocateAccountByServiceAddressWithAptCompletedEventArgs, along with any error.
                this.LocateAccountByServiceAddressWithAptCompleted(this, new LocateAccountByServiceAddressWithAptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataFromWEB003", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataFromWEB003(int PortalID, string Key) {
            // Only the portal number and Key are sent, and a whole DataSet comes back.
            object[] results = this.Invoke("GetDataFromWEB003", new object[] {
                        PortalID,
                        Key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataFromWEB003Async(int PortalID, string Key) {
            // Forwards with a null userState, like every short Async overload in this class.
            this.GetDataFromWEB003Async(PortalID, Key, null);
        }
        
        /// <remarks/>
        public void GetDataFromWEB003Async(int PortalID, string Key, object userState) {
            if ((this.GetDataFromWEB003OperationCompleted == null)) {
                this.GetDataFromWEB003OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataFromWEB003OperationCompleted);
            }
            // The two-element array must keep PortalID before Key, as in the synchronous
            // GetDataFromWEB003.
            this.InvokeAsync("GetDataFromWEB003", new object[] {
                        PortalID,
                        Key}, this.GetDataFromWEB003OperationCompleted, userState);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Exceptions are forwarded to the caller")]
        private void OnGetDataFromWEB003OperationCompleted(object arg) {
            if ((this.GetDataFromWEB003Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The last handler follows the same rule as the others: without a subscriber to
                // GetDataFromWEB003Completed, the DataSet and any error are dropped.
                this.GetDataFromWEB003Completed(this, new GetDataFromWEB003CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
