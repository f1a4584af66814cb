// Part of the payment-gateway stand-in (AWSWS.AdvancedPaymentAuthorization): payment parameters and postback, payment records, stored payment methods.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using static Stubs.StubData;
using Advanced.WebService.Director;
using Advanced.WebService.Director.AWSWS;
using Advanced.WebService.Director.Cryptography;

namespace Stubs
{
    public partial class AdvancedPaymentAuthorization
    {
        [WebMethod]
        public bool AddParameter(int PortalID, string Key, string ExternalSource, double Identifier, string Name, string Value)
        {
            lock (Data)
            {
                if (ExternalSourceRow(ExternalSource) == null)
                    return false;
                StoreParameter(ExternalSource, Identifier, Name, Value);
                return true;
            }
        }

        [WebMethod]
        public bool AddParameter2(int PortalID, string Key, string ExternalSource, double Identifier, PaymentParameterList[] items)
        {
            lock (Data)
            {
                if (ExternalSourceRow(ExternalSource) == null || items == null)
                    return false;
                foreach (PaymentParameterList item in items)
                    StoreParameter(ExternalSource, Identifier, item.Name, item.Value);
                return true;
            }
        }

        [WebMethod]
        public double AddParameter3(int PortalID, string Key, string ExternalSource, PaymentParameterList[] items)
        {
            lock (Data)
            {
                if (ExternalSourceRow(ExternalSource) == null)
                    return -1;
                double identifier = NextCounter(ExternalSource);
                foreach (PaymentParameterList item in items ?? new PaymentParameterList[0])
                    StoreParameter(ExternalSource, identifier, item.Name, item.Value);
                return identifier;
            }
        }

        [WebMethod]
        public double GetCounter(int PortalID, string Key, string ExternalSource)
        {
            lock (Data)
            {
                return ExternalSourceRow(ExternalSource) == null ? -1 : NextCounter(ExternalSource);
            }
        }

        [WebMethod]
        public PaymentParameterList[] RetrieveParameters(int PortalID, string Key, string ExternalSource, double Identifier)
        {
            lock (Data)
            {
                return StoredParameters(ExternalSource, Identifier)
                    .Select(r => new PaymentParameterList { Name = Text(r, "Name"), Value = Text(r, "Value") }).ToArray();
            }
        }

        [WebMethod]
        public bool DeleteParameters(int PortalID, string Key, string ExternalSource, double Identifier)
        {
            lock (Data)
            {
                return RemoveRows("PaymentParameters", StoredParameters(ExternalSource, Identifier).ToList());
            }
        }

        [WebMethod]
        public bool DeleteOldParameters(int PortalID, string Key)
        {
            lock (Data)
            {
                DateTime before = DateTime.Now.AddDays(-1);
                return RemoveRows("PaymentParameters", Rows("PaymentParameters").Where(r => DateOf(r, "Created") < before).ToList());
            }
        }

        [WebMethod]
        public bool StorePostbackParameters(int portalID, string Key, string[] parameters)
        {
            lock (Data)
            {
                if (parameters == null || parameters.Length == 0)
                    return false;
                DataTable table = Data.Tables["PostbackParameters"];
                string id = NextKey("PostbackParameters", "PostbackID");
                for (int i = 0; i < parameters.Length; i++)
                    AddRow(table, "PostbackID", id, "Position", i.ToString(), "Parameter", parameters[i]);
                return true;
            }
        }

        /// <summary>
        /// The parameters of the latest postback holding "Customer=", "Account=", "ExtSource=" and
        /// "SettleCode=" with the given values; null where there is none.
        /// </summary>
        [WebMethod]
        public string[] RetrievePostbackParameters(int portalID, string Key, string Customer, string Account, string ExtSource, string SettleCode)
        {
            lock (Data)
            {
                string[] wanted = { "Customer=" + Customer, "Account=" + Account, "ExtSource=" + ExtSource, "SettleCode=" + SettleCode };
                return Rows("PostbackParameters").GroupBy(r => Text(r, "PostbackID"))
                    .Select(g => g.OrderBy(r => int.Parse(Text(r, "Position"))).Select(r => Text(r, "Parameter")).ToArray())
                    .LastOrDefault(p => wanted.All(p.Contains));
            }
        }

