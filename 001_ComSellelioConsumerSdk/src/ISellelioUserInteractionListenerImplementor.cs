/*
 * Adapts a Java listener interface to .NET events: a Java peer object is created through JNI, and
 * each of its two callbacks raises the matching EventHandler field, passing the stored sender and
 * a new empty EventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk {
	[global::Android.Runtime.RegisterAttribute ("mono/com/sellelio/consumer/sdk/SellelioUserInteractionListenerImplementor")]
	sealed class ISellelioUserInteractionListenerImplementor : global::Java.Lang.Object, global::Com.Sellelio.Consumer.Sdk.ISellelioUserInteractionListener
	{
		object sender;

		public ISellelioUserInteractionListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/sellelio/consumer/sdk/SellelioUserInteractionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the construction that the base call started with StartCreateInstance,
			// using the Handle it produced.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler OnUserInteractionHandler;

		public void OnUserInteraction ()
		{
			// Copying to a local keeps the null check and the call on the same delegate, even if
			// the field is changed in between.
			var __h = OnUserInteractionHandler;
			if (__h != null)
				__h (this.sender, new EventArgs ());
		}

		public System.EventHandler OnUserLeaveHintHandler;

		public void OnUserLeaveHint ()
		{
			var __h = OnUserLeaveHintHandler;
			if (__h != null)
				__h (this.sender, new EventArgs ());
		}

		internal static bool __IsEmpty (ISellelioUserInteractionListenerImplementor value)
		{
			// True only when neither handler field has a subscriber.
			return value.OnUserInteractionHandler == null && value.OnUserLeaveHintHandler == null;
		}
}

}
