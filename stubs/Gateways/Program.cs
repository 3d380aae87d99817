// Starts the gateways stand-in: Gateways.exe [prefix] [accounts file].
using System;
using System.IO;
using System.Threading;

namespace Gateways
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/";
            string accounts = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt");
            new GatewayServer(prefix, accounts).Start();
            Console.WriteLine("gateways listening on {0}", prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
