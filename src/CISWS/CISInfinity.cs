namespace Advanced.WebService.Director.CISWS {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CISInfinitySoap", Namespace="http://tempuri.org/")]
    public partial class CISInfinity : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback SearchByCustomerNameOperationCompleted;
        private System.Threading.SendOrPostCallback SearchByServiceAddressOperationCompleted;
        private System.Threading.SendOrPostCallback SearchByOldReferenceOperationCompleted;
        private System.Threading.SendOrPostCallback SearchBySSNOperationCompleted;
        private System.Threading.SendOrPostCallback SearchByDriverLicenseOperationCompleted;
        private System.Threading.SendOrPostCallback SearchByPhoneOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccount2OperationCompleted;
        private System.Threading.SendOrPostCallback PostPaymentOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCustomerPhoneNumberOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCollectionStatusOperationCompleted;
        private System.Threading.SendOrPostCallback TestAccountTypeOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllCollectionStatusesOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountCollectionStatusOperationCompleted;
        private System.Threading.SendOrPostCallback IsValidKeyOperationCompleted;
        private System.Threading.SendOrPostCallback GetIntegrationValueOperationCompleted;
        private System.Threading.SendOrPostCallback GetActiveAddressOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerAccountBillDataOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerAccountBillData2OperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerCreditPointsOperationCompleted;
        private System.Threading.SendOrPostCallback GenerateServiceOrderOperationCompleted;
        private System.Threading.SendOrPostCallback GenerateServiceOrder2OperationCompleted;
        private System.Threading.SendOrPostCallback GetAllServiceOrderTypesOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllDepartmentsOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllTransactionsOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllExternalActionsOperationCompleted;
        private System.Threading.SendOrPostCallback GenerateActionOperationCompleted;
        private System.Threading.SendOrPostCallback ImportActionOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustAcctNumByLegacyNumOperationCompleted;
        private System.Threading.SendOrPostCallback GetEBillGraceDaysOperationCompleted;
        private System.Threading.SendOrPostCallback GetEBillAvailableDaysOperationCompleted;
        private System.Threading.SendOrPostCallback AesEncryptOperationCompleted;
        private System.Threading.SendOrPostCallback GetHolidayDatesOperationCompleted;
        private System.Threading.SendOrPostCallback GetDaysMovingNotAllowedOperationCompleted;
        private System.Threading.SendOrPostCallback GetActiveAccountsByCustomerNumberOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountTypeOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerAccountsRegistrationInfoOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCisLinkTableEBillAndLinkRegistrationOperationCompleted;
        private System.Threading.SendOrPostCallback GetServiceAddressOperationCompleted;
        private System.Threading.SendOrPostCallback RequestServiceAppointmentOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllCISTasksOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerContactInfoPhoneNumberOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerContactInfoEmailAddressOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerContactInfoMailingAddressOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerContactInfoProvinceByShortDescriptionOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerContactInfoProvinceByLongDescriptionOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCustomerContactInfoPhoneNumberOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCustomerContactInfoEmailAddressOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCustomerContactInfoMailingAddressOperationCompleted;
        private System.Threading.SendOrPostCallback GetCustomerContactInfoStreetPrefixOperationCompleted;
        private System.Threading.SendOrPostCallback GetLinkSiteHeaderFooterJsFilePathsOperationCompleted;
        private System.Threading.SendOrPostCallback GetLinkSiteHeaderJsFilePathOperationCompleted;
        private System.Threading.SendOrPostCallback GetLinkSiteFooterJsFilePathOperationCompleted;
        private System.Threading.SendOrPostCallback CreateServiceOrderOperationCompleted;
        private System.Threading.SendOrPostCallback SyncServiceOrderOperationCompleted;
        private System.Threading.SendOrPostCallback SyncMeterOperationCompleted;
        private System.Threading.SendOrPostCallback UpdatePaymentPlanOperationCompleted;
        private System.Threading.SendOrPostCallback DeletePaymentPlanOperationCompleted;
        private System.Threading.SendOrPostCallback GetMeterNoByAccountAndServiceOperationCompleted;
        private System.Threading.SendOrPostCallback GetMeterServiceStartDateOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetARBalanceOperationCompleted;
        private System.Threading.SendOrPostCallback GetFullServiceAddressOperationCompleted;
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        private System.Threading.SendOrPostCallback LocateAccountByCustomerAndAddressOperationCompleted;
        private System.Threading.SendOrPostCallback LocateAccountByCustomerAndZipCodeOperationCompleted;
        private System.Threading.SendOrPostCallback LocateAccountByServiceAddressOperationCompleted;
        private System.Threading.SendOrPostCallback LocateCustomerByNameOperationCompleted;
        private System.Threading.SendOrPostCallback LocateCustomerByNameAndBIF011AddressPKOperationCompleted;
        private System.Threading.SendOrPostCallback LocateCustomerByNameAndServiceAddressPKOperationCompleted;
        private System.Threading.SendOrPostCallback LocateCustomerByNameBIF011OperationCompleted;
        private System.Threading.SendOrPostCallback ModeKOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountDataOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback GetBillingHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback GetLastBillInfoOperationCompleted;
        private System.Threading.SendOrPostCallback ChangePinOperationCompleted;
        private System.Threading.SendOrPostCallback UpdatePhoneNumberOperationCompleted;
        private System.Threading.SendOrPostCallback RecordContactOperationCompleted;
        private System.Threading.SendOrPostCallback MakePaymentOperationCompleted;
        private System.Threading.SendOrPostCallback MakePayment2OperationCompleted;
        private System.Threading.SendOrPostCallback LocateAccountByCustomerAndAddressWithAptOperationCompleted;
        private System.Threading.SendOrPostCallback LocateAccountByServiceAddressWithAptOperationCompleted;
        private System.Threading.SendOrPostCallback GetDataFromWEB003OperationCompleted;
        private System.Threading.SendOrPostCallback GetPaperBillDataFromWEB003OperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCISEBillSignupOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateCISPaperBillSignupOperationCompleted;
        private System.Threading.SendOrPostCallback UnregisterLinkFromCISOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteFromWEB003OperationCompleted;
        private System.Threading.SendOrPostCallback GetBillingDaysAheadOperationCompleted;
        private System.Threading.SendOrPostCallback GetDataFromSPOperationCompleted;
        private System.Threading.SendOrPostCallback GetConsumptionHistoryOperationCompleted;
        private System.Threading.SendOrPostCallback CreateArrangementOperationCompleted;
        private System.Threading.SendOrPostCallback CreateArrangementLAOperationCompleted;
        private System.Threading.SendOrPostCallback CreateBillPrintImageOperationCompleted;
        private System.Threading.SendOrPostCallback PDFToWEB951OperationCompleted;
        private System.Threading.SendOrPostCallback RetrieveBillPrintImageOperationCompleted;
        private System.Threading.SendOrPostCallback PDFToStringOperationCompleted;
        private System.Threading.SendOrPostCallback RetreiveBillPrintImageV2OperationCompleted;
        private System.Threading.SendOrPostCallback IsPaymentDisabledOperationCompleted;
        private System.Threading.SendOrPostCallback GetDonationInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllTransCodesDescOperationCompleted;
        private System.Threading.SendOrPostCallback GetARTypesOperationCompleted;
        private System.Threading.SendOrPostCallback GetParamedicFeeInLastBillOperationCompleted;
        private System.Threading.SendOrPostCallback CollectParamedicFeeOperationCompleted;
        private System.Threading.SendOrPostCallback GetSys001InfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentTypesOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentRestrictionInfoOperationCompleted;
        private System.Threading.SendOrPostCallback GetPaymentTypesRestrictonOperationCompleted;
        private System.Threading.SendOrPostCallback GetAccountStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllAccountStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetCounterOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllCISUsersOperationCompleted;
        private System.Threading.SendOrPostCallback GetPendingPaymentsV2OperationCompleted;
        private System.Threading.SendOrPostCallback GetDateFormatOperationCompleted;
        private System.Threading.SendOrPostCallback GetPAP001DataRowOperationCompleted;
        private System.Threading.SendOrPostCallback StopPayOperationCompleted;
        private System.Threading.SendOrPostCallback LA_SavePap001DataOperationCompleted;
        private System.Threading.SendOrPostCallback GetCompanyAndDivisionForCustomerAccountOperationCompleted;
        private System.Threading.SendOrPostCallback SearchByCustomerAccountOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        /// <remarks/>
        public CISInfinity() {
            this.Url = global::Advanced.WebService.Director.Properties.Settings.Default.Advanced_WebService_Director_CISWS_CISInfinity;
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
        public event SearchByCustomerNameCompletedEventHandler SearchByCustomerNameCompleted;
        /// <remarks/>
        public event SearchByServiceAddressCompletedEventHandler SearchByServiceAddressCompleted;
        /// <remarks/>
        public event SearchByOldReferenceCompletedEventHandler SearchByOldReferenceCompleted;
        /// <remarks/>
        public event SearchBySSNCompletedEventHandler SearchBySSNCompleted;
        /// <remarks/>
        public event SearchByDriverLicenseCompletedEventHandler SearchByDriverLicenseCompleted;
        /// <remarks/>
        public event SearchByPhoneCompletedEventHandler SearchByPhoneCompleted;
        /// <remarks/>
        public event GetAccountCompletedEventHandler GetAccountCompleted;
        /// <remarks/>
        public event GetAccount2CompletedEventHandler GetAccount2Completed;
        /// <remarks/>
        public event PostPaymentCompletedEventHandler PostPaymentCompleted;
        /// <remarks/>
        public event UpdateCustomerPhoneNumberCompletedEventHandler UpdateCustomerPhoneNumberCompleted;
    }
}
