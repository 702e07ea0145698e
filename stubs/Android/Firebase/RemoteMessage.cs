// Stand-in of Firebase Messaging's RemoteMessage: the data pairs of a push message and its
// notification part (title and body), if it has one.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
    public sealed class RemoteMessage : Java.Lang.Object
    {
        readonly Notification notification;

        // The stand-in device builds a message from its data.
        public RemoteMessage(IDictionary<string, string> data) { Data = data; }

        public RemoteMessage(IDictionary<string, string> data, string title, string body) : this(data)
        {
            if (title != null || body != null)
                notification = new Notification(title, body);
        }

        public IDictionary<string, string> Data { get; }

        public Notification GetNotification() => notification;

        public sealed class Notification : Java.Lang.Object
        {
            internal Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
