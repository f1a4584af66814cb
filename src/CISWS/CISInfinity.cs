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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HelloWorld", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            object[] results = this.Invoke("HelloWorld", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccountInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAccountInfo(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("GetAccountInfo", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetARBalance", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetARBalance(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("GetARBalance", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFullServiceAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFullServiceAddress(int PortalID, string Key, string Account) {
            object[] results = this.Invoke("GetFullServiceAddress", new object[] {
                        PortalID,
                        Key,
                        Account});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateAccountByCustomerAndAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateAccountByCustomerAndAddress(int PortalID, string Key, System.Data.DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode) {
            object[] results = this.Invoke("LocateAccountByCustomerAndAddress", new object[] {
                        PortalID,
                        Key,
                        dsCustomers,
                        StreetNum,
                        Street,
                        Town,
                        POBox,
                        ZIPCode});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateAccountByCustomerAndZipCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateAccountByCustomerAndZipCode(int PortalID, string Key, System.Data.DataSet dsCustomers, string ZIPCode) {
            object[] results = this.Invoke("LocateAccountByCustomerAndZipCode", new object[] {
                        PortalID,
                        Key,
                        dsCustomers,
                        ZIPCode});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateAccountByServiceAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateAccountByServiceAddress(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode) {
            object[] results = this.Invoke("LocateAccountByServiceAddress", new object[] {
                        PortalID,
                        Key,
                        StreetNum,
                        Street,
                        Town,
                        POBox,
                        ZIPCode});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateCustomerByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateCustomerByName(int PortalID, string Key, string LastName, string FirstName) {
            object[] results = this.Invoke("LocateCustomerByName", new object[] {
                        PortalID,
                        Key,
                        LastName,
                        FirstName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateCustomerByNameAndBIF011AddressPK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateCustomerByNameAndBIF011AddressPK(int PortalID, string Key, int BIF002PK, string LastName, string FirstName) {
            object[] results = this.Invoke("LocateCustomerByNameAndBIF011AddressPK", new object[] {
                        PortalID,
                        Key,
                        BIF002PK,
                        LastName,
                        FirstName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LocateCustomerByNameAndServiceAddressPK", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet LocateCustomerByNameAndServiceAddressPK(int PortalID, string Key, int BIF002PK, string LastName, string FirstName) {
            object[] results = this.Invoke("LocateCustomerByNameAndServiceAddressPK", new object[] {
                        PortalID,
                        Key,
                        BIF002PK,
                        LastName,
                        FirstName});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaperBillDataFromWEB003", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPaperBillDataFromWEB003(int PortalID, string Key) {
            object[] results = this.Invoke("GetPaperBillDataFromWEB003", new object[] {
                        PortalID,
                        Key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCISEBillSignup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCISEBillSignup(int PortalID, string Key, string strCustomer, string strAccount, string strBillPrint, string strEBillSignupUser) {
            object[] results = this.Invoke("UpdateCISEBillSignup", new object[] {
                        PortalID,
                        Key,
                        strCustomer,
                        strAccount,
                        strBillPrint,
                        strEBillSignupUser});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UnregisterLinkFromCIS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UnregisterLinkFromCIS(int PortalID, string Key, string strCustomer, string strAccount) {
            object[] results = this.Invoke("UnregisterLinkFromCIS", new object[] {
                        PortalID,
                        Key,
                        strCustomer,
                        strAccount});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFromWEB003", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteFromWEB003(int PortalID, string Key, string strCustomer, string strAccount) {
            object[] results = this.Invoke("DeleteFromWEB003", new object[] {
                        PortalID,
                        Key,
                        strCustomer,
                        strAccount});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBillingDaysAhead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetBillingDaysAhead(int PortalID, string Key) {
            object[] results = this.Invoke("GetBillingDaysAhead", new object[] {
                        PortalID,
                        Key});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataFromSP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetDataFromSP(int PortalID, string Key, string StoredProcedureName, int Update) {
            object[] results = this.Invoke("GetDataFromSP", new object[] {
                        PortalID,
                        Key,
                        StoredProcedureName,
                        Update});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConsumptionHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetConsumptionHistoryOutputParameters[] GetConsumptionHistory(int PortalID, string Key, string Customer, string Account, int PrevPeriod) {
            object[] results = this.Invoke("GetConsumptionHistory", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        PrevPeriod});
            return ((GetConsumptionHistoryOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateArrangement", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateArrangementOutputParameters CreateArrangement(int PortalID, string Key, string Customer, string Account, decimal Amount, System.DateTime ArrangeDate, string PayAt, string PayMethod, string Notes, string UserID) {
            object[] results = this.Invoke("CreateArrangement", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Amount,
                        ArrangeDate,
                        PayAt,
                        PayMethod,
                        Notes,
                        UserID});
            return ((CreateArrangementOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateBillPrintImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateBillImageOutputParameters CreateBillPrintImage(int PortalID, string Key, string Customer, string Account, string ImagePath) {
            object[] results = this.Invoke("CreateBillPrintImage", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        ImagePath});
            return ((CreateBillImageOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PDFToWEB951", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PDFToWEB951(int PortalID, string Key, decimal BillNumber, string Customer, string Account, string ImagePath, int EmailID, decimal WEB951PK) {
            object[] results = this.Invoke("PDFToWEB951", new object[] {
                        PortalID,
                        Key,
                        BillNumber,
                        Customer,
                        Account,
                        ImagePath,
                        EmailID,
                        WEB951PK});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetrieveBillPrintImage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateBillImageOutputParameters RetrieveBillPrintImage(int PortalID, string Key, decimal BillNumber, string Customer, string ImagePath) {
            object[] results = this.Invoke("RetrieveBillPrintImage", new object[] {
                        PortalID,
                        Key,
                        BillNumber,
                        Customer,
                        ImagePath});
            return ((CreateBillImageOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PDFToString", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PDFToString(int PortalID, string Key, string ImagePath) {
            object[] results = this.Invoke("PDFToString", new object[] {
                        PortalID,
                        Key,
                        ImagePath});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetreiveBillPrintImageV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetreiveBillPrintImageV2(int PortalID, string Key, decimal BillNumber) {
            object[] results = this.Invoke("RetreiveBillPrintImageV2", new object[] {
                        PortalID,
                        Key,
                        BillNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IsPaymentDisabled", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsPaymentDisabled(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("IsPaymentDisabled", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDonationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDonationInfo(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("GetDonationInfo", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllTransCodesDesc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllTransCodesDesc(int PortalID, string Key) {
            object[] results = this.Invoke("GetAllTransCodesDesc", new object[] {
                        PortalID,
                        Key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetARTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetARTypes(int portalID, string key) {
            object[] results = this.Invoke("GetARTypes", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetParamedicFeeInLastBill", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetParamedicFeeInLastBill(int PortalID, string Key, string Customer, string Account, string ARCode) {
            object[] results = this.Invoke("GetParamedicFeeInLastBill", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        ARCode});
            return ((decimal)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CollectParamedicFee", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CollectParamedicFee(int PortalID, string Key, string Customer, string Account, string PayCode, string DeclineCode) {
            object[] results = this.Invoke("CollectParamedicFee", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        PayCode,
                        DeclineCode});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCounter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GetCounter(int PortalID, string Key, string CodeType) {
            object[] results = this.Invoke("GetCounter", new object[] {
                        PortalID,
                        Key,
                        CodeType});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDateFormat", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDateFormat(int PortalID, string Key) {
            object[] results = this.Invoke("GetDateFormat", new object[] {
                        PortalID,
                        Key});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCISUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllCISUsers(int PortalID, string Key) {
            object[] results = this.Invoke("GetAllCISUsers", new object[] {
                        PortalID,
                        Key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPendingPaymentsV2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPendingPaymentsV2(int PortalID, string Key, string CustomerNumber) {
            object[] results = this.Invoke("GetPendingPaymentsV2", new object[] {
                        PortalID,
                        Key,
                        CustomerNumber});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSys001Info", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SYS001Info GetSys001Info(int PortalID, string Key) {
            object[] results = this.Invoke("GetSys001Info", new object[] {
                        PortalID,
                        Key});
            return ((SYS001Info)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAccountDataHostedOutputParameters GetAccount(int PortalID, string Key, string Account) {
            object[] results = this.Invoke("GetAccount", new object[] {
                        PortalID,
                        Key,
                        Account});
            return ((GetAccountDataHostedOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccount2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetAccountDataHostedOutputParameters GetAccount2(int PortalID, string Key, string Account, string Customer) {
            object[] results = this.Invoke("GetAccount2", new object[] {
                        PortalID,
                        Key,
                        Account,
                        Customer});
            return ((GetAccountDataHostedOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/PostPayment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MakePaymentOutputParameters PostPayment(int PortalID, string Key, string AccountNumber, string CustomerNumber, decimal PaymentAmount, decimal FeeAmount, PaymentType PaymentType, string ReferenceNumber) {
            object[] results = this.Invoke("PostPayment", new object[] {
                        PortalID,
                        Key,
                        AccountNumber,
                        CustomerNumber,
                        PaymentAmount,
                        FeeAmount,
                        PaymentType,
                        ReferenceNumber});
            return ((MakePaymentOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchByCustomerAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchByCustomerAccount(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("SearchByCustomerAccount", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchByCustomerName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchByCustomerName(int PortalID, string Key, string Lastname, string Firstname) {
            object[] results = this.Invoke("SearchByCustomerName", new object[] {
                        PortalID,
                        Key,
                        Lastname,
                        Firstname});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchByServiceAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchByServiceAddress(int PortalID, string Key, string StreetNum, string Street, string Apt) {
            object[] results = this.Invoke("SearchByServiceAddress", new object[] {
                        PortalID,
                        Key,
                        StreetNum,
                        Street,
                        Apt});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchByOldReference", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchByOldReference(int PortalID, string Key, string ReferenceNumber) {
            object[] results = this.Invoke("SearchByOldReference", new object[] {
                        PortalID,
                        Key,
                        ReferenceNumber});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchBySSN", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchBySSN(int PortalID, string Key, string SSN) {
            object[] results = this.Invoke("SearchBySSN", new object[] {
                        PortalID,
                        Key,
                        SSN});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchByDriverLicense", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchByDriverLicense(int PortalID, string Key, string DriverLicense) {
            object[] results = this.Invoke("SearchByDriverLicense", new object[] {
                        PortalID,
                        Key,
                        DriverLicense});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchByPhone", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GenericSearchByOutputParameters[] SearchByPhone(int PortalID, string Key, string Phone) {
            object[] results = this.Invoke("SearchByPhone", new object[] {
                        PortalID,
                        Key,
                        Phone});
            return ((GenericSearchByOutputParameters[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerPhoneNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdatePhoneNumberOutputParameters UpdateCustomerPhoneNumber(int PortalID, string Key, string AccountNumber, string CustomerNumber, string PhoneType, string CustomerPhone) {
            object[] results = this.Invoke("UpdateCustomerPhoneNumber", new object[] {
                        PortalID,
                        Key,
                        AccountNumber,
                        CustomerNumber,
                        PhoneType,
                        CustomerPhone});
            return ((UpdatePhoneNumberOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPaymentTypes(int portalID, string key) {
            object[] results = this.Invoke("GetPaymentTypes", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentRestrictionInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPaymentRestrictionInfo(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetPaymentRestrictionInfo", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccountStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAccountStatus(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetAccountStatus", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllAccountStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllAccountStatus(int portalID, string key) {
            object[] results = this.Invoke("GetAllAccountStatus", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCollectionStatuses", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllCollectionStatuses(int portalID, string key) {
            object[] results = this.Invoke("GetAllCollectionStatuses", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccountCollectionStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAccountCollectionStatus(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetAccountCollectionStatus", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerCreditPoints", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCustomerCreditPoints(int portalID, string key, string customer) {
            object[] results = this.Invoke("GetCustomerCreditPoints", new object[] {
                        portalID,
                        key,
                        customer});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateServiceOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GenerateServiceOrder(int portalID, string key, string customer, string account, string serviceOrderType, string userIdCreated, double custAcctId) {
            object[] results = this.Invoke("GenerateServiceOrder", new object[] {
                        portalID,
                        key,
                        customer,
                        account,
                        serviceOrderType,
                        userIdCreated,
                        custAcctId});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateServiceOrder2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double GenerateServiceOrder2(int portalID, string key, GenerateServiceOrderParameters param) {
            object[] results = this.Invoke("GenerateServiceOrder2", new object[] {
                        portalID,
                        key,
                        param});
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllServiceOrderTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllServiceOrderTypes(int portalID, string key) {
            object[] results = this.Invoke("GetAllServiceOrderTypes", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllDepartments", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllDepartments(int portalID, string key) {
            object[] results = this.Invoke("GetAllDepartments", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllTransactions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllTransactions(int portalID, string key) {
            object[] results = this.Invoke("GetAllTransactions", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllExternalActions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllExternalActions(int portalID, string key) {
            object[] results = this.Invoke("GetAllExternalActions", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GenerateAction(int portalID, string key, GenerateActionParameter generateActionParameter) {
            object[] results = this.Invoke("GenerateAction", new object[] {
                        portalID,
                        key,
                        generateActionParameter});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ImportAction", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportAction(int portalID, string key, GenerateActionParameter generateActionParameter) {
            object[] results = this.Invoke("ImportAction", new object[] {
                        portalID,
                        key,
                        generateActionParameter});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustAcctNumByLegacyNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCustAcctNumByLegacyNum(int portalID, string key, string legacyNumber) {
            object[] results = this.Invoke("GetCustAcctNumByLegacyNum", new object[] {
                        portalID,
                        key,
                        legacyNumber});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEBillGraceDays", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEBillGraceDays(int portalID, string key, string billPrint) {
            object[] results = this.Invoke("GetEBillGraceDays", new object[] {
                        portalID,
                        key,
                        billPrint});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEBillAvailableDays", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetEBillAvailableDays(int portalID, string key, string billPrint) {
            object[] results = this.Invoke("GetEBillAvailableDays", new object[] {
                        portalID,
                        key,
                        billPrint});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetHolidayDates", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetHolidayDates(int portalID, string key) {
            object[] results = this.Invoke("GetHolidayDates", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDaysMovingNotAllowed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDaysMovingNotAllowed(int portalID, string key, string accountType) {
            object[] results = this.Invoke("GetDaysMovingNotAllowed", new object[] {
                        portalID,
                        key,
                        accountType});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetActiveAccountsByCustomerNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetActiveAccountsByCustomerNumber(int portalID, string key, string customer) {
            object[] results = this.Invoke("GetActiveAccountsByCustomerNumber", new object[] {
                        portalID,
                        key,
                        customer});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAccountType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAccountType(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetAccountType", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AesEncrypt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AesEncrypt(int portalID, string key, string data, string aesKey, string aesIV) {
            object[] results = this.Invoke("AesEncrypt", new object[] {
                        portalID,
                        key,
                        data,
                        aesKey,
                        aesIV});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerAccountsRegistrationInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetCustomerAccountsRegistrationInfo(int portalID, string key, string customer) {
            object[] results = this.Invoke("GetCustomerAccountsRegistrationInfo", new object[] {
                        portalID,
                        key,
                        customer});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCisLinkTableEBillAndLinkRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCisLinkTableEBillAndLinkRegistration(int portalID, string key, string customer, string account, string email, bool eBill, bool allowRegistration, string billPrintCode, string signupUser) {
            object[] results = this.Invoke("UpdateCisLinkTableEBillAndLinkRegistration", new object[] {
                        portalID,
                        key,
                        customer,
                        account,
                        email,
                        eBill,
                        allowRegistration,
                        billPrintCode,
                        signupUser});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServiceAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServiceAddress(int portalID, string key, string account) {
            object[] results = this.Invoke("GetServiceAddress", new object[] {
                        portalID,
                        key,
                        account});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdatePaymentPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdatePaymentPlan(int portalID, string key, string custNo, string acctNo, string planType, string accountType, System.DateTime startDate, string bankNum, string branchNum, string bankAccountNum, string achCustomerName, string expiryDate, string email, string phone, string notes, string token) {
            object[] results = this.Invoke("UpdatePaymentPlan", new object[] {
                        portalID,
                        key,
                        custNo,
                        acctNo,
                        planType,
                        accountType,
                        startDate,
                        bankNum,
                        branchNum,
                        bankAccountNum,
                        achCustomerName,
                        expiryDate,
                        email,
                        phone,
                        notes,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeletePaymentPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeletePaymentPlan(int PortalID, string Key, string strCustomer, string strAccount) {
            object[] results = this.Invoke("DeletePaymentPlan", new object[] {
                        PortalID,
                        Key,
                        strCustomer,
                        strAccount});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LA_SavePap001Data", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LA_SavePap001Data(int portalID, string key, string custNo, string acctNo, string planType, string accountType, System.DateTime startDate, string bankNum, string branchNum, string bankAccountNum, string achCustomerName, string expiryDate, string email, string phone, string notes, string token) {
            object[] results = this.Invoke("LA_SavePap001Data", new object[] {
                        portalID,
                        key,
                        custNo,
                        acctNo,
                        planType,
                        accountType,
                        startDate,
                        bankNum,
                        branchNum,
                        bankAccountNum,
                        achCustomerName,
                        expiryDate,
                        email,
                        phone,
                        notes,
                        token});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateArrangementLA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateArrangementLAOutputParameters CreateArrangementLA(int PortalID, string Key, string Customer, string Account, decimal Amount, string Notes, string UserID) {
            object[] results = this.Invoke("CreateArrangementLA", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        Amount,
                        Notes,
                        UserID});
            return ((CreateArrangementLAOutputParameters)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCompanyAndDivisionForCustomerAccount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCompanyAndDivisionForCustomerAccount(int PortalID, string Key, string Customer, string Account) {
            object[] results = this.Invoke("GetCompanyAndDivisionForCustomerAccount", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RequestServiceAppointment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RequestServiceAppointment(int PortalID, string Key, string Customer, string Account, string ServiceRequest, string assignedToDepOrUser, string assignedBy, string priority, string taskType) {
            object[] results = this.Invoke("RequestServiceAppointment", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        ServiceRequest,
                        assignedToDepOrUser,
                        assignedBy,
                        priority,
                        taskType});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCISTasks", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetAllCISTasks(int portalID, string key) {
            object[] results = this.Invoke("GetAllCISTasks", new object[] {
                        portalID,
                        key});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentTypesRestricton", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetPaymentTypesRestricton(int portalID, string key, string customer, string account) {
            object[] results = this.Invoke("GetPaymentTypesRestricton", new object[] {
                        portalID,
                        key,
                        customer,
                        account});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCISPaperBillSignup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCISPaperBillSignup(int PortalID, string Key, string strCustomer, string strAccount, bool paperBillSignup) {
            object[] results = this.Invoke("UpdateCISPaperBillSignup", new object[] {
                        PortalID,
                        Key,
                        strCustomer,
                        strAccount,
                        paperBillSignup});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCollectionStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateCollectionStatus(int PortalID, string Key, string Customer, string Account, string CollectionStatus) {
            object[] results = this.Invoke("UpdateCollectionStatus", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Account,
                        CollectionStatus});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerContactInfoPhoneNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerContactInfoData GetCustomerContactInfoPhoneNumber(int PortalID, string Key, string Customer) {
            object[] results = this.Invoke("GetCustomerContactInfoPhoneNumber", new object[] {
                        PortalID,
                        Key,
                        Customer});
            return ((CustomerContactInfoData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerContactInfoEmailAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerContactInfoData GetCustomerContactInfoEmailAddress(int PortalID, string Key, string Customer) {
            object[] results = this.Invoke("GetCustomerContactInfoEmailAddress", new object[] {
                        PortalID,
                        Key,
                        Customer});
            return ((CustomerContactInfoData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerContactInfoMailingAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomerContactInfoData GetCustomerContactInfoMailingAddress(int PortalID, string Key, string Customer) {
            object[] results = this.Invoke("GetCustomerContactInfoMailingAddress", new object[] {
                        PortalID,
                        Key,
                        Customer});
            return ((CustomerContactInfoData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerContactInfoPhoneNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomerContactInfoPhoneNumber(int PortalID, string Key, string Customer, string PhoneNumber) {
            object[] results = this.Invoke("UpdateCustomerContactInfoPhoneNumber", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        PhoneNumber});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerContactInfoEmailAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomerContactInfoEmailAddress(int PortalID, string Key, string Customer, string Email) {
            object[] results = this.Invoke("UpdateCustomerContactInfoEmailAddress", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        Email});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerContactInfoMailingAddress", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomerContactInfoMailingAddress(int PortalID, string Key, string Customer, string StreetNumber, string Street, string Unit, string City, string State, string Country, string PostalCode, string StreetNumSuffix, string StreetPrefix, string StreetSuffix, string Address1, string Address2, string Pobox) {
            object[] results = this.Invoke("UpdateCustomerContactInfoMailingAddress", new object[] {
                        PortalID,
                        Key,
                        Customer,
                        StreetNumber,
                        Street,
                        Unit,
                        City,
                        State,
                        Country,
                        PostalCode,
                        StreetNumSuffix,
                        StreetPrefix,
                        StreetSuffix,
                        Address1,
                        Address2,
                        Pobox});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateServiceOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceOrderOutPutStruct CreateServiceOrder(int portalID, string key, string workOrderNo, string meter, string equipments, string comments, System.DateTime dateCreated, string statusCode, string waterLoss, string systemType, string meterLocation, string meterSize, string workAddress, string bulkMeter) {
            object[] results = this.Invoke("CreateServiceOrder", new object[] {
                        portalID,
                        key,
                        workOrderNo,
                        meter,
                        equipments,
                        comments,
                        dateCreated,
                        statusCode,
                        waterLoss,
                        systemType,
                        meterLocation,
                        meterSize,
                        workAddress,
                        bulkMeter});
            return ((ServiceOrderOutPutStruct)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SyncServiceOrder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceOrderOutPutStruct SyncServiceOrder(int portalID, string key, string serviceOrderNo, string workOrderNo, string meter, string comments, string statusCode, System.DateTime transactionDate, string notes) {
            object[] results = this.Invoke("SyncServiceOrder", new object[] {
                        portalID,
                        key,
                        serviceOrderNo,
                        workOrderNo,
                        meter,
                        comments,
                        statusCode,
                        transactionDate,
                        notes});
            return ((ServiceOrderOutPutStruct)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SyncMeter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MeterUpdateOutPutStruct SyncMeter(int portalID, string key, string serviceCode, string serviceOrderNo, string newMeterSerial, decimal newMeterReading, string newAMRTransmitter, System.DateTime installDate, string oldMeterSerial, decimal oldMeterReading) {
            object[] results = this.Invoke("SyncMeter", new object[] {
                        portalID,
                        key,
                        serviceCode,
                        serviceOrderNo,
                        newMeterSerial,
                        newMeterReading,
                        newAMRTransmitter,
                        installDate,
                        oldMeterSerial,
                        oldMeterReading});
            return ((MeterUpdateOutPutStruct)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLinkSiteHeaderJsFilePath", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLinkSiteHeaderJsFilePath(int portalID, string key, string sessionID) {
            object[] results = this.Invoke("GetLinkSiteHeaderJsFilePath", new object[] {
                        portalID,
                        key,
                        sessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLinkSiteFooterJsFilePath", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLinkSiteFooterJsFilePath(int portalID, string key, string sessionID) {
            object[] results = this.Invoke("GetLinkSiteFooterJsFilePath", new object[] {
                        portalID,
                        key,
                        sessionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPAP001DataRow", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pap001Data GetPAP001DataRow(int PortalID, string Key, string lcCustomer, string lcAccount) {
            object[] results = this.Invoke("GetPAP001DataRow", new object[] {
                        PortalID,
                        Key,
                        lcCustomer,
                        lcAccount});
            return ((Pap001Data)(results[0]));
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
