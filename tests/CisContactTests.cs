/*
 * Checks that CIS contact and collection updates are seen by the matching reads, and how unknown
 * customers are answered. Each update comes before its read in the same test, so the order of
 * calls matters. An unknown customer gives -4, either as a returned value or, for
 * UpdateCustomerPhoneNumber, inside a SoapFault message.
 */
using Xunit;

namespace Director.Tests
{
    public class CisContactTests
    {
        [Fact]
        public void CollectionStatusUpdateIsSeenByItsRead()
        {
            // 1 marks success, and the read that follows must see NOTICE.
            Assert.Equal("1", Soap.Call("UpdateCollectionStatus", "PortalID", 1, "Key", "k", "Customer", "1005", "Account", "1", "CollectionStatus", "NOTICE").Value);
            Assert.Equal("NOTICE", Soap.Call("GetAccountCollectionStatus", "portalID", 1, "key", "k", "customer", "1005", "account", "1").Value);
            Assert.Equal("-4", Soap.Call("UpdateCollectionStatus", "PortalID", 1, "Key", "k", "Customer", "9999", "Account", "1", "CollectionStatus", "NOTICE").Value);
        }

        [Fact]
        public void ContactUpdatesAreSeenByTheirReads()
        {
            // Only the PIN change's response code is checked. The phone number set next is what
            // the contact read must return.
            Assert.Equal("1", Soap.Call("ChangePin", "PortalID", 1, "Key", "k", "Customer", "1004", "Account", "1", "NewPin", "9911").Get("ResponseCode"));
            Assert.Equal("1", Soap.Call("UpdatePhoneNumber", "PortalID", 1, "Key", "k", "CustomerNumber", "1004", "CustomerPhone", "5559999", "PhoneType", "CELL").Get("ResponseCode"));
            Assert.Equal("5559999", Soap.Call("GetCustomerContactInfoPhoneNumber", "PortalID", 1, "Key", "k", "Customer", "1004").Get("PhoneNumber"));
            Assert.Equal("true", Soap.Call("UpdateCustomerContactInfoEmailAddress", "PortalID", 1, "Key", "k", "Customer", "1004", "Email", "lee@example.org").Value);
            Assert.Equal("lee@example.org", Soap.Call("GetCustomerContactInfoEmailAddress", "PortalID", 1, "Key", "k", "Customer", "1004").Get("EmailAddress"));
            Assert.Equal("-4", Soap.Call("GetCustomerContactInfoEmailAddress", "PortalID", 1, "Key", "k", "Customer", "9999").Get("ResponseCode"));
        }

        [Fact]
        public void UpdateCustomerPhoneNumberOfUnknownAccountThrows()
        {
            // This operation reports an unknown account as a fault rather than a return value, so
            // the test checks the code in the fault message.
            SoapFault fault = Assert.Throws<SoapFault>(() => Soap.Call("UpdateCustomerPhoneNumber", "PortalID", 1, "Key", "k", "AccountNumber", "9",
                                                                          "CustomerNumber", "1004", "PhoneType", "HOME", "CustomerPhone", "5550000"));
            Assert.Contains("Invalid return value: -4", fault.Message);
        }
    }
}
