using System;
using System.Collections.Generic;
using Dorvitec.Sms.HC;
using Dorvitec.TCommons;
using Gateways;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the gateways stand-in on a port of the tests' own, which the settings are pointed at.
    /// </summary>
    public sealed class GatewaysFixture : IDisposable
    {
        /// <summary>
        /// The path is joined with a backslash, so it is a Windows path. GetProfileString takes no
        /// file name, so the round trips in WithSetting and in the last test depend on it reading
        /// this same file.
        /// </summary>
        public static readonly string IniFile = AppDomain.CurrentDomain.BaseDirectory + "\\sms\\DorvitecSms.ini";

        private readonly GatewayServer server = new GatewayServer("http://127.0.0.1:8732/", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"));

        /// <summary>
        /// The URLs are written before the server starts and stay in the file afterwards. xUnit
        /// builds this once for the class and calls Dispose after its last test.
        /// </summary>
        public GatewaysFixture()
        {
            PostMsgAPI.WritePrivateProfileString("DorvitecSms", "SmsUrl", "http://127.0.0.1:8732/smssoap", GatewaysFixture.IniFile);
            PostMsgAPI.WritePrivateProfileString("DorvitecSms", "SmsUrl2", "http://127.0.0.1:8732/smsapi2", GatewaysFixture.IniFile);
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }

    public class PostMsgAPITests : IClassFixture<GatewaysFixture>
    {
        private readonly PostMsgAPI sms = new PostMsgAPI();

        /// <summary>
        /// Gateway 1 checks the corporate ID as well as the user and password.
        /// </summary>
        private decimal Balance1()
        {
            return sms.GetBalance(1, "1001", "hcuser", "hcpass");
        }

        /// <summary>
        /// Gateway 2 identifies an account by user and password only, so the corporate ID is passed
        /// empty.
        /// </summary>
        private decimal Balance2()
        {
            return sms.GetBalance(2, "", "gwuser", "gwpass");
        }

        /// <summary>
        /// Runs the action and returns the code and text of the exception that it throws.
        /// </summary>
        private static string[] Failure(Action action)
        {
            Exception e = Assert.ThrowsAny<Exception>(action);
            // The message is split into at most two parts at the first line break. A message
            // without a line break comes back as a single element.
            return e.Message.Split(new string[] { Environment.NewLine }, 2, StringSplitOptions.None);
        }

        /// <summary>
        /// Runs the action with one setting changed, then puts the setting back.
        /// </summary>
        private static void WithSetting(string key, string value, Action action)
        {
            // 500 is the read size. A key that was absent comes back as an empty string and is
            // written back as an empty value.
            string old = PostMsgAPI.GetProfileString("DorvitecSms", key, 500);
            PostMsgAPI.WritePrivateProfileString("DorvitecSms", key, value, GatewaysFixture.IniFile);
            try
            {
                action();
            }
            finally
            {
                PostMsgAPI.WritePrivateProfileString("DorvitecSms", key, old, GatewaysFixture.IniFile);
            }
        }

        [Fact]
        public void SendRoutesMobileNumbersToGateway1AndOthersToGateway2()
        {
            decimal before1 = Balance1(), before2 = Balance2();
            // Trace: the first two numbers, one with +86 and surrounding spaces, go to gateway 1
            // and cost it 2 units. 2125550100 goes to gateway 2 and costs it 1. Success returns an
            // empty string.
            Assert.Equal("", sms.SendMessage("13800000001; +8613900000002 ;2125550100", "你好", ""));
            Assert.Equal(before1 - 2, Balance1());
            Assert.Equal(before2 - 1, Balance2());
        }

        [Fact]
        public void SendListSendsEachEntryAndStopsAtTheFirstFailure()
        {
            decimal before1 = Balance1(), before2 = Balance2();
            sms.SendMessage(new List<string> { "13800000001", "2125550100" }, "hi", "");
            Assert.Equal(before1 - 1, Balance1());
            Assert.Equal(before2 - 1, Balance2());

            // Gateway 1 refuses the send time; gateway 2 would take it, but is not reached.
            Assert.Equal(new[] { "-11", "时间格式错误" }, Failure(() => sms.SendMessage(new List<string> { "13800000001", "2125550100" }, "hi", "no time")));
            Assert.Equal(before2 - 1, Balance2());
        }

        [Fact]
        public void SendFallsBackToTheOtherGatewayAndFailsWhenNeitherIsUsable()
        {
            decimal before1 = Balance1(), before2 = Balance2();
            // With gateway 1 marked unusable, the mobile number is carried by gateway 2; the next
            // step shows the reverse.
            WithSetting("Usable", "false", () => sms.SendMessage("13800000001", "hi", ""));
            Assert.Equal(before2 - 1, Balance2());
            WithSetting("Usable2", "false", () => sms.SendMessage("2125550100", "hi", ""));
            Assert.Equal(before1 - 1, Balance1());
            // Both "no" and an empty value count as not usable. The inner setting is restored
            // first, then the outer one.
            WithSetting("Usable", "no", () => WithSetting("Usable2", "", () =>
                Assert.Equal(new[] { "-1", "没有启用短信接口" }, Failure(() => sms.SendMessage("13800000001", "hi", "")))));
        }

        [Fact]
        public void SendThroughANamedGatewayReportsItsFailures()
        {
            decimal before1 = Balance1();
            // Gateway 1 accepts a send time it can parse and charges it like an immediate send.
            sms.SendMessage(1, "1001", "hcuser", "hcpass", "13800000001", "hi", "2026-12-13 10:00:00");
            Assert.Equal(before1 - 1, Balance1());
            // Service 3 names neither gateway: it returns an empty string and charges nothing.
            Assert.Equal("", sms.SendMessage(3, "1001", "hcuser", "hcpass", "13800000001", "hi", ""));
            Assert.Equal(before1 - 1, Balance1());

            Assert.Equal(new[] { "-3", "密码错误" }, Failure(() => sms.SendMessage(1, "1001", "hcuser", "bad", "13800000001", "hi", "")));
            // Gateway 2's state 10 reaches the caller as the code together with its own text.
            Assert.Equal(new[] { "10", "发送失败,用户名或密码错误" }, Failure(() => sms.SendMessage(2, "", "gwuser", "bad", "2125550100", "hi", "")));
        }

        [Fact]
        public void BalanceOfANamedGateway()
        {
            Assert.True(Balance1() > 0);
            Assert.True(Balance2() > 0);
            // Service 3 gives a balance of 0 rather than an error.
            Assert.Equal(0, sms.GetBalance(3, "1001", "hcuser", "hcpass"));
            Assert.Equal(new[] { "-1", "账号错误" }, Failure(() => sms.GetBalance(1, "1001", "nobody", "hcpass")));
            // Gateway 2's balance failure carries no code, so the message splits into one part.
            Assert.Equal(new[] { "没有得到返回值,请检查帐号和密码是否正确." }, Failure(() => sms.GetBalance(2, "", "gwuser", "bad")));
        }

        [Fact]
        public void ErrorTexts()
        {
            Assert.Equal("余额不足", sms.errMsg(-6));
            // -8 is not among the mapped gateway 1 codes, so the default text comes back. errMsg2
            // does the same for gateway 2 with -6.
            Assert.Equal("未知错误", sms.errMsg(-8));
            Assert.Equal("发送失败,部分参数为空", sms.errMsg2(0));
            Assert.Equal("未知错误", sms.errMsg2(-6));
        }

        [Fact]
        public void RefusedMembersGiveMinusOneAndTheirText()
        {
            ISms host = sms;
            Assert.Equal(new[] { "-1", "不支持密码修改" }, Failure(() => host.ModifyPassword("new")));
            Assert.Equal(new[] { "-1", "不支持信息接收" }, Failure(() => host.ReceiveMessage()));
            Assert.Equal(new[] { "-1", "不支持得到用户信息,使用其它方法" }, Failure(() => host.GetUserInfo()));
            Assert.Equal(new[] { "-1", "不支持得到用户信息,使用其它方法" }, Failure(() => host.GetSignLength()));
            Assert.Equal(new[] { "-1", "不支持查询余额方法,使用其它方法" }, Failure(() => host.GetBalance("1001", "hcuser", "hcpass")));
        }

        [Fact]
        public void WhatTheHostReads()
        {
            ISms host = sms;
            // The life-cycle calls and GetCorpID each return 0, whatever order they are called in.
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { host.Initialize(), host.Login(), host.Logout(), host.Uninitialize(), host.GetCorpID() });
            host.IsInitialized = false;
            host.IsLogin = false;
            // The setters have no effect: both flags still read true after being set to false.
            Assert.True(host.IsInitialized && host.IsLogin);
            Assert.Equal(70, host.GetMobileWordCount());
            Assert.Equal(56, host.GetPhoneWordCount());
        }

        [Fact]
        public void SettingsAreReadCutToSizeAndWritten()
        {
            Assert.Equal("", PostMsgAPI.GetProfileString("DorvitecSms", "NoSuchKey", 500));
            Assert.Equal("", PostMsgAPI.GetProfileString("NoSuchSection", "SmsAccount", 500));
            // Section and key are matched regardless of case, and a size of 5 yields four
            // characters of the account "hcuser".
            Assert.Equal("hcus", PostMsgAPI.GetProfileString("dorvitecsms", "smsaccount", 5));
            // The write goes straight to the settings file and stays there after the test.
            PostMsgAPI.WritePrivateProfileString("DorvitecSms", "Written", "a value", GatewaysFixture.IniFile);
            Assert.Equal("a value", PostMsgAPI.GetProfileString("DorvitecSms", "Written", 500));
        }
    }
}
