// Tests of payment plans, payment parameters and postback, payment records, stored payment methods.
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Advanced.WebService.Director.Cryptography;
using Xunit;

namespace Director.Tests
{
    /// <summary>
    /// Writes payment history items, plans, parameters and payment records through the Director and
    /// reads them back. Most tests use a customer number no other test uses, so rows left behind by
    /// one test do not change another test's lookups.
    /// </summary>
    public class PlansAndRecordsTests
    {
        [Fact]
        public void PaymentPlanIsWrittenFoundAndDeleted()
        {
            // The Info text holds card type, last four and expiry month and year between bars.
            // AddItem returns the new item's ID.
            long card = AddItem("7131", "4111111111114242", "", "|VISA|DE|0000|4242|12|2030|");
            // Writing a CC plan whose bankAccountNum is the card's last four makes the lookup
            // return this card item as filled.
            Assert.Equal("true", UpdatePlan("7131", "4242").Value);
            XElement found = UsedForPap("7131");
            Assert.Equal("true", found.Get("IsFilled"));
            Assert.Equal(card.ToString(), found.Get("PaymentHistoryItemID"));

            Assert.Equal("true", Soap.Call("DeletePaymentPlan", "PortalID", 1, "Key", "k", "strCustomer", "7131", "strAccount", "1").Value);
            Assert.Equal("false", UsedForPap("7131").Get("IsFilled"));
            // A second delete finds no plan and returns false, and so does updating a plan for
            // customer 9999.
            Assert.Equal("false", Soap.Call("DeletePaymentPlan", "PortalID", 1, "Key", "k", "strCustomer", "7131", "strAccount", "1").Value);
            Assert.Equal("false", UpdatePlan("9999", "4242").Value);
        }

        [Fact]
        public void CardItemIsFoundForACardPlan()
        {
            AddItem("7132", "5500000000002222", "", "|MC|DE|0000|2222|01|2030|");
            long visa = AddItem("7132", "4111111111111111", "", "|VISA|DE|0000|1111|04|2029|");
            XElement found = UsedForPap("7132");
            // With two card items, the lookup returns the VISA item added last, not the MC item
            // added first.
            Assert.Equal(visa.ToString(), found.Get("PaymentHistoryItemID"));
            Assert.Equal("CC", found.Get("AccountType"));
        }

        [Fact]
        public void BankItemIsFoundForABankPlan()
        {
            // Customer 1001 already has a monthly bank plan that uses item 1; nothing in this test
            // creates it.
            XElement found = UsedForPap("1001");
            Assert.Equal("true", found.Get("IsFilled"));
            Assert.Equal("1", found.Get("PaymentHistoryItemID"));
            Assert.Equal("MONTHLY", found.Get("PlanType"));
        }

        [Fact]
        public void PlanIsSavedFromACardItem()
        {
            long card = AddItem("7133", "371449635398431", "", "|AMEX|DE|0000|8431|06|2031|");
            // No plan exists before LA_SavePap001Data. Afterwards the lookup returns the saved
            // item and the BIWEEKLY type that SavePap sends.
            Assert.Equal("false", UsedForPap("7133").Get("IsFilled"));
            Assert.Equal("true", SavePap("7133", card, "CC").Value);
            XElement found = UsedForPap("7133");
            Assert.Equal(card.ToString(), found.Get("PaymentHistoryItemID"));
            Assert.Equal("BIWEEKLY", found.Get("PlanType"));
        }

        [Fact]
        public void PlanIsSavedFromABankItemButNotFromAnUnknownItem()
        {
            long bank = AddItem("7134", "", "|111000025|55501234|222000111|A1|CHK|PPD|", "|CHECKING|****1234|");
            Assert.Equal("false", UsedForPap("7134").Get("IsFilled"));
            // An ID 1000 above the real item names no item, so the save is refused.
            Assert.Equal("false", SavePap("7134", bank + 1000, "CHK").Value);
            Assert.Equal("true", SavePap("7134", bank, "CHK").Value);
            XElement found = UsedForPap("7134");
            Assert.Equal(bank.ToString(), found.Get("PaymentHistoryItemID"));
            Assert.Equal("CHK", found.Get("AccountType"));
        }

