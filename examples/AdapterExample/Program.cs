// The example client: starts the adapter with a printing INotification, runs until Enter
// (or for the given seconds) and stops it.
using System;
using System.Threading;
using DesktopIntegration.Adapter;

namespace AdapterExample
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("usage: AdapterExample.exe <server url> <session id> <extension> [seconds] [callback url]");
                return 2;
            }
            var client = new PrintingNotification(args[1], new ClientConfig { applicationID = "Adapter Example", appVersion = "1.0", extn = args[2] });
            var adapter = new CSTAAdapter(client) { MonitorId = "1" };
            adapter.Start(args[0], args.Length > 4 ? args[4] : null);
            if (args.Length > 3)
                Thread.Sleep(int.Parse(args[3]) * 1000);
            else
                Console.ReadLine();
            adapter.Stop();
            return 0;
        }
    }
}
