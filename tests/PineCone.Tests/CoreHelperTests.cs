using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using PineCone.Helper;
using PineCone.Interface;
using PineCone.Model;
using PineCone.Service;
using PineCone.SQLite;
using Xunit;

namespace PineCone.Tests
{
    // The helpers of 002 whose rules the app's jobs rest on.
    public class CoreHelperTests
    {
        // Stands in for any interface: records calls, answers from Returns, else defaults.
        public class Fake : DispatchProxy
        {
            public readonly Dictionary<string, object> Returns = new Dictionary<string, object>();
            public readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add((method.Name, args));
                foreach (var p in method.GetParameters().Where(p => p.IsOut && p.ParameterType.GetElementType().IsValueType))
                    args[p.Position] = Activator.CreateInstance(p.ParameterType.GetElementType());
                if (Returns.TryGetValue(method.Name, out var value))
                    return value;
                return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }

            public static (T, Fake) Of<T>()
            {
                var proxy = DispatchProxy.Create<T, Fake>();
                return (proxy, (Fake)(object)proxy);
            }
        }

        [Fact]
        public void NumberStringGivesTheNumericValueAndNullForNull()
        {
            DemographicAttributeCode? code = DemographicAttributeCode.Gender;
            Assert.Equal("174", code.NumberString());
            Assert.Equal("100", EnumExtension.NumberString(WebStatusCode.Success));
            code = null;
            Assert.Null(code.NumberString());
            // The attribute code of a profile field travels as that number and reads back.
            var entered = new DemographicAttributeEnteredValue { AttrCode = DemographicAttributeCode.City };
            Assert.Equal("3", entered.Code);
            Assert.Equal(DemographicAttributeCode.City, entered.AttrCode);
        }

        [Fact]
        public void AttributeValuesOfEnumMembers()
        {
            Assert.Equal("RESET", PasswordOperation.ResetViaEmail.GetStringAttributeValue());
            Assert.Equal("FAQS", PageNameType.FAQs.GetStringAttributeValue());
            Assert.Equal("manual", SystemTimeZoneMode.Manual.GetStringAttributeValue());
            Assert.Null(NetworkStatus.NotReachable.GetStringAttributeValue());
            Assert.Equal(1.0, EnumExtension.GetDoubleAttributeValue(DBVersionModel.Baseline_V1_00));
            Assert.Equal(DBVersionModel.Baseline_V1_00, EnumExtension.GetFromAttributeValue<DBVersionModel>(1.0));
            Assert.Null(EnumExtension.GetFromAttributeValue<DBVersionModel>(2.0));
        }

        [Fact]
        public void EncryptionDecryptsWithTheSharedKey()
        {
            var cipherText = AESEncryption.EncryptToBase64String("member@example.com");
            Assert.NotEqual("member@example.com", cipherText);
            using (var aes = Aes.Create())
            {
                aes.Key = Convert.FromBase64String(Constants.AesKeyBase64);
                aes.IV = Convert.FromBase64String(Constants.AesIvBase64);
                var plain = aes.DecryptCbc(Convert.FromBase64String(cipherText), aes.IV, PaddingMode.PKCS7);
                Assert.Equal("member@example.com", System.Text.Encoding.UTF8.GetString(plain));
            }
            Assert.Null(AESEncryption.EncryptToBase64String(null));
        }

        [Fact]
        public void PushTopicIsEnvironmentCountryAndLanguage()
        {
            var (dataProvider, dp) = Fake.Of<IDataProvider>();
            dp.Returns["get_CountryId"] = "US";
            dp.Returns["get_LanguageId"] = "1";
            var (impl, fakeImpl) = Fake.Of<IPushNotificationsMgrImpl>();
            var manager = new PushNotificationsManager(dataProvider, impl);
            manager.SubscribeTopic();
            manager.UnsubscribeTopic();
            Assert.Equal(new[] { ("SubscribeTopic", "/topics/fcm-prod-gpms-bases-US-1"), ("UnsubscribeTopic", "/topics/fcm-prod-gpms-bases-US-1") },
                fakeImpl.Calls.Select(c => (c.Name, (string)c.Args[0])).ToArray());
        }

