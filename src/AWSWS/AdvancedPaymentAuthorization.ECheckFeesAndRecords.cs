/*
 * Exposes a group of remote payment-service operations, covering e-check processing, fees, voids,
 * payment lookups and log entries, as SOAP client calls on the partial
 * AdvancedPaymentAuthorization proxy. Each blocking method packs its arguments into an object
 * array in declared order and hands it to SoapHttpClientProtocol.Invoke under the operation name.
 * It then casts the first element of the reply to its return type. Each background variant creates
 * a SendOrPostCallback on first use, keeps it in a per-operation field and starts the request with
 * InvokeAsync. Later its On...OperationCompleted handler rewraps the InvokeCompletedEventArgs it
 * receives as typed arguments for the matching Completed event. Overloads without userState pass
 * null into the fuller overload, so each operation's background path ends in one InvokeAsync call.
 */
namespace Advanced.WebService.Director.AWSWS
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Data;

    public partial class AdvancedPaymentAuthorization : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts ProcessCheck4 in the background and returns at once; the outcome arrives only
        /// through ProcessCheck4Completed. The array holds 30 values, the parameters from PortalID
        /// to UniqueId. userState goes beside it to InvokeAsync and is never sent to the server. It
        /// comes back in the completion arguments and is the token CancelAsync takes, so concurrent
        /// calls should each get their own.
        /// </summary>
        public void ProcessCheck4Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, double UniqueId, object userState) {
            // The callback delegate is built once per proxy instance and cached in this field, so
            // later calls reuse the same delegate instead of allocating a new one.
            if ((this.ProcessCheck4OperationCompleted == null)) {
                // The base class runs this delegate through the synchronization context captured
                // when InvokeAsync was called, so in a UI application the Completed event is
                // raised on the thread that started the call.
                this.ProcessCheck4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCheck4OperationCompleted);
            }
            // The string must match the name of the proxy method that carries the SOAP attribute
            // for this operation, because the base class finds the action, namespaces and
            // parameter layout by that name. Values are bound by position, so the array order must
            // match that method's parameters.
            this.InvokeAsync("ProcessCheck4", new object[] {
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
                        InsertUTL045,
                        driverLicence,
                        SSN,
                        checkNumber,
                        UniqueId}, this.ProcessCheck4OperationCompleted, userState);
        }

        private void OnProcessCheck4OperationCompleted(object arg) {
            // When ProcessCheck4Completed has no handler the finished result is dropped with no notice, so nothing is thrown
            // or reported for that call.
            if ((this.ProcessCheck4Completed != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs. A server fault or a cancellation reaches the handler
                // through Error and Cancelled rather than as an exception thrown on this thread.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing this as sender lets one handler serve several proxy instances and tell
                // them apart; Results, Error, Cancelled and UserState are forwarded as received.
                this.ProcessCheck4Completed(this, new ProcessCheck4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped binding: the request is one element named for the operation, in
        /// the namespace given here, with one child element per parameter in plain XML schema
        /// types. The SOAP action header carries the same operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessECheck3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessECheck3(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode) {
            // Blocks until the reply arrives. All 35 parameters are sent in declared order, from
            // PortalID through CreditTransCode. A transport failure or a SOAP fault from the
            // server is thrown from this call, not returned inside the result.
            object[] results = this.Invoke("ProcessECheck3", new object[] {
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
                        InsertUTL045,
                        driverLicence,
                        SSN,
                        checkNumber,
                        AmountReadOnly,
                        TotalAmount,
                        ParamedicFee,
                        DonationAmount,
                        DebitTransCode,
                        CreditTransCode});
            // Invoke returns the return value first, followed by any out parameters; this
            // operation has none, so index 0 is the only slot read. The cast throws
            // InvalidCastException if the reply deserializes to another type and lets null
            // through.
            return ((PaymentAuthorizationReturn)(results[0]));
        }

        /// <summary>
        /// Forwards every argument to the fuller overload with a null userState, so calls started
        /// this way carry no state that would let a ProcessECheck3Completed handler tell them
        /// apart.
        /// </summary>
        public void ProcessECheck3Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode) {
            // Argument order here mirrors the parameter list exactly. Adding a parameter means
            // updating this call, the InvokeAsync array below and the blocking ProcessECheck3
            // array together.
            this.ProcessECheck3Async(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, BrowserInfo, InsertUTL045, driverLicence, SSN, checkNumber, AmountReadOnly, TotalAmount, ParamedicFee, DonationAmount, DebitTransCode, CreditTransCode, null);
        }

        /// <summary>
        /// Sends the same 35 values as ProcessECheck3, but in the background; the method returns
        /// before the request completes, and a failure is reported later through the Error property
        /// of ProcessECheck3Completed.
        /// </summary>
        public void ProcessECheck3Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode, object userState) {
            // Creates the completion delegate on the first background call and keeps it in
            // ProcessECheck3OperationCompleted for every later call on this proxy.
            if ((this.ProcessECheck3OperationCompleted == null)) {
                this.ProcessECheck3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessECheck3OperationCompleted);
            }
            // The array must match the blocking ProcessECheck3 array in order and length, since
            // both are bound by position to the same attributed method; userState travels beside
            // it, not inside.
            this.InvokeAsync("ProcessECheck3", new object[] {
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
                        InsertUTL045,
                        driverLicence,
                        SSN,
                        checkNumber,
                        AmountReadOnly,
                        TotalAmount,
                        ParamedicFee,
                        DonationAmount,
                        DebitTransCode,
                        CreditTransCode}, this.ProcessECheck3OperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background ProcessECheck3 call. When ProcessECheck3Completed has no handler the result is
        /// dropped.
        /// </summary>
        private void OnProcessECheck3OperationCompleted(object arg) {
            if ((this.ProcessECheck3Completed != null)) {
                // arg is the InvokeCompletedEventArgs the base class built for this operation;
                // when no error occurred its Results array holds the ProcessECheck3 reply at index
                // 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied as received, so a handler must check
                // Error and Cancelled before reading the reply.
                this.ProcessECheck3Completed(this, new ProcessECheck3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding shape as the other operations; the reply body carries one boolean element
        /// that becomes the method's result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StoreECheckPayInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StoreECheckPayInfo(int portalID, string Key, string payProvider, string paymentCode, double Amount, string Name, string AccountType, string RoutingNumber, string AccountNumber, string lcCustomer, string lcAccount, string TransCode, string ExternalSource) {
            // Sends 13 values, from portalID to ExternalSource, including the routing and account
            // numbers. Unlike the check-processing calls, it carries no fee, address or contact
            // fields.
            object[] results = this.Invoke("StoreECheckPayInfo", new object[] {
                        portalID,
                        Key,
                        payProvider,
                        paymentCode,
                        Amount,
                        Name,
                        AccountType,
                        RoutingNumber,
                        AccountNumber,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        ExternalSource});
            // Unboxing to bool needs a boxed bool in results[0]; any other type throws
            // InvalidCastException, and a null element throws NullReferenceException.
            return ((bool)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState; the Boolean outcome then arrives only through
        /// StoreECheckPayInfoCompleted.
        /// </summary>
        public void StoreECheckPayInfoAsync(int portalID, string Key, string payProvider, string paymentCode, double Amount, string Name, string AccountType, string RoutingNumber, string AccountNumber, string lcCustomer, string lcAccount, string TransCode, string ExternalSource) {
            this.StoreECheckPayInfoAsync(portalID, Key, payProvider, paymentCode, Amount, Name, AccountType, RoutingNumber, AccountNumber, lcCustomer, lcAccount, TransCode, ExternalSource, null);
        }

        /// <summary>
        /// Starts the 13-value request in the background. userState comes back untouched in the
        /// completion arguments, so a caller can match replies to requests when several are in
        /// flight.
        /// </summary>
        public void StoreECheckPayInfoAsync(int portalID, string Key, string payProvider, string paymentCode, double Amount, string Name, string AccountType, string RoutingNumber, string AccountNumber, string lcCustomer, string lcAccount, string TransCode, string ExternalSource, object userState) {
            if ((this.StoreECheckPayInfoOperationCompleted == null)) {
                // Each operation has its own cached delegate field, so completions are routed to
                // the matching typed event and never cross between operations.
                this.StoreECheckPayInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreECheckPayInfoOperationCompleted);
            }
            // Values must follow the same order as the blocking StoreECheckPayInfo array, because
            // the server binds them by position through the attributed method.
            this.InvokeAsync("StoreECheckPayInfo", new object[] {
                        portalID,
                        Key,
                        payProvider,
                        paymentCode,
                        Amount,
                        Name,
                        AccountType,
                        RoutingNumber,
                        AccountNumber,
                        lcCustomer,
                        lcAccount,
                        TransCode,
                        ExternalSource}, this.StoreECheckPayInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background StoreECheckPayInfo call. When StoreECheckPayInfoCompleted has no handler the result is
        /// dropped.
        /// </summary>
        private void OnStoreECheckPayInfoOperationCompleted(object arg) {
            if ((this.StoreECheckPayInfoCompleted != null)) {
                // The cast relies on the base class passing an InvokeCompletedEventArgs to every
                // completion callback started through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // sender is this proxy, so a handler shared by several proxies can tell which one
                // finished.
                this.StoreECheckPayInfoCompleted(this, new StoreECheckPayInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Nine parameters become nine child elements of the request wrapper, in declared order,
        /// under the same literal wrapped style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessFee(int PortalID, string Key, string CustomerNumber, string AccountNumber, string ThirdParty, string PaymentMethod, string CardType, string CollectionMode, double Amount) {
            // Unlike the e-check calls, the fee request is keyed by CustomerNumber and
            // AccountNumber and carries PaymentMethod, CardType and CollectionMode as plain
            // strings. No value is checked on the client before sending.
            object[] results = this.Invoke("ProcessFee", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber,
                        AccountNumber,
                        ThirdParty,
                        PaymentMethod,
                        CardType,
                        CollectionMode,
                        Amount});
            // The reply uses the same PaymentAuthorizationReturn type as the check and void
            // operations, so fee results can be read the same way.
            return ((PaymentAuthorizationReturn)(results[0]));
        }

        public void ProcessFeeAsync(int PortalID, string Key, string CustomerNumber, string AccountNumber, string ThirdParty, string PaymentMethod, string CardType, string CollectionMode, double Amount) {
            this.ProcessFeeAsync(PortalID, Key, CustomerNumber, AccountNumber, ThirdParty, PaymentMethod, CardType, CollectionMode, Amount, null);
        }

        /// <summary>
        /// Starts ProcessFee in the background with the same nine values; the
        /// PaymentAuthorizationReturn arrives later through ProcessFeeCompleted.
        /// </summary>
        public void ProcessFeeAsync(int PortalID, string Key, string CustomerNumber, string AccountNumber, string ThirdParty, string PaymentMethod, string CardType, string CollectionMode, double Amount, object userState) {
            if ((this.ProcessFeeOperationCompleted == null)) {
                this.ProcessFeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessFeeOperationCompleted);
            }
            // Order matches the blocking ProcessFee array: PortalID, Key, CustomerNumber,
            // AccountNumber, ThirdParty, PaymentMethod, CardType, CollectionMode, Amount.
            this.InvokeAsync("ProcessFee", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber,
                        AccountNumber,
                        ThirdParty,
                        PaymentMethod,
                        CardType,
                        CollectionMode,
                        Amount}, this.ProcessFeeOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background ProcessFee call. When ProcessFeeCompleted has no handler the result is dropped.
        /// </summary>
        private void OnProcessFeeOperationCompleted(object arg) {
            if ((this.ProcessFeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed fee request still raises ProcessFeeCompleted, with the exception
                // carried in Error rather than thrown here.
                this.ProcessFeeCompleted(this, new ProcessFeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Ten parameters map to ten child elements; ApprovalDate and PK_UTL045 are the only
        /// non-string, non-double values besides PortalID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessTransactionVoid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessTransactionVoid(int PortalID, string Key, string ThirdParty, System.DateTime ApprovalDate, double Amount, string TransactionID, string Token, string ExternalSource, string BrowserInfo, int PK_UTL045) {
            // ApprovalDate is written as an xs:dateTime whose time-zone part depends on the
            // value's Kind, so local, UTC and unspecified times can reach the server as different
            // instants. TransactionID is a string here, unlike the int TransactionID of the check
            // calls.
            object[] results = this.Invoke("ProcessTransactionVoid", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        ApprovalDate,
                        Amount,
                        TransactionID,
                        Token,
                        ExternalSource,
                        BrowserInfo,
                        PK_UTL045});
            // Same single-slot read as the other PaymentAuthorizationReturn calls; a reply of
            // another type throws InvalidCastException.
            return ((PaymentAuthorizationReturn)(results[0]));
        }

        /// <summary>
        /// Null userState overload; completions from calls started here cannot be told apart by
        /// state.
        /// </summary>
        public void ProcessTransactionVoidAsync(int PortalID, string Key, string ThirdParty, System.DateTime ApprovalDate, double Amount, string TransactionID, string Token, string ExternalSource, string BrowserInfo, int PK_UTL045) {
            this.ProcessTransactionVoidAsync(PortalID, Key, ThirdParty, ApprovalDate, Amount, TransactionID, Token, ExternalSource, BrowserInfo, PK_UTL045, null);
        }

        /// <summary>
        /// Background form of ProcessTransactionVoid; the ten values are sent, and userState stays
        /// on the client.
        /// </summary>
        public void ProcessTransactionVoidAsync(int PortalID, string Key, string ThirdParty, System.DateTime ApprovalDate, double Amount, string TransactionID, string Token, string ExternalSource, string BrowserInfo, int PK_UTL045, object userState) {
            if ((this.ProcessTransactionVoidOperationCompleted == null)) {
                this.ProcessTransactionVoidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessTransactionVoidOperationCompleted);
            }
            // Order must track the blocking void array exactly, from PortalID to PK_UTL045.
            this.InvokeAsync("ProcessTransactionVoid", new object[] {
                        PortalID,
                        Key,
                        ThirdParty,
                        ApprovalDate,
                        Amount,
                        TransactionID,
                        Token,
                        ExternalSource,
                        BrowserInfo,
                        PK_UTL045}, this.ProcessTransactionVoidOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background void call. When ProcessTransactionVoidCompleted has no handler the result is dropped.
        /// </summary>
        private void OnProcessTransactionVoidOperationCompleted(object arg) {
            if ((this.ProcessTransactionVoidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A completed void is reported through ProcessTransactionVoidCompleted with the
                // reply, error and cancel flag forwarded unchanged.
                this.ProcessTransactionVoidCompleted(this, new ProcessTransactionVoidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ModeK takes only a portal identifier, so the request wrapper holds a single child
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModeK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ModeK(int portalID) {
            // Example: ModeK(7) sends the one-element array {7}, and the reply's return value
            // comes back as results[0].
            object[] results = this.Invoke("ModeK", new object[] {
                        portalID});
            return ((PaymentAuthorizationReturn)(results[0]));
        }

        public void ModeKAsync(int portalID) {
            this.ModeKAsync(portalID, null);
        }

        /// <summary>
        /// Background ModeK; the one-element array is the only data sent, with userState kept for
        /// the completion.
        /// </summary>
        public void ModeKAsync(int portalID, object userState) {
            if ((this.ModeKOperationCompleted == null)) {
                this.ModeKOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModeKOperationCompleted);
            }
            // The single value must stay in its own array even though there is only one, because
            // InvokeAsync expects the parameters as an object array.
            this.InvokeAsync("ModeK", new object[] {
                        portalID}, this.ModeKOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background ModeK call. When ModeKCompleted has no handler the result is dropped.
        /// </summary>
        private void OnModeKOperationCompleted(object arg) {
            if ((this.ModeKCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ModeKCompletedEventArgs receives the raw Results array, so the reply is
                // unwrapped by that type rather than here.
                this.ModeKCompleted(this, new ModeKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The returned DataSet is rebuilt on the client from the schema and data in the reply, so
        /// its table and column names are whatever the server sends.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastPayment(int PortalID, string Key, string Customer, string Account) {
            // Looks up by Customer and Account strings, plus PortalID and Key; the four values go
            // in that order.
            object[] results = this.Invoke("GetLastPayment", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            // A null element passes the cast and becomes a null DataSet, so callers should test
            // for null before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetLastPaymentAsync(int PortalID, string Key, string Customer, string Account) {
            this.GetLastPaymentAsync(PortalID, Key, Customer, Account, null);
        }

        /// <summary>
        /// Background form of GetLastPayment; the DataSet arrives later through
        /// GetLastPaymentCompleted.
        /// </summary>
        public void GetLastPaymentAsync(int PortalID, string Key, string Customer, string Account, object userState) {
            if ((this.GetLastPaymentOperationCompleted == null)) {
                this.GetLastPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastPaymentOperationCompleted);
            }
            // Same four values in the same order as the blocking GetLastPayment.
            this.InvokeAsync("GetLastPayment", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account}, this.GetLastPaymentOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background GetLastPayment call. When GetLastPaymentCompleted has no handler the result is
        /// dropped.
        /// </summary>
        private void OnGetLastPaymentOperationCompleted(object arg) {
            if ((this.GetLastPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet reply is passed along inside Results; this handler does not inspect
                // or unwrap it.
                this.GetLastPaymentCompleted(this, new GetLastPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a DataSet; PAY006PK is sent as an int element next to PortalID and Key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewPAY006Recs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNewPAY006Recs(int PortalID, string Key, int PAY006PK) {
            // Three values, in order: PortalID, Key, PAY006PK.
            object[] results = this.Invoke("GetNewPAY006Recs", new object[] {
                        PortalID,
                        Key,
                        PAY006PK});
            // As with GetLastPayment, a null element yields a null DataSet rather than an
            // exception.
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetNewPAY006RecsAsync(int PortalID, string Key, int PAY006PK) {
            this.GetNewPAY006RecsAsync(PortalID, Key, PAY006PK, null);
        }

        /// <summary>
        /// Starts GetNewPAY006Recs in the background; the DataSet arrives through
        /// GetNewPAY006RecsCompleted.
        /// </summary>
        public void GetNewPAY006RecsAsync(int PortalID, string Key, int PAY006PK, object userState) {
            if ((this.GetNewPAY006RecsOperationCompleted == null)) {
                this.GetNewPAY006RecsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewPAY006RecsOperationCompleted);
            }
            // Order must match the blocking GetNewPAY006Recs array.
            this.InvokeAsync("GetNewPAY006Recs", new object[] {
                        PortalID,
                        Key,
                        PAY006PK}, this.GetNewPAY006RecsOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background GetNewPAY006Recs call. When GetNewPAY006RecsCompleted has no handler the result is
        /// dropped.
        /// </summary>
        private void OnGetNewPAY006RecsOperationCompleted(object arg) {
            if ((this.GetNewPAY006RecsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewPAY006RecsCompleted(this, new GetNewPAY006RecsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only PortalID and Key and returns a DataSet built from the server's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewPaymentSelections", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNewPaymentSelections(int PortalID, string Key) {
            // A two-element request. GetNewPaymentSelections2 is a separate operation that adds
            // extSource, and the server binds each by its operation name, so the two cannot be
            // swapped.
            object[] results = this.Invoke("GetNewPaymentSelections", new object[] {
                        PortalID,
                        Key});
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetNewPaymentSelectionsAsync(int PortalID, string Key) {
            this.GetNewPaymentSelectionsAsync(PortalID, Key, null);
        }

        /// <summary>
        /// Background form; the DataSet arrives through GetNewPaymentSelectionsCompleted.
        /// </summary>
        public void GetNewPaymentSelectionsAsync(int PortalID, string Key, object userState) {
            if ((this.GetNewPaymentSelectionsOperationCompleted == null)) {
                this.GetNewPaymentSelectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewPaymentSelectionsOperationCompleted);
            }
            // The two values go in the same order as in the blocking call.
            this.InvokeAsync("GetNewPaymentSelections", new object[] {
                        PortalID,
                        Key}, this.GetNewPaymentSelectionsOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background GetNewPaymentSelections call. When GetNewPaymentSelectionsCompleted has no handler the result
        /// is dropped.
        /// </summary>
        private void OnGetNewPaymentSelectionsOperationCompleted(object arg) {
            if ((this.GetNewPaymentSelectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewPaymentSelectionsCompleted(this, new GetNewPaymentSelectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// In literal wrapped style each child element is named after its parameter, so the
        /// lower-case names here become lower-case element names. Renaming a parameter changes the
        /// XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewPaymentSelections2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetNewPaymentSelections2(int portalID, string key, string extSource) {
            // Three values, in order: portalID, key, extSource.
            object[] results = this.Invoke("GetNewPaymentSelections2", new object[] {
                        portalID,
                        key,
                        extSource});
            return ((System.Data.DataSet)(results[0]));
        }

        public void GetNewPaymentSelections2Async(int portalID, string key, string extSource) {
            this.GetNewPaymentSelections2Async(portalID, key, extSource, null);
        }

        /// <summary>
        /// Background form of GetNewPaymentSelections2; its completion goes to
        /// GetNewPaymentSelections2Completed, not to the handler of the two-parameter operation.
        /// </summary>
        public void GetNewPaymentSelections2Async(int portalID, string key, string extSource, object userState) {
            if ((this.GetNewPaymentSelections2OperationCompleted == null)) {
                this.GetNewPaymentSelections2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewPaymentSelections2OperationCompleted);
            }
            // Order must match the blocking GetNewPaymentSelections2 array.
            this.InvokeAsync("GetNewPaymentSelections2", new object[] {
                        portalID,
                        key,
                        extSource}, this.GetNewPaymentSelections2OperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background GetNewPaymentSelections2 call. When GetNewPaymentSelections2Completed has no handler the result
        /// is dropped.
        /// </summary>
        private void OnGetNewPaymentSelections2OperationCompleted(object arg) {
            if ((this.GetNewPaymentSelections2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reply, error, cancel flag and state are forwarded unchanged in the typed
                // arguments.
                this.GetNewPaymentSelections2Completed(this, new GetNewPaymentSelections2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a string. Parameter names such as PaymentGatwayID are sent as element names, so
        /// renaming one changes the wire contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertUTL045_External", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertUTL045_External(int PortalID, string Key, string CustomerNumber, string AccountNumber, string TransCode, double Amount, string ExtReference, string Token, string ExtSource, int PaymentGatwayID, System.DateTime PaymentDate) {
            // Eleven values. PaymentDate is a DateTime and is serialized like ApprovalDate in
            // ProcessTransactionVoid, so its Kind decides the offset written.
            object[] results = this.Invoke("InsertUTL045_External", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber,
                        AccountNumber,
                        TransCode,
                        Amount,
                        ExtReference,
                        Token,
                        ExtSource,
                        PaymentGatwayID,
                        PaymentDate});
            // A string cast succeeds on null, so a missing return value yields null here rather
            // than an exception.
            return ((string)(results[0]));
        }

        public void InsertUTL045_ExternalAsync(int PortalID, string Key, string CustomerNumber, string AccountNumber, string TransCode, double Amount, string ExtReference, string Token, string ExtSource, int PaymentGatwayID, System.DateTime PaymentDate) {
            this.InsertUTL045_ExternalAsync(PortalID, Key, CustomerNumber, AccountNumber, TransCode, Amount, ExtReference, Token, ExtSource, PaymentGatwayID, PaymentDate, null);
        }

        /// <summary>
        /// Background form; the string result arrives later through InsertUTL045_ExternalCompleted.
        /// </summary>
        public void InsertUTL045_ExternalAsync(int PortalID, string Key, string CustomerNumber, string AccountNumber, string TransCode, double Amount, string ExtReference, string Token, string ExtSource, int PaymentGatwayID, System.DateTime PaymentDate, object userState) {
            if ((this.InsertUTL045_ExternalOperationCompleted == null)) {
                this.InsertUTL045_ExternalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertUTL045_ExternalOperationCompleted);
            }
            // Order must match the blocking InsertUTL045_External array, from PortalID to
            // PaymentDate.
            this.InvokeAsync("InsertUTL045_External", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber,
                        AccountNumber,
                        TransCode,
                        Amount,
                        ExtReference,
                        Token,
                        ExtSource,
                        PaymentGatwayID,
                        PaymentDate}, this.InsertUTL045_ExternalOperationCompleted, userState);
        }

        /// <summary>
        /// Reports the end of a background InsertUTL045_External call. When InsertUTL045_ExternalCompleted has no handler the result is
        /// dropped.
        /// </summary>
        private void OnInsertUTL045_ExternalOperationCompleted(object arg) {
            if ((this.InsertUTL045_ExternalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string reply is carried in Results and unwrapped by
                // InsertUTL045_ExternalCompletedEventArgs.
                this.InsertUTL045_ExternalCompleted(this, new InsertUTL045_ExternalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns an int; parentTrans is passed straight through as an int, and amount is a double
        /// like the other monetary values in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateLogEntry", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateLogEntry(int portalID, string key, string customerNumber, string accountNumber, string recordType, string transactionType, string responseCode, string browserInfo, double amount, int parentTrans, string extReference, string extSource) {
            // Twelve values in declared order, from portalID to extSource; recordType,
            // transactionType and responseCode are free strings with no client-side checks.
            object[] results = this.Invoke("CreateLogEntry", new object[] {
                        portalID,
                        key,
                        customerNumber,
                        accountNumber,
                        recordType,
                        transactionType,
                        responseCode,
                        browserInfo,
                        amount,
                        parentTrans,
                        extReference,
                        extSource});
            // Unboxing to int needs a boxed int in results[0]; another type throws
            // InvalidCastException, and a null element throws NullReferenceException.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, following the same pattern as the other operations.
        /// </summary>
        public void CreateLogEntryAsync(int portalID, string key, string customerNumber, string accountNumber, string recordType, string transactionType, string responseCode, string browserInfo, double amount, int parentTrans, string extReference, string extSource) {
            this.CreateLogEntryAsync(portalID, key, customerNumber, accountNumber, recordType, transactionType, responseCode, browserInfo, amount, parentTrans, extReference, extSource, null);
        }

        /// <summary>
        /// Starts CreateLogEntry in the background; the int result is reported through the callback
        /// kept in CreateLogEntryOperationCompleted.
        /// </summary>
        public void CreateLogEntryAsync(int portalID, string key, string customerNumber, string accountNumber, string recordType, string transactionType, string responseCode, string browserInfo, double amount, int parentTrans, string extReference, string extSource, object userState) {
            if ((this.CreateLogEntryOperationCompleted == null)) {
                // Like the other operations, the delegate is created on first use and reused
                // afterwards.
                this.CreateLogEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLogEntryOperationCompleted);
            }
            // Order must match the blocking CreateLogEntry array, from portalID to extSource.
            this.InvokeAsync("CreateLogEntry", new object[] {
                        portalID,
                        key,
                        customerNumber,
                        accountNumber,
                        recordType,
                        transactionType,
                        responseCode,
                        browserInfo,
                        amount,
                        parentTrans,
                        extReference,
                        extSource}, this.CreateLogEntryOperationCompleted, userState);
        }

    }
}
