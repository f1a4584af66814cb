// Stand-in for the payment gateway behind AWSWS.AdvancedPaymentAuthorization. It moves no money:
// it decides on each payment by plain rules and records it, from and into the tables of
// App_Data/AdvancedPaymentAuthorization.xml, kept in memory.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using static Stubs.StubData;
using Advanced.WebService.Director.AWSWS;

namespace Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public partial class AdvancedPaymentAuthorization : WebService
    {
        private static DataSet Data
        {
            get { return StubData.Load("AdvancedPaymentAuthorization"); }
        }

        private static EnumerableRowCollection<DataRow> Rows(string table)
        {
            return Data.Tables[table].AsEnumerable();
        }

        private static double Number(DataRow row, string column)
        {
            return double.Parse(Text(row, column), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Records one payment attempt under a new transaction id, approved or declined (with the
        /// reason), and returns its row.
        /// </summary>
        private static DataRow Record(string customer, string account, double amount, double fee, string transCode,
                                      string externalSource, string notes, string method, string cardType,
                                      string number, string reason)
        {
            DataTable table = Data.Tables["Transactions"];
            DataRow row = table.NewRow();
            long id = Rows("Transactions").Select(r => long.Parse(Text(r, "TransactionID"))).DefaultIfEmpty(0).Max() + 1;
            row["TransactionID"] = id.ToString();
            row["Customer"] = customer ?? "";
            row["Account"] = account ?? "";
            row["Amount"] = amount.ToString(CultureInfo.InvariantCulture);
            row["FeeAmount"] = fee.ToString(CultureInfo.InvariantCulture);
            row["TransCode"] = transCode ?? "";
            row["ExternalSource"] = externalSource ?? "";
            row["Notes"] = notes ?? "";
            row["TransDate"] = DateTime.Now.ToString("s");
            row["Method"] = method;
            row["CardType"] = cardType ?? "";
            row["Number"] = number ?? "";
            row["Status"] = reason == "" ? "Approved" : "Declined";
            row["Reason"] = reason;
            row["ApprovalCode"] = reason == "" ? "A" + id.ToString("00000") : "";
            DataRow code = Rows("CardTypes").FirstOrDefault(r => Text(r, "CardType") == cardType && Text(r, "ExternalSource") == externalSource);
            row["PaymentCode"] = code == null ? "" : Text(code, "PaymentCode");
            row["Provider"] = "";
            row["RecurringID"] = "";
            row["Returned"] = "0";
            table.Rows.Add(row);
            return row;
        }

        private static PaymentAuthorizationReturn ToReturn(DataRow row)
        {
            PaymentAuthorizationReturn ret = new PaymentAuthorizationReturn();
            ret.WasApproved = Text(row, "Status") == "Approved";
            ret.Message = Text(row, "Reason") == "" ? Text(row, "Status") : Text(row, "Reason");
            ret.TransactionID = Text(row, "TransactionID");
            ret.ApprovalCode = Text(row, "ApprovalCode");
            ret.RecurringID = Text(row, "RecurringID");
            ret.PaymentCode = Text(row, "PaymentCode");
            ret.Provider = Text(row, "Provider");
            return ret;
        }

        private static PaymentAuthorizationReturn Reply(bool approved, string message)
        {
            PaymentAuthorizationReturn ret = new PaymentAuthorizationReturn();
            ret.WasApproved = approved;
            ret.Message = message;
            ret.TransactionID = "";
            ret.ApprovalCode = "";
            ret.RecurringID = "";
            ret.PaymentCode = "";
            ret.Provider = "";
            return ret;
        }

        private static DataRow Gateway(int portalID)
        {
            return Rows("Gateways").FirstOrDefault(r => Text(r, "PortalID") == portalID.ToString(CultureInfo.InvariantCulture));
        }

        private static string Provider(int portalID)
        {
            DataRow gateway = Gateway(portalID);
            return gateway == null ? "" : Text(gateway, "Provider");
        }

        private static DataRow FindTransaction(string transactionID)
        {
            return Rows("Transactions").FirstOrDefault(r => Text(r, "TransactionID") == transactionID);
        }

        private static DataRow FindToken(string recurringID, string kind)
        {
            return Rows("RecurringTokens").FirstOrDefault(r => Text(r, "RecurringID") == recurringID && Text(r, "Kind") == kind);
        }

        private static DataRow AccountCardToken(string customer, string account)
        {
            return Rows("RecurringTokens").LastOrDefault(r => Text(r, "Kind") == "CC" && Text(r, "Customer") == customer && Text(r, "Account") == account);
        }

        private static string Mask(string number)
        {
            number = number ?? "";
            return number.Length <= 4 ? number : new string('*', number.Length - 4) + number.Substring(number.Length - 4);
        }

        private static bool PassesLuhn(string number)
        {
            if (string.IsNullOrEmpty(number) || !number.All(char.IsDigit))
                return false;
            int sum = 0;
            for (int i = 0; i < number.Length; i++)
            {
                int digit = number[number.Length - 1 - i] - '0';
                if (i % 2 == 1)
                    digit = digit * 2 > 9 ? digit * 2 - 9 : digit * 2;
                sum += digit;
            }
            return sum % 10 == 0;
        }

        /// <summary>ExpDate is MMYY; the card is good through the end of that month.</summary>
        private static bool NotExpired(string expDate)
        {
            int month, year;
            if (expDate == null || expDate.Length != 4 || !int.TryParse(expDate.Substring(0, 2), out month)
                || !int.TryParse(expDate.Substring(2), out year) || month < 1 || month > 12)
                return false;
            return new DateTime(2000 + year, month, 1).AddMonths(1) > DateTime.Today;
        }

        private static string CardReason(string ccNumber, string expDate)
        {
            if (!PassesLuhn(ccNumber))
                return "Card number fails the Luhn check";
            if (!NotExpired(expDate))
                return "Card expired or expiry date not MMYY";
            return "";
        }

        private static string CheckReason(string routingNumber, string accountNumber)
        {
            if (routingNumber == null || routingNumber.Length != 9 || !routingNumber.All(char.IsDigit))
                return "Routing number must have 9 digits";
            if (string.IsNullOrWhiteSpace(accountNumber))
                return "Account number missing";
            return "";
        }

        private static PaymentAuthorizationReturn ChargeCard(int portalID, string customer, string account, double amount, double fee,
                                                             string transCode, string externalSource, string notes,
                                                             string cardType, string ccNumber, string expDate)
        {
            string reason = CardReason(ccNumber, expDate);
            if (reason == "" && amount <= 0)
                reason = "Amount must be positive";
            DataRow row = Record(customer, account, amount, fee, transCode, externalSource, notes, "CC", cardType, Mask(ccNumber), reason);
            row["Provider"] = Provider(portalID);
            return ToReturn(row);
        }

        private static PaymentAuthorizationReturn ChargeCheck(int portalID, string customer, string account, double amount, double fee,
                                                              string transCode, string externalSource, string notes,
                                                              string cardType, string routingNumber, string accountNumber)
        {
            DataRow row = Record(customer, account, amount, fee, transCode, externalSource, notes, "CHECK", cardType,
                                 Mask(accountNumber), CheckReason(routingNumber, accountNumber));
            row["Provider"] = Provider(portalID);
            return ToReturn(row);
        }

        private static decimal Returned(DataRow row)
        {
            string returned = Text(row, "Returned");
            return returned == "" ? 0 : decimal.Parse(returned, CultureInfo.InvariantCulture);
        }

        private static string FormatMoney(decimal value)
        {
            return value.ToString("F2", CultureInfo.InvariantCulture);
        }

        // Health

        [WebMethod]
        public PaymentAuthorizationReturn ModeK(int portalID)
        {
            lock (Data)
            {
                DataRow gateway = Gateway(portalID);
                if (gateway == null)
                    return Reply(false, "Unknown portal");
                PaymentAuthorizationReturn ret = Reply(true, Text(gateway, "Mode"));
                ret.Provider = Text(gateway, "Provider");
                return ret;
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn WhatConnStr(int PortalID, string Key)
        {
            lock (Data)
            {
                if (Gateway(PortalID) == null)
                    return Reply(false, "Unknown portal");
                return Reply(true, "in-memory data set " + Data.DataSetName + ": "
                                   + string.Join(", ", Data.Tables.Cast<DataTable>().Select(t => t.TableName + "=" + t.Rows.Count)));
            }
        }

        [WebMethod]
        public bool PAManagerDbAccessible(int portalID, string key)
        {
            lock (Data)
            {
                return Gateway(portalID) != null;
            }
        }

        [WebMethod]
        public bool PaymentQueueDbAccessible(int portalID, string key)
        {
            lock (Data)
            {
                return Gateway(portalID) != null && Data.Tables.Contains("Transactions");
            }
        }

        [WebMethod]
        public bool CISDbAccessible(int portalID, string key)
        {
            lock (Data)
            {
                return Gateway(portalID) != null && StubData.Load("CISInfinity").Tables.Contains("Accounts");
            }
        }

        // Card payments

        [WebMethod]
        public PaymentAuthorizationReturn GetPaymentCode(int PortalID, string Key, string CardType)
        {
            lock (Data)
            {
                DataRow code = Rows("CardTypes").FirstOrDefault(r => Text(r, "CardType") == CardType);
                return PaymentCodeReply(PortalID, code);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn GetPaymentCode2(int PortalID, string Key, string CardType, string ExternalSource)
        {
            lock (Data)
            {
                DataRow code = Rows("CardTypes").FirstOrDefault(r => Text(r, "CardType") == CardType && Text(r, "ExternalSource") == ExternalSource);
                return PaymentCodeReply(PortalID, code);
            }
        }

        private static PaymentAuthorizationReturn PaymentCodeReply(int portalID, DataRow code)
        {
            if (code == null)
                return Reply(false, "Unknown card type");
            PaymentAuthorizationReturn ret = Reply(true, Text(code, "Description"));
            ret.PaymentCode = Text(code, "PaymentCode");
            ret.Provider = Provider(portalID);
            return ret;
        }

        [WebMethod]
        public PaymentAuthorizationReturn GetPaymentProvider(int PortalID, string Key)
        {
            lock (Data)
            {
                DataRow gateway = Gateway(PortalID);
                if (gateway == null)
                    return Reply(false, "Unknown portal");
                PaymentAuthorizationReturn ret = Reply(true, Text(gateway, "Provider"));
                ret.Provider = Text(gateway, "Provider");
                return ret;
            }
        }

        [WebMethod]
        public DataTable GetCardTypes(int PortalID, string Key)
        {
            lock (Data)
            {
                DataTable table = new DataTable("CardTypes");
                table.Columns.Add("CardType");
                table.Columns.Add("Description");
                foreach (DataRow row in Rows("CardTypes").GroupBy(r => Text(r, "CardType")).Select(g => g.First()))
                    table.Rows.Add(Text(row, "CardType"), Text(row, "Description"));
                table.AcceptChanges();
                return table;
            }
        }

        [WebMethod]
        public DataTable GetCardTypes2(int PortalID, string Key, string extSource)
        {
            lock (Data)
            {
                return Copy("CardTypes", r => Text(r, "ExternalSource") == extSource);
            }
        }

        [WebMethod]
        public DataTable GetPADefaults(int PortalID, string Key, string Source)
        {
            lock (Data)
            {
                return Copy("PADefaults", r => Text(r, "Source") == Source);
            }
        }

        private static DataTable Copy(string table, Func<DataRow, bool> match)
        {
            DataTable copy = Data.Tables[table].Clone();
            foreach (DataRow row in Rows(table).Where(match))
                copy.ImportRow(row);
            copy.AcceptChanges();
            return copy;
        }

        [WebMethod]
        public PaymentGatewayConnectionInfo GetGatewayConnectionInfo(int PortalID, string Key)
        {
            lock (Data)
            {
                DataRow gateway = Gateway(PortalID);
                if (gateway == null)
                    return null;
                PaymentGatewayConnectionInfo info = new PaymentGatewayConnectionInfo();
                info.Provider = Text(gateway, "Provider");
                info.Url = Text(gateway, "Url");
                info.MerchantID = Text(gateway, "MerchantID");
                return info;
            }
        }

        [WebMethod]
        public decimal GetCCConvenienceFee(int portalID, string key, string origin)
        {
            lock (Data)
            {
                DataRow defaults = Rows("PADefaults").FirstOrDefault(r => Text(r, "Source") == origin);
                return defaults == null ? 0 : decimal.Parse(Text(defaults, "ConvenienceFee"), CultureInfo.InvariantCulture);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessCreditCard(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country)
        {
            lock (Data)
            {
                return ChargeCard(PortalID, lcCustomer, lcAccount, Amount, FeeAmount, TransCode, ExternalSource, Notes, CardType, CCNumber, ExpDate);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessCreditCard2(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode)
        {
            lock (Data)
            {
                return ChargeCard(PortalID, lcCustomer, lcAccount, Amount, FeeAmount, TransCode, ExternalSource, Notes, CardType, CCNumber, ExpDate);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessCreditCard3(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode, double UniqueId)
        {
            lock (Data)
            {
                return ChargeCard(PortalID, lcCustomer, lcAccount, Amount, FeeAmount, TransCode, ExternalSource, Notes, CardType, CCNumber, ExpDate);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessFee(int PortalID, string Key, string CustomerNumber, string AccountNumber, string ThirdParty, string PaymentMethod, string CardType, string CollectionMode, double Amount)
        {
            lock (Data)
            {
                DataRow row = Record(CustomerNumber, AccountNumber, 0, Amount, "FEE", "", CollectionMode, PaymentMethod, CardType, "",
                                     Amount > 0 ? "" : "Fee must be positive");
                row["Provider"] = Provider(PortalID);
                return ToReturn(row);
            }
        }

        // Check payments

        [WebMethod]
        public PaymentAuthorizationReturn ProcessCheck(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            lock (Data)
            {
                return ChargeCheck(PortalID, lcCustomer, lcAccount, Amount, FeeAmount, TransCode, ExternalSource, Notes, CardType, RoutingNumber, AccountNumber);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessCheck2(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber)
        {
            lock (Data)
            {
                return ChargeCheck(PortalID, lcCustomer, lcAccount, Amount, FeeAmount, TransCode, ExternalSource, Notes, CardType, RoutingNumber, AccountNumber);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessECheck3(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045, string driverLicence, string SSN, string checkNumber, bool AmountReadOnly, double TotalAmount, bool ParamedicFee, double DonationAmount, string DebitTransCode, string CreditTransCode)
        {
            lock (Data)
            {
                return ChargeCheck(PortalID, lcCustomer, lcAccount, Amount, FeeAmount, TransCode, ExternalSource, Notes, CardType, RoutingNumber, AccountNumber);
            }
        }

        [WebMethod]
        public bool StoreECheckPayInfo(int portalID, string Key, string payProvider, string paymentCode, double Amount, string Name, string AccountType, string RoutingNumber, string AccountNumber, string lcCustomer, string lcAccount, string TransCode, string ExternalSource)
        {
            lock (Data)
            {
                string reason = CheckReason(RoutingNumber, AccountNumber);
                if (reason != "")
                    return false;
                DataRow row = Record(lcCustomer, lcAccount, Amount, 0, TransCode, ExternalSource, "", "CHECK", "E-CHECK", Mask(AccountNumber), "");
                row["Provider"] = payProvider ?? "";
                row["PaymentCode"] = paymentCode ?? "";
                return true;
            }
        }

        // Void, return, status

        [WebMethod]
        public PaymentAuthorizationReturn ProcessTransactionVoid(int PortalID, string Key, string ThirdParty, DateTime ApprovalDate, double Amount, string TransactionID, string Token, string ExternalSource, string BrowserInfo, int PK_UTL045)
        {
            lock (Data)
            {
                DataRow row = FindTransaction(TransactionID);
                if (row == null)
                    return Reply(false, "Unknown transaction");
                if (Text(row, "Status") != "Approved")
                    return Reply(false, "Transaction is " + Text(row, "Status") + ", not voidable");
                row["Status"] = "Voided";
                PaymentAuthorizationReturn ret = Reply(true, "Voided");
                ret.TransactionID = Text(row, "TransactionID");
                ret.ApprovalCode = Text(row, "ApprovalCode");
                return ret;
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessReturn(int PortalID, string Key, double UniqueID, string ExternalSource, double Amount, PaymentParameterList[] items)
        {
            lock (Data)
            {
                DataRow row = FindTransaction(((long)UniqueID).ToString(CultureInfo.InvariantCulture));
                if (row == null)
                    return Reply(false, "Unknown transaction");
                if (Text(row, "Status") != "Approved")
                    return Reply(false, "Transaction is " + Text(row, "Status") + ", not returnable");
                decimal paid = decimal.Parse(Text(row, "Amount"), CultureInfo.InvariantCulture);
                decimal returned = Returned(row) + (decimal)Amount;
                if (Amount <= 0 || returned > paid)
                    return Reply(false, "Return must be positive and at most " + FormatMoney(paid - Returned(row)));
                row["Returned"] = returned.ToString(CultureInfo.InvariantCulture);
                if (returned == paid)
                    row["Status"] = "Returned";
                PaymentAuthorizationReturn ret = Reply(true, "Returned " + FormatMoney(returned) + " of " + FormatMoney(paid));
                ret.TransactionID = Text(row, "TransactionID");
                ret.ApprovalCode = Text(row, "ApprovalCode");
                return ret;
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn GetTransactionStatus(int PortalID, string Key, string transactionId)
        {
            lock (Data)
            {
                DataRow row = FindTransaction(transactionId);
                if (row == null)
                    return Reply(false, "Unknown transaction");
                PaymentAuthorizationReturn ret = ToReturn(row);
                ret.Message = ret.Message + "; " + Text(row, "Method") + " " + Text(row, "Number") + "; amount " + Text(row, "Amount") + "; returned " + FormatMoney(Returned(row))
                              + "; notes " + Text(row, "Notes");
                return ret;
            }
        }

        // Recurring payments

        private static PaymentAuthorizationReturn SaveToken(DataRow token, string kind, string customer, string account, string name,
                                                            string cardType, string number, string expDate, string routingNumber, string accountType)
        {
            if (token == null)
            {
                long id = Rows("RecurringTokens").Select(r => long.Parse(Text(r, "RecurringID").Substring(1))).DefaultIfEmpty(0).Max() + 1;
                token = Data.Tables["RecurringTokens"].NewRow();
                token["RecurringID"] = "R" + id;
                token["Kind"] = kind;
                token["Customer"] = customer ?? "";
                token["Account"] = account ?? "";
                Data.Tables["RecurringTokens"].Rows.Add(token);
            }
            token["Name"] = name ?? "";
            token["CardType"] = cardType ?? "";
            token["Number"] = Mask(number);
            token["ExpDate"] = expDate ?? "";
            token["RoutingNumber"] = routingNumber ?? "";
            token["AccountType"] = accountType ?? "";
            PaymentAuthorizationReturn ret = Reply(true, "Token saved");
            ret.RecurringID = Text(token, "RecurringID");
            return ret;
        }

        /// <summary>Wipes the token but keeps its row, so that its recurring id is never given out again.</summary>
        private static PaymentAuthorizationReturn DeleteToken(DataRow token)
        {
            if (token == null)
                return Reply(false, "Unknown recurring id");
            PaymentAuthorizationReturn ret = Reply(true, "Token deleted");
            ret.RecurringID = Text(token, "RecurringID");
            foreach (string column in new[] { "Name", "CardType", "Number", "ExpDate", "RoutingNumber", "AccountType" })
                token[column] = "";
            token["Kind"] = "Deleted";
            return ret;
        }

        private static PaymentAuthorizationReturn ChargeToken(int portalID, DataRow token, string recurringID, string customer, string account,
                                                              double amount, double fee, string transCode, string cardType,
                                                              string externalSource, string notes)
        {
            string reason = token == null ? "Unknown recurring id"
                          : Text(token, "Kind") == "CC" && !NotExpired(Text(token, "ExpDate")) ? "Card expired"
                          : amount <= 0 ? "Amount must be positive" : "";
            DataRow row = Record(customer, account, amount, fee, transCode, externalSource, notes,
                                 token == null ? "" : Text(token, "Kind"), token == null ? cardType : Text(token, "CardType"),
                                 token == null ? "" : Text(token, "Number"), reason);
            row["RecurringID"] = recurringID ?? "";
            row["Provider"] = Provider(portalID);
            return ToReturn(row);
        }

        [WebMethod]
        public PaymentAuthorizationReturn CreateCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country)
        {
            lock (Data)
            {
                string reason = CardReason(CCNumber, ExpDate);
                if (reason != "")
                    return Reply(false, reason);
                return SaveToken(null, "CC", lcCustomer, lcAccount, Name, CardType, CCNumber, ExpDate, "", "");
            }
        }

        /// <summary>Card tokens carry no recurring id here: the call changes the account's latest card token.</summary>
        [WebMethod]
        public PaymentAuthorizationReturn UpdateCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country)
        {
            lock (Data)
            {
                DataRow token = AccountCardToken(lcCustomer, lcAccount);
                if (token == null)
                    return Reply(false, "No card token for this account");
                string reason = CardReason(CCNumber, ExpDate);
                if (reason != "")
                    return Reply(false, reason);
                return SaveToken(token, "CC", lcCustomer, lcAccount, Name, CardType, CCNumber, ExpDate, "", "");
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn DeleteCCRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string CVV2, string CCNumber, string ExpDate, string Notes, string lcCustomer, string lcAccount, string TransCode, string BrowserInfo, string CardType, string Comment1, string Comment2, string ExternalSource, bool InsertUTL045, string Country)
        {
            lock (Data)
            {
                return DeleteToken(AccountCardToken(lcCustomer, lcAccount));
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessRecurringCreditCard(int PortalID, string Key, string ThirdParty, string RecurringID, string CustomerNumber, string AccountNumber, int TransactionID, string TransactionCode, string CardType, double Amount, double FeeAmount, string Comment1, string Comment2, string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo)
        {
            lock (Data)
            {
                return ChargeToken(PortalID, FindToken(RecurringID, "CC"), RecurringID, CustomerNumber, AccountNumber, Amount, FeeAmount,
                                   TransactionCode, CardType, ExternalSource, Notes);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn CreateCheckRecurringToken(int PortalID, string Key, string ThirdParty, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            lock (Data)
            {
                string reason = CheckReason(RoutingNumber, AccountNumber);
                if (reason != "")
                    return Reply(false, reason);
                return SaveToken(null, "CHECK", lcCustomer, lcAccount, Name, CardType, AccountNumber, "", RoutingNumber, AccountType);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn UpdateCheckRecurringToken(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            lock (Data)
            {
                DataRow token = FindToken(RecurringID, "CHECK");
                if (token == null)
                    return Reply(false, "Unknown recurring id");
                string reason = CheckReason(RoutingNumber, AccountNumber);
                if (reason != "")
                    return Reply(false, reason);
                return SaveToken(token, "CHECK", lcCustomer, lcAccount, Name, CardType, AccountNumber, "", RoutingNumber, AccountType);
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn DeleteCheckRecurringToken(int PortalID, string Key, string ThirdParty, string RecurringID, int TransactionID, double Amount, double FeeAmount, string Name, string Address, string City, string County, string State, string ZipCode, string Email, string Phone, string AccountType, string CheckType, string RoutingNumber, string AccountNumber, string Notes, string lcCustomer, string lcAccount, string TransCode, string CardType, string ExternalSource, string BrowserInfo, bool InsertUTL045)
        {
            lock (Data)
            {
                return DeleteToken(FindToken(RecurringID, "CHECK"));
            }
        }

        [WebMethod]
        public PaymentAuthorizationReturn ProcessRecurringCheck(int PortalID, string Key, string ThirdParty, string RecurringID, string CustomerNumber, string AccountNumber, int TransactionID, string TransactionCode, string CardType, double Amount, double FeeAmount, string Comment1, string Comment2, string Notes, string ExternalSource, bool InsertUTL045, string BrowserInfo)
        {
            lock (Data)
            {
                return ChargeToken(PortalID, FindToken(RecurringID, "CHECK"), RecurringID, CustomerNumber, AccountNumber, Amount, FeeAmount,
                                   TransactionCode, CardType, ExternalSource, Notes);
            }
        }
    }
}
