// Stand-in of the app's web service backend: the console start.
// dotnet run --project stubs/Server -- [--port 5080] [--seed stubs/Server/seed.json]
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace PineCone.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 5080;
            string seed = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--seed") seed = args[i + 1];
                else { Console.Error.WriteLine("usage: [--port 5080] [--seed seed.json]"); return 2; }
            }
            var server = new BackendServer();
            server.Start(port, seed);
            Console.WriteLine($"Backend stand-in listening on {server.BaseUri} (Ctrl+C or SIGTERM stops it)");
            var stop = new ManualResetEventSlim();
            Action<PosixSignalContext> onSignal = c => { c.Cancel = true; stop.Set(); };
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, onSignal);
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, onSignal);
            stop.Wait();
            server.Stop();
            return 0;
        }
    }
}
