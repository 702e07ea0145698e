using System;
using System.Globalization;
using Newtonsoft.Json;
using PineCone.Interface;
using PineCone.SQLite;
using static PineCone.SQLite.LogDatabase;

namespace PineCone.Helper
{
    /// <summary>
    /// Writes device events to the log database: one Log + DeviceLog row per event, started now
    /// (unless given), for the current user id, with a JSON value. Events are dropped while the
    /// data provider has no log database.
    /// </summary>
    public class LogEventHelper
    {
        /// <summary>
        /// Screen ids of UiState events (UIStateLogEvent.ScreenId).
        /// </summary>
        public enum UiStateScreenId
        {
        }

        private readonly IDataProvider dataProvider;

        /// <summary>
        /// Id of the open AppActive span, from LogForeground to LogBackground.
        /// </summary>
        private Guid? appActiveLogId;

        /// <summary>
        /// Created once per app start, so it records the app's start on the clock since boot for
        /// Utilities.GetAppRunningTime.
        /// </summary>
        public LogEventHelper(IDataProvider dataProvider)
        {
            this.dataProvider = dataProvider;
            this.dataProvider.PersistentSettings.SetProperty(Constants.PrefsKeyAppStartSinceBootTime,
                this.dataProvider.DeviceData.TimeSinceBoot.ToString(CultureInfo.InvariantCulture));
        }

        public void LogSingleDeviceEvent(DeviceLogEvent deviceEvent, string value)
        {
            this.LogSingleDeviceEvent(deviceEvent, value, DateTime.Now, null);
        }

        public void LogSingleDeviceEvent(DeviceLogEvent deviceEvent, string value, DateTime startTime, DateTime? endTime)
        {
            this.dataProvider.LogDB?.AddDeviceLog(startTime, endTime, this.dataProvider.UserId, deviceEvent, value);
        }

        /// <summary>
        /// The callback gets the request id and the new log id once the row is written; requestId
        /// stays empty when the event was not queued.
        /// </summary>
        public void LogSingleDeviceEvent(DeviceLogEvent deviceEvent, Action<Guid, Guid?> callback, out Guid requestId, string value)
        {
            requestId = Guid.Empty;
            this.dataProvider.LogDB?.AddDeviceLog(DateTime.Now, null, this.dataProvider.UserId, deviceEvent, callback, out requestId, value);
        }

        /// <summary>
        /// Storage: the disk metrics of IDeviceData.DiskInfo.
        /// </summary>
        public void LogStorageEvent()
        {
            this.LogSingleDeviceEvent(DeviceLogEvent.Storage, JsonConvert.SerializeObject(this.dataProvider.DeviceData.DiskInfo));
        }

        /// <summary>
        /// BatteryLevel: {"BatteryState":"Charging","BatteryLevel":..,"BatteryTemperature":..}.
        /// </summary>
        public void LogBatteryState()
        {
            var deviceData = this.dataProvider.DeviceData;
            this.LogSingleDeviceEvent(DeviceLogEvent.BatteryLevel, JsonConvert.SerializeObject(new
            {
                BatteryState = deviceData.BatteryState.ToString(),
                deviceData.BatteryLevel,
                deviceData.BatteryTemperature
            }));
        }

        /// <summary>
        /// Networking: {"NetworkStatus":..,"Mobile":{..}|null,"Wifi":{..}|null}, with the details of
        /// the connection in use.
        /// </summary>
        public void LogNetworkState()
        {
            var reachability = this.dataProvider.NetworkReachability;
            var status = reachability.GetNetworkStatus();
            this.LogSingleDeviceEvent(DeviceLogEvent.Networking, JsonConvert.SerializeObject(new
            {
                NetworkStatus = status.ToString(),
                Mobile = status == NetworkStatus.ReachableViaCarrierDataNetwork ? reachability.GetMobileConnectionInfo() : null,
                Wifi = status == NetworkStatus.ReachableViaWiFiNetwork ? reachability.GetWifiConnectionInfo() : null
            }));
        }

