// Stand-in of Firebase Messaging's RemoteMessage: the data pairs of a push message.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Firebase.Messaging
{
    [Register("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw = true)]
    public sealed class RemoteMessage : Java.Lang.Object
    {
        // The stand-in device builds a message from its data.
        public RemoteMessage(IDictionary<string, string> data) { Data = data; }

        public IDictionary<string, string> Data { get; }
    }
}
