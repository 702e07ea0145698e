/*
 * Wraps one Firebase Analytics instance, obtained from a context at construction, and logs named
 * events. Each event carries a bundle with a single string, stored under the event name itself.
 * Click logging is LogEvent with the fixed Constants.EventActionClick name, so the action becomes
 * the value.
 */
using Android.Content;
using Android.OS;
using Firebase.Analytics;
using PineCone.Helper;

namespace PineCone.Droid
{
    /// <summary>
    /// Sends the app's analytics events, each with one value under the event's own name.
    /// </summary>
    public class FirebaseAnalyticsManager
    {
        private readonly FirebaseAnalytics firebaseAnalytics;

        public FirebaseAnalyticsManager(Context context)
        {
            firebaseAnalytics = FirebaseAnalytics.GetInstance(context);
        }

        public void LogEvent(Context context, string eventName, string value)
        {
            var bundle = new Bundle();
            bundle.PutString(eventName, value);
            firebaseAnalytics.LogEvent(eventName, bundle);
        }

        public void LogEventActionClick(Context context, string action)
        {
            LogEvent(context, Constants.EventActionClick, action);
        }
    }
}