        [Fact]
        public void ParametersAreStoredRetrievedAndDeleted()
        {
            double counter = double.Parse(Soap.Call("GetCounter", "PortalID", 1, "Key", "k", "ExternalSource", "02").Value);
            // AddParameter3 creates a parameter set and returns its identifier, which is one more
            // than the counter read just before.
            double id = double.Parse(Soap.Call("AddParameter3", "PortalID", 1, "Key", "k", "ExternalSource", "02",
                                               "items", new[] { Param("a", "1"), Param("b", "2") }).Value);
            Assert.Equal(counter + 1, id);
            Assert.Equal("true", Soap.Call("AddParameter", "PortalID", 1, "Key", "k", "ExternalSource", "02", "Identifier", id, "Name", "c", "Value", "3").Value);
            // Adding a to an existing set replaces its value rather than adding a second a.
            Assert.Equal("true", Soap.Call("AddParameter2", "PortalID", 1, "Key", "k", "ExternalSource", "02", "Identifier", id,
                                           "items", new[] { Param("a", "9") }).Value);
            // Parameters sorts the name=value pairs, so the comparison does not depend on the
            // order of storage.
            Assert.Equal("a=9 b=2 c=3", string.Join(" ", Parameters("02", id)));

            Assert.Equal("true", DeleteParameters("02", id).Value);
            Assert.Empty(Parameters("02", id));
            // Deleting a set that is already deleted returns false, and GetCounter on an unknown
            // source returns -1.
            Assert.Equal("false", DeleteParameters("02", id).Value);
            Assert.Equal("-1", Soap.Call("GetCounter", "PortalID", 1, "Key", "k", "ExternalSource", "99").Value);
        }

        [Fact]
        public void PostbackIsFoundBySettleCodeAndOldParametersGo()
        {
            string[] postback = { "Customer=7191", "Account=1", "ExtSource=03", "SettleCode=S9", "Amount=12.50" };
            Assert.Equal("true", Soap.Call("StorePostbackParameters", "portalID", 1, "Key", "k",
                                           "parameters", postback.Select(p => new XElement(Soap.Tempuri + "string", p)).ToArray()).Value);
            // The stored entries come back in the order they were sent. A settle code with nothing
            // stored gives no Result element, so Soap.Call returns null.
            Assert.Equal(postback, Postback("S9").Elements().Select(e => e.Value));
            Assert.Null(Postback("S8"));

            XElement payment = new XElement(Soap.Tempuri + "CustomerAccountPayment", new XElement(Soap.Tempuri + "Customer", "7191"),
                new XElement(Soap.Tempuri + "Account", "1"), new XElement(Soap.Tempuri + "Amount", "12.5"), new XElement(Soap.Tempuri + "TransCode", "PAY"));
            // Payment data is accepted for source 03 but not for source 99.
            Assert.Equal("true", InsertPaymentData("03", payment).Value);
            Assert.Equal("false", InsertPaymentData("99", payment).Value);

            Assert.Equal("true", Soap.Call("DeleteOldParameters", "PortalID", 1, "Key", "k").Value);
            // The second call finds no old parameters left and returns false.
            Assert.Equal("false", Soap.Call("DeleteOldParameters", "PortalID", 1, "Key", "k").Value);
        }

