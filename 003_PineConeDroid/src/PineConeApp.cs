/*
 * Sets up the app-wide services when the Android process starts: it builds the data provider,
 * crash reporting, analytics and, when enabled, the SelleLio manager. Any unhandled managed or
 * Java-bridged exception is logged, the provider is disposed and the process is killed. The app
 * object registers for activity lifecycle callbacks and counts started activities to detect moves
 * between foreground and background. It also keeps a weak reference to the latest BaseActivity so
 * database-corruption events can reach the UI. The BlockingAction overloads share one list of
 * recent runs to suppress repeats within a second. The boot-time helpers store an estimated boot
 * instant so that changes to the wall clock can be measured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Crashlytics;
using PineCone.Droid.Helper;
using PineCone.Droid.SQLite;
using Android.Util;
using PineCone.Interface;
using Fabric;
using PineCone.Helper;

namespace PineCone.Droid
{
	[Application]
	public class PineConeApp : Application, Application.IActivityLifecycleCallbacks
	{
		/// <summary>
		/// Opened lazily on the first read of PineConeDatabase and shared by the whole process.
		/// </summary>
		private static global::SQLite.SQLiteConnection database;

		/// <summary>
		/// A call with the same key is suppressed while its last recorded run is at most this many
		/// milliseconds old on the ElapsedRealtime clock.
		/// </summary>
		private const int BlockingActionDelayMsec = 1000;

		private const string PrefsKeyAppWasLaunched = "com.caltavia.pineconeresearch.PineconeApp.PREFS_KEY_APP_WAS_LAUNCHED";
		private const string PrefsKeyLocalBootTime = "com.caltavia.pineconeresearch.PineconeApp.PREFS_KEY_LOCAL_BOOT_TIME";
		private const string PrefsKeyAppVersionCode = "com.caltavia.pineconeresearch.PineconeApp.PREFS_KEY_APP_VERSION_CODE";

		/// <summary>
		/// Assigned the application context in OnCreate; the analytics and SelleLio managers are
		/// built from it.
		/// </summary>
		private static Context context;

		/// <summary>
		/// Held weakly so a finished activity can still be collected; replaced on create, on resume
		/// and in OnActivityResult.
		/// </summary>
		private WeakReference topActivity;

		/// <summary>
		/// Returns the same shared connection as PineConeDatabase.
		/// </summary>
		public static global::SQLite.SQLiteConnection Database(bool DWM = false)
		{
			return PineConeDatabase;
		}

		public static global::SQLite.SQLiteConnection PineConeDatabase
		{
			get
			{
				if (database == null)
				{
					SQLite_Android sqliteImpl = new SQLite_Android();
					database = sqliteImpl.GetConnection();
				}

				return database;
			}
			// Assigning any value only clears the cached field, so the next read opens a
			// connection again through SQLite_Android.
			set
			{
				database = null;
			}
		}
		public static PineConeApp Instance { get; private set; }
		public PineCone.Interface.IDataProvider DataProvider { get; private set; }
		public SelleLioManager SelleLioManager { get; private set; }

		/// <summary>
		/// True whenever no activity is between OnActivityStarted and OnActivityStopped, including
		/// before the first activity starts.
		/// </summary>
		public bool IsInBackground
		{
			get { return startedActivitiesCount == 0; }
		}

		public FirebaseAnalyticsManager FirebaseAnalyticsManager { get; private set; }

		/// <summary>
		/// Null when no BaseActivity has been recorded yet or the recorded one has been collected.
		/// </summary>
		public Type TopActivity
		{
			get
			{
				Type topActivityType = null;

				if (topActivity != null && topActivity.IsAlive)
				{
					object currentTopActivity = topActivity.Target;
					if (currentTopActivity != null)
					{
						topActivityType = currentTopActivity.GetType();
					}
				}

				return topActivityType;
			}
		}

		/// <summary>
		/// Gets the difference in miliseconds between current time and the time of last change.
		/// 
		/// The difference is measured by using monotonically increasing elapsed clock time measured relative to
		/// the local device's most recent boot. It should be resilient against device's time tampering. 
		/// </summary>
		public TimeSpan TimeDiffSinceLastChange
		{
			get
			{
				DateTime dateTimeNow = DateTime.Now;
				long elapsedRealtime = SystemClock.ElapsedRealtime();

				string serializedLastLocalBootTime = DataProvider.PersistentSettings.GetProperty(PrefsKeyLocalBootTime);
				DateTime? lastLocalBootTime = null;
				if (DateTime.TryParse(serializedLastLocalBootTime, out DateTime parsedDateTime))
				{
					lastLocalBootTime = parsedDateTime;
				}

				// The estimate is wall time minus time since boot. For example, at 12:00:10 with
				// 10,000 ms elapsed it gives 12:00:00. Real time moves both terms together, so
				// only a change to the wall clock shifts it: setting the clock 5 minutes ahead
				// gives 12:05:00, a difference of 5 minutes.
				DateTime currentLocalBootTime = dateTimeNow.AddMilliseconds(-elapsedRealtime);
				// Each read overwrites the stored estimate, so a second read soon after returns
				// about zero. The default string format keeps only whole seconds, so small
				// differences under a second can appear.
				DataProvider.PersistentSettings.SetProperty(PrefsKeyLocalBootTime, currentLocalBootTime.ToString());

				// Returns zero when nothing is stored or the stored text does not parse.
				if (lastLocalBootTime == null)
				{
					return TimeSpan.Zero;
				}

				TimeSpan timeDifference = currentLocalBootTime.Subtract(lastLocalBootTime.Value);
				return timeDifference;
			}
		}

		/// <summary>
		/// Each entry pairs a key built by GenerateHash with the ElapsedRealtime value of the run;
		/// all three BlockingAction overloads share this list.
		/// </summary>
		private readonly List<Tuple<int, long>> blockingActions = new List<Tuple<int, long>>();
		public PineConeApp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			this.RegisterActivityLifecycleCallbacks(this);
		}

		public override void OnCreate()
		{
			base.OnCreate();
			Instance = this;

			context = this.ApplicationContext;
			// The provider must exist before the SelleLio manager, which takes it, and before the
			// corruption handler is attached.
			InitializeDataProvider();

			Fabric.Fabric.With(this, new Crashlytics.Crashlytics());
			Crashlytics.Crashlytics.HandleManagedExceptions(true);

			FirebaseAnalyticsManager = new FirebaseAnalyticsManager(context);

			if (Constants.IsSelleLioEnabled)
			{
				InitializeSelleLioManager();
			}

			// Removing before adding keeps a single subscription of this handler on the provider.
			DataProvider.DatabaseCorrupted -= DatabaseCorruptedHandler;
			DataProvider.DatabaseCorrupted += DatabaseCorruptedHandler;

			AppDomain.CurrentDomain.UnhandledException += (sender, args) =>
			{
				// ExceptionObject may not be an Exception, in which case null is passed on.
				HandleException(args.ExceptionObject as Exception);
			};

			AndroidEnvironment.UnhandledExceptionRaiser += (sender, e) =>
			{
				HandleException(e.Exception);
				// Marking the exception handled stops the runtime's default crash path;
				// HandleException ends the process itself.
				e.Handled = true;
			};
		}

		public override void OnLowMemory()
		{
			base.OnLowMemory();
			Utilities.ConsoleLog("[PineconeApp.OnLowMemory]");
			// A low-memory call is logged with the RunningCritical level.
			DataProvider.LogEventHelper.LogRamEventSync((int)(TrimMemory.RunningCritical));
		}

		public override void OnTrimMemory(TrimMemory level)
		{
			base.OnTrimMemory(level);
			Utilities.ConsoleLog($"[PineconeApp.OnTrimMemory] level:{level}");

			// Only these two levels are recorded to the event log; other levels are only written
			// to the console.
			if (level == TrimMemory.RunningCritical || level == TrimMemory.Complete)
			{
				DataProvider.LogEventHelper.LogRamEventSync((int)level);
			}
		}

		public override void OnTerminate()
		{
			// The null check covers the case where the Sellelio manager was never set.
			SelleLioManager?.UnregisterReceiver();
			base.OnTerminate();
		}

		public void OnActivityResult(BaseActivity activity)
		{
			// Makes an activity that receives a result the target for UI callbacks such as
			// database-corruption events.
			topActivity = new WeakReference(activity);
		}

		/// <summary>
		/// Executes an action based on its delegate parameters. It suppresses the same action to be executed twice in a short time (1s).
		/// </summary>
		/// <param name="action">Action to be executed</param>
		/// <param name="target">Target object of the action</param>
		/// <param name="arg">Delegate's parameter</param>
		/// <typeparam name="T">Target type constraint. It disables usage of unsafe type conversion.</typeparam>
		public void BlockingAction<T, TArg>(Action<T, TArg> action, T target, TArg arg) where T : class
		{
			// Trace: at 5000 ms the run is recorded as (key, 5000). At 5600 the threshold is 4600,
			// so the entry stays and the call is dropped without being recorded. At 6100 the
			// threshold is 5100, so the entry is pruned and the action runs. Because the
			// comparison is strict, a call exactly 1000 ms later is still blocked.
			long elapsedRealtime = SystemClock.ElapsedRealtime();

			int actionObjectHash = GenerateHash(action, target);
			long thresholdTime = elapsedRealtime - BlockingActionDelayMsec;

			blockingActions.RemoveAll((a) => {
				return a.Item2 < thresholdTime;
			});

			// All returns true on an empty list, so the first call always runs.
			if (blockingActions.All((a) => {
				return a.Item1 != actionObjectHash;
			})) {
				// The run is recorded before the action is invoked, so a nested call to the same
				// action from inside it is suppressed. The entry also stays if the action throws.
				blockingActions.Add(new Tuple<int, long>(actionObjectHash, elapsedRealtime));
				action(target, arg);
			}
		}

		/// <summary>
		/// Executes an action based on its delegate parameters. It suppresses the same action to be executed twice in a short time (1s).
		/// </summary>
		/// <param name="action">Action to be executed</param>
		/// <param name="target">Target object of the action</param>
		/// <param name="arg1">Delegate's first parameter</param>
		/// <param name="arg2">Delegate's second parameter</param>
		/// <typeparam name="T">Target type constraint. It disables usage of unsafe type conversion.</typeparam>
		public void BlockingAction<T, TArg1, TArg2>(Action<T, TArg1, TArg2> action, T target, TArg1 arg1, TArg2 arg2) where T : class
		{
			// Same pruning, lookup and recording as the one-argument overload.
			long elapsedRealtime = SystemClock.ElapsedRealtime();

			int actionObjectHash = GenerateHash(action, target);
			long thresholdTime = elapsedRealtime - BlockingActionDelayMsec;

			blockingActions.RemoveAll((a) => {
				return a.Item2 < thresholdTime;
			});

			if (blockingActions.All((a) => {
				return a.Item1 != actionObjectHash;
			})) {
				blockingActions.Add(new Tuple<int, long>(actionObjectHash, elapsedRealtime));
				action(target, arg1, arg2);
			}
		}

		/// <summary>
		/// Executes an action based on its delegate parameters. It suppresses the same action to be executed twice in a short time (1s).
		/// </summary>
		/// <param name="action">Action to be executed</param>
		/// <param name="target">Target object of the action</param>
		/// <typeparam name="T">Target type constraint. It disables usage of unsafe type conversion.</typeparam>
		public void BlockingAction<T>(Action<T> action, T target) where T : class
		{
			// Same pruning, lookup and recording as the other overloads, with no argument.
			long elapsedRealtime = SystemClock.ElapsedRealtime();

			int actionObjectHash = GenerateHash(action, target);
			long thresholdTime = elapsedRealtime - BlockingActionDelayMsec;

			blockingActions.RemoveAll((a) => {
				return a.Item2 < thresholdTime;
			});

			if (blockingActions.All((a) => {
				return a.Item1 != actionObjectHash;
			})) {
				blockingActions.Add(new Tuple<int, long>(actionObjectHash, elapsedRealtime));
				action(target);
			}
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		private int GenerateHash<T>(Delegate d, T t)
		{
			// The key combines the delegate's method with the target; arguments are not part of
			// it, so the same action on the same target with a different argument is still
			// suppressed.
			return d.Method.GetHashCode() ^ t.GetHashCode();
		}

		private void InitializeDataProvider()
		{
			PackageInfo packageInfo = PackageManager.GetPackageInfo(this.PackageName, 0);

			// An empty version name falls back to the beta string resource.
			string appVersion = string.IsNullOrEmpty(packageInfo.VersionName) ? GetString(Resource.String.beta) : packageInfo.VersionName;
			DeviceData deviceData = new DeviceData(this.ApplicationContext);
			DataProvider = new PineCone.Helper.DataProvider(
				appVersion: appVersion,
				prefsMgrImpl: PreferencesMgrImpl.CreateNew(this),
				pushNotificationsMgrImpl: PushNotificationsMgrImpl.CreateNew(this),
				reachability: new Reachability(this.ApplicationContext),
				deviceData: deviceData,
				dbConnectionFactory: new DatabaseConnectionImplFactory(),
				timersFactory: new AndroidTimersFactory(this.ApplicationContext),
				persistentSettings: new PineCone.Droid.Helper.PersistentSettings(this.ApplicationContext)
			);
		}

		private void InitializeSelleLioManager()
		{
			SelleLioManager = new SelleLioManager(DataProvider, context);
			// The receiver registered here is unregistered in OnTerminate.
			SelleLioManager.RegisterReceiver();
		}

		private void DatabaseCorruptedHandler(string message)
		{
			// When no BaseActivity has been recorded yet, the corruption event is not passed on.
			if (topActivity != null)
			{
				BaseActivity.WeakRefUiThreadAction(topActivity, (BaseActivity act) => {
					act.DatabaseCorruptedHandler(message);
				});
			}
		}

		private void HandleException(Exception e)
		{
			if (e != null) {
				Utilities.ConsoleLog("[PineconeApp] Unhandled Exception: {0}\n{1}", e.Message, e.StackTrace);
			}

			if (DataProvider != null && DataProvider.LogEventHelper != null)
			{
				DataProvider.LogEventHelper.LogUnhandledExceptionDeviceEvent(e);
			}

			// The provider is disposed and set to null before the process is killed, so later
			// callbacks skip it through their null checks.
			ReleaseDataProvider();
			Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
		}

		private void ReleaseDataProvider()
		{
			if (DataProvider != null)
			{
				DataProvider.Dispose();
				DataProvider = null;
			}
		}

		private void OnBackgroundStateChanged(bool isBackground, Activity activity)
		{
			if (DataProvider != null)
			{
				if (isBackground)
				{
					Utilities.ConsoleLog("App goes to Background");
					DataProvider.LogEventHelper.LogBackground();
					FirebaseAnalyticsManager.LogEvent(activity, "application_state", "Background");
				}
				else
				{
					Utilities.ConsoleLog("App goes to Foreground");
					DataProvider.LogEventHelper.LogForeground();
					FirebaseAnalyticsManager.LogEvent(activity, "application_state", "Foreground");
					// The log sync service and SelleLio user setup run only when returning to the
					// foreground with a logged-in panelist.
					if (DataProvider.IsPanelistLogged)
					{
						StartService(new Intent(this, typeof(PineconeService)).SetAction(PineconeService.ActionSyncLogsData));
						SelleLioManager?.InitializeUser();
					}
				}
			}
		}

		private void DoFirstLaunchInitialization()
		{
			// When the launch flag is unset, the stored boot estimate is reset so the next
			// TimeDiffSinceLastChange read measures from now.
			bool wasAppLaunchedPreviously = DataProvider.PersistentSettings.GetBoolProperty(PrefsKeyAppWasLaunched);
			if (!wasAppLaunchedPreviously)
			{
				OverwriteLocalBootTime();
			}
		}

		/// <summary>
		/// Replaces the stored boot estimate with the current one, so the next
		/// TimeDiffSinceLastChange read returns about zero.
		/// </summary>
		public void OverwriteLocalBootTime()
		{
			DateTime dateTimeNow = DateTime.Now;
			long elapsedRealtime = SystemClock.ElapsedRealtime();
			DateTime bootTimeNew = dateTimeNow.AddMilliseconds(-elapsedRealtime);

			DataProvider.PersistentSettings.SetProperty(PrefsKeyLocalBootTime, bootTimeNew.ToString());
		}

		/// <summary>
		/// Counts activities that have started but not yet stopped; IsInBackground reads it.
		/// </summary>
		int startedActivitiesCount;

		public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
		{
			Utilities.ConsoleLog("OnActivityCreated " + activity.GetType().Name);
			if (activity as BaseActivity != null)
			{
				topActivity = new WeakReference(activity as BaseActivity);
			}
		}

		public void OnActivityDestroyed(Activity activity)
		{
			Utilities.ConsoleLog("OnActivityDestroyed " + activity.GetType().Name);
		}

		public void OnActivityPaused(Activity activity)
		{
		}

		public void OnActivityResumed(Activity activity)
		{
			if (activity as BaseActivity != null)
			{
				// On resume the returning activity becomes the target again.
				topActivity = new WeakReference(activity as BaseActivity);
			}
		}

		public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
		{

		}

		public void OnActivityStarted(Activity activity)
		{
			// The post-increment fires only on the change from 0 to 1. For example: A starts (0 to
			// 1, foreground), B starts (1 to 2), A stops (2 to 1, nothing), B stops (1 to 0,
			// background).
			if (startedActivitiesCount++ == 0)
			{
				OnBackgroundStateChanged(false, activity);
			}
		}

		public void OnActivityStopped(Activity activity)
		{
			// The pre-decrement fires background only when the last started activity stops.
			if (--startedActivitiesCount == 0)
			{
				OnBackgroundStateChanged(true, activity);
			}
		}
	}
}
