/*
 * Drives card, check, return, void and recurring-token payments through Soap.Call, then checks the
 * approval flag and the status text the Director records. Card, Check and Charge fill the
 * remaining arguments with fixed values, so each test varies only customer, number, amount and
 * external source. Status reads a recorded transaction back by its ID. The status strings
 * compared, with their masked numbers, amounts and notes, are those GetTransactionStatus returns
 * for the customers these tests use.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Director.Tests
{
    public class PaymentsTests
    {
        /// <summary>
        /// This number passes the Luhn check; the bad-number case changes only its last digit so
        /// that the check fails.
        /// </summary>
        private const string GoodCard = "4111111111111111";

        private static XElement Card(string method, string customer, double amount, string number, string expDate, string source)
        {
            // lcAccount depends on the customer: 1003 pays on account 2 and every other customer
            // on account 1. Account 2 is also the account the check tests give 1003.
            return Soap.Call(method, "PortalID", 1, "Key", "k", "Amount", amount, "FeeAmount", 0.0, "CCNumber", number,
                             "ExpDate", expDate, "Notes", "caller note", "lcCustomer", customer, "lcAccount", customer == "1003" ? "2" : "1",
                             "TransCode", "PAY", "CardType", "VISA", "ExternalSource", source, "InsertUTL045", false);
        }

        private static XElement Check(string method, string customer, string account, string routing, string source, params object[] more)
        {
            // Pairs passed in more go right after PortalID and Key and before the fixed fields,
            // because Soap.Call sends elements in argument order. The recurring-token tests pass
            // RecurringID this way.
            return Soap.Call(method, new object[] { "PortalID", 1, "Key", "k" }.Concat(more).Concat(new object[] {
                             "Amount", 12.5, "FeeAmount", 0.0, "AccountType", "CHK", "RoutingNumber", routing, "AccountNumber", "5551234",
                             "Notes", "caller note", "lcCustomer", customer, "lcAccount", account, "TransCode", "PAY",
                             "CardType", "E-CHECK", "ExternalSource", source, "InsertUTL045", false }).ToArray());
        }

        private static XElement Charge(string method, string recurringID, string customer)
        {
            return Soap.Call(method, "PortalID", 1, "Key", "k", "RecurringID", recurringID, "CustomerNumber", customer, "AccountNumber", "1",
                             "TransactionCode", "PAY", "CardType", "VISA", "Amount", 20.0, "FeeAmount", 0.0, "Notes", "",
                             "ExternalSource", "01", "InsertUTL045", false);
        }

        private static string Status(XElement payment)
        {
            // Reads the new payment's TransactionID from its result, then asks for that
            // transaction's status text.
            return Status(payment.Get("TransactionID"));
        }

        private static string Status(string id)
        {
            return Soap.Call("GetTransactionStatus", "PortalID", 1, "Key", "k", "transactionId", id).Get("Message");
        }

        private static XElement Void(string id)
        {
            // Amount is fixed at 30 and the approval date is today; the return-then-void test
            // still gets a void of a 50 payment approved with these values.
            return Soap.Call("ProcessTransactionVoid", "PortalID", 1, "Key", "k", "ThirdParty", "WEB", "ApprovalDate", DateTime.Today,
                             "Amount", 30.0, "TransactionID", id, "ExternalSource", "01", "PK_UTL045", 0);
        }

        private static XElement Return(string id, double amount)
        {
            // UniqueID is sent as a number, so the transaction ID text must parse as a double.
            return Soap.Call("ProcessReturn", "PortalID", 1, "Key", "k", "UniqueID", double.Parse(id), "ExternalSource", "01", "Amount", amount);
        }

        [Fact]
        public void CardPaymentIsApprovedWithTheSourcesPaymentCodeAndFee()
        {
            // Source 02 maps VISA to IV, while the source 01 payment below comes back with CV, so
            // the payment code depends on the external source as well as the card type.
            Assert.Equal("IV", Soap.Call("GetPaymentCode2", "PortalID", 1, "Key", "k", "CardType", "VISA", "ExternalSource", "02").Get("PaymentCode"));
            Assert.Equal("2.50", Soap.Call("GetCCConvenienceFee", "portalID", 1, "key", "k", "origin", "01").Value);
            XElement paid = Card("ProcessCreditCard2", "7015", 30.0, GoodCard, "1230", "01");
            Assert.Equal("true", paid.Get("WasApproved"));
            Assert.Equal("CV", paid.Get("PaymentCode"));
            // The status keeps only the last four digits of the card: sixteen digits give twelve
            // stars and 1111.
            Assert.StartsWith("Approved; CC ************1111; amount 30", Status(paid));
        }

        [Fact]
        public void CardIsDeclinedForBadNumberPastExpiryOrNoAmount()
        {
            XElement badNumber = Card("ProcessCreditCard", "7015", 10.0, "4111111111111112", "1230", "01");
            Assert.Equal("false", badNumber.Get("WasApproved"));
            Assert.Contains("Luhn", badNumber.Get("Message"));
            // ExpDate is month then two-digit year, so 0120 is already past; a zero amount is
            // refused as not positive.
            Assert.Contains("expired", Card("ProcessCreditCard3", "7015", 10.0, GoodCard, "0120", "01").Get("Message"));
            Assert.Contains("positive", Card("ProcessCreditCard", "7015", 0.0, GoodCard, "1230", "01").Get("Message"));
        }

        [Fact]
        public void CheckIsApprovedWithNineDigitRoutingNumberAndStored()
        {
            Assert.Equal("true", Check("ProcessCheck", "7016", "1", "021000021", "01").Get("WasApproved"));
            // An eight-digit routing number is refused with a message naming the nine-digit rule.
            Assert.Contains("9 digits", Check("ProcessCheck", "7016", "1", "02100002", "01").Get("Message"));
            Assert.Equal("true", Soap.Call("StoreECheckPayInfo", "portalID", 1, "Key", "k", "payProvider", "STANDIN-ACH", "paymentCode", "EC",
                                           "Amount", 12.0, "Name", "A", "AccountType", "CHK", "RoutingNumber", "021000021", "AccountNumber", "5551234",
                                           "lcCustomer", "7016", "lcAccount", "1", "TransCode", "PAY", "ExternalSource", "01").Value);
        }

        [Fact]
        public void UseFisReplacesCheckNotesByBalanceLastBillDateAndSettleCode()
        {
            // Customer 1003 on account 2 from source 02 gets notes made of balance, last bill date
            // and settle code after the |0|0| prefix.
            XElement paid = Check("ProcessECheck3", "1003", "2", "021000021", "02");
            Assert.Equal("true", paid.Get("WasApproved"));
            Assert.EndsWith("notes |0|0|:15.00:09/01/2026:100", Status(paid));
            XElement unknown = Check("ProcessCheck", "9999", "1", "021000021", "02");
            Assert.Equal("true", unknown.Get("WasApproved"));
            // A customer with no record is still approved, with zero balance, the
            // DateTime.MinValue date 01/01/0001 and an empty settle code.
            Assert.EndsWith("notes |0|0|:0.00:01/01/0001:", Status(unknown));
        }

        [Fact]
        public void SourceOneKeepsTheCallersNotes()
        {
            // With the same customer and account, source 01 keeps the note the caller sent.
            Assert.EndsWith("notes caller note", Status(Check("ProcessCheck2", "1003", "2", "021000021", "01")));
        }

        [Fact]
        public void SourceThreeChargesThePlanAsCheckAndIsRefusedWithoutPlan()
        {
            // Under source 03 the card number and expiry are not used. Customer 1001 is charged as
            // a check on an account masked to *****6789, with its plan's notes.
            XElement paid = Card("ProcessCreditCard", "1001", 5.0, "no card", "", "03");
            Assert.Equal("true", paid.Get("WasApproved"));
            Assert.StartsWith("Approved; CHECK *****6789; amount 5; returned 0.00; notes |0|0|:120.50:11/01/2026:100", Status(paid));
            // Customer 1002 is refused from source 03 even with a valid card.
            Assert.Equal("false", Card("ProcessCreditCard", "1002", 5.0, GoodCard, "1230", "03").Get("WasApproved"));
        }

        [Fact]
        public void PaymentIsReturnedUpToItsAmountThenVoidedOnce()
        {
            string id = Card("ProcessCreditCard", "7017", 50.0, GoodCard, "1230", "01").Get("TransactionID");
            // Returning 60 of a 50 payment is refused. A 20 return succeeds, and the status then
            // shows returned 20.00.
            Assert.Equal("false", Return(id, 60.0).Get("WasApproved"));
            Assert.Equal("true", Return(id, 20.0).Get("WasApproved"));
            // A void after a partial return is approved and turns the status to Voided. A second
            // void of the same ID, or a void of an unknown ID, is refused.
            Assert.Equal("true", Void(id).Get("WasApproved"));
            Assert.StartsWith("Voided; CC ************1111; amount 50; returned 20.00", Status(id));
            Assert.Equal("false", Void(id).Get("WasApproved"));
            Assert.Equal("false", Void("999999").Get("WasApproved"));
        }

        [Fact]
        public void RecurringTokensAreStoredChangedChargedAndRemoved()
        {
            object[] card = { "PortalID", 1, "Key", "k", "Name", "R", "CCNumber", GoodCard, "ExpDate", "1230", "lcCustomer", "7018", "lcAccount", "1",
                              "CardType", "VISA", "ExternalSource", "01" };
            string cardID = Soap.Call("CreateCCRecurringToken", card).Get("RecurringID");
            Assert.Equal("true", Charge("ProcessRecurringCreditCard", cardID, "7018").Get("WasApproved"));
            // Index 7 holds the value after CCNumber, so the same argument array now updates the
            // token to a new card number.
            card[7] = "5555555555554444";
            // Updating keeps the RecurringID. Once the token is deleted, charging that ID is
            // refused.
            Assert.Equal(cardID, Soap.Call("UpdateCCRecurringToken", card).Get("RecurringID"));
            Assert.Equal("true", Soap.Call("DeleteCCRecurringToken", card).Get("WasApproved"));
            Assert.Equal("false", Charge("ProcessRecurringCreditCard", cardID, "7018").Get("WasApproved"));

            string checkID = Check("CreateCheckRecurringToken", "7018", "1", "021000021", "01").Get("RecurringID");
            // Card and check tokens for the same customer get different IDs.
            Assert.NotEqual(cardID, checkID);
            Assert.Equal("true", Check("UpdateCheckRecurringToken", "7018", "1", "011000015", "01", "RecurringID", checkID).Get("WasApproved"));
            Assert.Equal("true", Charge("ProcessRecurringCheck", checkID, "7018").Get("WasApproved"));
            // Deleting the check token is approved even with an empty routing number; after that,
            // charging it is refused.
            Assert.Equal("true", Check("DeleteCheckRecurringToken", "7018", "1", "", "01", "RecurringID", checkID).Get("WasApproved"));
            Assert.Equal("false", Charge("ProcessRecurringCheck", checkID, "7018").Get("WasApproved"));
        }
    }
}
