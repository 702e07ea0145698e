/*
 * Wraps a Java response object holding two flags, one for whether a token is valid and one for
 * whether a user alias exists, and lets managed code read and set each through JNI. _members binds
 * the Java class to this type and resolves every constructor and method by name and signature.
 * Since both values are booleans, they cross JNI as plain values, and no strings or object
 * references need to be created or freed. The n_ callbacks, wired up through the handler names in
 * each Register attribute, let Java reach overrides of either flag in a managed subclass.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Sellelio.Consumer.Sdk.Beans.Reqres
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='ValidateJwtIdTokenResponse']"
    [Register("com/sellelio/consumer/sdk/beans/reqres/ValidateJwtIdTokenResponse", DoNotGenerateAcw = true)]
    public class ValidateJwtIdTokenResponse : global::Java.Lang.Object
    {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// The single lookup table for every Java member used below; the class name must match the
        /// one in the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/reqres/ValidateJwtIdTokenResponse", typeof (global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse));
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
        /// Used when Java hands back an existing object of this class and the runtime needs a
        /// managed wrapper for it.
        /// </summary>
        protected ValidateJwtIdTokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='ValidateJwtIdTokenResponse']/constructor[@name='ValidateJwtIdTokenResponse' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ValidateJwtIdTokenResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already bound, so one wrapper never ends up with
            // two Java objects.
            if (Handle != IntPtr.Zero)
                return;
    
            // Creates the Java object for the runtime type, binds its local reference to this
            // wrapper, and only then runs the no-argument Java constructor. That order lets
            // callbacks during construction find the wrapper.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Lazily built delegate for the alias flag's getter callback; after the first request the
        /// same delegate is returned each time.
        /// </summary>
        static Delegate cb_isUserAliasExists;
#pragma warning disable 0169
        static Delegate GetIsUserAliasExistsHandler ()
        {
            if (cb_isUserAliasExists == null)
                cb_isUserAliasExists = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserAliasExists);
            return cb_isUserAliasExists;
        }

        /// <summary>
        /// Java calls this to read UserAliasExists from a managed subclass. The peer is looked up
        /// without taking ownership of Java's reference.
        /// </summary>
        static bool n_IsUserAliasExists (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UserAliasExists;
        }
#pragma warning restore 0169

        static Delegate cb_setUserAliasExists_Z;
#pragma warning disable 0169
        static Delegate GetSetUserAliasExists_ZHandler ()
        {
            if (cb_setUserAliasExists_Z == null)
                cb_setUserAliasExists_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUserAliasExists_Z);
            return cb_setUserAliasExists_Z;
        }

        /// <summary>
        /// Java calls this to set the alias flag on a managed subclass; the boolean arrives as a
        /// plain value.
        /// </summary>
        static void n_SetUserAliasExists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UserAliasExists = p0;
        }
#pragma warning restore 0169

        public virtual unsafe bool UserAliasExists {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='ValidateJwtIdTokenResponse']/method[@name='isUserAliasExists' and count(parameter)=0]"
            [Register ("isUserAliasExists", "()Z", "GetIsUserAliasExistsHandler")]
            get {
                const string __id = "isUserAliasExists.()Z";
    
                try {
                    // The Java isUserAliasExists result is returned as a managed bool, with
                    // nothing to convert or release.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='ValidateJwtIdTokenResponse']/method[@name='setUserAliasExists' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setUserAliasExists", "(Z)V", "GetSetUserAliasExists_ZHandler")]
            set {
                const string __id = "setUserAliasExists.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A single boolean argument needs no local reference, so nothing has to be
                    // freed after the call.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        static Delegate cb_isValidToken;
#pragma warning disable 0169
        static Delegate GetIsValidTokenHandler ()
        {
            if (cb_isValidToken == null)
                cb_isValidToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidToken);
            return cb_isValidToken;
        }

        /// <summary>
        /// Reads ValidToken through the managed property, so an override in a subclass decides the
        /// value Java sees.
        /// </summary>
        static bool n_IsValidToken (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ValidToken;
        }
#pragma warning restore 0169

        static Delegate cb_setValidToken_Z;
#pragma warning disable 0169
        static Delegate GetSetValidToken_ZHandler ()
        {
            if (cb_setValidToken_Z == null)
                cb_setValidToken_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetValidToken_Z);
            return cb_setValidToken_Z;
        }

        /// <summary>
        /// Java calls this to write the token flag; it goes through the managed setter, so an
        /// override runs instead of the Java setter.
        /// </summary>
        static void n_SetValidToken_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Reqres.ValidateJwtIdTokenResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ValidToken = p0;
        }
#pragma warning restore 0169

        public virtual unsafe bool ValidToken {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='ValidateJwtIdTokenResponse']/method[@name='isValidToken' and count(parameter)=0]"
            [Register ("isValidToken", "()Z", "GetIsValidTokenHandler")]
            get {
                const string __id = "isValidToken.()Z";
    
                try {
                    // The id pairs the Java method name isValidToken with its signature "()Z", a
                    // method with no arguments that returns a boolean.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.reqres']/class[@name='ValidateJwtIdTokenResponse']/method[@name='setValidToken' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setValidToken", "(Z)V", "GetSetValidToken_ZHandler")]
            set {
                const string __id = "setValidToken.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The flag goes into the one-slot argument array by value, matching the "(Z)V"
                    // signature.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }
    }
}
