/*
 * Wraps a Java object that describes a single column: a name, a type, nullability, a version
 * number and an optional constraint. The constructors create the Java object, and the read-only
 * properties fetch each value back from it. The constructors and properties all go through the
 * shared _members table, which finds each Java member by name and JNI signature and calls it. Each
 * property also has a cached handler delegate and an n_... callback, so that Java calls on a
 * managed subclass reach the virtual C# property. There are no setters: a definition is fixed once
 * constructed, and its values live only in the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']"
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/ColDef", DoNotGenerateAcw=true)]
	public partial class ColDef : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class com/sellelio/consumer/sdk/beans/ColDef, resolved through
		/// _members.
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
		/// Wraps an existing Java reference, and transfer says whether this wrapper releases it.
		/// GetObject uses this constructor when Java returns a ColDef with no managed peer.
		/// </summary>
		protected ColDef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/constructor[@name='ColDef' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;)V", "")]
		public unsafe ColDef (string p0, string p1, bool p2, int p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java instance when the Java side is already activating this object
			// and has set the handle.
			if (Handle != IntPtr.Zero)
				return;

			// The three strings become Java local references that must stay valid until the Java
			// constructor returns. The finally block deletes them afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				// The signature lists String, String, boolean (Z), int (I), String, which lines up
				// with p0, p1, p2, p3 and p4 in the __args order. Reordering either side would
				// bind values to the wrong parameters.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZILjava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has finished with the strings by now, so deleting the local
				// references here leaves the object intact and keeps the local reference table
				// from filling up.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/constructor[@name='ColDef' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ZI)V", "")]
		public unsafe ColDef (string p0, string p1, bool p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Variant without the fifth string. Its signature (String, String, boolean, int)
			// selects the four-parameter Java constructor, so the Java class decides the value of
			// the fifth field.
			if (Handle != IntPtr.Zero)
				return;

			// Only two strings need temporary local references here, and both are freed in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ZI)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Created on first request and reused. The runtime finds it through the handler name in
		/// the Register attribute on ColumnConstraint.
		/// </summary>
		static Delegate cb_getColumnConstraint;
		static Delegate GetGetColumnConstraintHandler ()
		{
			if (cb_getColumnConstraint == null)
				cb_getColumnConstraint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnConstraint);
			return cb_getColumnConstraint;
		}

		/// <summary>
		/// Java-to-managed path for getColumnConstraint. It reads the virtual property and returns
		/// a new Java string local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetColumnConstraint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ColDef __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ColDef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnConstraint);
		}

		/// <summary>
		/// Read-only and fetched from Java on each access; it has no managed setter and no setter
		/// callback.
		/// </summary>
		public unsafe virtual string ColumnConstraint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/method[@name='getColumnConstraint' and count(parameter)=0]"
			[Register ("getColumnConstraint", "()Ljava/lang/String;", "GetGetColumnConstraintHandler")]
			get {
				const string __id = "getColumnConstraint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a C# string and, because of
				// TransferLocalRef, releases the returned local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getColumnDefForQuery;
		static Delegate GetGetColumnDefForQueryHandler ()
		{
			if (cb_getColumnDefForQuery == null)
				cb_getColumnDefForQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnDefForQuery);
			return cb_getColumnDefForQuery;
		}

		static IntPtr n_GetColumnDefForQuery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ColDef __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ColDef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnDefForQuery);
		}

		public unsafe virtual string ColumnDefForQuery {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/method[@name='getColumnDefForQuery' and count(parameter)=0]"
			[Register ("getColumnDefForQuery", "()Ljava/lang/String;", "GetGetColumnDefForQueryHandler")]
			get {
				const string __id = "getColumnDefForQuery.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getColumnName;
		static Delegate GetGetColumnNameHandler ()
		{
			if (cb_getColumnName == null)
				cb_getColumnName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnName);
			return cb_getColumnName;
		}

		static IntPtr n_GetColumnName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ColDef __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ColDef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnName);
		}

		public unsafe virtual string ColumnName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/method[@name='getColumnName' and count(parameter)=0]"
			[Register ("getColumnName", "()Ljava/lang/String;", "GetGetColumnNameHandler")]
			get {
				const string __id = "getColumnName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getColumnType;
		static Delegate GetGetColumnTypeHandler ()
		{
			if (cb_getColumnType == null)
				cb_getColumnType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumnType);
			return cb_getColumnType;
		}

		static IntPtr n_GetColumnType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ColDef __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ColDef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ColumnType);
		}

		public unsafe virtual string ColumnType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/method[@name='getColumnType' and count(parameter)=0]"
			[Register ("getColumnType", "()Ljava/lang/String;", "GetGetColumnTypeHandler")]
			get {
				const string __id = "getColumnType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for isNullable. The delegate type marks a boolean return, matching the "()Z"
		/// signature.
		/// </summary>
		static Delegate cb_isNullable;
		static Delegate GetIsNullableHandler ()
		{
			if (cb_isNullable == null)
				cb_isNullable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNullable);
			return cb_isNullable;
		}

		/// <summary>
		/// Forwards a Java call on isNullable to the virtual property, so an override in a managed
		/// subclass decides the result.
		/// </summary>
		static bool n_IsNullable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ColDef __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ColDef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNullable;
		}

		public unsafe virtual bool IsNullable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/method[@name='isNullable' and count(parameter)=0]"
			[Register ("isNullable", "()Z", "GetIsNullableHandler")]
			get {
				const string __id = "isNullable.()Z";
				// The Java boolean is returned as a C# bool through a virtual call, so a Java
				// override of isNullable is honoured.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Handler for getVersionNumber, whose delegate type marks an int return, matching "()I".
		/// </summary>
		static Delegate cb_getVersionNumber;
		static Delegate GetGetVersionNumberHandler ()
		{
			if (cb_getVersionNumber == null)
				cb_getVersionNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVersionNumber);
			return cb_getVersionNumber;
		}

		static int n_GetVersionNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.ColDef __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.ColDef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VersionNumber;
		}

		public unsafe virtual int VersionNumber {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.sellelio.consumer.sdk.beans']/class[@name='ColDef']/method[@name='getVersionNumber' and count(parameter)=0]"
			[Register ("getVersionNumber", "()I", "GetGetVersionNumberHandler")]
			get {
				const string __id = "getVersionNumber.()I";
				// Returns the Java int as a 32-bit C# int; both are 32 bits wide, so the value
				// passes across unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Shared by every ColDef member. All constructor and method lookups are resolved against
		/// the Java class path given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/ColDef", typeof (ColDef));
	}
}
