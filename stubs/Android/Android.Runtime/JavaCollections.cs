// Stand-in of Mono.Android's JavaList<T>, JavaDictionary<K,V> and JavaSet<T> conversions: a
// java.util collection is a .NET collection held by the stand-in VM. ToLocalJniHandle copies into a
// new one (as into a new java.util.ArrayList/HashMap/HashSet); FromJniHandle returns the Java one.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public class JavaList<T> : Java.Lang.Object
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<IList<T>>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : Jvm.NewRef(new List<T>(items));
    }

    public class JavaDictionary<K, V> : Java.Lang.Object
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<IDictionary<K, V>>(handle, transfer);

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => dictionary == null ? IntPtr.Zero : Jvm.NewRef(new Dictionary<K, V>(dictionary));
    }

    public class JavaSet<T> : Java.Lang.Object
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaCollection.From<ICollection<T>>(handle, transfer);

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : Jvm.NewRef(new HashSet<T>(items));
    }

    static class JavaCollection
    {
        public static C From<C>(IntPtr handle, JniHandleOwnership transfer) where C : class
        {
            var collection = (C)Jvm.Get(handle);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Jvm.Release(handle);
            return collection;
        }
    }
}
