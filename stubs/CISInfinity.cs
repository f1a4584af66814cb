// Stand-in for the customer information system behind CISWS.CISInfinity: customers, accounts,
// bills, payments and code tables from App_Data/CISInfinity.xml, kept and changed in memory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using static Stubs.StubData;
using Advanced.WebService.Director.CISWS;

namespace Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public partial class CISInfinity : WebService
    {
        private static readonly DateTime None = new DateTime(1900, 1, 1);

        private static DataSet Data
        {
            get { return StubData.Load("CISInfinity"); }
        }

        private static EnumerableRowCollection<DataRow> Rows(string table)
        {
            return Data.Tables[table].AsEnumerable();
        }

        private static DataRow FindAccount(string customer, string account)
        {
            return Rows("Accounts").FirstOrDefault(r => Text(r, "Customer") == customer && Text(r, "Account") == account);
        }

        private static decimal Money(DataRow row, string column)
        {
            return decimal.Parse(Text(row, column), CultureInfo.InvariantCulture);
        }

        private static DateTime Date(DataRow row, string column)
        {
            return DateTime.Parse(Text(row, column), CultureInfo.InvariantCulture);
        }

        /// <summary>A DataSet holding a copy of the rows of the table that match.</summary>
        private static DataSet Table(string table, Func<DataRow, bool> match)
        {
            DataTable copy = Data.Tables[table].Clone();
            foreach (DataRow row in Data.Tables[table].AsEnumerable().Where(match))
                copy.ImportRow(row);
            DataSet ds = new DataSet();
            ds.Tables.Add(copy);
            ds.AcceptChanges();
            return ds;
        }

        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        [WebMethod]
        public SYS001Info GetSys001Info(int PortalID, string Key)
        {
            lock (Data)
            {
                DataRow row = Rows("Sys001").First();
                SYS001Info info = new SYS001Info();
                info.IsFilled = true;
                info.EncKey = Text(row, "EncKey");
                info.Salt = Text(row, "Salt");
                info.Iteration = int.Parse(Text(row, "Iteration"));
                info.Vector = Text(row, "Vector");
                return info;
            }
        }

        [WebMethod]
        public DataSet GetARBalance(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                DataTable table = new DataTable("ARBalance");
                table.Columns.Add("BALANCE", typeof(decimal));
                DataRow account = FindAccount(Customer, Account);
                table.Rows.Add(account != null ? (object)Money(account, "Balance") : DBNull.Value);
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                ds.AcceptChanges();
                return ds;
            }
        }

        [WebMethod]
        public GetBillingHistoryOutputParameters[] GetLastBillInfo(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                DataRow bill = Rows("Bills").Where(r => Text(r, "Customer") == Customer && Text(r, "Account") == Account)
                                           .OrderByDescending(r => Date(r, "BillDate")).FirstOrDefault();
                GetBillingHistoryOutputParameters item = new GetBillingHistoryOutputParameters();
                if (bill == null)
                {
                    item.ResponseCode = FindAccount(Customer, Account) == null ? -4 : -1;
                    return new GetBillingHistoryOutputParameters[] { item };
                }
                return new GetBillingHistoryOutputParameters[] { ToBill(bill) };
            }
        }

        private static GetBillingHistoryOutputParameters ToBill(DataRow bill)
        {
            GetBillingHistoryOutputParameters item = new GetBillingHistoryOutputParameters();
            item.ResponseCode = 1;
            item.BillNumber = Money(bill, "BillNumber");
            item.BillAmount = Money(bill, "BillAmount");
            item.BillDate = Date(bill, "BillDate");
            item.BillDueDate = Date(bill, "BillDueDate");
            return item;
        }

        [WebMethod]
        public string[] GetCompanyAndDivisionForCustomerAccount(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                DataRow account = FindAccount(Customer, Account);
                return account == null ? null : new string[] { Text(account, "Company"), Text(account, "Division") };
            }
        }

        [WebMethod]
        public Pap001Data GetPAP001DataRow(int PortalID, string Key, string lcCustomer, string lcAccount)
        {
            lock (Data)
            {
                DataRow plan = Rows("Pap001").FirstOrDefault(r => Text(r, "Customer") == lcCustomer && Text(r, "Account") == lcAccount);
                Pap001Data data = new Pap001Data();
                if (plan == null)
                    return data;
                data.IsFilled = true;
                data.custNo = lcCustomer;
                data.acctNo = lcAccount;
                data.planType = Text(plan, "PlanType");
                data.AccountType = Text(plan, "AccountType");
                data.startDate = Date(plan, "StartDate");
                data.stopDate = Date(plan, "StopDate");
                data.branchNum = Text(plan, "BranchNum");
                data.bankAccountNum = Text(plan, "BankAccountNum");
                data.email = Text(plan, "Email");
                data.phoneNumber = Text(plan, "Phone");
                return data;
            }
        }

        private static DataRow FindCustomer(string customer)
        {
            return Rows("Customers").FirstOrDefault(r => Text(r, "Customer") == customer);
        }

        /// <summary>An account named by one string, "Customer-Account" (as GetCustAcctNumByLegacyNum gives it).</summary>
        private static DataRow FindAccountNumber(string number)
        {
            int dash = (number ?? "").LastIndexOf('-');
            return dash < 0 ? null : FindAccount(number.Substring(0, dash), number.Substring(dash + 1));
        }

        private static string CustomerText(DataRow account, string column)
        {
            DataRow customer = FindCustomer(Text(account, "Customer"));
            return customer == null ? "" : Text(customer, column);
        }

        private static IEnumerable<DataRow> Of(string table, string customer, string account)
        {
            return Rows(table).Where(r => Text(r, "Customer") == customer && Text(r, "Account") == account);
        }

        private static DataRow LastBill(string customer, string account)
        {
            return Of("Bills", customer, account).OrderByDescending(r => Date(r, "BillDate")).FirstOrDefault();
        }

        private static IEnumerable<DataRow> Limit(IEnumerable<DataRow> rows, int count)
        {
            return count > 0 ? rows.Take(count) : rows;
        }

        /// <summary>An empty argument matches any value; otherwise the value must equal it.</summary>
        private static bool Is(DataRow row, string column, string value)
        {
            return string.IsNullOrEmpty(value) || string.Equals(Text(row, column), value.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>An empty argument matches any value; otherwise the value must start with it.</summary>
        private static bool Starts(DataRow row, string column, string value)
        {
            return string.IsNullOrEmpty(value) || Text(row, column).StartsWith(value.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>A key search: the value must equal a non-empty argument.</summary>
        private static bool Same(DataRow row, string column, string value)
        {
            return !string.IsNullOrEmpty(value) && string.Equals(Text(row, column), value.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static string Digits(string text)
        {
            return new string((text ?? "").Where(char.IsDigit).ToArray());
        }

        private static bool Named(DataRow customer, string lastName, string firstName)
        {
            return Starts(customer, "LastName", lastName) && Starts(customer, "FirstName", firstName);
        }

        private static bool AtAddress(DataRow account, string streetNum, string street, string town, string poBox, string zipCode)
        {
            return Is(account, "StreetNum", streetNum) && Is(account, "Street", street) && Is(account, "Town", town)
                && Is(account, "POBox", poBox) && Is(account, "ZIPCode", zipCode);
        }

        private static HashSet<string> CustomersIn(DataSet dsCustomers)
        {
            HashSet<string> customers = new HashSet<string>();
            if (dsCustomers != null && dsCustomers.Tables.Count > 0 && dsCustomers.Tables[0].Columns.Contains("Customer"))
                foreach (DataRow row in dsCustomers.Tables[0].Rows)
                    customers.Add(row["Customer"].ToString());
            return customers;
        }

        private static string ServiceAddress(DataRow account)
        {
            string address = (Text(account, "StreetNum") + " " + Text(account, "Street")).Trim();
            return Text(account, "Apt") == "" ? address : address + " APT " + Text(account, "Apt");
        }

        private static string FullAddress(DataRow account)
        {
            string address = ServiceAddress(account);
            if (Text(account, "POBox") != "")
                address += ", " + Text(account, "POBox");
            return address + ", " + Text(account, "Town") + " " + Text(account, "ZIPCode");
        }

        /// <summary>The accounts, with their customers, that match.</summary>
        private static GenericSearchByOutputParameters[] Search(Func<DataRow, DataRow, bool> match)
        {
            return Rows("Accounts").Select(a => new { Account = a, Customer = FindCustomer(Text(a, "Customer")) })
                                   .Where(x => x.Customer != null && match(x.Customer, x.Account))
                                   .Select(x => new GenericSearchByOutputParameters
                                   {
                                       Customer = Text(x.Account, "Customer"),
                                       Account = Text(x.Account, "Account"),
                                       LastName = Text(x.Customer, "LastName"),
                                       FirstName = Text(x.Customer, "FirstName"),
                                       ServiceAddress = ServiceAddress(x.Account),
                                       AccountStatus = Text(x.Account, "Status")
                                   }).ToArray();
        }

        private static DataSet CustomerAccounts(Func<DataRow, DataRow, bool> match)
        {
            DataTable table = new DataTable("CustomerAccounts");
            foreach (string column in new[] { "Customer", "Account", "LastName", "FirstName", "ServiceAddress", "Status" })
                table.Columns.Add(column);
            foreach (GenericSearchByOutputParameters x in Search(match))
                table.Rows.Add(x.Customer, x.Account, x.LastName, x.FirstName, x.ServiceAddress, x.AccountStatus);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            ds.AcceptChanges();
            return ds;
        }

        private static bool HasAccountAt(DataRow customer, int addressPK)
        {
            return Rows("Accounts").Any(a => Text(a, "Customer") == Text(customer, "Customer")
                                          && Text(a, "AddressPK") == addressPK.ToString(CultureInfo.InvariantCulture));
        }

        [WebMethod]
        public DataSet LocateAccountByCustomerAndAddress(int PortalID, string Key, DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode)
        {
            lock (Data)
            {
                HashSet<string> customers = CustomersIn(dsCustomers);
                return Table("Accounts", a => customers.Contains(Text(a, "Customer")) && AtAddress(a, StreetNum, Street, Town, POBox, ZIPCode));
            }
        }

        [WebMethod]
        public DataSet LocateAccountByCustomerAndAddressWithApt(int PortalID, string Key, DataSet dsCustomers, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt)
        {
            lock (Data)
            {
                HashSet<string> customers = CustomersIn(dsCustomers);
                return Table("Accounts", a => customers.Contains(Text(a, "Customer")) && AtAddress(a, StreetNum, Street, Town, POBox, ZIPCode)
                                           && Is(a, "Apt", Apt));
            }
        }

        [WebMethod]
        public DataSet LocateAccountByCustomerAndZipCode(int PortalID, string Key, DataSet dsCustomers, string ZIPCode)
        {
            lock (Data)
            {
                HashSet<string> customers = CustomersIn(dsCustomers);
                return Table("Accounts", a => customers.Contains(Text(a, "Customer")) && Same(a, "ZIPCode", ZIPCode));
            }
        }

        [WebMethod]
        public DataSet LocateAccountByServiceAddress(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode)
        {
            lock (Data)
            {
                return Table("Accounts", a => AtAddress(a, StreetNum, Street, Town, POBox, ZIPCode));
            }
        }

        [WebMethod]
        public DataSet LocateAccountByServiceAddressWithApt(int PortalID, string Key, string StreetNum, string Street, string Town, string POBox, string ZIPCode, string Apt)
        {
            lock (Data)
            {
                return Table("Accounts", a => AtAddress(a, StreetNum, Street, Town, POBox, ZIPCode) && Is(a, "Apt", Apt));
            }
        }

        [WebMethod]
        public DataSet LocateCustomerByName(int PortalID, string Key, string LastName, string FirstName)
        {
            lock (Data)
            {
                return Table("Customers", c => Named(c, LastName, FirstName));
            }
        }

        [WebMethod]
        public DataSet LocateCustomerByNameAndServiceAddressPK(int PortalID, string Key, int BIF002PK, string LastName, string FirstName)
        {
            lock (Data)
            {
                return Table("Customers", c => Named(c, LastName, FirstName) && HasAccountAt(c, BIF002PK));
            }
        }

        [WebMethod]
        public DataSet LocateCustomerByNameBIF011(int PortalID, string Key, string LastName, string FirstName)
        {
            lock (Data)
            {
                return CustomerAccounts((c, a) => Named(c, LastName, FirstName));
            }
        }

        [WebMethod]
        public DataSet LocateCustomerByNameAndBIF011AddressPK(int PortalID, string Key, int BIF002PK, string LastName, string FirstName)
        {
            lock (Data)
            {
                return CustomerAccounts((c, a) => Named(c, LastName, FirstName)
                                               && Text(a, "AddressPK") == BIF002PK.ToString(CultureInfo.InvariantCulture));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchByCustomerAccount(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                return Search((c, a) => Same(a, "Customer", Customer) && Is(a, "Account", Account));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchByCustomerName(int PortalID, string Key, string Lastname, string Firstname)
        {
            lock (Data)
            {
                return Search((c, a) => Named(c, Lastname, Firstname));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchByServiceAddress(int PortalID, string Key, string StreetNum, string Street, string Apt)
        {
            lock (Data)
            {
                return Search((c, a) => Is(a, "StreetNum", StreetNum) && Is(a, "Street", Street) && Is(a, "Apt", Apt));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchByOldReference(int PortalID, string Key, string ReferenceNumber)
        {
            lock (Data)
            {
                return Search((c, a) => Same(a, "OldReference", ReferenceNumber));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchBySSN(int PortalID, string Key, string SSN)
        {
            lock (Data)
            {
                return Search((c, a) => Digits(SSN) != "" && Digits(Text(c, "SSN")) == Digits(SSN));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchByDriverLicense(int PortalID, string Key, string DriverLicense)
        {
            lock (Data)
            {
                return Search((c, a) => Same(c, "DriverLicense", DriverLicense));
            }
        }

        [WebMethod]
        public GenericSearchByOutputParameters[] SearchByPhone(int PortalID, string Key, string Phone)
        {
            lock (Data)
            {
                return Search((c, a) => Digits(Phone) != "" && Digits(Text(c, "PhoneNumber")) == Digits(Phone));
            }
        }

        [WebMethod]
        public string GetCustAcctNumByLegacyNum(int portalID, string key, string legacyNumber)
        {
            lock (Data)
            {
                DataRow account = Rows("Accounts").FirstOrDefault(a => Same(a, "LegacyNumber", legacyNumber));
                return account == null ? null : Text(account, "Customer") + "-" + Text(account, "Account");
            }
        }

        [WebMethod]
        public DataSet GetAccountInfo(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                return Table("Accounts", a => Text(a, "Customer") == Customer && Text(a, "Account") == Account);
            }
        }

        [WebMethod]
        public GetAccountDataOutputParameters GetAccountData(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                GetAccountDataOutputParameters data = new GetAccountDataOutputParameters();
                DataRow account = FindAccount(Customer, Account);
                if (account == null)
                {
                    data.ResponseCode = -4;
                    return data;
                }
                DataRow bill = LastBill(Customer, Account);
                data.ResponseCode = 1;
                data.CustomerName = (CustomerText(account, "FirstName") + " " + CustomerText(account, "LastName")).Trim();
                data.ServiceAddress = ServiceAddress(account);
                data.Balance = Money(account, "Balance");
                data.LastBillAmount = bill == null ? 0 : Money(bill, "BillAmount");
                data.LastBillDate = bill == null ? None : Date(bill, "BillDate");
                return data;
            }
        }

        [WebMethod]
        public GetAccountDataHostedOutputParameters GetAccount(int PortalID, string Key, string Account)
        {
            lock (Data)
            {
                return Hosted(FindAccountNumber(Account));
            }
        }

        [WebMethod]
        public GetAccountDataHostedOutputParameters GetAccount2(int PortalID, string Key, string Account, string Customer)
        {
            lock (Data)
            {
                return Hosted(FindAccount(Customer, Account));
            }
        }

        /// <summary>1 with the account's data, -3 for an inactive account, -4 for an unknown one.</summary>
        private static GetAccountDataHostedOutputParameters Hosted(DataRow account)
        {
            GetAccountDataHostedOutputParameters data = new GetAccountDataHostedOutputParameters();
            if (account == null)
            {
                data.ResponseCode = -4;
                return data;
            }
            if (Text(account, "Status") != "Active")
            {
                data.ResponseCode = -3;
                data.AccountStatus = AccountStatus.Inactive;
                return data;
            }
            string customer = Text(account, "Customer");
            List<DataRow> payments = Of("Payments", customer, Text(account, "Account")).ToList();
            DataRow payment = payments.Where(p => Text(p, "Pending") != "true").Reverse().OrderByDescending(p => Date(p, "PaymentDate")).FirstOrDefault();
            DataRow bill = LastBill(customer, Text(account, "Account"));
            data.ResponseCode = 1;
            data.AccountAddress = FullAddress(account);
            data.AccountStatus = AccountStatus.Active;
            data.CustomerFirstName = CustomerText(account, "FirstName");
            data.CustomerLastName = CustomerText(account, "LastName");
            data.CustomerNumber = customer;
            data.CustomerPhoneNumber = CustomerText(account, "PhoneNumber");
            data.PhoneType = CustomerText(account, "PhoneType");
            data.EnabledPaymentMethods = Text(account, "PaymentMethods").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                                                                          .Select(m => (PaymentType)Enum.Parse(typeof(PaymentType), m)).ToArray();
            data.IsAutoDraft = Text(account, "IsAutoDraft") == "true";
            data.LastBillAmount = bill == null ? 0 : Money(bill, "BillAmount");
            data.LastBillDueDate = bill == null ? None : Date(bill, "BillDueDate");
            data.LastPaymentAmount = payment == null ? 0 : Money(payment, "Amount");
            data.LastPaymentDate = payment == null ? None : Date(payment, "PaymentDate");
            data.OverdueBalance = Money(account, "OverdueBalance");
            data.PendingPaymentAmount = payments.Where(p => Text(p, "Pending") == "true").Sum(p => Money(p, "Amount"));
            data.TotalBalance = Money(account, "Balance");
            return data;
        }

        [WebMethod]
        public DataSet GetActiveAccountsByCustomerNumber(int portalID, string key, string customer)
        {
            lock (Data)
            {
                return Table("Accounts", a => Text(a, "Customer") == customer && Text(a, "Status") == "Active");
            }
        }

        [WebMethod]
        public string GetAccountType(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                DataRow row = FindAccount(customer, account);
                return row == null ? null : Text(row, "AccountType");
            }
        }

        [WebMethod]
        public string GetServiceAddress(int portalID, string key, string account)
        {
            lock (Data)
            {
                DataRow row = FindAccountNumber(account);
                return row == null ? null : ServiceAddress(row);
            }
        }

        [WebMethod]
        public string GetFullServiceAddress(int PortalID, string Key, string Account)
        {
            lock (Data)
            {
                DataRow row = FindAccountNumber(Account);
                return row == null ? null : FullAddress(row);
            }
        }

        [WebMethod]
        public int GetCustomerCreditPoints(int portalID, string key, string customer)
        {
            lock (Data)
            {
                DataRow row = FindCustomer(customer);
                return row == null ? -1 : int.Parse(Text(row, "CreditPoints"));
            }
        }

        [WebMethod]
        public GetBillingHistoryOutputParameters[] GetBillingHistory(int PortalID, string Key, string Customer, string Account, int Records)
        {
            lock (Data)
            {
                if (FindAccount(Customer, Account) == null)
                    return new[] { new GetBillingHistoryOutputParameters { ResponseCode = -4 } };
                return Limit(Of("Bills", Customer, Account).OrderByDescending(r => Date(r, "BillDate")), Records).Select(ToBill).ToArray();
            }
        }

        [WebMethod]
        public GetPaymentHistoryOutputParameters[] GetPaymentHistory(int PortalID, string Key, string Customer, string Account, int Records)
        {
            lock (Data)
            {
                if (FindAccount(Customer, Account) == null)
                    return new[] { new GetPaymentHistoryOutputParameters { ResponseCode = -4 } };
                return Limit(Of("Payments", Customer, Account).Reverse().OrderByDescending(r => Date(r, "PaymentDate")), Records)
                    .Select(r => new GetPaymentHistoryOutputParameters
                    {
                        ResponseCode = 1,
                        PaymentDate = Date(r, "PaymentDate"),
                        PaymentAmount = Money(r, "Amount"),
                        TransCode = Text(r, "TransCode"),
                        Reference = Text(r, "Reference")
                    }).ToArray();
            }
        }

        [WebMethod]
        public GetConsumptionHistoryOutputParameters[] GetConsumptionHistory(int PortalID, string Key, string Customer, string Account, int PrevPeriod)
        {
            lock (Data)
            {
                if (FindAccount(Customer, Account) == null)
                    return new[] { new GetConsumptionHistoryOutputParameters { ResponseCode = -4 } };
                return Limit(Of("Readings", Customer, Account).OrderByDescending(r => Date(r, "ReadingDate")), PrevPeriod)
                    .Select(r => new GetConsumptionHistoryOutputParameters
                    {
                        ResponseCode = 1,
                        ReadingDate = Date(r, "ReadingDate"),
                        Consumption = Money(r, "Consumption"),
                        Days = int.Parse(Text(r, "Days"))
                    }).ToArray();
            }
        }

        [WebMethod]
        public int GetBillingDaysAhead(int PortalID, string Key)
        {
            lock (Data)
            {
                return int.Parse(Text(Rows("Settings").First(r => Text(r, "Name") == "BillingDaysAhead"), "Value"));
            }
        }

        [WebMethod]
        public DataSet GetPendingPaymentsV2(int PortalID, string Key, string CustomerNumber)
        {
            lock (Data)
            {
                return Table("Payments", r => Text(r, "Customer") == CustomerNumber && Text(r, "Pending") == "true");
            }
        }

        [WebMethod]
        public DataSet GetDonationInfo(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                return Table("Donations", r => Text(r, "Customer") == Customer && Text(r, "Account") == Account);
            }
        }

        [WebMethod]
        public decimal GetParamedicFeeInLastBill(int PortalID, string Key, string Customer, string Account, string ARCode)
        {
            lock (Data)
            {
                DataRow bill = LastBill(Customer, Account);
                if (bill == null)
                    return 0;
                return Rows("BillCharges").Where(r => Text(r, "BillNumber") == Text(bill, "BillNumber") && Text(r, "ARCode") == ARCode)
                                          .Sum(r => Money(r, "Amount"));
            }
        }

        [WebMethod]
        public bool CollectParamedicFee(int PortalID, string Key, string Customer, string Account, string PayCode, string DeclineCode)
        {
            lock (Data)
            {
                DataRow account = FindAccount(Customer, Account);
                if (account == null)
                    return false;
                account["ParamedicCode"] = string.IsNullOrEmpty(PayCode) ? DeclineCode : PayCode;
                return true;
            }
        }

        private static DataRow FindBill(decimal billNumber)
        {
            return Rows("Bills").FirstOrDefault(r => Money(r, "BillNumber") == billNumber);
        }

        /// <summary>The stand-in's bill "image": a plain text of the bill's own data.</summary>
        private static string BillText(DataRow bill)
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Bill " + Text(bill, "BillNumber"));
            text.AppendLine("Customer " + Text(bill, "Customer") + " Account " + Text(bill, "Account"));
            text.AppendLine("Bill date " + Text(bill, "BillDate") + " Due date " + Text(bill, "BillDueDate"));
            foreach (DataRow charge in Rows("BillCharges").Where(r => Text(r, "BillNumber") == Text(bill, "BillNumber")))
                text.AppendLine(Text(charge, "ARCode") + " " + Text(charge, "Amount"));
            text.AppendLine("Amount due " + Text(bill, "BillAmount"));
            return text.ToString();
        }

        private static CreateBillImageOutputParameters WriteImage(DataRow bill, string imagePath)
        {
            CreateBillImageOutputParameters ret = new CreateBillImageOutputParameters();
            File.WriteAllText(imagePath, BillText(bill));
            ret.ResponseCode = 1;
            ret.BillNumber = Money(bill, "BillNumber");
            ret.ImagePath = imagePath;
            return ret;
        }

        [WebMethod]
        public CreateBillImageOutputParameters CreateBillPrintImage(int PortalID, string Key, string Customer, string Account, string ImagePath)
        {
            lock (Data)
            {
                DataRow bill = LastBill(Customer, Account);
                if (bill == null)
                    return new CreateBillImageOutputParameters { ResponseCode = FindAccount(Customer, Account) == null ? -4 : -1 };
                return WriteImage(bill, ImagePath);
            }
        }

        [WebMethod]
        public CreateBillImageOutputParameters RetrieveBillPrintImage(int PortalID, string Key, decimal BillNumber, string Customer, string ImagePath)
        {
            lock (Data)
            {
                DataRow bill = FindBill(BillNumber);
                if (bill == null || Text(bill, "Customer") != Customer)
                    return new CreateBillImageOutputParameters { ResponseCode = -4 };
                return WriteImage(bill, ImagePath);
            }
        }

        [WebMethod]
        public string RetreiveBillPrintImageV2(int PortalID, string Key, decimal BillNumber)
        {
            lock (Data)
            {
                DataRow bill = FindBill(BillNumber);
                return bill == null ? null : Convert.ToBase64String(Encoding.UTF8.GetBytes(BillText(bill)));
            }
        }

        [WebMethod]
        public string PDFToString(int PortalID, string Key, string ImagePath)
        {
            lock (Data)
            {
                return File.Exists(ImagePath) ? Convert.ToBase64String(File.ReadAllBytes(ImagePath)) : null;
            }
        }

        [WebMethod]
        public bool PDFToWEB951(int PortalID, string Key, decimal BillNumber, string Customer, string Account, string ImagePath, int EmailID, decimal WEB951PK)
        {
            lock (Data)
            {
                DataRow bill = FindBill(BillNumber);
                if (bill == null || Text(bill, "Customer") != Customer || Text(bill, "Account") != Account || !File.Exists(ImagePath))
                    return false;
                DataTable images = Data.Tables["BillImages"];
                string pk = WEB951PK.ToString(CultureInfo.InvariantCulture);
                DataRow image = images.AsEnumerable().FirstOrDefault(r => Text(r, "WEB951PK") == pk);
                if (image == null)
                {
                    image = images.NewRow();
                    image["WEB951PK"] = pk;
                    images.Rows.Add(image);
                }
                image["BillNumber"] = Text(bill, "BillNumber");
                image["Customer"] = Customer;
                image["Account"] = Account;
                image["EmailID"] = EmailID.ToString(CultureInfo.InvariantCulture);
                image["Image"] = Convert.ToBase64String(File.ReadAllBytes(ImagePath));
                return true;
            }
        }

        [WebMethod]
        public string GetAccountStatus(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                DataRow row = FindAccount(customer, account);
                return row == null ? null : Text(row, "Status");
            }
        }

        [WebMethod]
        public DataSet GetAllAccountStatus(int portalID, string key)
        {
            lock (Data)
            {
                return Table("AccountStatuses", r => true);
            }
        }

        [WebMethod]
        public DataSet GetAllCollectionStatuses(int portalID, string key)
        {
            lock (Data)
            {
                return Table("CollectionStatuses", r => true);
            }
        }

        [WebMethod]
        public string GetAccountCollectionStatus(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                DataRow row = FindAccount(customer, account);
                return row == null ? null : Text(row, "CollectionStatus");
            }
        }

        [WebMethod]
        public int UpdateCollectionStatus(int PortalID, string Key, string Customer, string Account, string CollectionStatus)
        {
            lock (Data)
            {
                DataRow account = FindAccount(Customer, Account);
                if (account == null)
                    return -4;
                if (!Rows("CollectionStatuses").Any(r => Text(r, "Code") == CollectionStatus))
                    return -2;
                account["CollectionStatus"] = CollectionStatus;
                return 1;
            }
        }

        [WebMethod]
        public ChangePinOutputParameters ChangePin(int PortalID, string Key, string Customer, string Account, string NewPin)
        {
            lock (Data)
            {
                DataRow account = FindAccount(Customer, Account);
                if (account == null)
                    return new ChangePinOutputParameters { ResponseCode = -4 };
                account["Pin"] = NewPin;
                return new ChangePinOutputParameters { ResponseCode = 1 };
            }
        }

        private static UpdatePhoneNumberOutputParameters SetPhone(DataRow customer, string phone, string phoneType)
        {
            if (customer == null)
                return new UpdatePhoneNumberOutputParameters { ResponseCode = -4 };
            customer["PhoneNumber"] = phone;
            customer["PhoneType"] = phoneType;
            return new UpdatePhoneNumberOutputParameters { ResponseCode = 1 };
        }

        [WebMethod]
        public UpdatePhoneNumberOutputParameters UpdatePhoneNumber(int PortalID, string Key, string CustomerNumber, string CustomerPhone, string PhoneType)
        {
            lock (Data)
            {
                return SetPhone(FindCustomer(CustomerNumber), CustomerPhone, PhoneType);
            }
        }

        [WebMethod]
        public UpdatePhoneNumberOutputParameters UpdateCustomerPhoneNumber(int PortalID, string Key, string AccountNumber, string CustomerNumber, string PhoneType, string CustomerPhone)
        {
            lock (Data)
            {
                return SetPhone(FindAccount(CustomerNumber, AccountNumber) == null ? null : FindCustomer(CustomerNumber), CustomerPhone, PhoneType);
            }
        }

        [WebMethod]
        public RecordContactOutputParameters RecordContact(int PortalID, string Key, string Customer, string Account, string Notes, string Reason, string Subject)
        {
            lock (Data)
            {
                if (FindAccount(Customer, Account) == null)
                    return new RecordContactOutputParameters { ResponseCode = -4 };
                DataTable contacts = Data.Tables["Contacts"];
                int id = contacts.AsEnumerable().Select(r => int.Parse(Text(r, "ContactID"))).DefaultIfEmpty(0).Max() + 1;
                DataRow row = contacts.NewRow();
                row["ContactID"] = id.ToString(CultureInfo.InvariantCulture);
                row["Customer"] = Customer;
                row["Account"] = Account;
                row["Subject"] = Subject;
                row["Reason"] = Reason;
                row["Notes"] = Notes;
                row["ContactDate"] = DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                contacts.Rows.Add(row);
                return new RecordContactOutputParameters { ResponseCode = 1, ContactID = id };
            }
        }

        private static CustomerContactInfoData Contact(string customer, Action<DataRow, CustomerContactInfoData> fill)
        {
            CustomerContactInfoData data = new CustomerContactInfoData();
            DataRow row = FindCustomer(customer);
            if (row == null)
            {
                data.ResponseCode = -4;
                return data;
            }
            data.ResponseCode = 1;
            data.Customer = customer;
            fill(row, data);
            return data;
        }

        [WebMethod]
        public CustomerContactInfoData GetCustomerContactInfoPhoneNumber(int PortalID, string Key, string Customer)
        {
            lock (Data)
            {
                return Contact(Customer, (row, data) => data.PhoneNumber = Text(row, "PhoneNumber"));
            }
        }

        [WebMethod]
        public CustomerContactInfoData GetCustomerContactInfoEmailAddress(int PortalID, string Key, string Customer)
        {
            lock (Data)
            {
                return Contact(Customer, (row, data) => data.EmailAddress = Text(row, "Email"));
            }
        }

        [WebMethod]
        public CustomerContactInfoData GetCustomerContactInfoMailingAddress(int PortalID, string Key, string Customer)
        {
            lock (Data)
            {
                return Contact(Customer, (row, data) =>
                {
                    DataRow address = Rows("MailingAddresses").FirstOrDefault(r => Text(r, "Customer") == Customer);
                    if (address == null)
                    {
                        data.ResponseCode = -1;
                        return;
                    }
                    data.StreetNumber = Text(address, "StreetNumber");
                    data.Street = Text(address, "Street");
                    data.Unit = Text(address, "Unit");
                    data.City = Text(address, "City");
                    data.State = Text(address, "State");
                    data.Country = Text(address, "Country");
                    data.PostalCode = Text(address, "PostalCode");
                    data.StreetNumSuffix = Text(address, "StreetNumSuffix");
                    data.StreetPrefix = Text(address, "StreetPrefix");
                    data.StreetSuffix = Text(address, "StreetSuffix");
                    data.Address1 = Text(address, "Address1");
                    data.Address2 = Text(address, "Address2");
                    data.Pobox = Text(address, "Pobox");
                });
            }
        }

        [WebMethod]
        public bool UpdateCustomerContactInfoPhoneNumber(int PortalID, string Key, string Customer, string PhoneNumber)
        {
            lock (Data)
            {
                DataRow row = FindCustomer(Customer);
                if (row == null)
                    return false;
                row["PhoneNumber"] = PhoneNumber;
                return true;
            }
        }

        [WebMethod]
        public bool UpdateCustomerContactInfoEmailAddress(int PortalID, string Key, string Customer, string Email)
        {
            lock (Data)
            {
                DataRow row = FindCustomer(Customer);
                if (row == null)
                    return false;
                row["Email"] = Email;
                return true;
            }
        }

        [WebMethod]
        public bool UpdateCustomerContactInfoMailingAddress(int PortalID, string Key, string Customer, string StreetNumber, string Street, string Unit, string City, string State, string Country, string PostalCode, string StreetNumSuffix, string StreetPrefix, string StreetSuffix, string Address1, string Address2, string Pobox)
        {
            lock (Data)
            {
                if (FindCustomer(Customer) == null)
                    return false;
                DataTable addresses = Data.Tables["MailingAddresses"];
                DataRow row = addresses.AsEnumerable().FirstOrDefault(r => Text(r, "Customer") == Customer);
                if (row == null)
                {
                    row = addresses.NewRow();
                    row["Customer"] = Customer;
                    addresses.Rows.Add(row);
                }
                row["StreetNumber"] = StreetNumber;
                row["Street"] = Street;
                row["Unit"] = Unit;
                row["City"] = City;
                row["State"] = State;
                row["Country"] = Country;
                row["PostalCode"] = PostalCode;
                row["StreetNumSuffix"] = StreetNumSuffix;
                row["StreetPrefix"] = StreetPrefix;
                row["StreetSuffix"] = StreetSuffix;
                row["Address1"] = Address1;
                row["Address2"] = Address2;
                row["Pobox"] = Pobox;
                return true;
            }
        }

        [WebMethod]
        public double GetCounter(int PortalID, string Key, string CodeType)
        {
            lock (Data)
            {
                DataRow row = Rows("Counters").FirstOrDefault(r => Text(r, "CodeType") == CodeType);
                if (row == null)
                    return -1;
                double next = double.Parse(Text(row, "Value"), CultureInfo.InvariantCulture) + 1;
                row["Value"] = next.ToString(CultureInfo.InvariantCulture);
                return next;
            }
        }

        [WebMethod]
        public string GetDateFormat(int PortalID, string Key)
        {
            lock (Data)
            {
                return Text(Rows("Sys001").First(), "DateFormat");
            }
        }

        [WebMethod]
        public DataSet GetAllCISUsers(int PortalID, string Key)
        {
            lock (Data)
            {
                return Table("CISUsers", r => true);
            }
        }

        /// <summary>A stored procedure's result is the stand-in table of that name (named usp_...).</summary>
        [WebMethod]
        public DataTable GetDataFromSP(int PortalID, string Key, string StoredProcedureName, int Update)
        {
            lock (Data)
            {
                if ((StoredProcedureName ?? "").StartsWith("usp_") && Data.Tables.Contains(StoredProcedureName))
                    return Data.Tables[StoredProcedureName].Copy();
                return new DataTable("Table");
            }
        }

        /// <summary>AES (CBC, PKCS7) with the UTF-8 bytes of aesKey (16, 24 or 32) and aesIV (16); Base64 out.</summary>
        [WebMethod]
        public string AesEncrypt(int portalID, string key, string data, string aesKey, string aesIV)
        {
            lock (Data)
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = Encoding.UTF8.GetBytes(aesKey);
                    aes.IV = Encoding.UTF8.GetBytes(aesIV);
                    byte[] plain = Encoding.UTF8.GetBytes(data ?? "");
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                        return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }

        [WebMethod]
        public DataSet GetHolidayDates(int portalID, string key)
        {
            lock (Data)
            {
                return Table("Holidays", r => true);
            }
        }

        [WebMethod]
        public DataSet GetDaysMovingNotAllowed(int portalID, string key, string accountType)
        {
            lock (Data)
            {
                return Table("DaysMovingNotAllowed", r => Text(r, "AccountType") == accountType);
            }
        }
    }
}
