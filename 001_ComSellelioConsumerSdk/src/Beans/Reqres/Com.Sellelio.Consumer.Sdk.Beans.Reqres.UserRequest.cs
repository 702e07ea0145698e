/*
 * Wraps a Java request object that carries a JWT ID token string and a User, so managed code can
 * create one and read or write both values through JNI. Every call goes through the shared
 * _members table, which binds the Java class name to this managed type and looks up Java methods
 * by name and signature. Each property forwards to its Java getter or setter and converts strings
 * and object handles on the way. The static n_ methods run the other way: Java calls them to reach
 * overrides in a managed subclass, and the runtime finds them through the handler names given in
 * each Register attribute.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserRequest']"
    [Register("com/sellelio/consumer/sdk/beans/reqres/UserRequest", DoNotGenerateAcw = true)]
    public class UserRequest : global::Java.Lang.Object
    {
        /// <summary>
        /// Gives the JNI class handle for the Java class that _members resolved, for code that
        /// needs the raw class reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Every constructor, property and callback in the class resolves its Java method IDs
        /// through this one table. Its class name and managed type must both match the Register
        /// attribute, or lookups fail at runtime.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/reqres/UserRequest", typeof (global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest));
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        /// <summary>
        /// The Java class handle and the managed type below let the runtime tell an instance of
        /// exactly this type apart from a managed subclass of it.
        /// </summary>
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
        /// Java.Lang.Object.GetObject uses this constructor to wrap a Java object that already
        /// exists. The transfer value decides whether the wrapper takes over the incoming reference
        /// or makes its own.
        /// </summary>
        protected UserRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserRequest']/constructor[@name='UserRequest' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe UserRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already bound, for example when the runtime
            // built the object from the Java side. Creating a second one would orphan the first.
            if (Handle != IntPtr.Zero)
                return;
    
            // Passing GetType() rather than this class lets a managed subclass get an instance of
            // its own Java class. This first step allocates the object but does not yet run the
            // Java constructor.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is bound before FinishCreateInstance runs the Java constructor, so any
            // callback made during construction can find this managed peer. TransferLocalRef hands
            // the local reference over to the wrapper.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate, built on first request by the handler method below and reused after
        /// that.
        /// </summary>
        static Delegate cb_getJwtIdToken;
#pragma warning disable 0169
        static Delegate GetGetJwtIdTokenHandler ()
        {
            if (cb_getJwtIdToken == null)
                cb_getJwtIdToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJwtIdToken);
            return cb_getJwtIdToken;
        }

        /// <summary>
        /// Runs when Java calls getJwtIdToken on an object whose managed type overrides JwtIdToken.
        /// It finds the existing managed peer without taking ownership of the incoming reference.
        /// </summary>
        static IntPtr n_GetJwtIdToken (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string comes back to Java as a new Java string local reference.
            return JNIEnv.NewString (__this.JwtIdToken);
        }
#pragma warning restore 0169

        static Delegate cb_setJwtIdToken_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetJwtIdToken_Ljava_lang_String_Handler ()
        {
            if (cb_setJwtIdToken_Ljava_lang_String_ == null)
                cb_setJwtIdToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJwtIdToken_Ljava_lang_String_);
            return cb_setJwtIdToken_Ljava_lang_String_;
        }

        static void n_SetJwtIdToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java string argument to a managed string without releasing the caller's
            // reference, which stays owned by Java.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.JwtIdToken = p0;
        }
#pragma warning restore 0169

        public virtual unsafe string JwtIdToken {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserRequest']/method[@name='getJwtIdToken' and count(parameter)=0]"
            [Register ("getJwtIdToken", "()Ljava/lang/String;", "GetGetJwtIdTokenHandler")]
            get {
                // The id joins the Java method name and its JNI signature, and _members uses it to
                // find and cache the method.
                const string __id = "getJwtIdToken.()Ljava/lang/String;";
    
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef lets the conversion release the local reference the call
                    // returned, so repeated reads do not pile up references.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserRequest']/method[@name='setJwtIdToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setJwtIdToken", "(Ljava/lang/String;)V", "GetSetJwtIdToken_Ljava_lang_String_Handler")]
            set {
                const string __id = "setJwtIdToken.(Ljava/lang/String;)V";
                // Makes a Java string local reference that lives only for this call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Runs even if the Java setter throws, so the local reference made above is
                    // always deleted.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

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
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the User's Java object, which the JNI caller
            // receives as its return value.
            return JNIEnv.ToLocalJniHandle (__this.User);
        }
#pragma warning restore 0169

        static Delegate cb_setUser_Lcom_sellelio_consumer_sdk_beans_User_;
#pragma warning disable 0169
        static Delegate GetSetUser_Lcom_sellelio_consumer_sdk_beans_User_Handler ()
        {
            if (cb_setUser_Lcom_sellelio_consumer_sdk_beans_User_ == null)
                cb_setUser_Lcom_sellelio_consumer_sdk_beans_User_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUser_Lcom_sellelio_consumer_sdk_beans_User_);
            return cb_setUser_Lcom_sellelio_consumer_sdk_beans_User_;
        }

        static void n_SetUser_Lcom_sellelio_consumer_sdk_beans_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.UserRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java User without taking ownership; GetObject reuses an existing
            // managed peer when there is one.
            global::Com.Sellelio.Consumer.Sdk.Beans.User p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.User = p0;
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User User {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserRequest']/method[@name='getUser' and count(parameter)=0]"
            [Register ("getUser", "()Lcom/sellelio/consumer/sdk/beans/User;", "GetGetUserHandler")]
            get {
                const string __id = "getUser.()Lcom/sellelio/consumer/sdk/beans/User;";
    
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Returns an existing managed wrapper for the Java User, or makes one that
                    // takes over the local reference. A null Java result gives null.
                    return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='UserRequest']/method[@name='setUser' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.User']]"
            [Register ("setUser", "(Lcom/sellelio/consumer/sdk/beans/User;)V", "GetSetUser_Lcom_sellelio_consumer_sdk_beans_User_Handler")]
            set {
                const string __id = "setUser.(Lcom/sellelio/consumer/sdk/beans/User;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null User is passed as a zero handle, which Java receives as null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper alive until the Java call returns, so its handle
                    // cannot be released while Java is still using it.
                    GC.KeepAlive (value);
                }
            }
        }
    }
}
