/*
 * Wraps a Java notification settings object. Getters read its strings, ints, booleans and an
 * Android Uri over JNI. Each setter sends one value and returns the configuration object Java
 * hands back, so calls can be chained. Every call goes through the static _members table, which
 * finds Java methods by name-and-signature keys. The class is sealed and its Register attributes
 * name no handler, so there are no callbacks and all calls run from C# into Java. Values are read
 * from the Java object on every access, and nothing is cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Net;

namespace Com.Sellelio.Consumer.Sdk {
    [Register ("com/sellelio/consumer/sdk/SellelioNotificationConfig", DoNotGenerateAcw=true)]
    public sealed class SellelioNotificationConfig : global::Java.Lang.Object {
        /// <summary>
        /// Ties the JNI class path to this managed type. Each key below, such as "getPriority.()I",
        /// must match the Java method's name and JNI signature exactly, or the lookup fails the
        /// first time that member is used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/SellelioNotificationConfig", typeof (SellelioNotificationConfig));

        /// <summary>
        /// Returns the Java class reference held by _members. new hides the inherited member with
        /// the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base Java.Lang.Object which Java class and
        /// managed type this binding stands for.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, such as a configuration that a setter's GetObject call
        /// returns. transfer says whether ownership of javaReference moves to the wrapper.
        /// </summary>
        internal SellelioNotificationConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe SellelioNotificationConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the Java object exists before this constructor
            // runs. In that case no second object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object with its no-argument constructor. SetHandle takes ownership
            // of the returned local reference before FinishCreateInstance runs, so the wrapper and
            // the Java object are linked by the end of construction.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The Java string is copied into .NET, and TransferLocalRef frees its local reference. A
        /// Java null gives null. InvokeAbstract calls use ordinary virtual dispatch on the Java
        /// object, which is enough here because the class is sealed.
        /// </summary>
        public unsafe string ActivityToLaunchOnFinish {
            [Register ("getActivityToLaunchOnFinish", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getActivityToLaunchOnFinish.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Int getters pass the Java value through unchanged. The wrapper checks no range, so C#
        /// sees whatever Java stores.
        /// </summary>
        public unsafe int Importance {
            [Register ("getImportance", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getImportance.()I", this, null);
            }
        }

        /// <summary>
        /// The Java boolean crosses JNI as a jboolean and arrives as a bool.
        /// </summary>
        public unsafe bool IsNotificationInterceptionEnabled {
            [Register ("isNotificationInterceptionEnabled", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isNotificationInterceptionEnabled.()Z", this, null);
            }
        }

        public unsafe bool IsNotificationSoundEnabled {
            [Register ("isNotificationSoundEnabled", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isNotificationSoundEnabled.()Z", this, null);
            }
        }

        public unsafe int LargeIcon {
            [Register ("getLargeIcon", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getLargeIcon.()I", this, null);
            }
        }

        /// <summary>
        /// GetObject builds a Uri wrapper that owns the returned local reference. When Java returns
        /// null, the result is null.
        /// </summary>
        public unsafe global::Android.Net.Uri NotificationSound {
            [Register ("getNotificationSound", "()Landroid/net/Uri;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNotificationSound.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int Priority {
            [Register ("getPriority", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getPriority.()I", this, null);
            }
        }

        public unsafe int SmallIcon {
            [Register ("getSmallIcon", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getSmallIcon.()I", this, null);
            }
        }

        /// <summary>
        /// The string argument becomes a local reference, and the finally block frees it whether or
        /// not the call throws. A null argument reaches Java as null.
        /// </summary>
        [Register ("launchActivityOnFinish", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig LaunchActivityOnFinish (string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("launchActivityOnFinish.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Int arguments go by value, so unlike the string and Uri setters nothing has to be freed
        /// afterward. The wrapper that GetObject returns owns the returned reference.
        /// </summary>
        [Register ("setImportance", "(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetImportance (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setImportance.(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same shape as SetImportance, forwarding the int to setLargeIcon.
        /// </summary>
        [Register ("setLargeIcon", "(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetLargeIcon (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setLargeIcon.(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The flag is sent to Java as a jboolean, with the same chaining as the other setters.
        /// </summary>
        [Register ("setNotificationInterceptionEnabled", "(Z)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetNotificationInterceptionEnabled (bool p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setNotificationInterceptionEnabled.(Z)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Unlike LaunchActivityOnFinish, this setter creates no new reference for its argument, so
        /// there is nothing to delete. The finally block only keeps the Uri alive.
        /// </summary>
        [Register ("setNotificationSound", "(Landroid/net/Uri;)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetNotificationSound (global::Android.Net.Uri p0)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Uri is sent as a zero handle, which Java sees as null. Otherwise the
                // Uri's own handle is passed directly.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setNotificationSound.(Landroid/net/Uri;)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Uri wrapper reachable until the Java call returns. Otherwise the
                // collector could finalize it and drop its Java reference while Java is still
                // using the raw handle taken from it.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Same shape as SetNotificationInterceptionEnabled, forwarding the flag to
        /// setNotificationSoundEnabled.
        /// </summary>
        [Register ("setNotificationSoundEnabled", "(Z)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetNotificationSoundEnabled (bool p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setNotificationSoundEnabled.(Z)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same shape as SetImportance, forwarding the int to setPriority.
        /// </summary>
        [Register ("setPriority", "(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetPriority (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setPriority.(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same shape as SetImportance, forwarding the int to setSmallIcon.
        /// </summary>
        [Register ("setSmallIcon", "(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", "")]
        public unsafe SellelioNotificationConfig SetSmallIcon (int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            return global::Java.Lang.Object.GetObject<SellelioNotificationConfig> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setSmallIcon.(I)Lcom/sellelio/consumer/sdk/SellelioNotificationConfig;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
