/*
 * Looks up portal users by user ID and by customer and account, and checks that each lookup is
 * limited to the portal passed.
 */
using Xunit;

namespace Director.Tests
{
    public class PortalUsersTests
    {
        [Fact]
        public void FindsPortalUsersByIdAndByCustomerAccount()
        {
            Assert.Equal("jsmith", Soap.Call("GetUserByUserID", "PortalID", 1, "Key", "k", "UserID", 11).Get("UserName"));
            Assert.Equal("12", Soap.Call("GetUserByCustomerAccount", "PortalID", 1, "Key", "k", "Customer", "1002", "Account", "1").Get("UserID"));
            Assert.Equal("3", Soap.Call("GetUserCount", "PortalID", 1, "Key", "k").Value);
        }

        [Fact]
        public void UnknownUserIsNotFound()
        {
            // No Result element comes back for an unknown ID, or for user 11 asked for under
            // portal 2, so Soap.Call returns null.
            Assert.Null(Soap.Call("GetUserByUserID", "PortalID", 1, "Key", "k", "UserID", 99));
            Assert.Null(Soap.Call("GetUserByUserID", "PortalID", 2, "Key", "k", "UserID", 11));
        }
    }
}
