// Stand-in for the payment gateway behind AWSWS.AdvancedPaymentAuthorization. It moves no money:
// it decides on each payment by plain rules and records it, from and into the tables of
// App_Data/AdvancedPaymentAuthorization.xml, kept in memory.
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using Advanced.WebService.Director.AWSWS;

namespace Stubs
{
    [WebService(Namespace = "http://tempuri.org/")]
    public partial class AdvancedPaymentAuthorization : WebService
    {
        private static DataSet Data
        {
            get { return StubData.Load("AdvancedPaymentAuthorization"); }
        }

        private static EnumerableRowCollection<DataRow> Rows(string table)
        {
            return Data.Tables[table].AsEnumerable();
        }

        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        private static double Number(DataRow row, string column)
        {
            return double.Parse(Text(row, column), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Records one payment attempt under a new transaction id, approved or declined (with the
        /// reason), and returns its row.
        /// </summary>
        private static DataRow Record(string customer, string account, double amount, double fee, string transCode,
                                      string externalSource, string notes, string method, string cardType,
                                      string number, string reason)
        {
            DataTable table = Data.Tables["Transactions"];
            DataRow row = table.NewRow();
            long id = Rows("Transactions").Select(r => long.Parse(Text(r, "TransactionID"))).DefaultIfEmpty(0).Max() + 1;
            row["TransactionID"] = id.ToString();
            row["Customer"] = customer;
            row["Account"] = account;
            row["Amount"] = amount.ToString(CultureInfo.InvariantCulture);
            row["FeeAmount"] = fee.ToString(CultureInfo.InvariantCulture);
            row["TransCode"] = transCode;
            row["ExternalSource"] = externalSource;
            row["Notes"] = notes;
            row["TransDate"] = DateTime.Now.ToString("s");
            row["Method"] = method;
            row["CardType"] = cardType;
            row["Number"] = number;
            row["Status"] = reason == "" ? "Approved" : "Declined";
            row["Reason"] = reason;
            row["ApprovalCode"] = reason == "" ? "A" + id.ToString("00000") : "";
            table.Rows.Add(row);
            return row;
        }

        private static PaymentAuthorizationReturn ToReturn(DataRow row)
        {
            PaymentAuthorizationReturn ret = new PaymentAuthorizationReturn();
            ret.WasApproved = Text(row, "Status") == "Approved";
            ret.Message = Text(row, "Reason") == "" ? Text(row, "Status") : Text(row, "Reason");
            ret.TransactionID = Text(row, "TransactionID");
            ret.ApprovalCode = Text(row, "ApprovalCode");
            return ret;
        }
    }
}
