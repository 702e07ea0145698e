// The stand-in phone: starts the app on the Android stand-in (Android.StandIn.Host) and carries
// out a user's commands, each followed by a wait until the app is idle (cap 30 s) and the screen
// print. The console (Program.cs) and the tests drive the same class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Android.StandIn;

namespace StandIn
{
    public sealed class Device
    {
        // The phone's storage when none is given: ./device-data, in the current folder. It lasts
        // from run to run, like a phone's.
        public const string DefaultDataFolder = "device-data";

        const int WaitCapMillis = 30000;

        Host host;

        public Host Host => host ?? throw new InvalidOperationException("The device has not started.");

        // The app's assembly: the one this device was built with (AssemblyMetadata "AppAssembly"),
        // beside this one.
        public static string AppPath => Path.Combine(Path.GetDirectoryName(typeof(Device).Assembly.Location),
            typeof(Device).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().First(a => a.Key == "AppAssembly").Value + ".dll");

        // Each run loads the app and the libraries it brings anew, as a phone starts a new process
        // for it: no static state of the app outlives its run. The stand-in (Android) and the
        // platform are shared with the device.
        sealed class AppProcess : AssemblyLoadContext
        {
            readonly string folder = Path.GetDirectoryName(AppPath);

            public AppProcess() : base("app") { }

            protected override Assembly Load(AssemblyName name)
            {
                var path = Path.Combine(folder, name.Name + ".dll");
                return name.Name == typeof(Host).Assembly.GetName().Name || !File.Exists(path) ? null : LoadFromAssemblyPath(path);
            }
        }

        // Starts the app as a phone would ([Application], then the MainLauncher activity); with reset,
        // the data folder is emptied first. Stops a run that this process started before.
        public string Start(string dataFolder = DefaultDataFolder, bool reset = false)
        {
            host = Host.Start(new AppProcess().LoadFromAssemblyPath(AppPath), dataFolder ?? DefaultDataFolder, reset);
            return Screen();
        }

        public void Stop() => host?.Stop();

        // The screen once the app is idle.
        public string Screen()
        {
            bool idle = Host.WaitIdle(capMillis: WaitCapMillis);
            return (idle ? "" : "(the app was still busy after 30 s)\n") + Host.Screen();
        }

        string Do(Action input)
        {
            input();
            return Screen();
        }

        // Types the text after what the field holds (Clear empties it).
        public string Type(string id, string text) => Do(() => Host.TypeText(id, text));

        public string Clear(string id) => Do(() => Host.Clear(id));

        // A view's id, or a text (in quotes, or one that no shown view has as its id).
        public string Click(string target)
        {
            bool quoted = target.Length > 1 && target.StartsWith("\"") && target.EndsWith("\"");
            bool text = quoted || !Host.HasView(target);
            return Do(() => Host.Click(quoted ? target[1..^1] : target, text));
        }

        public string Select(string id, int position) => Do(() => Host.Select(id, position));

        public string Item(string id, int position, string id2 = null) => Do(() => Host.Item(id, position, id2));

        public string Check(string id) => Do(() => Host.Check(id));

        public string Link(string url) => Do(() => Host.Link(url));

        public string Date(DateTime date) => Do(() => Host.Date(date.Year, date.Month, date.Day));

        public string Back() => Do(() => Host.Back());

        public string Open(string url) => Do(() => Host.Open(url));

        public string Home() => Do(() => Host.Home());

        public string Icon() => Do(() => Host.Icon());

        public string LowMemory() => Do(() => Host.LowMemory());

        // A level by its number or its name (Android.App.TrimMemory).
        public string Trim(string level)
            => Enum.TryParse<Android.App.TrimMemory>(level, true, out var value) ? Do(() => Host.TrimMemory(value)) : throw new FormatException("not a trim level: " + level);

        // Pairs "key=value"; "title" and "body" make the message's notification part.
        public string Push(params string[] pairs) => Do(() => Host.Push(Pairs(pairs)));

        public string Token(string token) => Do(() => Host.Token(token));

        public string Broadcast(string action, params string[] pairs) => Do(() => Host.Broadcast(action, Pairs(pairs)));

        public string Notifications()
        {
            var list = Host.Notifications();
            return list.Count == 0 ? "(no notifications)\n" : string.Join("\n", list) + "\n";
        }

        public string Tap(int number) => Do(() => Host.Tap(number));

        // Waits until the text is on the screen (cap 30 s).
        public string Wait(string text)
        {
            var deadline = Environment.TickCount64 + WaitCapMillis;
            while (true) {
                var screen = Screen();
                if (screen.Contains(text) || Host.EndReason != null)
                    return screen;
                if (Environment.TickCount64 > deadline)
                    throw new TimeoutException($"\"{text}\" was not on the screen after 30 s:\n{screen}");
                Thread.Sleep(100);
            }
        }

        // A repeated key keeps its last value.
        static Dictionary<string, string> Pairs(IEnumerable<string> pairs)
        {
            var dictionary = new Dictionary<string, string>();
            foreach (var p in pairs.Select(p => p.Split('=', 2)))
                dictionary[p[0]] = p.Length > 1 ? p[1] : "";
            return dictionary;
        }

        // One command line as README.md lists them; returns what to print.
        public string Run(string line)
        {
            var words = Regex.Matches(line, "\"((?:[^\"\\\\]|\\\\.)*)\"|(\\S+)").Select(m => m.Value).ToArray();
            if (words.Length == 0)
                return "";
            string Arg(int i) => i < words.Length ? Unquote(words[i]) : throw new FormatException("missing argument: " + line);
            int Number(int i) => int.TryParse(Arg(i), out var n) ? n : throw new FormatException("not a number: " + words[i]);
            try {
                switch (words[0]) {
                case "screen": return Screen();
                case "type": return Type(Arg(1), Unquote(Regex.Replace(line.Trim(), @"^type\s+\S+\s?", "")));
                case "clear": return Clear(Arg(1));
                case "click": return Click(words.Length > 1 ? string.Join(" ", words.Skip(1)) : Arg(1));
                case "select": return Select(Arg(1), Number(2));
                case "item": return Item(Arg(1), Number(2), words.Length > 3 ? Arg(3) : null);
                case "check": return Check(Arg(1));
                case "link": return Link(Arg(1));
                case "date": return Date(DateTime.ParseExact(Arg(1), "yyyy-MM-dd", CultureInfo.InvariantCulture));
                case "back": return Back();
                case "open": return Open(Arg(1));
                case "home": return Home();
                case "icon": return Icon();
                case "lowmemory": return LowMemory();
                case "trim": return Trim(Arg(1));
                case "push": return Push(words.Skip(1).Select(Unquote).ToArray());
                case "token": return Token(Arg(1));
                case "broadcast": return Broadcast(Arg(1), words.Skip(2).Select(Unquote).ToArray());
                case "notifications": return Notifications();
                case "tap": return Tap(Number(1));
                case "wait": return Wait(Arg(1));
                default: throw new FormatException("unknown command: " + words[0]);
                }
            } catch (System.Exception e) when (e is DeviceInputException || e is FormatException || e is TimeoutException) {
                return "error: " + e.Message + "\n" + (e is TimeoutException || host == null ? "" : Host.Screen());
            }
        }

        static string Unquote(string s)
            => s.Length > 1 && s.StartsWith("\"") && s.EndsWith("\"") ? Regex.Unescape(s[1..^1]) : s;
    }
}
