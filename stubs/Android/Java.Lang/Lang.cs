// Stand-in of Mono.Android's Java.Lang.Enum, Java.Lang.Integer and Java.Lang.Class.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        readonly int? value;

        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Integer(int value) { this.value = value; }

        /// <summary>
        /// An Integer made from a handle has no value here and gives 0, where Mono.Android's asks
        /// the Java object for its intValue.
        /// </summary>
        public int IntValue() => value ?? 0;

        public override string ToString() => value?.ToString() ?? base.ToString();
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Class FromType(Type type)
            => GetObject<Class>(Java.Interop.Jvm.ClassObject(JNIEnv.GetJniName(type)).Handle, JniHandleOwnership.DoNotTransfer);

        // The Java class name, dotted: "com.example.Foo".
        public unsafe string Name => (string)Java.Interop.Jvm.Invoke(Handle, "getName.()Ljava/lang/String;", null);
    }
}
