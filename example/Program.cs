// Stand-in for the SMS platform program that loads the plug-in: it does the host's part and no
// more. Usage: send <text> <numbers> [<numbers> ...] | balance <service> <corpID> <username> <password>
using System;
using System.Collections.Generic;
using System.Linq;
using Dorvitec.Sms.HC;
using Dorvitec.TCommons;

namespace Example
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            ISms sms = new PostMsgAPI();
            sms.Initialize();
            sms.Login();
            try
            {
                if (args.Length >= 3 && args[0] == "send")
                {
                    List<string> numbers = args.Skip(2).ToList();
                    if (numbers.Count == 1)
                    {
                        sms.SendMessage(numbers[0], args[1], "");
                    }
                    else
                    {
                        sms.SendMessage(numbers, args[1], "");
                    }
                    Console.WriteLine("sent \"{0}\" to {1}", args[1], string.Join(" ", numbers));
                }
                else if (args.Length == 5 && args[0] == "balance")
                {
                    Console.WriteLine("balance: {0}", ((PostMsgAPI)sms).GetBalance(int.Parse(args[1]), args[2], args[3], args[4]));
                }
                else
                {
                    Console.WriteLine("usage: send <text> <numbers> [<numbers> ...] | balance <service> <corpID> <username> <password>");
                    return 2;
                }
                return 0;
            }
            catch (Exception e)
            {
                // The plug-in's message is the code, a line break, then the text.
                string[] parts = e.Message.Split(new string[] { Environment.NewLine }, 2, StringSplitOptions.None);
                Console.WriteLine(parts.Length == 2 ? "failed: code " + parts[0] + ", " + parts[1] : "failed: " + e.Message);
                return 1;
            }
            finally
            {
                sms.Logout();
                sms.Uninitialize();
            }
        }
    }
}
