// Part of the CIS stand-in: payments to CIS, arrangements, portal registration and e-bill, service orders, actions, tasks and meters.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using static Stubs.StubData;
using Advanced.WebService.Director.CISWS;

namespace Stubs
{
    public partial class CISInfinity
    {
        private static void Set(DataRow row, params string[] columnsAndValues)
        {
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[columnsAndValues[i]] = columnsAndValues[i + 1] ?? "";
        }

        private static DataRow Add(string table, params string[] columnsAndValues)
        {
            DataRow row = Data.Tables[table].NewRow();
            Set(row, columnsAndValues);
            Data.Tables[table].Rows.Add(row);
            return row;
        }

        private static long Next(string table, string column)
        {
            return Rows(table).Select(r => long.Parse(Text(r, column))).DefaultIfEmpty(0).Max() + 1;
        }

        private static string Day(DateTime date)
        {
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static string Flag(bool value)
        {
            return value ? "true" : "false";
        }

        private static DataRow ForAccount(string table, string customer, string account)
        {
            return Rows(table).FirstOrDefault(r => Text(r, "Customer") == customer && Text(r, "Account") == account);
        }

        private static DataSet Codes(string table)
        {
            return Table(table, r => true);
        }

        /// <summary>Records a pending payment and lowers the balance; -4 for an unknown account, -1 for an amount not above 0.</summary>
        private static MakePaymentOutputParameters Pay(string customer, string account, decimal amount, string transCode, string reference, DateTime date)
        {
            MakePaymentOutputParameters ret = new MakePaymentOutputParameters();
            DataRow row = FindAccount(customer, account);
            ret.ResponseCode = row == null ? -4 : amount <= 0 ? -1 : 1;
            if (ret.ResponseCode != 1)
                return ret;
            Add("Payments", "Customer", customer, "Account", account, "PaymentDate", Day(date),
                "Amount", amount.ToString("0.00", CultureInfo.InvariantCulture), "TransCode", transCode, "Reference", reference, "Pending", "true");
            row["Balance"] = (Money(row, "Balance") - amount).ToString("0.00", CultureInfo.InvariantCulture);
            return ret;
        }

        [WebMethod]
        public MakePaymentOutputParameters MakePayment(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber)
        {
            lock (Data)
            {
                return Pay(Customer, Account, Amount, TransCode, ConfNumber, DateTime.Today);
            }
        }

        [WebMethod]
        public MakePaymentOutputParameters MakePayment2(int PortalID, string Key, string Customer, string Account, string TransCode, decimal Amount, string ExtReference, string ExtSource, string ConfNumber, string Token, int PaymentGatewayID, DateTime PaymentDate)
        {
            lock (Data)
            {
                return Pay(Customer, Account, Amount, TransCode, ConfNumber, PaymentDate);
            }
        }

        [WebMethod]
        public MakePaymentOutputParameters PostPayment(int PortalID, string Key, string AccountNumber, string CustomerNumber, decimal PaymentAmount, decimal FeeAmount, PaymentType PaymentType, string ReferenceNumber)
        {
            lock (Data)
            {
                DataRow type = Rows("PaymentTypes").First(r => Text(r, "PaymentType") == PaymentType.ToString());
                return Pay(CustomerNumber, AccountNumber, PaymentAmount, Text(type, "Code"), ReferenceNumber, DateTime.Today);
            }
        }

        [WebMethod]
        public bool IsPaymentDisabled(int PortalID, string Key, string Customer, string Account)
        {
            lock (Data)
            {
                DataRow row = ForAccount("PaymentRestrictions", Customer, Account);
                return row != null && Text(row, "PaymentDisabled") == "true";
            }
        }

        [WebMethod]
        public DataSet GetPaymentTypes(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("PaymentTypes");
            }
        }

        [WebMethod]
        public string GetPaymentRestrictionInfo(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                if (FindAccount(customer, account) == null)
                    return null;
                DataRow row = ForAccount("PaymentRestrictions", customer, account);
                return row == null ? "" : Text(row, "RestrictionInfo");
            }
        }

        [WebMethod]
        public DataSet GetPaymentTypesRestricton(int portalID, string key, string customer, string account)
        {
            lock (Data)
            {
                DataTable table = new DataTable("PaymentTypes");
                table.Columns.Add("Code");
                table.Columns.Add("Description");
                table.Columns.Add("Restricted", typeof(bool));
                if (FindAccount(customer, account) != null)
                {
                    foreach (DataRow type in Rows("PaymentTypes"))
                        table.Rows.Add(Text(type, "Code"), Text(type, "Description"),
                                       Rows("PaymentTypeRestrictions").Any(r => Text(r, "Customer") == customer && Text(r, "Account") == account
                                                                            && Text(r, "Code") == Text(type, "Code")));
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                ds.AcceptChanges();
                return ds;
            }
        }

        [WebMethod]
        public DataSet GetAllTransCodesDesc(int PortalID, string Key)
        {
            lock (Data)
            {
                return Codes("TransCodes");
            }
        }

        [WebMethod]
        public DataSet GetARTypes(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("ARTypes");
            }
        }

