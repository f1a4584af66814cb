/*
 * Exercises the CIS service's account lookup, detail, history, bill image and reference-data
 * operations over SOAP against seed data, reading each result as XML. Every test calls operations
 * through Soap.Call and checks fields with Get, or pulls DataSet rows out of a result with Rows.
 * IsNil reads the xsi:nil mark that stands for a null result or field. CustomerSet builds the one
 * DataSet argument the tests send. Some checks depend on an earlier call in the same test: the
 * counter read twice, the bill image written before it is read back, and the paramedic code set
 * before GetAccountInfo reads it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Xunit;

namespace Director.Tests
{
    public class CisAccountsTests
    {
        /// <summary>
        /// Namespace of the nil attribute that marks a null value in a SOAP result.
        /// </summary>
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        /// <summary>The rows named table in a DataSet result.</summary>
        private static XElement[] Rows(XElement result, string table)
        {
            // Matches by local name at any depth, so it finds the table's row elements inside the
            // diffgram whatever their namespace. Schema declarations are elements whose local name
            // is element, so a table named in the schema is not counted twice.
            return result.Descendants().Where(e => e.Name.LocalName == table).ToArray();
        }

        private static bool IsNil(XElement element)
        {
            // An absent attribute casts to a null string, so an element without xsi:nil reads as
            // not nil.
            return (string)element.Attribute(Xsi + "nil") == "true";
        }

        /// <summary>A dsCustomers DataSet (schema and diffgram) holding the given customers.</summary>
        private static XElement[] CustomerSet(params string[] customers)
        {
            // Columns added without a type are strings, and each customer becomes one row of the
            // single Customer column, so CustomerSet("1001", "1002") yields two rows.
            DataTable table = new DataTable("Customers");
            table.Columns.Add("Customer");
            foreach (string customer in customers)
                table.Rows.Add(customer);
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            StringWriter diffgram = new StringWriter();
            // DiffGram mode writes the rows as a diffgram, which the schema from GetXmlSchema
            // describes. Both are returned with the schema first.
            ds.WriteXml(diffgram, XmlWriteMode.DiffGram);
            return new[] { XDocument.Parse(ds.GetXmlSchema()).Root, XElement.Parse(diffgram.ToString()) };
        }

        [Fact]
        public void FindsAccountsByCustomersAddressAndKeys()
        {
            // The search goes by last name only, with an empty first name, and is expected to
            // match a single customer.
            XElement found = Soap.Call("LocateCustomerByName", "PortalID", 1, "Key", "k", "LastName", "Nov", "FirstName", "");
            Assert.Equal(new[] { "1006" }, Rows(found, "Customers").Select(r => r.Get("Customer")));

            // Only listed customers with an account at ZIP 11111 come back: of 1001 and 1002, just
            // 1001.
            XElement[] accounts = Rows(Soap.Call("LocateAccountByCustomerAndZipCode", "PortalID", 1, "Key", "k",
                                                 "dsCustomers", CustomerSet("1001", "1002"), "ZIPCode", "11111"), "Accounts");
            Assert.Equal(new[] { "1001" }, accounts.Select(r => r.Get("Customer")));

            // The apartment narrows the street address down to customer 1002.
            XElement[] byApt = Rows(Soap.Call("LocateAccountByServiceAddressWithApt", "PortalID", 1, "Key", "k", "StreetNum", "40",
                                              "Street", "OAK AVE", "Town", "", "POBox", "", "ZIPCode", "", "Apt", "2B"), "Accounts");
            Assert.Equal(new[] { "1002" }, byApt.Select(r => r.Get("Customer")));

            // Each lookup goes by one identifier. The legacy number's result joins customer and
            // account with a dash, and an SSN that matches nobody gives an empty result.
            Assert.Equal("1003", Soap.Call("SearchByOldReference", "PortalID", 1, "Key", "k", "ReferenceNumber", "OLD-1003-2").Get("Customer"));
            Assert.Equal("1001-1", Soap.Call("GetCustAcctNumByLegacyNum", "portalID", 1, "key", "k", "legacyNumber", "L-1001").Value);
            Assert.Empty(Soap.Call("SearchBySSN", "PortalID", 1, "Key", "k", "SSN", "000-00-0000").Elements());
        }

        [Fact]
        public void ReadsAccountDetails()
        {
            XElement data = Soap.Call("GetAccountData", "PortalID", 1, "Key", "k", "Customer", "1001", "Account", "1");
            Assert.Equal("John Smith", data.Get("CustomerName"));
            Assert.Equal("100.50", data.Get("LastBillAmount"));
            // Here the account is given as one customer-account string, such as 1002-1. The
            // address comes back as a single line joining street, apartment, town and ZIP.
            Assert.Equal("40 OAK AVE APT 2B, SHELBYVILLE 22222", Soap.Call("GetFullServiceAddress", "PortalID", 1, "Key", "k", "Account", "1002-1").Value);
            // Customer 1006 has active accounts 1 and 2, in that order. Customer 1003 has none
            // active, so its table has no rows.
            Assert.Equal(new[] { "1", "2" }, Rows(Soap.Call("GetActiveAccountsByCustomerNumber", "portalID", 1, "key", "k", "customer", "1006"), "Accounts")
                                                 .Select(r => r.Get("Account")));
            Assert.Empty(Rows(Soap.Call("GetActiveAccountsByCustomerNumber", "portalID", 1, "key", "k", "customer", "1003"), "Accounts"));
        }

        [Fact]
        public void GetAccountMapsResponseCodes()
        {
            // An unknown customer gives a nil result rather than a response code. An account
            // marked inactive reports Inactive.
            Assert.True(IsNil(Soap.Call("GetAccount2", "PortalID", 1, "Key", "k", "Account", "9", "Customer", "9999")));
            Assert.Equal("Inactive", Soap.Call("GetAccount2", "PortalID", 1, "Key", "k", "Account", "2", "Customer", "1003").Get("AccountStatus"));

            // IsNil needs the element to be present, so these asserts also require the date fields
            // of an account without payments or bills to be sent, marked nil.
            XElement noHistory = Soap.Call("GetAccount", "PortalID", 1, "Key", "k", "Account", "1006-2");
            Assert.Equal("Novak", noHistory.Get("CustomerLastName"));
            Assert.True(IsNil(noHistory.Element(Soap.Tempuri + "LastPaymentDate")));
            Assert.True(IsNil(noHistory.Element(Soap.Tempuri + "LastBillDueDate")));
            Assert.Equal("30.00", Soap.Call("GetAccount", "PortalID", 1, "Key", "k", "Account", "1006-1").Get("PendingPaymentAmount"));
        }

        [Fact]
        public void ReadsBalanceAndHistories()
        {
            // Records caps how many come back: one record gives only the latest bill, 5002.
            // Payments come newest first, and asking for 5 when the account has 2 returns just
            // those 2.
            XElement[] bills = Soap.Call("GetBillingHistory", "PortalID", 1, "Key", "k", "Customer", "1001", "Account", "1", "Records", 1).Elements().ToArray();
            Assert.Equal(new[] { "5002" }, bills.Select(b => b.Get("BillNumber")));
            XElement[] payments = Soap.Call("GetPaymentHistory", "PortalID", 1, "Key", "k", "Customer", "1006", "Account", "1", "Records", 5).Elements().ToArray();
            Assert.Equal(new[] { "R-12", "R-11" }, payments.Select(p => p.Get("Reference")));
            Assert.Equal(2, Soap.Call("GetConsumptionHistory", "PortalID", 1, "Key", "k", "Customer", "1006", "Account", "1", "PrevPeriod", 2).Elements().Count());
            Assert.Equal(new[] { "R-12" }, Rows(Soap.Call("GetPendingPaymentsV2", "PortalID", 1, "Key", "k", "CustomerNumber", "1006"), "Payments").Select(p => p.Get("Reference")));
            // The fee is read from the last bill for the given AR code.
            Assert.Equal("7.50", Soap.Call("GetParamedicFeeInLastBill", "PortalID", 1, "Key", "k", "Customer", "1006", "Account", "1", "ARCode", "PMF").Value);
            // An unknown customer gives a single result carrying ResponseCode -4 instead of bill
            // records.
            Assert.Equal("-4", Soap.Call("GetBillingHistory", "PortalID", 1, "Key", "k", "Customer", "9999", "Account", "1", "Records", 1).Get("ResponseCode"));
        }

        [Fact]
        public void CollectParamedicFeeRecordsTheCodeForTheAccount()
        {
            // With an empty pay code and DECL as the decline code, DECL is what GetAccountInfo
            // reads back, so the collect call must come first. An unknown account gives false.
            Assert.Equal("true", Soap.Call("CollectParamedicFee", "PortalID", 1, "Key", "k", "Customer", "1005", "Account", "2", "PayCode", "", "DeclineCode", "DECL").Value);
            Assert.Equal("DECL", Soap.Call("GetAccountInfo", "PortalID", 1, "Key", "k", "Customer", "1005", "Account", "2").Get("ParamedicCode"));
            Assert.Equal("false", Soap.Call("CollectParamedicFee", "PortalID", 1, "Key", "k", "Customer", "9999", "Account", "1", "PayCode", "PAY", "DeclineCode", "").Value);
        }

        [Fact]
        public void BillImageIsTheBillsTextWrittenAndReturnedBase64()
        {
            // A new GUID in the name gives each run its own temporary file.
            string path = Path.Combine(Path.GetTempPath(), "cis1-bill-" + Guid.NewGuid().ToString("N") + ".txt");
            // The image of the account's latest bill, 5002, is written to the given path.
            // PDFToString then returns that file's bytes in base64, which decode as UTF-8 text
            // starting with the bill number.
            XElement created = Soap.Call("CreateBillPrintImage", "PortalID", 1, "Key", "k", "Customer", "1001", "Account", "1", "ImagePath", path);
            Assert.Equal("5002", created.Get("BillNumber"));
            string image = Soap.Call("PDFToString", "PortalID", 1, "Key", "k", "ImagePath", path).Value;
            Assert.StartsWith("Bill 5002", Encoding.UTF8.GetString(Convert.FromBase64String(image)));
            // Reading by bill number alone must give the same base64 string. Asking with customer
            // 1002 for bill 5002, which belongs to 1001, gives -4.
            Assert.Equal(image, Soap.Call("RetreiveBillPrintImageV2", "PortalID", 1, "Key", "k", "BillNumber", 5002m).Value);
            Assert.Equal("true", Soap.Call("PDFToWeb951", "PortalID", 1, "Key", "k", "BillNumber", 5002m, "Customer", "1001", "Account", "1",
                                           "ImagePath", path, "EmailID", 7, "WEB951PK", 90m).Value);
            Assert.Equal("-4", Soap.Call("RetrieveBillPrintImage", "PortalID", 1, "Key", "k", "BillNumber", 5002m, "Customer", "1002", "ImagePath", path).Get("ResponseCode"));
            // Removes the temporary file once every check before it has passed.
            File.Delete(path);
        }

        [Fact]
        public void ReadsSystemAndReferenceData()
        {
            // The counter moves on by one per call, so two reads in a row differ by 1 whatever its
            // seed value. An unknown code type gives -1.
            double first = double.Parse(Soap.Call("GetCISCounter", "PortalID", 1, "Key", "k", "CodeType", "ORDER").Value);
            Assert.Equal(first + 1, double.Parse(Soap.Call("GetCISCounter", "PortalID", 1, "Key", "k", "CodeType", "ORDER").Value));
            Assert.Equal("-1", Soap.Call("GetCISCounter", "PortalID", 1, "Key", "k", "CodeType", "NOPE").Value);

            XElement sys = Soap.Call("GetSys001Info", "PortalID", 1, "Key", "k");
            // Vector must be 16 characters so that, as UTF-8 bytes, it fills the 16-byte AES IV.
            Assert.Equal(16, sys.Get("Vector").Length);
            string cipher = Soap.Call("AesEncrypt", "portalID", 1, "key", "k", "data", "4111111111111111", "aesKey", sys.Get("EncKey"), "aesIV", sys.Get("Vector")).Value;
            // Decrypting here, with the key and IV text taken as UTF-8 bytes and the default Aes
            // settings (CBC with PKCS7 padding), must give the input back. So the service has to
            // encrypt the same way and return base64.
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(sys.Get("EncKey"));
                aes.IV = Encoding.UTF8.GetBytes(sys.Get("Vector"));
                byte[] bytes = Convert.FromBase64String(cipher);
                Assert.Equal("4111111111111111", Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length)));
            }

            // The result table is named after the stored procedure and holds the rate codes R1 and
            // then C1.
            XElement rates = Soap.Call("GetDataFromSP", "PortalID", 1, "Key", "k", "StoredProcedureName", "usp_GetRateCodes", "Update", 0);
            Assert.Equal(new[] { "R1", "C1" }, Rows(rates, "usp_GetRateCodes").Select(r => r.Get("RateCode")));
        }
    }
}
