namespace Advanced.WebService.Director.CISWS {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These events use the language's default accessors. Inside this class each name stands
        /// for its backing delegate. That delegate is null until the first handler is added, and
        /// null again after the last one is removed. Code that raises one has to copy it into a
        /// local, test the local for null and invoke the local. Otherwise a concurrent removal can
        /// leave null between the test and the call.
        /// </summary>
        public event GetMeterServiceStartDateCompletedEventHandler GetMeterServiceStartDateCompleted;
        
        public event GetAccountInfoCompletedEventHandler GetAccountInfoCompleted;
        
        public event GetARBalanceCompletedEventHandler GetARBalanceCompleted;
        
        public event GetFullServiceAddressCompletedEventHandler GetFullServiceAddressCompleted;
        
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event LocateAccountByCustomerAndAddressCompletedEventHandler LocateAccountByCustomerAndAddressCompleted;
        
        public event LocateAccountByCustomerAndZipCodeCompletedEventHandler LocateAccountByCustomerAndZipCodeCompleted;
        
        public event LocateAccountByServiceAddressCompletedEventHandler LocateAccountByServiceAddressCompleted;
        
        public event LocateCustomerByNameCompletedEventHandler LocateCustomerByNameCompleted;
        
        public event LocateCustomerByNameAndBIF011AddressPKCompletedEventHandler LocateCustomerByNameAndBIF011AddressPKCompleted;
        
        public event LocateCustomerByNameAndServiceAddressPKCompletedEventHandler LocateCustomerByNameAndServiceAddressPKCompleted;
        
        public event LocateCustomerByNameBIF011CompletedEventHandler LocateCustomerByNameBIF011Completed;
        
        public event ModeKCompletedEventHandler ModeKCompleted;
        
        public event GetAccountDataCompletedEventHandler GetAccountDataCompleted;
        
        public event GetPaymentHistoryCompletedEventHandler GetPaymentHistoryCompleted;
        
        public event GetBillingHistoryCompletedEventHandler GetBillingHistoryCompleted;
        
        public event GetLastBillInfoCompletedEventHandler GetLastBillInfoCompleted;
        
        public event ChangePinCompletedEventHandler ChangePinCompleted;
        
        public event UpdatePhoneNumberCompletedEventHandler UpdatePhoneNumberCompleted;
        
        public event RecordContactCompletedEventHandler RecordContactCompleted;
        
        public event MakePaymentCompletedEventHandler MakePaymentCompleted;
        
        /// <summary>
        /// MakePayment2Completed has its own subscriber list. A handler added to
        /// MakePaymentCompleted is never called for it, and a handler added here is never called
        /// for MakePaymentCompleted.
        /// </summary>
        public event MakePayment2CompletedEventHandler MakePayment2Completed;
        
        public event LocateAccountByCustomerAndAddressWithAptCompletedEventHandler LocateAccountByCustomerAndAddressWithAptCompleted;
        
        public event LocateAccountByServiceAddressWithAptCompletedEventHandler LocateAccountByServiceAddressWithAptCompleted;
        
        public event GetDataFromWEB003CompletedEventHandler GetDataFromWEB003Completed;
        
        public event GetPaperBillDataFromWEB003CompletedEventHandler GetPaperBillDataFromWEB003Completed;
    }
}
