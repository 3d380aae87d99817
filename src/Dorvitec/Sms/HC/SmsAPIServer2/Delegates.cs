using System.CodeDom.Compiler;

namespace Dorvitec.Sms.HC.SmsAPIServer2
{
    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void DeleteMessageScheduleCompletedEventHandler(object sender, DeleteMessageScheduleCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void GetXml_MessageTotalCompletedEventHandler(object sender, GetXml_MessageTotalCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public delegate void SendMessageScheduleCompletedEventHandler(object sender, SendMessageScheduleCompletedEventArgs e);
}
