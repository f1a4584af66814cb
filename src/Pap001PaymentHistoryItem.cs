/*
 * Plain data holder for one payment history record: IDs, account and plan details, start and stop
 * dates, and a filled flag.
 */
using System;

namespace Advanced.WebService.Director
{
    public class Pap001PaymentHistoryItem
    {
        public double PaymentHistoryItemID;
        public double Pay001ID;
        public string AccountType = "";
        public string Customer;
        public string Account;
        public string PlanType = "";
        public DateTime StartDate;
        public DateTime StopDate;
        public bool IsFilled = false;
        public string eCTokenField;
    }
}
