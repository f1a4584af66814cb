// Stand-in for the web-portal user service behind LinkWS.InfinityLinkWS: the portal's users,
// per portal, from App_Data/InfinityLinkWS.xml.
using System.Data;
using System.Linq;
using System.Web.Services;
using Advanced.WebService.Director.LinkWS;

namespace Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public class InfinityLinkWS : WebService
    {
        private static DataTable Users
        {
            get { return StubData.Load("InfinityLinkWS").Tables["User"]; }
        }

        [WebMethod]
        public string HelloWorld()
        {
            return "Hello World";
        }

        [WebMethod]
        public string GetUserCount(int PortalID, string Key)
        {
            lock (Users)
            {
                return Users.AsEnumerable().Count(r => r["PortalID"].ToString() == PortalID.ToString()).ToString();
            }
        }

        [WebMethod]
        public MyUserInfo GetUserByUserID(int PortalID, string Key, int UserID)
        {
            lock (Users)
            {
                return ToUser(Users.AsEnumerable().FirstOrDefault(r => r["PortalID"].ToString() == PortalID.ToString()
                                                                    && r["UserID"].ToString() == UserID.ToString()));
            }
        }

        [WebMethod]
        public MyUserInfo GetUserByCustomerAccount(int PortalID, string Key, string Customer, string Account)
        {
            lock (Users)
            {
                return ToUser(Users.AsEnumerable().FirstOrDefault(r => r["PortalID"].ToString() == PortalID.ToString()
                                                                    && r["Customer"].ToString() == Customer
                                                                    && r["Account"].ToString() == Account));
            }
        }

        private static MyUserInfo ToUser(DataRow row)
        {
            if (row == null)
                return null;
            MyUserInfo user = new MyUserInfo();
            user.UserID = int.Parse(row["UserID"].ToString());
            user.UserName = row["UserName"].ToString();
            user.Email = row["Email"].ToString();
            user.Customer = row["Customer"].ToString();
            user.Account = row["Account"].ToString();
            return user;
        }
    }
}