        /// <summary>
        /// TimeZone: {"TimeZone":id,"UtcOffset":"hh:mm:ss","TimeZoneMode":"auto"|..,"AppStart":bool};
        /// AppStart is true for the entry logged when the app starts.
        /// </summary>
        public void LogTimeZoneEvent(bool appStart)
        {
            this.LogSingleDeviceEvent(DeviceLogEvent.TimeZone, this.TimeZoneValue(appStart));
        }

        public void LogTimeZoneEvent(Action<Guid, Guid?> callback, out Guid requestId)
        {
            this.LogSingleDeviceEvent(DeviceLogEvent.TimeZone, callback, out requestId, this.TimeZoneValue(false));
        }

        /// <summary>
        /// SystemTimeMode: {"TimeMode":"auto"|"manual"|"unknown"}.
        /// </summary>
        public void LogSystemTimeMode()
        {
            this.LogSingleDeviceEvent(DeviceLogEvent.SystemTimeMode, JsonConvert.SerializeObject(new
            {
                TimeMode = this.dataProvider.DeviceData.TimeMode.GetStringAttributeValue()
            }));
        }

        /// <summary>
        /// Lang: {"CountryCode":..,"Language":..} of IDeviceData.LanguageInfo.
        /// </summary>
        public void LogLanguageState()
        {
            this.LogSingleDeviceEvent(DeviceLogEvent.Lang, JsonConvert.SerializeObject(this.dataProvider.DeviceData.LanguageInfo));
        }

        /// <summary>
        /// UnhandledException: {"Type":..,"Message":..,"Details":exception.ToString()}.
        /// </summary>
        public void LogUnhandledExceptionDeviceEvent(Exception exception)
        {
            this.LogSingleDeviceEvent(DeviceLogEvent.UnhandledException, JsonConvert.SerializeObject(new
            {
                Type = exception?.GetType().FullName,
                Message = exception?.Message,
                Details = exception?.ToString()
            }));
        }

        /// <summary>
        /// RAM: {"TrimLevel":..} and the heap metrics of IDeviceData.RAMInfo; returns once written.
        /// </summary>
        public void LogRamEventSync(int trimLevel)
        {
            var ram = this.dataProvider.DeviceData.RAMInfo;
            this.dataProvider.LogDB?.AddDeviceLogSync(DateTime.Now, null, this.dataProvider.UserId, DeviceLogEvent.RAM, JsonConvert.SerializeObject(new
            {
                TrimLevel = trimLevel,
                ram.TotalVMHeap,
                ram.FreeVMHeap,
                ram.TotalSystemHeap,
                ram.FreeSystemHeap
            }));
        }

        /// <summary>
        /// Opens an AppActive span starting now; LogBackground sets its end time.
        /// </summary>
        public void LogForeground()
        {
            var logDB = this.dataProvider.LogDB;
            if (logDB != null)
            {
                var logId = Guid.NewGuid();
                Guid requestId;
                logDB.AddDeviceLog(DateTime.Now, null, this.dataProvider.UserId, DeviceLogEvent.AppActive, (request, log) => { }, out requestId, null, logId);
                this.appActiveLogId = logId;
            }
        }

        public void LogBackground()
        {
            if (this.appActiveLogId != null)
            {
                this.dataProvider.LogDB?.UpdateLogEndTime(this.appActiveLogId.Value, DateTime.Now);
                this.appActiveLogId = null;
            }
        }

        private string TimeZoneValue(bool appStart)
        {
            var timeZone = TimeZoneInfo.Local;
            return JsonConvert.SerializeObject(new
            {
                TimeZone = timeZone.Id,
                UtcOffset = timeZone.GetUtcOffset(DateTime.Now).ToString(),
                TimeZoneMode = this.dataProvider.DeviceData.TimeZoneMode.GetStringAttributeValue(),
                AppStart = appStart
            });
        }
    }
}
