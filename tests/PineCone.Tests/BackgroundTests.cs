// J27-J32 of ../shared/JOBS.md: what the app does in the background (push messages and the push
// token, the log upload, the time broadcasts, foreground / background / low memory, the in-app
// chat), driven through the device (stubs/Device) against the backend stand-in (stubs/Server), both
// in this process, with SignInAndHomeTests' start and sign-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Text.Json.Nodes;
using Android.App;
using Android.Content;
using Android.OS;
using PineCone.Helper;
using PineCone.SQLite;
using StandIn;
using Xunit;

namespace PineCone.Tests
{
    [Collection("Device")]
    public class BackgroundTests : IDisposable
    {
        private const string PrefsKeyLocalBootTime = "com.caltavia.pineconeresearch.PineconeApp.PREFS_KEY_LOCAL_BOOT_TIME";

        private readonly SignInAndHomeTests app = new SignInAndHomeTests();

        private Device Device => app.device;

        private string PrefsFile => Path.Combine(app.data, "shared_prefs", "PineConePreferences.json");

        public void Dispose() => app.Dispose();

        private T[] Query<T>(string sql)
        {
            using (var connection = new global::SQLite.SQLiteConnection(Path.Combine(app.data, "files", "Log.db")))
            {
                return connection.QueryScalars<T>(sql).ToArray();
            }
        }

        private string[] Values(LogDatabase.DeviceLogEvent logged)
            => Query<string>("SELECT Value FROM DeviceLog WHERE DeviceEvent = " + (int)logged);

        /// <summary>The app's settings as the stand-in keeps them (key -> its value as text).</summary>
        private Dictionary<string, string> Prefs()
            => JsonNode.Parse(File.ReadAllText(PrefsFile)).AsObject()
                .ToDictionary(p => p.Key, p => p.Value.AsObject().Single().Value.ToString());

        /// <summary>A member of an object of the app's run, public or not.</summary>
        private static object Member(object target, string name)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var type = target.GetType();
            return type.GetProperty(name, all)?.GetValue(target) ?? type.GetField(name, all)?.GetValue(target);
        }

