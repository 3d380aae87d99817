/*
 * Sends text messages through two SOAP gateway proxies. Settings and credentials are read from an
 * INI file each time a send is made. The public SendMessage cleans the recipient string and splits
 * it into numbers starting with "1" or "+86" and all other numbers. It sends each group in one
 * call to the service-specific SendMessage, choosing the gateway from the Usable and Usable2
 * flags. Gateway replies are checked in one of two ways: gateway 1 returns a State field, and
 * gateway 2 returns XML. A failure becomes an exception whose message holds the code on its first
 * line and the text from errMsg or errMsg2 on the second. Most other interface members either do
 * nothing or always throw.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.IO;
using Dorvitec.TCommons;
using System.Xml;



namespace Dorvitec.Sms.HC
{
    /// <summary>
    /// This ISms plug-in routes each send to one of two gateways, using the enable flags and
    /// credentials from DorvitecSms.ini.
    /// </summary>
    [Category("Dorvitec.Sms")]
    [Description("华创短信接入")]
    public class PostMsgAPI : ISms
    {
        private const int MaxMobileNumber = 50;
        private const int MaxMessageLength = 250;

        private string _Account;
        private string _Password;

        /// <summary>
        /// Caches the resolved INI path for the whole process; it is empty until SmsPlugsIniFile is
        /// first read.
        /// </summary>
        private static string _SmsPlugsIniFile = string.Empty;

        /// <summary>
        /// Each plug-in instance builds its own pair of proxies, and the constructor sets their
        /// URLs.
        /// </summary>
        private SmsAPIServer1.SmsServer_wsdl sms1 = new SmsAPIServer1.SmsServer_wsdl();
        private SmsAPIServer2.SmsAPI2 sms2 = new SmsAPIServer2.SmsAPI2();

        public PostMsgAPI()
        {
            // sms1 keeps its built-in URL when SmsUrl is missing or empty, but sms2 takes SmsUrl2
            // as is, even when that value is empty.
            string url = GetProfileString("DorvitecSms", "SmsUrl", 500);
            if (!string.IsNullOrEmpty(url))
            {
                sms1.Url = url;
            }
            sms2.Url = GetProfileString("DorvitecSms", "SmsUrl2", 500);
        }

        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// Copies at most size - 1 characters into retVal and falls back to def when the section or
        /// key is absent.
        /// </summary>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Returns "" for a missing key, so callers treat an empty result as "not configured";
        /// longer values are cut to size - 1 characters.
        /// </summary>
        public static string GetProfileString(string section, string key, int size)
        {
            StringBuilder value = new StringBuilder(size);
            GetPrivateProfileString(section, key, "", value, size, SmsPlugsIniFile);
            return value.ToString();
        }

        private static string SmsPlugsIniFile
        {
            get
            {
                // Resolves the path once: the INI file in the base directory if it exists there,
                // otherwise the one in its sms subfolder, whether or not that file exists.
                if (string.IsNullOrEmpty(_SmsPlugsIniFile))
                {
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\DorvitecSms.ini"))
                    {
                        _SmsPlugsIniFile = AppDomain.CurrentDomain.BaseDirectory + "\\DorvitecSms.ini";
                    }
                    else
                    {
                        _SmsPlugsIniFile = AppDomain.CurrentDomain.BaseDirectory + "\\sms\\DorvitecSms.ini";
                    }
                }
                return _SmsPlugsIniFile;
            }
        }

        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public string ModifyPassword(string newPassword)
        {
            // ThrowException always throws, so the return below it is never reached;
            // ReceiveMessage, GetUserInfo and the three-argument GetBalance follow the same
            // pattern.
            ThrowException("-1", "不支持密码修改");
            return "0";
        }

        public string ReceiveMessage()
        {
            ThrowException("-1", "不支持信息接收");
            return "0";
        }

        public int GetSignLength()
        {
            UserInfo userInfo = GetUserInfo();
            if (string.IsNullOrEmpty(userInfo.Sign))
            {
                return 0;
            }
            int length = userInfo.Sign.Length;
            if (length == 0)
            {
                return 0;
            }
            return length + 2;
        }

        public string SendMessage(string mobile, object content, string sendtime)
        {
            bool usable = false;
            // bool.TryParse accepts only "true" or "false" in any letter case, so a missing key or
            // any other text leaves the flag false.
            bool.TryParse(GetProfileString("DorvitecSms", "Usable", 500), out usable);
            bool usable2 = false;
            bool.TryParse(GetProfileString("DorvitecSms", "Usable2", 500), out usable2);
            if (!usable && !usable2)
            {
                ThrowException("-1", "没有启用短信接口");
            }

            string corpID = GetProfileString("DorvitecSms", "SmsCorpID", 500);
            string account = GetProfileString("DorvitecSms", "SmsAccount", 500);
            // Both passwords are stored encoded in the INI file and are decoded with
            // TSecurity.Decode before each send.
            string password = TSecurity.Decode(GetProfileString("DorvitecSms", "SmsPassword", 500));
            string account2 = GetProfileString("DorvitecSms", "SmsAccount2", 500);
            string password2 = TSecurity.Decode(GetProfileString("DorvitecSms", "SmsPassword2", 500));

            // Normalizing ";" to "," and removing spaces lets mixed separators work: "138…;
            // 021-555, +86139…" becomes "138…,021-555,+86139…".
            mobile = mobile.Replace(";", ",");
            mobile = mobile.Replace(" ", "");

            string[] numbers = mobile.Split(new char[] { ',' });
            StringBuilder mobileNumbers = new StringBuilder();
            StringBuilder otherNumbers = new StringBuilder();
            foreach (string number in numbers)
            {
                string trimmed = number.Trim();
                // Continuing that example, "138…" and "+86139…" are joined with commas into
                // "138…,+86139…", and "021-555" becomes the other group. Numbers in the other
                // group are joined with ";" instead. Empty entries, such as those from ",,", are
                // dropped.
                if (trimmed.StartsWith("1") || trimmed.StartsWith("+86"))
                {
                    mobileNumbers.AppendFormat(",{0}", trimmed);
                }
                else if (!string.IsNullOrEmpty(trimmed))
                {
                    otherNumbers.AppendFormat(";{0}", trimmed);
                }
            }
            // Each builder starts with one leading separator, which is removed here; an empty
            // builder stays empty and its group is skipped.
            if (mobileNumbers.Length >= 1)
            {
                mobileNumbers = mobileNumbers.Remove(0, 1);
            }
            if (otherNumbers.Length >= 1)
            {
                otherNumbers = otherNumbers.Remove(0, 1);
            }

            if (mobileNumbers.Length >= 1)
            {
                // Numbers in the mobile group go to gateway 1 when Usable is set, and to gateway 2
                // otherwise. The other group prefers gateway 2 instead. With only one flag set,
                // both groups use that one gateway.
                if (usable)
                {
                    SendMessage(1, corpID, account, password, mobileNumbers.ToString(), content, sendtime);
                }
                else
                {
                    SendMessage(2, corpID, account2, password2, mobileNumbers.ToString(), content, sendtime);
                }
            }
            if (otherNumbers.Length >= 1)
            {
                if (usable2)
                {
                    SendMessage(2, corpID, account2, password2, otherNumbers.ToString(), content, sendtime);
                }
                else
                {
                    SendMessage(1, corpID, account, password, otherNumbers.ToString(), content, sendtime);
                }
            }
            // Success returns ""; any gateway failure has already thrown, and the second group is
            // not sent if the first group fails.
            return "";
        }

        public string SendMessage(List<string> lsMobile, object content, string sendtime)
        {
            // Each list entry goes through the full routing above on its own. An exception stops
            // the loop, so entries already sent are not rolled back.
            foreach (string mobile in lsMobile)
            {
                SendMessage(mobile, content, sendtime);
            }
            return "";
        }

        public int GetCorpID()
        {
            return 0;
        }

        public UserInfo GetUserInfo()
        {
            ThrowException("-1", "不支持得到用户信息,使用其它方法");
            return new UserInfo();
        }

        public int GetMobileWordCount()
        {
            return 70;
        }

        public int GetPhoneWordCount()
        {
            return 56;
        }

        private void ThrowException(string code, string info)
        {
            StringBuilder message = new StringBuilder();
            message.AppendLine(code);
            message.Append(info);
            throw new Exception(message.ToString());
        }

        public int Initialize()
        {
            return 0;
        }

        public int Uninitialize()
        {
            return 0;
        }

        public int Login()
        {
            return 0;
        }

        public int Logout()
        {
            return 0;
        }

        /// <summary>
        /// Always reports true and ignores assignments, as does IsLogin; Initialize, Login and
        /// their counterparts return 0 and do nothing.
        /// </summary>
        public bool IsInitialized
        {
            get { return true; }
            set { }
        }

        public bool IsLogin
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Maps gateway 1 State codes, where negative values mean failure; codes that are not
        /// listed give the generic unknown-error text.
        /// </summary>
        public string errMsg(int code)
        {
            switch (code)
            {
                case 1:
                    return "成功";
                case -1:
                    return "账号错误";
                case -2:
                    return "企业ID错误";
                case -3:
                    return "密码错误";
                case -4:
                    return "账号已停用";
                case -5:
                    return "内容或号码为空";
                case -6:
                    return "余额不足";
                case -7:
                    return "内容包含非法关键词";
                case -9:
                    return "获取批号失败";
                case -10:
                    return "发送短信失败";
                case -11:
                    return "时间格式错误";
                case -100:
                    return "非法参数";
                case -200:
                    return "系统错误";
                default:
                    return "未知错误";
            }
        }

        /// <summary>
        /// Maps gateway 2 State values, where 1 means success and any other value is a failure.
        /// </summary>
        public string errMsg2(int code)
        {
            switch (code)
            {
                case 0:
                    return "发送失败,部分参数为空";
                case 1:
                    return "成功";
                case 10:
                    return "发送失败,用户名或密码错误";
                case 20:
                    return "发送失败,短信内容超长";
                case 40:
                    return "发送失败,手机号码长度超长";
                case 60:
                    return "发送失败,国家号码错误";
                case 70:
                    return "发送失败,余额不足";
                case 100:
                    return "发送失败,系统错误";
                default:
                    return "未知错误";
            }
        }

        public decimal GetBalance(int service, string corpID, string username, string password)
        {
            // A corpID that is empty or not numeric becomes 0 rather than raising an error;
            // SendMessage parses it the same way.
            int corp = 0;
            int.TryParse(corpID, out corp);
            switch (service)
            {
                case 1:
                    SmsAPIServer1.GetBalanceResponse response = sms1.GetBalance(corp, username, password);
                    if (response.State < 0)
                    {
                        ThrowException(response.State.ToString(), errMsg(response.State));
                    }
                    else
                    {
                        return Convert.ToDecimal(response.Balance);
                    }
                    break;
                case 2:
                    // Gateway 2 needs no corpID; its balance is read from the NowAmount element,
                    // and text that cannot be parsed yields 0.
                    string xml = sms2.GetXml_MessageTotal(username, password);
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(xml);
                    XmlNode nowAmount = xmlDoc.SelectSingleNode("/MessageTotal/NowAmount");
                    if (nowAmount == null)
                    {
                        throw new Exception("没有得到返回值,请检查帐号和密码是否正确.");
                    }
                    decimal balance = 0;
                    decimal.TryParse(nowAmount.InnerText, out balance);
                    return balance;
            }
            // Reached only for service numbers other than 1 and 2, which return a balance of 0.
            return 0;
        }

        public string SendMessage(int service, string corpID, string username, string password, string mobile, object content, string sendtime)
        {
            int corp = 0;
            int.TryParse(corpID, out corp);
            switch (service)
            {
                case 1:
                    // Gateway 1 receives sendtime and an empty string in the slot after the mobile
                    // list.
                    SmsAPIServer1.SendMessageResponse response = sms1.SendMessage(corp, username, password, content.ToString(), mobile, "", sendtime);
                    if (response.State < 0)
                    {
                        ThrowException(response.State.ToString(), errMsg(response.State));
                    }
                    break;
                case 2:
                    // Gateway 2 is passed the fixed "852" argument and an empty string, but not
                    // sendtime.
                    string xml = sms2.SendMessage(username, password, content.ToString(), mobile, "852", "");
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(xml);
                    string stateText = xmlDoc.SelectSingleNode("/ReturnValue/State").InnerText;
                    int state = 0;
                    // A State that is not numeric parses to 0, so it counts as a failure and is
                    // reported with errMsg2(0).
                    int.TryParse(stateText, out state);
                    if (state != 1)
                    {
                        ThrowException(state.ToString(), errMsg2(state));
                    }
                    break;
            }
            // Any service number other than 1 or 2 sends nothing and still returns "".
            return "";
        }

        public decimal GetBalance(string corpID, string username, string password)
        {
            ThrowException("-1", "不支持查询余额方法,使用其它方法");
            return 0;
        }
    }
}
