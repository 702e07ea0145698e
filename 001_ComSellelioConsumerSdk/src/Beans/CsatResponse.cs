/*
 * Lets managed code read and set the conversation id, CsatId, response text, star count and
 * resolved flag held by a Java CsatResponse object reached over JNI. Each managed property or
 * method passes a "name.signature" key to the shared static _members table, which finds the Java
 * method and invokes it on this object's handle. The setters wrap whatever Java object the setter
 * returns as a managed CsatResponse, so calls can be chained on the result. Calls in the other
 * direction come from Java into the static n_ methods: each one finds the managed instance for the
 * native handle, calls the virtual member and converts the result back to a JNI value. The
 * Get...Handler methods named in the Register attributes create those callback delegates on first
 * request and cache them in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/CsatResponse", DoNotGenerateAcw=true)]
	public class CsatResponse : global::Java.Lang.Object {

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from the shared _members
		/// table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Giving the base Java.Lang.Object this class's table makes its lookups resolve
			// against the Java CsatResponse class, not java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the runtime tell a call on CsatResponse
			// itself from one on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected CsatResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CsatResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when a subclass or the runtime created the Java object
			// first; returning here keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(CsatResponse) makes the Java object match the
			// runtime type, so a managed subclass gets its own Java peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper own the new local reference and replace it with
			// a lasting one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above; it has to
			// follow SetHandle so the handle is already bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Null until GetGetConversationIdHandler first runs; the same lazy pattern repeats for
		/// every cb_ field below.
		/// </summary>
		static Delegate cb_getConversationId;
#pragma warning disable 0169
		static Delegate GetGetConversationIdHandler ()
		{
			// Not locked: two threads on a first call can each build a delegate, and the last
			// assignment is kept.
			if (cb_getConversationId == null)
				cb_getConversationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetConversationId);
			return cb_getConversationId;
		}

		static long n_GetConversationId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this object belongs to the Java caller and
			// must not be freed here.
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override supplies the value Java
			// receives.
			return __this.ConversationId;
		}
#pragma warning restore 0169

		static Delegate cb_getCsatId;
#pragma warning disable 0169
		static Delegate GetGetCsatIdHandler ()
		{
			if (cb_getCsatId == null)
				cb_getCsatId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCsatId);
			return cb_getCsatId;
		}

		static long n_GetCsatId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CsatId;
		}
#pragma warning restore 0169

		static Delegate cb_getResponse;
#pragma warning disable 0169
		static Delegate GetGetResponseHandler ()
		{
			if (cb_getResponse == null)
				cb_getResponse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponse);
			return cb_getResponse;
		}

		static IntPtr n_GetResponse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java gets back a new Java string built from the managed Response value.
			return JNIEnv.NewString (__this.Response);
		}
#pragma warning restore 0169

		static Delegate cb_getStars;
#pragma warning disable 0169
		static Delegate GetGetStarsHandler ()
		{
			if (cb_getStars == null)
				cb_getStars = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStars);
			return cb_getStars;
		}

		static int n_GetStars (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stars;
		}
#pragma warning restore 0169

		static Delegate cb_issueResolved;
#pragma warning disable 0169
		static Delegate GetIssueResolvedHandler ()
		{
			if (cb_issueResolved == null)
				cb_issueResolved = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IssueResolved);
			return cb_issueResolved;
		}

		static bool n_IssueResolved (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override decides the flag Java sees.
			return __this.IssueResolved ();
		}
#pragma warning restore 0169

		static Delegate cb_setConversationId_J;
#pragma warning disable 0169
		static Delegate GetSetConversationId_JHandler ()
		{
			if (cb_setConversationId_J == null)
				cb_setConversationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetConversationId_J);
			return cb_setConversationId_J;
		}

		static IntPtr n_SetConversationId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference, so the returned managed wrapper is turned into a local
			// handle for the caller.
			return JNIEnv.ToLocalJniHandle (__this.SetConversationId (p0));
		}
#pragma warning restore 0169

		static Delegate cb_setCsatId_J;
#pragma warning disable 0169
		static Delegate GetSetCsatId_JHandler ()
		{
			if (cb_setCsatId_J == null)
				cb_setCsatId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetCsatId_J);
			return cb_setCsatId_J;
		}

		static IntPtr n_SetCsatId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCsatId (p0));
		}
#pragma warning restore 0169

		static Delegate cb_setIssueResolved_Z;
#pragma warning disable 0169
		static Delegate GetSetIssueResolved_ZHandler ()
		{
			if (cb_setIssueResolved_Z == null)
				cb_setIssueResolved_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetIssueResolved_Z);
			return cb_setIssueResolved_Z;
		}

		static IntPtr n_SetIssueResolved_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetIssueResolved (p0));
		}
#pragma warning restore 0169

		static Delegate cb_setResponse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResponse_Ljava_lang_String_Handler ()
		{
			if (cb_setResponse_Ljava_lang_String_ == null)
				cb_setResponse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetResponse_Ljava_lang_String_);
			return cb_setResponse_Ljava_lang_String_;
		}

		static IntPtr n_SetResponse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string into a managed string; the caller keeps ownership of
			// native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetResponse (p0));
		}
#pragma warning restore 0169

		static Delegate cb_setStars_I;
#pragma warning disable 0169
		static Delegate GetSetStars_IHandler ()
		{
			if (cb_setStars_I == null)
				cb_setStars_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetStars_I);
			return cb_setStars_I;
		}

		static IntPtr n_SetStars_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetStars (p0));
		}
#pragma warning restore 0169

		public virtual unsafe long ConversationId {
			[global::Android.Runtime.Register ("getConversationId", "()J", "GetGetConversationIdHandler")]
			get {
				const string __id = "getConversationId.()J";
				
				// A virtual invocation, so an override in a Java subclass supplies the value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe long CsatId {
			[global::Android.Runtime.Register ("getCsatId", "()J", "GetGetCsatIdHandler")]
			get {
				const string __id = "getCsatId.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		public virtual unsafe string Response {
			[global::Android.Runtime.Register ("getResponse", "()Ljava/lang/String;", "GetGetResponseHandler")]
			get {
				const string __id = "getResponse.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference once its text
				// is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe int Stars {
			[global::Android.Runtime.Register ("getStars", "()I", "GetGetStarsHandler")]
			get {
				const string __id = "getStars.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				// Passed back unchanged; this wrapper applies no range check to the star count.
				return __rm;
			}
		}

		[global::Android.Runtime.Register ("issueResolved", "()Z", "GetIssueResolvedHandler")]
		public virtual unsafe bool IssueResolved ()
		{
			const string __id = "issueResolved.()Z";
			
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			// Returns the flag as the Java method reports it, without caching it on the managed
			// side.
			return __rm;
		}

		[global::Android.Runtime.Register ("setConversationId", "(J)Lcom/sellelio/consumer/sdk/beans/CsatResponse;", "GetSetConversationId_JHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse SetConversationId (long p0)
		{
			const string __id = "setConversationId.(J)Lcom/sellelio/consumer/sdk/beans/CsatResponse;";
			// One stack slot for the single argument; it is only needed until the invocation
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetObject may hand back an existing managed wrapper when the Java setter returns an
			// object that already has one.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setCsatId", "(J)Lcom/sellelio/consumer/sdk/beans/CsatResponse;", "GetSetCsatId_JHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse SetCsatId (long p0)
		{
			const string __id = "setCsatId.(J)Lcom/sellelio/consumer/sdk/beans/CsatResponse;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Same pattern as SetConversationId: one long argument, result wrapped as a
			// CsatResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setIssueResolved", "(Z)Lcom/sellelio/consumer/sdk/beans/CsatResponse;", "GetSetIssueResolved_ZHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse SetIssueResolved (bool p0)
		{
			const string __id = "setIssueResolved.(Z)Lcom/sellelio/consumer/sdk/beans/CsatResponse;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The bool goes into the argument slot as-is and is read by the Java setter as a
			// boolean.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setResponse", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/CsatResponse;", "GetSetResponse_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse SetResponse (string p0)
		{
			const string __id = "setResponse.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/CsatResponse;";
			// Creates a local reference to a Java copy of p0 that this method owns and must
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to the wrapper, which frees or
				// keeps it.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string reference made above is always
				// released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("setStars", "(I)Lcom/sellelio/consumer/sdk/beans/CsatResponse;", "GetSetStars_IHandler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse SetStars (int p0)
		{
			const string __id = "setStars.(I)Lcom/sellelio/consumer/sdk/beans/CsatResponse;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Same pattern as the other setters: one int argument, result wrapped as a
			// CsatResponse.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.CsatResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A single table per class that maps keys such as "getStars.()I" to Java method IDs; it
		/// also backs class_ref, JniPeerMembers, ThresholdClass and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/sellelio/consumer/sdk/beans/CsatResponse", typeof (CsatResponse));
	}
}
