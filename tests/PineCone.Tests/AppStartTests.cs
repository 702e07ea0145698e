// J1 and J2 of ../shared/JOBS.md: the app's start and the region picker, driven through the device
// (stubs/Device) in this process.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using PineCone.Server;
using PineCone.SQLite;
using StandIn;
using Xunit;

// The app, the stand-in's host and PINECONE_HOST_URI are one per process: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PineCone.Tests
{
    /// <summary>Test classes that start the device share this collection: one app runs at a time.</summary>
    [CollectionDefinition("Device")]
    public class DeviceCollection { }

    [Collection("Device")]
    public class AppStartTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "pinecone-device-" + Guid.NewGuid().ToString("N"));
        private readonly Device device = new Device();

        public AppStartTests()
        {
            // Nothing listens there: the splash stays (with its web-error dialog), and no request
            // leaves this machine.
            Environment.SetEnvironmentVariable("PINECONE_HOST_URI", $"http://127.0.0.1:{BackendServer.FreePort()}/gpmspesvc/");
        }

        public void Dispose()
        {
            device.Stop();
            Environment.SetEnvironmentVariable("PINECONE_HOST_URI", null);
            Directory.Delete(data, true);
        }

        private T[] Query<T>(string database, string sql)
        {
            using (var connection = new global::SQLite.SQLiteConnection(Path.Combine(data, "files", database)))
            {
                return connection.QueryScalars<T>(sql).ToArray();
            }
        }

        [Fact]
        public void StartShowsTheRegionPickerAndLogsTheStartUpEvents()
        {
            var screen = device.Start(data, reset: true);

            Assert.StartsWith("RegionActivity", screen);
            Assert.Contains("Select your region", screen);
            var events = Query<int>("Log.db", "SELECT DeviceEvent FROM DeviceLog");
            foreach (var logged in new[] { LogDatabase.DeviceLogEvent.AppStart, LogDatabase.DeviceLogEvent.Networking, LogDatabase.DeviceLogEvent.VersionApp })
            {
                Assert.Contains((int)logged, events);
            }
            // The log database's model version is kept, so the next start upgrades from it.
            var prefs = JsonNode.Parse(File.ReadAllText(Path.Combine(data, "shared_prefs", "PineConePreferences.json")));
            Assert.Equal("1", prefs["com.caltavia.pineconeresearch.DataProvider.PREFS_KEY_DATABASE_MODEL_VERSION"]?["string"]?.ToString());
        }

        [Fact]
        public void RegionIsStoredOnYesOnlyAndThenTheStartSkipsThePicker()
        {
            device.Start(data, reset: true);
            Assert.Contains("Are you in United Kingdom?", device.Select("regionDropDown", 2));
            var screen = device.Click("No");
            Assert.StartsWith("RegionActivity", screen);
            Assert.DoesNotContain("Are you in", screen);
            Assert.Empty(Query<string>("PineCone.db3", "SELECT RegionCode FROM Region"));

            device.Start(data);
            device.Select("regionDropDown", 2);
            Assert.StartsWith("SplashActivity", device.Click("Yes"));
            Assert.Equal(new[] { "GB" }, Query<string>("PineCone.db3", "SELECT RegionCode FROM Region"));

            Assert.StartsWith("SplashActivity", device.Start(data));
        }
    }
}
