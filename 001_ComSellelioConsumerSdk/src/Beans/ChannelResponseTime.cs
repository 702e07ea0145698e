/*
 * Wraps a Java object that carries a channel id, a response time, a custom message and a
 * response-time type, so that C# code can create it and read or write it. Each managed property
 * calls the Java getter or setter through the shared _members table, so the value always lives on
 * the Java object. Each member also has a pair of static methods: a Get...Handler method that
 * creates and caches a delegate, and an n_... method that Java calls. The n_... method finds the
 * managed peer and calls the virtual C# member, so a managed subclass that overrides a property
 * also answers calls made from Java. ResponseTimeType values move between the two sides as Java
 * enum wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/ChannelResponseTime", DoNotGenerateAcw=true)]
	public partial class ChannelResponseTime : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class com/sellelio/consumer/sdk/beans/ChannelResponseTime, looked up
		/// through _members. "new" hides the base class_ref so that each binding resolves its own
		/// Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over the
		/// reference. GetObject relies on this constructor when Java hands over an object that has
		/// no managed peer yet.
		/// </summary>
		protected ChannelResponseTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/constructor[@name='ChannelResponseTime' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register (".ctor", "(JJ)V", "")]
		public unsafe ChannelResponseTime (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side is already creating this object, for example when it activates a
			// managed subclass, the handle is already set and no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			// The two longs are passed in the order of the "(JJ)V" signature: two long parameters
			// and no return value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// StartCreateInstance uses GetType() so that a subclass gets a Java object of its own
			// Java class, not only the base class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(JJ)V", GetType (), __args);
			// The handle has to be set before FinishCreateInstance runs the Java constructor. That
			// way any callback the constructor makes into managed code finds this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments that
			// StartCreateInstance received.
			_members.InstanceMethods.FinishCreateInstance ("(JJ)V", this, __args);
		}

		/// <summary>
		/// Created on first request and then reused. The name GetGetChannelIdHandler is written in
		/// the Register attribute on ChannelId, and that is how the runtime finds this handler.
		/// </summary>
		static Delegate cb_getChannelId;
		static Delegate GetGetChannelIdHandler ()
		{
			if (cb_getChannelId == null)
				cb_getChannelId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetChannelId);
			return cb_getChannelId;
		}

		/// <summary>
		/// Entry point for Java calls to getChannelId on a managed subclass. It forwards to the
		/// virtual property, so an override is the code that runs.
		/// </summary>
		static long n_GetChannelId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller's frame and
			// must not be freed here.
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ChannelId;
		}

		static Delegate cb_setChannelId_J;
		static Delegate GetSetChannelId_JHandler ()
		{
			if (cb_setChannelId_J == null)
				cb_setChannelId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetChannelId_J);
			return cb_setChannelId_J;
		}

		/// <summary>
		/// Java-to-managed path for setChannelId. The long arrives unchanged and is assigned
		/// through the virtual property, so an override can intercept it.
		/// </summary>
		static void n_SetChannelId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChannelId = p0;
		}

		/// <summary>
		/// Each get or set is a JNI call on the Java object; nothing is cached on the managed side,
		/// so two reads can differ if Java code changes the value in between.
		/// </summary>
		public unsafe virtual long ChannelId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getChannelId' and count(parameter)=0]"
			[Register ("getChannelId", "()J", "GetGetChannelIdHandler")]
			get {
				const string __id = "getChannelId.()J";
				// Virtual invocation on the Java side, so a Java override of getChannelId is
				// honoured.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setChannelId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setChannelId", "(J)V", "GetSetChannelId_JHandler")]
			set {
				const string __id = "setChannelId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The value is passed as the single long declared by "(J)V".
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getCustomResponseTimeMessage;
		static Delegate GetGetCustomResponseTimeMessageHandler ()
		{
			if (cb_getCustomResponseTimeMessage == null)
				cb_getCustomResponseTimeMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCustomResponseTimeMessage);
			return cb_getCustomResponseTimeMessage;
		}

		/// <summary>
		/// Returns the managed property's string to Java as a new Java string. A null property
		/// value is passed through JNIEnv.NewString just like any other value.
		/// </summary>
		static IntPtr n_GetCustomResponseTimeMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a local reference that becomes the return value, so Java takes it
			// over and it is not deleted here.
			return JNIEnv.NewString (__this.CustomResponseTimeMessage);
		}

		static Delegate cb_setCustomResponseTimeMessage_Ljava_lang_String_;
		static Delegate GetSetCustomResponseTimeMessage_Ljava_lang_String_Handler ()
		{
			if (cb_setCustomResponseTimeMessage_Ljava_lang_String_ == null)
				cb_setCustomResponseTimeMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCustomResponseTimeMessage_Ljava_lang_String_);
			return cb_setCustomResponseTimeMessage_Ljava_lang_String_;
		}

		static void n_SetCustomResponseTimeMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string still belongs to the caller, so it is read with
			// DoNotTransfer and copied into a managed string before the property is set.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CustomResponseTimeMessage = p0;
		}

		public unsafe virtual string CustomResponseTimeMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getCustomResponseTimeMessage' and count(parameter)=0]"
			[Register ("getCustomResponseTimeMessage", "()Ljava/lang/String;", "GetGetCustomResponseTimeMessageHandler")]
			get {
				// The result is a Java string local reference. GetString copies it into a C#
				// string and, because of TransferLocalRef, releases the reference.
				const string __id = "getCustomResponseTimeMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setCustomResponseTimeMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCustomResponseTimeMessage", "(Ljava/lang/String;)V", "GetSetCustomResponseTimeMessage_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCustomResponseTimeMessage.(Ljava/lang/String;)V";
				// The setter creates a temporary Java string for the call and deletes it in the
				// finally block, whether or not the Java setter throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_getResponseTime;
		static Delegate GetGetResponseTimeHandler ()
		{
			if (cb_getResponseTime == null)
				cb_getResponseTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetResponseTime);
			return cb_getResponseTime;
		}

		/// <summary>
		/// Same forwarding pattern as n_GetChannelId, for the response-time long.
		/// </summary>
		static long n_GetResponseTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResponseTime;
		}

		static Delegate cb_setResponseTime_J;
		static Delegate GetSetResponseTime_JHandler ()
		{
			if (cb_setResponseTime_J == null)
				cb_setResponseTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetResponseTime_J);
			return cb_setResponseTime_J;
		}

		/// <summary>
		/// Same forwarding pattern as n_SetChannelId_J, for the response-time long.
		/// </summary>
		static void n_SetResponseTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResponseTime = p0;
		}

		public unsafe virtual long ResponseTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getResponseTime' and count(parameter)=0]"
			[Register ("getResponseTime", "()J", "GetGetResponseTimeHandler")]
			get {
				// Read from the Java object on every access; the unit and meaning of the number
				// are set by the Java class.
				const string __id = "getResponseTime.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setResponseTime' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setResponseTime", "(J)V", "GetSetResponseTime_JHandler")]
			set {
				const string __id = "setResponseTime.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getResponseTimeType;
		static Delegate GetGetResponseTimeTypeHandler ()
		{
			if (cb_getResponseTimeType == null)
				cb_getResponseTimeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponseTimeType);
			return cb_getResponseTimeType;
		}

		/// <summary>
		/// Java-to-managed path for getResponseTimeType. It calls the virtual C# method so an
		/// override supplies the enum value.
		/// </summary>
		static IntPtr n_GetResponseTimeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference to the returned enum object for the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.GetResponseTimeType ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='getResponseTimeType' and count(parameter)=0]"
		[Register ("getResponseTimeType", "()Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", "GetGetResponseTimeTypeHandler")]
		public unsafe virtual global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType GetResponseTimeType ()
		{
			const string __id = "getResponseTimeType.()Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;";

			// Calls getResponseTimeType on the Java object and receives a local reference to one
			// of the enum constants.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the reference as ResponseTimeType and gives the local reference to the
			// wrapper. A constant met before may come back as the same managed peer.
			return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_;
		static Delegate GetSetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_Handler ()
		{
			if (cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ == null)
				cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_);
			return cb_setResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_;
		}

		/// <summary>
		/// Java-to-managed path for setResponseTimeType. Both the target object and the enum
		/// argument are resolved without taking over their references.
		/// </summary>
		static void n_SetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped with DoNotTransfer because the Java caller still owns
			// that reference.
			global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType p0 = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResponseTimeType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime']/method[@name='setResponseTimeType' and count(parameter)=1 and parameter[1][@type='com.sellelio.consumer.sdk.beans.ChannelResponseTime.ResponseTimeType']]"
		[Register ("setResponseTimeType", "(Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;)V", "GetSetResponseTimeType_Lcom_sellelio_consumer_sdk_beans_ChannelResponseTime_ResponseTimeType_Handler")]
		public unsafe virtual void SetResponseTimeType (global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType p0)
		{
			const string __id = "setResponseTimeType.(Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// existing handle of the wrapper is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle cannot be
				// released by collection or finalisation while Java is using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Shared by every instance and static member of this class. The class path given here is
		/// what all method lookups by name and signature resolve against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/ChannelResponseTime", typeof (ChannelResponseTime));
	}
}
