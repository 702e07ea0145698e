/*
 * Wraps the Java class com/sellelio/consumer/sdk/beans/Conversation so that .NET code can use it
 * as a managed object. The conversation's state lives in the Java object, and every property and
 * method here forwards to a Java method through the shared static _members, using a key made of
 * the Java method name and its JNI signature. Each Java method also has a static n_ callback and a
 * Get...Handler factory that the Register attribute names, so that calls coming from Java reach
 * the managed virtual member and any override of it. Getters and void setters are exposed as
 * properties. Java setters that return a Conversation are exposed as Set... methods that return
 * the wrapped result. Object arguments become JNI references for the length of each call, and the
 * local references that Java returns are handed to the wrapper that is built around them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/Conversation", DoNotGenerateAcw=true)]
	public class Conversation : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle of com/sellelio/consumer/sdk/beans/Conversation, taken from the
		/// shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			// The handle comes from _members, so it names the same Java class for every instance
			// and no separate lookup is stored.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static _members for every instance, so all Conversation peers share its
		/// class lookup and its method lookups keyed by the __id strings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's own Java class handle, read from the same _members as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built with, which is typeof(Conversation) and
		/// not the runtime type of a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is purely to assist in managing the peer object lifetime.
		// This should not be promoted to protected status
		protected Conversation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/constructor[@name='Conversation' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe Conversation (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here; if a handle
			// has already been set, a Java peer exists and creating a second Java object is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The single JNI argument slot lives on the stack for this call only, and it holds p0
			// as a jlong.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Passing GetType() rather than typeof(Conversation) lets a managed subclass have its
			// own Java type created; the result is a local reference to the new Java object.
			var __r = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			// TransferLocalRef makes this peer the owner of the new reference, so the local
			// reference must not be used or deleted elsewhere afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes construction with the same "(J)V" signature and arguments, and it
			// runs only after SetHandle has tied the managed instance to the Java object.
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// Stays null until the runtime first asks for the handler, then holds the delegate for
		/// reuse.
		/// </summary>
		static Delegate cb_getChannelId;
		/// <summary>
		/// Creates the delegate once and then returns the cached one; the cast chooses a delegate
		/// shape that matches n_GetChannelId (two IntPtr arguments, long result).
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Entry point used when Java calls getChannelId on a registered override. It looks up the
		/// managed peer without taking ownership of the borrowed reference, then reads the virtual
		/// property, so an override decides the value.
		/// </summary>
		static long n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChannelId;
		}

		public virtual unsafe long ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()J", "GetGetChannelIdHandler")]
			get {
				// The key must match the Java method name and its "()J" signature exactly, or the
				// method lookup fails at run time.
				const string __id = "getChannelId.()J";
				// Makes a virtual Java call, so an override of getChannelId on the Java side also
				// takes effect here.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getConversationId;
		static Delegate GetGetConversationIdHandler ()
		{
			// Same lazy one-time creation as the other handlers, with a delegate shape that
			// returns long to match n_GetConversationId.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetConversationId);
			return cb_getConversationId;
		}

		static long n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// The "!" only silences the nullable warning; if no peer were found, reading
			// ConversationId would throw NullReferenceException.
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ConversationId;
		}

		public virtual unsafe long ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()J", "GetGetConversationIdHandler")]
			get {
				const string __id = "getConversationId.()J";
				// Reads the conversation id from the Java object each time; nothing is cached on
				// the managed side.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate cb_getCsat;
		static Delegate GetGetCsatHandler ()
		{
			if (cb_getCsat == null)
				cb_getCsat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCsat);
			return cb_getCsat;
		}

		/// <summary>
		/// Returns a new local reference to the Java object behind Csat, which JNI then gives to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetCsat (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Csat);
		}

		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Csat Csat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='getCsat' and count(parameter)=0]"
			[Register ("getCsat", "()Lcom/sellelio/consumer/sdk/beans/Csat;", "GetGetCsatHandler")]
			get {
				const string __id = "getCsat.()Lcom/sellelio/consumer/sdk/beans/Csat;";
				// getCsat returns an object, so the result comes back as a JNI local reference
				// rather than as a primitive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of that local reference and returns either an existing
				// managed peer for the Java object or a new Csat wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Csat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasPendingCsat;
		static Delegate GetHasPendingCsatHandler ()
		{
			if (cb_hasPendingCsat == null)
				cb_hasPendingCsat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingCsat);
			return cb_hasPendingCsat;
		}

		/// <summary>
		/// This callback uses a delegate shape that returns bool, since hasPendingCsat has the
		/// signature "()Z".
		/// </summary>
		static bool n_HasPendingCsat (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingCsat;
		}

		public virtual unsafe bool HasPendingCsat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='hasPendingCsat' and count(parameter)=0]"
			[Register ("hasPendingCsat", "()Z", "GetHasPendingCsatHandler")]
			get {
				const string __id = "hasPendingCsat.()Z";
				// There is no property setter for this value; it changes only through the chained
				// SetHasPendingCsat method.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getLogId;
		static Delegate GetGetLogIdHandler ()
		{
			if (cb_getLogId == null)
				cb_getLogId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLogId);
			return cb_getLogId;
		}

		/// <summary>
		/// Read side of LogId for calls coming from Java. Unlike most values here, LogId is a real
		/// get/set property because Java has a void setLogId.
		/// </summary>
		static long n_GetLogId (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LogId;
		}

		static Delegate cb_setLogId_J;
		static Delegate GetSetLogId_JHandler ()
		{
			if (cb_setLogId_J == null)
				cb_setLogId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetLogId_J);
			return cb_setLogId_J;
		}

		/// <summary>
		/// The long p0 comes from Java as a plain value, so no reference conversion is needed
		/// before the property is assigned.
		/// </summary>
		static void n_SetLogId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LogId = p0;
		}

		public virtual unsafe long LogId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='getLogId' and count(parameter)=0]"
			[Register ("getLogId", "()J", "GetGetLogIdHandler")]
			get {
				const string __id = "getLogId.()J";
				// Returns the log id stored on the Java object.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setLogId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setLogId", "(J)V", "GetSetLogId_JHandler")]
			set {
				// setLogId returns void, so this setter returns nothing. Compare SetChannelId,
				// which returns a Conversation.
				const string __id = "setLogId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value goes through a stack slot as a jlong, the same way as in the
				// constructor.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMessages;
		static Delegate GetGetMessagesHandler ()
		{
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessages);
			return cb_getMessages;
		}

		/// <summary>
		/// Converts the managed Messages list into a java.util.List local reference that is
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Message>.ToLocalJniHandle (__this.Messages);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Message> Messages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='getMessages' and count(parameter)=0]"
			[Register ("getMessages", "()Ljava/util/List;", "GetGetMessagesHandler")]
			get {
				const string __id = "getMessages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List in a JavaList<Message> and takes ownership of
				// its local reference; the element type is not checked at this point.
				return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Message>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getParticipants;
		static Delegate GetGetParticipantsHandler ()
		{
			if (cb_getParticipants == null)
				cb_getParticipants = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParticipants);
			return cb_getParticipants;
		}

		static IntPtr n_GetParticipants (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Participant>.ToLocalJniHandle (__this.Participants);
		}

		static Delegate cb_setParticipants_Ljava_util_List_;
		static Delegate GetSetParticipants_Ljava_util_List_Handler ()
		{
			if (cb_setParticipants_Ljava_util_List_ == null)
				cb_setParticipants_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParticipants_Ljava_util_List_);
			return cb_setParticipants_Ljava_util_List_;
		}

		/// <summary>
		/// Both the conversation reference and the list reference are borrowed from the Java
		/// caller, which is why DoNotTransfer is used for each.
		/// </summary>
		static void n_SetParticipants_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped as a JavaList<Participant> over the caller's Java list, then
			// assigned through the virtual setter.
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Participant> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Participant>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Participants = p0;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Participant> Participants {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='getParticipants' and count(parameter)=0]"
			[Register ("getParticipants", "()Ljava/util/List;", "GetGetParticipantsHandler")]
			get {
				// Participants, unlike Messages, has both a getter and a void setter in Java, so
				// it is bound as a read/write property.
				const string __id = "getParticipants.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Participant>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setParticipants' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.sellelio.consumer.sdk.beans.Participant&gt;']]"
			[Register ("setParticipants", "(Ljava/util/List;)V", "GetSetParticipants_Ljava_util_List_Handler")]
			set {
				const string __id = "setParticipants.(Ljava/util/List;)V";
				// Builds a local Java reference for the managed list, and that reference must be
				// freed once the call is done.
				IntPtr native_value = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Participant>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in the finally block frees it whether the Java
					// call returns or throws, so local references do not pile up on repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished, so it
					// cannot be collected while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_isRequireDebugLog;
		static Delegate GetIsRequireDebugLogHandler ()
		{
			if (cb_isRequireDebugLog == null)
				cb_isRequireDebugLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequireDebugLog);
			return cb_isRequireDebugLog;
		}

		static bool n_IsRequireDebugLog (IntPtr jnienv, IntPtr native__this)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java getter is named isRequireDebugLog and not getRequireDebugLog, which is why
			// the handler and the Register entry use that name.
			return __this.RequireDebugLog;
		}

		static Delegate cb_setRequireDebugLog_Z;
		static Delegate GetSetRequireDebugLog_ZHandler ()
		{
			if (cb_setRequireDebugLog_Z == null)
				cb_setRequireDebugLog_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRequireDebugLog_Z);
			return cb_setRequireDebugLog_Z;
		}

		/// <summary>
		/// Sets the flag through the virtual property, so a managed override sees writes that come
		/// from Java.
		/// </summary>
		static void n_SetRequireDebugLog_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RequireDebugLog = p0;
		}

		public virtual unsafe bool RequireDebugLog {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='isRequireDebugLog' and count(parameter)=0]"
			[Register ("isRequireDebugLog", "()Z", "GetIsRequireDebugLogHandler")]
			get {
				const string __id = "isRequireDebugLog.()Z";
				// Reads the debug-log flag from the Java object.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setRequireDebugLog' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRequireDebugLog", "(Z)V", "GetSetRequireDebugLog_ZHandler")]
			set {
				const string __id = "setRequireDebugLog.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Like LogId, the Java setter returns void, so this is a plain property setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_setChannelId_J;
		static Delegate GetSetChannelId_JHandler ()
		{
			if (cb_setChannelId_J == null)
				cb_setChannelId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetChannelId_J);
			return cb_setChannelId_J;
		}

		/// <summary>
		/// Java expects the Conversation returned by SetChannelId, so the managed result is turned
		/// into a fresh local reference for it.
		/// </summary>
		static IntPtr n_SetChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetChannelId (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setChannelId", "(J)Lcom/sellelio/consumer/sdk/beans/Conversation;", "GetSetChannelId_JHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Conversation SetChannelId (long p0)
		{
			const string __id = "setChannelId.(J)Lcom/sellelio/consumer/sdk/beans/Conversation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Unlike the ChannelId getter, setChannelId returns an object, so it is called through
			// InvokeVirtualObjectMethod.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns whichever Conversation the Java method returns, resolved to its managed
			// peer. A null Java result becomes null.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setConversationId_J;
		static Delegate GetSetConversationId_JHandler ()
		{
			if (cb_setConversationId_J == null)
				cb_setConversationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetConversationId_J);
			return cb_setConversationId_J;
		}

		static IntPtr n_SetConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_SetChannelId_J: it calls the virtual managed setter and passes the
			// Conversation it returns back to Java.
			return JNIEnv.ToLocalJniHandle (__this.SetConversationId (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setConversationId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setConversationId", "(J)Lcom/sellelio/consumer/sdk/beans/Conversation;", "GetSetConversationId_JHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Conversation SetConversationId (long p0)
		{
			const string __id = "setConversationId.(J)Lcom/sellelio/consumer/sdk/beans/Conversation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// This is the only way to change ConversationId, because that property has no setter.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setCsat_Lcom_sellelio_consumer_sdk_beans_Csat_;
		static Delegate GetSetCsat_Lcom_sellelio_consumer_sdk_beans_Csat_Handler ()
		{
			if (cb_setCsat_Lcom_sellelio_consumer_sdk_beans_Csat_ == null)
				cb_setCsat_Lcom_sellelio_consumer_sdk_beans_Csat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCsat_Lcom_sellelio_consumer_sdk_beans_Csat_);
			return cb_setCsat_Lcom_sellelio_consumer_sdk_beans_Csat_;
		}

		static IntPtr n_SetCsat_Lcom_sellelio_consumer_sdk_beans_Csat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Csat argument is borrowed from Java, so it is wrapped without taking ownership
			// before SetCsat is called.
			global::Com.Sellelio.Consumer.Sdk.Beans.Csat p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Csat> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetCsat (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setCsat' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.Csat']]"
		[Register ("setCsat", "(Lcom/sellelio/consumer/sdk/beans/Csat;)Lcom/sellelio/consumer/sdk/beans/Conversation;", "GetSetCsat_Lcom_sellelio_consumer_sdk_beans_Csat_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Conversation SetCsat (global::Com.Sellelio.Consumer.Sdk.Beans.Csat p0)
		{
			// The try exists only for the KeepAlive call. p0.Handle is the wrapper's own
			// reference, so there is no local reference to delete here.
			try {
				const string __id = "setCsat.(Lcom/sellelio/consumer/sdk/beans/Csat;)Lcom/sellelio/consumer/sdk/beans/Conversation;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Csat is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until after the call, so its handle stays valid while Java uses
				// it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setHasPendingCsat_Z;
		static Delegate GetSetHasPendingCsat_ZHandler ()
		{
			if (cb_setHasPendingCsat_Z == null)
				cb_setHasPendingCsat_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetHasPendingCsat_Z);
			return cb_setHasPendingCsat_Z;
		}

		/// <summary>
		/// The bool p0 arrives as a JNI boolean and is passed straight to the virtual
		/// SetHasPendingCsat.
		/// </summary>
		static IntPtr n_SetHasPendingCsat_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetHasPendingCsat (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setHasPendingCsat' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setHasPendingCsat", "(Z)Lcom/sellelio/consumer/sdk/beans/Conversation;", "GetSetHasPendingCsat_ZHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Conversation SetHasPendingCsat (bool p0)
		{
			const string __id = "setHasPendingCsat.(Z)Lcom/sellelio/consumer/sdk/beans/Conversation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The chained result is resolved the same way as in SetChannelId, with ownership of
			// the returned local reference taken over.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setMessages_Ljava_util_List_;
		static Delegate GetSetMessages_Ljava_util_List_Handler ()
		{
			if (cb_setMessages_Ljava_util_List_ == null)
				cb_setMessages_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMessages_Ljava_util_List_);
			return cb_setMessages_Ljava_util_List_;
		}

		static IntPtr n_SetMessages_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Conversation __this = global::Java.Lang.Object.GetObject<Conversation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming java.util.List is wrapped as a JavaList<Message> without taking
			// ownership, because the Java caller still owns that reference.
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Message> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Message>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetMessages (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Conversation']/method[@name='setMessages' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.sellelio.consumer.sdk.beans.Message&gt;']]"
		[Register ("setMessages", "(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Conversation;", "GetSetMessages_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Conversation SetMessages (global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Message> p0)
		{
			const string __id = "setMessages.(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Conversation;";
			// Messages has no property setter, so this chained method is the only way to replace
			// the list. The list is converted into a local reference here.
			IntPtr native_p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Message>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Conversation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary list reference even when the Java call throws. Then
				// KeepAlive holds p0 until that point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created once when the type is first used and shared by all instances. The class path
		/// must match the Java class exactly, since every __id is looked up against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/Conversation", typeof (Conversation));
	}
}
