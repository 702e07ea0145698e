// Stand-in of Mono.Android's Java.Lang.Object: the managed peer of a Java object of the stand-in
// VM (Java.Interop.Jvm). Handle names the Java object; GetObject finds or makes a handle's peer.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;

        // A new Java object of this type's Java class.
        public Object() => SetHandle(Jvm.NewObject(JNIEnv.GetJniName(GetType())).Handle, JniHandleOwnership.TransferLocalRef);

        // The peer of an existing Java object; with IntPtr.Zero, none yet (the caller makes it).
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public JniObjectReference PeerReference => new JniObjectReference(handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                Jvm.SetPeer(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T)GetObject(handle, transfer, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        // The live peer of the handle if it is a type, else a new one made through the type's
        // (IntPtr, JniHandleOwnership) constructor, public or not.
        internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = Jvm.Instance(handle).Peer;
            if (type.IsInstanceOfType(peer))
                return peer;
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null)
                ?? throw new NotSupportedException($"{type} has no (IntPtr, JniHandleOwnership) constructor");
            return (IJavaObject)ctor.Invoke(new object[] { handle, transfer });
        }

        public override string ToString() => handle == IntPtr.Zero ? base.ToString() : Jvm.Describe(handle);

        // As in Mono.Android: a .NET string or int stands for a java.lang.String or Integer.
        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static implicit operator Object(int value) => new Integer(value);

        public static explicit operator string(Object value) => value?.ToString();

        public void Dispose()
        {
            Dispose(true);
            Jvm.Forget(handle);
            handle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
