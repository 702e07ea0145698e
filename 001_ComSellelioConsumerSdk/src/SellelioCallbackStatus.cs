/*
 * Exposes a Java enum to C# by reading its constants and calling its static valueOf and values
 * methods through JNI. Every member goes through the shared _members object, which ties the Java
 * class name to this managed type. Each constant property reads a Java static field on every
 * access and wraps the result in a managed peer.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Sellelio.Consumer.Sdk {
    [Android.Runtime.RegisterAttribute("com/sellelio/consumer/sdk/SellelioCallbackStatus", DoNotGenerateAcw = true)]
    public sealed class SellelioCallbackStatus:Java.Lang.Enum {
        
        [Android.Runtime.RegisterAttribute("STATUS_ERROR")]
public static Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus StatusError {
            get {
                // The id joins the field name to its JNI type descriptor, and both must match the
                // Java class or the lookup fails at runtime.
                const string __id = "STATUS_ERROR.Lcom/sellelio/consumer/sdk/SellelioCallbackStatus;";
                try {
                    // TransferLocalRef hands the field's local reference to GetObject, so no
                    // separate delete is needed here.
                    return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        
        
        [Android.Runtime.RegisterAttribute("STATUS_SUCCESS")]
public static Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus StatusSuccess {
            get {
                const string __id = "STATUS_SUCCESS.Lcom/sellelio/consumer/sdk/SellelioCallbackStatus;";
                try {
                    return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Gives internal callers the JNI handle of the Java enum class, taken from the same peer
        /// type that ThresholdClass uses.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// The runtime uses this to wrap an existing Java object, and transfer says who owns
        /// javaReference afterwards.
        /// </summary>
        internal SellelioCallbackStatus (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
        
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioCallbackStatus;", "")]
        public static unsafe Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus ValueOf (string p0)
        {
            // Creates a Java string as a local reference, which the finally block deletes whether
            // the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/SellelioCallbackStatus;";
            try {
                // One stack slot is enough because the Java signature takes a single String.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Java's Enum.valueOf throws if p0 names no constant.
                return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        
        [Register ("values", "()[Lcom/sellelio/consumer/sdk/SellelioCallbackStatus;", "")]
        public static unsafe Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus[] Values ()
        {
            const string __id = "values.()[Lcom/sellelio/consumer/sdk/SellelioCallbackStatus;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // Converts the returned Java array into a managed array of this type, taking over
                // the array's local reference.
                return (Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Sellelio.Consumer.Sdk.SellelioCallbackStatus));
            } finally {
            }
        }
        
        /// <summary>
        /// Shared by every member, so its class name and managed type must stay in step with the
        /// Java enum.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/SellelioCallbackStatus", typeof (SellelioCallbackStatus));
    }
}
