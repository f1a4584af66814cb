using System;

namespace Advanced.WebService.Director
{
    /// <summary>
    /// What GetAccount and GetAccount2 hand back: the CIS account data, with the last payment and
    /// the last bill left null where CIS has none.
    /// </summary>
    public struct GetAccountDataHostedOutputParameters
    {
        public string AccountAddress;
        public CISWS.AccountStatus AccountStatus;
        public string CustomerFirstName;
        public string CustomerLastName;
        public string CustomerNumber;
        public string CustomerPhoneNumber;
        public CISWS.PaymentType[] EnabledPaymentMethods;
        public bool IsAutoDraft;
        public decimal? LastBillAmount;
        public DateTime? LastBillDueDate;
        public decimal? LastPaymentAmount;
        public DateTime? LastPaymentDate;
        public decimal OverdueBalance;
        public decimal PendingPaymentAmount;
        public string PhoneType;
        public decimal TotalBalance;
    }
}
