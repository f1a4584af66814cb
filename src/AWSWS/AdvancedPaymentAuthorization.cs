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
    }
}
