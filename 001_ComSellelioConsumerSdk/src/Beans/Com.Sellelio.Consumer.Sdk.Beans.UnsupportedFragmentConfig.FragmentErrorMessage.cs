/*
 * Wraps a Java FragmentErrorMessage object, nested in UnsupportedFragmentConfig, whose one
 * readable value maps string keys to ErrorMessage peers. The getter calls Java getErrorMessageMap
 * through the static _members table and presents the returned HashMap as a managed IDictionary.
 * When Java asks for the map, n_GetErrorMessageMap turns a managed override's dictionary back into
 * a Java map handle. Construction follows the same steps as ErrorMessage and needs the enclosing
 * UnsupportedFragmentConfig.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans
{
	public partial class UnsupportedFragmentConfig
	{
		/// <java-name>com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$FragmentErrorMessage</java-name>
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$FragmentErrorMessage", DoNotGenerateAcw=true)]
		public partial class FragmentErrorMessage : global::Java.Lang.Object {
			/// <summary>
			/// Java class reference resolved by _members, usable without an instance.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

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
			/// Used when an existing Java reference of this class is turned into a managed object;
			/// transfer decides who owns it.
			/// </summary>
			protected FragmentErrorMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig$FragmentErrorMessage", typeof (UnsupportedFragmentConfig.FragmentErrorMessage));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/class[@name='FragmentErrorMessage']/constructor[@name='UnsupportedFragmentConfig.FragmentErrorMessage' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.UnsupportedFragmentConfig']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V", "")]
			public unsafe FragmentErrorMessage (global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The Java constructor takes the enclosing UnsupportedFragmentConfig. For this
				// class the id is
				// "(Lcom/sellelio/consumer/sdk/beans/UnsupportedFragmentConfig;)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// Returns early when a Java object already backs this peer, so no second one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null __self goes to Java as a null reference; only the raw handle is
					// passed, hence the KeepAlive in finally.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// TransferLocalRef makes this peer the owner of the new reference, and this
					// must happen before FinishCreateInstance runs.
					SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
				}
			}
			/// <summary>
			/// Cached by GetGetErrorMessageMapHandler so the delegate handed to the runtime is
			/// built only once.
			/// </summary>
			static Delegate cb_getErrorMessageMap;
#pragma warning disable 0169
			static Delegate GetGetErrorMessageMapHandler ()
			{
				if (cb_getErrorMessageMap == null)
					cb_getErrorMessageMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorMessageMap);
				return cb_getErrorMessageMap;
			}

			static IntPtr n_GetErrorMessageMap (IntPtr jnienv, IntPtr native__this)
			{
				Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.FragmentErrorMessage __this = global::Java.Lang.Object.GetObject<Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.FragmentErrorMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the dictionary a managed override returns into a local JNI handle for
				// Java, with String keys and ErrorMessage values.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage>.ToLocalJniHandle (__this.ErrorMessageMap);
			}
#pragma warning restore 0169

			/// <summary>
			/// Java declares the result as java.util.HashMap; managed code sees it only through the
			/// IDictionary interface.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage> ErrorMessageMap {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='UnsupportedFragmentConfig']/class[@name='FragmentErrorMessage']/method[@name='getErrorMessageMap' and count(parameter)=0]"
				[Register ("getErrorMessageMap", "()Ljava/util/HashMap;", "GetGetErrorMessageMapHandler")]
				get {
					const string __id = "getErrorMessageMap.()Ljava/util/HashMap;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the call's local reference, so it must not be
					// deleted here; values come back typed as ErrorMessage.
					return global::Android.Runtime.JavaDictionary<string, global::Com.Sellelio.Consumer.Sdk.Beans.UnsupportedFragmentConfig.ErrorMessage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
