/*
 * Checks CIS payments, arrangements, registration and e-bill flags, and service orders against
 * seed data over SOAP. Each test works on its own customer number, 7201 to 7205, and uses 7299 for
 * an unknown account, so balances and numbers changed by one test do not reach another test's
 * asserts. The helpers build the repeated payment calls, read an account's balance, and find a
 * customer-account row anywhere in a DataSet result.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Director.Tests
{
    public class CisOrdersTests
    {
        /// <summary>
        /// Reads account 1's balance. Parsing with the invariant culture accepts the dot decimal
        /// separator whatever the machine's culture.
        /// </summary>
        private static decimal Balance(string customer)
        {
            XElement result = Soap.Call("GetARBalance", "PortalID", 1, "Key", "k", "Customer", customer, "Account", "1");
            return decimal.Parse(result.Get("BALANCE"), CultureInfo.InvariantCulture);
        }

        private static XElement Row(XElement dataSet, string customer, string account)
        {
            // Matches the first element at any depth whose direct children Customer and Account
            // hold these values, so it finds the row whichever table it sits in. It gives null
            // when there is none.
            return dataSet.Descendants().FirstOrDefault(e => e.Elements().Any(c => c.Name.LocalName == "Customer" && c.Value == customer)
                                                          && e.Elements().Any(c => c.Name.LocalName == "Account" && c.Value == account));
        }

        private static XElement MakePayment(string customer, decimal amount)
        {
            // Only customer and amount vary; account 1, the PAY transcode and the references are
            // the same for every call.
            return Soap.Call("MakePayment", "PortalID", 1, "Key", "k", "Customer", customer, "Account", "1", "Transcode", "PAY",
                             "Amount", amount, "ExtReference", "E1", "ExtSource", "01", "ConfNumber", "C1");
        }

        private static object[] PostPayment(string customer, decimal amount)
        {
            // Returns name-value pairs for Soap.Call, with a fee of 1.5 and a reference built from
            // the customer, such as R-7202.
            return new object[] { "PortalID", 1, "Key", "k", "AccountNumber", "1", "CustomerNumber", customer, "PaymentAmount", amount,
                                  "FeeAmount", 1.5m, "PaymentType", "ECheck", "ReferenceNumber", "R-" + customer };
        }

        [Fact]
        public void PaymentsLowerTheBalanceAndAreRefusedForUnknownAccountsOrAmountsNotAbove0()
        {
            // Two payments, 12.10 and 7.90, lower 7201's balance by 20.00 to the expected 180.00.
            // The refused calls, -4 for an unknown customer and -1 for a zero amount, must leave
            // it unchanged.
            Assert.Equal("1", MakePayment("7201", 12.10m).Get("ResponseCode"));
            Assert.Equal("1", Soap.Call("MakePayment2", "PortalID", 1, "Key", "k", "Customer", "7201", "Account", "1", "Transcode", "CC",
                                        "Amount", 7.90m, "ExtReference", "E2", "ExtSource", "03", "ConfNumber", "C2", "Token", "",
                                        "PaymentGatewayID", 1, "PaymentDate", DateTime.Today).Get("ResponseCode"));
            Assert.Equal("-4", MakePayment("7299", 5m).Get("ResponseCode"));
            Assert.Equal("-1", MakePayment("7201", 0m).Get("ResponseCode"));
            Assert.Equal(180.00m, Balance("7201"));
            // The newest payment is MakePayment2's 7.90, so asking for one record gives it, and it
            // must also appear among the pending payments.
            Assert.Equal("7.90", Soap.Call("GetPaymentHistory", "PortalID", 1, "Key", "k", "Customer", "7201", "Account", "1", "Records", 1)
                                     .Get("PaymentAmount"));
            Assert.Contains("7.90", Soap.Call("GetPendingPaymentsV2", "PortalID", 1, "Key", "k", "CustomerNumber", "7201")
                                        .Descendants().Where(e => e.Name.LocalName == "Amount").Select(e => e.Value));
            // Seed data has payment disabled for 1002 and enabled for 1001.
            Assert.Equal("true", Soap.Call("IsPaymentDisabled", "PortalID", 1, "Key", "k", "Customer", "1002", "Account", "1").Value);
            Assert.Equal("false", Soap.Call("IsPaymentDisabled", "PortalID", 1, "Key", "k", "Customer", "1001", "Account", "1").Value);
        }

        [Fact]
        public void PostPaymentPostsOrThrowsTheResponseCode()
        {
            // PostPayment returns nothing on success, so its effect is checked through the
            // balance. Refusals come back as faults carrying the code: -4 for an unknown account
            // and -1 for a negative amount.
            Soap.Call("PostPayment", PostPayment("7202", 30m));
            Assert.Equal(50.00m, Balance("7202"));
            Assert.Contains("Invalid return value: -4", Assert.Throws<SoapFault>(() => Soap.Call("PostPayment", PostPayment("7299", 30m))).Message);
            Assert.Contains("Invalid return value: -1", Assert.Throws<SoapFault>(() => Soap.Call("PostPayment", PostPayment("7202", -5m))).Message);
        }

        [Fact]
        public void ArrangementsGetTheNextNumberAndUnknownAccountsANegativeCode()
        {
            // CreateArrangement and CreateArrangementLA draw from one numbering, so the second
            // call's number must be the first's plus 1.
            XElement first = Soap.Call("CreateArrangement", "PortalID", 1, "Key", "k", "Customer", "7203", "Account", "1", "Amount", 50m,
                                       "ArrangeDate", new DateTime(2026, 12, 15), "PayAt", "OFFICE", "PayMethod", "CASH", "Notes", "n", "UserID", "clerk");
            XElement second = Soap.Call("CreateArrangementLA", "PortalID", 1, "Key", "k", "Customer", "7203", "Account", "1", "Amount", 25m,
                                        "Notes", "la", "UserID", "ivr");
            Assert.Equal("1", first.Get("ResponseCode"));
            Assert.Equal(decimal.Parse(first.Get("ArrangementNumber")) + 1, decimal.Parse(second.Get("ArrangementNumber")));
            // An unknown account gives -4 as its response code.
            Assert.Equal("-4", Soap.Call("CreateArrangementLA", "PortalID", 1, "Key", "k", "Customer", "7299", "Account", "1", "Amount", 25m,
                                         "Notes", "la", "UserID", "ivr").Get("ResponseCode"));
        }

        [Fact]
        public void RegistrationAndEBillUpdatesAreSeenByTheReads()
        {
            // Sets e-bill and registration on account 1 and paper-bill signup on account 2. The
            // registration read must then show EBill true for account 1 and false for account 2,
            // and account 2 must appear in the WEB003 paper-bill data.
            Assert.Equal("true", Soap.Call("UpdateCisLinkTableEBillAndLinkRegistration", "portalID", 1, "key", "k", "customer", "7204", "account", "1",
                                           "email", "t@example.com", "eBill", true, "allowRegistration", true, "billPrintCode", "E", "signupUser", "web").Value);
            Assert.Equal("true", Soap.Call("UpdateCISPaperBillSignup", "PortalID", 1, "Key", "k", "strCustomer", "7204", "strAccount", "2",
                                           "paperBillSignup", true).Value);
            // A delegate, so that each check calls the service again and sees the state after the
            // latest update.
            Func<XElement> info = () => Soap.Call("GetCustomerAccountsRegistrationInfo", "portalID", 1, "key", "k", "customer", "7204");
            Assert.Equal("true", Row(info(), "7204", "1").Get("EBill"));
            Assert.Equal("false", Row(info(), "7204", "2").Get("EBill"));
            Assert.NotNull(Row(Soap.Call("GetPaperBillDataFromWEB003", "PortalID", 1, "Key", "k"), "7204", "2"));

            // Unregistering clears LinkRegistered. Deleting from WEB003 removes the row, so Row
            // then finds nothing.
            Assert.Equal("true", Soap.Call("UnregisterLinkFromCIS", "PortalID", 1, "Key", "k", "strCustomer", "7204", "strAccount", "1").Value);
            Assert.Equal("false", Row(info(), "7204", "1").Get("LinkRegistered"));
            Assert.Equal("true", Soap.Call("DeleteFromWEB003", "PortalID", 1, "Key", "k", "strCustomer", "7204", "strAccount", "1").Value);
            Assert.Null(Row(Soap.Call("GetDataFromWEB003", "PortalID", 1, "Key", "k"), "7204", "1"));
        }

        [Fact]
        public void ServiceOrdersAreNumberedSyncedAndGetMeterExchanges()
        {
            // The returned order number is passed to both sync calls, and the sync echoes back the
            // status code it was given.
            string order = Soap.Call("GenerateServiceOrder", "portalID", 1, "key", "k", "customer", "7205", "account", "1",
                                     "serviceOrderType", "MX", "userIdCreated", "web", "custAcctId", 0.0).Value;
            XElement synced = Soap.Call("SyncServiceOrder", "portalID", 1, "key", "k", "serviceOrderNo", order, "workOrderNo", "W-1", "meter", "M1",
                                        "comments", "c", "statusCode", "DONE", "transactionDate", new DateTime(2026, 12, 2), "notes", "n");
            Assert.Equal("DONE", synced.Get("StatusCode"));
            // Exchanging meter M1 for M2 on that order gives 1.
            Assert.Equal("1", Soap.Call("SyncMeter", "portalID", 1, "key", "k", "serviceOrderNo", order, "serviceCode", "WAT", "newMeterSerial", "M2",
                                        "newMeterReading", 0m, "newAMRTransmitter", "T2", "installDate", new DateTime(2026, 12, 2),
                                        "oldMeterSerial", "M1", "oldMeterReading", 512.5m).Get("ResponseCode"));
            // An unknown customer gives -1 here, unlike the -4 of the payment calls. Syncing order
            // 1 is expected to give -1 as well.
            Assert.Equal("-1", Soap.Call("GenerateServiceOrder", "portalID", 1, "key", "k", "customer", "7299", "account", "1",
                                         "serviceOrderType", "MX", "userIdCreated", "web", "custAcctId", 0.0).Value);
            Assert.Equal("-1", Soap.Call("SyncServiceOrder", "portalID", 1, "key", "k", "serviceOrderNo", "1", "workOrderNo", "W-1", "meter", "M1",
                                         "comments", "c", "statusCode", "DONE", "transactionDate", new DateTime(2026, 12, 2), "notes", "n").Get("ResponseCode"));
        }
    }
}
