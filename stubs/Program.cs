// Stand-in for the back end and the carrier's REST API, which can't be had here: starts both on
// one loopback port. Not the real services.
//   StandIn.exe PORT [--seed PROFILE] [--account USER:PASSWORD]
using System;
using System.Collections.Generic;
using System.Threading;

namespace StandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: StandIn.exe PORT [--seed PROFILE] [--account USER:PASSWORD]");
                return 2;
            }

            string account = null;
            List<string> seeds = new List<string>();
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--account")
                {
                    account = args[i + 1];
                }
                else if (args[i] == "--seed")
                {
                    seeds.Add(args[i + 1]);
                }
            }

            StandInServer server = new StandInServer(port, account);
            seeds.ForEach(server.Seed);
            server.Start();
            Console.WriteLine("Listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
