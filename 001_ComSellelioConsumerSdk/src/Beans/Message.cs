/*
 * Exposes a Java message object and its nested Java builder to managed code through JNI. Each
 * managed property or method finds its Java method through the shared static _members table, using
 * a name-plus-signature key, and invokes it on the Java object behind Handle. Along the way it
 * turns strings, lists and wrapped objects into JNI references and releases the local references
 * it created itself. The static n_ methods run the other way: when Java calls one of these methods
 * on a managed subclass, the runtime finds the connector named in the Register attribute, and its
 * cached delegate resolves the managed peer and calls the virtual member, so overrides run.
 * Builder follows the same scheme: each setter returns a Builder wrapper so calls can be chained
 * before Build yields a Message.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']"
	[global::Android.Runtime.RegisterAttribute ("com/sellelio/consumer/sdk/beans/Message", DoNotGenerateAcw=true)]
	public class Message : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='DO_NOT_DISPLAY']"
		[Register ("DO_NOT_DISPLAY")]
		public const int DoNotDisplay = -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='MESSAGE_READ']"
		[Register ("MESSAGE_READ")]
		public const int MessageRead = 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='MESSAGE_UNREAD']"
		[Register ("MESSAGE_UNREAD")]
		public const int MessageUnread = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='SOURCE_MOBILE']"
		[Register ("SOURCE_MOBILE")]
		public const int SourceMobile = 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='UPLOAD_STATE_PENDING']"
		[Register ("UPLOAD_STATE_PENDING")]
		public const int UploadStatePending = 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/field[@name='UPLOAD_STATE_UPLOADED']"
		[Register ("UPLOAD_STATE_UPLOADED")]
		public const int UploadStateUploaded = 1;
		/// <summary>
		/// Handle of the Java class com/sellelio/consumer/sdk/beans/Message, read from _members on
		/// every access. The new modifier hides the inherited class_ref, so code asking this type
		/// for its class gets the Message class and not java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// PeerReference is the class reference held by the peer-type entry of _members;
				// this property never frees it, so callers must not delete the returned handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the per-class member table that all the invoke calls below go through;
		/// it is hidden from the debugger and the editor because application code never needs it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the one static table, so every Message instance, and every managed subclass
			// instance, shares the same cached method lookups.
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the runtime associates with this managed binding type; it is the same
		/// handle as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same lookup as class_ref; both must name the same Java class or dispatch decisions
			// for subclasses would compare against the wrong class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type the runtime treats as the binding's own type; instances whose runtime type
		/// differs from it are managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(Message), the type passed to the XAPeerMembers constructor
			// on _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the reference, as with TransferLocalRef, or only borrows it, as with
		/// DoNotTransfer. The runtime uses this constructor when a Message arrives from Java and no
		/// managed peer is registered for it yet.
		/// </summary>
		protected Message (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class name and the managed type; InstanceMethods resolves each __id string
		/// to a Java method the first time it is used. The class name must match the Java class
		/// exactly, or every member of Message fails to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/Message", typeof (Message));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/constructor[@name='Message' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Message () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, but a subclass instance activated from the Java
			// side can already hold a handle when this body runs. Returning here keeps that handle
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(): for Message itself that is the bound Java
			// class, and for a managed subclass it is that subclass's own Java class. The result
			// is a local reference.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference and registers this wrapper as the object's
			// peer. This must happen before FinishCreateInstance, so that Java callbacks made
			// during the Java constructor find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, whose signature "()V" must match the one
			// given to StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		/// <summary>
		/// Cached delegate for the Java-to-managed getAlias callback. The static field keeps it
		/// reachable for as long as native code may hold a pointer to it.
		/// </summary>
		static Delegate cb_getAlias;
#pragma warning disable 0169
		/// <summary>
		/// Connector found through the name string in the Register attribute on the Alias getter,
		/// not through direct calls. Renaming it without updating that string breaks callback
		/// registration for subclasses that override Alias.
		/// </summary>
		static Delegate GetGetAliasHandler ()
		{
			// The delegate is built on first request and reused afterwards; CreateDelegate wraps
			// n_GetAlias so that a managed exception is handed to Java instead of escaping through
			// the native frame.
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
			// Returns the same delegate instance on every later call.
			return cb_getAlias;
		}

		/// <summary>
		/// Entry point for Java calling getAlias on a managed subclass. It receives the thread's
		/// JNIEnv and the Java this, and returns a Java string.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this reference belongs to Java's call frame, so the lookup
			// borrows it and must not delete it.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the value. NewString
			// makes a new local reference that Java receives as the return value.
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAlias callback, kept alive for the same reason as
		/// cb_getAlias.
		/// </summary>
		static Delegate cb_setAlias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Alias setter; it is paired with
		/// GetGetAliasHandler, and each accessor registers its own connector.
		/// </summary>
		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			// Same build-once pattern as the getter connector; the Action signature matches a Java
			// void method taking one object reference.
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlias_Ljava_lang_String_);
			// Returns the cached setter delegate.
			return cb_setAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter: it turns the incoming java.lang.String into a managed string and
		/// assigns it through the virtual setter.
		/// </summary>
		static void n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows the Java this without taking ownership, as in n_GetAlias.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string's characters into a managed string; DoNotTransfer leaves the
			// argument reference to Java, which created it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, is what lets an override of the Alias
			// setter see values set from Java.
			__this.Alias = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write string mapped to Java getAlias and setAlias. Managed callers reach Java
		/// through the accessors below, and Java callers reach overrides through n_GetAlias and
		/// n_SetAlias.
		/// </summary>
		public virtual unsafe string Alias {
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				// Lookup key for the no-argument getter that returns java.lang.String.
				const string __id = "getAlias.()Ljava/lang/String;";
				// The finally block is empty; the returned reference is released by GetString, not
				// here.
				try {
				// The Java call returns a local reference to the string. GetString with
				// TransferLocalRef reads it and then deletes that reference, so repeated reads do
				// not accumulate references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}

			// The setter's connector name must match GetSetAlias_Ljava_lang_String_Handler
			// exactly.
			[Register ("setAlias", "(Ljava/lang/String;)V", "GetSetAlias_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string before the call; it must outlive the call and is
				// released only in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				// Key for the setter taking one String and returning void.
				const string __id = "setAlias.(Ljava/lang/String;)V";
				// The try block makes sure the string reference is deleted even when the Java
				// setter throws.
				try {
					// One argument slot on the stack; stackalloc needs the unsafe context and is
					// reclaimed when the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the raw string reference, not the managed string.
					__args [0] = new JniArgumentValue (native_value);
					// Calls setAlias on the Java object with that single argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, each assignment would leave one more local reference behind
					// for the life of the native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getChannelId on managed subclasses.
		/// </summary>
		static Delegate cb_getChannelId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ChannelId getter; Java long maps to C# long, both 64-bit, so no
		/// conversion is involved.
		/// </summary>
		static Delegate GetGetChannelIdHandler ()
		{
			// Creates the wrapping delegate once; later registrations reuse it.
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetChannelId);
			// Returns the cached delegate.
			return cb_getChannelId;
		}

		/// <summary>
		/// Returns the managed ChannelId straight to Java; a primitive needs no reference
		/// management.
		/// </summary>
		static long n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference to find the managed peer.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual getter, so an override decides the value Java sees.
			return __this.ChannelId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setChannelId callback.
		/// </summary>
		static Delegate cb_setChannelId_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ChannelId setter; the J suffix mirrors the single long parameter.
		/// </summary>
		static Delegate GetSetChannelId_JHandler ()
		{
			// Built once, with an Action signature taking env, this and the long value.
			if (cb_setChannelId_J == null)
				cb_setChannelId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetChannelId_J);
			// Returns the cached setter delegate.
			return cb_setChannelId_J;
		}

		/// <summary>
		/// Java-to-managed setter for ChannelId; the long arrives by value.
		/// </summary>
		static void n_SetChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Same borrowed peer lookup as the getter callback.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter, so a subclass override receives the value.
			__this.ChannelId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit identifier mapped to getChannelId and setChannelId; values pass unchanged in both
		/// directions, so 9,000,000,000, which is too large for an int, survives the round trip.
		/// </summary>
		public virtual unsafe long ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()J", "GetGetChannelIdHandler")]
			get {
				// Key for the no-argument getter returning a Java long.
				const string __id = "getChannelId.()J";
				try {
				// The long is returned directly, with no reference to release.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setChannelId", "(J)V", "GetSetChannelId_JHandler")]
			set {
				// Key for the setter taking one long.
				const string __id = "setChannelId.(J)V";
				try {
					// Single stack slot for the long argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value in the argument slot.
					__args [0] = new JniArgumentValue (value);
					// The finally block after this call stays empty because nothing was allocated
					// on the Java side.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getConversationId.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ConversationId getter, looked up by the name in the Register
		/// attribute.
		/// </summary>
		static Delegate GetGetConversationIdHandler ()
		{
			// Delegate built on first use and kept for later calls.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConversationId);
			// Returns the cached delegate.
			return cb_getConversationId;
		}

		/// <summary>
		/// Returns the managed ConversationId to Java as a 64-bit value.
		/// </summary>
		static long n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this to find the managed peer.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so that overrides apply.
			return __this.ConversationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setConversationId callback.
		/// </summary>
		static Delegate cb_setConversationId_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ConversationId setter.
		/// </summary>
		static Delegate GetSetConversationId_JHandler ()
		{
			// Same lazy creation as the other connectors.
			if (cb_setConversationId_J == null)
				cb_setConversationId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetConversationId_J);
			// Returns the cached setter delegate.
			return cb_setConversationId_J;
		}

		/// <summary>
		/// Java-to-managed setter; the long argument needs no conversion.
		/// </summary>
		static void n_SetConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Borrowed peer lookup, as in the other callbacks.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assignment goes through the virtual setter.
			__this.ConversationId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit value mapped to getConversationId and setConversationId on the Java object.
		/// </summary>
		public virtual unsafe long ConversationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getConversationId' and count(parameter)=0]"
			[Register ("getConversationId", "()J", "GetGetConversationIdHandler")]
			get {
				// Key for the no-argument long getter.
				const string __id = "getConversationId.()J";
				try {
				// Returns the Java long as-is; a zero from Java comes back as 0.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setConversationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setConversationId", "(J)V", "GetSetConversationId_JHandler")]
			set {
				// Key for the setter taking one long.
				const string __id = "setConversationId.(J)V";
				try {
					// One stack slot holds the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the long by value.
					__args [0] = new JniArgumentValue (value);
					// Invokes setConversationId; there is nothing to clean up afterwards.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCreatedMillis.
		/// </summary>
		static Delegate cb_getCreatedMillis;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the CreatedMillis getter.
		/// </summary>
		static Delegate GetGetCreatedMillisHandler ()
		{
			// Lazy one-time delegate creation.
			if (cb_getCreatedMillis == null)
				cb_getCreatedMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreatedMillis);
			// Returns the cached delegate.
			return cb_getCreatedMillis;
		}

		/// <summary>
		/// Hands the managed CreatedMillis value back to Java.
		/// </summary>
		static long n_GetCreatedMillis (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this to find the managed peer.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual getter.
			return __this.CreatedMillis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCreatedMillis callback.
		/// </summary>
		static Delegate cb_setCreatedMillis_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the CreatedMillis setter.
		/// </summary>
		static Delegate GetSetCreatedMillis_JHandler ()
		{
			// Built once on first request.
			if (cb_setCreatedMillis_J == null)
				cb_setCreatedMillis_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreatedMillis_J);
			// Returns the cached setter delegate.
			return cb_setCreatedMillis_J;
		}

		/// <summary>
		/// Java-to-managed setter for CreatedMillis.
		/// </summary>
		static void n_SetCreatedMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.CreatedMillis = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long value mapped to getCreatedMillis and setCreatedMillis; the binding applies no range
		/// check, so negative values pass through unchanged.
		/// </summary>
		public virtual unsafe long CreatedMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getCreatedMillis' and count(parameter)=0]"
			[Register ("getCreatedMillis", "()J", "GetGetCreatedMillisHandler")]
			get {
				// Key for the no-argument long getter.
				const string __id = "getCreatedMillis.()J";
				try {
				// Direct primitive return; no local reference is involved.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setCreatedMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setCreatedMillis", "(J)V", "GetSetCreatedMillis_JHandler")]
			set {
				// Key for the setter taking one long.
				const string __id = "setCreatedMillis.(J)V";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value.
					__args [0] = new JniArgumentValue (value);
					// Calls setCreatedMillis on the Java object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUploaded.
		/// </summary>
		static Delegate cb_isUploaded;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsUploaded getter; this property binds only a getter.
		/// </summary>
		static Delegate GetIsUploadedHandler ()
		{
			// Delegate created once; the Func returns bool to match the Java boolean result.
			if (cb_isUploaded == null)
				cb_isUploaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUploaded);
			// Returns the cached delegate.
			return cb_isUploaded;
		}

		/// <summary>
		/// Returns the managed IsUploaded value to Java as a boolean.
		/// </summary>
		static bool n_IsUploaded (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override can change what Java sees.
			return __this.IsUploaded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean mapped to isUploaded. It is a separate Java method from
		/// getUploadState, and the binding does not relate the two.
		/// </summary>
		public virtual unsafe bool IsUploaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isUploaded' and count(parameter)=0]"
			[Register ("isUploaded", "()Z", "GetIsUploadedHandler")]
			get {
				// Key for the no-argument getter returning a Java boolean.
				const string __id = "isUploaded.()Z";
				try {
				// InvokeVirtualBooleanMethod turns the Java boolean into a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isUserMessage.
		/// </summary>
		static Delegate cb_isUserMessage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the IsUserMessage getter, the only accessor bound for this property.
		/// </summary>
		static Delegate GetIsUserMessageHandler ()
		{
			// Lazy one-time creation of the bool-returning delegate.
			if (cb_isUserMessage == null)
				cb_isUserMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserMessage);
			// Returns the cached delegate.
			return cb_isUserMessage;
		}

		/// <summary>
		/// Returns the managed IsUserMessage value to Java.
		/// </summary>
		static bool n_IsUserMessage (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property.
			return __this.IsUserMessage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean mapped to isUserMessage.
		/// </summary>
		public virtual unsafe bool IsUserMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isUserMessage' and count(parameter)=0]"
			[Register ("isUserMessage", "()Z", "GetIsUserMessageHandler")]
			get {
				// Key for the no-argument boolean getter.
				const string __id = "isUserMessage.()Z";
				try {
				// Returns the Java result converted to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMarketingId.
		/// </summary>
		static Delegate cb_getMarketingId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MarketingId getter.
		/// </summary>
		static Delegate GetGetMarketingIdHandler ()
		{
			// Delegate built on first use.
			if (cb_getMarketingId == null)
				cb_getMarketingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMarketingId);
			// Returns the cached delegate.
			return cb_getMarketingId;
		}

		/// <summary>
		/// Returns the managed MarketingId to Java.
		/// </summary>
		static long n_GetMarketingId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual getter.
			return __this.MarketingId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMarketingId callback.
		/// </summary>
		static Delegate cb_setMarketingId_J;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MarketingId setter.
		/// </summary>
		static Delegate GetSetMarketingId_JHandler ()
		{
			// One-time delegate creation.
			if (cb_setMarketingId_J == null)
				cb_setMarketingId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMarketingId_J);
			// Returns the cached setter delegate.
			return cb_setMarketingId_J;
		}

		/// <summary>
		/// Java-to-managed setter for MarketingId.
		/// </summary>
		static void n_SetMarketingId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.MarketingId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 64-bit value mapped to getMarketingId and setMarketingId.
		/// </summary>
		public virtual unsafe long MarketingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMarketingId' and count(parameter)=0]"
			[Register ("getMarketingId", "()J", "GetGetMarketingIdHandler")]
			get {
				// Key for the no-argument long getter.
				const string __id = "getMarketingId.()J";
				try {
				// Direct primitive return.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMarketingId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMarketingId", "(J)V", "GetSetMarketingId_JHandler")]
			set {
				// Key for the setter taking one long.
				const string __id = "setMarketingId.(J)V";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value.
					__args [0] = new JniArgumentValue (value);
					// Calls setMarketingId; there is nothing to release afterwards.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMessageFragments.
		/// </summary>
		static Delegate cb_getMessageFragments;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageFragments getter.
		/// </summary>
		static Delegate GetGetMessageFragmentsHandler ()
		{
			// Built once; the IntPtr result carries a Java list reference.
			if (cb_getMessageFragments == null)
				cb_getMessageFragments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageFragments);
			// Returns the cached delegate.
			return cb_getMessageFragments;
		}

		/// <summary>
		/// Gives Java a java.util.List for the managed MessageFragments value.
		/// </summary>
		static IntPtr n_GetMessageFragments (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference to a Java list for the managed list, and
			// Java takes it as the return value.
			return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (__this.MessageFragments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMessageFragments callback.
		/// </summary>
		static Delegate cb_setMessageFragments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageFragments setter.
		/// </summary>
		static Delegate GetSetMessageFragments_Ljava_util_List_Handler ()
		{
			// Delegate built on first request.
			if (cb_setMessageFragments_Ljava_util_List_ == null)
				cb_setMessageFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageFragments_Ljava_util_List_);
			// Returns the cached setter delegate.
			return cb_setMessageFragments_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed setter that receives a java.util.List reference.
		/// </summary>
		static void n_SetMessageFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list argument as an IList of MessageFragment; DoNotTransfer leaves
			// the argument reference with Java.
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter so an override receives the list.
			__this.MessageFragments = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of MessageFragment mapped to getMessageFragments and setMessageFragments.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> MessageFragments {
			[Register ("getMessageFragments", "()Ljava/util/List;", "GetGetMessageFragmentsHandler")]
			get {
				// Key for the no-argument getter returning java.util.List.
				const string __id = "getMessageFragments.()Ljava/util/List;";
				try {
				// TransferLocalRef lets the JavaList wrapper take over the returned local
				// reference, so this getter has nothing left to delete.
				return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}

			// The setter connector name must match GetSetMessageFragments_Ljava_util_List_Handler
			// exactly.
			[Register ("setMessageFragments", "(Ljava/util/List;)V", "GetSetMessageFragments_Ljava_util_List_Handler")]
			set {
				// Gets a local Java list reference for the managed value before the call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (value);
				// Key for the setter taking one java.util.List.
				const string __id = "setMessageFragments.(Ljava/util/List;)V";
				// The try block ensures the list reference is released even if Java throws.
				try {
					// One stack slot for the list argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the Java list reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls setMessageFragments with that reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local list reference made above.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until after the call and the deletion, so
					// it cannot be collected while Java may still be using the reference derived
					// from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMessageUserAlias.
		/// </summary>
		static Delegate cb_getMessageUserAlias;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageUserAlias getter.
		/// </summary>
		static Delegate GetGetMessageUserAliasHandler ()
		{
			// Lazy delegate creation.
			if (cb_getMessageUserAlias == null)
				cb_getMessageUserAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageUserAlias);
			// Returns the cached delegate.
			return cb_getMessageUserAlias;
		}

		/// <summary>
		/// Returns the managed MessageUserAlias to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetMessageUserAlias (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java this reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java a new local reference as the return value.
			return JNIEnv.NewString (__this.MessageUserAlias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMessageUserAlias callback.
		/// </summary>
		static Delegate cb_setMessageUserAlias_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageUserAlias setter.
		/// </summary>
		static Delegate GetSetMessageUserAlias_Ljava_lang_String_Handler ()
		{
			// Built once on first use.
			if (cb_setMessageUserAlias_Ljava_lang_String_ == null)
				cb_setMessageUserAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMessageUserAlias_Ljava_lang_String_);
			// Returns the cached setter delegate.
			return cb_setMessageUserAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed setter taking a java.lang.String.
		/// </summary>
		static void n_SetMessageUserAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the argument's characters without taking over its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.MessageUserAlias = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property mapped to getMessageUserAlias and setMessageUserAlias; it is handled
		/// independently of Alias.
		/// </summary>
		public virtual unsafe string MessageUserAlias {
			[Register ("getMessageUserAlias", "()Ljava/lang/String;", "GetGetMessageUserAliasHandler")]
			get {
				// Key for the no-argument String getter.
				const string __id = "getMessageUserAlias.()Ljava/lang/String;";
				try {
				// GetString consumes the returned local reference and yields a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}

			[Register ("setMessageUserAlias", "(Ljava/lang/String;)V", "GetSetMessageUserAlias_Ljava_lang_String_Handler")]
			set {
				// Creates the Java string argument; it is freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				// Key for the setter taking one String.
				const string __id = "setMessageUserAlias.(Ljava/lang/String;)V";
				try {
					// One stack slot for the string argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the raw string reference in the slot.
					__args [0] = new JniArgumentValue (native_value);
					// Calls setMessageUserAlias on the Java object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the string reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMessageUserType.
		/// </summary>
		static Delegate cb_getMessageUserType;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the MessageUserType getter.
		/// </summary>
		static Delegate GetGetMessageUserTypeHandler ()
		{
			// Built once; the Func returns int to match the Java int result.
			if (cb_getMessageUserType == null)
				cb_getMessageUserType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMessageUserType);
			// Returns the cached delegate.
			return cb_getMessageUserType;
		}

		/// <summary>
		/// Returns the managed MessageUserType to Java as a 32-bit int.
		/// </summary>
		static int n_GetMessageUserType (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property.
			return __this.MessageUserType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setMessageUserType callback.
		/// </summary>
		static Delegate cb_setMessageUserType_I;
#pragma warning disable 0169
		static Delegate GetSetMessageUserType_IHandler ()
		{
			// One-time delegate creation.
			if (cb_setMessageUserType_I == null)
				cb_setMessageUserType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMessageUserType_I);
			// Returns the cached setter delegate.
			return cb_setMessageUserType_I;
		}

		/// <summary>
		/// Java-to-managed setter for a 32-bit int.
		/// </summary>
		static void n_SetMessageUserType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.MessageUserType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// 32-bit int mapped to getMessageUserType and setMessageUserType; any int, such as -1,
		/// passes through with no range check.
		/// </summary>
		public virtual unsafe int MessageUserType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getMessageUserType' and count(parameter)=0]"
			[Register ("getMessageUserType", "()I", "GetGetMessageUserTypeHandler")]
			get {
				// Key for the no-argument int getter.
				const string __id = "getMessageUserType.()I";
				try {
				// Returns the Java int directly.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setMessageUserType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMessageUserType", "(I)V", "GetSetMessageUserType_IHandler")]
			set {
				// Key for the setter taking one int.
				const string __id = "setMessageUserType.(I)V";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored by value.
					__args [0] = new JniArgumentValue (value);
					// Calls setMessageUserType on the Java object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPreview.
		/// </summary>
		static Delegate cb_getPreview;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Preview getter; only a getter is bound for Preview.
		/// </summary>
		static Delegate GetGetPreviewHandler ()
		{
			// Built once on first use.
			if (cb_getPreview == null)
				cb_getPreview = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPreview);
			// Returns the cached delegate.
			return cb_getPreview;
		}

		/// <summary>
		/// Returns the managed Preview string to Java.
		/// </summary>
		static IntPtr n_GetPreview (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes the reference that Java receives.
			return JNIEnv.NewString (__this.Preview);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string mapped to getPreview.
		/// </summary>
		public virtual unsafe string Preview {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getPreview' and count(parameter)=0]"
			[Register ("getPreview", "()Ljava/lang/String;", "GetGetPreviewHandler")]
			get {
				// Key for the no-argument String getter.
				const string __id = "getPreview.()Ljava/lang/String;";
				try {
				// Consumes the returned local reference while reading the string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isRead.
		/// </summary>
		static Delegate cb_isRead;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Read getter; the Java getter is named isRead, not getRead.
		/// </summary>
		static Delegate GetIsReadHandler ()
		{
			// Lazy creation of the bool-returning delegate.
			if (cb_isRead == null)
				cb_isRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRead);
			// Returns the cached delegate.
			return cb_isRead;
		}

		/// <summary>
		/// Returns the managed Read value to Java.
		/// </summary>
		static bool n_IsRead (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property.
			return __this.Read;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setRead callback.
		/// </summary>
		static Delegate cb_setRead_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Read setter; the Z suffix marks the boolean parameter.
		/// </summary>
		static Delegate GetSetRead_ZHandler ()
		{
			// One-time delegate creation.
			if (cb_setRead_Z == null)
				cb_setRead_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRead_Z);
			// Returns the cached setter delegate.
			return cb_setRead_Z;
		}

		/// <summary>
		/// Java-to-managed setter receiving a boolean.
		/// </summary>
		static void n_SetRead_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.Read = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean mapped to isRead and setRead. The class's int constants MessageRead (1) and
		/// MessageUnread (0) are not used by this property.
		/// </summary>
		public virtual unsafe bool Read {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='isRead' and count(parameter)=0]"
			[Register ("isRead", "()Z", "GetIsReadHandler")]
			get {
				// Key for the no-argument boolean getter.
				const string __id = "isRead.()Z";
				try {
				// Returns the Java boolean converted to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setRead' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRead", "(Z)V", "GetSetRead_ZHandler")]
			set {
				// Key for the setter taking one boolean.
				const string __id = "setRead.(Z)V";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored by value.
					__args [0] = new JniArgumentValue (value);
					// Calls setRead on the Java object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getReplyFragments.
		/// </summary>
		static Delegate cb_getReplyFragments;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ReplyFragments getter.
		/// </summary>
		static Delegate GetGetReplyFragmentsHandler ()
		{
			// Built once; the IntPtr result carries a list reference.
			if (cb_getReplyFragments == null)
				cb_getReplyFragments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReplyFragments);
			// Returns the cached delegate.
			return cb_getReplyFragments;
		}

		/// <summary>
		/// Gives Java a java.util.List for the managed ReplyFragments value.
		/// </summary>
		static IntPtr n_GetReplyFragments (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local list reference for the managed list, which Java takes as the result.
			return JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (__this.ReplyFragments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setReplyFragments callback.
		/// </summary>
		static Delegate cb_setReplyFragments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ReplyFragments setter.
		/// </summary>
		static Delegate GetSetReplyFragments_Ljava_util_List_Handler ()
		{
			// Delegate built on first request.
			if (cb_setReplyFragments_Ljava_util_List_ == null)
				cb_setReplyFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReplyFragments_Ljava_util_List_);
			// Returns the cached setter delegate.
			return cb_setReplyFragments_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed setter for a java.util.List argument.
		/// </summary>
		static void n_SetReplyFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java list as an IList without taking its reference.
			global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter.
			__this.ReplyFragments = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of MessageFragment mapped to getReplyFragments and setReplyFragments; it is
		/// separate from MessageFragments even though both hold the same element type.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> ReplyFragments {
			[Register ("getReplyFragments", "()Ljava/util/List;", "GetGetReplyFragmentsHandler")]
			get {
				// Key for the no-argument List getter.
				const string __id = "getReplyFragments.()Ljava/util/List;";
				try {
				// The JavaList wrapper takes over the returned local reference.
				return global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}

			// Connector name for the setter, which must stay in step with its handler method.
			[Register ("setReplyFragments", "(Ljava/util/List;)V", "GetSetReplyFragments_Ljava_util_List_Handler")]
			set {
				// Local Java list reference for the managed value.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (value);
				// Key for the setter taking one List.
				const string __id = "setReplyFragments.(Ljava/util/List;)V";
				try {
					// One stack slot for the list argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the list reference.
					__args [0] = new JniArgumentValue (native_value);
					// Calls setReplyFragments with that reference.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local list reference.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive through the call, as in the MessageFragments
					// setter.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getShareableStr.
		/// </summary>
		static Delegate cb_getShareableStr;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ShareableStr getter; only a getter is bound.
		/// </summary>
		static Delegate GetGetShareableStrHandler ()
		{
			// Built once on first use.
			if (cb_getShareableStr == null)
				cb_getShareableStr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareableStr);
			// Returns the cached delegate.
			return cb_getShareableStr;
		}

		/// <summary>
		/// Returns the managed ShareableStr value to Java.
		/// </summary>
		static IntPtr n_GetShareableStr (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes the reference that Java receives.
			return JNIEnv.NewString (__this.ShareableStr);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only string mapped to getShareableStr.
		/// </summary>
		public virtual unsafe string ShareableStr {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getShareableStr' and count(parameter)=0]"
			[Register ("getShareableStr", "()Ljava/lang/String;", "GetGetShareableStrHandler")]
			get {
				// Key for the no-argument String getter.
				const string __id = "getShareableStr.()Ljava/lang/String;";
				try {
				// Consumes the returned reference while reading the string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getUploadState.
		/// </summary>
		static Delegate cb_getUploadState;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the UploadState getter.
		/// </summary>
		static Delegate GetGetUploadStateHandler ()
		{
			// Lazy creation of the int-returning delegate.
			if (cb_getUploadState == null)
				cb_getUploadState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUploadState);
			// Returns the cached delegate.
			return cb_getUploadState;
		}

		/// <summary>
		/// Returns the managed UploadState to Java.
		/// </summary>
		static int n_GetUploadState (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property.
			return __this.UploadState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUploadState callback.
		/// </summary>
		static Delegate cb_setUploadState_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the UploadState setter.
		/// </summary>
		static Delegate GetSetUploadState_IHandler ()
		{
			// One-time delegate creation.
			if (cb_setUploadState_I == null)
				cb_setUploadState_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUploadState_I);
			// Returns the cached setter delegate.
			return cb_setUploadState_I;
		}

		/// <summary>
		/// Java-to-managed setter for a 32-bit int.
		/// </summary>
		static void n_SetUploadState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Borrowed peer lookup.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual setter.
			__this.UploadState = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int mapped to getUploadState and setUploadState. The class also declares
		/// UploadStatePending (0) and UploadStateUploaded (1), but the binding does not restrict
		/// values to them; a value of 5 is sent as 5.
		/// </summary>
		public virtual unsafe int UploadState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='getUploadState' and count(parameter)=0]"
			[Register ("getUploadState", "()I", "GetGetUploadStateHandler")]
			get {
				// Key for the no-argument int getter.
				const string __id = "getUploadState.()I";
				try {
				// Returns the Java int directly.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='setUploadState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUploadState", "(I)V", "GetSetUploadState_IHandler")]
			set {
				// Key for the setter taking one int.
				const string __id = "setUploadState.(I)V";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored by value.
					__args [0] = new JniArgumentValue (value);
					// Calls setUploadState on the Java object.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addMessageFragment on managed subclasses.
		/// </summary>
		static Delegate cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of AddMessageFragment.
		/// </summary>
		static Delegate GetAddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_Handler ()
		{
			// Built once; the Action signature matches a void method with one object argument.
			if (cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ == null)
				cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_);
			// Returns the cached delegate.
			return cb_addMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_;
		}

		/// <summary>
		/// Java-to-managed entry for addMessageFragment; it resolves both the target and the
		/// argument to managed peers.
		/// </summary>
		static void n_AddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed lookup of the target peer.
			global::Com.Sellelio.Consumer.Sdk.Beans.Message __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the fragment argument to its managed wrapper without taking over Java's
			// reference; the declared type allows a null result.
			global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment? p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override handles the fragment.
			__this.AddMessageFragment (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message']/method[@name='addMessageFragment' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.fragment.MessageFragment']]"
		[Register ("addMessageFragment", "(Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;)V", "GetAddMessageFragment_Lcom_sellelio_consumer_sdk_beans_fragment_MessageFragment_Handler")]
		public virtual unsafe void AddMessageFragment (global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment? p0)
		{
			// Key for the void method taking one MessageFragment.
			const string __id = "addMessageFragment.(Lcom/sellelio/consumer/sdk/beans/fragment/MessageFragment;)V";
			try {
				// One stack slot for the fragment reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fragment is sent as IntPtr.Zero, so Java receives null; otherwise the
				// wrapper's existing handle is passed and no new reference is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// Invokes addMessageFragment on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the fragment wrapper reachable until Java returns, so the handle passed
				// above stays valid for the whole call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']"
		[global::Android.Runtime.RegisterAttribute ("com/sellelio/consumer/sdk/beans/Message$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the nested Java class Message$Builder, read from the Builder's own
			/// _members table rather than Message's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					// Returns the class reference held by _members, which this property does not
					// own.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the Builder's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// One static table shared by all Builder instances.
				get { return _members; }
			}

			/// <summary>
			/// Java class handle the runtime associates with Builder.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same handle as class_ref.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type the runtime treats as Builder's own type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// ManagedPeerType is typeof(Builder), as given to XAPeerMembers.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder; GetObject reaches it when a builder comes back from
			/// Java and has no managed peer registered yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for Message$Builder; the "$" form is the JNI name of the nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/Message$Builder", typeof (Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/constructor[@name='Message.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Keeps a handle that is already set, as the Message constructor does, instead of
				// allocating a second Java builder.
				if (Handle != IntPtr.Zero)
					return;

				// Allocates the Java builder for GetType() and returns a local reference.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership and registers the peer before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java builder constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}


			/// <summary>
			/// Cached delegate for Java calls to alias on a managed Builder subclass.
			/// </summary>
			static Delegate cb_alias_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of Builder.Alias.
			/// </summary>
			static Delegate GetAlias_Ljava_lang_String_Handler ()
			{
				// Built once; the Func takes a string reference and returns a builder reference.
				if (cb_alias_Ljava_lang_String_ == null)
					cb_alias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Alias_Ljava_lang_String_);
				// Returns the cached delegate.
				return cb_alias_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for alias: it reads the string, calls the managed method and
			/// returns the resulting builder to Java.
			/// </summary>
			static IntPtr n_Alias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Borrowed lookup of the Builder peer.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string argument without taking its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle hands Java a new local reference to the returned builder's Java
				// object.
				return JNIEnv.ToLocalJniHandle (__this.Alias (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='alias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("alias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetAlias_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? Alias (string? p0)
			{
				// Creates the Java string argument; it is freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Key for the alias method, which takes a String and returns a Builder.
				const string __id = "alias.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				// The try block ensures the string reference is released.
				try {
					// One stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the string reference.
					__args [0] = new JniArgumentValue (native_p0);
					// Keeps the returned builder reference in __rm for the conversion on the next
					// line.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets GetObject take over __rm. If a managed peer is already
					// registered for that Java object, as when the Java method returns the same
					// builder, that wrapper is returned; otherwise the activation constructor
					// builds one.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to build on a managed Builder subclass.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Built once on first use.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				// Returns the cached delegate.
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed entry for build; it returns the managed Message's Java object to
			/// Java.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gives Java a local reference to the built Message.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/sellelio/consumer/sdk/beans/Message;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message Build ()
			{
				// Key for build, which takes no arguments and returns a Message.
				const string __id = "build.()Lcom/sellelio/consumer/sdk/beans/Message;";
				try {
				// Resolves the returned reference to a Message wrapper and takes over the local
				// reference; when no peer exists yet, Message's activation constructor creates
				// one. Example chain: new Builder().ChannelId(7).Read(true).Build() makes three
				// Java calls and ends with a Message wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to channelId on the builder.
			/// </summary>
			static Delegate cb_channelId_J;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of Builder.ChannelId.
			/// </summary>
			static Delegate GetChannelId_JHandler ()
			{
				// Built once; the Func takes a long and returns a builder reference.
				if (cb_channelId_J == null)
					cb_channelId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_ChannelId_J);
				// Returns the cached delegate.
				return cb_channelId_J;
			}

			/// <summary>
			/// Java-to-managed entry for channelId.
			/// </summary>
			static IntPtr n_ChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns a local reference to the builder produced by the managed method.
				return JNIEnv.ToLocalJniHandle (__this.ChannelId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='channelId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("channelId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetChannelId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? ChannelId (long p0)
			{
				// Key for channelId, which takes a long and returns a Builder.
				const string __id = "channelId.(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				try {
					// One stack slot; no reference needs freeing because the argument is a
					// primitive.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value.
					__args [0] = new JniArgumentValue (p0);
					// Calls channelId and wraps the result, taking over its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to createdMillis on the builder.
			/// </summary>
			static Delegate cb_createdMillis_J;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.CreatedMillis.
			/// </summary>
			static Delegate GetCreatedMillis_JHandler ()
			{
				// Built once on first use.
				if (cb_createdMillis_J == null)
					cb_createdMillis_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_CreatedMillis_J);
				// Returns the cached delegate.
				return cb_createdMillis_J;
			}

			/// <summary>
			/// Java-to-managed entry for createdMillis.
			/// </summary>
			static IntPtr n_CreatedMillis_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.CreatedMillis (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='createdMillis' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("createdMillis", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetCreatedMillis_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? CreatedMillis (long p0)
			{
				// Key for createdMillis, which takes a long and returns a Builder.
				const string __id = "createdMillis.(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value.
					__args [0] = new JniArgumentValue (p0);
					// Invokes createdMillis and wraps the returned builder.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to hostConversationId.
			/// </summary>
			static Delegate cb_hostConversationId_J;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.HostConversationId.
			/// </summary>
			static Delegate GetHostConversationId_JHandler ()
			{
				// Built once on first use.
				if (cb_hostConversationId_J == null)
					cb_hostConversationId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_HostConversationId_J);
				// Returns the cached delegate.
				return cb_hostConversationId_J;
			}

			/// <summary>
			/// Java-to-managed entry for hostConversationId.
			/// </summary>
			static IntPtr n_HostConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.HostConversationId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='hostConversationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("hostConversationId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetHostConversationId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? HostConversationId (long p0)
			{
				// The __id key is name plus JNI signature. Here
				// "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;" means one long argument
				// and a Message.Builder return; "$" marks the nested Java class. Any mismatch with
				// the Java declaration makes the method lookup fail.
				const string __id = "hostConversationId.(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				// The finally block after this try stays empty because only a primitive is passed.
				try {
					// One stack slot for the long.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value.
					__args [0] = new JniArgumentValue (p0);
					// Invokes hostConversationId and wraps the returned builder, taking over its
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to marketingId on the builder.
			/// </summary>
			static Delegate cb_marketingId_J;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.MarketingId.
			/// </summary>
			static Delegate GetMarketingId_JHandler ()
			{
				// Built once on first use.
				if (cb_marketingId_J == null)
					cb_marketingId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_MarketingId_J);
				// Returns the cached delegate.
				return cb_marketingId_J;
			}

			/// <summary>
			/// Java-to-managed entry for marketingId.
			/// </summary>
			static IntPtr n_MarketingId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.MarketingId (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='marketingId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("marketingId", "(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMarketingId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? MarketingId (long p0)
			{
				// Key for marketingId, which takes a long and returns a Builder.
				const string __id = "marketingId.(J)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The long is stored by value.
					__args [0] = new JniArgumentValue (p0);
					// Invokes marketingId and wraps the result.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to messageUserAlias on the builder.
			/// </summary>
			static Delegate cb_messageUserAlias_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.MessageUserAlias.
			/// </summary>
			static Delegate GetMessageUserAlias_Ljava_lang_String_Handler ()
			{
				// Built once on first use.
				if (cb_messageUserAlias_Ljava_lang_String_ == null)
					cb_messageUserAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MessageUserAlias_Ljava_lang_String_);
				// Returns the cached delegate.
				return cb_messageUserAlias_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for messageUserAlias.
			/// </summary>
			static IntPtr n_MessageUserAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the string argument without taking its reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.MessageUserAlias (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='messageUserAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("messageUserAlias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMessageUserAlias_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? MessageUserAlias (string? p0)
			{
				// Creates the Java string argument; it is freed in the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Key for messageUserAlias, which takes a String and returns a Builder.
				const string __id = "messageUserAlias.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				// The try block guarantees the string reference is released.
				try {
					// One stack slot for the string reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the raw reference.
					__args [0] = new JniArgumentValue (native_p0);
					// Keeps the returned reference for the conversion on the next line.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Resolves it to a Builder wrapper, taking over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string argument reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to messageUserType on the builder.
			/// </summary>
			static Delegate cb_messageUserType_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.MessageUserType.
			/// </summary>
			static Delegate GetMessageUserType_IHandler ()
			{
				// Built once on first use.
				if (cb_messageUserType_I == null)
					cb_messageUserType_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MessageUserType_I);
				// Returns the cached delegate.
				return cb_messageUserType_I;
			}

			/// <summary>
			/// Java-to-managed entry for messageUserType.
			/// </summary>
			static IntPtr n_MessageUserType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.MessageUserType (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='messageUserType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("messageUserType", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetMessageUserType_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? MessageUserType (int p0)
			{
				// Key for messageUserType, which takes an int and returns a Builder.
				const string __id = "messageUserType.(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored by value, with no range check.
					__args [0] = new JniArgumentValue (p0);
					// Invokes messageUserType and wraps the result.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to read on the builder.
			/// </summary>
			static Delegate cb_read_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.Read.
			/// </summary>
			static Delegate GetRead_ZHandler ()
			{
				// Built once; the Func takes a bool and returns a builder reference.
				if (cb_read_Z == null)
					cb_read_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Read_Z);
				// Returns the cached delegate.
				return cb_read_Z;
			}

			/// <summary>
			/// Java-to-managed entry for read.
			/// </summary>
			static IntPtr n_Read_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.Read (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='read' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("read", "(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetRead_ZHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? Read (bool p0)
			{
				// Key for read, which takes a boolean and returns a Builder.
				const string __id = "read.(Z)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored by value.
					__args [0] = new JniArgumentValue (p0);
					// Invokes read and wraps the result.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to replyFragments on the builder.
			/// </summary>
			static Delegate cb_replyFragments_Ljava_util_List_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.ReplyFragments.
			/// </summary>
			static Delegate GetReplyFragments_Ljava_util_List_Handler ()
			{
				// Built once on first use.
				if (cb_replyFragments_Ljava_util_List_ == null)
					cb_replyFragments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReplyFragments_Ljava_util_List_);
				// Returns the cached delegate.
				return cb_replyFragments_Ljava_util_List_;
			}

			/// <summary>
			/// Java-to-managed entry for replyFragments, which receives a java.util.List.
			/// </summary>
			static IntPtr n_ReplyFragments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Presents the Java list as an IList without taking its reference.
				global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment> p0 = JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.ReplyFragments (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='replyFragments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("replyFragments", "(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetReplyFragments_Ljava_util_List_Handler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? ReplyFragments (global::System.Collections.Generic.IList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>? p0)
			{
				// Local Java list reference for the managed argument; it is freed in the finally
				// block.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.MessageFragment>.ToLocalJniHandle (p0);
				// Key for replyFragments, which takes a List and returns a Builder.
				const string __id = "replyFragments.(Ljava/util/List;)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				// The try block ensures cleanup of the list reference.
				try {
					// One stack slot for the list reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot holds the list reference.
					__args [0] = new JniArgumentValue (native_p0);
					// Keeps the returned builder reference for conversion.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Resolves it to a Builder wrapper, taking over the reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the local list reference.
					JNIEnv.DeleteLocalRef (native_p0);
					// Keeps the managed list reachable until the Java call and the cleanup have
					// finished.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to uploadState on the builder.
			/// </summary>
			static Delegate cb_uploadState_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for Builder.UploadState.
			/// </summary>
			static Delegate GetUploadState_IHandler ()
			{
				// Built once on first use.
				if (cb_uploadState_I == null)
					cb_uploadState_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UploadState_I);
				// Returns the cached delegate.
				return cb_uploadState_I;
			}

			/// <summary>
			/// Java-to-managed entry for uploadState.
			/// </summary>
			static IntPtr n_UploadState_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// Borrowed Builder peer lookup.
				global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the resulting builder to Java.
				return JNIEnv.ToLocalJniHandle (__this.UploadState (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Message.Builder']/method[@name='uploadState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("uploadState", "(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;", "GetUploadState_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder? UploadState (int p0)
			{
				// Key for uploadState, which takes an int and returns a Builder.
				const string __id = "uploadState.(I)Lcom/sellelio/consumer/sdk/beans/Message$Builder;";
				try {
					// Stack slot for the argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is stored by value; values outside UploadStatePending and
					// UploadStateUploaded are not rejected.
					__args [0] = new JniArgumentValue (p0);
					// Invokes uploadState and wraps the returned builder, taking over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Message.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
