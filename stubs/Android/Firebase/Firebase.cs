// Stand-in of Firebase Messaging, Instance-ID and Analytics. The stand-in host hands a push
// message to the app's FirebaseMessagingService subclass and a new token to its
// FirebaseInstanceIdService subclass; topic subscriptions and analytics events are kept in the
// host; nothing is sent anywhere.
using Android.App;
using Android.Content;
using Android.OS;
using Android.StandIn;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public override IBinder OnBind(Intent intent) => null;

        public virtual void OnMessageReceived(RemoteMessage message) { }
    }

    public class FirebaseMessaging : Java.Lang.Object
    {
        FirebaseMessaging() { }

        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        public void SubscribeToTopic(string topic) => Host.Current?.Topics.Add(topic);

        public void UnsubscribeFromTopic(string topic) => Host.Current?.Topics.Remove(topic);
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public override IBinder OnBind(Intent intent) => null;

        public virtual void OnTokenRefresh() { }
    }

    public class FirebaseInstanceId : Java.Lang.Object
    {
        FirebaseInstanceId() { }

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        // The device's push token (the device's "token" command sets it).
        public string Token => Host.Current?.PushToken;
    }
}

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        readonly Host host;

        FirebaseAnalytics(Host host) { this.host = host; }

        public static FirebaseAnalytics GetInstance(Context context) => new FirebaseAnalytics(context.StandInHost);

        public void LogEvent(string name, Bundle parameters) => host?.AnalyticsEvents.Add((name, parameters));
    }
}
