/*
 * Client-side calls to a SOAP payment service that create, update and delete stored recurring
 * tokens for cards and for checks, and that charge a card against a stored token. The file also
 * holds the completion handler of a log-entry operation. Each operation comes in three forms: a
 * blocking method that sends its arguments through Invoke and casts the first result to
 * PaymentAuthorizationReturn, an Async overload without state that forwards null, and an Async
 * overload that sends through InvokeAsync. The Async path creates one SendOrPostCallback per
 * operation the first time it runs, stores it in a field of this class and reuses it. That
 * callback turns the framework's InvokeCompletedEventArgs into the operation's own completed-event
 * arguments and raises the matching event, so a caller using the Async form must attach a handler
 * to that event before the reply arrives or the result is discarded.
 */
namespace Advanced.WebService.Director.AWSWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class AdvancedPaymentAuthorization : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Callback for a finished asynchronous CreateLogEntry call; it raises
        /// CreateLogEntryCompleted only when a handler is attached, otherwise the reply and any
        /// error are dropped.
        /// </summary>
        private void OnCreateLogEntryOperationCompleted(object arg) {
            // Testing for subscribers first skips the cast and the allocation of event arguments
            // when nobody is listening.
            if ((this.CreateLogEntryCompleted != null)) {
                // SendOrPostCallback takes a single object, so the completion data arrives
                // untyped; the cast recovers the InvokeCompletedEventArgs built by InvokeAsync,
                // which holds the results array, any error, the cancel flag and the caller's
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over, not only its first element, and the
                // sender is this proxy instance, so one handler can tell which proxy finished.
                this.CreateLogEntryCompleted(this, new CreateLogEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call of the CreateCCRecurringToken operation. The attribute fixes the
        /// SOAPAction header and sends a wrapped, literal document body, so each parameter name
        /// becomes a child element name in the request and renaming a parameter changes the XML the
        /// service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCCRecurringToken", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn CreateCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // Invoke looks up this method by the given name to read the attribute and parameter
            // list, so the string must match the method name and the array must hold all 28
            // arguments in declaration order; a fault returned by the service surfaces here as a
            // SoapException and a transport failure as a WebException, and no result is returned
            // in either case.
            object[] results = this.Invoke("CreateCCRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        CVV2,
                        CCNumber,
                        ExpDate,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        BrowserInfo,
                        CardType,
                        Comment1,
                        Comment2,
                        ExternalSource,
                        InsertUTL045,
                        Country});
            // The operation's return value is element 0 of the results array; out or ref
            // parameters would follow it, and this signature has none, so only one element is
            // read.
            return ((PaymentAuthorizationReturn)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts the same request with no user state; completions then
        /// carry null as UserState, so concurrent calls made through this overload can't be told
        /// apart in the handler.
        /// </summary>
        public void CreateCCRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // Forwards every argument unchanged and in the same order, adding null as the final
            // userState.
            this.CreateCCRecurringTokenAsync(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo, CardType, Comment1, Comment2, ExternalSource, InsertUTL045, Country, null);
        }
        
        /// <summary>
        /// Starts CreateCCRecurringToken without blocking and returns at once; the reply or any
        /// error reaches the caller only through CreateCCRecurringTokenCompleted, and userState
        /// comes back as UserState in those event arguments and is the value CancelAsync takes to
        /// cancel this call.
        /// </summary>
        public void CreateCCRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in the
            // field, so later calls reuse one delegate instead of allocating a new one each time.
            if ((this.CreateCCRecurringTokenOperationCompleted == null)) {
                // It points at OnCreateCCRecurringTokenOperationCompleted, which the framework
                // invokes through the synchronization context captured when InvokeAsync is called,
                // so a call started on a UI thread raises its event back on that thread.
                this.CreateCCRecurringTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCCRecurringTokenOperationCompleted);
            }
            // Same operation name and argument order as the blocking call; failures are not thrown
            // here but are delivered later in the Error property of the completion arguments.
            this.InvokeAsync("CreateCCRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        CVV2,
                        CCNumber,
                        ExpDate,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        BrowserInfo,
                        CardType,
                        Comment1,
                        Comment2,
                        ExternalSource,
                        InsertUTL045,
                        Country}, this.CreateCCRecurringTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CreateCCRecurringToken. If CreateCCRecurringTokenCompleted has no handler, nothing is raised and the
        /// result is dropped.
        /// </summary>
        private void OnCreateCCRecurringTokenOperationCompleted(object arg) {
            if ((this.CreateCCRecurringTokenCompleted != null)) {
                // Every completion of this operation, whatever its userState, arrives here as an
                // InvokeCompletedEventArgs passed as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancel flag and state in the operation's own argument
                // type so subscribers get them without casting the framework type.
                this.CreateCCRecurringTokenCompleted(this, new CreateCCRecurringTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call of UpdateCCRecurringToken. Its parameter list matches
        /// CreateCCRecurringToken in names, types and order and carries no separate recurring
        /// identifier; only the operation name and SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCCRecurringToken", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn UpdateCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // The 28 values are sent positionally against this method's parameters, so adding,
            // removing or reordering a parameter needs the same change here and in both Async
            // overloads.
            object[] results = this.Invoke("UpdateCCRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        CVV2,
                        CCNumber,
                        ExpDate,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        BrowserInfo,
                        CardType,
                        Comment1,
                        Comment2,
                        ExternalSource,
                        InsertUTL045,
                        Country});
            // Element 0 is the deserialized return value; this method adds no checks on it before
            // handing it to the caller.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <summary>
        /// Overload without state; it keeps the argument order of the blocking method and passes
        /// null as userState.
        /// </summary>
        public void UpdateCCRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // Delegates to the state-taking overload, which holds the only InvokeAsync call for
            // this operation.
            this.UpdateCCRecurringTokenAsync(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo, CardType, Comment1, Comment2, ExternalSource, InsertUTL045, Country, null);
        }
        
        /// <summary>
        /// Non-blocking form of UpdateCCRecurringToken; the call returns before any reply, and the
        /// outcome arrives through UpdateCCRecurringTokenCompleted, which must be subscribed first.
        /// </summary>
        public void UpdateCCRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, object userState) {
            // One-time creation of the completion delegate, stored in a field of this proxy and
            // reused by every later asynchronous update.
            if ((this.UpdateCCRecurringTokenOperationCompleted == null)) {
                this.UpdateCCRecurringTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCCRecurringTokenOperationCompleted);
            }
            // The callback passed here is the field set just above; the framework invokes it once
            // per request when the reply, an error or a cancellation comes in.
            this.InvokeAsync("UpdateCCRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        CVV2,
                        CCNumber,
                        ExpDate,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        BrowserInfo,
                        CardType,
                        Comment1,
                        Comment2,
                        ExternalSource,
                        InsertUTL045,
                        Country}, this.UpdateCCRecurringTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for UpdateCCRecurringToken; with no subscriber on
        /// UpdateCCRecurringTokenCompleted, the result and any error are discarded silently.
        /// </summary>
        private void OnUpdateCCRecurringTokenOperationCompleted(object arg) {
            if ((this.UpdateCCRecurringTokenCompleted != null)) {
                // Recovers the framework's completion data, passed as object to fit the
                // SendOrPostCallback signature.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender; handlers read the outcome from the
                // operation-specific arguments built from the framework's four values.
                this.UpdateCCRecurringTokenCompleted(this, new UpdateCCRecurringTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call of DeleteCCRecurringToken. Like the create and update calls it sends the
        /// full set of 28 values, card data and amounts included; nothing here leaves any of them
        /// out for a delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCCRecurringToken", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn DeleteCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // Positional array: index 0 is PortalID, index 3 TransactionID, index 26 InsertUTL045
            // and index 27 Country, matching the declaration order.
            object[] results = this.Invoke("DeleteCCRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        CVV2,
                        CCNumber,
                        ExpDate,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        BrowserInfo,
                        CardType,
                        Comment1,
                        Comment2,
                        ExternalSource,
                        InsertUTL045,
                        Country});
            // Returns the same PaymentAuthorizationReturn type as every other operation here, so
            // callers inspect that object for the outcome of the delete.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <summary>
        /// Stateless overload of the asynchronous delete; completions it starts report null as
        /// UserState.
        /// </summary>
        public void DeleteCCRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            this.DeleteCCRecurringTokenAsync(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo, CardType, Comment1, Comment2, ExternalSource, InsertUTL045, Country, null);
        }
        
        /// <summary>
        /// Starts DeleteCCRecurringToken asynchronously; the outcome can only be observed through
        /// DeleteCCRecurringTokenCompleted.
        /// </summary>
        public void DeleteCCRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, object userState) {
            // The first asynchronous delete on this proxy creates the callback; each later one
            // finds it set and skips creation.
            if ((this.DeleteCCRecurringTokenOperationCompleted == null)) {
                this.DeleteCCRecurringTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCCRecurringTokenOperationCompleted);
            }
            // Arguments go in the same order as the blocking delete, and the user state travels
            // with the request so the completion can be matched back to it.
            this.InvokeAsync("DeleteCCRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        CVV2,
                        CCNumber,
                        ExpDate,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        BrowserInfo,
                        CardType,
                        Comment1,
                        Comment2,
                        ExternalSource,
                        InsertUTL045,
                        Country}, this.DeleteCCRecurringTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteCCRecurringToken. Nothing is raised when DeleteCCRecurringTokenCompleted has no handler.
        /// </summary>
        private void OnDeleteCCRecurringTokenOperationCompleted(object arg) {
            // Every finished asynchronous delete on this proxy passes through this single
            // callback, regardless of which userState started it.
            if ((this.DeleteCCRecurringTokenCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, and the arguments expose the raw results
                // array together with error, cancellation and user state.
                this.DeleteCCRecurringTokenCompleted(this, new DeleteCCRecurringTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking charge against a stored card token. Unlike the token calls it takes
        /// RecurringID, CustomerNumber and AccountNumber instead of name, address and card details,
        /// and its 17 parameters follow a different order, with TransactionID at index 6 and
        /// BrowserInfo last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessRecurringCreditCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessRecurringCreditCard(int PortalID, string Key, string ThirdParty, string RecurringID, string CustomerNumber, string AccountNumber, int TransactionID, string TransactionCode, string CardType, double Amount, double FeeAmount, string Comment1, string Comment2, string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo) {
            // The array repeats the 17 parameters in declaration order; Invoke pairs each value
            // with a parameter name by position, so the order here decides which element each
            // value is written to.
            object[] results = this.Invoke("ProcessRecurringCreditCard", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        RecurringID,
                        CustomerNumber,
                        AccountNumber,
                        TransactionID,
                        TransactionCode,
                        CardType,
                        Amount,
                        FeeAmount,
                        Comment1,
                        Comment2,
                        Notes,
                        ExternalSource,
                        InsertUTL045,
                        BrowserInfo});
            // Element 0 of the results is the service's reply object; Amount and FeeAmount went
            // over as doubles, and this method neither rounds nor checks them.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <summary>
        /// Stateless convenience overload; it forwards null as userState, so completions of charges
        /// started here carry no caller state.
        /// </summary>
        public void ProcessRecurringCreditCardAsync(int PortalID, string Key, string ThirdParty, string RecurringID, string CustomerNumber, string AccountNumber, int TransactionID, string TransactionCode, string CardType, double Amount, double FeeAmount, string Comment1, string Comment2, string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo) {
            this.ProcessRecurringCreditCardAsync(PortalID, Key, ThirdParty, RecurringID, CustomerNumber, AccountNumber, TransactionID, TransactionCode, CardType, Amount, FeeAmount, Comment1, Comment2, Notes, ExternalSource, InsertUTL045, BrowserInfo, null);
        }
        
        /// <summary>
        /// Starts a charge without blocking; the outcome, a service fault included, arrives in
        /// ProcessRecurringCreditCardCompleted, whose handler runs on the synchronization context
        /// current at this call.
        /// </summary>
        public void ProcessRecurringCreditCardAsync(int PortalID, string Key, string ThirdParty, string RecurringID, string CustomerNumber, string AccountNumber, int TransactionID, string TransactionCode, string CardType, double Amount, double FeeAmount, string Comment1, string Comment2, string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo, object userState) {
            // Creates the completion delegate once per proxy; later charges reuse it.
            if ((this.ProcessRecurringCreditCardOperationCompleted == null)) {
                this.ProcessRecurringCreditCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessRecurringCreditCardOperationCompleted);
            }
            // The userState passed here is returned as UserState in the event and is the value
            // CancelAsync takes to abandon this particular charge.
            this.InvokeAsync("ProcessRecurringCreditCard", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        RecurringID,
                        CustomerNumber,
                        AccountNumber,
                        TransactionID,
                        TransactionCode,
                        CardType,
                        Amount,
                        FeeAmount,
                        Comment1,
                        Comment2,
                        Notes,
                        ExternalSource,
                        InsertUTL045,
                        BrowserInfo}, this.ProcessRecurringCreditCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ProcessRecurringCreditCard. Nothing is raised when ProcessRecurringCreditCardCompleted has no handler.
        /// </summary>
        private void OnProcessRecurringCreditCardOperationCompleted(object arg) {
            // With several charges in flight, each completion comes through here separately, and
            // the UserState in the arguments tells them apart.
            if ((this.ProcessRecurringCreditCardCompleted != null)) {
                // Unpacks the framework's completion data, delivered as object through the
                // callback signature.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps results, error, cancel flag and state in the operation's argument type and
                // raises the event with this proxy as sender.
                this.ProcessRecurringCreditCardCompleted(this, new ProcessRecurringCreditCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking creation of a check token. It replaces the card fields with AccountType,
        /// CheckType, RoutingNumber and AccountNumber, has no Country, Comment1 or Comment2, and
        /// ends with InsertUTL045 instead of Country, 26 parameters in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateCheckRecurringToken", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn CreateCheckRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            // The order differs from the card calls: BrowserInfo sits at index 24 and InsertUTL045
            // at index 25, after ExternalSource, so values can't be laid out in the card methods'
            // order.
            object[] results = this.Invoke("CreateCheckRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        AccountType,
                        CheckType,
                        RoutingNumber,
                        AccountNumber,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        CardType,
                        ExternalSource,
                        BrowserInfo,
                        InsertUTL045});
            // Casts element 0 to PaymentAuthorizationReturn, the one result type shared by card
            // and check operations.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <summary>
        /// Overload without state; forwards the 26 arguments in order and null as userState.
        /// </summary>
        public void CreateCheckRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            this.CreateCheckRecurringTokenAsync(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, BrowserInfo, InsertUTL045, null);
        }
        
        /// <summary>
        /// Asynchronous check-token creation; returns at once, and the reply is delivered through
        /// CreateCheckRecurringTokenCompleted.
        /// </summary>
        public void CreateCheckRecurringTokenAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, object userState) {
            // This operation's callback field starts empty and is filled on the first asynchronous
            // call; it is separate from the card operations' fields, so each operation raises only
            // its own event.
            if ((this.CreateCheckRecurringTokenOperationCompleted == null)) {
                this.CreateCheckRecurringTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCheckRecurringTokenOperationCompleted);
            }
            // Same order as the blocking method; failures are reported later in the Error
            // property, not thrown here.
            this.InvokeAsync("CreateCheckRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        AccountType,
                        CheckType,
                        RoutingNumber,
                        AccountNumber,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        CardType,
                        ExternalSource,
                        BrowserInfo,
                        InsertUTL045}, this.CreateCheckRecurringTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for CreateCheckRecurringToken. Nothing is raised when CreateCheckRecurringTokenCompleted has no handler.
        /// </summary>
        private void OnCreateCheckRecurringTokenOperationCompleted(object arg) {
            // Called once per finished asynchronous creation, including ones that failed or were
            // cancelled, since the framework reports those through this same callback.
            if ((this.CreateCheckRecurringTokenCompleted != null)) {
                // Recovers the completion data from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the results array, error, cancellation flag and user state
                // wrapped in the operation's own argument type.
                this.CreateCheckRecurringTokenCompleted(this, new CreateCheckRecurringTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking update of a check token. Unlike the card update it carries RecurringID at index
        /// 3, which moves TransactionID to index 4 and makes 27 parameters; otherwise it matches
        /// CreateCheckRecurringToken.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCheckRecurringToken", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn UpdateCheckRecurringToken(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            // Values follow the declaration order exactly; RecurringID shifts every later position
            // by one compared with the create call, so Amount moves from index 4 to index 5.
            object[] results = this.Invoke("UpdateCheckRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        RecurringID,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        AccountType,
                        CheckType,
                        RoutingNumber,
                        AccountNumber,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        CardType,
                        ExternalSource,
                        BrowserInfo,
                        InsertUTL045});
            // Element 0 is the reply object; nothing here checks it before returning it.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <summary>
        /// Stateless overload of the asynchronous check update; it adds null as the 28th argument.
        /// </summary>
        public void UpdateCheckRecurringTokenAsync(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            this.UpdateCheckRecurringTokenAsync(PortalID, Key, ThirdParty, RecurringID, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, BrowserInfo, InsertUTL045, null);
        }
        
        /// <summary>
        /// Starts UpdateCheckRecurringToken asynchronously; subscribe to
        /// UpdateCheckRecurringTokenCompleted before calling, since the completion is raised only
        /// to handlers present when it arrives.
        /// </summary>
        public void UpdateCheckRecurringTokenAsync(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, object userState) {
            // Lazy creation of this operation's callback, done once and reused.
            if ((this.UpdateCheckRecurringTokenOperationCompleted == null)) {
                this.UpdateCheckRecurringTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCheckRecurringTokenOperationCompleted);
            }
            // Passes the 27 values plus the callback and userState; the framework keeps the state
            // and hands it back in the completion.
            this.InvokeAsync("UpdateCheckRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        RecurringID,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        AccountType,
                        CheckType,
                        RoutingNumber,
                        AccountNumber,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        CardType,
                        ExternalSource,
                        BrowserInfo,
                        InsertUTL045}, this.UpdateCheckRecurringTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdateCheckRecurringToken. Nothing is raised when UpdateCheckRecurringTokenCompleted has no handler.
        /// </summary>
        private void OnUpdateCheckRecurringTokenOperationCompleted(object arg) {
            // Runs on the synchronization context captured by InvokeAsync, so a handler attached
            // from a UI form is called back on that form's thread.
            if ((this.UpdateCheckRecurringTokenCompleted != null)) {
                // Recovers InvokeCompletedEventArgs from the object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdateCheckRecurringTokenCompleted with this proxy as sender and the four
                // completion values wrapped.
                this.UpdateCheckRecurringTokenCompleted(this, new UpdateCheckRecurringTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking delete of a check token; its 27 parameters are the same, and in the same order,
        /// as UpdateCheckRecurringToken, RecurringID included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCheckRecurringToken", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn DeleteCheckRecurringToken(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            // Invoke looks up this method by the name passed, so renaming the method without
            // changing the string, or the reverse, breaks the call.
            object[] results = this.Invoke("DeleteCheckRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        RecurringID,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        AccountType,
                        CheckType,
                        RoutingNumber,
                        AccountNumber,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        CardType,
                        ExternalSource,
                        BrowserInfo,
                        InsertUTL045});
            // The reply object is element 0 of the results; the check delete returns the same type
            // as every other call here.
            return ((PaymentAuthorizationReturn)(results[0]));
        }

        /// <summary>
        /// Stateless asynchronous delete; forwards null as userState.
        /// </summary>
        public void DeleteCheckRecurringTokenAsync(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            this.DeleteCheckRecurringTokenAsync(PortalID, Key, ThirdParty, RecurringID, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, BrowserInfo, InsertUTL045, null);
        }
        
        /// <remarks/>
        public void DeleteCheckRecurringTokenAsync(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, object userState) {
            // One-time creation of the delete callback on this proxy.
            if ((this.DeleteCheckRecurringTokenOperationCompleted == null)) {
                this.DeleteCheckRecurringTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCheckRecurringTokenOperationCompleted);
            }
            // The same 27 values in order, plus the callback and userState; errors come back in
            // the completion rather than as exceptions from this call.
            this.InvokeAsync("DeleteCheckRecurringToken", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        RecurringID,
                        TransactionID,
                        Amount,
                        FeeAmount,
                        Name,
                        Address,
                        City,
                        County,
                        State,
                        ZipCode,
                        Email,
                        Phone,
                        AccountType,
                        CheckType,
                        RoutingNumber,
                        AccountNumber,
                        Notes,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        CardType,
                        ExternalSource,
                        BrowserInfo,
                        InsertUTL045}, this.DeleteCheckRecurringTokenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for asynchronous check deletes; without a subscriber on
        /// DeleteCheckRecurringTokenCompleted the outcome, any error included, is discarded.
        /// </summary>
        private void OnDeleteCheckRecurringTokenOperationCompleted(object arg) {
            if ((this.DeleteCheckRecurringTokenCompleted != null)) {
                // The completion data arrives as object and is cast back to the framework's
                // argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values and raises the event with this proxy as sender.
                this.DeleteCheckRecurringTokenCompleted(this, new DeleteCheckRecurringTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
