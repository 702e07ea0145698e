using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment {
	/// <summary>
	/// The Register attribute binds this managed type to the named Java class, and DoNotGenerateAcw
	/// means no new Java class is produced for it, so each instance stands for an object of that
	/// existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/fragment/AudioFragment", DoNotGenerateAcw=true)]
	public class AudioFragment : MessageFragment {

		/// <summary>
		/// Hides the base class_ref so code in this class resolves to the AudioFragment JNI class
		/// handle held by _members.
		/// </summary>
		internal new static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer states whether this wrapper takes
		/// over the JNI reference.
		/// </summary>
		protected AudioFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AudioFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the Java side created the object first; creating a
			// second Java instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), so a managed subclass
			// gets its own Java peer; SetHandle then adopts the local reference, and only
			// afterwards does FinishCreateInstance run the no-argument Java constructor.
			JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getDuration;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed callback once and caches it; the name must match the third
		/// argument of the getter's Register attribute.
		/// </summary>
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDuration);
			return cb_getDuration;
		}

		static int n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the reference, so a managed
			// override of Duration answers the Java call.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.AudioFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
		}
#pragma warning restore 0169

		static Delegate cb_setDuration_I;
#pragma warning disable 0169
		static Delegate GetSetDuration_IHandler ()
		{
			if (cb_setDuration_I == null)
				cb_setDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDuration_I);
			return cb_setDuration_I;
		}

		static void n_SetDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.Fragment.AudioFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans.fragment']/class[@name='AudioFragment']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe int Duration {
			[Register ("getDuration", "()I", "GetGetDurationHandler")]
			get {
				// The "name.signature" key selects the Java method cached in _members.
				const string __id = "getDuration.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			[Register ("setDuration", "(I)V", "GetSetDuration_IHandler")]
			set {
				const string __id = "setDuration.(I)V";
				// A one-slot stack buffer carries the int argument and lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Every member above reaches Java through this single table of class and method bindings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/fragment/AudioFragment", typeof (AudioFragment));
	}
}