        [WebMethod]
        public bool InsertPaymentData(int PortalID, string Key, string ExternalSource, double UniqueID, CustomerAccountPayment[] items)
        {
            lock (Data)
            {
                if (ExternalSourceRow(ExternalSource) == null || items == null || items.Length == 0)
                    return false;
                DataTable table = Data.Tables["PaymentDataItems"];
                foreach (CustomerAccountPayment item in items)
                    AddRow(table, "ExternalSource", ExternalSource, "UniqueID", IdText(UniqueID), "Customer", item.Customer,
                           "Account", item.Account, "Amount", item.Amount.ToString(CultureInfo.InvariantCulture), "TransCode", item.TransCode);
                return true;
            }
        }

        [WebMethod]
        public DataSet GetLastPayment(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                return PaymentSet("LastPayment", LatestOf(ApprovedPayments(Customer, Account)));
            }
        }

        [WebMethod]
        public DataSet GetNewPAY006Recs(int PortalID, string Key, int PAY006PK)
        {
            lock (Data)
            {
                return PaymentSet("PAY006", Rows("Transactions").Where(r => TransactionPk(r) > PAY006PK).OrderBy(TransactionPk));
            }
        }

        /// <summary>The approved payments of today.</summary>
        [WebMethod]
        public DataSet GetNewPaymentSelections(int PortalID, string Key)
        {
            lock (Data)
            {
                return PaymentSet("PaymentSelections", ApprovedPayments().Where(r => DateOf(r, "TransDate").Date == DateTime.Today));
            }
        }

        [WebMethod]
        public DataSet GetNewPaymentSelections2(int portalID, string key, string extSource)
        {
            lock (Data)
            {
                return PaymentSet("PaymentSelections", ApprovedPayments().Where(r => DateOf(r, "TransDate").Date == DateTime.Today
                                                                          && Text(r, "ExternalSource") == extSource));
            }
        }

        [WebMethod]
        public string InsertUTL045_External(int PortalID, string Key, string CustomerNumber, string AccountNumber, string TransCode, double Amount, string ExtReference, string Token, string ExtSource, int PaymentGatwayID, DateTime PaymentDate)
        {
            lock (Data)
            {
                DataRow row = Record(CustomerNumber, AccountNumber, Amount, 0, TransCode, ExtSource, ExtReference, "UTL045",
                                     "", Utility.Abbreviate(Token), "");
                row["TransDate"] = PaymentDate.ToString("s");
                return Text(row, "TransactionID");
            }
        }

        /// <summary>Records a log entry (status Logged, the response code as its reason) and returns its id.</summary>
        [WebMethod]
        public int CreateLogEntry(int portalID, string key, string customerNumber, string accountNumber, string recordType, string transactionType, string responseCode, string browserInfo, double amount, int parentTrans, string extReference, string extSource)
        {
            lock (Data)
            {
                DataRow row = Record(customerNumber, accountNumber, amount, 0, transactionType, extSource, extReference,
                                     recordType, "", "", "");
                row["Status"] = "Logged";
                row["Reason"] = responseCode ?? "";
                row["ApprovalCode"] = "";
                return int.Parse(Text(row, "TransactionID"));
            }
        }

        [WebMethod]
        public DataSet GetPayTransYears(int portalID, string key)
        {
            lock (Data)
            {
                DataTable table = new DataTable("Years");
                table.Columns.Add("Year", typeof(int));
                foreach (int year in ApprovedPayments().Select(r => DateOf(r, "TransDate").Year).Distinct().OrderByDescending(y => y))
                    table.Rows.Add(year);
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                ds.AcceptChanges();
                return ds;
            }
        }

        [WebMethod]
        public DataSet GetApprovalPayByYearMonth(int portalID, string key, int year, int month)
        {
            lock (Data)
            {
                return PaymentSet("Payments", ApprovedPayments().Where(r => DateOf(r, "TransDate").Year == year
                                                                 && DateOf(r, "TransDate").Month == month));
            }
        }

        [WebMethod]
        public DataSet GetApprovalPayByCustAcct(int portalID, string key, string customer, string account, double amount, DateTime dateTime)
        {
            lock (Data)
            {
                return PaymentSet("Payments", ApprovedPayments(customer, account).Where(r => HasAmount(r, amount)
                                                                                   && DateOf(r, "TransDate").Date == dateTime.Date));
            }
        }

