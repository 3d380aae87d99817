/*
 * Declares what the platform calls on a plug-in: account settings, sending to one number or a
 * list, balance and length queries, and a life cycle that the example host runs as Initialize and
 * Login, then Logout and Uninitialize in a finally block.
 */
using System.Collections.Generic;

namespace Dorvitec.TCommons
{
    /// <summary>
    /// The contract between the SMS platform and a plug-in that it loads and calls.
    /// </summary>
    public interface ISms
    {
        string Account { get; set; }

        string Password { get; set; }

        string ModifyPassword(string newPassword);

        string ReceiveMessage();

        int GetSignLength();

        /// <summary>
        /// The example host passes the text as a string and an empty sendtime.
        /// </summary>
        string SendMessage(string mobile, object content, string sendtime);

        string SendMessage(List<string> lsMobile, object content, string sendtime);

        int GetCorpID();

        UserInfo GetUserInfo();

        int GetMobileWordCount();

        int GetPhoneWordCount();

        int Initialize();

        int Uninitialize();

        int Login();

        int Logout();

        bool IsInitialized { get; set; }

        bool IsLogin { get; set; }

        decimal GetBalance(string corpID, string username, string password);
    }
}
