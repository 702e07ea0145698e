/*
 * Wraps a Java message object that holds a message string and a tag. The getters read both over
 * JNI, and the chainable SetMessage and SetTag setters write them. Calls from C# go through the
 * shared _members table, which finds each Java method by its name-and-signature key. Every member
 * is virtual. When a managed subclass overrides one, Java reaches that override through the static
 * n_ callbacks. The Register attributes point Java at each callback by naming the Get...Handler
 * method that builds and caches its delegate.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Sellelio.Consumer.Sdk
{
    [global::Android.Runtime.RegisterAttribute("com/sellelio/consumer/sdk/SellelioMessage", DoNotGenerateAcw=true)]
    public class SellelioMessage : global::Java.Lang.Object
    {
        public virtual unsafe string Message {
            [global::Android.Runtime.Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
            get {
                 // The call returns a local reference to a Java string. GetString copies it into a
                 // .NET string and, with TransferLocalRef, frees that reference. A Java null
                 // becomes a null string.
                 return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public virtual unsafe string Tag {
            [global::Android.Runtime.Register("getTag", "()Ljava/lang/String;", "GetGetTagHandler")]
            get {
                 return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTag.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("setMessage", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioMessage;", "GetSetMessage_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.SellelioMessage SetMessage (global::System.String p0)
        {
            // NewString creates a local reference to a Java copy of the argument. A null argument
            // gives a zero handle, which Java receives as null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The one-slot argument buffer is on the stack and only has to last until the
                // synchronous Java call returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The Java setter returns a SellelioMessage for chaining. The wrapper returned
                // here is whatever that reference maps to.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setMessage.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioMessage;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This runs even if the Java call throws, so the argument's local reference is
                // always freed. JNI local references are limited, and repeated calls that skipped
                // this step would use them up.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Mirrors SetMessage but targets setTag, with the same ownership rules for the argument
        /// and the returned reference.
        /// </summary>
        [global::Android.Runtime.Register ("setTag", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioMessage;", "GetSetTag_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.SellelioMessage SetTag (global::System.String p0)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod ("setTag.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioMessage;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_getMessage;
        #pragma warning disable 0169
        /// <summary>
        /// Nothing in C# calls this directly. The runtime finds it through the name in the Register
        /// attribute on the Message getter. It builds the delegate on first request and returns the
        /// cached one afterward.
        /// </summary>
        static Delegate GetGetMessageHandler ()
        {
            if (cb_getMessage == null)
                cb_getMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessage);
            return cb_getMessage;
        }

        /// <summary>
        /// Java calls this when it invokes getMessage on an object whose managed type overrides
        /// Message. native__this is that Java object.
        /// </summary>
        static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller owns the reference. GetObject only
            // looks up the managed wrapper and does not take the handle.
            global::Com.Sellelio.Consumer.Sdk.SellelioMessage __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the managed property, which may be overridden, and returns a new local string
            // reference to Java. A null property becomes a zero handle, which Java sees as null.
            return JNIEnv.NewString (__this.Message);
        }
        #pragma warning restore 0169

        static Delegate cb_getTag;
        #pragma warning disable 0169
        static Delegate GetGetTagHandler ()
        {
            if (cb_getTag == null)
                cb_getTag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTag);
            return cb_getTag;
        }

        static IntPtr n_GetTag (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.SellelioMessage __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Tag);
        }
        #pragma warning restore 0169

        static Delegate cb_setMessage_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetMessage_Ljava_lang_String_Handler ()
        {
            if (cb_setMessage_Ljava_lang_String_ == null)
                cb_setMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMessage_Ljava_lang_String_);
            return cb_setMessage_Ljava_lang_String_;
        }

        /// <summary>
        /// Java reaches the managed SetMessage this way: the Java string is converted, the possibly
        /// overridden method is called, and its result is returned to Java.
        /// </summary>
        static IntPtr n_SetMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.SellelioMessage __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Sellelio.Consumer.Sdk.SellelioMessage __ret = __this.SetMessage (p0);
            // ToLocalJniHandle gives Java a local reference to the result, or a zero handle for
            // null.
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        #pragma warning restore 0169

        static Delegate cb_setTag_Ljava_lang_String_;
        #pragma warning disable 0169
        static Delegate GetSetTag_Ljava_lang_String_Handler ()
        {
            if (cb_setTag_Ljava_lang_String_ == null)
                cb_setTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetTag_Ljava_lang_String_);
            return cb_setTag_Ljava_lang_String_;
        }

        static IntPtr n_SetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.SellelioMessage __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Sellelio.Consumer.Sdk.SellelioMessage __ret = __this.SetTag (p0);
            return JNIEnv.ToLocalJniHandle (__ret);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Binds the JNI class path to this managed type. Every key such as
        /// "getMessage.()Ljava/lang/String;" must match the Java name and signature exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/SellelioMessage", typeof (SellelioMessage));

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
        /// Used when wrapping a Java object that already exists. transfer says whether the wrapper
        /// takes ownership of javaReference.
        /// </summary>
        protected SellelioMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SellelioMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object exists before this constructor runs. In
            // that case no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so that a managed subclass gets a Java instance of its own Java
            // type, not of this class.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The wrapper takes the local reference here, before FinishCreateInstance, so the Java
            // object already maps to this wrapper while construction completes.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
