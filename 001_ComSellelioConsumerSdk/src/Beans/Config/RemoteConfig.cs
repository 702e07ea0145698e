/*
 * Wraps a Java configuration object so that .NET code can read and write its settings through JNI.
 * Every property getter and setter looks up the matching Java accessor in the static _members
 * table, using a "name.signature" key, and invokes it on this object. Java references that come
 * back are turned into managed peers. Each accessor also has a static n_ callback and a lazily
 * cached delegate, named in its Register attribute, so that Java calls on a managed subclass reach
 * the managed virtual property. Object values cross the boundary as raw handles, so the setters
 * keep the managed argument alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Com.Sellelio.Consumer.Sdk.Beans.Config
{
    /// <summary>
    /// Binds this managed type to the Java class at the given JNI path. DoNotGenerateAcw tells the
    /// build not to emit a Java callable wrapper for this type, because it only proxies a Java
    /// class that already exists.
    /// </summary>
    [global::Android.Runtime.Register("com/sellelio/consumer/sdk/beans/config/RemoteConfig", DoNotGenerateAcw = true)]
    public class RemoteConfig : global::Java.Lang.Object
    {
        /// <summary>
        /// class_ref and ThresholdClass both return the Java class handle held by _members for
        /// "com/sellelio/consumer/sdk/beans/config/RemoteConfig".
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returning this class's own _members makes the inherited Java.Lang.Object machinery
            // resolve methods and peer types against this Java class instead of java.lang.Object.
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // This is the same handle that class_ref returns. The base runtime reads it to
                // learn which Java class this binding level stands for.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // ManagedPeerType is the typeof(RemoteConfig) passed to XAPeerMembers, not
                // GetType(). A managed subclass therefore still reports this binding type here.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps a Java object that already exists, such
        /// as one returned from a Java call. The transfer argument states whether this peer takes
        /// over the given reference or leaves it with its current owner.
        /// </summary>
        protected RemoteConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Every instance and every static callback shares this table. Method lookups are keyed by
        /// strings such as "isAccountActive.()Z". Static initialization runs before class_ref, the
        /// constructors or any accessor can read it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/sellelio/consumer/sdk/beans/config/RemoteConfig", typeof(RemoteConfig));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/constructor[@name='RemoteConfig' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe RemoteConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle at this point means a Java object is already bound to this peer.
            // Returning early keeps the constructor from creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(RemoteConfig) lets a managed subclass get an
            // instance of its own Java class. TransferLocalRef hands the local reference from
            // StartCreateInstance to SetHandle, which takes ownership of it.
            SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction for the no-argument "()V" signature. It runs after SetHandle,
            // so this peer already owns the handle when the Java constructor finishes.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Holds the isAccountActive callback delegate. It stays null until the runtime first asks
        /// for the handler, and every later request reuses it.
        /// </summary>
        static Delegate cb_isAccountActive;
#pragma warning disable 0169
        static Delegate GetIsAccountActiveHandler ()
        {
            // _JniMarshal_PP_Z names the native shape: two pointers in (the JNI environment and
            // this) and a JNI boolean (Z) out. JNINativeWrapper.CreateDelegate wraps
            // n_IsAccountActive so that a managed exception thrown inside it goes through the
            // Android runtime's exception handling instead of unwinding through Java frames.
            if (cb_isAccountActive == null)
                cb_isAccountActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAccountActive);
            return cb_isAccountActive;
        }

        static bool n_IsAccountActive (IntPtr jnienv, IntPtr native__this)
        {
            // Java owns native__this for the length of the call. GetObject therefore uses
            // DoNotTransfer and returns the managed peer for that object without taking the
            // reference.
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This reads the virtual property, so Java sees the value from a managed subclass
            // override when there is one.
            return __this.AccountActive;
        }
#pragma warning restore 0169

        static Delegate cb_setAccountActive_Z;
#pragma warning disable 0169
        static Delegate GetSetAccountActive_ZHandler ()
        {
            // The setter shape is _JniMarshal_PPZ_V: the environment, this and one boolean
            // argument in, nothing returned.
            if (cb_setAccountActive_Z == null)
                cb_setAccountActive_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAccountActive_Z);
            return cb_setAccountActive_Z;
        }

        static void n_SetAccountActive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the virtual property runs a managed override if one exists. Otherwise the
            // base setter sends the value back to the Java method.
            __this.AccountActive = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='accountActive']"
        public virtual unsafe bool AccountActive {
            // Links this getter to the Java method isAccountActive with JNI signature "()Z". It
            // names GetIsAccountActiveHandler as the source of the callback delegate.
            [Register ("isAccountActive", "()Z", "GetIsAccountActiveHandler")]
            get {
                // This "name.signature" key must match the Register signature exactly; otherwise
                // _members cannot find the Java method at call time.
                const string __id = "isAccountActive.()Z";
                // If this object's runtime type is exactly RemoteConfig, Java dispatches the call
                // virtually. For a managed subclass, this class's Java method is called
                // non-virtually, so base.AccountActive reaches the Java implementation instead of
                // re-entering the subclass override.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setAccountActive", "(Z)V", "GetSetAccountActive_ZHandler")]
            set {
                const string __id = "setAccountActive.(Z)V";
                // One stack-allocated slot holds the single boolean argument. It lives only until
                // the setter returns, which is after the Java call has read it.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getConversationConfig;
#pragma warning disable 0169
        static Delegate GetGetConversationConfigHandler ()
        {
            // _JniMarshal_PP_L is the shape for a callback that returns a Java object reference
            // (L) instead of a primitive.
            if (cb_getConversationConfig == null)
                cb_getConversationConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversationConfig);
            return cb_getConversationConfig;
        }

        static IntPtr n_GetConversationConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference, and Java receives it as the callback's
            // return value. A null ConversationConfig becomes a null Java reference.
            return JNIEnv.ToLocalJniHandle (__this.ConversationConfig);
        }
#pragma warning restore 0169

        static Delegate cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_;
#pragma warning disable 0169
        static Delegate GetSetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_Handler ()
        {
            if (cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ == null)
                cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_);
            return cb_setConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_;
        }

        static void n_SetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument handle belongs to Java's call frame, so the wrapper is fetched with
            // DoNotTransfer. The peer never becomes responsible for deleting that reference.
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ConversationConfig = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='conversationConfig']"
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig ConversationConfig {
            [Register ("getConversationConfig", "()Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;", "GetGetConversationConfigHandler")]
            get {
                const string __id = "getConversationConfig.()Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives GetObject the local reference returned by the call.
                // GetObject either attaches it to a new peer or releases it when a peer for that
                // Java object already exists. A null reference yields null.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.ConversationConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setConversationConfig", "(Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;)V", "GetSetConversationConfig_Lcom_sellelio_consumer_sdk_beans_config_ConversationConfig_Handler")]
            set {
                const string __id = "setConversationConfig.(Lcom/sellelio/consumer/sdk/beans/config/ConversationConfig;)V";
                
            // The finally block runs even when the Java call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value is sent as IntPtr.Zero, so Java receives null. Otherwise the cast
                // exposes the Handle of the underlying Java object.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the raw handle crosses into Java. KeepAlive stops value from being
                // collected, which would release its Java reference, before the call has returned.
                GC.KeepAlive (value);
            }
            }
        }

        /// <summary>
        /// Uses the same lazy caching as the ConversationConfig callbacks, here for getCsatConfig.
        /// </summary>
        static Delegate cb_getCsatConfig;
#pragma warning disable 0169
        static Delegate GetGetCsatConfigHandler ()
        {
            if (cb_getCsatConfig == null)
                cb_getCsatConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCsatConfig);
            return cb_getCsatConfig;
        }

        static IntPtr n_GetCsatConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java takes the new local reference as the result of the callback. A managed override
            // of CsatConfig decides which object that is.
            return JNIEnv.ToLocalJniHandle (__this.CsatConfig);
        }
#pragma warning restore 0169

        static Delegate cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_;
#pragma warning disable 0169
        static Delegate GetSetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_Handler ()
        {
            if (cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ == null)
                cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_);
            return cb_setCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_;
        }

        static void n_SetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is converted before assignment, so a managed override of CsatConfig
            // receives a managed peer rather than a raw handle.
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CsatConfig = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='csatConfig']"
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig CsatConfig {
            [Register ("getCsatConfig", "()Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;", "GetGetCsatConfigHandler")]
            get {
                const string __id = "getCsatConfig.()Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The generic argument only decides which managed wrapper class GetObject builds
                // around the returned reference.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.CsatConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCsatConfig", "(Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;)V", "GetSetCsatConfig_Lcom_sellelio_consumer_sdk_beans_config_CsatConfig_Handler")]
            set {
                const string __id = "setCsatConfig.(Lcom/sellelio/consumer/sdk/beans/config/CsatConfig;)V";
                
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object is what exposes Handle, even though the property is
                // typed as the specific config class.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (value);
            }
            }
        }

        /// <summary>
        /// Holds the delegate for the getEnabledFeatures callback. The handler method creates it on
        /// first use.
        /// </summary>
        static Delegate cb_getEnabledFeatures;
#pragma warning disable 0169
        static Delegate GetGetEnabledFeaturesHandler ()
        {
            if (cb_getEnabledFeatures == null)
                cb_getEnabledFeatures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledFeatures);
            return cb_getEnabledFeatures;
        }

        static IntPtr n_GetEnabledFeatures (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaSet<string>.ToLocalJniHandle turns the managed collection into a local reference
            // to a Java Set, which Java receives as the return value.
            return JavaSet<string>.ToLocalJniHandle (__this.EnabledFeatures);
        }
#pragma warning restore 0169

        static Delegate cb_setEnabledFeatures_Ljava_util_Set_;
#pragma warning disable 0169
        static Delegate GetSetEnabledFeatures_Ljava_util_Set_Handler ()
        {
            if (cb_setEnabledFeatures_Ljava_util_Set_ == null)
                cb_setEnabledFeatures_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledFeatures_Ljava_util_Set_);
            return cb_setEnabledFeatures_Ljava_util_Set_;
        }

        static void n_SetEnabledFeatures_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JavaSet<string> exposes the incoming Java Set to managed code as
            // ICollection<string>. DoNotTransfer is used because Java still owns the argument
            // reference.
            global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EnabledFeatures = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='enabledFeatures']"
        public virtual unsafe global::System.Collections.Generic.ICollection<string> EnabledFeatures {
            // The Java accessor returns java.util.Set, and this binding presents it as
            // ICollection<string>.
            [Register ("getEnabledFeatures", "()Ljava/util/Set;", "GetGetEnabledFeaturesHandler")]
            get {
                const string __id = "getEnabledFeatures.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // FromJniHandle takes over the returned local reference through TransferLocalRef
                // and wraps it as a JavaSet<string>.
                return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setEnabledFeatures", "(Ljava/util/Set;)V", "GetSetEnabledFeatures_Ljava_util_Set_Handler")]
            set {
                const string __id = "setEnabledFeatures.(Ljava/util/Set;)V";
                // Unlike the object setters, this conversion creates its own local reference
                // before the call, so this setter must delete it.
                IntPtr native_value = JavaSet<string>.ToLocalJniHandle (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deleting the local reference here frees its slot in the JNI local reference
                // table. Without this, each assignment would leave a reference behind until the
                // surrounding JNI frame ends.
                JNIEnv.DeleteLocalRef (native_value);
                // value is still kept alive for the length of the call, as in the object setters.
                GC.KeepAlive (value);
            }
            }
        }

        /// <summary>
        /// Holds the getMessageMaskingConfig callback delegate. Its type lives in the beans package
        /// rather than beans.config, and the signature strings below reflect that.
        /// </summary>
        static Delegate cb_getMessageMaskingConfig;
#pragma warning disable 0169
        static Delegate GetGetMessageMaskingConfigHandler ()
        {
            if (cb_getMessageMaskingConfig == null)
                cb_getMessageMaskingConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageMaskingConfig);
            return cb_getMessageMaskingConfig;
        }

        static IntPtr n_GetMessageMaskingConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // This follows the same return path as the other object getters. A null property value
            // is handed back to Java as a null reference.
            return JNIEnv.ToLocalJniHandle (__this.MessageMaskingConfig);
        }
#pragma warning restore 0169

        static Delegate cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_;
#pragma warning disable 0169
        static Delegate GetSetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_Handler ()
        {
            if (cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ == null)
                cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_);
            return cb_setMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_;
        }

        static void n_SetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // As in every setter callback, the argument is wrapped with DoNotTransfer and then
            // assigned to the virtual property.
            global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MessageMaskingConfig = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='messageMaskingConfig']"
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig MessageMaskingConfig {
            [Register ("getMessageMaskingConfig", "()Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;", "GetGetMessageMaskingConfigHandler")]
            get {
                const string __id = "getMessageMaskingConfig.()Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The peer type comes from the generic argument. The handle comes from the local
                // reference that this call returned.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.MessageMaskingConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setMessageMaskingConfig", "(Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;)V", "GetSetMessageMaskingConfig_Lcom_sellelio_consumer_sdk_beans_MessageMaskingConfig_Handler")]
            set {
                const string __id = "setMessageMaskingConfig.(Lcom/sellelio/consumer/sdk/beans/MessageMaskingConfig;)V";
                
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Follows the same null-to-IntPtr.Zero rule as the other object setters.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the MessageMaskingConfig wrapper reachable until the Java call has
                // returned.
                GC.KeepAlive (value);
            }
            }
        }

        /// <summary>
        /// Holds the delegate for the getRefreshIntervals callback. GetGetRefreshIntervalsHandler
        /// creates it on first request.
        /// </summary>
        static Delegate cb_getRefreshIntervals;
#pragma warning disable 0169
        static Delegate GetGetRefreshIntervalsHandler ()
        {
            if (cb_getRefreshIntervals == null)
                cb_getRefreshIntervals = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRefreshIntervals);
            return cb_getRefreshIntervals;
        }

        static IntPtr n_GetRefreshIntervals (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // RefreshIntervals crosses the boundary as an object reference, not as numbers. Its
            // contents are read through that type's own binding.
            return JNIEnv.ToLocalJniHandle (__this.RefreshIntervals);
        }
#pragma warning restore 0169

        static Delegate cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_;
#pragma warning disable 0169
        static Delegate GetSetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_Handler ()
        {
            if (cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ == null)
                cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_);
            return cb_setRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_;
        }

        static void n_SetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper is built with DoNotTransfer because Java frees the argument reference
            // when the callback returns.
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RefreshIntervals = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='refreshIntervals']"
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals RefreshIntervals {
            [Register ("getRefreshIntervals", "()Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;", "GetGetRefreshIntervalsHandler")]
            get {
                const string __id = "getRefreshIntervals.()Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // A null Java return value becomes a null RefreshIntervals here, so callers must
                // check for null before reading its members.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RefreshIntervals> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setRefreshIntervals", "(Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;)V", "GetSetRefreshIntervals_Lcom_sellelio_consumer_sdk_beans_config_RefreshIntervals_Handler")]
            set {
                const string __id = "setRefreshIntervals.(Lcom/sellelio/consumer/sdk/beans/config/RefreshIntervals;)V";
                
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The argument slot holds only the handle. The try and finally around it make sure
                // value stays alive however the call ends.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (value);
            }
            }
        }

        /// <summary>
        /// This is the only callback pair in the class that carries a 64-bit integer.
        /// </summary>
        static Delegate cb_getSessionTimeoutInterval;
#pragma warning disable 0169
        static Delegate GetGetSessionTimeoutIntervalHandler ()
        {
            // _JniMarshal_PP_J returns a JNI long (J), which maps directly to the C# long.
            if (cb_getSessionTimeoutInterval == null)
                cb_getSessionTimeoutInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSessionTimeoutInterval);
            return cb_getSessionTimeoutInterval;
        }

        static long n_GetSessionTimeoutInterval (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The primitive value goes straight back to Java, so no reference has to be created or
            // deleted.
            return __this.SessionTimeoutInterval;
        }
#pragma warning restore 0169

        static Delegate cb_setSessionTimeoutInterval_J;
#pragma warning disable 0169
        static Delegate GetSetSessionTimeoutInterval_JHandler ()
        {
            // _JniMarshal_PPJ_V takes the long argument and returns nothing.
            if (cb_setSessionTimeoutInterval_J == null)
                cb_setSessionTimeoutInterval_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetSessionTimeoutInterval_J);
            return cb_setSessionTimeoutInterval_J;
        }

        static void n_SetSessionTimeoutInterval_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The long is assigned unchanged; no range check or conversion happens on this path.
            __this.SessionTimeoutInterval = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='sessionTimeoutInterval']"
        public virtual unsafe long SessionTimeoutInterval {
            [Register ("getSessionTimeoutInterval", "()J", "GetGetSessionTimeoutIntervalHandler")]
            get {
                const string __id = "getSessionTimeoutInterval.()J";
                // InvokeVirtualInt64Method returns the Java long as is, so the full range of long
                // passes through.
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setSessionTimeoutInterval", "(J)V", "GetSetSessionTimeoutInterval_JHandler")]
            set {
                const string __id = "setSessionTimeoutInterval.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // There is no try, finally or KeepAlive here, because a primitive argument holds
                // no managed object whose collection could invalidate the call.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Holds the getUnsupportedFragmentConfig callback delegate. Like its type, it follows the
        /// beans-package signature.
        /// </summary>
        static Delegate cb_getUnsupportedFragmentConfig;
#pragma warning disable 0169
        static Delegate GetGetUnsupportedFragmentConfigHandler ()
        {
            if (cb_getUnsupportedFragmentConfig == null)
                cb_getUnsupportedFragmentConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnsupportedFragmentConfig);
            return cb_getUnsupportedFragmentConfig;
        }

        static IntPtr n_GetUnsupportedFragmentConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The reference handed back to Java is a new local reference made from the property's
            // current value.
            return JNIEnv.ToLocalJniHandle (__this.UnsupportedFragmentConfig);
        }
#pragma warning restore 0169

        static Delegate cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_;
#pragma warning disable 0169
        static Delegate GetSetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_Handler ()
        {
            if (cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ == null)
                cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_);
            return cb_setUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_;
        }

        static void n_SetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped with DoNotTransfer, and the virtual setter then decides what
            // to do with it.
            global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UnsupportedFragmentConfig = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='unsupportedFragmentConfig']"
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig UnsupportedFragmentConfig {
            [Register ("getUnsupportedFragmentConfig", "()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;", "GetGetUnsupportedFragmentConfigHandler")]
            get {
                const string __id = "getUnsupportedFragmentConfig.()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // If the Java method returns an object that already has a managed peer, that peer
                // is returned and the extra local reference is released.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUnsupportedFragmentConfig", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V", "GetSetUnsupportedFragmentConfig_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_Handler")]
            set {
                const string __id = "setUnsupportedFragmentConfig.(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V";
                
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Sending IntPtr.Zero for null lets callers pass null through to Java.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the wrapper alive, and with it the Java reference behind the handle, until
                // InvokeVirtualVoidMethod has returned.
                GC.KeepAlive (value);
            }
            }
        }

        /// <summary>
        /// Holds the getUserAuthConfig callback delegate. This is the last cached callback in the
        /// class, and it follows the same lazy creation as the rest.
        /// </summary>
        static Delegate cb_getUserAuthConfig;
#pragma warning disable 0169
        static Delegate GetGetUserAuthConfigHandler ()
        {
            if (cb_getUserAuthConfig == null)
                cb_getUserAuthConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserAuthConfig);
            return cb_getUserAuthConfig;
        }

        static IntPtr n_GetUserAuthConfig (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed UserAuthConfig into a local reference that Java receives as the
            // result.
            return JNIEnv.ToLocalJniHandle (__this.UserAuthConfig);
        }
#pragma warning restore 0169

        static Delegate cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_;
#pragma warning disable 0169
        static Delegate GetSetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_Handler ()
        {
            if (cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ == null)
                cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_);
            return cb_setUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_;
        }

        static void n_SetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.RemoteConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is turned into a managed peer with DoNotTransfer before a managed
            // override of UserAuthConfig sees it.
            global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.UserAuthConfig = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.config']/class[@name='RemoteConfig']/field[@name='userAuthConfig']"
        public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig UserAuthConfig {
            [Register ("getUserAuthConfig", "()Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;", "GetGetUserAuthConfigHandler")]
            get {
                const string __id = "getUserAuthConfig.()Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef makes GetObject responsible for the returned local reference,
                // so the getter leaves no reference behind.
                return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Config.UserAuthConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setUserAuthConfig", "(Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;)V", "GetSetUserAuthConfig_Lcom_sellelio_consumer_sdk_beans_config_UserAuthConfig_Handler")]
            set {
                const string __id = "setUserAuthConfig.(Lcom/sellelio/consumer/sdk/beans/config/UserAuthConfig;)V";
                
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Only the handle of value is passed. A null value becomes IntPtr.Zero, so Java
                // receives null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Without KeepAlive, value could be collected during the call and its Java
                // reference released while Java still uses the handle.
                GC.KeepAlive (value);
            }
            }
        }
    }
}