        /// <summary>Records an arrangement and returns its number; 0 for an unknown account.</summary>
        private static decimal Arrange(string customer, string account, decimal amount, DateTime date, string payAt, string payMethod, string notes, string userID)
        {
            if (FindAccount(customer, account) == null)
                return 0;
            long number = Next("Arrangements", "ArrangementNumber");
            Add("Arrangements", "ArrangementNumber", number.ToString(), "Customer", customer, "Account", account,
                "Amount", amount.ToString("0.00", CultureInfo.InvariantCulture), "ArrangeDate", Day(date),
                "PayAt", payAt, "PayMethod", payMethod, "Notes", notes, "UserID", userID);
            return number;
        }

        [WebMethod]
        public CreateArrangementOutputParameters CreateArrangement(int PortalID, string Key, string Customer, string Account, decimal Amount, DateTime ArrangeDate, string PayAt, string PayMethod, string Notes, string UserID)
        {
            lock (Data)
            {
                CreateArrangementOutputParameters ret = new CreateArrangementOutputParameters();
                ret.ArrangementNumber = Arrange(Customer, Account, Amount, ArrangeDate, PayAt, PayMethod, Notes, UserID);
                ret.ResponseCode = ret.ArrangementNumber == 0 ? -4 : 1;
                return ret;
            }
        }

        [WebMethod]
        public CreateArrangementLAOutputParameters CreateArrangementLA(int PortalID, string Key, string Customer, string Account, decimal Amount, string Notes, string UserID)
        {
            lock (Data)
            {
                CreateArrangementLAOutputParameters ret = new CreateArrangementLAOutputParameters();
                ret.ArrangementNumber = Arrange(Customer, Account, Amount, DateTime.Today, "", "", Notes, UserID);
                ret.ResponseCode = ret.ArrangementNumber == 0 ? -4 : 1;
                return ret;
            }
        }

        /// <summary>The account's WEB003 row, added under the portal if it has none; null for an unknown account.</summary>
        private static DataRow Web003(int portalID, string customer, string account)
        {
            if (FindAccount(customer, account) == null)
                return null;
            return ForAccount("Web003", customer, account)
                ?? Add("Web003", "PortalID", portalID.ToString(), "Customer", customer, "Account", account, "Email", "", "EBill", "false",
                       "BillPrint", "", "SignupUser", "", "PaperBill", "false", "LinkRegistered", "false", "AllowRegistration", "false");
        }

        [WebMethod]
        public DataSet GetDataFromWEB003(int PortalID, string Key)
        {
            lock (Data)
            {
                return Table("Web003", r => Text(r, "PortalID") == PortalID.ToString());
            }
        }

        [WebMethod]
        public DataSet GetPaperBillDataFromWEB003(int PortalID, string Key)
        {
            lock (Data)
            {
                return Table("Web003", r => Text(r, "PortalID") == PortalID.ToString() && Text(r, "PaperBill") == "true");
            }
        }

        [WebMethod]
        public bool UpdateCISEBillSignup(int PortalID, string Key, string strCustomer, string strAccount, string strBillPrint, string strEBillSignupUser)
        {
            lock (Data)
            {
                DataRow row = Web003(PortalID, strCustomer, strAccount);
                if (row == null)
                    return false;
                Set(row, "EBill", "true", "BillPrint", strBillPrint, "SignupUser", strEBillSignupUser);
                return true;
            }
        }

        [WebMethod]
        public bool UpdateCISPaperBillSignup(int PortalID, string Key, string strCustomer, string strAccount, bool paperBillSignup)
        {
            lock (Data)
            {
                DataRow row = Web003(PortalID, strCustomer, strAccount);
                if (row == null)
                    return false;
                row["PaperBill"] = Flag(paperBillSignup);
                return true;
            }
        }

        [WebMethod]
        public bool UnregisterLinkFromCIS(int PortalID, string Key, string strCustomer, string strAccount)
        {
            lock (Data)
            {
                DataRow row = ForAccount("Web003", strCustomer, strAccount);
                if (row == null)
                    return false;
                row["LinkRegistered"] = "false";
                return true;
            }
        }

        [WebMethod]
        public bool DeleteFromWEB003(int PortalID, string Key, string strCustomer, string strAccount)
        {
            lock (Data)
            {
                DataRow row = ForAccount("Web003", strCustomer, strAccount);
                if (row == null)
                    return false;
                Data.Tables["Web003"].Rows.Remove(row);
                return true;
            }
        }