        [Fact]
        public void PaymentRecordsAreQueriedByTheirArguments()
        {
            DateTime today = DateTime.Today;
            // The record is dated at nine o'clock today. InsertUtl045 returns its primary key as
            // text.
            string pk = InsertUtl045("7201", "PAY", 33.25, today.AddHours(9));
            Assert.Equal("33.25", Soap.Call("GetPaymentByPK", "portalID", 1, "key", "k", "pk", long.Parse(pk)).Get("Amount"));
            Assert.Equal(pk, Soap.Call("GetLastPaymentFromUTL045", "portalID", 1, "key", "k", "customer", "7201", "account", "1").Get("TransactionID"));
            Assert.Equal(pk, Soap.Call("GetLastPaymentPKFromUTL045", "portalID", 1, "key", "k", "customer", "7201", "account", "1").Get("PK"));
            Assert.Equal(new[] { pk }, Ids(ByCustAcct("7201", 33.25, today)));
            // The amount must match exactly: 33.26 finds nothing.
            Assert.Empty(Ids(ByCustAcct("7201", 33.26, today)));
            Assert.Equal("true", Exist("ExistInUTL045", "7201", 33.25, "03").Value);
            // Records are inserted with ExtSource 03, so ExistInUTL045 and
            // GetNewPaymentSelections2 find this one only for source 03.
            Assert.Equal("false", Exist("ExistInUTL045", "7201", 33.25, "01").Value);
            Assert.Contains(pk, Ids(Soap.Call("GetNewPaymentSelections2", "portalID", 1, "key", "k", "extSource", "03")));
            Assert.DoesNotContain(pk, Ids(Soap.Call("GetNewPaymentSelections2", "portalID", 1, "key", "k", "extSource", "01")));

            // CreateLogEntry returns the new log ID, and GetNewPAY006Recs returns that ID when
            // given the payment's key as PAY006PK. The key must fit in an int, since both
            // arguments are sent as int.
            string log = Soap.Call("CreateLogEntry", "portalID", 1, "key", "k", "customerNumber", "7201", "accountNumber", "1",
                                   "recordType", "LOG", "transactionType", "PAY", "responseCode", "05", "browserInfo", "test",
                                   "amount", 33.25, "parentTrans", int.Parse(pk), "extReference", "EXT-7201", "extSource", "03").Value;
            Assert.Contains(log, Ids(Soap.Call("GetNewPAY006Recs", "PortalID", 1, "Key", "k", "PAY006PK", int.Parse(pk))));
            Assert.Equal(pk, Soap.Call("GetLastPayment", "PortalID", 1, "Key", "k", "Customer", "7201", "Account", "1").Get("TransactionID"));
        }

        [Fact]
        public void PaymentsAreFilteredByTransCodeAndMonth()
        {
            string pay = InsertUtl045("7202", "PAY", 20, new DateTime(2026, 3, 10));
            string fee = InsertUtl045("7202", "FEE", 2.5, new DateTime(2026, 3, 20));
            // The FEE on March 20 is later than the PAY on March 10, so it counts as the last
            // payment.
            Assert.Equal(fee, Soap.Call("GetLastPaymentFromBIF956", "portalID", 1, "key", "k", "customer", "7202", "account", "1").Get("TransactionID"));
            Assert.Equal(pay, Filtered("PAY").Get("TransactionID"));
            // transactionsFiltered takes a comma-separated list of codes. With PAY and FEE the
            // later FEE is returned, and with ADJ alone nothing matches.
            Assert.Equal(fee, Filtered("PAY, FEE").Get("TransactionID"));
            Assert.Empty(Ids(Filtered("ADJ")));
            // The March 2026 query includes the PAY record and the April query does not.
            Assert.Contains(pay, Ids(Soap.Call("GetApprovalPayByYearMonth", "portalID", 1, "key", "k", "year", 2026, "month", 3)));
            Assert.DoesNotContain(pay, Ids(Soap.Call("GetApprovalPayByYearMonth", "portalID", 1, "key", "k", "year", 2026, "month", 4)));
            Assert.Contains("2026", Soap.Call("GetPayTransYears", "portalID", 1, "key", "k").Descendants().Where(e => e.Name.LocalName == "Year").Select(e => e.Value));
            // Customer 7202 has a PAY record of 20 from source 03; none of these tests writes one
            // for 7203.
            Assert.Equal("true", Exist("ExistDownPaymentInUTL045", "7202", 20, "03").Value);
            Assert.Equal("false", Exist("ExistDownPaymentInUTL045", "7203", 20, "03").Value);
        }

