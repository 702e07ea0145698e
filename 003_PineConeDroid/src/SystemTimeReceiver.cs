/*
 * Handles the system broadcasts for a manual time set, a time zone change and boot completion, and
 * records each through the app's data provider. A time set is logged as a SystemTimeChanged event
 * with a JSON text describing the shift, the app's running time and the device's time modes. A
 * zone change is logged only when its id matches the local zone. Boot completion makes the app
 * overwrite its stored boot time.
 */
using System;
using Android.App;
using Android.Content;
using Android.Provider;
using Android.Util;
using PineCone.Helper;
using static PineCone.Helper.Utilities;

namespace PineCone.Droid
{
	[BroadcastReceiver]
	[IntentFilter(new[] { Intent.ActionTimeSet, Intent.ActionTimezoneChanged, Intent.ActionBootCompleted })]
	public class SystemTimeReceiver : BroadcastReceiver
	{
		public override void OnReceive(Context context, Intent intent)
		{
			ConsoleLog("[SystemTimeReceiver] OnReceive: " + intent.Action);

			if (Intent.ActionTimeSet.Equals(intent.Action))
			{
				TimeSpan shift = ((PineConeApp)context.ApplicationContext).TimeDiffSinceLastChange;
				
				ConsoleLog("[SystemTimeReceiver] Time shift = " + shift);

				// Shifts under one second are not logged, so the sign chosen below is never
				// applied to a zero shift.
				if (Math.Abs(shift.TotalSeconds) >= 1)
				{
					// The sign comes from TotalSeconds, and each component is written as an
					// absolute value. For example, a shift of -90 seconds has Minutes -1 and
					// Seconds -30, giving "- 0d 0h 1m 30s".
					string sShift = string.Format("{0} {1} {2} {3} {4}",
						shift.TotalSeconds > 0 ? "+" : "-",
						string.Format("{0}d", Math.Abs(shift.Days)),
						string.Format("{0}h", Math.Abs(shift.Hours)),
						string.Format("{0}m", Math.Abs(shift.Minutes)),
						string.Format("{0}s", Math.Abs(shift.Seconds)));

					TimeSpan uptime = GetAppRunningTime(((PineConeApp)context.ApplicationContext).DataProvider);
					string sUptime = string.Format("{0} {1} {2} {3}",
						string.Format("{0}d", uptime.Days),
						string.Format("{0}h", uptime.Hours),
						string.Format("{0}m", uptime.Minutes),
						string.Format("{0}s", uptime.Seconds));

					DeviceData dd = new DeviceData(context);

					// The doubled braces in the format string produce the literal braces around
					// the JSON object.
					string json = string.Format("{{ \"Shift\":\"{0}\", \"AppRunning\":\"{1}\", \"TimeMode\":\"{2}\", \"TimeZoneMode\":\"{3}\" }}",
						sShift, sUptime, dd.TimeMode.GetStringAttributeValue(), dd.TimeZoneMode.GetStringAttributeValue());

					((PineConeApp)context.ApplicationContext).DataProvider?.LogEventHelper?.LogSingleDeviceEvent(PineCone.SQLite.LogDatabase.DeviceLogEvent.SystemTimeChanged, json);
				}
			}
			else if (Intent.ActionTimezoneChanged.Equals(intent.Action))
			{
				string offsetId = intent.GetStringExtra("time-zone");

				ConsoleLog("[SystemTimeReceiver] Time Zone Id = " + offsetId);

				// Logs only when the broadcast's zone id equals the local zone id reported by
				// TimeZoneInfo.
				if (TimeZoneInfo.Local.Id.Equals(offsetId))
				{
					((PineConeApp)context.ApplicationContext).DataProvider?.LogEventHelper?.LogTimeZoneEvent(false);
				}
			}
			else if (Intent.ActionBootCompleted.Equals(intent.Action))
			{
				((PineConeApp)context.ApplicationContext).OverwriteLocalBootTime();
			}
		}
	}
}
