// The start: dotnet run --project stubs/Device -- [--data DIR] [--reset]
// Starts the app and reads one command a line from standard input (see README.md); after each it
// prints the screen. It stops at "quit", at the end of the input, or when the app's run ends
// (exit code 1 when the app crashed).
using System;

namespace StandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string data = Device.DefaultDataFolder;
            bool reset = false;
            for (int i = 0; i < args.Length; i++) {
                if (args[i] == "--data" && i + 1 < args.Length)
                    data = args[++i];
                else if (args[i] == "--reset")
                    reset = true;
                else {
                    Console.Error.WriteLine("usage: Device [--data DIR] [--reset]");
                    return 2;
                }
            }
            var device = new Device();
            Console.Write(device.Start(data, reset));
            bool echo = Console.IsInputRedirected;
            string line;
            while (device.Host.EndReason == null && (line = Console.ReadLine()) != null) {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (echo)
                    Console.WriteLine("> " + line);
                if (line == "quit")
                    break;
                Console.Write(device.Run(line));
            }
            var end = device.Host.EndReason;
            device.Stop();
            // The app's own threads end with its process, as on a phone.
            Environment.Exit(end != null && end.StartsWith("the app crashed") ? 1 : 0);
            return 0;
        }
    }
}
