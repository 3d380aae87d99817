using System.CodeDom.Compiler;

namespace Dorvitec.Sms.HC.SmsAPIServer1
{
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void ChunnelMaxLenCompletedEventHandler(object sender, ChunnelMaxLenCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetBalanceCompletedEventHandler(object sender, GetBalanceCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetStatue2CompletedEventHandler(object sender, GetStatue2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetStatueCompletedEventHandler(object sender, GetStatueCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SendGroupSmsCompletedEventHandler(object sender, SendGroupSmsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SendMessage2CompletedEventHandler(object sender, SendMessage2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SmsRecord2CompletedEventHandler(object sender, SmsRecord2CompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SmsRecordCompletedEventHandler(object sender, SmsRecordCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void UpPasswdCompletedEventHandler(object sender, UpPasswdCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void UserLoginInCompletedEventHandler(object sender, UserLoginInCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void UserLoginOutCompletedEventHandler(object sender, UserLoginOutCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void busyTestCompletedEventHandler(object sender, busyTestCompletedEventArgs e);
}
