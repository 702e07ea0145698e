// Stand-in of the chat SDK's entry point, Sellelio. One instance per process keeps the configured
// user in memory; no server is contacted. Its push messages carry the data pair
// "source" = "sellelio".
using Android.Content;
using Android.Runtime;
using Android.Support.V4.Content;
using Firebase.Messaging;

namespace Com.Sellelio.Consumer.Sdk
{
    [Register("com/sellelio/consumer/sdk/Sellelio", DoNotGenerateAcw = true)]
    public sealed class Sellelio : Java.Lang.Object
    {
        const string SourceKey = "source", SourceValue = "sellelio";
        const string UserRestoreIdGenerated = "com.sellelio.consumer.sdk.UserRestoreIdGenerated";
        const string MessageCountChanged = "com.sellelio.consumer.sdk.MessageCountChanged";

        static readonly object gate = new object();
        static Sellelio instance;
        readonly Context context;
        readonly Context run = Android.App.Application.Context;
        SellelioConfig config;
        SellelioUser user = new SellelioUser();
        string pushToken;
        int unreadCount;

        Sellelio(Context context) { this.context = context; }

        public static Sellelio GetInstance(Context context)
        {
            lock (gate) {
                // A new run of the app (a new Application) starts with a new SDK.
                if (instance == null || instance.run != Android.App.Application.Context)
                    instance = new Sellelio(context);
                return instance;
            }
        }

        public SellelioUser User => user;

        public void Init(SellelioConfig config) => this.config = config;

        // With no restore id, a new one is made for the user and announced by a local broadcast.
        public Sellelio IdentifyUser(string externalId, string restoreId)
        {
            user.ExternalId = externalId;
            user.RestoreId = string.IsNullOrEmpty(restoreId) ? System.Guid.NewGuid().ToString() : restoreId;
            if (string.IsNullOrEmpty(restoreId))
                LocalBroadcastManager.GetInstance(context).SendBroadcast(new Intent(UserRestoreIdGenerated));
            return this;
        }

        public Sellelio SetUser(SellelioUser user)
        {
            this.user = user;
            return this;
        }

        public void SetPushRegistrationToken(string token) => pushToken = token;

        public void GetUnreadCountAsync(IUnreadCountCallback callback)
            => callback.OnResult(SellelioCallbackStatus.StatusSuccess, unreadCount);

        public static bool IsSellelioNotification(RemoteMessage message)
            => message?.Data != null && message.Data.TryGetValue(SourceKey, out var source) && source == SourceValue;

        // A message of the SDK's arrives: one more unread message.
        public static void HandleFcmMessage(Context context, RemoteMessage message)
        {
            if (!IsSellelioNotification(message))
                return;
            var sdk = GetInstance(context);
            lock (sdk)
                sdk.unreadCount++;
            LocalBroadcastManager.GetInstance(context).SendBroadcast(new Intent(MessageCountChanged));
        }

        // Opens the SDK's conversations screen: a blank stand-in screen.
        public static void ShowConversations(Context context)
        {
            context.StartActivity(new Intent(context, typeof(ConversationsActivity)).AddFlags(ActivityFlags.NewTask));
        }

        // Forgets the user, restore id and unread messages included.
        public static void ResetUser(Context context)
        {
            var sdk = GetInstance(context);
            lock (sdk) {
                sdk.user = new SellelioUser();
                sdk.unreadCount = 0;
            }
        }
    }
}
