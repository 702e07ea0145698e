/*
 * Exposes a Java enum to C# as a sealed wrapper around its Java counterpart, with one static
 * property for each of the four constants read here. Every constant and both static methods go
 * through the shared _members table: the table finds the Java class and its members by name and
 * JNI signature, then makes the call. Each Java object that comes back is wrapped by
 * Java.Lang.Object.GetObject, which may hand back a managed peer that already exists for that Java
 * object. No instance state lives on the managed side, so any value that matters is held by the
 * Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	public partial class ChannelResponseTime {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']"
		[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType", DoNotGenerateAcw=true)]
		public sealed partial class ResponseTimeType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='ALL_MEMBERS_AWAY_RESPONSE']"
			[Register ("ALL_MEMBERS_AWAY_RESPONSE")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType AllMembersAwayResponse {
				get {
					// Reads the Java static field by the name and type descriptor in the key. The
					// local reference returned is handed to the wrapper with TransferLocalRef, so
					// the wrapper releases it and this code must not delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (_members.StaticFields.GetObjectValue ("ALL_MEMBERS_AWAY_RESPONSE.Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='CURRENT_AVG']"
			[Register ("CURRENT_AVG")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType CurrentAvg {
				get {
					// Same lookup as AllMembersAwayResponse, on the CURRENT_AVG field.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (_members.StaticFields.GetObjectValue ("CURRENT_AVG.Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='CUSTOM_RESPONSE']"
			[Register ("CUSTOM_RESPONSE")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType CustomResponse {
				get {
					// Same lookup as the other constants, on the CUSTOM_RESPONSE field.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (_members.StaticFields.GetObjectValue ("CUSTOM_RESPONSE.Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/field[@name='LAST_WEEK_AVG']"
			[Register ("LAST_WEEK_AVG")]
			public static global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType LastWeekAvg {
				get {
					// Same lookup as the other constants, on the LAST_WEEK_AVG field.
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (_members.StaticFields.GetObjectValue ("LAST_WEEK_AVG.Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Handle of the Java enum class as resolved by _members. "new" hides the class_ref of
			/// the base type, so each wrapper resolves its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object access to this type's member table, so inherited
			/// calls resolve against the enum's Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and the managed type this
			/// wrapper stands for. The base class compares them with the runtime type when it
			/// chooses how to dispatch a call.
			/// </summary>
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
			/// Wraps an existing Java reference, and transfer states who releases it. GetObject
			/// uses this constructor when it needs a new peer for a constant.
			/// </summary>
			internal ResponseTimeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType ValueOf (string p0)
			{
				// Converts the C# string into a Java string local reference, which must be freed
				// after the call. Java's valueOf then matches it against the constant names; a
				// name matching no constant makes the Java side throw, and that surfaces to the
				// caller as an exception.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on success and on exception alike, so the temporary Java string never
					// leaks a local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ChannelResponseTime.ResponseTimeType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;", "")]
			public static unsafe global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType[] Values ()
			{
				// The key is "name.descriptor": values takes no arguments and returns an array of
				// the enum type.
				const string __id = "values.()[Lcom/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType;";

				// A null argument pointer matches the empty parameter list in the descriptor.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetArray copies the Java array into a managed array, wrapping each
				// element as the given type. It takes over the array's local reference.
				return (global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Sellelio.Consumer.Sdk.Beans.ChannelResponseTime.ResponseTimeType));
			}

			/// <summary>
			/// Built once, when the type first initialises, and shared by every static and instance
			/// member in this type. Its lookups are keyed by the Java class path given here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/ChannelResponseTime$ResponseTimeType", typeof (ResponseTimeType));
		}
	}
}