        [Fact]
        public void StoredPaymentMethodIsKeptEncryptedAndDeleted()
        {
            long id = AddItem("7211", "4111111111111111", "", "|VISA|DE|0000|1111|12|2030|");
            // Single also checks that the customer has exactly one item.
            XElement item = Items("7211").Elements().Single();
            // The returned CCToken is encrypted, and decrypting it gives back the full card
            // number.
            Assert.Equal("4111111111111111", Decrypt(item.Get("CCToken")));
            Assert.Equal("", item.Get("ECToken"));

            Assert.Equal("true", DeleteItem("7211", id).Value);
            Assert.Empty(Items("7211").Elements());
            Assert.Equal("false", DeleteItem("7211", id).Value);
        }

        [Fact]
        public void BankAccountIsMaskedInTheReturnedECToken()
        {
            AddItem("7212", "", "|021000021|987654321|1234|A77|CHK|WEB|", "|CHECKING|*****4321|");
            XElement item = Items("7212").Elements().Single();
            // After decryption, the nine-digit account shows as five stars and 4321 and the third
            // field is empty. The routing number and the remaining fields are kept.
            Assert.Equal("|021000021|*****4321||A77|CHK|WEB|", Decrypt(item.Get("ECToken")));
            Assert.Equal("", item.Get("CCToken"));
        }

        private static long AddItem(string customer, string ccToken, string ecToken, string info)
        {
            Assert.Equal("true", Soap.Call("AddCustomerPaymentHistoryItem", "PortalID", 1, "Key", "k", "Customer", customer, "Account", "1",
                                           "CCToken", ccToken, "ECToken", ecToken, "Info", info).Value);
            // This assumes the new item has the highest ID among the customer's items.
            return Items(customer).Elements().Select(e => long.Parse(e.Get("ID"))).Max();
        }

        private static XElement Items(string customer)
        {
            return Soap.Call("RetrieveCustomerPaymentHistoryItems", "PortalID", 1, "Key", "k", "Customer", customer, "Account", "1");
        }

        private static XElement DeleteItem(string customer, long id)
        {
            return Soap.Call("DeleteCustomerPaymentHistoryItem", "PortalID", 1, "Key", "k", "Customer", customer, "Account", "1", "ID", id);
        }

        private static string Decrypt(string token)
        {
            // The passphrase, salt, hash, iteration count, IV and key size must match those the
            // Director encrypts tokens with, or the result will not be the stored text.
            return AESEncryption.Decrypt(token, "Stand-in CIS key", "stand-in salt", HashAlgorithm.SHA1, 1000, "@1B2c3D4e5F6g7H8", KeySize.k256);
        }

        private static XElement UpdatePlan(string customer, string bankAccountNum)
        {
            // Writes a MONTHLY CC plan starting 1 December 2026, with the given bankAccountNum and
            // a fixed token.
            return Soap.Call("UpdatePaymentPlan", "portalID", 1, "key", "k", "custNo", customer, "acctNo", "1", "planType", "MONTHLY",
                             "accountType", "CC", "startDate", new DateTime(2026, 12, 1), "bankNum", "", "branchNum", "",
                             "bankAccountNum", bankAccountNum, "achCustomerName", "", "expiryDate", "12/30", "email", "",
                             "phone", "", "notes", "", "token", "tok");
        }

        private static XElement UsedForPap(string customer)
        {
            return Soap.Call("GetPaymentHistoryItemUsedForPap", "PortalID", 1, "Key", "k", "Customer", customer, "Account", "1");
        }