        private static object Call(object target, string name, params object[] args)
            => target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);

        /// <summary>A type of the app's run: the device loads the app and its libraries anew.</summary>
        private Type AppType(string fullName)
            => AssemblyLoadContext.GetLoadContext(Device.Host.App).Assemblies.Select(a => a.GetType(fullName)).First(t => t != null);

        /// <summary>The chat SDK of the app's run.</summary>
        private object Sdk()
        {
            object sdk = null;
            Device.Host.Invoke(() => sdk = AppType("Com.Sellelio.Consumer.Sdk.Sellelio").GetMethod("GetInstance").Invoke(null, new object[] { Application.Context }));
            return sdk;
        }

        /// <summary>J27.</summary>
        [Fact]
        public void PushShowsANotificationWhoseTapOpensTheSplashWithTheMessagesDataAndItsLink()
        {
            app.PickRegion();
            app.SignIn("anna", "annapass1");
            var created = new ActivityRecorder();
            Device.Host.Invoke(() => ((Application)Application.Context).RegisterActivityLifecycleCallbacks(created));

            Assert.DoesNotContain("notification", Device.Push("survey=4702"));
            Assert.DoesNotContain("notification", Device.Push("source=sellelio", "title=Anna", "body=Hello from the chat"));
            var link = "https://" + Constants.DeeplinkHost + "/#/Surveys";
            Assert.Contains("notification 1: \"New survey\" \"A survey is waiting for you\"",
                Device.Push("title=New survey", "body=A survey is waiting for you", "EventType=SURVEY", "UrlLink=" + link));
            Assert.Equal("1. \"New survey\": \"A survey is waiting for you\"\n", Device.Notifications());

            Assert.StartsWith("SurveysActivity", Device.Tap(1));
            var splash = created.Activities.Single(a => a.GetType().Name == "SplashActivity");
            Assert.Equal("SURVEY", splash.Intent.GetStringExtra("EventType"));
            Assert.Equal("(no notifications)\n", Device.Notifications());
        }

        /// <summary>J28; an empty token changes nothing.</summary>
        [Fact]
        public void NewTokenIsStoredMarkedChangedAndGivenToTheChatSdk()
        {
            Device.Start(app.data, reset: true);
            Device.Token("token-1");
            Assert.Equal("token-1", Prefs()[Constants.PrefsFCMToken]);
            Assert.Equal("true", Prefs()[Constants.PrefsHasFCMTokenChanged]);
            Assert.Equal("token-1", Member(Sdk(), "pushToken"));

            Device.Token("");
            Assert.Equal("token-1", Prefs()[Constants.PrefsFCMToken]);
            Assert.Equal("token-1", Member(Sdk(), "pushToken"));
        }

        /// <summary>J29: the upload starts when the app comes to the foreground with a member signed
        /// in; a batch that does not reach the server stays, and is sent on the next start.</summary>
        [Fact]
        public void LogRowsAreUploadedInBatchesOnceSignedInAndInTheForegroundThenDeleted()
        {
            app.PickRegion();
            app.SignIn("anna", "annapass1");
            for (int i = 0; i < 150; i++)
            {
                Device.Host.Broadcast(Intent.ActionTimezoneChanged, new Dictionary<string, string> { ["time-zone"] = TimeZoneInfo.Local.Id });
            }
            Device.Screen();
            var before = Query<string>("SELECT Log_Id FROM DeviceLog");
            Assert.True(before.Length > 150);
            Assert.Empty(app.server.State.EventLogBatches);

            int port = new Uri(app.server.BaseUri).Port;
            app.server.Stop();
            Device.Start(app.data);
            Assert.Subset(Query<string>("SELECT Log_Id FROM DeviceLog").ToHashSet(), before.ToHashSet());

            app.server.Start(port);
            Device.Start(app.data);
            var batches = app.server.State.EventLogBatches;
            Assert.True(batches.Count >= 2);
            Assert.All(batches, b => Assert.InRange(b.LogDetails.Count, 1, 100));
            var sent = batches.SelectMany(b => b.LogDetails).ToList();
            Assert.Subset(sent.Select(l => l.LogId).ToHashSet(), before.ToHashSet());
            Assert.Equal(150, sent.Count(l => l.LogType == "7" && l.InfoMessage.Contains("\"AppStart\":false")));
            Assert.Empty(Query<string>("SELECT Log_Id FROM DeviceLog").Intersect(sent.Select(l => l.LogId)));
        }

        /// <summary>J30. The clock set ahead while the app did not run is, for the receiver, a boot time
        /// reckoned now (clock less time since boot) that much later than the one it stored.</summary>
        [Fact]
        public void TimeSetTimeZoneAndBootBroadcastsAreLoggedAsTheReceiverSays()
        {
            Device.Start(app.data, reset: true);
            Device.Broadcast(Intent.ActionBootCompleted);
            var boot = DateTime.Parse(Prefs()[PrefsKeyLocalBootTime]);
            Assert.InRange((boot - DateTime.Now.AddMilliseconds(-SystemClock.ElapsedRealtime())).TotalSeconds, -2, 2);

            Device.Broadcast(Intent.ActionTimezoneChanged, "time-zone=" + TimeZoneInfo.Local.Id);
            Device.Broadcast(Intent.ActionTimezoneChanged, "time-zone=" + (TimeZoneInfo.Local.Id == "Asia/Tokyo" ? "Europe/Paris" : "Asia/Tokyo"));
            Assert.Single(Values(LogDatabase.DeviceLogEvent.TimeZone), v => v.Contains("\"AppStart\":false"));

            Device.Broadcast(Intent.ActionTimeSet);
            Assert.Empty(Values(LogDatabase.DeviceLogEvent.SystemTimeChanged));

            Device.Stop();
            var prefs = JsonNode.Parse(File.ReadAllText(PrefsFile));
            prefs[PrefsKeyLocalBootTime]["string"] = DateTime.Parse(Prefs()[PrefsKeyLocalBootTime]).AddSeconds(-3661).ToString();
            File.WriteAllText(PrefsFile, prefs.ToJsonString());
            Device.Start(app.data);
            Device.Broadcast(Intent.ActionTimeSet);
            Assert.Contains("\"Shift\":\"+ 0d 1h 1m 1s\"", Assert.Single(Values(LogDatabase.DeviceLogEvent.SystemTimeChanged)));
        }

        /// <summary>J31: an AppActive span from foreground to background (the Home button, then the
        /// app's icon); RAM rows on low memory and on the two most severe trim levels.</summary>
        [Fact]
        public void ForegroundBackgroundAndLowMemoryAreLogged()
        {
            const string appActiveEnds = "SELECT EndTime FROM Log JOIN DeviceLog USING (Log_Id) WHERE DeviceEvent = 1";
            Device.Start(app.data, reset: true);
            Assert.Equal(new string[] { null }, Query<string>(appActiveEnds));
            Assert.StartsWith("(the home screen: RegionActivity is in the background)", Device.Home());
            Assert.NotNull(Assert.Single(Query<string>(appActiveEnds)));
            Assert.StartsWith("RegionActivity", Device.Icon());
            Assert.Equal(2, Query<string>(appActiveEnds).Length);

            Device.LowMemory();
            Device.Trim("RunningLow");
            Device.Trim("80");
            var ram = Values(LogDatabase.DeviceLogEvent.RAM);
            Assert.Equal(2, ram.Length);
            Assert.Contains(ram, v => v.Contains("\"TrimLevel\":15"));
            Assert.Contains(ram, v => v.Contains("\"TrimLevel\":80"));
        }

        /// <summary>J32. Constants.IsSelleLioEnabled is false, a product setting compiled into the
        /// app: so the test runs what PineConeApp runs when it is true (its
        /// InitializeSelleLioManager, on the main thread); the rest is the device's, on Contact Us.</summary>
        [Fact]
        public void ChatOnContactUsShowsTheUnreadCountAndOpensForTheIdentifiedMember()
        {
            app.PickRegion();
            app.SignIn("anna", "annapass1");
            Device.Host.Invoke(() => Call(Application.Context, "InitializeSelleLioManager"));

            Assert.DoesNotContain("notification", Device.Push("source=sellelio", "title=Anna", "body=Hello from the chat"));
            Assert.Contains("chatNotificationTextView: TextView \"1\"", Device.Click("contactUsButton"));
            Assert.Contains("chatNotificationTextView: TextView \"2\"", Device.Push("source=sellelio", "title=Anna", "body=Are you there?"));

            Assert.StartsWith("ConversationsActivity", Device.Click("chatLayout"));
            var user = Member(Sdk(), "User");
            Assert.Equal("anna", Member(user, "ExternalId"));
            Assert.Equal(Member(user, "RestoreId"), Prefs()[Constants.PrefsContactUsSelleLioRestoreId]);

            Device.Back();
            Device.Back();
            Assert.StartsWith("LoginActivity", Device.Click("signOutButton"));
            Assert.False(Prefs().ContainsKey(Constants.PrefsContactUsSelleLioRestoreId));
            Assert.Null(Member(Member(Sdk(), "User"), "RestoreId"));
        }

        /// <summary>Keeps the activities the app creates.</summary>
        private sealed class ActivityRecorder : Java.Lang.Object, Application.IActivityLifecycleCallbacks
        {
            public List<Activity> Activities { get; } = new List<Activity>();

            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Activities.Add(activity);
            public void OnActivityDestroyed(Activity activity) { }
            public void OnActivityPaused(Activity activity) { }
            public void OnActivityResumed(Activity activity) { }
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
            public void OnActivityStarted(Activity activity) { }
            public void OnActivityStopped(Activity activity) { }
        }
    }
}
