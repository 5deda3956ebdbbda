// Stand-in for the maker's server library (WorkBook.Server.Report and
// WorkBook.Server.Services.Authentication), which can't be had here: only the members the editor
// calls.
using System;
using System.Security.Cryptography;
using System.Text;
using DevExpress.XtraReports.UI;

namespace WorkBook.Server.Report
{
    public class WorkBookReport : XtraReport
    {
        public int RepId { get; set; }
        public int LayoutId { get; set; }
        public string LayoutName { get; set; }
    }

    /// <summary>What the report engine reads its data through.</summary>
    public interface IWorkBookReportsDataAccess
    {
    }

    public class ServerReportDataAccess : IWorkBookReportsDataAccess
    {
        public ServerReportDataAccess(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }
    }
}

namespace WorkBook.Server.Services.Authentication
{
    public class WorkBookMembershipProvider
    {
        /// <summary>SHA-256 of the user name and password, as Base64.</summary>
        public static string HashPassword(string password, string username)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(username + "\n" + password)));
            }
        }
    }
}
