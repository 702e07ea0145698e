/*
 * Wraps a Java ErrorMessage object nested in UnsupportedFragmentConfig so C# code can read its
 * content type, numeric error code and message text. Each getter resolves a Java method by name
 * and JNI signature through the static _members table. It then calls that method on this peer's
 * handle and converts the result to a string or long. The n_ callbacks run the other way, letting
 * Java calls reach a managed override. New instances need the enclosing UnsupportedFragmentConfig.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	public partial class UnsupportedFragmentConfig
	{
		/// <java-name>com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage</java-name>
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage", DoNotGenerateAcw=true)]
		public partial class ErrorMessage : global::Java.Lang.Object {
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base class the same _members table the getters use, so both resolve
			/// against one Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This and ThresholdType report the Java class and managed type the wrapper is bound
			/// to, both read from _members.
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
			/// Wraps an existing Java object; transfer says whether this peer takes over
			/// javaReference or only borrows it.
			/// </summary>
			protected ErrorMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Every method id below is resolved against this table, so an id whose signature does
			/// not match a Java member fails when that member is called.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$ErrorMessage", typeof (UnsupportedFragmentConfig.ErrorMessage));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/class[@name='ErrorMessage']/constructor[@name='UnsupportedFragmentConfig.ErrorMessage' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.UnsupportedFragmentConfig']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V", "")]
			public unsafe ErrorMessage (global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor takes the enclosing UnsupportedFragmentConfig as its only
				// argument. For this class DeclaringType is UnsupportedFragmentConfig, so the id
				// becomes "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A nonzero Handle means a Java object already backs this peer, so the constructor
				// returns instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Start creates the Java object, SetHandle makes this peer own its reference,
					// and Finish completes construction; the handle is set in between so Java can
					// already reach this peer.
					global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps __self from being collected, which could release its Java reference,
					// until the JNI call using its raw handle has returned.
					GC.KeepAlive (__self);
				}
			}
			/// <summary>
			/// Built once by GetGetContentTypeHandler, which the Register attribute on ContentType
			/// names, and reused on later requests.
			/// </summary>
			static Delegate cb_getContentType;
#pragma warning disable 0169
			static Delegate GetGetContentTypeHandler ()
			{
				if (cb_getContentType == null)
					cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
				return cb_getContentType;
			}

			/// <summary>
			/// Runs when Java calls getContentType on an object with a managed peer. It looks up
			/// the peer without taking over native__this and returns a new Java string from the
			/// managed ContentType, so an override is what Java sees.
			/// </summary>
			static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
			{
				Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ContentType);
			}
#pragma warning restore 0169

			public virtual unsafe string ContentType {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/class[@name='ErrorMessage']/method[@name='getContentType' and count(parameter)=0]"
				[Register ("getContentType", "()Ljava/lang/String;", "GetGetContentTypeHandler")]
				get {
					const string __id = "getContentType.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString converts the returned local reference to a managed string and
					// releases it; a Java null becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_getErrorCode;
#pragma warning disable 0169
			static Delegate GetGetErrorCodeHandler ()
			{
				if (cb_getErrorCode == null)
					cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetErrorCode);
				return cb_getErrorCode;
			}

			static long n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
			{
				Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ErrorCode;
			}
#pragma warning restore 0169

			public virtual unsafe long ErrorCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/class[@name='ErrorMessage']/method[@name='getErrorCode' and count(parameter)=0]"
				[Register ("getErrorCode", "()J", "GetGetErrorCodeHandler")]
				get {
					// The J signature means a Java long, returned as a 64-bit value with no
					// reference to release.
					const string __id = "getErrorCode.()J";
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate cb_getErrorMessage;
#pragma warning disable 0169
			static Delegate GetGetErrorMessageHandler ()
			{
				if (cb_getErrorMessage == null)
					cb_getErrorMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessage);
				return cb_getErrorMessage;
			}

			/// <summary>
			/// Same pattern as n_GetContentType, reading the virtual GetErrorMessage() so an
			/// override of that method is what Java receives.
			/// </summary>
			static IntPtr n_GetErrorMessage (IntPtr jnienv, IntPtr native__this)
			{
				Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetErrorMessage ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/class[@name='ErrorMessage']/method[@name='getErrorMessage' and count(parameter)=0]"
			[Register ("getErrorMessage", "()Ljava/lang/String;", "GetGetErrorMessageHandler")]
			public virtual unsafe string GetErrorMessage ()
			{
				const string __id = "getErrorMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
