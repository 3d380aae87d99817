// Stand-in for the two SMS gateways that PostMsgAPI calls, serving both SOAP endpoints on
// 127.0.0.1: gateway 1 (rpc/encoded, urn:SmsServer_wsdl) at /smssoap and gateway 2
// (document/literal, XML strings as results) at /smsapi2. Accounts come from accounts.txt and
// their balances are kept in memory; every accepted message is printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace Gateways
{
    public class GatewayServer
    {
        private class Account
        {
            public string CorpID;
            public string Password;
            public int Units;
        }

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();

        public GatewayServer(string prefix, string accountsFile)
        {
            foreach (string line in File.ReadAllLines(accountsFile))
            {
                string[] fields = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 5 && !line.StartsWith("#"))
                {
                    accounts[fields[0] + "/" + fields[2]] = new Account { CorpID = fields[1], Password = fields[3], Units = int.Parse(fields[4]) };
                }
            }
            listener.Prefixes.Add(prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Serve(listener.GetContext());
                    }
                    catch (Exception) when (!listener.IsListening)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve(HttpListenerContext context)
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            // A parameter that the client leaves out, as it does a null one, reads as empty.
            Func<string, string> arg = name => call.Elements().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault() ?? "";
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            XElement body;
            if (path == "/smssoap")
            {
                XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
                XElement reply = Gateway1(operation, arg);
                body = new XElement(Soap + "Body",
                    new XAttribute(Soap + "encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/"),
                    new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                    new XAttribute(XNamespace.Xmlns + "types", "urn:smsserver"),
                    new XElement(XName.Get(operation + "Response", "urn:SmsServer_wsdl"),
                        new XElement("return", new XAttribute(xsi + "type", "types:" + operation + "Response"), reply.Elements())));
            }
            else
            {
                XNamespace tempuri = "http://tempuri.org/";
                body = new XElement(Soap + "Body",
                    new XElement(tempuri + (operation + "Response"),
                        new XElement(tempuri + (operation + "Result"), Gateway2(operation, arg).ToString())));
            }
            byte[] bytes = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", body)).ToString());
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static string[] Numbers(string numbers)
        {
            return numbers.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void Accept(int gateway, Account account, string[] numbers, string message)
        {
            account.Units -= numbers.Length;
            foreach (string number in numbers)
            {
                Console.WriteLine("gateway {0}: {1} <- {2}", gateway, number, message);
            }
        }

        private XElement Gateway1(string operation, Func<string, string> arg)
        {
            Account account;
            int state = 1;
            if (!accounts.TryGetValue("1/" + arg("Username"), out account))
            {
                state = -1;
            }
            else if (account.CorpID != arg("Unitid"))
            {
                state = -2;
            }
            else if (account.Password != arg("Password"))
            {
                state = -3;
            }
            else if (operation == "GetBalance")
            {
                return new XElement("r", new XElement("State", 1), new XElement("Balance", account.Units));
            }
            else
            {
                string[] numbers = Numbers(arg("Destnum"));
                DateTime sendtime;
                if (arg("Message") == "" || numbers.Length == 0)
                {
                    state = -5;
                }
                else if (arg("Sendtime") != "" && !DateTime.TryParse(arg("Sendtime"), out sendtime))
                {
                    state = -11;
                }
                else if (account.Units < numbers.Length)
                {
                    state = -6;
                }
                else
                {
                    Accept(1, account, numbers, arg("Message"));
                }
            }
            return new XElement("r", new XElement("State", state));
        }

        private XElement Gateway2(string operation, Func<string, string> arg)
        {
            Account account;
            bool known = accounts.TryGetValue("2/" + arg("username"), out account) && account.Password == arg("password");
            if (operation == "GetXml_MessageTotal")
            {
                return new XElement("MessageTotal", known ? new XElement("NowAmount", account.Units) : null);
            }
            string[] numbers = Numbers(arg("numbers"));
            int state = 1;
            if (arg("username") == "" || arg("password") == "" || arg("message") == "" || numbers.Length == 0)
            {
                state = 0;
            }
            else if (!known)
            {
                state = 10;
            }
            else if (account.Units < numbers.Length)
            {
                state = 70;
            }
            else
            {
                Accept(2, account, numbers, arg("message"));
            }
            return new XElement("ReturnValue", new XElement("State", state));
        }
    }
}