        [Fact]
        public void ResetLinkQueryIsRead()
        {
            var data = Utilities.GetQueryStringData("https://members.panel-us.example/#/ResetPassword?PanelID=p%2B1%3D&panelistid=42&EmailID=a%40b.example&LanguageID=1&CountryID=US&ResetPwdToken=tok-9");
            Assert.Equal(("p+1=", "42", "a@b.example", "1", "US", "tok-9"), (data.panelId, data.panelistId, data.email, data.languageId, data.countryId, data.resetPasswordToken));
            Assert.Null(Utilities.GetQueryStringData(null).resetPasswordToken);
        }

        [Theory]
        [InlineData("+44 7911 123456", "7911123456", "+44")]
        [InlineData("(555) 123-4567", "5551234567", null)]
        [InlineData(null, null, null)]
        public void PhoneNumberSplitsIntoSubscriberAndCountryCode(string phone, string subscriberId, string countryCode)
        {
            Assert.Equal((subscriberId, countryCode), Utilities.ParsePhoneNumber(phone));
        }

        [Theory]
        [InlineData("member@example.com", true)]
        [InlineData("member@example", false)]
        [InlineData("mem ber@example.com", false)]
        [InlineData("", false)]
        public void EmailShape(string email, bool valid)
        {
            Assert.Equal(valid, Utilities.IsValidEmail(email));
        }

        [Fact]
        public void AppRunningTimeCountsFromTheStartOnTheBootClock()
        {
            var (dataProvider, dp) = Fake.Of<IDataProvider>();
            var (settings, fakeSettings) = Fake.Of<IPersistentSettings>();
            var (deviceData, fakeDevice) = Fake.Of<IDeviceData>();
            dp.Returns["get_PersistentSettings"] = settings;
            dp.Returns["get_DeviceData"] = deviceData;
            fakeDevice.Returns["get_TimeSinceBoot"] = 5000L;
            new LogEventHelper(dataProvider);
            var stored = fakeSettings.Calls.Single(c => c.Name == "SetProperty" && (string)c.Args[0] == Constants.PrefsKeyAppStartSinceBootTime);
            fakeSettings.Returns["GetProperty"] = stored.Args[1];
            fakeDevice.Returns["get_TimeSinceBoot"] = 65000L;
            Assert.Equal(TimeSpan.FromMinutes(1), Utilities.GetAppRunningTime(dataProvider));
        }

        [Fact]
        public void CloseWakesABlockedTake()
        {
            var queue = new LimitedBlockingQueue<int>(2);
            var take = Task.Run(() => queue.TryTake(out _));
            Assert.False(take.Wait(200));
            queue.Close();
            Assert.True(take.Wait(5000));
            Assert.False(take.Result);
            Assert.False(queue.Add(1));
        }

        [Fact]
        public void AddWaitsWhileFullAndRemoveDropsAQueuedItem()
        {
            var queue = new LimitedBlockingQueue<int>(1);
            Assert.True(queue.Add(1));
            var add = Task.Run(() => queue.Add(2));
            Assert.False(add.Wait(200));
            Assert.True(queue.TryTake(out var first) && first == 1);
            Assert.True(add.Wait(5000) && add.Result);
            Assert.True(queue.Remove(2));
            Assert.False(queue.Remove(2));
            Assert.True(queue.Add(3));
            Assert.True(queue.TryTake(out var next) && next == 3);
        }

        [Fact]
        public void OrderedDictionaryKeepsInsertionOrder()
        {
            var weights = new PineCone.Service.OrderedDictionary<string, float> { { "c", 0.5f }, { "a", 0.2f }, { "b", 0.3f } };
            Assert.Equal("c", weights.Keys[0]);
            Assert.Equal(0.5f, weights.Values[0]);
            Assert.Equal(new[] { "c", "a", "b" }, weights.Select(pair => pair.Key));
            Assert.Equal(0.2f, weights["a"]);
        }
    }
}
