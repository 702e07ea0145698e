// The rules of 002's WebMethodsService that sign-in and the session rest on, driven through a real
// DataProvider against the backend stand-in (stubs/Server) hosted in this process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using PineCone.Helper;
using PineCone.Interface;
using PineCone.Server;
using PineCone.Service;
using Xunit;

namespace PineCone.Tests
{
    /// <summary>Test classes that set PINECONE_HOST_URI share this collection, so they do not run at once.</summary>
    [CollectionDefinition("PINECONE_HOST_URI")]
    public class HostUriCollection { }

    [Collection("PINECONE_HOST_URI")]
    public class WebServiceTests : IDisposable
    {
        private readonly BackendServer server = new BackendServer { Print = _ => { } };
        private readonly DataProvider provider;
        private readonly Preferences preferences = new Preferences();

        public WebServiceTests()
        {
            server.Start(BackendServer.FreePort());
            Environment.SetEnvironmentVariable("PINECONE_HOST_URI", server.BaseUri);
            provider = new DataProvider("1.0", preferences, Blank<IPushNotificationsMgrImpl>(),
                Blank<INetworkReachability>(), Blank<IDeviceData>(), new PineCone.Droid.DatabaseConnectionImplFactory(),
                Blank<ITimersFactory>(), new Settings());
            Assert.Equal(DataTransmissionStatus.Success, Run(s => s.GetOnLoadApisRequest()).Status);
        }

        public void Dispose()
        {
            provider.Dispose();
            System.IO.File.Delete(preferences.LogDatabasePath);
            server.Stop();
            Environment.SetEnvironmentVariable("PINECONE_HOST_URI", null);
        }

        [Fact]
        public void AnUnknownSessionIsSessionExpired()
        {
            Run(s => s.LoginRequest("anna", "annapass1"));
            Assert.Equal(DataTransmissionStatus.Success, Run(s => s.ValidateSessionRequest()).Status);
            Assert.Equal(DataTransmissionStatus.Success, Run(s => s.RewardPointsInfoRequest()).Status);
            Assert.Equal("1250", provider.PersistentSettings.GetProperty(Constants.PrefsRewardsBalancePoint));

            server.State.Sessions.Clear();
            foreach (var result in new[] { Run(s => s.ValidateSessionRequest()), Run(s => s.RewardPointsInfoRequest()) })
            {
                Assert.Equal(DataTransmissionStatus.SessionExpired, result.Status);
                Assert.Equal(162, result.Code);
            }
        }

        /// <summary>Runs one WebMethodsService call and waits for its result.</summary>
        private DataTransmissionResult Run(Action<IWebMethodsService> call)
        {
            var done = new TaskCompletionSource<DataTransmissionResult>();
            Action<DataTransmissionResult> finished = r => done.TrySetResult(r);
            provider.WebService.OperationFinished += finished;
            try
            {
                call(provider.WebService);
                Assert.True(done.Task.Wait(TimeSpan.FromSeconds(30)), "no result");
                return done.Task.Result;
            }
            finally
            {
                provider.WebService.OperationFinished -= finished;
            }
        }

        private static T Blank<T>() => DispatchProxy.Create<T, BlankProxy>();

        /// <summary>A device with nothing attached: every member answers a blank value: true flags
        /// (reachable network), blank interfaces and data objects.</summary>
        public class BlankProxy : DispatchProxy
        {
            protected override object Invoke(MethodInfo method, object[] args)
            {
                var type = method.ReturnType;
                if (type == typeof(void) || type == typeof(string)) return null;
                if (type == typeof(bool)) return true;
                if (type.IsInterface)
                    return typeof(WebServiceTests).GetMethod(nameof(Blank), BindingFlags.NonPublic | BindingFlags.Static)
                        .MakeGenericMethod(type).Invoke(null, null);
                return type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null;
            }
        }

        /// <summary>The log database in a folder of its own.</summary>
        private class Preferences : IPreferencesMgrImpl
        {
            public string LogDatabasePath { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "pinecone-log-" + Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>IPersistentSettings as a dictionary.</summary>
        private class Settings : IPersistentSettings
        {
            private readonly Dictionary<string, object> values = new Dictionary<string, object>();
            public string GetProperty(string key) => values.GetValueOrDefault(key) as string;
            public void SetProperty(string key, string value) => values[key] = value;
            public bool GetBoolProperty(string key) => values.GetValueOrDefault(key) as bool? ?? false;
            public void SetBoolProperty(string key, bool value) => values[key] = value;
            public int GetIntProperty(string key) => values.GetValueOrDefault(key) as int? ?? 0;
            public void SetIntProperty(string key, int value) => values[key] = value;
            public List<string> GetStringSetProperty(string key) => values.GetValueOrDefault(key) as List<string>;
            public void SetStringSetProperty(string key, List<string> value) => values[key] = value;
            public void RemoveProperty(string key) => values.Remove(key);
            public void RemovePropertyKeysSet(List<string> keys) => keys.ForEach(k => values.Remove(k));
            public void ClearPreferences() => values.Clear();
            public bool ContainsProperty(string key) => values.ContainsKey(key);
        }
    }
}
