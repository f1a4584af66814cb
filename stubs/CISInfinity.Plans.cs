// Part of the CIS stand-in (CISWS.CISInfinity): writes and removes an account's pre-authorized payment plan (PAP001).
using static Stubs.StubData;
using System;
using System.Data;
using System.Linq;
using System.Web.Services;

namespace Stubs
{
    public partial class CISInfinity
    {
        [WebMethod]
        public bool UpdatePaymentPlan(int portalID, string key, string custNo, string acctNo, string planType, string accountType, DateTime startDate, string bankNum, string branchNum, string bankAccountNum, string achCustomerName, string expiryDate, string email, string phone, string notes, string token)
        {
            lock (Data)
            {
                return SavePlan(custNo, acctNo, planType, accountType, startDate, bankNum, branchNum, bankAccountNum,
                                achCustomerName, expiryDate, email, phone, notes, token);
            }
        }

        [WebMethod]
        public bool LA_SavePap001Data(int portalID, string key, string custNo, string acctNo, string planType, string accountType, DateTime startDate, string bankNum, string branchNum, string bankAccountNum, string achCustomerName, string expiryDate, string email, string phone, string notes, string token)
        {
            lock (Data)
            {
                return SavePlan(custNo, acctNo, planType, accountType, startDate, bankNum, branchNum, bankAccountNum,
                                achCustomerName, expiryDate, email, phone, notes, token);
            }
        }

        [WebMethod]
        public bool DeletePaymentPlan(int PortalID, string Key, string strCustomer, string strAccount)
        {
            lock (Data)
            {
                DataRow plan = FindPlan(strCustomer, strAccount);
                if (plan == null)
                    return false;
                Data.Tables["Pap001"].Rows.Remove(plan);
                return true;
            }
        }

        private static DataRow FindPlan(string customer, string account)
        {
            return Rows("Pap001").FirstOrDefault(r => Text(r, "Customer") == customer && Text(r, "Account") == account);
        }

        /// <summary>Writes the account's plan (a new one where it has none); false for an unknown account.</summary>
        private static bool SavePlan(string custNo, string acctNo, string planType, string accountType, DateTime startDate,
                                     string bankNum, string branchNum, string bankAccountNum, string achCustomerName,
                                     string expiryDate, string email, string phone, string notes, string token)
        {
            DataRow plan = FindPlan(custNo, acctNo);
            if (plan == null)
            {
                if (FindAccount(custNo, acctNo) == null)
                    return false;
                plan = Data.Tables["Pap001"].NewRow();
                plan["Customer"] = custNo;
                plan["Account"] = acctNo;
                plan["StopDate"] = None.ToString("yyyy-MM-dd");
                Data.Tables["Pap001"].Rows.Add(plan);
            }
            plan["PlanType"] = planType ?? "";
            plan["AccountType"] = accountType ?? "";
            plan["StartDate"] = startDate.ToString("yyyy-MM-dd");
            plan["BankNum"] = bankNum ?? "";
            plan["BranchNum"] = branchNum ?? "";
            plan["BankAccountNum"] = bankAccountNum ?? "";
            plan["AchCustomerName"] = achCustomerName ?? "";
            plan["ExpiryDate"] = expiryDate ?? "";
            plan["Email"] = email ?? "";
            plan["Phone"] = phone ?? "";
            plan["Notes"] = notes ?? "";
            plan["Token"] = token ?? "";
            return true;
        }
    }
}
