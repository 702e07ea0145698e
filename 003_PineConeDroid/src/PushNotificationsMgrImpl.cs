/*
 * Subscribes this device to named push topics, and unsubscribes it, through the shared Firebase
 * Messaging instance; CreateNew ignores its context and returns a new object on each call.
 */
using Android.Content;
using Firebase.Messaging;
using PineCone.Interface;

namespace PineCone.Droid
{
    /// <summary>
    /// Push topics through Firebase Messaging.
    /// </summary>
    public class PushNotificationsMgrImpl : IPushNotificationsMgrImpl
    {
        public static IPushNotificationsMgrImpl CreateNew(Context context)
        {
            return new PushNotificationsMgrImpl();
        }

        public void SubscribeTopic(string topicName)
        {
            FirebaseMessaging.Instance.SubscribeToTopic(topicName);
        }

        public void UnsubscribeTopic(string topicName)
        {
            FirebaseMessaging.Instance.UnsubscribeFromTopic(topicName);
        }
    }
}
