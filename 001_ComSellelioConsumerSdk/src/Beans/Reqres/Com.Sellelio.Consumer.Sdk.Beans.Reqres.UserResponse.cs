/*
 * Wraps a Java response object that pairs an int status code with a User, so managed code can
 * build one or read it back through JNI. The single public constructor sets both values, and the
 * two properties only read them: the class exposes no setters. As in the other bindings, _members
 * resolves each Java member, and the n_ callbacks let Java reach overrides of StatusCode and User
 * in a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserResponse']"
    [Register("com/sellelio/consumer/sdk/beans/reqres/UserResponse", DoNotGenerateAcw = true)]
    public class UserResponse : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/reqres/UserResponse", typeof (global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserResponse));
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
    
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        /// <summary>
        /// Wraps a Java response object that already exists, for example one returned from a Java
        /// call; GetObject uses this constructor.
        /// </summary>
        protected UserResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserResponse']/constructor[@name='UserResponse' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.sellelio.consumer.sdk.beans.User']]"
        [Register (".ctor", "(ILcom/sellelio/consumer/sdk/beans/User;)V", "")]
        public unsafe UserResponse (int p0, global::Com.Sellelio.Consumer.Sdk.Beans.User p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already bound, the Java constructor has already run, so nothing
            // more is done.
            if (Handle != IntPtr.Zero)
                return;
    
            try {
                // Each argument fills one slot, in the order the
                // "(ILcom/sellelio/consumer/sdk/beans/User;)V" signature lists them, int first and
                // then the User reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                // A null User becomes a zero handle, so Java receives null for that argument.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(ILcom/sellelio/consumer/sdk/beans/User;)V", GetType (), __args);
                // Binds the new Java object to this wrapper before the Java constructor runs, so
                // callbacks during construction can find it.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(ILcom/sellelio/consumer/sdk/beans/User;)V", this, __args);
            } finally {
                // Keeps the User wrapper alive until both creation steps are done, because its
                // handle sits in the argument array Java reads.
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Built lazily by the handler below, so the delegate is created once and reused.
        /// </summary>
        static Delegate cb_getStatusCode;
#pragma warning disable 0169
        static Delegate GetGetStatusCodeHandler ()
        {
            if (cb_getStatusCode == null)
                cb_getStatusCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusCode);
            return cb_getStatusCode;
        }

        /// <summary>
        /// Java calls this to get the status code from a managed override. The int goes back
        /// directly, with no reference to manage.
        /// </summary>
        static int n_GetStatusCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StatusCode;
        }
#pragma warning restore 0169

        static Delegate cb_getUser;
#pragma warning disable 0169
        static Delegate GetGetUserHandler ()
        {
            if (cb_getUser == null)
                cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
            return cb_getUser;
        }

        static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.User);
        }
#pragma warning restore 0169

        public virtual unsafe int StatusCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserResponse']/method[@name='getStatusCode' and count(parameter)=0]"
            [Register ("getStatusCode", "()I", "GetGetStatusCodeHandler")]
            get {
                const string __id = "getStatusCode.()I";
    
                try {
                    // The int comes back as a plain value, so there is no local reference to
                    // release or convert.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }

        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User User {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserResponse']/method[@name='getUser' and count(parameter)=0]"
            [Register ("getUser", "()Lcom/sellelio/consumer/sdk/beans/User;", "GetGetUserHandler")]
            get {
                const string __id = "getUser.()Lcom/sellelio/consumer/sdk/beans/User;";
    
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Reuses an existing managed wrapper or creates one that takes over the
                    // returned local reference; a null Java result gives null.
                    return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
