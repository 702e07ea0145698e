/*
 * Exposes a Java tag object and its nested Java enum to C# through JNI. Every property,
 * constructor and method finds its Java counterpart in the shared peer-member table, keyed by a
 * "name.signature" string, passes handles across, and turns returned local references into managed
 * strings or wrappers. The static n_* callbacks run the other way: Java invokes them, they find
 * the managed peer for the Java object, and they forward to the matching C# property, so managed
 * subclasses can override the getters and setters. The handler getters named in each Register
 * attribute create those callback delegates on first request and cache them in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/Tag", DoNotGenerateAcw=true)]
	public class Tag : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java Tag class, read from the shared member table rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Tag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for the JNI class, methods and constructors of Tag; every call below
		/// resolves its Java member here by a "name.signature" id such as
		/// "getTagName.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/Tag", typeof (Tag));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the runtime reach this class's member table from an instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class the runtime pairs with ThresholdType when it decides how to dispatch
			// calls on this object.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type that owns this member table; a subclass instance has a different
			// runtime type, which affects how the calls below are dispatched.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag']/constructor[@name='Tag' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.sellelio.consumer.sdk.beans.Tag.TaggedType']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;)V", "")]
		public unsafe Tag (string? p0, string? p1, global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, for example
			// when Java created it first, so creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references that must be released in the finally block
			// whether or not construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// A null enum argument is passed to Java as a null reference.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature string must match the Java constructor exactly, or the lookup in
				// the member table fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;)V", GetType (), __args);
				// The handle is stored before FinishCreateInstance, so the constructor step that
				// follows runs against the object this wrapper now owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;)V", this, __args);
			} finally {
				// The Java constructor has already received its arguments, so the temporary string
				// references can be freed here.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the enum wrapper, and so its handle, alive until the JNI call has
				// returned.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback delegate for Java's getTagName; null until the handler getter first builds it.
		/// </summary>
		static Delegate cb_getTagName;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it on later requests.
		/// </summary>
		static Delegate GetGetTagNameHandler ()
		{
			if (cb_getTagName == null)
				cb_getTagName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTagName);
			return cb_getTagName;
		}

		static IntPtr n_GetTagName (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object, reads its TagName, which may be an
			// override, and returns a new Java string reference to the caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TagName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java's setTagName, created lazily like the getter's.
		/// </summary>
		static Delegate cb_setTagName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTagName_Ljava_lang_String_Handler ()
		{
			if (cb_setTagName_Ljava_lang_String_ == null)
				cb_setTagName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTagName_Ljava_lang_String_);
			return cb_setTagName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string without taking ownership of the caller's reference,
		/// then assigns it through the possibly overridden property.
		/// </summary>
		static void n_SetTagName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Tag __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TagName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag']/method[@name='getTagName' and count(parameter)=0]"
		public virtual unsafe string? TagName {
			[Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get {
				const string __id = "getTagName.()Ljava/lang/String;";
				// Calls the Java getter; for a managed subclass the member table dispatches to
				// this class's Java method, so base.TagName inside an override reaches Java
				// instead of coming back to the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTagName", "(Ljava/lang/String;)V", "GetSetTagName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTagName.(Ljava/lang/String;)V";
				// Local string reference that exists only for this call; the finally block deletes
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getTaggedItemId, null until first requested.
		/// </summary>
		static Delegate cb_getTaggedItemId;
#pragma warning disable 0169
		static Delegate GetGetTaggedItemIdHandler ()
		{
			if (cb_getTaggedItemId == null)
				cb_getTaggedItemId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaggedItemId);
			return cb_getTaggedItemId;
		}

		static IntPtr n_GetTaggedItemId (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as the TagName callback: look up the peer, read the property, and return a
			// fresh Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TaggedItemId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java's setTaggedItemId.
		/// </summary>
		static Delegate cb_setTaggedItemId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaggedItemId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaggedItemId_Ljava_lang_String_ == null)
				cb_setTaggedItemId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaggedItemId_Ljava_lang_String_);
			return cb_setTaggedItemId_Ljava_lang_String_;
		}

		static void n_SetTaggedItemId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Tag __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; the caller keeps its reference.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaggedItemId = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag']/method[@name='getTaggedItemId' and count(parameter)=0]"
		public virtual unsafe string? TaggedItemId {
			[Register ("getTaggedItemId", "()Ljava/lang/String;", "GetGetTaggedItemIdHandler")]
			get {
				const string __id = "getTaggedItemId.()Ljava/lang/String;";
				// Invokes the Java getter for the item id through the member table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTaggedItemId", "(Ljava/lang/String;)V", "GetSetTaggedItemId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaggedItemId.(Ljava/lang/String;)V";
				// Temporary local reference for the argument, freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getTaggedItemType.
		/// </summary>
		static Delegate cb_getTaggedItemType;
#pragma warning disable 0169
		static Delegate GetGetTaggedItemTypeHandler ()
		{
			if (cb_getTaggedItemType == null)
				cb_getTaggedItemType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTaggedItemType);
			return cb_getTaggedItemType;
		}

		static IntPtr n_GetTaggedItemType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the enum wrapper's Java object so the Java caller
			// gets the constant itself.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TaggedItemType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java's setTaggedItemType.
		/// </summary>
		static Delegate cb_setTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_;
#pragma warning disable 0169
		static Delegate GetSetTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_Handler ()
		{
			if (cb_setTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_ == null)
				cb_setTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_);
			return cb_setTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_;
		}

		static void n_SetTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.Tag __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Looks up or creates the managed wrapper for the Java enum constant passed in.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TaggedItemType = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag']/method[@name='getTaggedItemType' and count(parameter)=0]"
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType? TaggedItemType {
			[Register ("getTaggedItemType", "()Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;", "GetGetTaggedItemTypeHandler")]
			get {
				const string __id = "getTaggedItemType.()Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned enum constant and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTaggedItemType", "(Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;)V", "GetSetTaggedItemType_Lcom_sellelio_consumer_sdk_beans_Tag_TaggedType_Handler")]
			set {
				const string __id = "setTaggedItemType.(Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a Java null reference; otherwise the wrapper's existing handle
					// is passed and no new reference is made.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument's wrapper alive until Java has received the handle.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']"
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/Tag$TaggedType", DoNotGenerateAcw=true)]
		public sealed class TaggedType : global::Java.Lang.Enum {
			/// <summary>
			/// Member table for the nested Java enum, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/Tag$TaggedType", typeof (TaggedType));

			internal static new IntPtr class_ref {
				get {
					// JNI class handle for the nested enum class.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the enum's own member table to the runtime.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Java enum class used by the runtime for dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed enum type paired with the class above.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime creates these wrappers, from references to existing Java constants.
			/// </summary>
			internal TaggedType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']/field[@name='ARTICLE']"
			[Register ("ARTICLE")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType Article {
				get {
					// Each read fetches the static ARTICLE field from Java afresh instead of
					// caching a wrapper.
					const string __id = "ARTICLE.Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					// GetObject takes over the local reference and returns the wrapper for this
					// constant.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']/field[@name='CATEGORY']"
			[Register ("CATEGORY")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType Category {
				get {
					// Reads the static CATEGORY field from Java on every access.
					const string __id = "CATEGORY.Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']/field[@name='CHANNEL']"
			[Register ("CHANNEL")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType Channel {
				get {
					// Reads the static CHANNEL field from Java on every access.
					const string __id = "CHANNEL.Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;";
					var __result = _members.StaticFields.GetObjectValue (__id);
					// Wraps the constant and releases the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']/method[@name='asInt' and count(parameter)=0]"
			[Register ("asInt", "()I", "")]
			public unsafe int AsInt ()
			{
				// The integer comes entirely from the Java method; nothing here maps constants to
				// numbers.
				const string __id = "asInt.()I";
				try {
					// The empty finally block only mirrors the pattern of the other calls; there
					// is nothing to release.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType? ValueOf (string? p0)
			{
				// Java's valueOf looks a constant up by its exact name.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;";
				// Local reference for the name, released in the finally block after the lookup.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned constant; a name that matches no constant makes Java's
					// valueOf throw instead.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='Tag.TaggedType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType?[]? Values ()
			{
				// Java's values returns the enum constants in declaration order.
				const string __id = "values.()[Lcom/sellelio/consumer/sdk/beans/Tag$TaggedType;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed array of wrappers and frees
					// the returned reference.
					return (global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sellelio.Consumer.Sdk.Beans.Tag.TaggedType));
				} finally {
				}
			}
		}

	}
}
