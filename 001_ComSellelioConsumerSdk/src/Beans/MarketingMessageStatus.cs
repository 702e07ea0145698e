/*
 * Wraps a Java status object with an id field and three int fields (clicked, delivered, seen),
 * plus its nested Builder, so managed code can use them through JNI. Each managed accessor looks
 * up a Java method ID on first use, caches it in a static field, and then calls that method on the
 * wrapped Java handle. Each call is either virtual or nonvirtual, depending on whether the runtime
 * type is the bound type. The static handler getters and n_* callbacks handle calls in the other
 * direction, letting Java invoke managed overrides. Typical use chains Builder calls, e.g. new
 * Builder().MarketingId(42L).Seen(1).Build(), which returns a new wrapped status.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/MarketingMessageStatus", DoNotGenerateAcw=true)]
	public class MarketingMessageStatus : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class name and managed type for this class. class_ref, JniPeerMembers,
		/// ThresholdClass, ThresholdType and the constructor all read from it, so the name must
		/// match the Java class exactly or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/MarketingMessageStatus", typeof (MarketingMessageStatus));

		/// <summary>
		/// Handle of the Java class. It is used both to look up method IDs and as the target class
		/// for the nonvirtual calls made when the runtime type is a managed subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table to the base Java.Lang.Object, hidden from the debugger
		/// and editor so it does not clutter the public surface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class handle as class_ref and marks the Java class this wrapper binds.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Every accessor below compares the runtime type with this value to choose a virtual or a
		/// nonvirtual JNI call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer tells the
		/// base whether this wrapper takes over that reference.
		/// </summary>
		protected MarketingMessageStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/constructor[@name='MarketingMessageStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MarketingMessageStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a handle, a second Java instance must not
			// be created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor that takes no arguments and returns void; the
			// same string is passed to both creation steps.
			const string __id = "()V";
			// Passing the runtime type rather than typeof(MarketingMessageStatus) lets a managed
			// subclass be created as its own Java peer type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new object arrives as a local reference; TransferLocalRef gives ownership of it
			// to this wrapper so Handle stays usable after the call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature used to start it; the two calls must
			// be made in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java's getClicked. Keeping it in a static field means it is built
		/// once and is not collected while native code may still call it.
		/// </summary>
		static Delegate cb_getClicked;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime calls it when wiring Java's
		/// getClicked to managed code; it creates the wrapper delegate on first request.
		/// </summary>
		static Delegate GetGetClickedHandler ()
		{
			if (cb_getClicked == null)
				cb_getClicked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetClicked);
			return cb_getClicked;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java object without taking over the caller's reference
		/// (DoNotTransfer) and reads Clicked, so a managed override is the code that answers Java.
		/// </summary>
		static int n_GetClicked (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clicked;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setClicked, kept for the same reason as cb_getClicked.
		/// </summary>
		static Delegate cb_setClicked_I;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from the setter's Register attribute and creates the delegate lazily on first
		/// request.
		/// </summary>
		static Delegate GetSetClicked_IHandler ()
		{
			if (cb_setClicked_I == null)
				cb_setClicked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetClicked_I);
			return cb_setClicked_I;
		}

		/// <summary>
		/// Forwards Java's setClicked(int) to the managed Clicked setter on the matching wrapper,
		/// reaching any managed override.
		/// </summary>
		static void n_SetClicked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clicked = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for getClicked and setClicked; zero means the lookup has not
		/// been done yet.
		/// </summary>
		static IntPtr id_getClicked;
		static IntPtr id_setClicked_I;
		/// <summary>
		/// Reads and writes the Java object's clicked value through getClicked and setClicked; no
		/// value is cached on the managed side.
		/// </summary>
		public virtual unsafe int Clicked {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='getClicked' and count(parameter)=0]"
			[Register ("getClicked", "()I", "GetGetClickedHandler")]
			get {
				// JNI signature "()I" means no arguments and an int result; the ID is looked up
				// once and then reused.
				if (id_getClicked == IntPtr.Zero)
					id_getClicked = JNIEnv.GetMethodID (class_ref, "getClicked", "()I");
				try {
					// For the bound type itself a normal virtual call is made. For a managed
					// subclass the Java implementation on class_ref is called directly, so an
					// override that calls base.Clicked does not route back through Java into
					// itself and recurse.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getClicked);
					return JNIEnv.CallNonvirtualIntMethod (Handle, class_ref, id_getClicked);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='setClicked' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setClicked", "(I)V", "GetSetClicked_IHandler")]
			set {
				// Signature "(I)V" means one int argument and no result.
				if (id_setClicked_I == IntPtr.Zero)
					id_setClicked_I = JNIEnv.GetMethodID (class_ref, "setClicked", "(I)V");
				try {
					// One stack slot holds the single int argument and lives only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Uses the same virtual or nonvirtual choice as the getter, for the same
					// recursion reason.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setClicked_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, id_setClicked_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getDelivered, built once by GetGetDeliveredHandler.
		/// </summary>
		static Delegate cb_getDelivered;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by the Delivered getter's Register attribute for routing Java calls into
		/// managed code.
		/// </summary>
		static Delegate GetGetDeliveredHandler ()
		{
			if (cb_getDelivered == null)
				cb_getDelivered = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDelivered);
			return cb_getDelivered;
		}

		/// <summary>
		/// Returns the managed Delivered value of the wrapper found for the Java object, without
		/// taking over its reference.
		/// </summary>
		static int n_GetDelivered (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delivered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setDelivered(int).
		/// </summary>
		static Delegate cb_setDelivered_I;
#pragma warning disable 0169
		static Delegate GetSetDelivered_IHandler ()
		{
			if (cb_setDelivered_I == null)
				cb_setDelivered_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDelivered_I);
			return cb_setDelivered_I;
		}

		/// <summary>
		/// Forwards the int from Java into the managed Delivered setter, so overrides observe
		/// Java-side writes.
		/// </summary>
		static void n_SetDelivered_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delivered = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for getDelivered and setDelivered.
		/// </summary>
		static IntPtr id_getDelivered;
		static IntPtr id_setDelivered_I;
		/// <summary>
		/// Int property backed entirely by the Java object's getDelivered and setDelivered.
		/// </summary>
		public virtual unsafe int Delivered {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='getDelivered' and count(parameter)=0]"
			[Register ("getDelivered", "()I", "GetGetDeliveredHandler")]
			get {
				if (id_getDelivered == IntPtr.Zero)
					id_getDelivered = JNIEnv.GetMethodID (class_ref, "getDelivered", "()I");
				try {
					// A managed subclass gets a nonvirtual call so that a base call from its
					// override reaches Java's implementation.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getDelivered);
					return JNIEnv.CallNonvirtualIntMethod (Handle, class_ref, id_getDelivered);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='setDelivered' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDelivered", "(I)V", "GetSetDelivered_IHandler")]
			set {
				if (id_setDelivered_I == IntPtr.Zero)
					id_setDelivered_I = JNIEnv.GetMethodID (class_ref, "setDelivered", "(I)V");
				try {
					// A single JValue carries the int argument to setDelivered.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDelivered_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, id_setDelivered_I, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getMarketingId, which returns a long.
		/// </summary>
		static Delegate cb_getMarketingId;
#pragma warning disable 0169
		static Delegate GetGetMarketingIdHandler ()
		{
			if (cb_getMarketingId == null)
				cb_getMarketingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMarketingId);
			return cb_getMarketingId;
		}

		/// <summary>
		/// The Func uses long because the Java signature "()J" returns a 64-bit value.
		/// </summary>
		static long n_GetMarketingId (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MarketingId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setMarketingId(long).
		/// </summary>
		static Delegate cb_setMarketingId_J;
#pragma warning disable 0169
		static Delegate GetSetMarketingId_JHandler ()
		{
			if (cb_setMarketingId_J == null)
				cb_setMarketingId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetMarketingId_J);
			return cb_setMarketingId_J;
		}

		/// <summary>
		/// Forwards the 64-bit argument from Java to the managed MarketingId setter.
		/// </summary>
		static void n_SetMarketingId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MarketingId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for getMarketingId and setMarketingId.
		/// </summary>
		static IntPtr id_getMarketingId;
		static IntPtr id_setMarketingId_J;
		/// <summary>
		/// Long property mapped to getMarketingId and setMarketingId; values such as 42L pass
		/// through unchanged as a 64-bit JNI long.
		/// </summary>
		public virtual unsafe long MarketingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='getMarketingId' and count(parameter)=0]"
			[Register ("getMarketingId", "()J", "GetGetMarketingIdHandler")]
			get {
				// "()J" is the JNI form of a method with no arguments returning long, which is why
				// CallLongMethod is used below.
				if (id_getMarketingId == IntPtr.Zero)
					id_getMarketingId = JNIEnv.GetMethodID (class_ref, "getMarketingId", "()J");
				try {
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getMarketingId);
					return JNIEnv.CallNonvirtualLongMethod (Handle, class_ref, id_getMarketingId);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='setMarketingId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setMarketingId", "(J)V", "GetSetMarketingId_JHandler")]
			set {
				// "(J)V" takes one long argument; the JValue built from value keeps all 64 bits.
				if (id_setMarketingId_J == IntPtr.Zero)
					id_setMarketingId_J = JNIEnv.GetMethodID (class_ref, "setMarketingId", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMarketingId_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, id_setMarketingId_J, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's getSeen.
		/// </summary>
		static Delegate cb_getSeen;
#pragma warning disable 0169
		static Delegate GetGetSeenHandler ()
		{
			if (cb_getSeen == null)
				cb_getSeen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSeen);
			return cb_getSeen;
		}

		/// <summary>
		/// Returns the managed Seen value for the wrapper matching the Java object.
		/// </summary>
		static int n_GetSeen (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Seen;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java's setSeen(int).
		/// </summary>
		static Delegate cb_setSeen_I;
#pragma warning disable 0169
		static Delegate GetSetSeen_IHandler ()
		{
			if (cb_setSeen_I == null)
				cb_setSeen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSeen_I);
			return cb_setSeen_I;
		}

		/// <summary>
		/// Forwards Java's setSeen argument into the managed Seen setter.
		/// </summary>
		static void n_SetSeen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Seen = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for getSeen and setSeen.
		/// </summary>
		static IntPtr id_getSeen;
		static IntPtr id_setSeen_I;
		/// <summary>
		/// Int property backed by the Java object's getSeen and setSeen.
		/// </summary>
		public virtual unsafe int Seen {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='getSeen' and count(parameter)=0]"
			[Register ("getSeen", "()I", "GetGetSeenHandler")]
			get {
				if (id_getSeen == IntPtr.Zero)
					id_getSeen = JNIEnv.GetMethodID (class_ref, "getSeen", "()I");
				try {
					// The nonvirtual branch is taken only when the runtime type is a managed
					// subclass.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getSeen);
					return JNIEnv.CallNonvirtualIntMethod (Handle, class_ref, id_getSeen);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus']/method[@name='setSeen' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSeen", "(I)V", "GetSetSeen_IHandler")]
			set {
				if (id_setSeen_I == IntPtr.Zero)
					id_setSeen_I = JNIEnv.GetMethodID (class_ref, "setSeen", "(I)V");
				try {
					// One stack slot for the int passed to setSeen.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSeen_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, class_ref, id_setSeen_I, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']"
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Java class; "$Builder" is its JNI name inside
			/// the outer class, and class_ref below resolves from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder", typeof (Builder));

			/// <summary>
			/// Builder's own class handle, used for its method-ID lookups and nonvirtual calls,
			/// separate from the outer class_ref.
			/// </summary>
			internal static IntPtr class_ref {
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
			/// Wraps an existing Java builder reference, for example one returned by a chained
			/// call.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']/constructor[@name='MarketingMessageStatus.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java builder when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Uses the runtime type, as the outer constructor does, so subclasses get their
				// own Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate letting Java's build() reach a managed override of Build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Converts the managed result back into a local JNI handle, because Java expects an
			/// object reference rather than a managed object.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for the chained clicked(int) method.
			/// </summary>
			static Delegate cb_clicked_I;
#pragma warning disable 0169
			static Delegate GetClicked_IHandler ()
			{
				if (cb_clicked_I == null)
					cb_clicked_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Clicked_I);
				return cb_clicked_I;
			}

			/// <summary>
			/// Calls the managed Clicked(int) and hands the returned builder back to Java as a
			/// local handle.
			/// </summary>
			static IntPtr n_Clicked_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clicked (p0));
			}
#pragma warning restore 0169

			static Delegate cb_delivered_I;
#pragma warning disable 0169
			static Delegate GetDelivered_IHandler ()
			{
				if (cb_delivered_I == null)
					cb_delivered_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Delivered_I);
				return cb_delivered_I;
			}

			/// <summary>
			/// Same routing for delivered(int): the managed method runs and its builder result goes
			/// back to Java as a local handle.
			/// </summary>
			static IntPtr n_Delivered_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delivered (p0));
			}
#pragma warning restore 0169

			static Delegate cb_marketingId_J;
#pragma warning disable 0169
			static Delegate GetMarketingId_JHandler ()
			{
				if (cb_marketingId_J == null)
					cb_marketingId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_MarketingId_J);
				return cb_marketingId_J;
			}

			/// <summary>
			/// Routes Java's marketingId(long) to the managed MarketingId(long), keeping the 64-bit
			/// argument.
			/// </summary>
			static IntPtr n_MarketingId_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MarketingId (p0));
			}
#pragma warning restore 0169

			static Delegate cb_seen_I;
#pragma warning disable 0169
			static Delegate GetSeen_IHandler ()
			{
				if (cb_seen_I == null)
					cb_seen_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Seen_I);
				return cb_seen_I;
			}

			/// <summary>
			/// Routes Java's seen(int) to the managed Seen(int) and returns the builder handle.
			/// </summary>
			static IntPtr n_Seen_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Seen (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached ID for build(), whose JNI signature returns the outer status class.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus;", "GetBuildHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus;");
				try {

					// The returned local reference is passed on with TransferLocalRef, so the
					// resulting status wrapper owns it and no further release is needed here.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_build), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for clicked(int), whose signature returns the Builder so calls can be
			/// chained.
			/// </summary>
			static IntPtr id_clicked_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']/method[@name='clicked' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("clicked", "(I)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;", "GetClicked_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder Clicked (int p0)
			{
				if (id_clicked_I == IntPtr.Zero)
					id_clicked_I = JNIEnv.GetMethodID (class_ref, "clicked", "(I)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;");
				try {
					// The int argument goes in one stack JValue; the Java result is wrapped as a
					// Builder that takes ownership of the returned local reference.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_clicked_I, __args), JniHandleOwnership.TransferLocalRef);
					return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_clicked_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for delivered(int), resolved on first call.
			/// </summary>
			static IntPtr id_delivered_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']/method[@name='delivered' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("delivered", "(I)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;", "GetDelivered_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder Delivered (int p0)
			{
				if (id_delivered_I == IntPtr.Zero)
					id_delivered_I = JNIEnv.GetMethodID (class_ref, "delivered", "(I)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;");
				try {
					// Packs the delivered count and returns the builder from Java for chaining.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_delivered_I, __args), JniHandleOwnership.TransferLocalRef);
					return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_delivered_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for marketingId(long); the J in its signature marks the long parameter.
			/// </summary>
			static IntPtr id_marketingId_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']/method[@name='marketingId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("marketingId", "(J)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;", "GetMarketingId_JHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder MarketingId (long p0)
			{
				if (id_marketingId_J == IntPtr.Zero)
					id_marketingId_J = JNIEnv.GetMethodID (class_ref, "marketingId", "(J)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;");
				try {
					// A JValue built from a long keeps the full 64-bit id when it is passed to
					// Java.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_marketingId_J, __args), JniHandleOwnership.TransferLocalRef);
					return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_marketingId_J, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID for seen(int), the last of the chained setters.
			/// </summary>
			static IntPtr id_seen_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='MarketingMessageStatus.Builder']/method[@name='seen' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("seen", "(I)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;", "GetSeen_IHandler")]
			public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder Seen (int p0)
			{
				if (id_seen_I == IntPtr.Zero)
					id_seen_I = JNIEnv.GetMethodID (class_ref, "seen", "(I)Lcom/sellelio/consumer/sdk/beans/MarketingMessageStatus$Builder;");
				try {
					// Packs the seen value, calls Java and wraps the returned builder, choosing a
					// nonvirtual call for managed subclasses.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallObjectMethod  (Handle, id_seen_I, __args), JniHandleOwnership.TransferLocalRef);
					return global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.MarketingMessageStatus.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_seen_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
	}
}
