using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Xml;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using Advanced.WebService.Director.Configuration;

namespace Advanced.WebService.Director
{
    /// <summary>
    /// Summary description for WebService
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Director : System.Web.Services.WebService
    {
        /// <summary>
        /// Success value of the ResponseCode field in CIS results. GetAccount, GetAccount2,
        /// PostPayment and UpdateCustomerPhoneNumber compare against it in their switch statements;
        /// any code they do not list explicitly ends in an exception.
        /// </summary>
        private const int IVRResponseCode_Successful = 1;

        #region CIS WS

        /// <summary>
        /// Gets the web service instance object used
        /// to access Infinity CIS.
        /// </summary>
        /// <returns>
        /// WS instance.
        /// </returns>
        private Advanced.WebService.Director.CISWS.CISInfinity GetCisWS()
        {
            // Get URL from web.config
            string url = Utility.CISURL;

            // Instantiate WS
            Advanced.WebService.Director.CISWS.CISInfinity ws = new CISWS.CISInfinity();

            // Override URL to use in web.config
            ws.Url = url;

            // Each call creates a new proxy, so no proxy is shared between requests or threads.
            // The caller owns the returned object and must release it with DisposeCisWS.
            return ws;
        }
        /// <summary>
        /// Accepts null and does nothing in that case. Setting the parameter to null changes only
        /// this method's copy, so the caller's variable still refers to the disposed proxy and must
        /// not be used again.
        /// </summary>
        private void DisposeCisWS(Advanced.WebService.Director.CISWS.CISInfinity ws)
        {
            if (ws != null)
            {
                ws.Dispose();
                ws = null;
            }
        }
        /// <summary>
        /// Connectivity check against the CIS service. Unlike the other forwarding methods shown,
        /// it catches exceptions and returns the text instead of letting a fault reach the client.
        /// </summary>
        [WebMethod]
        public string CISHelloWorld()
        {
            // Empty string is returned only if HelloWorld itself returns an empty string; every
            // other path overwrites it.
            string response = "";

            CISWS.CISInfinity ws = null;

            try
            {
                // URL resolution and proxy construction happen inside the try, so a bad configured
                // URL is also reported through the catch text.
                ws = GetCisWS();
                response = ws.HelloWorld();
                DisposeCisWS(ws);
            }
            catch (Exception ex)
            {
                // Callers receive the full exception text, including the stack trace, in place of
                // the greeting. For example, an unreachable host yields a string that starts with
                // "Exception Found:" followed by the exception type and message.
                response = "Exception Found:" + ex.ToString();
            }
            finally
            {
                // Clears only the local reference. Disposal happens on the success path inside the
                // try.
                ws = null;
            }

            return response;
        }

        /// <summary>
        /// Account lookup forwarded to CIS. Customer and Account identify the record, and PortalID
        /// and Key are passed through for the backend to use.
        /// </summary>
        [WebMethod]
        public DataSet GetAccountInfo(int PortalID, string Key, string Customer, string Account)
        {
            // The empty DataSet is discarded once the CIS result is assigned, so a null from the
            // backend reaches the caller as null.
            DataSet dsRet = new DataSet();

            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.GetAccountInfo(PortalID, Key, Customer, Account);
            DisposeCisWS(ws);
            return dsRet;
        }


        /// <summary>
        /// Receivables balance for one customer/account pair. BuildAdditionalParameters calls the
        /// same CIS operation and reads the BALANCE column of the first row of the first table.
        /// </summary>
        [WebMethod]
        public DataSet GetARBalance(int PortalID, string Key, string Customer, string Account)
        {
            DataSet dsRet = new DataSet();

            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.GetARBalance(PortalID, Key, Customer, Account);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Returns the CIS string as is. No formatting or null handling is added here.
        /// </summary>
        [WebMethod]
        public string GetFullServiceAddress(int PortalID, string Key, string Account)
        {
            string response = "";
            CISWS.CISInfinity ws = GetCisWS();
            response = ws.GetFullServiceAddress(PortalID, Key, Account);
            DisposeCisWS(ws);
            return response;
        }

        /// <summary>
        /// dsCustomers is passed through untouched, so its table layout must match what the CIS
        /// operation expects. This method neither reads nor validates it.
        /// </summary>
        [WebMethod]
        public DataSet LocateAccountByCustomerAndAddress(int PortalID, string Key, DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateAccountByCustomerAndAddress(PortalID, Key, dsCustomers, StreetNum, Street, Town, POBox, ZIPCode);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Narrower variant of the address lookup above that matches only on the customer set and
        /// ZIP code.
        /// </summary>
        [WebMethod]
        public DataSet LocateAccountByCustomerAndZipCode(int PortalID, string Key, DataSet dsCustomers, string ZIPCode)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateAccountByCustomerAndZipCode(PortalID, Key, dsCustomers, ZIPCode);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Address-only lookup without a customer set. POBox and the street fields are forwarded
        /// even when empty.
        /// </summary>
        [WebMethod]
        public DataSet LocateAccountByServiceAddress(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateAccountByServiceAddress(PortalID, Key, StreetNum, Street, Town, POBox, ZIPCode);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Name search. The argument order is LastName then FirstName, matching the CIS call.
        /// </summary>
        [WebMethod]
        public DataSet LocateCustomerByName(int PortalID, string Key, string LastName, string FirstName)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateCustomerByName(PortalID, Key, LastName, FirstName);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// BIF002PK is forwarded as is to an operation named for BIF011; this method does not check
        /// that the key matches the operation.
        /// </summary>
        [WebMethod]
        public DataSet LocateCustomerByNameAndBIF011AddressPK(int PortalID, string Key, Int32 BIF002PK, string LastName, string FirstName)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateCustomerByNameAndBIF011AddressPK(PortalID, Key, BIF002PK, LastName, FirstName);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Same argument shape as the previous method, so callers must pick the right operation
        /// name for the key they hold.
        /// </summary>
        [WebMethod]
        public DataSet LocateCustomerByNameAndServiceAddressPK(int PortalID, string Key, Int32 BIF002PK, string LastName, string FirstName)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateCustomerByNameAndServiceAddressPK(PortalID, Key, BIF002PK, LastName, FirstName);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Name-only search against the BIF011 data, with no address key.
        /// </summary>
        [WebMethod]
        public DataSet LocateCustomerByNameBIF011(int PortalID, string Key, string LastName, string FirstName)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateCustomerByNameBIF011(PortalID, Key, LastName, FirstName);
            DisposeCisWS(ws);
            return dsRet;
        }

        #endregion

        #region CIS WS data methods

        /// <summary>
        /// Typed counterpart of GetAccountInfo that returns a CIS parameter object instead of a
        /// DataSet. The object created first is replaced by the backend's result.
        /// </summary>
        [WebMethod]
        public CISWS.GetAccountDataOutputParameters GetAccountData(int PortalID, string Key, string Customer, string Account)
        {
            CISWS.GetAccountDataOutputParameters ret = new CISWS.GetAccountDataOutputParameters();

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetAccountData(PortalID, Key, Customer, Account);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Records is passed through, so any count limit or meaning of zero or negative values is
        /// decided by CIS.
        /// </summary>
        [WebMethod]
        public CISWS.GetPaymentHistoryOutputParameters[] GetPaymentHistory(int PortalID, string Key, string Customer, string Account, int Records)
        {
            CISWS.CISInfinity ws = GetCisWS();

            CISWS.GetPaymentHistoryOutputParameters[] items = ws.GetPaymentHistory(PortalID, Key, Customer, Account, Records);

            DisposeCisWS(ws);

            return items;
        }

        /// <summary>
        /// Same shape as GetPaymentHistory but for bills. The array comes back unchanged, including
        /// a null array if CIS returns one.
        /// </summary>
        [WebMethod]
        public CISWS.GetBillingHistoryOutputParameters[] GetBillingHistory(int PortalID, string Key, string Customer, string Account, int Records)
        {
            CISWS.CISInfinity ws = GetCisWS();

            CISWS.GetBillingHistoryOutputParameters[] items = ws.GetBillingHistory(PortalID, Key, Customer, Account, Records);

            DisposeCisWS(ws);

            return items;
        }
        /// <summary>
        /// Returns billing-history entries for the latest bill. BuildAdditionalParameters relies on
        /// this array having at least one element and reads element 0's ResponseCode, BillAmount,
        /// BillDate and BillDueDate.
        /// </summary>
        [WebMethod]
        public CISWS.GetBillingHistoryOutputParameters[] GetLastBillInfo(int PortalID, string Key, string Customer, string Account)
        {
            CISWS.CISInfinity ws = GetCisWS();

            CISWS.GetBillingHistoryOutputParameters[] items = ws.GetLastBillInfo(PortalID, Key, Customer, Account);

            DisposeCisWS(ws);

            return items;
        }
        /// <summary>
        /// Posts a payment to CIS. Amount is a decimal, so no floating-point rounding happens in
        /// this layer.
        /// </summary>
        [WebMethod]
        public CISWS.MakePaymentOutputParameters MakePayment(int PortalID, string Key, string Customer, string Account, string Transcode, Decimal Amount, string ExtReference, string ExtSource, string ConfNumber)
        {
            CISWS.CISInfinity ws = GetCisWS();
            CISWS.MakePaymentOutputParameters items = new CISWS.MakePaymentOutputParameters();

            items = ws.MakePayment(PortalID, Key, Customer, Account, Transcode, Amount, ExtReference, ExtSource, ConfNumber);

            DisposeCisWS(ws);

            return items;
        }
        /// <summary>
        /// Extended payment post that also carries the gateway token, gateway id and payment date
        /// to CIS.
        /// </summary>
        [WebMethod]
        public CISWS.MakePaymentOutputParameters MakePayment2(int PortalID, string Key, string Customer, string Account, string Transcode, Decimal Amount, string ExtReference, string ExtSource, string ConfNumber, string Token, int PaymentGatewayID, DateTime PaymentDate)
        {
            CISWS.CISInfinity ws = GetCisWS();
            CISWS.MakePaymentOutputParameters items = new CISWS.MakePaymentOutputParameters();

            items = ws.MakePayment2(PortalID, Key, Customer, Account, Transcode, Amount, ExtReference, ExtSource, ConfNumber, Token, PaymentGatewayID, PaymentDate);

            DisposeCisWS(ws);

            return items;
        }

        /// <summary>
        /// PIN change is done entirely by CIS. NewPin is forwarded without checks on length or
        /// format.
        /// </summary>
        [WebMethod]
        public CISWS.ChangePinOutputParameters ChangePin(int PortalID, string Key, string Customer, string Account, string NewPin)
        {
            CISWS.CISInfinity ws = GetCisWS();
            CISWS.ChangePinOutputParameters items = new CISWS.ChangePinOutputParameters();

            items = ws.ChangePin(PortalID, Key, Customer, Account, NewPin);

            DisposeCisWS(ws);

            return items;
        }

        /// <summary>
        /// Argument order here is CustomerPhone then PhoneType, the reverse of
        /// UpdateCustomerPhoneNumber further down, so callers must match each signature.
        /// </summary>
        [WebMethod]
        public CISWS.UpdatePhoneNumberOutputParameters UpdatePhoneNumber(int PortalID, string Key, string CustomerNumber, string CustomerPhone, string PhoneType)
        {
            CISWS.CISInfinity ws = GetCisWS();
            CISWS.UpdatePhoneNumberOutputParameters items = new CISWS.UpdatePhoneNumberOutputParameters();

            items = ws.UpdatePhoneNumber(PortalID, Key, CustomerNumber, CustomerPhone, PhoneType);

            DisposeCisWS(ws);

            return items;
        }

        /// <summary>
        /// Writes a contact record in CIS with Notes, Reason and Subject as supplied.
        /// </summary>
        [WebMethod]
        public CISWS.RecordContactOutputParameters RecordContact(int PortalID, string Key, string Customer, string Account, string Notes, string Reason, string Subject)
        {
            CISWS.CISInfinity ws = GetCisWS();

            CISWS.RecordContactOutputParameters items = new CISWS.RecordContactOutputParameters();

            items = ws.RecordContact(PortalID, Key, Customer, Account, Notes, Reason, Subject);

            DisposeCisWS(ws);

            return items;
        }

        /// <summary>
        /// Adds an apartment field to the customer-and-address lookup. All other arguments are
        /// forwarded in the same order as the version without Apt.
        /// </summary>
        [WebMethod]
        public DataSet LocateAccountByCustomerAndAddressWithApt(int PortalID, string Key, DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateAccountByCustomerAndAddressWithApt(PortalID, Key, dsCustomers, StreetNum, Street, Town, POBox, ZIPCode, Apt);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Apartment-aware form of LocateAccountByServiceAddress.
        /// </summary>
        [WebMethod]
        public DataSet LocateAccountByServiceAddressWithApt(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.LocateAccountByServiceAddressWithApt(PortalID, Key, StreetNum, Street, Town, POBox, ZIPCode, Apt);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Reads WEB003 data for the portal. The result DataSet comes straight from CIS.
        /// </summary>
        [WebMethod]
        public DataSet GetDataFromWEB003(int PortalID, string Key)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.GetDataFromWEB003(PortalID, Key);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// Paper-bill subset of the WEB003 data, returned exactly as CIS produces it.
        /// </summary>
        [WebMethod]
        public DataSet GetPaperBillDataFromWEB003(int PortalID, string Key)
        {
            DataSet dsRet = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            dsRet = ws.GetPaperBillDataFromWEB003(PortalID, Key);
            DisposeCisWS(ws);
            return dsRet;
        }

        /// <summary>
        /// The boolean comes from CIS; false is also the value a caller sees when CIS reports that
        /// nothing changed.
        /// </summary>
        [WebMethod]
        public bool UpdateCISEBillSignup(int PortalID, string Key, string strCustomer, string strAccount, string strBillPrint, string strEBillSignupUser)
        {
            bool retVal = false;

            CISWS.CISInfinity ws = GetCisWS();

            retVal = ws.UpdateCISEBillSignup(PortalID, Key, strCustomer, strAccount, strBillPrint, strEBillSignupUser);

            DisposeCisWS(ws);

            return retVal;
        }

        /// <summary>
        /// Removes the CIS link for a customer/account pair and reports the CIS result.
        /// </summary>
        [WebMethod]
        public bool UnregisterLinkFromCIS(int PortalID, string Key, string strCustomer, string strAccount)
        {
            bool retVal = false;

            CISWS.CISInfinity ws = GetCisWS();

            retVal = ws.UnregisterLinkFromCIS(PortalID, Key, strCustomer, strAccount);

            DisposeCisWS(ws);

            return retVal;
        }

        /// <summary>
        /// Deletes the WEB003 row for the pair; the return value is CIS's.
        /// </summary>
        [WebMethod]
        public bool DeleteFromWEB003(int PortalID, string Key, string strCustomer, string strAccount)
        {
            bool retVal = false;

            CISWS.CISInfinity ws = GetCisWS();

            retVal = ws.DeleteFromWEB003(PortalID, Key, strCustomer, strAccount);

            DisposeCisWS(ws);

            return retVal;
        }
        /// <summary>
        /// The starting value of 1 is always overwritten by the CIS result, so it never reaches the
        /// caller.
        /// </summary>
        [WebMethod]
        public int GetBillingDaysAhead(int PortalID, string Key)
        {
            int days = 1;
            CISWS.CISInfinity ws = GetCisWS();
            days = ws.GetBillingDaysAhead(PortalID, Key);
            DisposeCisWS(ws);

            return days;
        }
        /// <summary>
        /// Runs a stored procedure named by the caller through CIS. Update is forwarded as an
        /// integer flag, and StoredProcedureName is not checked here.
        /// </summary>
        [WebMethod]
        public DataTable GetDataFromSP(Int32 PortalID, string Key, string StoredProcedureName, Int32 Update)
        {
            DataTable dt = new DataTable();

            CISWS.CISInfinity ws = GetCisWS();

            dt = ws.GetDataFromSP(PortalID, Key, StoredProcedureName, Update);

            DisposeCisWS(ws);

            return dt;
        }

        /// <summary>
        /// PrevPeriod is forwarded as is; how many periods it covers is decided by CIS.
        /// </summary>
        [WebMethod]
        public CISWS.GetConsumptionHistoryOutputParameters[] GetConsumptionHistory(Int32 PortalID, string Key, string Customer, string Account, int PrevPeriod)
        {
            CISWS.CISInfinity ws = GetCisWS();
            CISWS.GetConsumptionHistoryOutputParameters[] ret = ws.GetConsumptionHistory(PortalID, Key, Customer, Account, PrevPeriod);
            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Creates a payment arrangement. Amount and ArrangeDate are passed through without range
        /// checks.
        /// </summary>
        [WebMethod]
        public CISWS.CreateArrangementOutputParameters CreateArrangement(Int32 PortalID, string Key, string Customer, string Account, decimal Amount, DateTime ArrangeDate, string PayAt, string PayMethod,
        string Notes, string UserID)
        {
            CISWS.CreateArrangementOutputParameters ret = new CISWS.CreateArrangementOutputParameters();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.CreateArrangement(PortalID, Key, Customer, Account, Amount, ArrangeDate, PayAt, PayMethod, Notes, UserID);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Asks CIS to build a bill image at ImagePath. The path is interpreted on the CIS side.
        /// </summary>
        [WebMethod]
        public CISWS.CreateBillImageOutputParameters CreateBillPrintImage(Int32 PortalID, string Key, string Customer, string Account, string ImagePath)
        {
            CISWS.CreateBillImageOutputParameters ret = new CISWS.CreateBillImageOutputParameters();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.CreateBillPrintImage(PortalID, Key, Customer, Account, ImagePath);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Returns the boolean from the CIS PDFToWEB951 call. Bill number and WEB951PK are
        /// forwarded as decimals.
        /// </summary>
        [WebMethod]
        public bool PDFToWeb951(Int32 PortalID, string Key, decimal BillNumber, string Customer, string Account, string ImagePath, Int32 EmailID, decimal WEB951PK)
        {
            CISWS.CreateBillImageOutputParameters ret = new CISWS.CreateBillImageOutputParameters();
            CISWS.CISInfinity ws = GetCisWS();
            bool result = ws.PDFToWEB951(PortalID, Key, BillNumber, Customer, Account, ImagePath, EmailID, WEB951PK);
            DisposeCisWS(ws);
            return result;
        }

        /// <summary>
        /// Fetches an existing bill image by BillNumber; ImagePath is passed to CIS unchanged.
        /// </summary>
        [WebMethod]
        public CISWS.CreateBillImageOutputParameters RetrieveBillPrintImage(Int32 PortalID, string Key, decimal BillNumber, string Customer, string ImagePath)
        {
            CISWS.CreateBillImageOutputParameters ret = new CISWS.CreateBillImageOutputParameters();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.RetrieveBillPrintImage(PortalID, Key, BillNumber, Customer, ImagePath);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Returns CIS's string form of the PDF at ImagePath.
        /// </summary>
        [WebMethod]
        public string PDFToString(Int32 PortalID, string Key, string ImagePath)
        {
            string ret = string.Empty;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.PDFToString(PortalID, Key, ImagePath);
            DisposeCisWS(ws);
            return ret;
        }
        /// <summary>
        /// Operation name is kept exactly as the CIS proxy spells it. Only the bill number
        /// identifies the image.
        /// </summary>
        [WebMethod]
        public string RetreiveBillPrintImageV2(Int32 PortalID, string Key, decimal BillNumber)
        {
            string ret = string.Empty;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.RetreiveBillPrintImageV2(PortalID, Key, BillNumber);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Reports whether CIS has payments disabled for the account. No default applies here,
        /// because the local is always assigned from the call.
        /// </summary>
        [WebMethod]
        public bool IsPaymentDisabled(Int32 PortalID, string Key, string Customer, string Account)
        {
            bool ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.IsPaymentDisabled(PortalID, Key, Customer, Account);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Donation data for the account, returned as CIS's DataSet.
        /// </summary>
        [WebMethod]
        public DataSet GetDonationInfo(Int32 PortalID, string Key, string Customer, string Account)
        {
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetDonationInfo(PortalID, Key, Customer, Account);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Lookup list of transaction-code descriptions for the portal.
        /// </summary>
        [WebMethod]
        public DataSet GetAllTransCodesDesc(Int32 PortalID, string Key)
        {
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllTransCodesDesc(PortalID, Key);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Receivable-type list. Parameter names are lower-case here, but the forwarding is the
        /// same as for the other list methods.
        /// </summary>
        [WebMethod]
        public DataSet GetARTypes(int portalID, string key)
        {
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetARTypes(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Returns a decimal fee amount for ARCode from the last bill, computed by CIS.
        /// </summary>
        [WebMethod]
        public decimal GetParamedicFeeInLastBill(Int32 PortalID, string Key, string Customer, string Account, string ARCode)
        {
            decimal ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetParamedicFeeInLastBill(PortalID, Key, Customer, Account, ARCode);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// PayCode and DeclineCode are passed to CIS, which records the outcome and returns a
        /// boolean.
        /// </summary>
        [WebMethod]
        public bool CollectParamedicFee(Int32 PortalID, string Key, string Customer, string Account, string PayCode, string DeclineCode)
        {
            bool ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.CollectParamedicFee(PortalID, Key, Customer, Account, PayCode, DeclineCode);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Forwards to the CIS GetCounter operation. The gateway has its own GetCounter web method
        /// below, so this one carries a distinct name to keep operation names unique.
        /// </summary>
        [WebMethod]
        public double GetCISCounter(Int32 PortalID, string Key, string CodeType)
        {
            double ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetCounter(PortalID, Key, CodeType);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Date-format string configured in CIS for the portal.
        /// </summary>
        [WebMethod]
        public string GetDateFormat(Int32 PortalID, string Key)
        {
            string ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetDateFormat(PortalID, Key);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// List of CIS users for the portal as a DataSet.
        /// </summary>
        [WebMethod]
        public DataSet GetAllCISUsers(int PortalID, string Key)
        {
            DataSet ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllCISUsers(PortalID, Key);
            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// Pending payments keyed only by customer number, not by account.
        /// </summary>
        [WebMethod]
        public DataSet GetPendingPaymentsV2(int PortalID, string Key, string CustomerNumber)
        {
            DataSet ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetPendingPaymentsV2(PortalID, Key, CustomerNumber);

            DisposeCisWS(ws);
            return ret;
        }

        /// <summary>
        /// SYS001 information for the portal. AddCustomerPaymentHistoryItem calls this web method
        /// directly to get the encryption key, salt, iteration count and vector it passes to the
        /// gateway.
        /// </summary>
        [WebMethod]
        public CISWS.SYS001Info GetSys001Info(int PortalID, string Key)
        {
            CISWS.SYS001Info ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetSys001Info(PortalID, Key);
            DisposeCisWS(ws);
            return ret;
        }
        /// <summary>
        /// Hosted account lookup that reshapes the CIS result into a local nullable type. A null
        /// result means CIS reported code -4, an inactive-only record means -3, and any other
        /// non-success code throws.
        /// </summary>
        [WebMethod]
        public GetAccountDataHostedOutputParameters? GetAccount(int PortalID, string Key, string Account)
        {
            CISWS.GetAccountDataHostedOutputParameters ret;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetAccount(PortalID, Key, Account);

            DisposeCisWS(ws);

            GetAccountDataHostedOutputParameters accountData = new GetAccountDataHostedOutputParameters();
            // The proxy is already disposed at this point; only the returned value object is read
            // from here on.
            switch (ret.ResponseCode)
            {
                // On success every field is copied across one by one, because the local result
                // type is separate from the CIS proxy type.
                case IVRResponseCode_Successful:
                    accountData.AccountAddress = ret.AccountAddress;
                    accountData.AccountStatus = ret.AccountStatus;
                    accountData.CustomerFirstName = ret.CustomerFirstName;
                    accountData.CustomerLastName = ret.CustomerLastName;
                    accountData.CustomerNumber = ret.CustomerNumber;
                    accountData.CustomerPhoneNumber = ret.CustomerPhoneNumber;
                    accountData.EnabledPaymentMethods = ret.EnabledPaymentMethods;
                    accountData.IsAutoDraft = ret.IsAutoDraft;
                    accountData.LastBillAmount = ret.LastBillAmount;
                    accountData.LastBillDueDate = ret.LastBillDueDate;
                    accountData.LastPaymentAmount = ret.LastPaymentAmount;
                    accountData.LastPaymentDate = ret.LastPaymentDate;
                    accountData.OverdueBalance = ret.OverdueBalance;
                    accountData.PendingPaymentAmount = ret.PendingPaymentAmount;
                    accountData.PhoneType = ret.PhoneType;
                    accountData.TotalBalance = ret.TotalBalance;
                    // A last-payment date equal to the hard-coded year-1900 value clears both the
                    // date and the amount, so callers see null for a payment that CIS has no real
                    // date for.
                    if (accountData.LastPaymentDate == new DateTime(1900, 1, 1))
                    {
                        accountData.LastPaymentDate = null;
                        accountData.LastPaymentAmount = null;
                    }

                    // Same rule for the last bill: the fixed 1900 date clears both the due date
                    // and the bill amount.
                    if (accountData.LastBillDueDate == new DateTime(1900, 1, 1))
                    {
                        accountData.LastBillDueDate = null;
                        accountData.LastBillAmount = null;
                    }
                    break;
                // Code -4 ends the call with null, which the nullable return type allows, instead
                // of an empty record.
                case -4:
                    return null;
                // Code -3 returns a record whose only set field is the Inactive status; every
                // other field keeps its default value.
                case -3:
                    accountData.AccountStatus = CISWS.AccountStatus.Inactive;
                    break;
                // Any other code, including 0 and positive values other than 1, is raised as an
                // exception. The code is kept in Data under "ResponseCode" so a handler can read
                // it without parsing the message.
                default:
                    string msg;
                    msg = string.Format("Invalid return value: {0}", ret.ResponseCode);
                    Exception ex = new Exception(msg);
                    ex.Data.Add("ResponseCode", ret.ResponseCode);
                    throw ex;
            }

            return accountData;
        }
        /// <summary>
        /// Same mapping as GetAccount, but the lookup also takes Customer. Note the argument order,
        /// Account before Customer, which is forwarded unchanged to CIS.
        /// </summary>
        [WebMethod]
        public GetAccountDataHostedOutputParameters? GetAccount2(int PortalID, string Key, string Account, string Customer)
        {
            CISWS.GetAccountDataHostedOutputParameters ret;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetAccount2(PortalID, Key, Account, Customer);

            DisposeCisWS(ws);

            GetAccountDataHostedOutputParameters accountData = new GetAccountDataHostedOutputParameters();
            // Case handling is identical to GetAccount: 1 copies the fields, -4 returns null, -3
            // returns an inactive record, and anything else throws.
            switch (ret.ResponseCode)
            {
                case IVRResponseCode_Successful:
                    accountData.AccountAddress = ret.AccountAddress;
                    accountData.AccountStatus = ret.AccountStatus;
                    accountData.CustomerFirstName = ret.CustomerFirstName;
                    accountData.CustomerLastName = ret.CustomerLastName;
                    accountData.CustomerNumber = ret.CustomerNumber;
                    accountData.CustomerPhoneNumber = ret.CustomerPhoneNumber;
                    accountData.EnabledPaymentMethods = ret.EnabledPaymentMethods;
                    accountData.IsAutoDraft = ret.IsAutoDraft;
                    accountData.LastBillAmount = ret.LastBillAmount;
                    accountData.LastBillDueDate = ret.LastBillDueDate;
                    accountData.LastPaymentAmount = ret.LastPaymentAmount;
                    accountData.LastPaymentDate = ret.LastPaymentDate;
                    accountData.OverdueBalance = ret.OverdueBalance;
                    accountData.PendingPaymentAmount = ret.PendingPaymentAmount;
                    accountData.PhoneType = ret.PhoneType;
                    accountData.TotalBalance = ret.TotalBalance;
                    // The fixed 1900 date means no payment date, so the paired amount is cleared
                    // too.
                    if (accountData.LastPaymentDate == new DateTime(1900, 1, 1))
                    {
                        accountData.LastPaymentDate = null;
                        accountData.LastPaymentAmount = null;
                    }

                    // The bill due date and amount are cleared together under the same rule.
                    if (accountData.LastBillDueDate == new DateTime(1900, 1, 1))
                    {
                        accountData.LastBillDueDate = null;
                        accountData.LastBillAmount = null;
                    }
                    break;
                case -4:
                    return null;
                case -3:
                    accountData.AccountStatus = CISWS.AccountStatus.Inactive;
                    break;
                default:
                    string msg;
                    msg = string.Format("Invalid return value: {0}", ret.ResponseCode);
                    Exception ex = new Exception(msg);
                    ex.Data.Add("ResponseCode", ret.ResponseCode);
                    throw ex;
            }

            return accountData;
        }
        /// <summary>
        /// Delegates to Version, so both operations return the same assembly version string.
        /// </summary>
        [WebMethod]
        public string GetVersion()
        {
            string version = Version();
            return version;
        }
        /// <summary>
        /// Posts a payment and returns nothing on success. Any response code other than 1 becomes
        /// an exception carrying the code in Data.
        /// </summary>
        [WebMethod]
        public void PostPayment(int PortalID, string Key, string AccountNumber, string CustomerNumber, decimal PaymentAmount, decimal FeeAmount, CISWS.PaymentType PaymentType, string ReferenceNumber)
        {
            CISWS.MakePaymentOutputParameters ret;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.PostPayment(PortalID, Key, AccountNumber, CustomerNumber, PaymentAmount, FeeAmount, PaymentType, ReferenceNumber);

            DisposeCisWS(ws);
            // Only success is accepted. There is no special case for -3 or -4 here, unlike the
            // account lookups.
            switch (ret.ResponseCode)
            {
                case IVRResponseCode_Successful:
                    break;
                default:
                    string msg;
                    msg = string.Format("Invalid return value: {0}", ret.ResponseCode);
                    Exception ex = new Exception(msg);
                    ex.Data.Add("ResponseCode", ret.ResponseCode);
                    throw ex;
            }
        }

        /// <summary>
        /// The search methods below share one result type, GenericSearchByOutputParameters[], and
        /// differ only in the search key they forward.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchByCustomerAccount(int PortalID, string Key, string Customer, string Account)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchByCustomerAccount(PortalID, Key, Customer, Account);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Search by last name and first name, in that order.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchByCustomerName(int PortalID, string Key, string Lastname, string Firstname)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchByCustomerName(PortalID, Key, Lastname, Firstname);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Service-address search by street number, street and apartment; there are no town or ZIP
        /// fields in this form.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchByServiceAddress(int PortalID, string Key, string StreetNum, string Street, string Apt)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchByServiceAddress(PortalID, Key, StreetNum, Street, Apt);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Search by an older reference number, passed through as a string.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchByOldReference(int PortalID, string Key, string ReferenceNumber)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchByOldReference(PortalID, Key, ReferenceNumber);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// The SSN value is forwarded to CIS without masking or validation in this layer.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchBySSN(int PortalID, string Key, string SSN)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchBySSN(PortalID, Key, SSN);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Driver-license search, forwarded unchanged.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchByDriverLicense(int PortalID, string Key, string DriverLicense)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchByDriverLicense(PortalID, Key, DriverLicense);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Phone search. The value is forwarded as typed, with no normalisation of formatting
        /// characters.
        /// </summary>
        [WebMethod]
        public CISWS.GenericSearchByOutputParameters[] SearchByPhone(int PortalID, string Key, string Phone)
        {
            CISWS.GenericSearchByOutputParameters[] ret;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.SearchByPhone(PortalID, Key, Phone);

            DisposeCisWS(ws);

            return ret;
        }

        /// <summary>
        /// Void wrapper that throws unless CIS returns code 1. Its argument order is PhoneType then
        /// CustomerPhone, which differs from UpdatePhoneNumber.
        /// </summary>
        [WebMethod]
        public void UpdateCustomerPhoneNumber(int PortalID, string Key, string AccountNumber, string CustomerNumber, string PhoneType, string CustomerPhone)
        {
            CISWS.CISInfinity ws = GetCisWS();
            CISWS.UpdatePhoneNumberOutputParameters ret;

            ret = ws.UpdateCustomerPhoneNumber(PortalID, Key, AccountNumber, CustomerNumber, PhoneType, CustomerPhone);

            DisposeCisWS(ws);

            // As in PostPayment, success needs exactly code 1, and the error exception carries the
            // code under "ResponseCode".
            switch (ret.ResponseCode)
            {
                case IVRResponseCode_Successful:
                    break;
                default:
                    string msg;
                    msg = string.Format("Invalid return value: {0}", ret.ResponseCode);
                    Exception ex = new Exception(msg);
                    ex.Data.Add("ResponseCode", ret.ResponseCode);
                    throw ex;
            }
        }


        #endregion

        #region WS Copy in 20200306
        //*** LINK **** LINK **** LINK **** LINK **** LINK **** LINK **** LINK **** LINK **** LINK **** LINK **** 

        #region CIS WS additional methods

        [WebMethod]
        public DataSet GetPaymentTypes(int portalID, string key)
        {
            // Payment-type list for the portal from CIS.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetPaymentTypes(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string GetPaymentRestrictionInfo(int portalID, string key, string customer, string account)
        {
            // The empty string is replaced by CIS's answer; a null from CIS reaches the caller as
            // null.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetPaymentRestrictionInfo(portalID, key, customer, account);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string GetAccountStatus(int portalID, string key, string customer, string account)
        {
            // Status text for one customer/account, as CIS returns it.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetAccountStatus(portalID, key, customer, account);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetAllAccountStatus(int portalID, string key)
        {
            // Full list of account statuses for the portal.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllAccountStatus(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetAllCollectionStatuses(int portalID, string key)
        {
            // Full list of collection statuses, a companion to GetAccountCollectionStatus.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllCollectionStatuses(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public string GetAccountCollectionStatus(int portalID, string key, string customer, string account)
        {
            // Collection status of one account, returned as CIS's string.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAccountCollectionStatus(portalID, key, customer, account);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public Int32 GetCustomerCreditPoints(int portalID, string key, string customer)
        {
            // Credit points are looked up by customer only; the starting 0 is always overwritten.
            Int32 ret = 0;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetCustomerCreditPoints(portalID, key, customer);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public double GenerateServiceOrder(int portalID, string key, string customer, string account, string serviceOrderType, string userIdCreated, double custAcctId)
        {
            // Returns the number CIS assigns to the new service order as a double; custAcctId is
            // also passed as a double.
            double ret = 0;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GenerateServiceOrder(portalID, key, customer, account, serviceOrderType, userIdCreated, custAcctId);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public double GenerateServiceOrder2(int portalID, string key, CISWS.GenerateServiceOrderParameters param)
        {
            // Same operation as GenerateServiceOrder, but the inputs come bundled in one CIS
            // parameter object.
            double ret = 0;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GenerateServiceOrder2(portalID, key, param);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetAllServiceOrderTypes(int portalID, string key)
        {
            // Service-order type list from CIS.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllServiceOrderTypes(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetAllDepartments(int portalID, string key)
        {
            // Department list from CIS.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllDepartments(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetAllTransactions(int portalID, string key)
        {
            // Transaction list from CIS.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllTransactions(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetAllExternalActions(int portalID, string key)
        {
            // External-action list, used together with GenerateAction and ImportAction.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllExternalActions(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public bool GenerateAction(int portalID, string key, CISWS.GenerateActionParameter generateActionParameter)
        {
            // GenerateAction and ImportAction take the same parameter type, so a caller can build
            // one object and send it to either operation.
            bool ret = false;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GenerateAction(portalID, key, generateActionParameter);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public bool ImportAction(int portalID, string key, CISWS.GenerateActionParameter generateActionParameter)
        {
            // Import counterpart of GenerateAction; the boolean result comes from CIS.
            bool ret = false;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.ImportAction(portalID, key, generateActionParameter);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string GetCustAcctNumByLegacyNum(int portalID, string key, string legacyNumber)
        {
            // Translates a legacy number into the current customer/account number through CIS.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetCustAcctNumByLegacyNum(portalID, key, legacyNumber);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public Int32 GetEBillGraceDays(int portalID, string key, string billPrint)
        {
            // Grace days for the given bill-print code; the initial 0 is replaced by the CIS
            // value.
            Int32 ret = 0;
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetEBillGraceDays(portalID, key, billPrint);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetEBillAvailableDays(int portalID, string key, string billPrint)
        {
            // Available e-bill days for the bill-print code, as a DataSet.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetEBillAvailableDays(portalID, key, billPrint);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetHolidayDates(int portalID, string key)
        {
            // Holiday dates for the portal, as CIS returns them.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetHolidayDates(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetDaysMovingNotAllowed(int portalID, string key, string accountType)
        {
            // Days on which moving is not allowed for accountType.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetDaysMovingNotAllowed(portalID, key, accountType);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetActiveAccountsByCustomerNumber(int portalID, string key, string customer)
        {
            // Active accounts for one customer number.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetActiveAccountsByCustomerNumber(portalID, key, customer);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string GetAccountType(int portalID, string key, string customer, string account)
        {
            // Account type string for the customer/account pair.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetAccountType(portalID, key, customer, account);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string AesEncrypt(int portalID, string key, string data, string aesKey, string aesIV)
        {
            // Encryption is done by CIS. The data, key and IV strings travel to it as supplied,
            // and the encrypted string comes back unchanged.
            string result = string.Empty;
            CISWS.CISInfinity ws = GetCisWS();
            result = ws.AesEncrypt(portalID, key, data, aesKey, aesIV);
            DisposeCisWS(ws);
            return result;
        }

        [WebMethod]
        public DataSet GetCustomerAccountsRegistrationInfo(int portalID, string key, string customer)
        {
            // Registration info for every account of the customer.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetCustomerAccountsRegistrationInfo(portalID, key, customer);

            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public bool UpdateCisLinkTableEBillAndLinkRegistration(int portalID, string key, string customer, string account, string email,
            bool eBill, bool allowRegistration, string billPrintCode, string signupUser)
        {
            // Updates e-bill and link-registration flags together in one CIS call; email and
            // signupUser are forwarded as given.
            bool ret = false;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.UpdateCisLinkTableEBillAndLinkRegistration(portalID, key, customer, account, email,
                eBill, allowRegistration, billPrintCode, signupUser);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string GetServiceAddress(int portalID, string key, string account)
        {
            // Service address for an account, returned as a single string.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetServiceAddress(portalID, key, account);
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public bool UpdatePaymentPlan(int portalID, string key, string custNo, string acctNo, string planType,
            string accountType, DateTime startDate, string bankNum, string branchNum, string bankAccountNum,
            string achCustomerName, string expiryDate, string email, string phone, string notes, string token)
        {
            // The initial true is always replaced by the CIS result. All the bank and card fields,
            // including token, go to CIS as plain arguments.
            bool result = true;
            CISWS.CISInfinity ws = GetCisWS();
            result = ws.UpdatePaymentPlan(portalID, key, custNo, acctNo, planType,
            accountType, startDate, bankNum, branchNum, bankAccountNum,
            achCustomerName, expiryDate, email, phone, notes, token);
            DisposeCisWS(ws);
            return result;

        }
        [WebMethod]
        public bool DeletePaymentPlan(int PortalID, string Key, string strCustomer, string strAccount)
        {
            // Removes the payment plan for the pair and returns CIS's boolean.
            bool retVal = false;

            CISWS.CISInfinity ws = GetCisWS();

            retVal = ws.DeletePaymentPlan(PortalID, Key, strCustomer, strAccount);

            DisposeCisWS(ws);

            return retVal;
        }

        /// <summary>
        /// Saves a PAP001 plan from a stored gateway payment-history item. It loads SYS001 key
        /// material from CIS, fetches the customer's history from the gateway, finds the item whose
        /// ID matches pap001Item.PaymentHistoryItemID, and then saves it as a card or a check
        /// depending on which token the item holds.
        /// </summary>
        [WebMethod]
        public bool LA_SavePap001Data(int portalId, string key, Pap001PaymentHistoryItem pap001Item)
        {
            bool retVal = false;
            CISWS.CISInfinity ws = GetCisWS();
            AWSWS.AdvancedPaymentAuthorization awsWS = GetPaymentGatewayWS();

            // The CIS proxy is only needed for SYS001, so it is disposed right after the call; the
            // save helpers create their own proxies.
            CISWS.SYS001Info sys001Info = ws.GetSys001Info(portalId, key);
            DisposeCisWS(ws);

            // Without filled SYS001 data the tokens cannot be decrypted, so the method returns
            // false. The gateway proxy is disposed first because this early return skips the later
            // disposal.
            if(!sys001Info.IsFilled)
            {
                DisposePaymentGatewayWS(awsWS);
                return false;
            }

            // The gateway returns every stored item for the customer/account; filtering by ID
            // happens below.
            AWSWS.PaymentHistoryItem[] paymentHistoryItems = awsWS.RetrieveCustomerPaymentHistoryItems(portalId, key
                                                     , pap001Item.Customer, pap001Item.Account
                                                    );
            DisposePaymentGatewayWS(awsWS);

            // A null history means nothing can match, so the method returns false.
            if(paymentHistoryItems == null)
                return false;

            // Convert.ToInt64 accepts the ID in several types, such as an existing long or a
            // numeric string. A value that cannot be converted throws before any lookup runs.
            Int64 idx = System.Convert.ToInt64(pap001Item.PaymentHistoryItemID);

            // Every item with a matching ID is saved, and retVal keeps the result of the last one;
            // with no match it stays false.
            foreach(AWSWS.PaymentHistoryItem pap001PaymentHistoryItem in paymentHistoryItems)
            {
                if(pap001PaymentHistoryItem.ID.Equals(idx) == false)
                    continue;

                // CCToken must be non-null here because Trim is called on it. A non-blank card
                // token chooses the card path; otherwise the check path is taken, which then needs
                // ECToken.
                if(string.IsNullOrEmpty(pap001PaymentHistoryItem.CCToken.Trim()) == false)
                    retVal = SaveCCInPap001(portalId, key, pap001PaymentHistoryItem, pap001Item, sys001Info);
                else
                    retVal = SaveCKInPap001(portalId, key, pap001PaymentHistoryItem, pap001Item, sys001Info);
            }

            return retVal;
        }
        /// <summary>
        /// Writes a card-based PAP001 record. The stored card token is decrypted with SYS001 key
        /// material (SHA1, 256-bit key) and then passed to CIS as the last argument of
        /// LA_SavePap001Data.
        /// </summary>
        private bool SaveCCInPap001(int portalID, string key
                                , AWSWS.PaymentHistoryItem item
                                , Pap001PaymentHistoryItem pap001Item
                                , CISWS.SYS001Info sys001Info
                                )
        {
            // Missing inputs yield false before any decryption or CIS call.
            if(pap001Item == null)
                return false;

            if(item == null)
                return false;

            // A blank card token leaves nothing to decrypt, so the method returns false.
            if(string.IsNullOrEmpty(item.CCToken.Trim()))
                return false;

            string token = Cryptography.AESEncryption.Decrypt(item.CCToken.Trim(), sys001Info.EncKey, sys001Info.Salt, Cryptography.HashAlgorithm.SHA1
                                                        , sys001Info.Iteration, sys001Info.Vector, Cryptography.KeySize.k256
                                                        );

            // The card type is read from the item's Info string, not from the decrypted token.
            // With the pipe-framed Info layout shown in IsPapCCPaymentHistoryItem, element 0 is
            // the empty string before the first '|', so index 4 is the fourth value.
            string[] tokenParts = item.Info.Split('|');
            string cardType = tokenParts[4];

            // This helper gets its own CIS proxy, because the caller's proxy is already disposed.
            CISWS.CISInfinity ws = GetCisWS();

            // Arguments are positional. Empty strings fill the slots this card path does not
            // supply, and the decrypted token goes last.
            bool retVal = ws.LA_SavePap001Data(portalID, key
                                    , pap001Item.Customer, pap001Item.Account, pap001Item.PlanType
                                    , pap001Item.AccountType, pap001Item.StartDate, ""
                                    , "", cardType, ""
                                    , "", ""
                                    , "", ""
                                    , token
                                    );

            DisposeCisWS(ws);

            return retVal;
        }
        /// <summary>
        /// Writes an e-check PAP001 record. It decrypts ECToken with the same SYS001 settings as
        /// the card path and splits the plain text on '|' to get the bank and contact fields.
        /// </summary>
        private bool SaveCKInPap001(int portalID, string key
                                , AWSWS.PaymentHistoryItem item
                                , Pap001PaymentHistoryItem pap001Item
                                , CISWS.SYS001Info sys001Info
                                )
        {
            if(pap001Item == null)
                return false;

            if(item == null)
                return false;

            // A blank check token means nothing can be saved, so the method returns false.
            if(string.IsNullOrEmpty(item.ECToken.Trim()))
                return false;

            string token = Cryptography.AESEncryption.Decrypt(item.ECToken.Trim(), sys001Info.EncKey, sys001Info.Salt, Cryptography.HashAlgorithm.SHA1
                                                         , sys001Info.Iteration, sys001Info.Vector, Cryptography.KeySize.k256
                                                         );
            // The decrypted text must contain at least seven '|'-separated elements, or the index
            // reads below throw. Element 0 is skipped because the layout starts with '|'.
            string[] tokenParts = token.Split('|');
            string bankNum = tokenParts[1];
            string branchNum = tokenParts[2];
            string bankAccountNum = tokenParts[3];
            string achCustomerName = tokenParts[4];
            string email = tokenParts[5];
            string phone = tokenParts[6];

            // Fixed values for the check path: the card-type slot gets "E-CHECK" and the approval
            // slot gets "0000".
            string cardType = "E-CHECK";
            string approvalCode = "0000";
            CISWS.CISInfinity ws = GetCisWS();

            // The bank account number, branch number, email and phone go in their positional
            // slots; the trailing two slots are empty strings.
            bool retVal = ws.LA_SavePap001Data(portalID, key
                                    , pap001Item.Customer, pap001Item.Account, pap001Item.PlanType
                                    , pap001Item.AccountType, pap001Item.StartDate, ""
                                    , bankAccountNum, branchNum, cardType
                                    , approvalCode, email
                                    , phone, "", ""
                                    );

            DisposeCisWS(ws);

            return retVal;
        }
        /// <summary>
        /// Arrangement variant without date, pay-at or pay-method arguments.
        /// </summary>
        [WebMethod]
        public CISWS.CreateArrangementLAOutputParameters CreateArrangementLA(int PortalID, string Key, string Customer, string Account, decimal Amount, 
        string Notes, string UserID)
        {
            CISWS.CreateArrangementLAOutputParameters ret = new CISWS.CreateArrangementLAOutputParameters();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.CreateArrangementLA(PortalID, Key, Customer, Account, Amount, Notes, UserID);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string[] GetCompanyAndDivisionForCustomerAccount(int PortalID, string Key, string Customer, string Account)
        {
            // CIS returns a string array. BuildAdditionalParameters treats element 1 as the
            // division code, so callers should expect at least two elements when the array is not
            // null.
            string[] retVal;
            CISWS.CISInfinity ws = GetCisWS();

            retVal = ws.GetCompanyAndDivisionForCustomerAccount(PortalID, Key, Customer, Account);

            DisposeCisWS(ws);
            return retVal;
        }

        [WebMethod]
        public bool RequestServiceAppointment(int PortalID, string Key, string Customer, string Account, string ServiceRequest, string assignedToDepOrUser, 
            string assignedBy, string priority, string taskType)
        {
            // Creates a service appointment in CIS. Assignment, priority and task type are
            // forwarded as strings.
            bool ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.RequestServiceAppointment(PortalID, Key, Customer, Account, ServiceRequest, assignedToDepOrUser, assignedBy, priority, taskType);
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public DataSet GetAllCISTasks(int portalID, string key)
        {
            // Task list from CIS.
            DataSet ret = new DataSet();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetAllCISTasks(portalID, key);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public DataSet GetPaymentTypesRestricton(int portalID, string key
                                            , string customer, string account
                                            )
        {
            // Starts as null rather than an empty DataSet; either way the CIS result replaces it.
            // The operation name is kept exactly as the proxy spells it.
            DataSet ret = null;

            CISWS.CISInfinity ws = GetCisWS();

            ret = ws.GetPaymentTypesRestricton(portalID, key
                                             , customer, account
                                            );

            DisposeCisWS(ws);

            return ret;
        }


        [WebMethod]
        public bool UpdateCISPaperBillSignup(int PortalID, string Key, string strCustomer, string strAccount, bool paperBillSignup)
        {
            // Paper-bill flag update; the boolean result is CIS's.
            bool retVal = false;

            CISWS.CISInfinity ws = GetCisWS();

            retVal = ws.UpdateCISPaperBillSignup(PortalID, Key, strCustomer, strAccount, paperBillSignup);

            DisposeCisWS(ws);

            return retVal;
        }

        [WebMethod]
        public Int32 UpdateCollectionStatus(int PortalID, string Key, string Customer, string Account, string CollectionStatus)
        {
            // Returns the integer result from CIS for the collection-status change.
            Int32 ret;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.UpdateCollectionStatus(PortalID, Key, Customer, Account, CollectionStatus);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public CISWS.CustomerContactInfoData GetCustomerContactInfoPhoneNumber(int PortalID, string Key, string Customer)
        {
            // The three contact-info getters share one result type and differ only in which
            // contact field CIS fills.
            CISWS.CustomerContactInfoData ret = new CISWS.CustomerContactInfoData();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetCustomerContactInfoPhoneNumber(PortalID, Key, Customer);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public CISWS.CustomerContactInfoData GetCustomerContactInfoEmailAddress(int PortalID, string Key, string Customer)
        {
            // Email-address form of the contact-info lookup.
            CISWS.CustomerContactInfoData ret = new CISWS.CustomerContactInfoData();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetCustomerContactInfoEmailAddress(PortalID, Key, Customer);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public CISWS.CustomerContactInfoData GetCustomerContactInfoMailingAddress(int PortalID, string Key, string Customer)
        {
            // Mailing-address form of the contact-info lookup.
            CISWS.CustomerContactInfoData ret = new CISWS.CustomerContactInfoData();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetCustomerContactInfoMailingAddress(PortalID, Key, Customer);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public bool UpdateCustomerContactInfoPhoneNumber(int PortalID, string Key, string Customer, string PhoneNumber)
        {
            // The three contact-info updaters mirror the getters: phone, email and mailing
            // address.
            bool ret = false;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.UpdateCustomerContactInfoPhoneNumber(PortalID, Key, Customer, PhoneNumber);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public bool UpdateCustomerContactInfoEmailAddress(int PortalID, string Key, string Customer, string Email)
        {
            // Email update; the boolean comes from CIS.
            bool ret = false;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.UpdateCustomerContactInfoEmailAddress(PortalID, Key, Customer, Email);
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public bool UpdateCustomerContactInfoMailingAddress(
            int PortalID
            , string Key
            , string Customer
            , string StreetNumber
            , string Street
            , string Unit
            , string City
            , string State
            , string Country
            , string PostalCode
            , string StreetNumSuffix
            , string StreetPrefix
            , string StreetSuffix
            , string Address1
            , string Address2
            , string Pobox
            )
        {
            // Sixteen address parts are forwarded in the same order as the parameters, so adding a
            // field means changing both this signature and the call.
            bool ret = false;
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.UpdateCustomerContactInfoMailingAddress(
                PortalID
                , Key
                , Customer
                , StreetNumber
                , Street
                , Unit
                , City
                , State
                , Country
                , PostalCode
                , StreetNumSuffix
                , StreetPrefix
                , StreetSuffix
                , Address1
                , Address2
                , Pobox
                );
            DisposeCisWS(ws);
            return ret;

        }

        [WebMethod]
        public CISWS.ServiceOrderOutPutStruct CreateServiceOrder(
            int portalID
            , string key
            , string workOrderNo
            , string meter
            , string equipments
            , string comments
            , DateTime dateCreated
            , string statusCode
            , string waterLoss
            , string systemType
            , string meterLocation
            , string meterSize
            , string workAddress
            , string bulkMeter
            )
        {
            // Creates a service order from work-order fields; dateCreated and the meter details
            // are forwarded as given.
            CISWS.ServiceOrderOutPutStruct ret = new CISWS.ServiceOrderOutPutStruct();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.CreateServiceOrder(
                portalID
                , key
                , workOrderNo
                , meter
                , equipments
                , comments
                , dateCreated
                , statusCode
                , waterLoss
                , systemType
                , meterLocation
                , meterSize
                , workAddress
                , bulkMeter);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public CISWS.ServiceOrderOutPutStruct SyncServiceOrder(
            int portalID
            , string key
            , string serviceOrderNo
            , string workOrderNo
            , string meter
            , string comments
            , string statusCode
            , DateTime transactionDate
            , string notes
            )
        {
            // Pushes updates for an existing service order, identified by serviceOrderNo, to CIS.
            CISWS.ServiceOrderOutPutStruct ret = new CISWS.ServiceOrderOutPutStruct();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.SyncServiceOrder(
                portalID
                , key
                , serviceOrderNo
                , workOrderNo
                , meter
                , comments
                , statusCode
                , transactionDate
                , notes);
            DisposeCisWS(ws);
            return ret;
        }
        #endregion


        [WebMethod]
        public CISWS.MeterUpdateOutPutStruct SyncMeter(
            int portalID
            , string key
            , string serviceOrderNo
            , string serviceCode
            , string newMeterSerial
            , decimal newMeterReading
            , string newAMRTransmitter
            , DateTime installDate
            , string oldMeterSerial
            , decimal oldMeterReading)
        {
            // Meter replacement data, with both old and new serial and reading, is sent to CIS in
            // one call.
            CISWS.MeterUpdateOutPutStruct ret = new CISWS.MeterUpdateOutPutStruct();
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.SyncMeter(
                portalID
                , key
                , serviceCode
                , serviceOrderNo
                , newMeterSerial
                , newMeterReading
                , newAMRTransmitter
                , installDate
                , oldMeterSerial
                , oldMeterReading
                );
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public string GetLinkSiteHeaderJsFilePath(int portalID, string key, string sessionID)
        {
            // Returns the header script path that CIS resolves for the session id.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetLinkSiteHeaderJsFilePath(portalID, key, sessionID);
            DisposeCisWS(ws);
            return ret;
        }
        [WebMethod]
        public string GetLinkSiteFooterJsFilePath(int portalID, string key, string sessionID)
        {
            // Footer counterpart of the header path lookup.
            string ret = "";
            CISWS.CISInfinity ws = GetCisWS();
            ret = ws.GetLinkSiteFooterJsFilePath(portalID, key, sessionID);
            DisposeCisWS(ws);
            return ret;
        }

        [WebMethod]
        public string Version()
        {
            string ret = "(unknown)";
            System.Reflection.Assembly thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            ret = thisAssembly.GetName().Version.ToString();
            return (ret);
        }

        /// <summary>
        /// Blocks the request thread for about 100 seconds (20 iterations of 5 seconds). Only the
        /// last message, "step19 - end", is returned, because each iteration overwrites response.
        /// </summary>
        [WebMethod]
        public string LongRunningTask()
        {
            string response = "";
            for (int i = 0; i < 20; i++)
            {
                response = string.Format("step{0} - beginning", i);
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(5));
                response = string.Format("step{0} - end", i);
            }
            return response;

        }
        #endregion

        #region Link Copy code

        /// <summary>
        /// Same pattern as GetCisWS, applied to the InfinityLink service: a new proxy per call,
        /// with its URL taken from Utility.InfinityLinkURL.
        /// </summary>
        private Advanced.WebService.Director.LinkWS.InfinityLinkWS GetInfinityLinkWS()
        {
            // Get URL from web.config
            string url = Utility.InfinityLinkURL;

            // Instantiate WS
            Advanced.WebService.Director.LinkWS.InfinityLinkWS ws = new LinkWS.InfinityLinkWS();

            // Override URL to use in web.config
            ws.Url = url;

            // The caller owns the proxy and releases it with DisposeInfinityLinkWS.
            return ws;
        }
        /// <summary>
        /// Null-tolerant; setting the parameter to null affects only this method's copy.
        /// </summary>
        private void DisposeInfinityLinkWS(Advanced.WebService.Director.LinkWS.InfinityLinkWS ws)
        {
            if (ws != null)
            {
                ws.Dispose();
                ws = null;
            }
        }
        /// <summary>
        /// User lookup by customer/account through InfinityLink, returning its MyUserInfo object
        /// unchanged.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.LinkWS.MyUserInfo GetUserByCustomerAccount(int PortalID, string Key, string Customer, string Account)
        {
            LinkWS.InfinityLinkWS ws = GetInfinityLinkWS();

            Advanced.WebService.Director.LinkWS.MyUserInfo items = ws.GetUserByCustomerAccount(PortalID, Key, Customer, Account);

            DisposeInfinityLinkWS(ws);

            return items;
        }


        /// <summary>
        /// User lookup by numeric user id.
        /// </summary>
        [WebMethod]
        public LinkWS.MyUserInfo GetUserByUserID(int PortalID, string Key, int UserID)
        {
            LinkWS.InfinityLinkWS ws = GetInfinityLinkWS();

            Advanced.WebService.Director.LinkWS.MyUserInfo items = ws.GetUserByUserID(PortalID, Key, UserID);

            DisposeInfinityLinkWS(ws);

            return items;
        }

        /// <summary>
        /// The user count is returned as a string, exactly as InfinityLink provides it.
        /// </summary>
        [WebMethod]
        public string GetUserCount(int PortalID, string Key)
        {
            LinkWS.InfinityLinkWS ws = GetInfinityLinkWS();

            string items = ws.GetUserCount(PortalID, Key);

            DisposeInfinityLinkWS(ws);

            return items;
        }

        /// <summary>
        /// InfinityLink connectivity check. Unlike CISHelloWorld it does not catch exceptions, so a
        /// failure reaches the client as a fault.
        /// </summary>
        [WebMethod]
        public string InfinityLink_HelloWorld()
        {
            LinkWS.InfinityLinkWS ws = GetInfinityLinkWS();

            string items = ws.HelloWorld();

            DisposeInfinityLinkWS(ws);

            return items;
        }
        #endregion

        //*** PAG **** PAY **** PAG **** PAY **** PAG **** PAY **** PAG **** PAY **** PAG **** PAY **** PAG **** PAY ****
        #region Payment Gateway WS


        private Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization GetPaymentGatewayWS()
        {
            // Get URL from web.config
            string url = Utility.PaymentGatewayURL;

            // Instantiate WS
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = new Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization();

            // Override URL to use in web.config
            ws.Url = url;

            // New gateway proxy per call with its URL from Utility.PaymentGatewayURL; release it
            // with DisposePaymentGatewayWS.
            return ws;
        }
        /// <summary>
        /// Null-tolerant. The caller's variable still refers to the disposed proxy afterwards.
        /// </summary>
        private void DisposePaymentGatewayWS(Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws)
        {
            if (ws != null)
            {
                ws.Dispose();
                ws = null;
            }
        }

        /// <summary>
        /// Payment code for a card type from the gateway. The object created first is replaced by
        /// the gateway's result.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn GetPaymentCode(int PortalID, string Key, string CardType)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetPaymentCode(PortalID, Key, CardType);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Adds ExternalSource to the payment-code lookup.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn GetPaymentCode2(int PortalID, string Key, string CardType, string ExternalSource)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetPaymentCode2(PortalID, Key, CardType, ExternalSource);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Provider information for the portal.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn GetPaymentProvider(int PortalID, string Key)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetPaymentProvider(PortalID, Key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Only the portal id is forwarded; unlike most gateway calls, no Key is sent.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ModeK(int PortalID)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ModeK(PortalID);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Check payment through the gateway. When the FIS setting is on and the trimmed
        /// ExternalSource is anything but "01", the caller's Notes is replaced by the string that
        /// BuildAdditionalParameters builds.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessCheck(int PortalID, string Key, string ThirdParty, Int32 TransactionID
                                , double Amount, double FeeAmount, string Name, string Address
                                , string City, string County, string State, string ZipCode
                                , string Email, string Phone
                                , string AccountType, string CheckType, string RoutingNumber, string AccountNumber
                                , string Notes, string lcCustomer
                                , string lcAccount, string TransCode, string CardType
                                , string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            // ExternalSource must be non-null, because Trim is called before the comparison. "01"
            // and " 01 " both skip the rebuild.
            if (Configuration.Manager.UseFis() == true && "01".Equals(ExternalSource.Trim()) == false)
            {
                // Notes is passed by ref and overwritten completely, not appended to.
                // BuildAdditionalParameters makes its own CIS calls before the gateway call below.
                this.BuildAdditionalParameters(PortalID, Key, lcCustomer, lcAccount, ref Notes);
            }
            ret = ws.ProcessCheck(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, AccountType, CheckType, RoutingNumber, AccountNumber,
                Notes, lcCustomer, lcAccount, TransCode, CardType
                , ExternalSource, BrowserInfo, InsertUTL045);
            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Same flow as ProcessCheck, adding driver licence, SSN and check number, which are
        /// forwarded unchanged.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessCheck2(int PortalID, string Key, string ThirdParty, int TransactionID
                                , double Amount, double FeeAmount, string Name, string Address
                                , string City, string County, string State, string ZipCode
                                , string Email, string Phone
                                , string AccountType, string CheckType, string RoutingNumber, string AccountNumber
                                , string Notes, string lcCustomer
                                , string lcAccount, string TransCode, string CardType
                                , string ExternalSource, string BrowserInfo, bool InsertUTL045
                                , string driverLicence, string SSN, string checkNumber)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            // Same FIS condition as ProcessCheck; only the "01" source keeps the caller's Notes.
            if (Configuration.Manager.UseFis() == true && "01".Equals(ExternalSource.Trim()) == false)
            {
                this.BuildAdditionalParameters(PortalID, Key, lcCustomer, lcAccount, ref Notes);
            }
            ret = ws.ProcessCheck2(PortalID, Key, ThirdParty, TransactionID, Amount,
                    FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                    Phone, AccountType, CheckType, RoutingNumber, AccountNumber,
                    Notes, lcCustomer, lcAccount, TransCode, CardType
                    , ExternalSource, BrowserInfo, InsertUTL045, driverLicence, SSN, checkNumber);
            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Adds amount and fee-split fields (read-only flag, total, paramedic flag, donation, debit
        /// and credit codes) to the ProcessCheck2 argument set.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessECheck3(int PortalID, string Key, string ThirdParty, int TransactionID
                                , double Amount, double FeeAmount, string Name, string Address
                                , string City, string County, string State, string ZipCode
                                , string Email, string Phone
                                , string AccountType, string CheckType, string RoutingNumber, string AccountNumber
                                , string Notes, string lcCustomer
                                , string lcAccount, string TransCode, string CardType
                                , string ExternalSource, string BrowserInfo, bool InsertUTL045
                                , string driverLicence, string SSN, string checkNumber
                                , bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount
                                , string DebitTransCode, string CreditTransCode)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            // Notes is rebuilt under the same FIS rule before forwarding.
            if (Configuration.Manager.UseFis() == true && "01".Equals(ExternalSource.Trim()) == false)
            {
                this.BuildAdditionalParameters(PortalID, Key, lcCustomer, lcAccount, ref Notes);
            }
            ret = ws.ProcessECheck3(PortalID, Key, ThirdParty, TransactionID, Amount,
                    FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                    Phone, AccountType, CheckType, RoutingNumber, AccountNumber,
                    Notes, lcCustomer, lcAccount, TransCode, CardType
                    , ExternalSource, BrowserInfo, InsertUTL045, driverLicence, SSN, checkNumber, AmountReadOnly
                    , TotalAmount, ParamedicFee, DonationAmount, DebitTransCode, CreditTransCode);
            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Stores e-check details with the gateway without processing a payment. No Notes rebuild
        /// happens here.
        /// </summary>
        [WebMethod]
        public bool StoreECheckPayInfo(int portalID, string Key, string payProvider, string paymentCode, double Amount, string Name, string AccountType, string RoutingNumber, string AccountNumber
                                , string lcCustomer, string lcAccount, string TransCode, string ExternalSource)
        {
            bool ret = false;

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.StoreECheckPayInfo(portalID, Key, payProvider, paymentCode, Amount, Name, AccountType, RoutingNumber, AccountNumber,
                                        lcCustomer, lcAccount, TransCode, ExternalSource);
            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Voids an earlier transaction identified by TransactionID and Token. PK_UTL045 is
        /// forwarded as an integer.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessTransactionVoid(int PortalID, string Key, string ThirdParty,
            DateTime ApprovalDate, double Amount, string TransactionID, string Token, string ExternalSource,
            string BrowserInfo, int PK_UTL045)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ProcessTransactionVoid(PortalID, Key, ThirdParty,
                ApprovalDate, Amount, TransactionID, Token, ExternalSource,
                BrowserInfo, PK_UTL045);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Card payment. With FIS on and the trimmed ExternalSource equal to "03", the card data is
        /// ignored: the payment goes through ProcessCheck using the bank details from the account's
        /// PAP001 row, or is declined if no row exists.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessCreditCard(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string CVV2, string CCNumber, string ExpDate
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string BrowserInfo
                            , string CardType, string Comment1, string Comment2
                            , string ExternalSource, bool InsertUTL045, string Country)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            // A CIS proxy is created on every call, even though only the "03" branch uses it; both
            // proxies are disposed on each path.
            CISWS.CISInfinity wsCIS = GetCisWS();

            // This test is the opposite of the one in ProcessCheck: here a match on "03" changes
            // the flow, whereas there only "01" is excluded.
            if (Configuration.Manager.UseFis() == true && "03".Equals(ExternalSource.Trim()))
            {
                // The PAP001 row is read before either proxy is disposed, because only the CIS
                // proxy can fetch it.
                CISWS.Pap001Data pap001Data = wsCIS.GetPAP001DataRow(PortalID, Key, lcCustomer, lcAccount);
                DisposeCisWS(wsCIS);
                DisposePaymentGatewayWS(ws);
                // No PAP001 row means the response has WasApproved set to false and no gateway
                // call is made.
                if (pap001Data.IsFilled == false)
                {
                    // If no PAP001 found, prevent credit card processing.
                    ret.WasApproved = false;
                    return ret;
                }
                // pap001 email and phone replace the caller's values, AccountType and CheckType
                // are empty, branchNum goes in as the routing number and bankAccountNum as the
                // account number. Since "03" is not "01", ProcessCheck then rebuilds Notes when
                // FIS is on.
                return ProcessCheck(PortalID, Key, ThirdParty, TransactionID, Amount, FeeAmount, Name, Address, City, County, State, ZipCode,
                                     pap001Data.email, pap001Data.phoneNumber, "", "", pap001Data.branchNum, pap001Data.bankAccountNum, Notes,
                                     lcCustomer, lcAccount, TransCode, CardType, ExternalSource, BrowserInfo, InsertUTL045);
            }

            // Normal card path: every argument is forwarded unchanged to the gateway.
            ret = ws.ProcessCreditCard(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, CVV2, CCNumber, ExpDate, Notes,lcCustomer, lcAccount,
                TransCode, BrowserInfo, CardType, Comment1, Comment2,
                ExternalSource, InsertUTL045, Country);

            DisposePaymentGatewayWS(ws);
            DisposeCisWS(wsCIS);

            return ret;
        }

        /// <summary>
        /// Card payment with fee-split fields. There is no FIS check or Notes rebuild here, unlike
        /// ProcessCreditCard.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessCreditCard2(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string CVV2, string CCNumber, string ExpDate
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string BrowserInfo
                            , string CardType, string Comment1, string Comment2
                            , string ExternalSource, bool InsertUTL045, string Country
                            , bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount
                            , string DebitTransCode, string CreditTransCode)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ProcessCreditCard2(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo,
                CardType, Comment1, Comment2,
                ExternalSource, InsertUTL045, Country
                , AmountReadOnly, TotalAmount, ParamedicFee, DonationAmount, DebitTransCode, CreditTransCode);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Adds UniqueId, as a double, to the ProcessCreditCard2 argument set; otherwise forwarding
        /// is the same.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessCreditCard3(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string CVV2, string CCNumber, string ExpDate
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string BrowserInfo
                            , string CardType, string Comment1, string Comment2
                            , string ExternalSource, bool InsertUTL045, string Country
                            , bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount
                            , string DebitTransCode, string CreditTransCode, double UniqueId)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ProcessCreditCard3(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount, TransCode, BrowserInfo,
                CardType, Comment1, Comment2,
                ExternalSource, InsertUTL045, Country
                , AmountReadOnly, TotalAmount, ParamedicFee, DonationAmount, DebitTransCode, CreditTransCode, UniqueId);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Charges a fee through the gateway. Amount is a double, unlike the decimal amounts on the
        /// CIS side.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessFee(int PortalID, string Key, string CustomerNumber,
                                                                string AccountNumber, string ThirdParty, string PaymentMethod,
                                                                string CardType, string CollectionMode, Double Amount)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ProcessFee(PortalID, Key, CustomerNumber, AccountNumber,
                ThirdParty, PaymentMethod, CardType, CollectionMode, Amount);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Returns the gateway's PaymentAuthorizationReturn for this portal query unchanged.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn WhatConnStr(int PortalID, string Key)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.WhatConnStr(PortalID, Key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Last payment from the gateway as a DataSet.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetLastPayment(int PortalID, string Key, string Customer, string Account)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetLastPayment(PortalID, Key, Customer, Account);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Returns PAY006 records relative to PAY006PK, as selected by the gateway.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetNewPAY006Recs(int PortalID, string Key, int PAY006PK)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetNewPAY006Recs(PortalID, Key, PAY006PK);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// New payment selections for the portal.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetNewPaymentSelections(int PortalID, string Key)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetNewPaymentSelections(PortalID, Key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Same as GetNewPaymentSelections, filtered by extSource.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetNewPaymentSelections2(int portalID, string key, string extSource)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetNewPaymentSelections2(portalID, key, extSource);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Records an externally taken payment in UTL045 through the gateway and returns its string
        /// result. The parameter name PaymentGatwayID is kept as spelled.
        /// </summary>
        [WebMethod]
        public string InsertUTL045_External(int PortalID, string Key, string CustomerNumber, string AccountNumber,
                                            string TransCode, double Amount, string ExtReference,string Token, string ExtSource, 
                                            int PaymentGatwayID, DateTime PaymentDate)
        {
            string ret = "";

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.InsertUTL045_External(PortalID, Key, CustomerNumber, AccountNumber,
                                            TransCode, Amount, ExtReference, Token, ExtSource, PaymentGatwayID, PaymentDate);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Creates a recurring card token. The full card argument set is forwarded with no FIS
        /// handling.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
            CreateCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string CVV2, string CCNumber, string ExpDate
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string BrowserInfo
                            , string CardType, string Comment1, string Comment2
                            , string ExternalSource, bool InsertUTL045, string Country)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.CreateCCRecurringToken(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount,
                TransCode, BrowserInfo, CardType, Comment1, Comment2,
                ExternalSource, InsertUTL045, Country);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Same arguments as token creation, sent to the update operation.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
            UpdateCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string CVV2, string CCNumber, string ExpDate
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string BrowserInfo
                            , string CardType, string Comment1, string Comment2
                            , string ExternalSource, bool InsertUTL045, string Country)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.UpdateCCRecurringToken(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount,
                TransCode, BrowserInfo, CardType, Comment1, Comment2,
                ExternalSource, InsertUTL045, Country);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Same arguments again, sent to the delete operation.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
            DeleteCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string CVV2, string CCNumber, string ExpDate
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string BrowserInfo
                            , string CardType, string Comment1, string Comment2
                            , string ExternalSource, bool InsertUTL045, string Country)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.DeleteCCRecurringToken(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, CVV2, CCNumber, ExpDate, Notes, lcCustomer, lcAccount,
                TransCode, BrowserInfo, CardType, Comment1, Comment2,
                ExternalSource, InsertUTL045, Country);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Process a credit card payment for a recurring payment plan
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
            ProcessRecurringCreditCard(int PortalID, string Key, string ThirdParty, string RecurringID
                            , string CustomerNumber, string AccountNumber
                            , int TransactionID, string TransactionCode, string CardType
                            , double Amount, double FeeAmount, string Comment1, string Comment2
                            , string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo)
        {
            // The FIS rule applies here as it does for checks: any source other than "01" gets a
            // rebuilt Notes before the gateway call.
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            // CustomerNumber and AccountNumber, not the lc-prefixed names, feed
            // BuildAdditionalParameters in this method.
            if (Configuration.Manager.UseFis() == true && "01".Equals(ExternalSource.Trim()) == false)
            {
                BuildAdditionalParameters(PortalID, Key, CustomerNumber, AccountNumber, ref Notes);
            }

            ret = ws.ProcessRecurringCreditCard(PortalID, Key, ThirdParty, RecurringID,
                                    CustomerNumber, AccountNumber,
                                    TransactionID, TransactionCode, CardType, Amount,
                                    FeeAmount, Comment1, Comment2,
                                    Notes, ExternalSource, InsertUTL045, BrowserInfo);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Replaces notes with "|0|0|:balance:lastBillDate:settleCode", built from CIS data. It
        /// reads the balance, the latest bill and, when a settle-code map is configured, the
        /// division code that selects the settle code.
        /// </summary>
        private void BuildAdditionalParameters(int PortalID, string Key, string CustomerNumber, string AccountNumber, ref string notes)
        {
            // Fixed prefix; it becomes the first colon-separated field of the result.
            string version = "|0|0|";
            double currentBalance = 0;
            double lastBillAmount = 0;
            DateTime lastBillDate = DateTime.MinValue;
            DateTime lastBillDueDate = DateTime.MinValue;
            string settleCode = "";

            CISWS.CISInfinity ws = GetCisWS();

            DataSet dsBalance = ws.GetARBalance(PortalID, Key, CustomerNumber, AccountNumber);
            // The balance stays 0 when CIS returns no DataSet, no table or no rows.
            if (dsBalance != null && dsBalance.Tables.Count > 0 && dsBalance.Tables[0].Rows.Count > 0)
            {
                string temp = "";

                DataRow drBalance = dsBalance.Tables[0].Rows[0];
                // A database null in BALANCE counts as "0".
                if (DBNull.Value.Equals(drBalance["BALANCE"]))
                {
                    temp = "0";
                }
                else
                {
                    temp = drBalance["BALANCE"].ToString();
                }

                // double.Parse uses the current culture, so the BALANCE text must be in that
                // culture's number format; for example "1,5" parses differently under en-US and
                // de-DE.
                currentBalance = double.Parse(temp);
            }

            // Reuses the same CIS proxy for three calls; it is disposed once at the end.
            CISWS.GetBillingHistoryOutputParameters[] items = ws.GetLastBillInfo(PortalID, Key, CustomerNumber, AccountNumber);

            // The array must hold at least one element, because element 0 is read without a length
            // check.
            CISWS.GetBillingHistoryOutputParameters item = items[0];
            // A negative ResponseCode means no usable bill, so the bill date stays
            // DateTime.MinValue, which prints as the year-1 short date.
            if (item.ResponseCode < 0)
            {
                lastBillAmount = 0;
                lastBillDate = DateTime.MinValue;
                lastBillDueDate = DateTime.MinValue;
            }
            else
            {
                lastBillAmount = (double)item.BillAmount;
                lastBillDate = item.BillDate;
                lastBillDueDate = item.BillDueDate;
            }


            // The settle-code map comes from configuration. When it is empty, no company/division
            // lookup is made and settleCode stays empty.
            Dictionary<string, string> map = Configuration.Manager.GetSettleCodeMap();
            if (map.Keys.Count > 0)
            {
                // Element 1 of the CIS array is the division code; a null array leaves settleCode
                // empty.
                string[] ret = ws.GetCompanyAndDivisionForCustomerAccount(PortalID, Key, CustomerNumber, AccountNumber);
                if (ret != null)
                {
                    // An array with fewer than two elements would throw here, so CIS must return
                    // both company and division.
                    string divisionCode = ret[1];
                    if (map.ContainsKey(divisionCode))
                    {
                        settleCode = map[divisionCode];
                    }
                }
            }

            // After disposal the notes string is formatted. For a balance of 1234.5 with the bill
            // date shown as "3/15/2021" under en-US and settle code "S1", notes becomes
            // "|0|0|:1234.50:3/15/2021:S1". Both the balance and the date use the current culture.
            DisposeCisWS(ws);

            // Build Additional Parameter String                
            notes = string.Format("{0}:{1}:{2}:{3}", version, currentBalance.ToString("F2"), lastBillDate.ToShortDateString(), settleCode);
        }
        /// <summary>
        /// Creates a recurring check token. The full check argument set is forwarded and Notes is
        /// not rebuilt.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
            CreateCheckRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string AccountType, string CheckType, string RoutingNumber, string AccountNumber
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string CardType
                            , string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.CreateCheckRecurringToken(PortalID, Key, ThirdParty, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, AccountType, CheckType, RoutingNumber, AccountNumber,
                Notes, lcCustomer, lcAccount, TransCode, CardType,
                ExternalSource, BrowserInfo, InsertUTL045);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Adds RecurringID to identify the token to update; the other arguments match creation.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
             UpdateCheckRecurringToken(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string AccountType, string CheckType, string RoutingNumber, string AccountNumber
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string CardType
                            , string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.UpdateCheckRecurringToken(PortalID, Key, ThirdParty, RecurringID, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, AccountType, CheckType, RoutingNumber, AccountNumber,
                Notes, lcCustomer, lcAccount, TransCode, CardType,
                ExternalSource, BrowserInfo, InsertUTL045);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Delete form of the recurring check token, with the same arguments as update.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
           DeleteCheckRecurringToken(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID
                            , double Amount, double FeeAmount, string Name, string Address
                            , string City, string County, string State, string ZipCode
                            , string Email, string Phone
                            , string AccountType, string CheckType, string RoutingNumber, string AccountNumber
                            , string Notes, string lcCustomer
                            , string lcAccount, string TransCode, string CardType
                            , string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.DeleteCheckRecurringToken(PortalID, Key, ThirdParty, RecurringID, TransactionID, Amount,
                FeeAmount, Name, Address, City, County, State, ZipCode, Email,
                Phone, AccountType, CheckType, RoutingNumber, AccountNumber,
                Notes, lcCustomer, lcAccount, TransCode, CardType,
                ExternalSource, BrowserInfo, InsertUTL045);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Recurring check charge. Unlike ProcessRecurringCreditCard, Notes is forwarded exactly as
        /// received.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn
            ProcessRecurringCheck(int PortalID, string Key, string ThirdParty, string RecurringID
                            , string CustomerNumber, string AccountNumber
                            , int TransactionID, string TransactionCode, string CardType
                            , double Amount, double FeeAmount, string Comment1, string Comment2
                            , string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo)
        {
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = new AWSWS.PaymentAuthorizationReturn();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ProcessRecurringCheck(PortalID, Key, ThirdParty, RecurringID,
                                    CustomerNumber, AccountNumber,
                                    TransactionID, TransactionCode, CardType, Amount,
                                    FeeAmount, Comment1, Comment2,
                                    Notes, ExternalSource, InsertUTL045, BrowserInfo);

            DisposePaymentGatewayWS(ws);

            return ret;
        }

        /// <summary>
        /// Stores one name/value parameter under ExternalSource and Identifier with the gateway.
        /// </summary>
        [WebMethod]
        public bool AddParameter(int PortalID, string Key, string ExternalSource, double Identifier, string Name, string Value)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            bool ret = ws.AddParameter(PortalID, Key, ExternalSource, Identifier, Name, Value);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Stores a list of parameters in one call under the same keys.
        /// </summary>
        [WebMethod]
        public bool AddParameter2(int PortalID, string Key, string ExternalSource, double Identifier, Advanced.WebService.Director.AWSWS.PaymentParameterList[] items)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            bool ret = ws.AddParameter2(PortalID, Key, ExternalSource, Identifier, items);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Deletes every parameter stored for the source/identifier pair.
        /// </summary>
        [WebMethod]
        public bool DeleteParameters(int PortalID, string Key, string ExternalSource, double Identifier)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            bool ret = ws.DeleteParameters(PortalID, Key, ExternalSource, Identifier);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Reads back the parameters stored by AddParameter, AddParameter2 or AddParameter3.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentParameterList[] RetrieveParameters(int PortalID, string Key, string ExternalSource, double Identifier)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            Advanced.WebService.Director.AWSWS.PaymentParameterList[] ret = ws.RetrieveParameters(PortalID, Key, ExternalSource, Identifier);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Card-type table from the gateway.
        /// </summary>
        [WebMethod]
        public DataTable GetCardTypes(int PortalID, string Key)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            DataTable ret = ws.GetCardTypes(PortalID, Key);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Card-type table filtered by extSource.
        /// </summary>
        [WebMethod]
        public DataTable GetCardTypes2(int PortalID, string Key, string extSource)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            DataTable ret = ws.GetCardTypes2(PortalID, Key, extSource);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Default settings table for the given Source.
        /// </summary>
        [WebMethod]
        public System.Data.DataTable GetPADefaults(int PortalID, string Key, string Source)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            System.Data.DataTable ret = ws.GetPADefaults(PortalID, Key, Source);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Gateway connection details for the portal as the gateway's object.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentGatewayConnectionInfo GetGatewayConnectionInfo(int PortalID, string Key)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            Advanced.WebService.Director.AWSWS.PaymentGatewayConnectionInfo ret = ws.GetGatewayConnectionInfo(PortalID, Key);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Processes a return of Amount against UniqueID; the parameter list travels with it.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ProcessReturn(int PortalID, string Key, double UniqueID, string ExternalSource, double Amount, Advanced.WebService.Director.AWSWS.PaymentParameterList[] items)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            Advanced.WebService.Director.AWSWS.PaymentAuthorizationReturn ret = ws.ProcessReturn(PortalID, Key, UniqueID, ExternalSource, Amount, items);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Stores parameters and returns the identifier the gateway assigns, as a double;
        /// AddParameter and AddParameter2 need one from the caller instead.
        /// </summary>
        [WebMethod]
        public double AddParameter3(int PortalID, string Key, string ExternalSource, Advanced.WebService.Director.AWSWS.PaymentParameterList[] items)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            double ret = ws.AddParameter3(PortalID, Key, ExternalSource, items);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Gateway counter for ExternalSource. This is separate from GetCISCounter, which asks CIS.
        /// </summary>
        [WebMethod]
        public double GetCounter(int PortalID, string Key, string ExternalSource)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            double ret = ws.GetCounter(PortalID, Key, ExternalSource);
            DisposePaymentGatewayWS(ws);
            return ret;
        }
        /// <summary>
        /// Asks the gateway to remove old stored parameters; the age limit is decided by the
        /// gateway.
        /// </summary>
        [WebMethod]
        public bool DeleteOldParameters(int PortalID, string Key)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            bool ret = ws.DeleteOldParameters(PortalID, Key);
            DisposePaymentGatewayWS(ws);
            return ret;
        }
        /// <summary>
        /// Writes a gateway log entry and returns its integer id. parentTrans links it to an
        /// earlier entry.
        /// </summary>
        [WebMethod]
        public Int32 CreateLogEntry(int portalID, string key, string customerNumber, string accountNumber, string recordType,
                                  string transactionType, string responseCode, string browserInfo, double amount, int parentTrans,
                                  string extReference, string extSource)
        {
            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            int ret = ws.CreateLogEntry(portalID, key, customerNumber, accountNumber, recordType,
                                  transactionType, responseCode, browserInfo, amount, parentTrans,
                                  extReference, extSource);
            DisposePaymentGatewayWS(ws);
            return ret;

        }
        /// <summary>
        /// Years that have payment transactions.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetPayTransYears(int portalID, string key)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetPayTransYears(portalID, key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Approved payments for one year and month.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetApprovalPayByYearMonth(int portalID, string key, int year, int month)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetApprovalPayByYearMonth(portalID, key, year, month);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Approved payments that match the customer, account, amount and dateTime.
        /// </summary>
        [WebMethod]
        public System.Data.DataSet GetApprovalPayByCustAcct(int portalID, string key, string customer, string account, double amount, DateTime dateTime)
        {
            System.Data.DataSet ret = new DataSet();

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetApprovalPayByCustAcct(portalID, key, customer, account, amount, dateTime);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// One payment row by its long primary key.
        /// </summary>
        [WebMethod]
        public DataSet GetPaymentByPK(int portalID, string key, long pk)
        {
            DataSet ret = new DataSet();

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetPaymentByPK(portalID, key, pk);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Last UTL045 payment for the pair.
        /// </summary>
        [WebMethod]
        public DataSet GetLastPaymentFromUTL045(int portalID, string key, string customer, string account)
        {
            DataSet ret = new DataSet();

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetLastPaymentFromUTL045(portalID, key, customer, account);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Returns whether PAY005 has the external source available, as reported by the gateway.
        /// </summary>
        [WebMethod]
        public bool IsPAY005ExtSourceAvailable(int portalID, string key)
        {
            bool ret = false;

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.IsPAY005ExtSourceAvailable(portalID, key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Last payment from BIF956.
        /// </summary>
        [WebMethod]
        public DataSet GetLastPaymentFromBIF956(int portalID, string key, string customer, string account)
        {
            DataSet ret = new DataSet();

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetLastPaymentFromBIF956(portalID, key, customer, account);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Same as GetLastPaymentFromBIF956, with a filter string passed through to the gateway.
        /// </summary>
        [WebMethod]
        public DataSet GetLastPaymentFromBIF956_Filtered(int portalID, string key, string customer, string account, string transactionsFiltered)
        {
            DataSet ret = new DataSet();

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetLastPaymentFromBIF956_Filtered(portalID, key, customer, account, transactionsFiltered);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Only the PK of the last UTL045 payment, in a DataSet.
        /// </summary>
        [WebMethod]
        public DataSet GetLastPaymentPKFromUTL045(int portalID, string key, string customer, string account)
        {
            DataSet ret = new DataSet();

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetLastPaymentPKFromUTL045(portalID, key, customer, account);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Card convenience fee for origin, as a decimal. The initial decimal zero is always
        /// replaced.
        /// </summary>
        [WebMethod]
        public decimal GetCCConvenienceFee(int portalID, string key, string origin)
        {
            decimal ret = new decimal(0);

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.GetCCConvenienceFee(portalID, key, origin);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Returns the gateway's boolean from ExistInUTL045 for this payment code, amount and
        /// account.
        /// </summary>
        [WebMethod]
        public bool ExistInUTL045(int portalID, string Key, string payProvider, string paymentCode, double amount, string lcCustomer, string lcAccount, string transCode, string externalSource)
        {
            bool ret = false;

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ExistInUTL045(portalID, Key, payProvider, paymentCode, amount,
                                   lcCustomer, lcAccount, transCode, externalSource);
            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Down-payment form of the UTL045 check, with the same arguments.
        /// </summary>
        [WebMethod]
        public bool ExistDownPaymentInUTL045(int portalID, string Key, string payProvider, string paymentCode, double amount, string lcCustomer, string lcAccount, string transCode, string externalSource)
        {
            bool ret = false;

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.ExistDownPaymentInUTL045(portalID, Key, payProvider, paymentCode, amount,
                                   lcCustomer, lcAccount, transCode, externalSource);
            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Public name kept as spelled; it forwards to the gateway's PAManagerDbAccessible.
        /// </summary>
        [WebMethod]
        public bool PAManagerDbAccissable(int portalID, string key)
        {
            bool ret = false;

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.PAManagerDbAccessible(portalID, key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Forwards to the gateway's PaymentQueueDbAccessible under the spelling used here.
        /// </summary>
        [WebMethod]
        public bool PaymentQueueDbAccissable(int portalID, string key)
        {
            bool ret = false;

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.PaymentQueueDbAccessible(portalID, key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Returns the gateway's boolean from CISDbAccessible; the gateway makes the check, not
        /// this service.
        /// </summary>
        [WebMethod]
        public bool CISDbAccessible(int portalID, string key)
        {
            bool ret = false;

            Advanced.WebService.Director.AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            ret = ws.CISDbAccessible(portalID, key);

            DisposePaymentGatewayWS(ws);

            return ret;
        }
        /// <summary>
        /// Stores a payment-history item with the gateway and also sends the SYS001 encryption key,
        /// iteration count, salt and vector so the gateway can encrypt the tokens.
        /// </summary>
        [WebMethod]
        public bool AddCustomerPaymentHistoryItem(int PortalID, string Key, string Customer,
                                                  string Account, string CCToken, string ECToken,
                                                  string Info)
        {
            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            // Calls the GetSys001Info web method in-process, which opens and disposes its own CIS
            // proxy.
            CISWS.SYS001Info sys001Info = GetSys001Info(PortalID, Key);
            // A null SYS001 result ends with false after the gateway proxy is released.
            if (sys001Info == null)
            {
                DisposePaymentGatewayWS(ws);
                return false;
            }

            // The key material is passed in the order EncKey, Iteration, Salt, Vector, which
            // differs from the argument order used for local decryption.
            bool retVal = ws.AddCustomerPaymentHistoryItem(PortalID, Key, Customer,
                                                           Account, CCToken, ECToken,
                                                           Info, sys001Info.EncKey, sys001Info.Iteration,
                                                           sys001Info.Salt, sys001Info.Vector
                                                          );

            DisposePaymentGatewayWS(ws);

            return retVal;
        }
        /// <summary>
        /// Deletes one stored history item by its Int64 ID.
        /// </summary>
        [WebMethod]
        public bool DeleteCustomerPaymentHistoryItem(int PortalID, string Key, string Customer,
                                                  string Account, Int64 ID
                                                  )
        {
            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();

            bool retVal = ws.DeleteCustomerPaymentHistoryItem(PortalID, Key, Customer,
                                                              Account, ID);

            DisposePaymentGatewayWS(ws);

            return retVal;
        }
        /// <summary>
        /// Returns the customer's stored history items with each check token replaced by a
        /// re-encrypted copy in which the check number is cleared and the account number is
        /// abbreviated. Card tokens and Info come back as stored.
        /// </summary>
        [WebMethod]
        public Advanced.WebService.Director.AWSWS.PaymentHistoryItem[] RetrieveCustomerPaymentHistoryItems(int PortalID, string Key, string Customer, string Account)
        {
            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            CISWS.CISInfinity cisWS = GetCisWS();

            // SYS001 is read once and used to decrypt and re-encrypt every check token in the
            // list.
            CISWS.SYS001Info sys001Info = cisWS.GetSys001Info(PortalID, Key);

            // The first gateway proxy is disposed and a second one created before it is used for
            // the retrieval.
            DisposePaymentGatewayWS(ws);
            ws = GetPaymentGatewayWS();

            AWSWS.PaymentHistoryItem[] items = ws.RetrieveCustomerPaymentHistoryItems(PortalID, Key, Customer,
                                                                                      Account);

            List<AWSWS.PaymentHistoryItem> list = new List<AWSWS.PaymentHistoryItem>();
            // A null array from the gateway gives an empty array, not null, to the caller.
            if (items != null)
            {
                foreach (AWSWS.PaymentHistoryItem item in items)
                {
                    // Items without a check token are added as is; the rest are replaced by masked
                    // copies.
                    if (string.IsNullOrEmpty(item.ECToken) == true)
                    {
                        list.Add(item);
                        continue;
                    }

                    // A whitespace-only token passes the check above, and MaskECToken then turns
                    // it into an empty ECToken.
                    list.Add(MaskECToken(item, sys001Info));

                }// of foreach...
            }

            DisposePaymentGatewayWS(ws);
            DisposeCisWS(cisWS);

            return list.ToArray();
        }
        /// <summary>
        /// Builds a new item rather than changing the input. ID, Customer, Account, CCToken and
        /// Info are copied; only ECToken is replaced.
        /// </summary>
        private AWSWS.PaymentHistoryItem MaskECToken(AWSWS.PaymentHistoryItem item, CISWS.SYS001Info sys001Info)
        {
            string decrypted = "";
            string token = item.ECToken;
            // ECToken must be non-null because Trim is called. A blank token leaves decrypted
            // empty, so the copy gets an empty ECToken.
            if (string.IsNullOrEmpty(token.Trim()) == false)
            {
                decrypted = Cryptography.AESEncryption.Decrypt(token.Trim(), sys001Info.EncKey, sys001Info.Salt, Cryptography.HashAlgorithm.SHA1
                                                         , sys001Info.Iteration, sys001Info.Vector, Cryptography.KeySize.k256
                                                         );

                // The decrypted text needs at least seven '|'-separated elements; element 0 is the
                // empty string before the leading '|'.
                string[] decryptedParts = decrypted.Split('|');
                string bankRoutingNum = decryptedParts[1].Trim();
                string bankAccountNum = decryptedParts[2].Trim();
                string bankCheckNum = decryptedParts[3].Trim();
                string approvalCode = decryptedParts[4].Trim();
                string accountType = decryptedParts[5].Trim();
                string entryClass = decryptedParts[6].Trim();

                // The check number is cleared, so masked tokens never carry it.
                bankCheckNum = "";

                // Only the account number is passed through Utility.Abbreviate; routing number,
                // approval code, account type and entry class keep their values.
                string maskedBankAccountNum = Utility.Abbreviate(bankAccountNum);

                // Rebuilt with a leading and a trailing '|' so that the masked text splits the
                // same way, with fields at indices 1 to 6. For example, "|R|A|C|P|T|E|" becomes
                // "|R|masked-A||P|T|E|".
                string unencrypted = string.Format(@"|{0}|{1}|{2}|{3}|{4}|{5}|", bankRoutingNum, maskedBankAccountNum, bankCheckNum, approvalCode, accountType, entryClass);

                // Re-encrypted with the same SYS001 settings, so a holder of that key material can
                // still read the masked token.
                decrypted = Cryptography.AESEncryption.Encrypt(unencrypted, sys001Info.EncKey, sys001Info.Salt, Cryptography.HashAlgorithm.SHA1
                                                         , sys001Info.Iteration, sys001Info.Vector, Cryptography.KeySize.k256
                                                         );
            }

            // A fresh object is returned so that the gateway's array element is never changed.
            AWSWS.PaymentHistoryItem maskedItem = new AWSWS.PaymentHistoryItem();

            maskedItem.ID = item.ID;
            maskedItem.Customer = item.Customer;
            maskedItem.Account = item.Account;
            maskedItem.CCToken = item.CCToken;
            maskedItem.ECToken = decrypted;
            maskedItem.Info = item.Info;

            return maskedItem;
        }
        /// <summary>
        /// Finds which stored history item backs the account's PAP001 plan. It returns a
        /// Pap001PaymentHistoryItem with the plan's customer, account, dates, types and the item
        /// ID, and IsFilled is set only when a match is found.
        /// </summary>
        [WebMethod]
        public Pap001PaymentHistoryItem GetPaymentHistoryItemUsedForPap(int PortalID, string Key, string Customer,
                                                                        string Account
                                                                       )
        {
            AWSWS.AdvancedPaymentAuthorization paymentGatewayWS = GetPaymentGatewayWS();
            CISWS.CISInfinity cisWS = GetCisWS();

            // This default object is returned on every early exit, so callers must check IsFilled.
            Pap001PaymentHistoryItem ret = new Pap001PaymentHistoryItem();            
            AWSWS.PaymentHistoryItem[] paymentHistoryItems = paymentGatewayWS.RetrieveCustomerPaymentHistoryItems(PortalID, Key, Customer,
                                                                                           Account);            

            // Both CIS reads share one proxy, and both proxies are disposed before any matching
            // runs.
            CISWS.Pap001Data pap001Data = cisWS.GetPAP001DataRow(PortalID, Key, Customer, Account);
            CISWS.SYS001Info sys001Info = cisWS.GetSys001Info(PortalID, Key);

            DisposePaymentGatewayWS(paymentGatewayWS);
            DisposeCisWS(cisWS);

            // A missing history, PAP001 row or SYS001 data each ends the lookup with the default
            // object.
            if(paymentHistoryItems == null)
                return ret;

            if(pap001Data.IsFilled == false)
                return ret;

            if(sys001Info.IsFilled == false)
                return ret;

            // The first item that FindPapPaymentHistoryItem matches wins; later items are not
            // looked at.
            AWSWS.PaymentHistoryItem papPaymentHistoryItem = FindPapPaymentHistoryItem(paymentHistoryItems, pap001Data, sys001Info);
            if(papPaymentHistoryItem != null)
            {
                ret.PaymentHistoryItemID = papPaymentHistoryItem.ID;

                ret.Customer = pap001Data.custNo;
                ret.Account = pap001Data.acctNo;

                ret.StartDate = pap001Data.startDate;
                ret.StopDate = pap001Data.stopDate;

                ret.AccountType = pap001Data.AccountType;
                ret.PlanType = pap001Data.planType;
                ret.IsFilled = true;
            }

            return ret;           
        }
        /// <summary>
        /// Returns the first item whose token matches the PAP001 row, or null when none matches or
        /// the array is empty or null.
        /// </summary>
        private AWSWS.PaymentHistoryItem FindPapPaymentHistoryItem(AWSWS.PaymentHistoryItem[] items, CISWS.Pap001Data  pap001Data
                                                  , CISWS.SYS001Info sys001Info
                                                       )
        {
            // Null and empty arrays both return null right away.
            if((items == null) || (items.Length == 0))
                return null;

            AWSWS.PaymentHistoryItem ret = null;
            // Item order decides which item is returned when more than one matches.
            foreach(AWSWS.PaymentHistoryItem item in items)
            {
                // A non-blank card token means the card rule is used; otherwise the item is tested
                // as a check. CCToken must be non-null here.
                if(string.IsNullOrEmpty(item.CCToken.Trim()) == false)
                {
                    if(IsPapCCPaymentHistoryItem(item, pap001Data, sys001Info))
                    {
                        ret = item;
                        break;
                    }
                }
                else if(IsPapECPaymentHistoryItem(item, pap001Data, sys001Info))
                {
                    ret = item;
                    break;
                }
            }

            return ret;
        }
        /// <summary>
        /// A check item matches when its decrypted token's bank fields equal the PAP001 branch
        /// number and bank account number after trimming. The comparison is ordinal and
        /// case-sensitive.
        /// </summary>
        private bool IsPapECPaymentHistoryItem(AWSWS.PaymentHistoryItem item, CISWS.Pap001Data pap001Data
                                            , CISWS.SYS001Info sys001Info
                                              )
        {
            bool retVal = false;

            if(string.IsNullOrEmpty(item.ECToken.Trim()) == false)
            {
                string decrypted = Cryptography.AESEncryption.Decrypt(item.ECToken.Trim(), sys001Info.EncKey, sys001Info.Salt, Cryptography.HashAlgorithm.SHA1
                                                       , sys001Info.Iteration, sys001Info.Vector, Cryptography.KeySize.k256
                                                       );

                // The account number is read from index 2 and the routing number from index 3 of
                // the decrypted token.
                string[] decryptedParts = decrypted.Split('|');
                string bankAccountNum = decryptedParts[2];
                string bankRoutingNum = decryptedParts[3];

                // The routing number is compared with branchNum and the account number with
                // bankAccountNum; both must match.
                if(pap001Data.branchNum.Trim().Equals(bankRoutingNum.Trim()) == true)
                    if(pap001Data.bankAccountNum.Trim().Equals(bankAccountNum.Trim()) == true)
                        retVal = true;
            }

            return retVal;           
        }
        /// <summary>
        /// A card item matches only when the PAP001 row has a blank branch number and its
        /// bankAccountNum equals the card value from the item's Info.
        /// </summary>
        private bool IsPapCCPaymentHistoryItem(AWSWS.PaymentHistoryItem item, CISWS.Pap001Data pap001Data
                                                    , CISWS.SYS001Info sys001Info
                                                       )
        {
            bool retVal = false;

            /*  Info: |VISA|DE|0000|1111|04|2019|
            */
            if(string.IsNullOrEmpty(item.CCToken.Trim()) == false)
            {
                // With the Info layout shown above, element 0 is empty, index 1 is the card type
                // and index 4 is the fourth value; Info needs at least five elements.
                string[] parts = item.Info.Split('|');
                string cardType = parts[1];
                string cardNumber = parts[4];

                // The blank branch number is what marks a PAP001 row as card-based in this test; a
                // row with a branch number never matches a card item.
                if(string.IsNullOrEmpty(pap001Data.branchNum.Trim()) == true)
                    if(pap001Data.bankAccountNum.Trim().Equals(cardNumber.Trim()) == true)
                        retVal = true;
            }

            return retVal;
        }
        /// <summary>
        /// Status of one gateway transaction, looked up by its string id.
        /// </summary>
        [WebMethod]
        public AWSWS.PaymentAuthorizationReturn GetTransactionStatus(int PortalID, string Key, string transactionId)
        {
            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            AWSWS.PaymentAuthorizationReturn ret = ws.GetTransactionStatus(PortalID, Key, transactionId);
            DisposePaymentGatewayWS(ws);
            return ret;
        }


        /// <summary>
        /// Stores raw postback parameters with the gateway as a string array.
        /// </summary>
        [WebMethod]
        public bool StorePostbackParameters(int portalID, string Key, string[] parameters)
        {
            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            bool ret = ws.StorePostbackParameters(portalID, Key, parameters);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Reads back postback parameters for the customer, account, source and settle code.
        /// </summary>
        [WebMethod]
        public string[] RetrievePostbackParameters(int portalID, string Key, string Customer, string Account, string ExtSource, string SettleCode)
        {
            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            string[] ret = ws.RetrievePostbackParameters(portalID, Key, Customer, Account, ExtSource, SettleCode);
            DisposePaymentGatewayWS(ws);
            return ret;
        }

        /// <summary>
        /// Inserts payment lines for ExternalSource and UniqueID. The false start value is replaced
        /// by the gateway's result.
        /// </summary>
        [WebMethod]
        public bool InsertPaymentData(int PortalID, string Key, string ExternalSource, double UniqueID, AWSWS.CustomerAccountPayment[] items)
        {
            bool ret = false;

            AWSWS.AdvancedPaymentAuthorization ws = GetPaymentGatewayWS();
            ret = ws.InsertPaymentData(PortalID, Key, ExternalSource, UniqueID, items);
            DisposePaymentGatewayWS(ws);

            return ret;
        }
        #endregion
    }
}