        private static XElement SavePap(string customer, long itemId, string accountType)
        {
            // SavePap builds its own elements and bypasses Soap's value conversion, so the date is
            // formatted here the same way, in XML form with no offset.
            string start = XmlConvert.ToString(new DateTime(2026, 12, 15), XmlDateTimeSerializationMode.Unspecified);
            // These are the fields of the plan item, sent as child elements of pap001Item; start
            // and stop dates are the same.
            XElement[] item =
            {
                new XElement(Soap.Tempuri + "PaymentHistoryItemID", itemId), new XElement(Soap.Tempuri + "Pay001ID", 0),
                new XElement(Soap.Tempuri + "AccountType", accountType), new XElement(Soap.Tempuri + "Customer", customer),
                new XElement(Soap.Tempuri + "Account", "1"), new XElement(Soap.Tempuri + "PlanType", "BIWEEKLY"),
                new XElement(Soap.Tempuri + "StartDate", start), new XElement(Soap.Tempuri + "StopDate", start),
                new XElement(Soap.Tempuri + "IsFilled", "false")
            };
            // This method spells its parameter portalId.
            return Soap.Call("LA_SavePap001Data", "portalId", 1, "key", "k", "pap001Item", item);
        }

        private static XElement Param(string name, string value)
        {
            // One name and value, in the element form that AddParameter2 and AddParameter3 take in
            // items.
            return new XElement(Soap.Tempuri + "PaymentParameterList", new XElement(Soap.Tempuri + "Name", name), new XElement(Soap.Tempuri + "Value", value));
        }

        private static string[] Parameters(string source, double id)
        {
            return Soap.Call("RetrieveParameters", "PortalID", 1, "Key", "k", "ExternalSource", source, "Identifier", id)
                       .Elements().Select(e => e.Get("Name") + "=" + e.Get("Value")).OrderBy(p => p).ToArray();
        }

        private static XElement DeleteParameters(string source, double id)
        {
            return Soap.Call("DeleteParameters", "PortalID", 1, "Key", "k", "ExternalSource", source, "Identifier", id);
        }

        private static XElement Postback(string settleCode)
        {
            return Soap.Call("RetrievePostbackParameters", "portalID", 1, "Key", "k", "Customer", "7191", "Account", "1",
                             "ExtSource", "03", "SettleCode", settleCode);
        }

        private static XElement InsertPaymentData(string source, XElement payment)
        {
            // UniqueID is fixed at 7191, the customer the postback test stores.
            return Soap.Call("InsertPaymentData", "PortalID", 1, "Key", "k", "ExternalSource", source, "UniqueID", 7191, "items", payment);
        }

        private static string InsertUtl045(string customer, string transCode, double amount, DateTime date)
        {
            // Stores a payment record for account 1, from source 03 with gateway 2, and returns
            // the new record's key as text.
            return Soap.Call("InsertUTL045_External", "PortalID", 1, "Key", "k", "CustomerNumber", customer, "AccountNumber", "1",
                             "TransCode", transCode, "Amount", amount, "ExtReference", "EXT-" + customer, "Token", "tok-" + customer,
                             "ExtSource", "03", "PaymentGatwayID", 2, "PaymentDate", date).Value;
        }

        private static XElement ByCustAcct(string customer, double amount, DateTime date)
        {
            return Soap.Call("GetApprovalPayByCustAcct", "portalID", 1, "key", "k", "customer", customer, "account", "1", "amount", amount, "dateTime", date);
        }

        private static XElement Exist(string method, string customer, double amount, string source)
        {
            // payProvider and paymentCode are fixed; customer, amount and external source vary.
            return Soap.Call(method, "portalID", 1, "Key", "k", "payProvider", "P", "paymentCode", "C", "amount", amount,
                             "lcCustomer", customer, "lcAccount", "1", "transCode", "PAY", "externalSource", source);
        }

        private static XElement Filtered(string transCodes)
        {
            // Returns the last payment of customer 7202, account 1, among the trans codes listed
            // in transCodes.
            return Soap.Call("GetLastPaymentFromBIF956_Filtered", "portalID", 1, "key", "k", "customer", "7202", "account", "1",
                             "transactionsFiltered", transCodes);
        }

        private static string[] Ids(XElement dataSet)
        {
            // Collects every TransactionID under the result by local name, whatever its namespace.
            return dataSet.Descendants().Where(e => e.Name.LocalName == "TransactionID").Select(e => e.Value).ToArray();
        }
    }
}
