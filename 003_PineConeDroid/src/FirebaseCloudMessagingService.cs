/*
 * Handles each incoming Firebase push message on Android. Messages the Sellelio SDK recognises are
 * handed to it, and all others become a local system notification. OnMessageReceived chooses the
 * route and catches any exception into the console log, so a failing message does not escape the
 * service. SendNotification copies every data pair into the extras of an intent that restarts the
 * task at SplashActivity. It builds a notification only when both title and body are present, so
 * data-only messages show nothing.
 */
using System;
using System.Net.NetworkInformation;
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content.Res;
using Android.Util;
using Firebase.Messaging;
using Com.Sellelio.Consumer.Sdk;
using PineCone.Helper;
using PineCone.Interface;

using Log = System.Diagnostics.Debug;

namespace PineCone.Droid {
    /// <summary>
    /// Receives FCM messages and either passes them to Sellelio or shows a notification.
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebaseCloudMessagingService : FirebaseMessagingService {
        // On Android 8 (API 26) and later every notification posted here goes to this single
        // channel, whose user-visible name comes from the app_title string resource.
        private const string ChannelId = "Pinecone_channel_ID_01";

        public override void OnMessageReceived(RemoteMessage data) {
            try {
                if (Sellelio.IsSellelioNotification(data)) {
                    Sellelio.HandleFcmMessage(this, data);
                }
                else {
                    SendNotification(data);
                }
            }
            catch (Exception e) {
                Utilities.ConsoleLog($@"FirebaseCloudMessagingService - OnMessageReceived():
                    exception = {e} ");
            }
        }

        private void SendNotification(RemoteMessage data) {
            if (data == null || data.Data == null) {
                return;
            }

            // MakeRestartActivityTask clears the existing task, so tapping the notification starts
            // fresh at SplashActivity, which receives the message's data pairs as string extras.
            Intent intent = Intent.MakeRestartActivityTask(new ComponentName(this, Java.Lang.Class.FromType(typeof(SplashActivity)).Name));
            foreach (var item in data.Data) {
                intent.PutExtra(item.Key, item.Value);
            }

            var notification = data.GetNotification();
            string title = notification?.Title;
            string messageBody = notification?.Body;
            if (string.IsNullOrEmpty(title) || string.IsNullOrEmpty(messageBody)) {
                return;
            }
            int icon = Resource.Drawable.cool_notification;

            // Request code 0 with UpdateCurrent reuses one PendingIntent, so its extras are
            // overwritten by the latest message's data.
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent);

            // A fixed id means each new notification replaces the one still shown rather than
            // stacking beside it.
            int notificationId = 1;

            var notificationBuilder = new NotificationCompat.Builder(this)
                .SetSmallIcon(icon)
                .SetContentTitle(title)
                .SetContentText(messageBody)
                .SetAutoCancel(true)
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(messageBody))
                .SetColor(ResourcesCompat.GetColor(Resources, Resource.Color.colorPrimary, null))
                .SetContentIntent(pendingIntent)
                ;

            var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);

            // Notification channels exist only from API 26; creating a channel whose id already
            // exists does not add a second one, so repeating this for every message is accepted.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 26) {
                notificationBuilder.SetChannelId(ChannelId);
                NotificationChannel channel = new NotificationChannel(ChannelId, (PineConeApp.Instance as Context).Resources.GetString(Resource.String.app_title), NotificationImportance.High);
                notificationManager.CreateNotificationChannel(channel);
            }
            notificationManager.Notify(notificationId, notificationBuilder.Build());
        }
    }
}
