namespace Advanced.WebService.Director.AWSWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AdvancedPaymentAuthorizationSoap", Namespace="http://tempuri.org/")]
    public partial class AdvancedPaymentAuthorization : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback WhatConnStrOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentCode2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentProviderOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCreditCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCreditCard3OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCreditCard2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCheck2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessCheck4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessECheck3OperationCompleted;
        
        private System.Threading.SendOrPostCallback StoreECheckPayInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessFeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessTransactionVoidOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModeKOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewPAY006RecsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewPaymentSelectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewPaymentSelections2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertUTL045_ExternalOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateLogEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCCRecurringTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCCRecurringTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCCRecurringTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessRecurringCreditCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateCheckRecurringTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCheckRecurringTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCheckRecurringTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessRecurringCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddParameterOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddParameter2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddParameter3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOldParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCardTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCardTypes2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPADefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGatewayConnectionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessReturnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCustomerPaymentHistoryItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerPaymentHistoryItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveCustomerPaymentHistoryItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTransactionStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback StorePostbackParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrievePostbackParametersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayTransYearsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApprovalPayByYearMonthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApprovalPayByCustAcctOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentByPKOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPaymentFromUTL045OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPAY005ExtSourceAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPaymentFromBIF956OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPaymentFromBIF956_FilteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastPaymentPKFromUTL045OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertPaymentDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistInUTL045OperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistDownPaymentInUTL045OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCCConvenienceFeeOperationCompleted;
        
        private System.Threading.SendOrPostCallback PAManagerDbAccessibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback PaymentQueueDbAccessibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback CISDbAccessibleOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public AdvancedPaymentAuthorization() {
            this.Url = global::Advanced.WebService.Director.Properties.Settings.Default.Advanced_WebService_Director_AWSWS_AdvancedPaymentAuthorization;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        /// <remarks/>
        public event WhatConnStrCompletedEventHandler WhatConnStrCompleted;
        
        /// <remarks/>
        public event GetPaymentCodeCompletedEventHandler GetPaymentCodeCompleted;
        
        /// <remarks/>
        public event GetPaymentCode2CompletedEventHandler GetPaymentCode2Completed;
        
        /// <remarks/>
        public event GetPaymentProviderCompletedEventHandler GetPaymentProviderCompleted;
        
        /// <remarks/>
        public event ProcessCreditCardCompletedEventHandler ProcessCreditCardCompleted;
        
        /// <remarks/>
        public event ProcessCreditCard3CompletedEventHandler ProcessCreditCard3Completed;
        
        /// <remarks/>
        public event ProcessCreditCard2CompletedEventHandler ProcessCreditCard2Completed;
        
        /// <remarks/>
        public event ProcessCheckCompletedEventHandler ProcessCheckCompleted;
        
        /// <remarks/>
        public event ProcessCheck2CompletedEventHandler ProcessCheck2Completed;
        
        /// <remarks/>
        public event ProcessCheck4CompletedEventHandler ProcessCheck4Completed;
        
        /// <remarks/>
        public event ProcessECheck3CompletedEventHandler ProcessECheck3Completed;
        
        /// <remarks/>
        public event StoreECheckPayInfoCompletedEventHandler StoreECheckPayInfoCompleted;
        
        /// <remarks/>
        public event ProcessFeeCompletedEventHandler ProcessFeeCompleted;
        
        /// <remarks/>
        public event ProcessTransactionVoidCompletedEventHandler ProcessTransactionVoidCompleted;
        
        /// <remarks/>
        public event ModeKCompletedEventHandler ModeKCompleted;
        
        /// <remarks/>
        public event GetLastPaymentCompletedEventHandler GetLastPaymentCompleted;
        
        /// <remarks/>
        public event GetNewPAY006RecsCompletedEventHandler GetNewPAY006RecsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetrieveCustomerPaymentHistoryItems", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentHistoryItem[] RetrieveCustomerPaymentHistoryItems(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("RetrieveCustomerPaymentHistoryItems", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((PaymentHistoryItem[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn GetPaymentCode(int PortalID, string Key, string CardType) {
            object[] results = this.Invoke("GetPaymentCode", new object[] {
                        PortalID,
                        Key,
                        CardType});
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentCode2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn GetPaymentCode2(int PortalID, string Key, string CardType, string ExternalSource) {
            object[] results = this.Invoke("GetPaymentCode2", new object[] {
                        PortalID,
                        Key,
                        CardType,
                        ExternalSource});
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/WhatConnStr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn WhatConnStr(int PortalID, string Key) {
            object[] results = this.Invoke("WhatConnStr", new object[] {
                        PortalID,
                        Key});
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessRecurringCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessRecurringCheck(int PortalID, string Key, string ThirdParty, string RecurringID, string CustomerNumber, string AccountNumber, int TransactionID, string TransactionCode, string CardType, double Amount, double FeeAmount, string Comment1, string Comment2, string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo) {
            object[] results = this.Invoke("ProcessRecurringCheck", new object[] {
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
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddParameter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddParameter(int PortalID, string Key, string ExternalSource, double Identifier, string Name, string Value) {
            object[] results = this.Invoke("AddParameter", new object[] {
                        PortalID,
                        Key,
                        ExternalSource,
                        Identifier,
                        Name,
                        Value});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddParameter2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddParameter2(int PortalID, string Key, string ExternalSource, double Identifier, PaymentParameterList[] items) {
            object[] results = this.Invoke("AddParameter2", new object[] {
                        PortalID,
                        Key,
                        ExternalSource,
                        Identifier,
                        items});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteParameters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteParameters(int PortalID, string Key, string ExternalSource, double Identifier) {
            object[] results = this.Invoke("DeleteParameters", new object[] {
                        PortalID,
                        Key,
                        ExternalSource,
                        Identifier});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetrieveParameters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentParameterList[] RetrieveParameters(int PortalID, string Key, string ExternalSource, double Identifier) {
            object[] results = this.Invoke("RetrieveParameters", new object[] {
                        PortalID,
                        Key,
                        ExternalSource,
                        Identifier});
            return ((PaymentParameterList[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCardTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCardTypes(int PortalID, string Key) {
            object[] results = this.Invoke("GetCardTypes", new object[] {
                        PortalID,
                        Key});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCardTypes2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCardTypes2(int PortalID, string Key, string extSource) {
            object[] results = this.Invoke("GetCardTypes2", new object[] {
                        PortalID,
                        Key,
                        extSource});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPADefaults", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPADefaults(int PortalID, string Key, string Source) {
            object[] results = this.Invoke("GetPADefaults", new object[] {
                        PortalID,
                        Key,
                        Source});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGatewayConnectionInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentGatewayConnectionInfo GetGatewayConnectionInfo(int PortalID, string Key) {
            object[] results = this.Invoke("GetGatewayConnectionInfo", new object[] {
                        PortalID,
                        Key});
            return ((PaymentGatewayConnectionInfo)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProcessReturn", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn ProcessReturn(int PortalID, string Key, double UniqueID, string ExternalSource, double Amount, PaymentParameterList[] items) {
            object[] results = this.Invoke("ProcessReturn", new object[] {
                        PortalID,
                        Key,
                        UniqueID,
                        ExternalSource,
                        Amount,
                        items});
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddParameter3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double AddParameter3(int PortalID, string Key, string ExternalSource, PaymentParameterList[] items) {
            object[] results = this.Invoke("AddParameter3", new object[] {
                        PortalID,
                        Key,
                        ExternalSource,
                        items});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCounter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetCounter(int PortalID, string Key, string ExternalSource) {
            object[] results = this.Invoke("GetCounter", new object[] {
                        PortalID,
                        Key,
                        ExternalSource});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteOldParameters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteOldParameters(int PortalID, string Key) {
            object[] results = this.Invoke("DeleteOldParameters", new object[] {
                        PortalID,
                        Key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPayTransYears", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPayTransYears(int portalID, string key) {
            object[] results = this.Invoke("GetPayTransYears", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetApprovalPayByYearMonth", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetApprovalPayByYearMonth(int portalID, string key, int year, int month) {
            object[] results = this.Invoke("GetApprovalPayByYearMonth", new object[] {
                        portalID,
                        key,
                        year,
                        month});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetApprovalPayByCustAcct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetApprovalPayByCustAcct(int portalID, string key, string customer, string account, double amount, System.DateTime dateTime) {
            object[] results = this.Invoke("GetApprovalPayByCustAcct", new object[] {
                        portalID,
                        key,
                        customer,
                        account,
                        amount,
                        dateTime});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentByPK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPaymentByPK(int portalID, string key, long pk) {
            object[] results = this.Invoke("GetPaymentByPK", new object[] {
                        portalID,
                        key,
                        pk});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastPaymentFromUTL045", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastPaymentFromUTL045(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetLastPaymentFromUTL045", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsPAY005ExtSourceAvailable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPAY005ExtSourceAvailable(int portalID, string key) {
            object[] results = this.Invoke("IsPAY005ExtSourceAvailable", new object[] {
                        portalID,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastPaymentFromBIF956", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastPaymentFromBIF956(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetLastPaymentFromBIF956", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastPaymentFromBIF956_Filtered", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastPaymentFromBIF956_Filtered(int portalID, string key, string customer, string account, string transactionsFiltered) {
            object[] results = this.Invoke("GetLastPaymentFromBIF956_Filtered", new object[] {
                        portalID,
                        key,
                        customer,
                        account,
                        transactionsFiltered});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLastPaymentPKFromUTL045", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetLastPaymentPKFromUTL045(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetLastPaymentPKFromUTL045", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCCConvenienceFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetCCConvenienceFee(int portalID, string key, string origin) {
            object[] results = this.Invoke("GetCCConvenienceFee", new object[] {
                        portalID,
                        key,
                        origin});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistInUTL045", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistInUTL045(int portalID, string Key, string payProvider, string paymentCode, double amount, string lcCustomer, string lcAccount, string transCode, string externalSource) {
            object[] results = this.Invoke("ExistInUTL045", new object[] {
                        portalID,
                        Key,
                        payProvider,
                        paymentCode,
                        amount,
                        lcCustomer,
                        lcAccount,
                        transCode,
                        externalSource});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExistDownPaymentInUTL045", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistDownPaymentInUTL045(int portalID, string Key, string payProvider, string paymentCode, double amount, string lcCustomer, string lcAccount, string transCode, string externalSource) {
            object[] results = this.Invoke("ExistDownPaymentInUTL045", new object[] {
                        portalID,
                        Key,
                        payProvider,
                        paymentCode,
                        amount,
                        lcCustomer,
                        lcAccount,
                        transCode,
                        externalSource});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PAManagerDbAccessible", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PAManagerDbAccessible(int portalID, string key) {
            object[] results = this.Invoke("PAManagerDbAccessible", new object[] {
                        portalID,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PaymentQueueDbAccessible", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PaymentQueueDbAccessible(int portalID, string key) {
            object[] results = this.Invoke("PaymentQueueDbAccessible", new object[] {
                        portalID,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CISDbAccessible", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CISDbAccessible(int portalID, string key) {
            object[] results = this.Invoke("CISDbAccessible", new object[] {
                        portalID,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCustomerPaymentHistoryItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCustomerPaymentHistoryItem(int PortalID, string Key, string Customer, string Account, string CCToken, string ECToken, string Info, string EncKey, int Iteration, string Salt, string Vector) {
            object[] results = this.Invoke("AddCustomerPaymentHistoryItem", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        CCToken,
                        ECToken,
                        Info,
                        EncKey,
                        Iteration,
                        Salt,
                        Vector});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCustomerPaymentHistoryItem", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCustomerPaymentHistoryItem(int PortalID, string Key, string Customer, string Account, long ID) {
            object[] results = this.Invoke("DeleteCustomerPaymentHistoryItem", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        ID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTransactionStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentAuthorizationReturn GetTransactionStatus(int PortalID, string Key, string transactionId) {
            object[] results = this.Invoke("GetTransactionStatus", new object[] {
                        PortalID,
                        Key,
                        transactionId});
            return ((PaymentAuthorizationReturn)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StorePostbackParameters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StorePostbackParameters(int portalID, string Key, string[] parameters) {
            object[] results = this.Invoke("StorePostbackParameters", new object[] {
                        portalID,
                        Key,
                        parameters});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetrievePostbackParameters", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] RetrievePostbackParameters(int portalID, string Key, string Customer, string Account, string ExtSource, string SettleCode) {
            object[] results = this.Invoke("RetrievePostbackParameters", new object[] {
                        portalID,
                        Key,
                        Customer,
                        Account,
                        ExtSource,
                        SettleCode});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertPaymentData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertPaymentData(int PortalID, string Key, string ExternalSource, double UniqueID, CustomerAccountPayment[] items) {
            object[] results = this.Invoke("InsertPaymentData", new object[] {
                        PortalID,
                        Key,
                        ExternalSource,
                        UniqueID,
                        items});
            return ((bool)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
