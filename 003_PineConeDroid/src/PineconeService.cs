/*
 * Runs background jobs for the app in a non-exported Android service driven by start intents: it
 * logs system time or time zone changes, and it starts or cancels log synchronization. Each
 * pending job sets a bit in launchReason. Asynchronous completions are posted to the handler's
 * thread, where they clear their bit and call CheckIfTerminate. While any bit is set, the service
 * holds a partial wake lock. Once no bit is set, it queues a shutdown message one second later,
 * and ShutDownIfUnused stops the service only if it is still idle at that moment.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PineCone.Helper;
using PineCone.SQLite;
using PineCone.Interface;
using PineCone.Service;
using static PineCone.Helper.Utilities;

namespace PineCone.Droid
{
    [Service(Exported = false)]
    [IntentFilter(new[] {
        ActionSyncLogsData, ActionLogTimeChange, ActionLogTimeZoneChange, ActionCancelSyncLogsData
    })]
    public class PineconeService : Android.App.Service
    {
		// An intent with this action matches no branch in OnStartCommand, so it only reaches
		// CheckIfTerminate.
		public const string ActionBind                  = "com.example.panelapp.PineconeService.ACTION_BIND";
        public const string ActionSyncLogsData          = "com.example.panelapp.PineconeService.ACTION_SYNC_LOGS_DATA";
        public const string ActionLogTimeChange         = "com.example.panelapp.PineconeService.ACTION_LOG_TIME_CHANGE";
        public const string ActionLogTimeZoneChange     = "com.example.panelapp.PineconeService.ACTION_LOG_TIME_ZONE_CHANGE";

        public const string ActionCancelSyncLogsData    = "com.example.panelapp.PineconeService.ACTION_CANCEL_SYNC_LOGS_DATA";

        // The time-change action reads this extra as a string, and logs nothing if it is missing
        // or empty.
        public const string ExtraTimeChangeValue        = "com.example.panelapp.PineconeService.EXTRA_TIME_CHANGE_DIFF";

        // The What code of the delayed message that HandleMessage turns into a ShutDownIfUnused
        // call.
        private const int MessageShutDownTimeout = 1;
        // Grace period after the last job clears, so a start command that arrives within a second
        // keeps the service running.
        private const long ShutDownDelayMsec = 1000L;

        // Bit set of jobs still pending, where None means idle and allowed to shut down.
        // DataTransmission is another name for the SyncLogsData bit, not a separate job.
        [Flags]
        private enum LaunchReason
        {
            None = 0,
            SyncLogsData = 1 << 0,
            LogTimeChange = 1 << 1,

            DataTransmission = SyncLogsData,
        }

        private LaunchReason launchReason;

        private IBinder       binder;
		private Handler       handler;
        private PowerManager.WakeLock wakeLock;
        // Guid set through the out parameter of the most recent time-change log call. Only a
        // completion carrying this same guid clears the LogTimeChange bit.
        private Guid          logTimeChangeGuid;

        // Set in OnDestroy so the handler ignores shutdown messages that arrive after destruction.
        private bool isDestroyed;

        private IDataProvider DataProvider => ((PineConeApp)Application).DataProvider;

        // Created on the first sync start, then reused for later runs and by CancelSyncSharedData.
        private SyncLogsData      synchronyzerLogsData;

        public override IBinder OnBind(Intent intent)
        {
            return binder;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Both objects hold the service only weakly. The handler is created on the thread
            // running OnCreate, so the work that RunOnUiThread posts runs on that thread's looper.
            binder = new PineconeBinder(this);
            handler = new PineconeServiceHandler(this);
        }

		public override void OnDestroy()
		{
			this.isDestroyed = true;
			base.OnDestroy();
		}

		public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // The logging callbacks capture this weak handle instead of the service itself, so a
            // pending callback does not by itself keep the service reachable.
            WeakReference thiz = new WeakReference(this);

            if (ActionLogTimeChange.Equals(intent.Action))
            {
                string shiftVal = intent.GetStringExtra(ExtraTimeChangeValue);

                if (!string.IsNullOrEmpty(shiftVal))
                {
                    // Saves whether LogTimeChange was already set, so the catch can restore that
                    // exact state. If an earlier change is still pending, the bit stays set;
                    // otherwise it is cleared again.
                    LaunchReason prev = launchReason & LaunchReason.LogTimeChange;

                    launchReason |= LaunchReason.LogTimeChange;

                    try
                    {
                        DataProvider.LogEventHelper.LogSingleDeviceEvent(PineCone.SQLite.LogDatabase.DeviceLogEvent.SystemTimeChanged,
                            (Guid guid, Guid? logId) => WeakRefAction<PineconeService>(thiz, svc => svc.OnTimeChangeLogged(guid)),
                            out logTimeChangeGuid, shiftVal);
                    }
                    catch (DatabaseException)
                    {
                        ConsoleLog("Can't log time change event");

                        // Rolls back by clearing the bit and then OR-ing in the saved value.
                        launchReason &= ~ LaunchReason.LogTimeChange;
                        launchReason |= prev;
                    }
                }
            }
            else if (ActionLogTimeZoneChange.Equals(intent.Action))
            {
                // Same set-then-roll-back pattern as above. The out guid overwrites any earlier
                // one, so only the newest event's callback can clear the bit.
                LaunchReason prev = launchReason & LaunchReason.LogTimeChange;

                launchReason |= LaunchReason.LogTimeChange;

                try
                {
                    DataProvider.LogEventHelper.LogTimeZoneEvent(
                        (Guid guid, Guid? logId) => WeakRefAction<PineconeService>(thiz, svc => svc.OnTimeChangeLogged(guid)),
                        out logTimeChangeGuid);
                }
                catch (DatabaseException)
                {
                    ConsoleLog("Can't log time change event");

                    launchReason &= ~ LaunchReason.LogTimeChange;
                    launchReason |= prev;
                }
            }
            else if (ActionSyncLogsData.Equals(intent.Action))
            {
                // Sync starts only when none is running, the network is reachable and
                // StartSyncLogsData reports success. Because of short-circuiting,
                // StartSyncLogsData is never called while a sync is running or the network is
                // unreachable.
                if (!launchReason.HasFlag(LaunchReason.SyncLogsData) && DataProvider.NetworkReachability.IsReachable && StartSyncLogsData())
                {
                    launchReason |= LaunchReason.SyncLogsData;
                }
            }
            else if (ActionCancelSyncLogsData.Equals(intent.Action))
            {
                // The bit is not cleared here; only OnSyncLogsDataFinished clears it.
                if (launchReason.HasFlag(LaunchReason.SyncLogsData))
                    CancelSyncSharedData();
            }

            // Runs for every action, including ones that matched no branch, so an idle service
            // still schedules its own shutdown.
            CheckIfTerminate();
            return StartCommandResult.NotSticky;
        }

        // When idle, queues the delayed shutdown check. While work is pending, acquires a partial
        // wake lock, and the null check on wakeLock keeps it from creating a second lock.
        private void CheckIfTerminate()
        {
            if (launchReason == LaunchReason.None)
            {
                handler.SendEmptyMessageDelayed(MessageShutDownTimeout, ShutDownDelayMsec);
            }
            else if (wakeLock == null)
            {
                var pm = (PowerManager)GetSystemService(PowerService);
                wakeLock = pm.NewWakeLock(WakeLockFlags.Partial, typeof(PineconeService).Name);

                if (wakeLock != null)
                {
                    wakeLock.Acquire();
                }
            }
        }

        // Rechecks idleness when the delayed message fires, so a job started during the delay
        // prevents the stop. The wake lock is released and nulled before StopSelf, so the next
        // busy period acquires a fresh one.
        private void ShutDownIfUnused()
        {
            if (launchReason == LaunchReason.None)
            {
                if (wakeLock != null && wakeLock.IsHeld)
                {
                    wakeLock.Release();
                }

                wakeLock = null;

                StopSelf();
            }
        }

        private bool StartSyncLogsData()
        {
            ConsoleLog("Sync Logs is started");

            WeakReference thiz = new WeakReference(this);

            if (synchronyzerLogsData == null)
            {
                synchronyzerLogsData = new SyncLogsData(DataProvider);
            }

            Action<DataTransmission.ProcessType, DataTransmission.Status, float> progress
                = (t, s, p) => WeakRefAction<PineconeService>(thiz, svc => svc.RunOnUiThread(() => { return; }));
            // Completion is posted through RunOnUiThread, so launchReason changes on the handler's
            // thread rather than on the caller's thread.
            Action<List<DataTransmissionResult>> completion
                = (r) => WeakRefAction<PineconeService>(thiz, svc => svc.RunOnUiThread(() => svc.OnSyncLogsDataFinished(r)));

            // OnStartCommand uses this result to decide whether to mark sync as running.
            return synchronyzerLogsData.StartLogSynchronization(progress, completion);
        }

        private void CancelSyncSharedData()
        {
            synchronyzerLogsData?.Cancel();
        }

        private void OnSyncLogsDataFinished(List<DataTransmissionResult> result)
        {
            ConsoleLog("Sync Logs is finished");

            // Clearing the bit and calling CheckIfTerminate schedules a shutdown unless a
            // time-change log is still pending.
            launchReason &= ~LaunchReason.SyncLogsData;
            CheckIfTerminate();
        }

        private void OnTimeChangeLogged(Guid guid)
        {
            RunOnUiThread(() => 
            {
                // A callback for an older event, whose guid a later log call has replaced, is
                // ignored here. The bit therefore stays set until the newest event completes.
                if (guid == logTimeChangeGuid)
                {
                    logTimeChangeGuid = Guid.Empty;
                    launchReason &= ~LaunchReason.LogTimeChange;
                    CheckIfTerminate();
                }
            });
        }

        private void RunOnUiThread(Action action)
           => handler.Post(action);

        public class PineconeBinder : Android.OS.Binder
        {
            /// <summary>
            /// Held weakly, so Service returns null once the service object has been collected.
            /// </summary>
            private PineconeWeakReference<PineconeService> wService;

            public PineconeService Service
            {
                get { return wService.Target; }
            }

            public PineconeBinder(PineconeService service)
            {
                wService = new PineconeWeakReference<PineconeService>(service);
            }
        }

        private class PineconeServiceHandler : Handler
        {
            private PineconeWeakReference<PineconeService> wService;

            public PineconeServiceHandler(PineconeService service)
            {
                wService = new PineconeWeakReference<PineconeService>(service);
            }

            public override void HandleMessage(Message msg)
            {
                PineconeService svc = wService.Target;

                // Messages for a destroyed or collected service go to the base handler and do not
                // trigger a shutdown.
                if (svc != null && !svc.isDestroyed)
                {
                    switch (msg.What)
                    {
                        case MessageShutDownTimeout:
                            svc.ShutDownIfUnused();
                            break;
                        default:
                            base.HandleMessage(msg);
                            break;
                    }
                }
                else
                {
                    base.HandleMessage(msg);
                }
            }
        }
    }
}
