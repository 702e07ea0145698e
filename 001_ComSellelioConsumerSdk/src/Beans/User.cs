/*
 * Exposes a Java user record to .NET through JNI. Each getter and setter forwards to the Java
 * method of the same name on the wrapped object, converting strings and string maps at the
 * boundary. Every call goes through the shared static _members table, which resolves Java method
 * IDs from "name.signature" keys and caches them. Setters take one value and return a User
 * wrapper, so calls can be chained. For each member, a lazily built delegate and a static n_
 * callback form the reverse path, through which Java reaches a managed override in a subclass. An
 * instance must hold a Java handle, from either constructor, before any member is used.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Sellelio.Consumer.Sdk.Beans {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for User itself, because the
	/// Java class already exists. The attribute maps this type to that JNI class name so the
	/// runtime can pair Java objects with this wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/sellelio/consumer/sdk/beans/User", DoNotGenerateAcw=true)]
	public class User : global::Java.Lang.Object {

		/// <summary>
		/// String constants that mirror the Java static fields named in each Register attribute.
		/// Because they are const, their values are copied into calling assemblies at build time,
		/// so callers see a change only after they are rebuilt.
		/// </summary>
		[Register ("DEVICE_META_APP_VERSION_CODE")]
		public const string DeviceMetaAppVersionCode = "app_version_code";

		[Register ("DEVICE_META_APP_VERSION_NAME")]
		public const string DeviceMetaAppVersionName = "app_version";

		[Register ("DEVICE_META_MANUFACTURER")]
		public const string DeviceMetaManufacturer = "manufacturer";

		[Register ("DEVICE_META_MODEL")]
		public const string DeviceMetaModel = "model";

		[Register ("DEVICE_META_OS_NAME")]
		public const string DeviceMetaOsName = "os";

		/// <summary>
		/// Version code and version name are separate keys ("os_version_code" and "os_version"), as
		/// are the app pair above. Code that reads one should not assume the other is present.
		/// </summary>
		[Register ("DEVICE_META_OS_VERSION_CODE")]
		public const string DeviceMetaOsVersionCode = "os_version_code";

		[Register ("DEVICE_META_OS_VERSION_NAME")]
		public const string DeviceMetaOsVersionName = "os_version";

		[Register ("DEVICE_META_SDK_VERSION_CODE")]
		public const string DeviceMetaSdkVersionCode = "sdk_version_code";

		/// <summary>
		/// NotificationTypeIphone and UserTypeAgent both equal 2, so a bare int does not show which
		/// group it came from. Compare such a value only against constants from its own group.
		/// </summary>
		[Register ("NOTIFICATION_TYPE_ANDROID")]
		public const int NotificationTypeAndroid = 1;

		[Register ("NOTIFICATION_TYPE_IPHONE")]
		public const int NotificationTypeIphone = 2;

		[Register ("USER_TYPE_AGENT")]
		public const int UserTypeAgent = 2;

		/// <summary>
		/// The user type values are Mobile 0, Owner 1 and Agent 2, declared here out of numeric
		/// order. Rely on the names, not on their position in the file.
		/// </summary>
		[Register ("USER_TYPE_MOBILE")]
		public const int UserTypeMobile = 0;

		[Register ("USER_TYPE_OWNER")]
		public const int UserTypeOwner = 1;

		/// <summary>
		/// A single per-class table shared by every member below. It is built from the JNI class
		/// name and this managed type, and it looks up each Java method ID on first use from a key
		/// such as "getEmail.()Ljava/lang/String;" and then caches it. A key whose text differs
		/// from the real Java signature fails only at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/sellelio/consumer/sdk/beans/User", typeof (User));

		/// <summary>
		/// The raw jclass handle, read from the same peer table as every call. Because it is
		/// internal, it is visible only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to Java.Lang.Object so that base-class code resolves members
		/// against User's Java class. The two attributes only hide this member from the debugger
		/// and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class handle that the base class treats as the boundary between bound and
		/// subclassed behaviour. It always comes from the same class reference as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the type recorded in _members when it was
		/// built, which is User here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this constructor when a Java
		/// reference surfaces in managed code, for example through the GetObject calls in the
		/// setters. The transfer argument says whether this wrapper takes over the reference passed
		/// in.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor "()V" and binds it to this
		/// wrapper.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe User () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java itself created the object and is only activating
			// this managed peer. Continuing would allocate a second Java object and leave the
			// first one unbound, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type matters for managed subclasses: the object allocated is
				// of the subclass's own Java wrapper class rather than a plain User, so Java can
				// reach the subclass's overrides.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Binds the new reference before the Java constructor runs. TransferLocalRef lets
				// this wrapper keep its own long-lived reference and release the local one it was
				// given.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. It must come after
				// SetHandle, so that any Java callback into a managed override during construction
				// finds this peer already bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAlias. It stays null until the
		/// runtime first asks for it and is then reused.
		/// </summary>
		static Delegate cb_getAlias;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Alias,
		/// which is why the compiler sees no caller. It is needed only when a subclass overrides
		/// Alias and its Java methods are registered. CreateDelegate wraps n_GetAlias so that a
		/// managed exception is reported through the runtime instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlias);
			return cb_getAlias;
		}

		/// <summary>
		/// Entry point when Java calls getAlias on an object whose class overrides Alias in managed
		/// code. It finds the managed peer without taking over Java's reference (DoNotTransfer),
		/// reads the possibly overridden Alias, and returns a new local Java string. A null Alias
		/// becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read calls Java getAlias; nothing is cached on the managed side, so each access
		/// crosses JNI and allocates a new .NET string. The property has no setter; use SetAlias to
		/// change it.
		/// </summary>
		public virtual unsafe string Alias {
			[Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature.
				// "()Ljava/lang/String;" reads as no arguments, returning a String.
				const string __id = "getAlias.()Ljava/lang/String;";
				try {
					// When the object's runtime type is User itself, this is an ordinary virtual
					// Java call. For a managed subclass, the runtime calls User's Java method
					// non-virtually, so an override that reads base.Alias reaches the Java getter
					// instead of re-entering itself.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// With TransferLocalRef the local reference is consumed here, copied into a
					// .NET string and deleted, so __rm must not be used afterwards. A null Java
					// result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed path of getAndroidDeviceMeta, built lazily in the
		/// same way as the one for getAlias.
		/// </summary>
		static Delegate cb_getAndroidDeviceMeta;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PP_L shape fits here too, because a Map, like a String, travels across
		/// JNI as one object reference.
		/// </summary>
		static Delegate GetGetAndroidDeviceMetaHandler ()
		{
			if (cb_getAndroidDeviceMeta == null)
				cb_getAndroidDeviceMeta = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAndroidDeviceMeta);
			return cb_getAndroidDeviceMeta;
		}

		/// <summary>
		/// Converts whatever dictionary the managed override returns into a local Java Map
		/// reference, which Java receives as the result of getAndroidDeviceMeta.
		/// </summary>
		static IntPtr n_GetAndroidDeviceMeta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AndroidDeviceMeta);
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Ljava/util/Map;" carries no element types, because JNI signatures drop generics. The
		/// string-to-string typing therefore comes only from this declaration and from
		/// FromJniHandle below.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IDictionary<string, string> AndroidDeviceMeta {
			[Register ("getAndroidDeviceMeta", "()Ljava/util/Map;", "GetGetAndroidDeviceMetaHandler")]
			get {
				const string __id = "getAndroidDeviceMeta.()Ljava/util/Map;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the local reference (TransferLocalRef) and presents
					// the Java map as an IDictionary<string, string>. The raw handle must not be
					// touched after this line.
					return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built delegate for the getEmail callback; it is filled on first request and kept
		/// for the life of the process.
		/// </summary>
		static Delegate cb_getEmail;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime only when a managed subclass overrides Email and registers its
		/// Java methods.
		/// </summary>
		static Delegate GetGetEmailHandler ()
		{
			if (cb_getEmail == null)
				cb_getEmail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmail);
			return cb_getEmail;
		}

		/// <summary>
		/// Reached from Java when getEmail is called on an object whose class overrides Email in
		/// managed code. GetObject returns the wrapper already registered for native__this, so the
		/// override runs on the same managed instance.
		/// </summary>
		static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Email);
		}
#pragma warning restore 0169

		/// <summary>
		/// A read-only view of Java getEmail. The property cannot be assigned; changes go through
		/// SetEmail, which returns a User.
		/// </summary>
		public virtual unsafe string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
			get {
				// Same key format as Alias; only the method name differs, so a typo here fails at
				// run time, not at build time.
				const string __id = "getEmail.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getExternalId callback; it is empty until a subclass registration
		/// asks for it.
		/// </summary>
		static Delegate cb_getExternalId;
#pragma warning disable 0169
		static Delegate GetGetExternalIdHandler ()
		{
			if (cb_getExternalId == null)
				cb_getExternalId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExternalId);
			return cb_getExternalId;
		}

		/// <summary>
		/// DoNotTransfer is used because native__this belongs to the Java caller; the wrapper must
		/// not delete it.
		/// </summary>
		static IntPtr n_GetExternalId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExternalId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getExternalId from Java each time; there is no managed backing field, so the Java
		/// object is the only state.
		/// </summary>
		public virtual unsafe string ExternalId {
			[Register ("getExternalId", "()Ljava/lang/String;", "GetGetExternalIdHandler")]
			get {
				const string __id = "getExternalId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the getFirstName callback once it is built.
		/// </summary>
		static Delegate cb_getFirstName;
#pragma warning disable 0169
		static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstName);
			return cb_getFirstName;
		}

		/// <summary>
		/// Returns a new local string reference that Java frees when the native call returns; the
		/// managed FirstName string itself is not kept.
		/// </summary>
		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FirstName);
		}
#pragma warning restore 0169

		/// <summary>
		/// FirstName and LastName are read by separate Java calls, so reading both costs two JNI
		/// round trips.
		/// </summary>
		public virtual unsafe string FirstName {
			[Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler")]
			get {
				const string __id = "getFirstName.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getJwtIdToken callback.
		/// </summary>
		static Delegate cb_getJwtIdToken;
#pragma warning disable 0169
		static Delegate GetGetJwtIdTokenHandler ()
		{
			if (cb_getJwtIdToken == null)
				cb_getJwtIdToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetJwtIdToken);
			return cb_getJwtIdToken;
		}

		/// <summary>
		/// A managed override of JwtIdToken supplies the value Java sees here, converted to a Java
		/// string on each call.
		/// </summary>
		static IntPtr n_GetJwtIdToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.JwtIdToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// The token string is returned exactly as Java provides it; nothing here parses or checks
		/// it.
		/// </summary>
		public virtual unsafe string JwtIdToken {
			[Register ("getJwtIdToken", "()Ljava/lang/String;", "GetGetJwtIdTokenHandler")]
			get {
				const string __id = "getJwtIdToken.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLastName callback.
		/// </summary>
		static Delegate cb_getLastName;
#pragma warning disable 0169
		static Delegate GetGetLastNameHandler ()
		{
			if (cb_getLastName == null)
				cb_getLastName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastName);
			return cb_getLastName;
		}

		/// <summary>
		/// Mirrors n_GetFirstName for the last name: it looks up the peer, reads the virtual
		/// property and returns a new Java string.
		/// </summary>
		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LastName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getLastName through the shared method table; see Alias for how virtual and
		/// non-virtual dispatch are chosen.
		/// </summary>
		public virtual unsafe string LastName {
			[Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler")]
			get {
				const string __id = "getLastName.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLocale callback.
		/// </summary>
		static Delegate cb_getLocale;
#pragma warning disable 0169
		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// If the managed override returns null, NewString gives a null reference, so Java's
		/// getLocale returns null.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Locale);
		}
#pragma warning restore 0169

		/// <summary>
		/// A plain string, not a CultureInfo or a java.util.Locale; the signature
		/// "()Ljava/lang/String;" fixes that type.
		/// </summary>
		public virtual unsafe string Locale {
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				const string __id = "getLocale.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMeta callback, the second of the two map-returning getters.
		/// </summary>
		static Delegate cb_getMeta;
#pragma warning disable 0169
		static Delegate GetGetMetaHandler ()
		{
			if (cb_getMeta == null)
				cb_getMeta = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMeta);
			return cb_getMeta;
		}

		/// <summary>
		/// Like n_GetAndroidDeviceMeta, it turns the managed dictionary into a Java Map reference
		/// for the caller.
		/// </summary>
		static IntPtr n_GetMeta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.Meta);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the separate getMeta map. This class does not merge it with AndroidDeviceMeta; the
		/// two are independent Java calls.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IDictionary<string, string> Meta {
			[Register ("getMeta", "()Ljava/util/Map;", "GetGetMetaHandler")]
			get {
				const string __id = "getMeta.()Ljava/util/Map;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes over the returned local reference, in the same way as the
					// AndroidDeviceMeta getter.
					return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPhone callback.
		/// </summary>
		static Delegate cb_getPhone;
#pragma warning disable 0169
		static Delegate GetGetPhoneHandler ()
		{
			if (cb_getPhone == null)
				cb_getPhone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhone);
			return cb_getPhone;
		}

		/// <summary>
		/// Converts the Phone value of the managed override into a Java string for the getPhone
		/// caller.
		/// </summary>
		static IntPtr n_GetPhone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Phone);
		}
#pragma warning restore 0169

		/// <summary>
		/// Phone and PhoneCountry are two independent strings; nothing here combines them or checks
		/// their format.
		/// </summary>
		public virtual unsafe string Phone {
			[Register ("getPhone", "()Ljava/lang/String;", "GetGetPhoneHandler")]
			get {
				const string __id = "getPhone.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getPhoneCountry callback.
		/// </summary>
		static Delegate cb_getPhoneCountry;
#pragma warning disable 0169
		static Delegate GetGetPhoneCountryHandler ()
		{
			if (cb_getPhoneCountry == null)
				cb_getPhoneCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhoneCountry);
			return cb_getPhoneCountry;
		}

		/// <summary>
		/// Java-facing entry for getPhoneCountry on a managed subclass.
		/// </summary>
		static IntPtr n_GetPhoneCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PhoneCountry);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getPhoneCountry; the result is whatever string the Java object holds, or
		/// null.
		/// </summary>
		public virtual unsafe string PhoneCountry {
			[Register ("getPhoneCountry", "()Ljava/lang/String;", "GetGetPhoneCountryHandler")]
			get {
				const string __id = "getPhoneCountry.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getRestoreId callback, the last of the getter delegates.
		/// </summary>
		static Delegate cb_getRestoreId;
#pragma warning disable 0169
		static Delegate GetGetRestoreIdHandler ()
		{
			if (cb_getRestoreId == null)
				cb_getRestoreId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRestoreId);
			return cb_getRestoreId;
		}

		/// <summary>
		/// Java-facing entry for getRestoreId on a managed subclass.
		/// </summary>
		static IntPtr n_GetRestoreId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RestoreId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getRestoreId through the same virtual-call path as the other getters.
		/// </summary>
		public virtual unsafe string RestoreId {
			[Register ("getRestoreId", "()Ljava/lang/String;", "GetGetRestoreIdHandler")]
			get {
				const string __id = "getRestoreId.()Ljava/lang/String;";
				try {
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the setAlias callback. The _JniMarshal_PPL_L shape adds one object
		/// argument to the env and this pointers and still returns one object reference.
		/// </summary>
		static Delegate cb_setAlias_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlias_Ljava_lang_String_Handler ()
		{
			if (cb_setAlias_Ljava_lang_String_ == null)
				cb_setAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAlias_Ljava_lang_String_);
			return cb_setAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Reached when Java calls setAlias on an object whose class overrides SetAlias. The Java
		/// string argument is read without taking ownership, since it belongs to the caller, and a
		/// fresh local reference to the returned User is handed back.
		/// </summary>
		static IntPtr n_SetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAlias (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java setAlias and returns the User that Java's setAlias returns, as a wrapper.
		/// With no Alias setter, this is the only managed way to change the value. Chaining works
		/// because each setter returns a User, for example user.SetAlias(a).SetEmail(b).
		/// </summary>
		[Register ("setAlias", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetAlias_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetAlias (string p0)
		{
			// Creates a local reference to a new Java string; a null p0 yields a null reference,
			// which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot allocated on the stack; the pointer is valid only until this
				// method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The signature "(Ljava/lang/String;)L…User;" reads as one String argument,
				// returning the bound User class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAlias.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				// GetObject reuses the registered wrapper if Java returned an object already known
				// to managed code, otherwise it builds one through the protected handle
				// constructor. It takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so each call frees its argument's local
				// reference. Local references otherwise remain until the current native frame
				// returns, and JNI limits how many may exist at once.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setAndroidDeviceMeta callback.
		/// </summary>
		static Delegate cb_setAndroidDeviceMeta_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAndroidDeviceMeta_Ljava_util_Map_Handler ()
		{
			if (cb_setAndroidDeviceMeta_Ljava_util_Map_ == null)
				cb_setAndroidDeviceMeta_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAndroidDeviceMeta_Ljava_util_Map_);
			return cb_setAndroidDeviceMeta_Ljava_util_Map_;
		}

		/// <summary>
		/// Reached when Java calls setAndroidDeviceMeta on a managed subclass.
		/// </summary>
		static IntPtr n_SetAndroidDeviceMeta_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the caller's Java Map for the managed
			// override and leaves the caller's reference alone.
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAndroidDeviceMeta (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a string dictionary to Java setAndroidDeviceMeta as a java.util.Map and returns
		/// the resulting User wrapper.
		/// </summary>
		[Register ("setAndroidDeviceMeta", "(Ljava/util/Map;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetAndroidDeviceMeta_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetAndroidDeviceMeta (System.Collections.Generic.IDictionary<string, string> p0)
		{
			// A local Java Map reference for p0, released in the finally block below.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setAndroidDeviceMeta.(Ljava/util/Map;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished. If p0 is itself a
				// Java-backed dictionary, its wrapper cannot be collected and release the Java
				// object while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setEmail callback.
		/// </summary>
		static Delegate cb_setEmail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEmail_Ljava_lang_String_Handler ()
		{
			if (cb_setEmail_Ljava_lang_String_ == null)
				cb_setEmail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEmail_Ljava_lang_String_);
			return cb_setEmail_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setEmail. Its argument and return conversions match those of
		/// n_SetAlias_Ljava_lang_String_.
		/// </summary>
		static IntPtr n_SetEmail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEmail (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the email string to Java setEmail; this class applies no format check before the
		/// call.
		/// </summary>
		[Register ("setEmail", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetEmail_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetEmail (string p0)
		{
			// Local string reference owned by this method and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEmail.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				// The returned User wraps whatever object Java's setEmail returned.
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setExternalId callback.
		/// </summary>
		static Delegate cb_setExternalId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExternalId_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalId_Ljava_lang_String_ == null)
				cb_setExternalId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetExternalId_Ljava_lang_String_);
			return cb_setExternalId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setExternalId on a managed subclass.
		/// </summary>
		static IntPtr n_SetExternalId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExternalId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the id to Java setExternalId; reading it back goes through ExternalId, which
		/// makes a new JNI call.
		/// </summary>
		[Register ("setExternalId", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetExternalId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetExternalId (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setExternalId.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed on every path, including when Java throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setFirstName callback.
		/// </summary>
		static Delegate cb_setFirstName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFirstName_Ljava_lang_String_Handler ()
		{
			if (cb_setFirstName_Ljava_lang_String_ == null)
				cb_setFirstName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFirstName_Ljava_lang_String_);
			return cb_setFirstName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setFirstName; GetString copies the Java argument into a .NET
		/// string before the override runs.
		/// </summary>
		static IntPtr n_SetFirstName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFirstName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the first name on the Java object; LastName is set separately through SetLastName.
		/// </summary>
		[Register ("setFirstName", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetFirstName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetFirstName (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFirstName.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setJwtIdToken callback.
		/// </summary>
		static Delegate cb_setJwtIdToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetJwtIdToken_Ljava_lang_String_Handler ()
		{
			if (cb_setJwtIdToken_Ljava_lang_String_ == null)
				cb_setJwtIdToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetJwtIdToken_Ljava_lang_String_);
			return cb_setJwtIdToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setJwtIdToken on a managed subclass.
		/// </summary>
		static IntPtr n_SetJwtIdToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetJwtIdToken (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the token string to Java setJwtIdToken unchanged.
		/// </summary>
		[Register ("setJwtIdToken", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetJwtIdToken_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetJwtIdToken (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setJwtIdToken.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setLastName callback.
		/// </summary>
		static Delegate cb_setLastName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastName_Ljava_lang_String_Handler ()
		{
			if (cb_setLastName_Ljava_lang_String_ == null)
				cb_setLastName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLastName_Ljava_lang_String_);
			return cb_setLastName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setLastName on a managed subclass.
		/// </summary>
		static IntPtr n_SetLastName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLastName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the last name through Java setLastName and returns the User wrapper.
		/// </summary>
		[Register ("setLastName", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetLastName_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetLastName (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLastName.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setLocale callback.
		/// </summary>
		static Delegate cb_setLocale_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLocale_Ljava_lang_String_Handler ()
		{
			if (cb_setLocale_Ljava_lang_String_ == null)
				cb_setLocale_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetLocale_Ljava_lang_String_);
			return cb_setLocale_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setLocale on a managed subclass.
		/// </summary>
		static IntPtr n_SetLocale_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLocale (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Accepts the locale as a plain string, matching the String type of Locale; no culture
		/// parsing happens here.
		/// </summary>
		[Register ("setLocale", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetLocale_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetLocale (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLocale.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setMeta callback.
		/// </summary>
		static Delegate cb_setMeta_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetMeta_Ljava_util_Map_Handler ()
		{
			if (cb_setMeta_Ljava_util_Map_ == null)
				cb_setMeta_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMeta_Ljava_util_Map_);
			return cb_setMeta_Ljava_util_Map_;
		}

		/// <summary>
		/// Mirrors n_SetAndroidDeviceMeta_Ljava_util_Map_ for setMeta, wrapping the caller's Map
		/// without taking it over.
		/// </summary>
		static IntPtr n_SetMeta_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMeta (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a string dictionary to Java setMeta. The signature "(Ljava/util/Map;)L…User;"
		/// reads as one Map argument, returning User.
		/// </summary>
		[Register ("setMeta", "(Ljava/util/Map;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetMeta_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetMeta (System.Collections.Generic.IDictionary<string, string> p0)
		{
			// The local Map reference made here must outlive the call below and is deleted in
			// finally.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setMeta.(Ljava/util/Map;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// As in SetAndroidDeviceMeta, p0 is kept alive until after the Java call and the
				// reference cleanup.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setPhone callback.
		/// </summary>
		static Delegate cb_setPhone_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhone_Ljava_lang_String_Handler ()
		{
			if (cb_setPhone_Ljava_lang_String_ == null)
				cb_setPhone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPhone_Ljava_lang_String_);
			return cb_setPhone_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setPhone on a managed subclass.
		/// </summary>
		static IntPtr n_SetPhone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPhone (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the phone string through Java setPhone; PhoneCountry is set separately.
		/// </summary>
		[Register ("setPhone", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetPhone_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetPhone (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPhone.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setPhoneCountry callback.
		/// </summary>
		static Delegate cb_setPhoneCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhoneCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setPhoneCountry_Ljava_lang_String_ == null)
				cb_setPhoneCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPhoneCountry_Ljava_lang_String_);
			return cb_setPhoneCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setPhoneCountry on a managed subclass.
		/// </summary>
		static IntPtr n_SetPhoneCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPhoneCountry (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the phone country string to Java setPhoneCountry unchanged.
		/// </summary>
		[Register ("setPhoneCountry", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetPhoneCountry_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetPhoneCountry (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setPhoneCountry.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the setRestoreId callback, the last of the setter delegates.
		/// </summary>
		static Delegate cb_setRestoreId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRestoreId_Ljava_lang_String_Handler ()
		{
			if (cb_setRestoreId_Ljava_lang_String_ == null)
				cb_setRestoreId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRestoreId_Ljava_lang_String_);
			return cb_setRestoreId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-facing entry for setRestoreId on a managed subclass.
		/// </summary>
		static IntPtr n_SetRestoreId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Sellelio.Consumer.Sdk.Beans.User __this = global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetRestoreId (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the restore id through Java setRestoreId and returns the User wrapper.
		/// </summary>
		[Register ("setRestoreId", "(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", "GetSetRestoreId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Sellelio.Consumer.Sdk.Beans.User SetRestoreId (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRestoreId.(Ljava/lang/String;)Lcom/sellelio/consumer/sdk/beans/User;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Sellelio.Consumer.Sdk.Beans.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference on both the success path and the
				// exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
