/*
 * Calls a remote SOAP payment authorization service to look up a portal's payment provider and to
 * submit card and check payments, with several operations in wider versions that add parameters at
 * the end. Each operation's blocking method packs its arguments, in declaration order, into an
 * object array for Invoke and casts the first result to PaymentAuthorizationReturn. The Async
 * overload without userState forwards a null one to the overload that takes it. That overload
 * creates the operation's SendOrPostCallback field once and hands it to InvokeAsync, and the
 * matching private On...Completed method later turns InvokeCompletedEventArgs into the operation's
 * typed Completed event. The operation name passed to Invoke and InvokeAsync must be the name of
 * the synchronous method here that carries the SOAP attribute, because the framework reads the
 * action, namespaces and parameter element names from that method.
 */
namespace Advanced.WebService.Director.AWSWS {
    public partial class AdvancedPaymentAuthorization : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentProvider", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn GetPaymentProvider(int PortalID, string Key) {
            // Invoke blocks until the response arrives. It pairs each array entry with the
            // parameter at the same position of the method named by the string, and that
            // parameter's C# name becomes the XML element name in the wrapped request. Renaming
            // PortalID or Key therefore changes what the service receives. A SOAP fault from the
            // service surfaces as a SoapException, and a transport failure as a WebException;
            // neither is caught here.
            object[] results = this.Invoke("GetPaymentProvider", new object[] {
                        PortalID,
                        Key});
            // With wrapped literal style the return value is the first entry of the results array,
            // and out parameters, of which this operation has none, would follow it.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void GetPaymentProviderAsync(int PortalID, string Key) {
            // The null userState comes back as UserState in the completion event, so a handler
            // shared by overlapping calls gets no caller token to match a result to its request.
            this.GetPaymentProviderAsync(PortalID, Key, null);
        }
        
        /// <remarks/>
        public void GetPaymentProviderAsync(int PortalID, string Key, object userState) {
            // The callback delegate is built on the first asynchronous call and reused for every
            // later one. Two threads racing through this check would each store an equivalent
            // delegate that points at the same handler.
            if ((this.GetPaymentProviderOperationCompleted == null)) {
                // The delegate only wraps the private completion method below; the typed event is
                // raised from there.
                this.GetPaymentProviderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentProviderOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the callback is posted through the
            // synchronization context that was current at this call, which is the UI thread in a
            // forms application. Failures are not thrown here: they arrive in the Error of the
            // completion arguments. userState travels with the call and also identifies it to
            // CancelAsync.
            this.InvokeAsync("GetPaymentProvider", new object[] {
                        PortalID,
                        Key}, this.GetPaymentProviderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous GetPaymentProvider call, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnGetPaymentProviderOperationCompleted(object arg) {
            // With no subscriber to the event, the result and any Error of the call are dropped
            // without notice.
            if ((this.GetPaymentProviderCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed arguments unchanged, together with
                // Error, Cancelled and the caller's UserState, so the handler can tell failures
                // and cancellations apart from results.
                this.GetPaymentProviderCompleted(this, new GetPaymentProviderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessCreditCard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessCreditCard(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // All 28 arguments go in signature order. The serializer names each element after the
            // parameter at the same position, so an entry moved in this array would be sent under
            // another parameter's name, for example an amount as FeeAmount. Amount and FeeAmount
            // travel as doubles and InsertUTL045 as a boolean element.
            object[] results = this.Invoke("ProcessCreditCard", new object[] {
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
            // The returned object is whatever the response's first element deserializes to as
            // PaymentAuthorizationReturn.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCreditCardAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country) {
            // Passes the 28 values straight through plus a null userState. The argument list must
            // stay in the same order as the longer overload's parameters, or values land under the
            // wrong element names.
            this.ProcessCreditCardAsync(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo, CardType, Comment1, Comment2, ExternalSource, InsertUTL045, Country, null);
        }
        
        /// <remarks/>
        public void ProcessCreditCardAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, object userState) {
            // The card callback field is separate from the provider lookup's, so each operation
            // raises only its own Completed event.
            if ((this.ProcessCreditCardOperationCompleted == null)) {
                this.ProcessCreditCardOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCreditCardOperationCompleted);
            }
            // This array must list the same 28 values in the same order as the blocking
            // ProcessCreditCard call. InvokeAsync reads the element names from that method's
            // signature, because this overload carries no SOAP attribute of its own.
            this.InvokeAsync("ProcessCreditCard", new object[] {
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
                        Country}, this.ProcessCreditCardOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous ProcessCreditCard calls, called through the cached
        /// callback delegate.
        /// </summary>
        private void OnProcessCreditCardOperationCompleted(object arg) {
            if ((this.ProcessCreditCardCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the outcome from ProcessCreditCardCompletedEventArgs, built from
                // the same four values that InvokeAsync reported.
                this.ProcessCreditCardCompleted(this, new ProcessCreditCardCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessCreditCard3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessCreditCard3(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode, double UniqueId) {
            // Sends 35 values: the 28 of ProcessCreditCard, then AmountReadOnly, TotalAmount,
            // ParamedicFee, DonationAmount, DebitTransCode and CreditTransCode as in
            // ProcessCreditCard2, and finally UniqueId as a double. The service tells the versions
            // apart by operation name and SOAP action, not by argument count, so a call must use
            // the method whose parameters it fills.
            object[] results = this.Invoke("ProcessCreditCard3", new object[] {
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
                        Country,
                        AmountReadOnly,
                        TotalAmount,
                        ParamedicFee,
                        DonationAmount,
                        DebitTransCode,
                        CreditTransCode,
                        UniqueId});
            // Same unpacking as the other operations: the first result entry is the authorization
            // return.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCreditCard3Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode, double UniqueId) {
            // The forwarded argument list spans two lines. It ends with UniqueId and then a null
            // userState, which the longer overload takes as its last parameter.
            this.ProcessCreditCard3Async(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo, CardType, Comment1, Comment2, 
                    ExternalSource, InsertUTL045, Country, AmountReadOnly, TotalAmount, ParamedicFee, DonationAmount, DebitTransCode, CreditTransCode, UniqueId, null);
        }
        
        /// <remarks/>
        public void ProcessCreditCard3Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode, double UniqueId, object userState) {
            // ProcessCreditCard3 keeps its own callback field, separate from the one used by
            // ProcessCreditCard.
            if ((this.ProcessCreditCard3OperationCompleted == null)) {
                this.ProcessCreditCard3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCreditCard3OperationCompleted);
            }
            // The 35 entries must mirror the blocking ProcessCreditCard3 array exactly, including
            // UniqueId last, or the request's elements will be misnamed.
            this.InvokeAsync("ProcessCreditCard3", new object[] {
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
                        Country,
                        AmountReadOnly,
                        TotalAmount,
                        ParamedicFee,
                        DonationAmount,
                        DebitTransCode,
                        CreditTransCode,
                        UniqueId}, this.ProcessCreditCard3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProcessCreditCard3Completed once for each finished asynchronous
        /// ProcessCreditCard3 call, if anyone has subscribed.
        /// </summary>
        private void OnProcessCreditCard3OperationCompleted(object arg) {
            if ((this.ProcessCreditCard3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCreditCard3Completed(this, new ProcessCreditCard3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessCreditCard2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessCreditCard2(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode) {
            // Sends 34 values: the 28 of ProcessCreditCard followed by the six added fields,
            // without the UniqueId that ProcessCreditCard3 appends.
            object[] results = this.Invoke("ProcessCreditCard2", new object[] {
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
                        Country,
                        AmountReadOnly,
                        TotalAmount,
                        ParamedicFee,
                        DonationAmount,
                        DebitTransCode,
                        CreditTransCode});
            // The result is cast the same way as in the other card operations.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCreditCard2Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode) {
            // Forwards the 34 values and a null userState; the second line carries the six added
            // fields.
            this.ProcessCreditCard2Async(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo, CardType, Comment1, Comment2, 
                    ExternalSource, InsertUTL045, Country, AmountReadOnly, TotalAmount, ParamedicFee, DonationAmount, DebitTransCode, CreditTransCode, null);
        }
        
        /// <remarks/>
        public void ProcessCreditCard2Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode, object userState) {
            // The callback for ProcessCreditCard2 is created once and stored in its own field.
            if ((this.ProcessCreditCard2OperationCompleted == null)) {
                this.ProcessCreditCard2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCreditCard2OperationCompleted);
            }
            // Same 34 entries, in the same order, as the blocking ProcessCreditCard2 call.
            this.InvokeAsync("ProcessCreditCard2", new object[] {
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
                        Country,
                        AmountReadOnly,
                        TotalAmount,
                        ParamedicFee,
                        DonationAmount,
                        DebitTransCode,
                        CreditTransCode}, this.ProcessCreditCard2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous ProcessCreditCard2 calls.
        /// </summary>
        private void OnProcessCreditCard2OperationCompleted(object arg) {
            if ((this.ProcessCreditCard2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCreditCard2Completed(this, new ProcessCreditCard2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessCheck(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            // Sends 26 values. The shared head, from PortalID through Phone, matches the card
            // operations, but AccountType, CheckType, RoutingNumber and AccountNumber take the
            // place of CVV2, CCNumber and ExpDate. The tail order also differs: TransCode is
            // followed by CardType, ExternalSource and BrowserInfo, whereas the card operations
            // place BrowserInfo before CardType. Arrays therefore cannot be copied between card
            // and check calls. Comment1, Comment2 and Country are not sent.
            object[] results = this.Invoke("ProcessCheck", new object[] {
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
            // Check operations return the same PaymentAuthorizationReturn type as the card
            // operations.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCheckAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045) {
            // Forwards the 26 check values with a null userState; the list wraps onto a second
            // line before BrowserInfo.
            this.ProcessCheckAsync(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, 
                    BrowserInfo, InsertUTL045, null);
        }
        
        /// <remarks/>
        public void ProcessCheckAsync(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, object userState) {
            // The check callback field is created on the first asynchronous ProcessCheck call.
            if ((this.ProcessCheckOperationCompleted == null)) {
                this.ProcessCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCheckOperationCompleted);
            }
            // Same 26 entries as the blocking ProcessCheck, with BrowserInfo after ExternalSource
            // and InsertUTL045 last.
            this.InvokeAsync("ProcessCheck", new object[] {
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
                        InsertUTL045}, this.ProcessCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ProcessCheckCompleted with the call's results, error, cancellation flag and user
        /// state.
        /// </summary>
        private void OnProcessCheckOperationCompleted(object arg) {
            if ((this.ProcessCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCheckCompleted(this, new ProcessCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessCheck2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessCheck2(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber) {
            // Sends 29 values: the 26 of ProcessCheck plus driverLicence, SSN and checkNumber.
            // These three element names come from the parameter names with their exact spelling
            // and lower-case first letter, so changing either alters the request.
            object[] results = this.Invoke("ProcessCheck2", new object[] {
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
                        checkNumber});
            // Same unpacking of the first result entry.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCheck2Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber) {
            // Forwards the 29 values and a null userState to the longer overload.
            this.ProcessCheck2Async(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, 
                    BrowserInfo, InsertUTL045, driverLicence, SSN, checkNumber, null);
        }
        
        /// <remarks/>
        public void ProcessCheck2Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, object userState) {
            // ProcessCheck2 has its own cached callback.
            if ((this.ProcessCheck2OperationCompleted == null)) {
                this.ProcessCheck2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnProcessCheck2OperationCompleted);
            }
            // The 29 entries must match the blocking ProcessCheck2 call, ending with checkNumber.
            this.InvokeAsync("ProcessCheck2", new object[] {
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
                        checkNumber}, this.ProcessCheck2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for asynchronous ProcessCheck2 calls.
        /// </summary>
        private void OnProcessCheck2OperationCompleted(object arg) {
            if ((this.ProcessCheck2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ProcessCheck2Completed(this, new ProcessCheck2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessCheck4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessCheck4(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, double UniqueId) {
            // Sends 30 values: the 29 of ProcessCheck2 followed by UniqueId, which is sent as a
            // double as in ProcessCreditCard3.
            object[] results = this.Invoke("ProcessCheck4", new object[] {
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
                        UniqueId});
            // The first result entry is cast to the authorization return as in the other
            // operations.
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        public void ProcessCheck4Async(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, double UniqueId) {
            // Forwards all 30 values and a null userState to the ProcessCheck4Async overload that
            // takes a userState as its last parameter.
            this.ProcessCheck4Async(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode, Email, Phone, AccountType, CheckType, RoutingNumber, AccountNumber, Notes, lcCustomer, lcAccount, TransCode, CardType, ExternalSource, 
                    BrowserInfo, InsertUTL045, driverLicence, SSN, checkNumber, UniqueId, null);
        }
    }
}
