// Stand-in for the customer information system behind CISWS.CISInfinity: customers, accounts,
// bills, payments and code tables from App_Data/CISInfinity.xml, kept and changed in memory.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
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

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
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
                if (account != null)
                    table.Rows.Add(Money(account, "Balance"));
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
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
    }
}
