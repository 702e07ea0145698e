/*
 * Wraps a Java UnsupportedFragmentConfig object that groups error messages. It holds a map from
 * Integer keys to FragmentErrorMessage entries and one global ErrorMessage, offers a lookup taking
 * an Integer and a string, and turns an ErrorMessage into display text. Each member resolves its
 * Java method by name and JNI signature through the static _members table, calls it on this peer's
 * handle, and converts the result into a string, dictionary or ErrorMessage peer. The n_ callbacks
 * serve the reverse direction, so Java calls reach a managed override. Unlike its nested types, it
 * has a parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	/// <java-name>com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig</java-name>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig", DoNotGenerateAcw=true)]
	public partial class UnsupportedFragmentConfig : global::Java.Lang.Object {
		/// <summary>
		/// Java class reference for UnsupportedFragmentConfig, resolved by _members; the nested
		/// types expose their own the same way.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shares _members with the base class so it and the members below resolve against one Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, reports the Java class and managed type this wrapper binds, both
		/// read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, such as one a Java method returns; transfer decides
		/// whether this peer owns javaReference.
		/// </summary>
		protected UnsupportedFragmentConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java class name and managed type; each __id below is looked up in it by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig", typeof (UnsupportedFragmentConfig));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/constructor[@name='UnsupportedFragmentConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnsupportedFragmentConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one already backs this peer.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument signature ()V needs no argument buffer, so null is passed. Start,
			// SetHandle and Finish keep the same order as in the nested constructors, binding the
			// handle before construction completes.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Built once by its handler getter, which the Register attribute on ErrorMessageByTypesMap
		/// names, then reused.
		/// </summary>
		static Delegate cb_getErrorMessageByTypesMap;
#pragma warning disable 0169
		static Delegate GetGetErrorMessageByTypesMapHandler ()
		{
			if (cb_getErrorMessageByTypesMap == null)
				cb_getErrorMessageByTypesMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessageByTypesMap);
			return cb_getErrorMessageByTypesMap;
		}

		static IntPtr n_GetErrorMessageByTypesMap (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed override's map, keyed by boxed Java Integer, into a local JNI
			// handle that Java receives as the result.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.FragmentErrorMessage>.ToLocalJniHandle (__this.ErrorMessageByTypesMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Keys are Java.Lang.Integer objects, not int, because the Java HashMap holds boxed keys;
		/// each value is a FragmentErrorMessage.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.FragmentErrorMessage> ErrorMessageByTypesMap {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/method[@name='getErrorMessageByTypesMap' and count(parameter)=0]"
			[Register ("getErrorMessageByTypesMap", "()Ljava/util/HashMap;", "GetGetErrorMessageByTypesMapHandler")]
			get {
				const string __id = "getErrorMessageByTypesMap.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle takes ownership of the returned local reference and presents the
				// Java map as an IDictionary.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.FragmentErrorMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGlobalErrorMessage;
#pragma warning disable 0169
		static Delegate GetGetGlobalErrorMessageHandler ()
		{
			if (cb_getGlobalErrorMessage == null)
				cb_getGlobalErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGlobalErrorMessage);
			return cb_getGlobalErrorMessage;
		}

		static IntPtr n_GetGlobalErrorMessage (IntPtr jnienv, IntPtr native__this)
		{
			Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the override's ErrorMessage
			// peer, or a Java null for a null peer.
			return JNIEnv.ToLocalJniHandle (__this.GlobalErrorMessage);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage GlobalErrorMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/method[@name='getGlobalErrorMessage' and count(parameter)=0]"
			[Register ("getGlobalErrorMessage", "()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage;", "GetGetGlobalErrorMessageHandler")]
			get {
				const string __id = "getGlobalErrorMessage.()Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed ErrorMessage peer for the result and takes over
				// its local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The long name spells out the Java parameter type, keeping this cache apart from those of
		/// other members.
		/// </summary>
		static Delegate cb_getDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_;
#pragma warning disable 0169
		static Delegate GetGetDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_Handler ()
		{
			if (cb_getDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_ == null)
				cb_getDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_);
			return cb_getDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_;
		}

		static IntPtr n_GetDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 belongs to the Java caller, so p0 wraps it with DoNotTransfer and never
			// deletes it.
			global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result, possibly from an override, goes back as a new Java string.
			return JNIEnv.NewString (__this.GetDisplayableErrorMessage (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/method[@name='getDisplayableErrorMessage' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.UnsupportedFragmentConfig.ErrorMessage']]"
		[Register ("getDisplayableErrorMessage", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage;)Ljava/lang/String;", "GetGetDisplayableErrorMessage_Lcom_sellelio_consumer_sdk_beans_UnsupportedFragmentConfig_ErrorMessage_Handler")]
		public virtual unsafe string GetDisplayableErrorMessage (global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 travels as a Java null; the Java method decides what text that yields.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "getDisplayableErrorMessage.(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the call returns, since only its raw handle was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The suffix encodes the Integer and String parameters, keeping this apart from
		/// ErrorMessage.GetErrorMessage, which takes none.
		/// </summary>
		static Delegate cb_getErrorMessage_Ljava_lang_Integer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetErrorMessage_Ljava_lang_Integer_Ljava_lang_String_Handler ()
		{
			if (cb_getErrorMessage_Ljava_lang_Integer_Ljava_lang_String_ == null)
				cb_getErrorMessage_Ljava_lang_Integer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetErrorMessage_Ljava_lang_Integer_Ljava_lang_String_);
			return cb_getErrorMessage_Ljava_lang_Integer_Ljava_lang_String_;
		}

		static IntPtr n_GetErrorMessage_Ljava_lang_Integer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are borrowed from the Java caller; a Java null string p1 becomes a
			// null managed string.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ErrorMessage the managed method returns goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetErrorMessage (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/method[@name='getErrorMessage' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String']]"
		[Register ("getErrorMessage", "(Ljava/lang/Integer;Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage;", "GetGetErrorMessage_Ljava_lang_Integer_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage GetErrorMessage (global::Java.Lang.Integer p0, string p1)
		{
			// The new Java string for p1 is a local reference this method owns. Creating it before
			// try lets finally delete it on every path once it exists.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 is a boxed Java Integer, so null passes as a Java null rather than a number.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				const string __id = "getErrorMessage.(Ljava/lang/Integer;Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject takes over the returned reference and yields the ErrorMessage peer, or
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference even when the call throws; JNI local references are
				// limited, so leaving them would pile up in loops.
				JNIEnv.DeleteLocalRef (native_p1);
				// p0 stays alive until here because only its handle crossed into Java.
				GC.KeepAlive (p0);
			}
		}

	}
}