        [WebMethod]
        public DataSet GetCustomerAccountsRegistrationInfo(int portalID, string key, string customer)
        {
            lock (Data)
            {
                DataTable table = new DataTable("RegistrationInfo");
                foreach (string column in new[] { "Customer", "Account", "Email", "EBill", "BillPrint", "PaperBill", "LinkRegistered", "AllowRegistration" })
                    table.Columns.Add(column);
                foreach (DataRow account in Rows("Accounts").Where(r => Text(r, "Customer") == customer))
                {
                    DataRow web = ForAccount("Web003", customer, Text(account, "Account"));
                    table.Rows.Add(customer, Text(account, "Account"), web == null ? "" : Text(web, "Email"),
                                   web == null ? "false" : Text(web, "EBill"), web == null ? "" : Text(web, "BillPrint"),
                                   web == null ? "false" : Text(web, "PaperBill"), web == null ? "false" : Text(web, "LinkRegistered"),
                                   web == null ? "false" : Text(web, "AllowRegistration"));
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(table);
                ds.AcceptChanges();
                return ds;
            }
        }

        [WebMethod]
        public bool UpdateCisLinkTableEBillAndLinkRegistration(int portalID, string key, string customer, string account, string email, bool eBill, bool allowRegistration, string billPrintCode, string signupUser)
        {
            lock (Data)
            {
                DataRow row = Web003(portalID, customer, account);
                if (row == null)
                    return false;
                Set(row, "Email", email, "EBill", Flag(eBill), "AllowRegistration", Flag(allowRegistration), "BillPrint", billPrintCode,
                    "SignupUser", signupUser, "LinkRegistered", "true");
                return true;
            }
        }

        [WebMethod]
        public int GetEBillGraceDays(int portalID, string key, string billPrint)
        {
            lock (Data)
            {
                DataRow row = Rows("BillPrintCodes").FirstOrDefault(r => Text(r, "BillPrint") == billPrint);
                return row == null ? -1 : int.Parse(Text(row, "GraceDays"));
            }
        }

        [WebMethod]
        public DataSet GetEBillAvailableDays(int portalID, string key, string billPrint)
        {
            lock (Data)
            {
                return Table("EBillDays", r => Text(r, "BillPrint") == billPrint);
            }
        }

        [WebMethod]
        public string GetLinkSiteHeaderJsFilePath(int portalID, string key, string sessionID)
        {
            lock (Data)
            {
                return string.IsNullOrEmpty(sessionID) ? null : string.Format(Text(Rows("LinkSite").First(), "HeaderJs"), Uri.EscapeDataString(sessionID));
            }
        }

        [WebMethod]
        public string GetLinkSiteFooterJsFilePath(int portalID, string key, string sessionID)
        {
            lock (Data)
            {
                return string.IsNullOrEmpty(sessionID) ? null : string.Format(Text(Rows("LinkSite").First(), "FooterJs"), Uri.EscapeDataString(sessionID));
            }
        }

        /// <summary>Records a service order for the account and returns its number; -1 for an unknown account.</summary>
        private static double Order(string customer, string account, string type, string user, double custAcctId, string notes)
        {
            if (FindAccount(customer, account) == null)
                return -1;
            long number = Next("ServiceOrders", "ServiceOrderNo");
            Add("ServiceOrders", "ServiceOrderNo", number.ToString(), "Customer", customer, "Account", account, "ServiceOrderType", type,
                "UserIdCreated", user, "CustAcctId", custAcctId.ToString(CultureInfo.InvariantCulture), "Notes", notes,
                "DateCreated", Day(DateTime.Today), "StatusCode", "OPEN");
            return number;
        }

        [WebMethod]
        public double GenerateServiceOrder(int portalID, string key, string customer, string account, string serviceOrderType, string userIdCreated, double custAcctId)
        {
            lock (Data)
            {
                return Order(customer, account, serviceOrderType, userIdCreated, custAcctId, "");
            }
        }

        [WebMethod]
        public double GenerateServiceOrder2(int portalID, string key, GenerateServiceOrderParameters param)
        {
            lock (Data)
            {
                return Order(param.Customer, param.Account, param.ServiceOrderType, param.UserIdCreated, param.CustAcctId, param.Notes);
            }
        }

        [WebMethod]
        public DataSet GetAllServiceOrderTypes(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("ServiceOrderTypes");
            }
        }