        [WebMethod]
        public DataSet GetPaymentByPK(int portalID, string key, long pk)
        {
            lock (Data)
            {
                return PaymentSet("Payment", Rows("Transactions").Where(r => TransactionPk(r) == pk));
            }
        }

        [WebMethod]
        public DataSet GetLastPaymentFromUTL045(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                return PaymentSet("UTL045", LatestOf(ApprovedPayments(customer, account)));
            }
        }

        [WebMethod]
        public DataSet GetLastPaymentPKFromUTL045(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                DataTable table = new DataTable("UTL045");
                table.Columns.Add("PK", typeof(long));
                foreach (DataRow row in LatestOf(ApprovedPayments(customer, account)))
                    table.Rows.Add(TransactionPk(row));
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                ds.AcceptChanges();
                return ds;
            }
        }

        [WebMethod]
        public DataSet GetLastPaymentFromBIF956(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                return PaymentSet("BIF956", LatestOf(ApprovedPayments(customer, account)));
            }
        }

        /// <summary>The last approved payment whose TransCode is one of the comma-separated transactionsFiltered.</summary>
        [WebMethod]
        public DataSet GetLastPaymentFromBIF956_Filtered(int portalID, string key, string customer, string account, string transactionsFiltered)
        {
            lock (Data)
            {
                string[] codes = (transactionsFiltered ?? "").Split(',').Select(c => c.Trim()).ToArray();
                return PaymentSet("BIF956", LatestOf(ApprovedPayments(customer, account).Where(r => codes.Contains(Text(r, "TransCode")))));
            }
        }

        [WebMethod]
        public bool IsPAY005ExtSourceAvailable(int portalID, string key)
        {
            lock (Data)
            {
                return Rows("ParameterCounters").Any();
            }
        }

        [WebMethod]
        public bool ExistInUTL045(int portalID, string Key, string payProvider, string paymentCode, double amount, string lcCustomer, string lcAccount, string transCode, string externalSource)
        {
            lock (Data)
            {
                return PaymentExists(amount, lcCustomer, lcAccount, transCode, externalSource);
            }
        }

        [WebMethod]
        public bool ExistDownPaymentInUTL045(int portalID, string Key, string payProvider, string paymentCode, double amount, string lcCustomer, string lcAccount, string transCode, string externalSource)
        {
            lock (Data)
            {
                return PaymentExists(amount, lcCustomer, lcAccount, transCode, externalSource);
            }
        }

        /// <summary>Stores the item under a new ID, its tokens encrypted with the key material given.</summary>
        [WebMethod]
        public bool AddCustomerPaymentHistoryItem(int PortalID, string Key, string Customer, string Account, string CCToken, string ECToken, string Info, string EncKey, int Iteration, string Salt, string Vector)
        {
            lock (Data)
            {
                AddRow(Data.Tables["PaymentHistoryItems"], "ID", NextKey("PaymentHistoryItems", "ID"), "Customer", Customer, "Account", Account,
                       "CCToken", EncryptToken(CCToken, EncKey, Iteration, Salt, Vector),
                       "ECToken", EncryptToken(ECToken, EncKey, Iteration, Salt, Vector), "Info", Info);
                return true;
            }
        }

        [WebMethod]
        public PaymentHistoryItem[] RetrieveCustomerPaymentHistoryItems(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                return StoredItems(Customer, Account).Select(r => new PaymentHistoryItem
                {
                    ID = long.Parse(Text(r, "ID")),
                    Customer = Customer,
                    Account = Account,
                    CCToken = Text(r, "CCToken"),
                    ECToken = Text(r, "ECToken"),
                    Info = Text(r, "Info")
                }).ToArray();
            }
        }

        [WebMethod]
        public bool DeleteCustomerPaymentHistoryItem(int PortalID, string Key, string Customer, string Account, long ID)
        {
            lock (Data)
            {
                return RemoveRows("PaymentHistoryItems", StoredItems(Customer, Account).Where(r => Text(r, "ID") == ID.ToString()).ToList());
            }
        }

        private static DataRow ExternalSourceRow(string externalSource)
        {
            return Rows("ParameterCounters").FirstOrDefault(r => Text(r, "ExternalSource") == externalSource);
        }

        private static double NextCounter(string externalSource)
        {
            DataRow source = ExternalSourceRow(externalSource);
            double next = Number(source, "Counter") + 1;
            source["Counter"] = IdText(next);
            return next;
        }

        private static string IdText(double identifier)
        {
            return identifier.ToString(CultureInfo.InvariantCulture);
        }

        private static IEnumerable<DataRow> StoredParameters(string externalSource, double identifier)
        {
            return Rows("PaymentParameters").Where(r => Text(r, "ExternalSource") == externalSource && Text(r, "Identifier") == IdText(identifier));
        }

        private static void StoreParameter(string externalSource, double identifier, string name, string value)
        {
            DataRow row = StoredParameters(externalSource, identifier).FirstOrDefault(r => Text(r, "Name") == name);
            if (row == null)
                row = AddRow(Data.Tables["PaymentParameters"], "ExternalSource", externalSource, "Identifier", IdText(identifier), "Name", name);
            row["Value"] = value ?? "";
            row["Created"] = DateTime.Now.ToString("s");
        }

        private static DataRow AddRow(DataTable table, params string[] columnsAndValues)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[columnsAndValues[i]] = columnsAndValues[i + 1] ?? "";
            table.Rows.Add(row);
            return row;
        }

        private static string NextKey(string table, string column)
        {
            return (Rows(table).Select(r => long.Parse(Text(r, column))).DefaultIfEmpty(0).Max() + 1).ToString();
        }

        private static bool RemoveRows(string table, List<DataRow> rows)
        {
            foreach (DataRow row in rows)
                Data.Tables[table].Rows.Remove(row);
            return rows.Count > 0;
        }

        private static DateTime DateOf(DataRow row, string column)
        {
            return DateTime.Parse(Text(row, column), CultureInfo.InvariantCulture);
        }

        private static long TransactionPk(DataRow row)
        {
            return long.Parse(Text(row, "TransactionID"));
        }

        private static bool HasAmount(DataRow row, double amount)
        {
            return Math.Abs(Number(row, "Amount") - amount) < 0.005;
        }

        private static IEnumerable<DataRow> ApprovedPayments()
        {
            return Rows("Transactions").Where(r => Text(r, "Status") == "Approved");
        }

        private static IEnumerable<DataRow> ApprovedPayments(string customer, string account)
        {
            return ApprovedPayments().Where(r => Text(r, "Customer") == customer && Text(r, "Account") == account);
        }

        private static IEnumerable<DataRow> LatestOf(IEnumerable<DataRow> rows)
        {
            return rows.OrderByDescending(r => DateOf(r, "TransDate")).ThenByDescending(TransactionPk).Take(1);
        }

        private static bool PaymentExists(double amount, string customer, string account, string transCode, string externalSource)
        {
            return ApprovedPayments(customer, account).Any(r => HasAmount(r, amount) && Text(r, "TransCode") == transCode
                                                                && Text(r, "ExternalSource") == externalSource);
        }

        /// <summary>A DataSet holding a copy of the payment records given, in a table of that name.</summary>
        private static DataSet PaymentSet(string tableName, IEnumerable<DataRow> rows)
        {
            DataTable copy = Data.Tables["Transactions"].Clone();
            copy.TableName = tableName;
            foreach (DataRow row in rows.ToList())
                copy.ImportRow(row);
            DataSet ds = new DataSet();
            ds.Tables.Add(copy);
            ds.AcceptChanges();
            return ds;
        }

        private static IEnumerable<DataRow> StoredItems(string customer, string account)
        {
            return Rows("PaymentHistoryItems").Where(r => Text(r, "Customer") == customer && Text(r, "Account") == account)
                                               .OrderBy(r => long.Parse(Text(r, "ID")));
        }

        private static string EncryptToken(string token, string encKey, int iteration, string salt, string vector)
        {
            if (string.IsNullOrEmpty(token))
                return "";
            return AESEncryption.Encrypt(token, encKey, salt, HashAlgorithm.SHA1, iteration, vector, KeySize.k256);
        }
    }
}