        [WebMethod]
        public DataSet GetAllDepartments(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("Departments");
            }
        }

        [WebMethod]
        public DataSet GetAllTransactions(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("Transactions");
            }
        }

        [WebMethod]
        public DataSet GetAllExternalActions(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("ExternalActions");
            }
        }

        private static bool Act(GenerateActionParameter action, bool imported)
        {
            if (action == null || FindAccount(action.Customer, action.Account) == null)
                return false;
            Add("Actions", "Customer", action.Customer, "Account", action.Account, "ActionCode", action.ActionCode, "UserId", action.UserId,
                "Notes", action.Notes, "ActionDate", Day(action.ActionDate), "Imported", Flag(imported));
            return true;
        }

        [WebMethod]
        public bool GenerateAction(int portalID, string key, GenerateActionParameter generateActionParameter)
        {
            lock (Data)
            {
                return Act(generateActionParameter, false);
            }
        }

        [WebMethod]
        public bool ImportAction(int portalID, string key, GenerateActionParameter generateActionParameter)
        {
            lock (Data)
            {
                return Act(generateActionParameter, true);
            }
        }

        [WebMethod]
        public bool RequestServiceAppointment(int PortalID, string Key, string Customer, string Account, string ServiceRequest, string assignedToDepOrUser, string assignedBy, string priority, string taskType)
        {
            lock (Data)
            {
                if (FindAccount(Customer, Account) == null)
                    return false;
                Add("Appointments", "Customer", Customer, "Account", Account, "ServiceRequest", ServiceRequest, "AssignedTo", assignedToDepOrUser,
                    "AssignedBy", assignedBy, "Priority", priority, "TaskType", taskType);
                return true;
            }
        }

        [WebMethod]
        public DataSet GetAllCISTasks(int portalID, string key)
        {
            lock (Data)
            {
                return Codes("CISTasks");
            }
        }

        [WebMethod]
        public ServiceOrderOutPutStruct CreateServiceOrder(int portalID, string key, string workOrderNo, string meter, string equipments, string comments, DateTime dateCreated, string statusCode, string waterLoss, string systemType, string meterLocation, string meterSize, string workAddress, string bulkMeter)
        {
            lock (Data)
            {
                long number = Next("ServiceOrders", "ServiceOrderNo");
                Add("ServiceOrders", "ServiceOrderNo", number.ToString(), "WorkOrderNo", workOrderNo, "Meter", meter, "Equipments", equipments,
                    "Comments", comments, "DateCreated", Day(dateCreated), "StatusCode", statusCode, "WaterLoss", waterLoss, "SystemType", systemType,
                    "MeterLocation", meterLocation, "MeterSize", meterSize, "WorkAddress", workAddress, "BulkMeter", bulkMeter);
                ServiceOrderOutPutStruct ret = new ServiceOrderOutPutStruct();
                ret.ResponseCode = 1;
                ret.ServiceOrderNo = number.ToString();
                ret.StatusCode = statusCode;
                return ret;
            }
        }

        [WebMethod]
        public ServiceOrderOutPutStruct SyncServiceOrder(int portalID, string key, string serviceOrderNo, string workOrderNo, string meter, string comments, string statusCode, DateTime transactionDate, string notes)
        {
            lock (Data)
            {
                ServiceOrderOutPutStruct ret = new ServiceOrderOutPutStruct();
                DataRow row = Rows("ServiceOrders").FirstOrDefault(r => Text(r, "ServiceOrderNo") == serviceOrderNo);
                ret.ResponseCode = row == null ? -1 : 1;
                if (row == null)
                    return ret;
                Set(row, "WorkOrderNo", workOrderNo, "Meter", meter, "Comments", comments, "StatusCode", statusCode,
                    "TransactionDate", Day(transactionDate), "Notes", notes);
                ret.ServiceOrderNo = serviceOrderNo;
                ret.StatusCode = statusCode;
                return ret;
            }
        }

        [WebMethod]
        public MeterUpdateOutPutStruct SyncMeter(int portalID, string key, string serviceCode, string serviceOrderNo, string newMeterSerial, decimal newMeterReading, string newAMRTransmitter, DateTime installDate, string oldMeterSerial, decimal oldMeterReading)
        {
            lock (Data)
            {
                MeterUpdateOutPutStruct ret = new MeterUpdateOutPutStruct();
                DataRow order = Rows("ServiceOrders").FirstOrDefault(r => Text(r, "ServiceOrderNo") == serviceOrderNo);
                ret.ResponseCode = order == null ? -1 : 1;
                if (order == null)
                    return ret;
                Add("MeterExchanges", "ServiceOrderNo", serviceOrderNo, "ServiceCode", serviceCode,
                    "NewMeterSerial", newMeterSerial, "NewMeterReading", newMeterReading.ToString(CultureInfo.InvariantCulture),
                    "NewAMRTransmitter", newAMRTransmitter, "InstallDate", Day(installDate),
                    "OldMeterSerial", oldMeterSerial, "OldMeterReading", oldMeterReading.ToString(CultureInfo.InvariantCulture));
                Set(order, "Meter", newMeterSerial);
                ret.ServiceOrderNo = serviceOrderNo;
                return ret;
            }
        }
    }
}
